/*
 * Draws a line behind a dragged pen. Awake adds a black LineRenderer, 0.05 wide, at sorting order
 * 9. Each drag frame moves the object beside the pointer and appends the unshifted position to
 * pointsList, which feeds the line's vertices. The list is never cleared, so a new press continues
 * the same line from the last stroke's end.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(BoxCollider))]
public class DragLine : MonoBehaviour
{
   private Vector3 screenPoint;
   private Vector3 offset;
   public event System.Action ActionDownEvent;
   public event System.Action ActionMoveEvent;
   public event System.Action ActionUpEvent;
   LineRenderer line;
    
    
    bool isMousePressed;
    List<Vector3> pointsList;
    Vector3 mousePos;
    bool oprationdone = true;
        void Awake()
    {
        line = gameObject.AddComponent< LineRenderer>();
        line.material = new Material(UnityEngine.Shader.Find("Sprites/Default"));
        line.material.color = Color.black;
        line.SetVertexCount( 0);
        line.SetWidth(0.05f, 0.05f);
        line.sortingOrder = 9;
        line.useWorldSpace = true;
        isMousePressed = false;
	 pointsList = new List<Vector3>();
    }
     void OnMouseDown()
   {
       isMousePressed = true;
       // Restores the vertex count from the kept points, so earlier strokes stay visible.
       line.SetVertexCount(pointsList.Count);
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Screen.showCursor = false;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    
    void OnMouseDrag()
    {
        
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
         // The pen is drawn 0.19 right and 0.32 below the recorded point.
         transform.position = new Vector2(curPosition.x+0.19f,curPosition.y-0.32f);
        
	mousePos = Camera.main.ScreenToWorldPoint( Input.mousePosition);
             mousePos.z = 0;

              // List.Contains uses exact Vector3 equality, so only a frame at the very same
              // position is skipped.
              if (!pointsList.Contains(curPosition))
              {
                     pointsList.Add(curPosition);
                     line.SetVertexCount(pointsList.Count);
                     line.SetPosition(pointsList.Count-1, pointsList[pointsList.Count-1]);
              }
        if (ActionMoveEvent != null)
            ActionMoveEvent();
    }
    
    void OnMouseUp()
    {
        isMousePressed = false;
        Screen.showCursor = true;
        
        if (ActionUpEvent != null)
            ActionUpEvent();
    }
    
    
}

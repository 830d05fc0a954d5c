/*
 * Paint-style drag: on press it finds MaskClone and DepthMask and takes the grab offset. On each
 * drag frame it moves the object under the pointer and leaves a DepthMask copy there, parented
 * under MaskClone. The copies build up a trail, and nothing here removes them.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class DragColor : MonoBehaviour
{
   private Vector3 screenPoint;
   private Vector3 offset;
   public event System.Action ActionDownEvent;
   public event System.Action ActionMoveEvent;
   public event System.Action ActionUpEvent;
   public GameObject MaskClones;
   public GameObject MaskObject;
   void OnMouseDown()
   {
        MaskClones = GameObject.Find("MaskClone");
        MaskObject = GameObject.Find("DepthMask");
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Screen.showCursor = false;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    
    void OnMouseDrag()
    {   
         
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
         transform.position = curPosition;
        // Each copy is spawned 0.55 to the left, then moved onto the pointer position at z 0.
        GameObject Mask =  (GameObject)Instantiate(MaskObject, new Vector3(curPosition.x-0.55f,curPosition.y,0), Quaternion.identity);
     Mask.transform.parent = MaskClones.transform;
     Mask.transform.position =new Vector3(curPosition.x,curPosition.y,0);
         if (ActionMoveEvent != null)
            ActionMoveEvent();
    }
    void OnMouseUp()
    {
        Screen.showCursor = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
    }
}

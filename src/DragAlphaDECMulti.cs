/*
 * Lets the player drag this object with the mouse and, while it stays over any of nine optional
 * target sprites, fades that target out one step per drag frame until it is spent. OnMouseDown
 * records the grab offset, hides the cursor and raises ActionDownEvent. OnMouseDrag moves the
 * object, runs the same overlap-and-fade block once for each assigned target, then raises
 * ActionMoveEvent. OnMouseUp shows the cursor again and raises ActionUpEvent. Each target has its
 * own fade value and done flag, so targets progress independently and several can advance in one
 * frame; when one passes 1 it sends actionName to targetObject once.
 */
using UnityEngine;
using System;
/// <summary>
/// Unity only calls OnMouseDown, OnMouseDrag and OnMouseUp on objects that have a collider, so the
/// BoxCollider is what lets this object be grabbed.
/// </summary>
[RequireComponent (typeof(BoxCollider))]

public class DragAlphaDECMulti : MonoBehaviour 
{
	
	//Rectangle sprite variable for drag and drop
	public tk2dSprite rectSpr;
	/// <summary>
	/// Method name sent to targetObject when a target is spent; an empty string turns the message
	/// off, and since the check calls Equals on it, it must not be null while targetObject is set.
	/// </summary>
	public string actionName;

	/// Target Sprite which will be checked for collision
	///Dependency of Tk2dSprite
	public tk2dSprite spr1;
	public tk2dSprite spr2;
	public tk2dSprite spr3;
	public tk2dSprite spr4;
	public tk2dSprite spr5;
	public tk2dSprite spr6;
	public tk2dSprite spr7;
	public tk2dSprite spr8;
	public tk2dSprite spr9; 

	/// Variables to check whether after alpha update 
	///sprite has collided or not
	bool chk1 = false;
	bool chk2 = false;
	bool chk3 = false;
	bool chk4 = false;
	bool chk5 = false;
	bool chk6 = false;
	bool chk7 = false;
	bool chk8 = false;
	bool chk9 = false;

	/// Alpha values of the target sprites
	float alphaVar1 = 0.0f;
	float alphaVar2 = 0.0f;
	/// <summary>
	/// Every target starts at 0 and fades out as the value rises, because the shown alpha is 1 minus
	/// this value.
	/// </summary>
	float alphaVar3 = 0.0f;
	float alphaVar4 = 0.0f;
	float alphaVar5 = 0.0f;
	float alphaVar6 = 0.0f;
	float alphaVar7 = 0.0f;
	float alphaVar8 = 0.0f;
	float alphaVar9 = 0.0f;

	/// <summary>
	/// Raised on press, on every drag frame after the targets are processed, and on release; each
	/// is null-checked first because invoking an event with no subscribers throws.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	public bool toolAnimation;
	public GameObject targetObject;
	/// <summary>
	/// Only its z is read, as the depth passed to ScreenToWorldPoint with the mouse position.
	/// </summary>
	Vector3 screenPoint;
	/// <summary>
	/// Gap between the object and the world point under the cursor at press time; adding it back
	/// while dragging keeps the grab point under the cursor instead of snapping the object's
	/// position onto it.
	/// </summary>
	Vector3 offset;
	
	private void OnMouseDown()
	{
		// Uses the same depth as OnMouseDrag, so the two world points line up and the first drag
		// frame doesn't shift the object.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// The cursor stays hidden for the whole drag until OnMouseUp turns it back on.
		Screen.showCursor = false;
		if(ActionDownEvent != null){
			ActionDownEvent();
		}

		
	}

	
	private void OnMouseDrag()
	{

		//For Drag & drop 
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// Example: if the press happened 0.5 units left of the object's position, offset.x is 0.5
		// and the object stays 0.5 to the right of the cursor's world point.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Moving first means every overlap test below sees this frame's position.
		transform.position = curPosition;

		//Check whether assigned sprite of demo page  has intersected --sprite 1
		if (spr1 != null)
		{
		
			// The four nested tests form an open box: the point must lie strictly between target
			// position + bounds.min/2 and target position + bounds.max/2 on both axes. Example: a
			// target at x = 4 with min.x = -2 and max.x = 2 accepts x from 3 to 5; a point exactly
			// on an edge fails.
			if (rectSpr.transform.position.x > ( spr1.transform.position.x + (spr1.GetBounds().min.x/2)  ))
			{
				if (rectSpr.transform.position.y > (spr1.transform.position.y + (spr1.GetBounds().min.y/2)))
				{
					if (rectSpr.transform.position.x < ( spr1.transform.position.x + (spr1.GetBounds().max.x/2) ))
					{
						if (rectSpr.transform.position.y < ( spr1.transform.position.y  + (spr1.GetBounds().max.y/2) ))
						{
							if(chk1 == false)
							{

								// Checked before incrementing, so the message goes out on the
								// frame after the fade value passes 1, not on the step that passes
								// it.
								if(alphaVar1 > 1.0f)
								{
									chk1 = true;
									// Clamped to 1, but no colour is written on this frame, so the
									// sprite keeps the alpha from its last step.
									alphaVar1 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										// SendMessage calls the named method on the components of
										// targetObject; with the default options Unity logs an
										// error if none of them has it.
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar1 =	alphaVar1 +	0.3f;
									
									// Reads the tk2dSprite on spr1's own transform; only alpha
									// varies, and RGB is forced to white.
									spr1.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar1));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 2
		if (spr2 != null)
		{
		
			// Unlike sprite 1, this and the later targets test this dragged object's position, not
			// rectSpr's.
			if (gameObject.transform.position.x > ( spr2.transform.position.x + (spr2.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr2.transform.position.y + (spr2.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr2.transform.position.x + (spr2.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr2.transform.position.y  + (spr2.GetBounds().max.y/2) ))
						{
							if(chk2 == false)
							{

								if(alphaVar2 > 1.0f)
								{
									chk2 = true;
									alphaVar2 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar2 =	alphaVar2 +	0.3f;
									
									spr2.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar2));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 3
		if (spr3 != null)
		{
		
			if (gameObject.transform.position.x > ( spr3.transform.position.x + (spr3.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr3.transform.position.y + (spr3.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr3.transform.position.x + (spr3.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr3.transform.position.y  + (spr3.GetBounds().max.y/2) ))
						{
							if(chk3 == false)
							{

								if(alphaVar3 > 1.0f)
								{
									chk3 = true;
									alphaVar3 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar3 =	alphaVar3 +	0.3f;
									spr3.transform.GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,(1-alphaVar3));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 4
		if (spr4 != null)
		{
		
			if (gameObject.transform.position.x > ( spr4.transform.position.x + (spr4.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr4.transform.position.y + (spr4.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr4.transform.position.x + (spr4.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr4.transform.position.y  + (spr4.GetBounds().max.y/2) ))
						{
							if(chk4 == false)
							{

								if(alphaVar4 > 1.0f)
								{
									chk4 = true;
									alphaVar4 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar4 =	alphaVar4 +	0.3f;
									
									spr4.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar4));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 5
		if (spr5 != null)
		{
		
			if (gameObject.transform.position.x > ( spr5.transform.position.x + (spr5.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr5.transform.position.y + (spr5.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr5.transform.position.x + (spr5.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr5.transform.position.y  + (spr5.GetBounds().max.y/2) ))
						{
							if(chk5 == false)
							{

								if(alphaVar5 > 1.0f)
								{
									chk5 = true;
									alphaVar5 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar5 =	alphaVar5 +	0.3f;
									
									spr5.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar5));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 6
		if (spr6 != null)
		{
		
			if (gameObject.transform.position.x > ( spr6.transform.position.x + (spr6.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr6.transform.position.y + (spr6.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr6.transform.position.x + (spr6.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr6.transform.position.y  + (spr6.GetBounds().max.y/2) ))
						{
							if(chk6 == false)
							{

								if(alphaVar6 > 1.0f)
								{
									chk6 = true;
									alphaVar6 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar6 =	alphaVar6 +	0.3f;
									spr6.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar6));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 7
		if (spr7 != null)
		{
		
			if (gameObject.transform.position.x > ( spr7.transform.position.x + (spr7.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr7.transform.position.y + (spr7.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr7.transform.position.x + (spr7.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr7.transform.position.y  + (spr7.GetBounds().max.y/2) ))
						{
							if(chk7 == false)
							{

								if(alphaVar7 > 1.0f)
								{
									chk7 = true;
									alphaVar7 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar7 =	alphaVar7 +	0.3f;
									spr7.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar7));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 8
		if (spr8 != null)
		{
		
			if (gameObject.transform.position.x > ( spr8.transform.position.x + (spr8.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr8.transform.position.y + (spr8.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr8.transform.position.x + (spr8.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr8.transform.position.y  + (spr8.GetBounds().max.y/2) ))
						{
							if(chk8 == false)
							{

								if(alphaVar8 > 1.0f)
								{
									chk8 = true;
									alphaVar8 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar8 =	alphaVar8 +	0.3f;
									spr8.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar8));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		//Check whether assigned sprite of demo page  has intersected --sprite 9 
		if (spr9 != null)
		{
			
			if (gameObject.transform.position.x > ( spr9.transform.position.x + (spr9.GetBounds().min.x/2)  ))
			{
				if (gameObject.transform.position.y > (spr9.transform.position.y + (spr9.GetBounds().min.y/2)))
				{
					if (gameObject.transform.position.x < ( spr9.transform.position.x + (spr9.GetBounds().max.x/2) ))
					{
						if (gameObject.transform.position.y < ( spr9.transform.position.y  + (spr9.GetBounds().max.y/2) ))
						{
							if(chk9 == false)
							{

								if(alphaVar9 > 1.0f)
								{
									chk9 = true;
									alphaVar9 = 1.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar9 =	alphaVar9 +	0.3f;
									spr9.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(1-alphaVar9));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		// Raised after all nine targets are handled, so listeners see this frame's fades and any
		// messages already sent.
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
	}
	
	private void OnMouseUp()
	{
		// Restores the cursor hidden in OnMouseDown; fade values and done flags are left as they
		// are, so progress on each target carries over into the next drag.
		Screen.showCursor = true;
		if(ActionUpEvent != null){
			ActionUpEvent();
		}
	}
	
}

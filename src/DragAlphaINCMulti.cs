/*
 * Lets the player drag this object with the mouse and, while it stays over any of nine optional
 * target sprites, fades each target in step by step until it is spent, then sends actionName to
 * targetObject. OnMouseDown stores the grab offset and rectSpr's position, OnMouseDrag moves the
 * object, runs one overlap-and-fade block per assigned target and raises ActionMoveEvent, and
 * OnMouseUp puts rectSpr back where the press found it. Sprite 1 works differently: it tests
 * rectSpr against a window shifted 0.5 right, steps by 0.06 only when rectSpr has moved on both
 * axes, and its done flag is static, shared by every instance and set through changeBool. Targets
 * 2 to 9 use this object's position, step by 0.3 and keep per-instance flags.
 */
using UnityEngine;
using System;
/// <summary>
/// Required because Unity sends the OnMouse callbacks only to objects with a collider.
/// </summary>
[RequireComponent (typeof(BoxCollider))]

public class DragAlphaINCMulti : MonoBehaviour 
{
	
	//Rectangle sprite variable for drag and drop
	public tk2dSprite rectSpr;
	/// <summary>
	/// Method name sent to targetObject when a target is spent; an empty string disables the
	/// message.
	/// </summary>
	public string actionName;

	public bool istoolrepeat;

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
	public static bool chk1 = false;
	/// <summary>
	/// Per-instance flags for targets 2 to 9; nothing in this class clears them, so each fires at
	/// most once per instance.
	/// </summary>
	bool chk2 = false;
	bool chk3 = false;
	bool chk4 = false;
	bool chk5 = false;
	bool chk6 = false;
	bool chk7 = false;
	bool chk8 = false;
	bool chk9 = false;

	/// Alpha values of the target sprites
	float alphaVar1 = 0.06f;
	/// <summary>
	/// Targets 2 to 9 climb 0.3, 0.6, 0.9, 1.2 with alpha equal to the value, fire on the following
	/// qualifying frame and then reset to 0.
	/// </summary>
	float alphaVar2 = 0.0f;
	float alphaVar3 = 0.0f;
	float alphaVar4 = 0.0f;
	float alphaVar5 = 0.0f;
	float alphaVar6 = 0.0f;
	float alphaVar7 = 0.0f;
	float alphaVar8 = 0.0f;
	float alphaVar9 = 0.0f;
	/// <summary>
	/// rectSpr's position at sprite 1's last step. A new step needs rectSpr to differ from it on
	/// both x and y, so holding still or sliding along one axis adds nothing; since both start at
	/// 0, a rectSpr sitting at x = 0 or y = 0 can't take the first step.
	/// </summary>
	float currentposx = 0.0f;
	float currentposy = 0.0f;

	/// <summary>
	/// rectSpr's position captured at press time and written back on release; being public, they
	/// are also serialized and shown in the Inspector.
	/// </summary>
	public float postionx = 0.0f;
	public float positiony = 0.0f;


	/// <summary>
	/// Raised on press, after each drag frame's target checks, and on release; null-checked because
	/// invoking an event without subscribers throws.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	

	public bool toolAnimation;
	public GameObject targetObject;
	Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back on each drag
	/// frame so the object keeps its grab point instead of jumping to the cursor.
	/// </summary>
	Vector3 offset;

	


	
	private void OnMouseDown()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Screen.showCursor = false;
		if(ActionDownEvent != null){
			ActionDownEvent();
		}

		// Saved after ActionDownEvent runs, so a listener that moves rectSpr on press changes
		// where it returns to on release.
		postionx = rectSpr.transform.position.x;
		positiony = rectSpr.transform.position.y;



		
	}

	
	private void OnMouseDrag()
	{

		//For Drag & drop 
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Moved before the checks, so they all use this frame's position.
		transform.position = curPosition;
	

		//Check whether assigned sprite of demo page  has intersected --sprite 1
		if (spr1 != null)
		{
			// Logs on every drag frame while spr1 is assigned, before any overlap test.
			Debug.Log("inside the sprite1");
			Debug.Log (chk1);

			// Same open-box test as the other targets, but the x window is shifted 0.5 right.
			// Example: a target at x = 4 with min.x = -2 and max.x = 2 needs rectSpr.x strictly
			// between 3.5 and 5.5; the y window is not shifted.
			if (rectSpr.transform.position.x > ( spr1.transform.position.x +0.5f + (spr1.GetBounds().min.x/2)  ))
			{
				if (rectSpr.transform.position.y > (spr1.transform.position.y + (spr1.GetBounds().min.y/2)))
				{
					if (rectSpr.transform.position.x < ( spr1.transform.position.x +0.5f + (spr1.GetBounds().max.x/2) ))
					{
						if (rectSpr.transform.position.y < ( spr1.transform.position.y  + (spr1.GetBounds().max.y/2) ))
						{
							if(chk1 == false)
							{
								Debug.Log("inside the sprite1 condition Alpha1 ");

								// Tested before the movement check, so once the value is past 1,
								// the firing frame needs no motion.
								if(alphaVar1 > 1.0f)
								{
									chk1 = true;
									Debug.Log("inside the sprite1 condition Alpha1 ");
									// Reset to the start value; with chk1 now true no further
									// steps run and the sprite keeps its last colour, until
									// changeBool(false) reopens it and fading restarts from 0.06.
									alphaVar1 = 0.06f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else if(rectSpr.transform.position.x != currentposx)
								{
									if (rectSpr.transform.position.y != currentposy) 
									{
										// Recorded before the step, so the next frame must move
										// again to earn another one.
										currentposx = rectSpr.transform.position.x;
										currentposy = rectSpr.transform.position.y;
										Debug.Log("inside the sprite1 condition inc ");

										alphaVar1 =	alphaVar1 +	0.06f;
										
										
										// Alpha equals the fade value directly, so the sprite
										// becomes more opaque with each step; RGB is forced to
										// white.
										spr1.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar1));
									}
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
		
			// Targets 2 to 9 test this dragged object's own position against the unshifted window
			// and step on every qualifying frame, whether or not the object moved.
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
									// Reset to 0, but chk2 stays true, so the value isn't read
									// again and the colour stays at the last written alpha.
									alphaVar2 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar2 =	alphaVar2 +	0.3f;
									
									spr2.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar2));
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
									alphaVar3 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar3 =	alphaVar3 +	0.3f;
									
									spr3.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar3));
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
									alphaVar4 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar4 =	alphaVar4 +	0.3f;
									
									spr4.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar4));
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
									alphaVar5 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar5 =	alphaVar5 +	0.3f;
									
									spr5.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar5));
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
									alphaVar6 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar6 =	alphaVar6 +	0.3f;
									spr6.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar6));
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
									alphaVar7 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar7 =	alphaVar7 +	0.3f;
									spr7.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar7));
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
									alphaVar8 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar8 =	alphaVar8 +	0.3f;
									spr8.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar8));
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
									alphaVar9 = 0.0f;
									//If action name is provided execute it
									if((targetObject) && (actionName.Equals(string.Empty) == false))
									{
										targetObject.SendMessage(actionName);
									}
								}
								else
								{
									alphaVar9 =	alphaVar9 +	0.3f;
									spr9.transform.GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,(0+alphaVar9));
								}
								
							}

						}
						
					}
					
				}
			}
			
		}

		// Raised once per drag frame, after all target blocks.
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}

	

		}
	
	private void OnMouseUp()
	{
		// Sends rectSpr back to its press-time position; the Vector2 converts to a Vector3 with z
		// = 0.
		rectSpr.transform.position = new Vector2 (postionx, positiony);
		Screen.showCursor = true;
		// Raised after rectSpr is restored, so listeners see the returned position.
		if(ActionUpEvent != null){
			ActionUpEvent();
		}

		
	}

	/// <summary>
	/// Writes the shared sprite 1 flag for all instances: false lets sprite 1 fade and fire again,
	/// true stops it. alphaVar1 and the stored step position are left as they are.
	/// </summary>
	public static void changeBool (bool willRepeat)
	{
		chk1 = willRepeat;
	}
	
}

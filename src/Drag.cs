/*
 * Drag-and-drop handler for the salon tools, makeup brushes and fruit slices. On press it records
 * the grab offset and sets some GameManager flags. On each drag frame it moves the object under
 * the pointer and runs effects for that object. On release it puts most tools back at fixed shelf
 * spots and sets completion flags. Each branch picks its object by comparing this GameObject with
 * GameObject.Find by name, so one script serves many scene objects, with GameManager.Instance as
 * the state shared across press, drag and release.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
   /// <summary>
   /// Only its z is read, as the depth passed to ScreenToWorldPoint in press and drag; this class
   /// never writes it, so that depth stays 0.
   /// </summary>
   private Vector3 screenPoint;
   /// <summary>
   /// World-space gap between the object and the pointer at press time; it is added back each drag
   /// frame so the object keeps the spot where it was grabbed instead of jumping its pivot to the
   /// pointer.
   /// </summary>
   private Vector3 offset;
   tk2dSprite towel;
   /// <summary>
   /// The down event is raised at the end of OnMouseDown; the move event follows each position
   /// update in OnMouseDrag; the up event is raised on release or when a fruit slice snaps onto an
   /// eye.
   /// </summary>
   public event System.Action ActionDownEvent;
   public event System.Action ActionMoveEvent;
   public event System.Action ActionUpEvent;
 
		
   GameObject sparkles;
   /// <summary>
   /// Last foundation button position that counted as a rubbing step; it starts at 0, so the first
   /// step needs both coordinates away from zero.
   /// </summary>
   float currentfoundationx;
   float currentfoundationy;
   /// <summary>
   /// Static, so shared by every Drag instance; each Awake overwrites them with its own start
   /// position, and the last instance to wake wins.
   /// </summary>
   public static float currentorangex;
   public static float currentorangey;
   GameObject Btnfoundation;
   /// <summary>
   /// Rubbing progress for the foundation: it rises by 0.05 per counted drag frame and is reset
   /// only when it passes 0.97, so it carries over between separate drags.
   /// </summary>
   float foundationcounter;
 
   bool oprationdone = true;
     void Awake()
     {
        Btnfoundation = GameObject.Find("btn_foundation");
		// Find returns null when no active object has this name, so the scene needs an active
		// sparkles object or the next line throws; order 10 draws it above shelf fruit (8) and
		// below a dragged slice (20).
		sparkles = GameObject.Find("sparkles");
		sparkles.renderer.sortingOrder = 10;
        currentorangex = gameObject.transform.position.x;
		currentorangey = gameObject.transform.position.y;
	  }
     void Update()
     {
		if(GameManager.Instance.fruitecomplete == true)
		{
		}
     }
      void OnMouseDown()
      {
        if(this.gameObject ==  GameObject.Find("btn_foundation"))
        {
           Debug.Log("inisde the down");
        }
        // Pressing a makeup tool sets its flag at once; the else-if chain changes at most one of
        // these four flags per press.
        if(this.gameObject ==  GameObject.Find("BlushBrush"))
        {
            GameManager.Instance.blushcomplete = true;
        }
        else if(this.gameObject ==  GameObject.Find("Lipstick"))
        {
            GameManager.Instance.lipsticcomplete = true;
        }
        else if(this.gameObject ==  GameObject.Find("eyeliner"))
        {
            GameManager.Instance.eyebrowscomp = true;
        }       
        else if(this.gameObject ==  GameObject.Find("eyeshader"))
        {
            GameManager.Instance.eyeshadecomp = true;
        }       
        
        // Recomputed on every press from the pointer's current world point, so a tool left
        // anywhere is grabbed cleanly next time.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // isshower stays true from press until OnMouseUp clears it.
        if(this.gameObject == GameObject.Find("Shower"))
        {
            GameManager.Instance.isshower = true;
        }
        // The cursor stays hidden for the gesture and is shown again in OnMouseUp or when a fruit
        // slice snaps.
        Screen.showCursor = false;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    
    void OnMouseDrag()
    {
        // A rubbing frame counts only while the button lies inside x (-0.9933743, 1.182428), y
        // (-0.8377916, 0.847689) and foundationcomplete is true.
        if(this.gameObject ==  GameObject.Find("btn_foundation"))
        {
            if(Btnfoundation.transform.position.x>-0.9933743f)
            {
                if(Btnfoundation.transform.position.x<1.182428f)
                {
                    if(Btnfoundation.transform.position.y>-0.8377916f)
                    {
                        if(Btnfoundation.transform.position.y<0.847689f)
                        {
                            if(GameManager.Instance.foundationcomplete)
                            {
                                Debug.Log("Inside the brush blush done");
                                // Both x and y must differ from the last counted frame, so
                                // dragging along a purely horizontal or vertical line adds
                                // nothing.
                                if(Btnfoundation.transform.position.x != currentfoundationx)
                                {
                                    if(Btnfoundation.transform.position.y != currentfoundationy)
                                    {
                                       currentfoundationx=Btnfoundation.transform.position.x;
		                               currentfoundationy=Btnfoundation.transform.position.y;
                                       foundationcounter+=0.05f;
                                       // Worked number: 19 counted frames give about 0.95 and the
                                       // 20th about 1.0, which passes 0.97. Then the flag is
                                       // cleared so rubbing stops counting, and the sparkles play;
                                       // OnMouseUp sets the flag back to true.
                                       if(foundationcounter>0.97)
                                       {
                                             if(GameManager.Instance.foundationcomplete)
                                           {
                                                GameManager.Instance.foundationcomplete = false;
                               				    foundationcounter =0;
                                                sparkles.particleSystem.Play();
                                            }
                                       }
                                    }
                                    else
                                    {
                                    }
                                }
                      
                            }
                        }

                    }
                }
            }
        }

         // Follows the pointer as the mouse's world point plus the grab offset; this runs for
         // every object each frame, before the per-object effects below, which may override the
         // position.
         Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
         Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
         transform.position = curPosition;
           
                	
         if (ActionMoveEvent != null)
            ActionMoveEvent();
         // Towel, shampoo and brush switch to an in-use sprite once above y -1.560032, and the
         // sprite is set again on every frame there; OnMouseUp sets each one's release sprite.
         if(this.gameObject == GameObject.Find("Towel"))
         {
            if(GameObject.Find("Towel").transform.position.y>-1.560032)
            {
                GameObject.Find("Towel").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Towel").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_towel"));
            }
         }
          if(this.gameObject == GameObject.Find("Shampo"))
         {
            if(GameObject.Find("Shampo").transform.position.y>-1.560032)
            {
                Debug.Log("Inisde the Shampo");
                GameObject.Find("Shampo").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Shampo").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_shampoo"));
            }
         }
         
         // Renew is set on every drag frame of the sponge; releasing the shampoo clears it.
         if(this.gameObject == GameObject.Find("CreamSpunch"))
         {
                         
               GameManager.Instance.Renew = true;
         }
          if(this.gameObject == GameObject.Find("BrushonShelf"))
         {
            if( GameObject.Find("BrushonShelf").transform.position.y>-1.560032)
            {
                // IsShave is set only once the brush is above the y -1.560032 line, not on press.
                GameManager.Instance.IsShave = true;
                GameObject.Find("BrushonShelf").GetComponent<tk2dSprite>().SetSprite( GameObject.Find("BrushonShelf").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_brush"));
            }
         }
           if(this.gameObject == GameObject.Find("Dryere"))
         {
                // The dryer sound starts on the first drag frame wherever the dryer is, and is
                // restarted only if it has stopped; OnMouseUp stops it together with the dryer
                // particles.
                if(!GameManager.Instance.Sounddryer.audio.isPlaying)
                {
                    GameManager.Instance.Sounddryer.audio.Play();
                }
            if( GameObject.Find("Dryere").transform.position.y>-1.560032)
            {
                // Above the line the dryer particles play and the falling water particles stop.
                GameManager.Instance.dryer.Play();
                if(GameManager.Instance.DropwaterParticalSystem.isPlaying)
                {
                    GameManager.Instance.DropwaterParticalSystem.Stop();
                }
                 // Shifts the dryer 4 right and 5 down from the pointer position, e.g. pointer at
                 // (0,1) gives (4,-4); each frame starts again from the mouse, so the shift does
                 // not add up, and the Vector2 also sets z to 0.
                 Vector2 Newpos = new Vector2(curPosition.x+4.0f,curPosition.y-5.0f);
                 gameObject.transform.position = Newpos;
                   GameObject.Find("Dryere").GetComponent<tk2dSprite>().SetSprite( GameObject.Find("Dryere").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_dryer"));
            }
         }
         
         // Fruit slices draw at order 20 while dragged, above the sparkles (10) and the shelf
         // order 8 set on release.
         if(this.gameObject == GameObject.Find("FruiteSliceOrange1") || this.gameObject == GameObject.Find("FruiteSliceOrange2") || this.gameObject == GameObject.Find("FruiteSliceRed1")
            || this.gameObject == GameObject.Find("FruiteSliceRed2") || this.gameObject == GameObject.Find("FruiteSliceGreen1") || this.gameObject == GameObject.Find("FruiteSliceGreen2"))
         {
             gameObject.renderer.sortingOrder = 20;
            // Left-eye zone is x (-0.922, 0.1222), y (0.43, 0.77), accepted only while lefteye is
            // true; the right-eye zone starts at x 0.360, so both never match in one frame.
            if(gameObject.transform.position.x>-0.9220)
            {
                if(gameObject.transform.position.x<0.1222)
                {
                    if(gameObject.transform.position.y>0.43)
                    {
                        if(gameObject.transform.position.y<0.77)
                        {
                            if(GameManager.Instance.lefteye)
                            {
                            Debug.Log("Inside the  fruite");
                                // Removing this component ends all further dragging and release
                                // handling for the snapped slice, so its OnMouseUp shelf reset
                                // never runs; the cursor and the up event are given back here.
                                Destroy(gameObject.GetComponent<Drag>());
                                // Destroy takes effect after the current frame's update, so the
                                // rest of this method still runs for this slice.
                                Screen.showCursor = true;
                                if (ActionUpEvent != null)
                                    ActionUpEvent();
                                // Snaps to a fixed left-eye spot; clearing lefteye keeps any other
                                // slice from landing there, and lefteyeobj keeps the slice that
                                // did.
                                gameObject.transform.position = new Vector2(-0.675661f,0.3057241f);
                                GameManager.Instance.lefteye = false;
                                GameManager.Instance.lefteyeobj = gameObject;
                                // Each colour pair swaps to its own on-eye sprite, which stays
                                // because no Drag remains to change it.
                                if(this.gameObject == GameObject.Find("FruiteSliceOrange1") || this.gameObject == GameObject.Find("FruiteSliceOrange2"))
                                {
                                     gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit2")); 
                                }
                                if(this.gameObject == GameObject.Find("FruiteSliceRed1") || this.gameObject == GameObject.Find("FruiteSliceRed2"))
                                {
                                   gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit3"));
                                }
                                if(this.gameObject == GameObject.Find("FruiteSliceGreen1") || this.gameObject == GameObject.Find("FruiteSliceGreen2"))
                                {
                                    gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit1"));
                                }
                            }
                        }

                    }
                }
            }
              // Right-eye zone is x (0.360, 0.970), y (0.53, 0.8), gated by righteye; the steps
              // match the left eye, but the slice snaps to (0.400, 0.4057241) and is recorded in
              // rightobj.
              if(gameObject.transform.position.x>0.360)
            {
                if(gameObject.transform.position.x<0.970)
                {
                    if(gameObject.transform.position.y>0.53)
                    {
                        if(gameObject.transform.position.y<0.8)
                        {
                            if(GameManager.Instance.righteye)
                            {
                                 gameObject.renderer.sortingOrder = 20;
                                gameObject.transform.position = new Vector2(0.400f,0.4057241f);
                                Debug.Log("Inside the  fruite1");
                                Destroy(gameObject.GetComponent<Drag>());
                                Screen.showCursor = true;
                                if (ActionUpEvent != null)
                                    ActionUpEvent();
                                GameManager.Instance.righteye = false;
                                GameManager.Instance.rightobj = gameObject;
                                if(this.gameObject == GameObject.Find("FruiteSliceOrange1") || this.gameObject == GameObject.Find("FruiteSliceOrange2"))
                                {
                                    gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit2"));
                                }
                                if(this.gameObject == GameObject.Find("FruiteSliceRed1") || this.gameObject == GameObject.Find("FruiteSliceRed2"))
                                {
                                   gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit3"));
                                }
                                if(this.gameObject == GameObject.Find("FruiteSliceGreen1") || this.gameObject == GameObject.Find("FruiteSliceGreen2"))
                                {
                                   gameObject.GetComponent<tk2dSprite>().SetSprite( gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_fruit1"));
                                }
                            }
                        }

                    }
                }
            }
         }
        
    }
     /// <summary>
     /// The cursor and up event come first, then at most one branch of the else-if tool chain, plus
     /// the separate shower, steam dryer and fruit checks.
     /// </summary>
     void OnMouseUp()
     {
        Screen.showCursor = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
        // The shampoo gets its shelf sprite here and its flags and position in the else-if below;
        // both match on the same release.
        if(this.gameObject == GameObject.Find("Shampo"))
        {
             Debug.Log("On mouse Ups");
             GameObject.Find("Shampo").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Shampo").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_shampooOnShelf"));
        }
        if(this.gameObject == GameObject.Find("Shower"))
        {
        
            GameManager.Instance.isshower = false;
            // The shower returns to a fixed spot, water drops resume and the shower sound stops.
            GameObject.Find("Shower").transform.position = new Vector2(0.0f,7.241813f);
            GameManager.Instance.DropwaterParticalSystem.Play();
            GameManager.Instance.shower.audio.Stop();
        }
        if(this.gameObject == GameObject.Find("SteamDryer"))
        {
           
             // Releasing SteamDryer anywhere marks steam as done.
             GameObject.Find("SteamDryer").transform.position = new Vector2(1.4f,-2f);
                GameManager.Instance.SteamComplete = true;
        }
        
        if(this.gameObject ==  GameObject.Find("btn_foundation"))
        {
            // The button goes back to (-2,-2), and resetting foundationcomplete to true lets
            // OnMouseDrag count rubbing again on the next pass.
            GameObject.Find("btn_foundation").transform.position = new Vector2(-2,-2);
              GameManager.Instance.foundationcomplete = true;
        }
        else if(this.gameObject ==  GameObject.Find("Towel"))
        {
             GameObject.Find("Towel").transform.position = new Vector2(0.1f,-2.4f);
             GameObject.Find("Towel").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Towel").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_towelonShelf"));
             GameManager.Instance.towelcomplete = true;
            GameManager.Instance.Toweltime = 1.0f;
        }
        else if(this.gameObject ==  GameObject.Find("Soap"))
        {
             // Releasing the soap anywhere marks the shower done and stops the bubbles.
             GameManager.Instance.Showercomplete = true;
             GameManager.Instance.BubbleParticalsystem.Stop();
             GameObject.Find("Soap").transform.position = new Vector2(-1.2f,-2.438136f);
        }
        else if(this.gameObject ==  GameObject.Find("Shampo"))
        {
             // Shampoo completion also clears Renew, which the sponge set.
             GameManager.Instance.ShampoShowercomplete = true;
                GameManager.Instance.Renew = false;
             GameObject.Find("Shampo").transform.position = new Vector2(1.5f,-1.992975f);
        }
        
        else if(this.gameObject ==  GameObject.Find("BrushonShelf"))
        {
             GameObject.Find("BrushonShelf").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("BrushonShelf").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_maskbottle"));
             // Releasing either the brush or the dryer sets Shavefoamcomplete.
             GameManager.Instance.Shavefoamcomplete = true;
           GameObject.Find("BrushonShelf").transform.position = new Vector2(-0.1f,-2.2f);
        }
         else if(this.gameObject ==  GameObject.Find("Dryere"))
        {
             GameManager.Instance.Sounddryer.audio.Stop();
             GameManager.Instance.dryer.Stop();
              GameObject.Find("Dryere").GetComponent<tk2dSprite>().SetSprite( GameObject.Find("Dryere").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spa_img_dryerOnShelf"));
             GameManager.Instance.Shavefoamcomplete = true;
           GameObject.Find("Dryere").transform.position = new Vector2(-1.5f,-2.2f);
        }
       
       // Each slice returns to its own shelf spot at order 8; a slice that snapped onto an eye
       // never gets here because its Drag was destroyed.
       if(this.gameObject == GameObject.Find("FruiteSliceOrange1"))
        {
            gameObject.renderer.sortingOrder = 8;
            gameObject.transform.position = new Vector2(-1.603495f,-2.092738f);
        }
        if(this.gameObject == GameObject.Find("FruiteSliceOrange2"))
        {
          
            gameObject.renderer.sortingOrder = 8;
             gameObject.transform.position = new Vector2(-1.044408f,-2.092738f);
        }
        if(this.gameObject == GameObject.Find("FruiteSliceRed1"))
        {
            gameObject.renderer.sortingOrder = 8;
            gameObject.transform.position = new Vector2(-1.248876f,-2.766606f);
        }
        if(this.gameObject == GameObject.Find("FruiteSliceRed2"))
        {
            gameObject.renderer.sortingOrder = 8;
            gameObject.transform.position = new Vector2(-0.5203651f,-2.792624f);
        }
        if(this.gameObject == GameObject.Find("FruiteSliceGreen1"))
        {
            gameObject.renderer.sortingOrder = 8;
            gameObject.transform.position = new Vector2(-0.208146f,-2.090131f);
        }
        if(this.gameObject == GameObject.Find("FruiteSliceGreen2"))
        {
                gameObject.renderer.sortingOrder = 8;
            gameObject.transform.position = new Vector2(0.4683287f,-2.090131f);
        }
        
    }
 
}

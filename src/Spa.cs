/*
 * Runs the spa scene of a character-grooming game. Start looks up scene objects by name, hands
 * particle systems and sound objects to the GameManager singleton, hides the foam, shave-cream and
 * mouth-foam sprites, and after a short wait calls showAlert through GameManager's obj. Each
 * frame, Update checks whether a dragged tool (sponge, shampoo, shave brush, steam dryer or towel)
 * is inside a fixed rectangle and moves a counter that drives a sprite's alpha. For some tools
 * this happens only when the tool moved on both axes. When a counter passes 0.97 the step ends
 * with sparkles, and most steps call Shower. Shower starts water and sets a flag, which makes
 * Update fade the target out and then reset the counters so the step can be repeated.
 */
using UnityEngine;
using System.Collections;

public class Spa : MonoBehaviour {
	GameObject Towelapply;
	GameObject Spunch;
	GameObject Foam;
	GameObject HeadFoam;
	GameObject Shampo;
	GameObject waterpartical;
	GameObject Bubblepartical;
	GameObject Dropwaterpartical;
	float Spunchcount=1;


	ParticleSystem waterpartical1;
	GameObject sparklesSound;
	GameObject Showerobj;
	GameObject soap;
	GameObject Brush;
	GameObject Plant;
	GameObject dryerobj;
	ParticleSystem SparkelParticalSystem;
	/// <summary>
	/// SceneTool's target x, kept by BkwrdPress and FrwrdPress in steps of 6; it starts at 0.
	/// </summary>
	private float bckvalue;
	private float counterbck=1;
	private float frwdvalue;
	/// <summary>
	/// Alpha of the body foam during the rinse. It starts at 1 and drops 0.005 per frame while
	/// iswatertrue is set.
	/// </summary>
	private float timeforfoam=1;
	private bool tubeanimationcomplete=true;
	float timeforshampo=1;
	bool Creamspunchcomplete=true;

	private bool foamcomplete=true;
	float timefortooth=1;
	private bool Shampocomplete=true;
	private bool iswatertrue;
	private bool isshampletrue;
	private bool istoothtrue;
	private bool isshave;
	private bool iscream;
	GameObject Tube;
	GameObject Creame;
	GameObject Sparkle;
	GameObject mouthspa;
	GameObject shaveCream;
	/// <summary>
	/// Alpha of the body foam while sponging. It grows 0.06 per counted sponge move and is reset to
	/// 0 when the rinse ends.
	/// </summary>
	float time;

	float FoamHeadtime;
	GameObject SteamDryer;
	GameObject Dustonhair;
	private float Shavehcount;
	GameObject orange1;
	GameObject orange2;
	GameObject red1;
	GameObject red2;
	GameObject green1;
	GameObject green2;
	GameObject waterGlass;
	GameObject Spite;
	private float Watershave=1;
	GameObject Btnclick;
	GameObject creamesound;
	float counternxt;
	float Steamcounter;
	private float timeShower=1;
	float timeforshave=1;


	float currentposx;
	float currentposy;
	float currentpostowelx;
	float currentpostowely;

	float steamdryerposx;
	float steamdryerposy;
	float currentposshavebrushx;
	float currentposshavebrushy;
	float currentposshampox;
	float currentposshampoy;
	private float orangetimer=1;
	private float redtimer=1;
	private float greentimer=1;

	private bool orangecomp;
	private bool orange2comp;
	private bool orangefullcom;
	private bool redfullcom;
	private bool greenfullcom;
	private bool redcomp;
	private bool redcomp2;
	private bool greencomp;
	private bool greencomp2;

	// Use this for initialization
	IEnumerator Start () {


		// GameObject.Find returns null for a missing name, so any object absent from the scene
		// makes a later member access throw.
		Towelapply=GameObject.Find ("Towel");
		Spunch=GameObject.Find ("Soap");
		Shampo=GameObject.Find ("Shampo");
		dryerobj=GameObject.Find ("steam");
		Foam=GameObject.Find ("Foam");
		Dustonhair=GameObject.Find ("HairDust");

		orange1=GameObject.Find ("FruiteSliceOrange1");
		orange2=GameObject.Find ("FruiteSliceOrange2");
		Btnclick=GameObject.Find ("Btnpress");
		GameManager.Instance.Sounddryer=GameObject.Find("Sounddryer");
		red1=GameObject.Find ("FruiteSliceRed1");
		red2=GameObject.Find ("FruiteSliceRed2");
		green1=GameObject.Find ("FruiteSliceGreen1");
		green2=GameObject.Find ("FruiteSliceGreen2");

		Plant=GameObject.Find ("Plants");
		HeadFoam=GameObject.Find ("FoamHead");
		mouthspa=GameObject.Find("MouthFoam");
		SteamDryer=GameObject.Find("SteamDryer");
		// Mouth foam starts fully transparent, and the tooth step in Update sets its alpha again.
		mouthspa.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,0f);

		sparklesSound=GameObject.Find ("StarSound");
		GameManager.Instance.shower=GameObject.Find("ShowerSound");
		soap = GameObject.Find("Soapapply");
		creamesound=GameObject.Find("Scrub");
		Showerobj=GameObject.Find("Shower");
		waterGlass=GameObject.Find("waterglass");
		waterpartical = GameObject.Find("WaterPartical");
		Bubblepartical = GameObject.Find("Bubble");
		Dropwaterpartical = GameObject.Find("Dropwater");
		waterpartical1 = waterpartical.GetComponent<ParticleSystem>();
		Sparkle=GameObject.Find("Sparkle");
		GameManager.Instance.dryer=dryerobj.GetComponent<ParticleSystem>();
		GameManager.Instance.BubbleParticalsystem = Bubblepartical.GetComponent<ParticleSystem>();
		SparkelParticalSystem = Sparkle.GetComponent<ParticleSystem>();
		GameManager.Instance.DropwaterParticalSystem = Dropwaterpartical.GetComponent <ParticleSystem>();
		Brush=GameObject.Find("BrushonShelf");
		Spite=GameObject.Find("waterSprite");
		shaveCream=GameObject.Find("ShaveCream");

		GameManager.Instance.i_SceneNo=4;
		// Picks the girl sprite named "char" plus the selected index, so index 2 loads "char2".
		// Characters 2 and 3 are then moved to their own positions.
		GameObject.Find("Girl").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Girl").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("char" + GameManager.Instance.i_SelectedCharacter));
		if(GameManager.Instance.i_SelectedCharacter == 3)
		{
			GameObject.Find("Girl").transform.position = new Vector2(-0.2663369f,-0.385429f);
		}

		if(GameManager.Instance.i_SelectedCharacter == 2)
		{
			GameObject.Find("Girl").transform.position = new Vector2(0.002533175f,-0.4056546f);
		}
		Spite.SetActive(false);

		// Sorting order 20 draws these particle systems above sprites that have a lower order.
		GameManager.Instance.dryer.renderer.sortingOrder=20;
		waterpartical.renderer.sortingOrder=20;
		Bubblepartical.renderer.sortingOrder=20;
		Dropwaterpartical.renderer.sortingOrder=20;
		SparkelParticalSystem.renderer.sortingOrder=20;
		waterpartical1.Stop();
		SparkelParticalSystem.Stop();
		// Shavehcount is still 0 here, so the shave cream starts invisible.
		shaveCream.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,Shavehcount);

		GameManager.Instance.BubbleParticalsystem.Stop ();
		GameManager.Instance.DropwaterParticalSystem.Stop ();
		// FoamHead's child count limits both loops, so Foam needs at least as many children as
		// FoamHead.
		int childCount=GameObject.Find("FoamHead").transform.childCount;
		for(int i=0;i<childCount;i++)
		{
			GameObject.Find("Foam").transform.GetChild(i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,0f);
			GameObject.Find("FoamHead").transform.GetChild(i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,0f);
		}
		// Waits 0.05 seconds before loading the ad object and calling showAlert on it.
		yield return new WaitForSeconds (0.05f);
		GameManager.Instance.loadADObj();
		GameManager.Instance.obj.Call("showAlert");
		
	}
	// Update is called once per frame
	void Update () {
		// Starts the orange-slice shower once neither eye flag is set. Shower sets orangefullcom,
		// which stops this call after the first frame, and the orange block later sets both eye
		// flags.
		if(!GameManager.Instance.righteye && !GameManager.Instance.lefteye && !orangefullcom)
		{
			Shower(orange1);

		}
		// Body rinse: timeforfoam falls by 0.005 per frame from 1, so it goes below 0.1 after
		// about 180 frames. Foam and face dust fade together, then the shower leaves, the plants
		// drop and sponging is enabled again.
		if(iswatertrue)
		{
			Debug.Log("asdasd"+timeforfoam);
			int childCount=GameObject.Find("Foam").transform.childCount;
			timeforfoam-=0.005f;
			for(int i2=0;i2<childCount;i2++)
			{
				GameObject.Find("Foam").transform.GetChild(i2).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,timeforfoam);
				GameObject.Find("Dustonface").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,timeforfoam);
			}


			if(timeforfoam<0.1)
			{
				waterpartical1.Stop ();
				iTween.MoveTo(Showerobj,iTween.Hash("x",8f,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				SparkelParticalSystem.Play ();
				sparklesSound.audio.Play();
				time=0;
				timeforfoam=1;
				foamcomplete=true;
				iswatertrue=false;
				GameManager.Instance.shower.audio.Stop();
			}
		}
		// Head foam alpha is the timer minus 0.1, and hair dust alpha is the timer minus 0.9. The
		// dust is faint at the start (0.05 at a timer of 0.95) and reaches 0 once the timer is
		// 0.9.
		if(isshampletrue)
		{
			int childCount=GameObject.Find("FoamHead").transform.childCount;

			timeforshampo-=0.005f;

			for(int i2=0;i2<childCount;i2++)
			{
				GameObject.Find("FoamHead").transform.GetChild(i2).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,timeforshampo-0.1f);
				Dustonhair.transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f,timeforshampo-0.9f);
				GameObject.Find("Hairdust2").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f,timeforshampo-0.9f);
			}
			if(timeforshampo<0.1)
			{

				

				waterpartical1.Stop ();
				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				SparkelParticalSystem.Play ();
				sparklesSound.audio.Play();
				Shampocomplete=true;
				FoamHeadtime=0;
				timeforshampo=1;
				isshampletrue=false;
				GameManager.Instance.shower.audio.Stop();
			}
		}
		// The step subtracts 1 per frame, so a timer of 1 reaches 0 on the first frame. The mouth
		// foam clears and the step resets at once.
		if(istoothtrue)
		{
			timefortooth=timefortooth-1f;
			GameObject.Find("MouthFoam").transform.GetComponent<tk2dSprite>().color=new Color (1f, 1f, 1f,timefortooth);
			if(timefortooth<0.01)
			{
				
				
				waterpartical1.Stop ();

				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				SparkelParticalSystem.Play ();
				sparklesSound.audio.Play();
				timefortooth=1;
				istoothtrue=false;
			}
		}

		// Shave rinse fades the cream by 0.005 per frame, which takes about 198 frames. It then
		// sets Shavefoamcomplete again so the brush can reapply cream, and zeroes Shavehcount.
		if(isshave)
		{
			timeforshave-=0.005f;

			shaveCream.GetComponent<tk2dSprite>().color=new Color (1f, 1f, 1f,timeforshave);
				if(timeforshave<0.01)
			{
				
				
				waterpartical1.Stop ();

				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeInOutQuad,"time",6f));
				SparkelParticalSystem.Play ();
				sparklesSound.audio.Play();
				GameManager.Instance.Shavefoamcomplete = true;
				timeforshave=1;
				Shavehcount = 0;
				isshave=false;

				GameManager.Instance.shower.audio.Stop();
			}
			
		}
		// The orange timer only delays the finish by about 198 frames. It then drops both eye
		// objects and sets both eye flags, which keeps the check at the top of Update from
		// restarting the shower.
		if(orangefullcom)
		{
			orangetimer-=0.005f;
			if(orangetimer<0.01)
			{
				
				orangefullcom=false;
				waterpartical1.Stop ();
				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				
				iTween.MoveTo(GameManager.Instance.lefteyeobj,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(GameManager.Instance.rightobj,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				GameManager.Instance.righteye=true;
				GameManager.Instance.lefteye=true;
				SparkelParticalSystem.Play ();
				GameManager.Instance.shower.audio.Stop();
				orangetimer=1;
			}
		}
		// The red and green timers also only delay the finish: red falls 0.005 per frame (about
		// 198 frames) and green falls 0.006 per frame (about 165 frames).
		if(redfullcom)
		{
			redtimer-=0.005f;
			if(redtimer<0.01)
			{
				
				redfullcom=false;
				waterpartical1.Stop ();
				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));

				iTween.MoveTo(red1,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(red2,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));

				SparkelParticalSystem.Play ();
				GameManager.Instance.shower.audio.Stop();
				redtimer=1;
			}
		}
		if (greenfullcom)
		{
			greentimer-=0.006f;
			if(greentimer<0.01)
			{
				
				greenfullcom=false;
				waterpartical1.Stop ();
				iTween.MoveTo(Showerobj,iTween.Hash("x",8,"easeType",iTween.EaseType.easeOutCubic,"time",3f));
				
				iTween.MoveTo(green1,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(green2,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				iTween.MoveTo(Plant,iTween.Hash("y",-6.037533f,"easeType",iTween.EaseType.easeOutCubic,"time",5f));
				SparkelParticalSystem.Play ();
				GameManager.Instance.shower.audio.Stop();
				greentimer=1;
			}
		}

		if (Application.platform == RuntimePlatform.Android) 
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				// On Android the back key maps to Escape.
				GameManager.Instance.lefteye=true;
				GameManager.Instance.righteye=true;
				Application.LoadLevel(3);
				
			}
		}

		// The brush, steam dryer, sponge and towel share this rectangle: x between -1.166 and
		// 0.971, y between -0.021 and 0.4. Shavehcount grows 0.06 on every frame in the area, even
		// without movement, so 17 frames give 1.02 and pass 0.97. The cream sprite updates only
		// when both coordinates change.
		if(Brush.transform.position.x>-1.166052)
		{
			if(Brush.transform.position.x<0.9711783)
			{
				if(Brush.transform.position.y>-0.0211783)
			{
				if(Brush.transform.position.y<0.4 && GameManager.Instance.Shavefoamcomplete)
				{
					
					Shavehcount += 0.06f;
					
					if(Brush.transform.position.x!=currentposshavebrushx)
					{
						if(Brush.transform.position.y!=currentposshavebrushy)
						{
							currentposshavebrushx=Brush.transform.position.x;
							currentposshavebrushy=Brush.transform.position.y;
							GameObject.Find("ShaveCream").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,Shavehcount);
							if(Shavehcount > 0.97 && GameManager.Instance.Shavefoamcomplete)
							{
								GameManager.Instance.Shavefoamcomplete = false;
								SparkelParticalSystem.Play ();
								sparklesSound.audio.Play();
								Watershave = 1;
								// Matches the BrushonShelf branch in Shower and sets isshave,
								// which starts the shave fade.
								Shower(Brush);
							}
						}
					}
				}
			}
			}
		}
		// The steam counter grows every frame in the area whether or not the dryer moves. After 17
		// frames it passes 0.97 and resets to 0. The stored position plays no part in this check.
		if(SteamDryer.transform.position.x>-1.166052)
		{
			if(SteamDryer.transform.position.x<0.9711783)
			{
				if(SteamDryer.transform.position.y>-0.0211783)
				{
					if(SteamDryer.transform.position.y<0.4 && GameManager.Instance.SteamComplete)
					{
						
						Steamcounter += 0.06f;
						Debug.Log("Inside the steam Dryer");
						if(SteamDryer.transform.position.x!=steamdryerposx)
						{
							if(SteamDryer.transform.position.y!=steamdryerposy)
							{
								steamdryerposx=SteamDryer.transform.position.x;
								steamdryerposy=SteamDryer.transform.position.y;
							
							}
						}
						if(Steamcounter > 0.97 && GameManager.Instance.SteamComplete)
						{
							GameManager.Instance.SteamComplete = false;
							SparkelParticalSystem.Play ();
							sparklesSound.audio.Play();
							Steamcounter = 0;
							Debug.Log("Inside the steam Dryer cond");
						}
					}
				}
			}
		}
		// The sponge counts only when both x and y differ from the last recorded position, so a
		// purely horizontal or vertical drag adds no foam. Seventeen counted moves raise the alpha
		// past 0.97.
		if(Spunch.transform.position.x>-1.166052)
		{
			if(Spunch.transform.position.x<0.9711783)
			{
				if(Spunch.transform.position.y>-0.0211783f)
				{
					if(Spunch.transform.position.y<0.4 && foamcomplete)
					{
						if(Spunch.transform.position.x!=currentposx)
						{
							if(Spunch.transform.position.y!=currentposy)
							{
								currentposx=Spunch.transform.position.x;
								currentposy=Spunch.transform.position.y;

							if(GameManager.Instance.isbubble)
							{
								 GameManager.Instance.BubbleParticalsystem.Play();
							}

							if(!soap.audio.isPlaying)
							{
								soap.audio.Play();
							}

						
							time += 0.06f;
							
							for(int i2=GameObject.Find("Foam").transform.childCount,i4=0;i4<i2;i4++)
							{
								GameObject.Find("Foam").transform.GetChild(i4).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,time);
							}

							if(time > 0.97)
							{
								// Clearing foamcomplete blocks sponging until the rinse fade sets
								// it true again.
								foamcomplete = false;
								SparkelParticalSystem.Play ();
								sparklesSound.audio.Play();
								timeShower  = 1;
								GameManager.Instance.Showercomplete = true;
									
								// Shower matches Foam and sets iswatertrue, which starts the
								// body-rinse fade in Update.
								Shower(GameObject.Find("Foam"));
							}
						
							}
						}
					}
				}
			}
		}

		// Shampoo uses its own rectangle and the same both-axes movement rule. FoamHeadtime grows
		// 0.06 per counted move, and when it passes 0.97 Shower(FoamHead) starts the head rinse.
		if(Shampo.transform.position.x>0.4856811)
		{
			if(Shampo.transform.position.x<2.805911)
			{
				if(Shampo.transform.position.y>-0.08402407)
				{
					if(Shampo.transform.position.y<1.644485 && Shampocomplete)
					{
						
						if(Shampo.transform.position.x!=currentposshampox)
						{
							if(Shampo.transform.position.y!=currentposshampoy)
							{
								currentposshampox=Shampo.transform.position.x;
								currentposshampoy=Shampo.transform.position.y;
							
							FoamHeadtime += 0.06f;
								for(int i2=GameObject.Find("FoamHead").transform.childCount,i4=0;i4<i2;i4++)
							{
								GameObject.Find("FoamHead").transform.GetChild(i4).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f,FoamHeadtime);
							}
							if(FoamHeadtime > 0.97)
							{
								Shampocomplete = false;
								SparkelParticalSystem.Play ();
								sparklesSound.audio.Play();
								GameManager.Instance.ShampoShowercomplete = true;
								
								Shower(GameObject.Find("FoamHead"));
							}
							}
						}
					}
				}
			}
		}
		// Each frame in the area subtracts 0.05 from Toweltime. The towel finishes only on a frame
		// with movement on both axes, with Toweltime below 0.01 and the drop-water particles
		// playing, so it needs an earlier shower to have started the drops.
		if(Towelapply.transform.position.x>-1.166052)
		{
			
			if(Towelapply.transform.position.x<0.9711783)
			{
				if(Towelapply.transform.position.y>-0.0211783f)
				{
					if(Towelapply.transform.position.y<0.4 && GameManager.Instance.towelcomplete)
					{
						
						GameManager.Instance.Toweltime -= 0.5f/10;
						if(Towelapply.transform.position.x!=currentpostowelx)
						{
							if(Towelapply.transform.position.y!=currentpostowely)
							{
								currentpostowelx=Towelapply.transform.position.x;
								currentpostowely=Towelapply.transform.position.y;


							if(GameManager.Instance.Toweltime < 0.01 && GameManager.Instance.DropwaterParticalSystem.isPlaying)
							{
								GameManager.Instance.towelcomplete = false;
								SparkelParticalSystem.Play ();
								sparklesSound.audio.Play();
								GameManager.Instance.DropwaterParticalSystem.Stop();
							}
						}
						}

						
					}
				}
			}
		}
		
	}
	/// <summary>
	/// Subtracting -6 adds 6, and the compound assignment updates the field before MoveTo reads the
	/// value. This moves -12 to -6 and -6 to 0, so SceneTool stays at 0, -6 or -12.
	/// </summary>
	public void BkwrdPress(){

		Debug.Log("value"+bckvalue);
		if(bckvalue>=-12 && bckvalue<= -6)
		{

			iTween.MoveTo(GameObject.Find("SceneTool"),iTween.Hash("x",bckvalue-=-6));

			

		}
		Debug.Log ("bckvalue" + bckvalue);
					
	}
	/// <summary>
	/// Mirrors BkwrdPress: 0 becomes -6, and -6 becomes -12.
	/// </summary>
	public void FrwrdPress(){

		Debug.Log("value"+bckvalue);
		if(bckvalue>=-6 && bckvalue<=0)
		{
			
			iTween.MoveTo(GameObject.Find("SceneTool"),iTween.Hash("x",bckvalue+=-6));
			
			
			
		}
	}

	/// <summary>
	/// Plays the click only when sound is on, sets both eye flags, and loads build index 3.
	/// </summary>
	public void Frwrd()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
			
		}
		GameManager.Instance.lefteye=true;
		GameManager.Instance.righteye=true;
		
		Application.LoadLevel(3);
	}

	/// <summary>
	/// Slides the shower to x about -0.0375 over 3 seconds and starts its sound only if it is not
	/// already playing. It starts the water and drop particles, then sets one fade flag by matching
	/// the object. Both red slices set redfullcom and both green slices set greenfullcom. An
	/// unmatched object gets water but sets no flag.
	/// </summary>
	public void Shower(GameObject sprite)
	{
		iTween.MoveTo (Showerobj, iTween.Hash ("x", -0.03753281f, "easeType", iTween.EaseType.easeOutCubic, "time", 3f));

		if (!GameManager.Instance.shower.audio.isPlaying)
		{
			GameManager.Instance.shower.audio.Play ();
		}
		
		waterpartical1.Play ();
		GameManager.Instance.DropwaterParticalSystem.Play ();
		if (sprite == GameObject.Find ("Foam"))
		{
			iswatertrue = true;
		}

		else if (sprite == GameObject.Find ("FoamHead"))
		{
			isshampletrue = true;
		}
		
		else if (sprite ==  orange1) {
			orangefullcom = true;
		}
		
		else if (sprite == GameObject.Find("FruiteSliceRed1")) {
			redfullcom = true;

		}
		else if (sprite ==GameObject.Find("FruiteSliceRed2")) {
			redfullcom = true;
		}
		else if (sprite == GameObject.Find("FruiteSliceGreen1")) {
			greenfullcom = true;
		}
		else if (sprite == GameObject.Find("FruiteSliceGreen2")) {
			greenfullcom = true;
		}
		else if (sprite == GameObject.Find("BrushonShelf")) {
			isshave = true;
		}
		
	}
	/// <summary>
	/// Moves the glass to the mouth over 1 second, then calls watercomp on this object.
	/// </summary>
	public void mouthactionmouth()
	{
		iTween.MoveTo(waterGlass,iTween.Hash("x",0.2031016f,"y",-0.9841509f,"easeType",iTween.EaseType.easeInOutQuad,"time",1f,"onComplete","watercomp","onCompleteTarget",gameObject));
	}
	/// <summary>
	/// Shows the spit sprite, moves the glass back off to the side and plays anim_spit. Assigning
	/// AnimationCompleted with = replaces any handler set before.
	/// </summary>
	public void watercomp()
	{
		Spite.SetActive(true);
		waterGlass.transform.position = new Vector2(2.980041f,-4.193059f);

		GameObject.Find("waterSprite").GetComponent<tk2dSpriteAnimator>().Play("anim_spit");
		GameObject.Find("waterSprite").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = complete;
	}
	/// <summary>
	/// Runs when the spit animation ends: it starts the tooth step in Update and hides the spit
	/// sprite again.
	/// </summary>
	void complete(tk2dSpriteAnimator arg1,tk2dSpriteAnimationClip arg2)
	{
		istoothtrue = true;
		Spite.SetActive(false);
		DragAlphaINCMulti.changeBool(false);
	}
	
}

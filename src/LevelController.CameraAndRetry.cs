/*
 * Moves the main camera between fixed poses chosen by an integer view code, and restarts a level
 * on retry. changeCameraView branches on the code and starts linear iTween moves and rotations.
 * Several codes set isShowingSky, and some schedule a second code through changeCameraViewByDelay,
 * so one call can chain into another move (1 then 2, 1011 then 22222, 11 then 0). retryGame sets
 * the static MainObjectController.isRetry before reloading. While that flag is set, a code-2 move
 * runs in 0.3 seconds instead of 1.
 */
using UnityEngine;
using Parse;


public partial class LevelController : MonoBehaviour {
	
	/// <summary>
	/// Each branch tweens toward an absolute pose or shifts x, and a code that matches no branch
	/// does nothing. Pose branches pair MoveTo with RotateTo over the same time so position and
	/// angle arrive together; codes 101, 1011, 10111 and 101111 change x only.
	/// </summary>
	public void changeCameraView(int vNum)
	{
		
		
		// The camera is looked up by name on every call, so an active object called "Main Camera"
		// must exist; GameObject.Find returns null otherwise and the .gameObject access throws.
		GameObject mainCamera = GameObject.Find("Main Camera").gameObject;
		if(vNum == 1)//playtime
		{
			float device_time = 0.5f;
			// Code 1 goes to (0,-5.75,0) and turns 270 degrees about x over 0.5 s.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,-5.75f,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(270,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			// The follow-up code 2 runs after 0.5 + 0.2 = 0.7 s, so the 0.5 s tween has ended
			// before the camera heads back to (0,0,-8.4).
			StartCoroutine(changeCameraViewByDelay(2,device_time+0.2f));
		}
		else if(vNum==2)
		{
			//normal
			float device_time=1;
			// Retry is checked first, so when both flags are set the time is 0.3 s, not 0.4 s;
			// with neither set it stays 1 s.
			if (MainObjectController.isRetry) {
				device_time =0.3f;//retry animation
			}
			else if (MainObjectController.isGoToNextLevel)//changelevel
			{
				device_time =0.4f;
			}
			
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum==2121212121)
		{
			//normal
			float device_time=0.5f;
			// Same pose as code 2, but always 0.5 s whatever the retry or next-level flags say.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum==0)
		{
			//gray sky
			float device_time=0.3f;
			// Code 0 keeps the z of the base pose (-8.4) and shifts x to -7.65.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(-7.65f,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum==30)
		{
			//clock_Change animation
			float device_time=0.8f;
			// Code 30 uses the x of code 0 and also raises y to 8, over a slower 0.8 s.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(-7.65f,8f,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));
		}
		else if(vNum == 10)//goToNextLevel
		{
			float device_time=0.3f;
			// Code 10 starts no tween itself; 0.02 s later it runs code 2, whose time then depends
			// on the retry and next-level flags.
			StartCoroutine(changeCameraViewByDelay(2,0.02f));
		}
		else if(vNum == 101)//goToNextLevel moveCamera-------iOS  office depart 
		{
			float device_time=1;
			// MoveBy is relative: x drops by 18 from wherever the camera is, over 1 × 0.6 = 0.6 s.
			// Code 2 is scheduled at 0.5 s, while this move is still running.
			iTween.MoveBy(mainCamera,iTween.Hash("x",-18f,"time",device_time*0.6f,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));
			StartCoroutine(changeCameraViewByDelay(2,0.5f));
		}
		else if(vNum == 1011)//goToNextLevel moveCamera---------Mix Match departure
		{
			float device_time=1;
			// A hash with only "x" moves x and leaves y and z as they are; from x = 0 the camera
			// heads to 10 over 1 s, and code 22222 is scheduled at 0.6 s.
			iTween.MoveTo(mainCamera,iTween.Hash("x",mainCamera.transform.position.x+10,"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));//moveTo- mainCamera x position + 10

			StartCoroutine(changeCameraViewByDelay(22222,0.6f));//offsteped
		}
		else if(vNum == 10111)//goToNextLevel moveCamera----------Mix Match cool departure
		{
			float device_time=1.2f;
			// Here x goes 12 to the left over 1.2 s, with the return scheduled at 0.6 s.
			iTween.MoveTo(mainCamera,iTween.Hash("x",mainCamera.transform.position.x-12,"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));//moveTo mainCamera x position - 12

			StartCoroutine(changeCameraViewByDelay(22222,0.6f ));//moveTo mainCamera move to originalPosition
		}
		else if(vNum == 101111)//goToNextLevel moveCamera-----------Mix Match Over
		{
			float device_time=1;
			// Same shape as code 1011 but leftward by 10, with the return scheduled at 0.5 s.
			iTween.MoveTo(mainCamera,iTween.Hash("x",mainCamera.transform.position.x-10,"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));//moveTo mainCamera x position - 10
			
			StartCoroutine(changeCameraViewByDelay(22222,0.5f));//moveTo mainCamera move to originalPosition
		}
		else if(vNum ==22222)//return normalPosition
		{
			float device_time=0.1f;		
			// Code 22222 is the shared return target for the sideways codes; it restores
			// (0,0,-8.4) and zero rotation in 0.1 s.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));
		}
		else if(vNum == 11)//GameFail: clock
		{
			//up go
			float device_time=0.3f;
			// The target is taken from Loose_collisionPoint: 3 units below it at z = -2.5, tilted
			// 300 degrees about x. Then, after 0.3 + 0.7 = 1.0 s, code 0 runs.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(Loose_collisionPoint.x,Loose_collisionPoint.y-3,-2.5f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(300,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			//delay op
			StartCoroutine(changeCameraViewByDelay(0,device_time+0.7f));
		}
		else if(vNum == 111)//GameFail: ESC sky
		{
			// The flag is set before the tween starts, so code that reads isShowingSky sees it for
			// the whole move.
			isShowingSky = true;
			float device_time=0.3f;
			
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			// Only looseMode 1 goes on to a graffiti step or a pop-down; any other mode just
			// returns the camera to the base pose.
			if(looseMode==1) //grafitti-clock
			{
				if(isGrafitti)
				{
					
					// Code 111111 runs after 1.2 s and acts only if isPlayTime is false by then.
					StartCoroutine(changeCameraViewByDelay(111111,1.2f));
				}
				else
				{
					
					GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().showPopDownLoose();
				}
			}
		}
		else if(vNum == 5551) //grafitti-ESC-EraserKing
		{isShowingSky = true;
			float device_time=0.3f;
			
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum == 5552) //grafitti-ESC-Gray
		{
			isShowingSky = true;
			float device_time=0.3f;
			// The 0.5 delay makes this tween wait half a second before it starts. Code 5552 stops
			// at y = 6.15 and code 5553 at y = 8.3.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,6.15f,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.5f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.5f));
		}
		else if(vNum == 5553) //grafitti-ESC-Colored
		{
			isShowingSky = true;
			float device_time=0.3f;
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.3f,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.5f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.5f ));
		}
		else if(vNum == 111111)//grafitti- ESC
		{
			// If play time is on, code 111111 changes neither the menus nor the camera.
			if(!isPlayTime)
			{
				
				
				float device_time=0.2f;
				// The steps run in order: hide the ad menu, switch off the other graffiti, then
				// show the fail menu.
				GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
				offAllOtherGrafitiies();
				GameObject.Find("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(true);
				// GameObject.Find sees only active objects, so this lookup works only because
				// FailMenuGraffiti was activated on the line above; the Transform.Find calls below
				// it also reach inactive children.
				GameObject.Find("FailMenuGraffiti").transform.Find("eraser").Find("LampOn").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("FailMenuGraffiti").transform.Find("eraser").Find("LampOff").GetComponent<SpriteRenderer>().enabled = false;//cuz pop down sound
				// The camera stops at y = 5, below the heights used by codes 5552, 5553 and 113.
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,5,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
				iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			}
		}
		else if(vNum == 113)//gameSuccess  
		{
			isShowingSky = true;
			float device_time=0.3f;
			// Graffiti levels stop at y = 8.5 and others at y = 8, both at z = -10.
			if(isGrafitti)
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.5f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			else
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			
			
		}
		else if(vNum == 6661) //clock :correct->move to 2story->3story
		{
			// Same targets as code 113, but over 1 s instead of 0.3 s.
			isShowingSky = true;
			float device_time=1;
			if(isGrafitti)
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.5f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			else
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.0f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum == 6662)//Mix ^-^ Yes 2sutry     
		{
			isShowingSky = true;
			float device_time=1;
			if(isGrafitti)
			{
				// Code 6662 matches code 6663 except for z: -1 here against -10 there.
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.5f,-1f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			else
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.0f,-1f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum == 6663)//Mix ^-^ Yes 3sutry     
		{
			isShowingSky = true;
			float device_time=1;
			if(isGrafitti)
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.5f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			else
			{
				iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,8.0f,-10f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f ));
			}
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
		}
		else if(vNum == 6664)//Mix ^-^ Yes 3ststory-> call 2storynext
		{
			// Code 6664 starts no tween itself; 3 s later it runs code 6662.
			StartCoroutine(changeCameraViewByDelay(6662,3f));
		}
		else if(vNum == 112)//clock :correct gray
		{
			float device_time=0.3f;
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,0,-8.4f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(0,0,0),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World ,"delay",0.0f));
			// After the 0.3 s return to the base pose, code 0 follows at 0.6 s.
			StartCoroutine(changeCameraViewByDelay(0,device_time+0.3f));

		}
		else if(vNum == 21)
		{
			float device_time=0.9f;
			float device_time2=0.9f;
			// With ignoretimescale set, these 0.9 s tweens advance on real time, so they still run
			// when Time.timeScale is 0.
			iTween.MoveTo(mainCamera,iTween.Hash("position",new Vector3(0,-2.92f,-3.0f),"time",device_time,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ,"ignoretimescale",true));
			iTween.RotateTo(mainCamera,iTween.Hash("rotation",new Vector3(320,0,0),"time",device_time2,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"space",Space.World,"delay",0.0f ,"ignoretimescale",true));
		}
	}



	/// <summary>
	/// Restarts the level. The retry buttons are hidden and the shared state is set before
	/// reloadManually runs last.
	/// </summary>
	public void retryGame()
	{
		if(isGrafitti)
			offAllOtherGrafitiies();
		// Transform.Find returns null when a child is missing, and the Unity object converts to
		// false, so each retry button is hidden only if it exists.
		if(GameObject.Find("MenuSSS").transform.Find("AdMenu").transform.Find("Butt-Retry"))
			GameObject.Find("MenuSSS").transform.Find("AdMenu").transform.Find("Butt-Retry").gameObject.SetActive(false);
		if(GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").transform.Find("Butt-Retry"))
			GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").transform.Find("Butt-Retry").gameObject.SetActive(false);

		// This static flag is read by code 2 of changeCameraView to pick its 0.3 s time.
		MainObjectController.isRetry = true;
		GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
		// Turns the collider on the object named Touch1 back on before the reload.
		GameObject.Find("Touch1").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().LooseEffectOut();
		reloadManually();
	}
}

/*
 * Shows an in-house banner that slides onto the screen while an active "FirstMenu" object exists
 * and slides off otherwise. It also relays store purchase results. One persistent instance
 * survives scene loads unless ads were saved as removed. Each slide-in picks a random banner
 * number, downloads that picture, writes it as a PNG under persistentDataPath and reloads it as a
 * sprite; only then does it record that number for the click handler. Every frame Update also
 * polls a child "CommandSender" TextMesh for purchase status strings, shows a matching message and
 * hides the waiting panel after a delay.
 */
using UnityEngine;
using System.Collections;

public class MyBannersController : MonoBehaviour {

	 /// <summary>
	 /// World-space screen height for a fixed 6.4-unit width, kept static. For example, a 1080x1920
	 /// portrait screen gives 1920/1080*6.4 ≈ 11.38.
	 /// </summary>
	 public static float deviceH;
	 
	 /// <summary>
	 /// Targets for the slide tweens, set once in Start. The on-screen position sits 0.5 units
	 /// above the bottom edge and the off-screen position 2 units below it.
	 /// </summary>
	 Vector3 bannerInPos;
	 Vector3 bannerOutPos;
	 
	 /// <summary>
	 /// Guards moveInScreen and moveOutScreen. Update calls one of them every frame, so a tween and
	 /// a new picture fetch start only when the state actually changes.
	 /// </summary>
	 bool bannerIsInScreen;
	 
	 
		/// <summary>
		/// Static, so it can be read without an instance. It becomes true once a banner picture has
		/// been applied and is not reset in this class.
		/// </summary>
		public static bool isMyAdLoaded;
		/// <summary>
		/// True only while one of the delay coroutines below is waiting.
		/// </summary>
		bool quest1Started;

		void Start () {
				// Only the first instance becomes the persistent banner, and only while the saved
				// "isAdsRemoved" flag is 0 (GetInt also returns 0 when the key is missing). Any
				// other copy destroys itself.
				if ( GameObject.Find ("MyBannerAd-Main") == null && PlayerPrefs.GetInt ("isAdsRemoved") == 0) {		
						DontDestroyOnLoad (this.gameObject);
						this.gameObject.name = "MyBannerAd-Main";
						// Starts as "1", so a tap before any picture has loaded still resolves to
						// the first link in goToPage.
						FileNumber2 = "1";
						
						const float scW = 6.4f;
						deviceH = (float)Screen.height/(float)Screen.width*scW;
						float devRatio = (float)Screen.width/(float)Screen.height;
						const float borderRatio = 2.0f/3.0f;

		
						// Screens narrower than 2:3 (e.g. 1080x1920, ratio 0.5625) use their real
						// height. Wider screens, such as 3:4, are clamped to 1.5*6.4 = 9.6 units,
						// the height at exactly 2:3.
						if (devRatio < borderRatio){
								deviceH = (float)Screen.height/(float)Screen.width*scW;
								bannerInPos = new Vector3(0, ((-deviceH / 2)+0.5f), -9);
								bannerOutPos = new Vector3(0, ((-deviceH / 2)-2f), -9);
							
						}
						else{
								deviceH = 1.5f*scW; //for 2/3 case
								// With deviceH at 9.6, the banner rests at y -4.3 and hides at y
								// -6.8, both at z -9.
								bannerInPos = new Vector3(0, ((-deviceH / 2)+0.5f), -9);
								bannerOutPos = new Vector3(0, ((-deviceH / 2)-2f), -9);
						}
				
						transform.position = bannerOutPos;		//first put out of screen
				} else {
						Destroy (this.gameObject);
				}
		
	}
		/// <summary>
		/// FileNumber is the picture being fetched. FileNumber2 is the picture currently shown and
		/// chooses the click target; it is copied from FileNumber only after a fetch has been
		/// loaded.
		/// </summary>
		string FileNumber , FileNumber2;



		void changeBannerAd(){			//for changing add pic
				// Random.Range with int arguments excludes the maximum, so this yields 1 to 10,
				// matching the ten picture and link cases.
				FileNumber = (Random.Range (1, 11)).ToString ();
				saveAdPic();	//load ad pic localy
		}
		void moveInScreen(){
				if (!bannerIsInScreen) {
						float speedT = 1f;
						// Moves linearly to bannerInPos over 1 second, with no looping.
						iTween.MoveTo (gameObject, iTween.Hash ("position", bannerInPos, "time", speedT, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "delay", 0f));
						bannerIsInScreen=true;
						// Every slide-in starts a fresh random download, so the banner can change
						// each time the menu reappears.
						changeBannerAd();
				}
		}
		void moveOutScreen(){
				if (bannerIsInScreen) {
						// The flag is cleared before the tween starts, so the next frame does not
						// start a second slide-out.
						bannerIsInScreen =false;
						float speedT = 1f;
						iTween.MoveTo (gameObject, iTween.Hash ("position", bannerOutPos, "time", speedT, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "delay", 0f));
				}
		}

		/// <summary>
		/// Runs after a successful no-ads purchase. It waits 2 seconds, asks myAdMobController on
		/// "MainObject_Main" to remove its banner, then hides and disables the banner picture and
		/// the RemoveAds button, blanking the button's label.
		/// </summary>
		IEnumerator removeCurrentAds(){
		 
				quest1Started=true;
				yield return new WaitForSeconds(2f);
				quest1Started=false;

				(GameObject.Find ("MainObject_Main")).GetComponent<myAdMobController>().removeBannerAd();
				// BannerPic is checked for null before it is hidden, because GameObject.Find
				// returns only active objects.
				if (GameObject.Find ("BannerPic") != null) {
						(GameObject.Find ("BannerPic").GetComponent<SpriteRenderer> ()).enabled = false;
						(GameObject.Find ("BannerPic").GetComponent<BoxCollider2D> ()).enabled = false;
				}
				(GameObject.Find ("RemoveAds").GetComponent<SpriteRenderer> ()).enabled = false;
				(GameObject.Find("RemoveAds").transform.Find("RemoveAdsText").GetComponent<TextMesh>()).text = string.Empty;
				(GameObject.Find ("RemoveAds").GetComponent<BoxCollider2D> ()).enabled = false;
		}
		void Update () {
				// Banner visibility follows whether an active "FirstMenu" object exists. The
				// RemoveAds child is shown only in that case.
				if(GameObject.Find("FirstMenu")==null){
						transform.Find("RemoveAds").gameObject.SetActive(false);
						moveOutScreen();
				}else{
						transform.Find("RemoveAds").gameObject.SetActive(true);
						moveInScreen();
				}

				
		// The CommandSender text acts as a message channel polled every frame. Each recognised
		// value is cleared first, so it is handled on one frame only.
		if((transform.Find("CommandSender").GetComponent<TextMesh>().text)=="no_ads_item_id"){
			GameObject.Find ("CommandSender").GetComponent<TextMesh>().text=string.Empty;
			GameObject.Find("PleaseWaitText").GetComponent<TextMesh>().text = "Ads Removed";

			// Save Remove Ads Mode
			PlayerPrefs.SetInt("isAdsRemoved",1);

			// Hides the waiting panel after 1 second, leaving the result text visible until then.
			cancelProcessing(1f);

			// isAdsRemoved has just been saved as 1, so on later launches Start destroys this
			// object instead of keeping it.
			StartCoroutine(removeCurrentAds());
		}
		else if(transform.Find("CommandSender").GetComponent<TextMesh>().text=="onUnexpectedErrorInStore"){
			GameObject.Find ("CommandSender").GetComponent<TextMesh>().text=string.Empty;
			GameObject.Find("PleaseWaitText").GetComponent<TextMesh>().text = "Unexpected Error\nIn AppStore";
			cancelProcessing(1f);


		}else if(transform.Find("CommandSender").GetComponent<TextMesh>().text=="onMarketPurchaseCancelled"){
			GameObject.Find ("CommandSender").GetComponent<TextMesh>().text=string.Empty;
			GameObject.Find("PleaseWaitText").GetComponent<TextMesh>().text = "Purchase Cancelled !";
			cancelProcessing(1f);

		}
		else if(transform.Find("CommandSender").GetComponent<TextMesh>().text=="StartingPurchase"){
			GameObject.Find ("CommandSender").GetComponent<TextMesh>().text=string.Empty;
			// Only schedules a 30-second fallback hide of the waiting panel. A later result
			// schedules its own 1-second hide, and both coroutines still run.
			cancelProcessing(30f);
		}
		
				// Taps are hit-tested against 2D colliders in the main camera's world space. Only
				// a collider named BannerPic opens a page.
				if (Input.GetMouseButtonDown (0)) {
			Vector2 mousePosition = (Vector2)Camera.main.ScreenToWorldPoint (Input.mousePosition);
						Collider2D touchedCollider = Physics2D.OverlapPoint (mousePosition);
			
						if (touchedCollider)
								switch (touchedCollider.transform.name) {
								case "BannerPic":
										goToPage ();					
										break;
								
								}
				}
	}




		public void cancelProcessing(float t1){
				StartCoroutine(cancelProcessingByDelay(t1));
		}
		/// <summary>
		/// Finds the panel through the persistent "MyBannerAd-Main" object rather than this
		/// transform, and skips the hide if PleaseWaitBack is missing.
		/// </summary>
		IEnumerator cancelProcessingByDelay(float t1){

				quest1Started=true;
				yield return new WaitForSeconds(t1);
				quest1Started=false;
				
				if((GameObject.Find("MyBannerAd-Main").transform.Find("PleaseWaitBack"))!=null){
						(GameObject.Find("MyBannerAd-Main").transform.Find("PleaseWaitBack")).gameObject.SetActive(false);
				}
		}
		IEnumerator DestroyByDelay(){ 
				quest1Started=true;
				yield return new WaitForSeconds(0.1f);
				quest1Started=false;
				Destroy(this.gameObject);
		}
		/// <summary>
		/// Maps FileNumber2 "1" through "10" to a link. Any other value leaves an empty string,
		/// which is still logged and passed to Application.OpenURL.
		/// </summary>
		void goToPage(){
				string goUrl = string.Empty;
				if (FileNumber2 == "1")
				goUrl = "http://www.banner-games.example/links/677918";
				else if (FileNumber2 == "2")
				goUrl = "http://www.banner-games.example/links/578711";
				else if (FileNumber2 == "3")
				goUrl = "http://www.banner-games.example/links/345594";
				else if (FileNumber2 == "4")
				goUrl = "http://www.banner-games.example/links/731180";
				else if (FileNumber2 == "5")
				goUrl = "http://www.banner-games.example/links/410096";
				else if (FileNumber2 == "6")
				goUrl = "http://www.banner-games.example/links/997568";
				else if (FileNumber2 == "7")
				goUrl = "http://www.banner-games.example/links/613380";
				else if (FileNumber2 == "8")
				goUrl = "http://www.banner-games.example/links/850222";
				else if (FileNumber2 == "9")
				goUrl = "http://www.banner-games.example/links/587296";
				else if (FileNumber2 == "10")
				goUrl = "http://www.banner-games.example/links/549856";
				
				Debug.Log ("Going To Page:" + goUrl);
				Application.OpenURL (goUrl);
		}
		/// <summary>
		/// Builds the picture address from FileNumber. A value outside "1" through "10" leaves
		/// picUrl empty, and the download coroutine is still started with it.
		/// </summary>
		void saveAdPic() {		//internet fetch
				string picUrl = string.Empty;
				if (FileNumber == "1")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner1.png"; 
				else if (FileNumber == "2")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner2.png";
				else if (FileNumber == "3")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner3.png";
				else if (FileNumber == "4")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner4.png";
				else if (FileNumber == "5")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner5.png";
				else if (FileNumber == "6")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner6.png";
				else if (FileNumber == "7")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner7.png";
				else if (FileNumber == "8")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner8.png";
				else if (FileNumber == "9")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner9.png";
				else if (FileNumber == "10")
				picUrl = "http://www.banner-games.example/images/games/Zen-Banner10.png";

			
				StartCoroutine(savePic(picUrl));
		}
		/// <summary>
		/// Polls the request once per frame, adding up Time.deltaTime. After 30 seconds it sets
		/// timedOut but keeps waiting until the request finishes, then ignores the result. Without
		/// a timeout, an error is only logged and a success is saved and then loaded.
		/// </summary>
		IEnumerator savePic(string url) { 
				WWW www = new WWW(url);
				float elapsedTime = 0;
				bool timedOut = false;
				while (!www.isDone)
				{
						elapsedTime += Time.deltaTime;

						if (elapsedTime >= 30f)
						{
								timedOut = true;
						}

						yield return null;
				}
				if (!timedOut)
				{
						if (www.error != null)
						{
								Debug.Log("WWW ADpic Save Failed!");
						}
						else
						{
								Texture2D texture = www.texture;
								SaveTextureToFile(texture, string.Format("{0}.png", FileNumber)); 
								loadAdPic(); 
						}
				}
		}
		/// <summary>
		/// Writes to persistentDataPath/&lt;name&gt;, replacing any earlier file for the same
		/// banner number.
		/// </summary>
		void SaveTextureToFile(Texture2D texture, string fileName)
		{
				byte[] bytes = texture.EncodeToPNG();
				System.IO.File.WriteAllBytes(string.Format("{0}/{1}", Application.persistentDataPath, fileName), bytes);
		}
		/// <summary>
		/// Reads the PNG back from disk rather than using the downloaded texture. LoadImage resizes
		/// the 2x2 texture to the image's size; if the file is missing, a blank 2x2 texture is used
		/// instead.
		/// </summary>
		void loadAdPic(){ 

				transform.Find ("BannerPic").gameObject.SetActive (true);

				Debug.Log ("loading BannerAD pic ...");
				string filePath = string.Format("{0}/{1}", Application.persistentDataPath, string.Format("{0}.png", FileNumber));
				
				Texture2D buttonTex = null;
				if (System.IO.File.Exists(filePath))
				{
						byte[] fileData = System.IO.File.ReadAllBytes(filePath);
						buttonTex = new Texture2D(2, 2);
						buttonTex.LoadImage(fileData);
				}
				else
				{
						Debug.Log("File  Not exists 1");
						buttonTex = new Texture2D(2, 2);
				}
				
				Sprite buttonSprite  = Sprite.Create(buttonTex, new Rect(0, 0, buttonTex.width, buttonTex.height), new Vector2(0.5f, 0.5f));

				
				float scW = 6.4f;
				float scT = 1f;

				(transform.Find ("BannerPic").GetComponent<SpriteRenderer> ()).sprite = buttonSprite;
				// Scales the sprite so its world size becomes 6.4 by 1 units. For example, a
				// 640x100 image at the default 100 pixels per unit has 6.4x1 bounds and gets scale
				// 1,1.
				if (buttonSprite == null) {
						(transform.Find ("BannerPic")).transform.localScale = new Vector3 (scW, scT, 1f);
				} else {
						(transform.Find ("BannerPic")).transform.localScale = new Vector3 (scW / buttonSprite.bounds.size.x, scT / buttonSprite.bounds.size.y, 1f);
				}
				// Only at this point does the click target switch to the newly shown picture.
				FileNumber2 = FileNumber;
				isMyAdLoaded = true;
		}	
		
		
}

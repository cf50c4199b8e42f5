/*
 * Shows a randomly chosen ad image with accept and reject controls, and opens the matching link
 * when the picture is tapped. Start picks FileNumber. saveAdPic maps that number to an image
 * address, and savePic downloads the image. SaveTextureToFile writes it as a PNG under
 * Application.persistentDataPath, and loadAdPic reads that file back, shows the children and fits
 * the sprite. goToPage uses the same FileNumber to pick its link, so the image table and the link
 * table must stay in step. Tapping the picture or the reject button destroys the object after 0.1
 * seconds.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class FirstAdController : MonoBehaviour {
	string FileNumber;
	bool quest1Started;
	// Use this for initialization
	void Start () {
		
		// Random.Range with int arguments excludes the upper bound, so FileNumber is "1" to "10",
		// one value for each of the ten branches in goToPage and saveAdPic.
		FileNumber = Random.Range(1,11).ToString();
		saveAdPic ();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)) {
			Vector2 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Hit testing uses 2D colliders at the tapped world point, so Pic and Butt-Reject need
			// Collider2D components to be found here.
			Collider2D t = Physics2D.OverlapPoint(pos);
			if (t){
				if (t.transform.name == "Pic"){
						
						goToPage();
						StartCoroutine(DestroyByDelay());
						
				} else if (t.transform.name == "Butt-Reject"){
					
						StartCoroutine(DestroyByDelay());
					
				} 
				
			}
			
		}
		
	}
	IEnumerator DestroyByDelay() {
		
		quest1Started = true;
		
		yield return new WaitForSeconds(0.1f);
		
		quest1Started = false;
		Destroy(this.gameObject);
		
	}
	void goToPage(){
		string result = string.Empty;
		
		if (FileNumber == "1"){
			result = "http://www.promo-links.example/links/643277";
		} else if (FileNumber == "2"){
			result = "http://www.promo-links.example/links/452689";
		} else if (FileNumber == "3"){
			result = "http://www.promo-links.example/links/987876";
		} else if (FileNumber == "4"){
			result = "http://www.promo-links.example/links/407868";
		} else if (FileNumber == "5"){
			result = "http://www.promo-links.example/links/366993";
		} else if (FileNumber == "6"){
			result = "http://www.promo-links.example/links/459192";
		} else if (FileNumber == "7"){
			result = "http://www.promo-links.example/links/108970";
		} else if (FileNumber == "8"){
			result = "http://www.promo-links.example/links/400491";
		} else if (FileNumber == "9"){
			result = "http://www.promo-links.example/links/406932";
		} else if (FileNumber == "10"){
			result = "http://www.promo-links.example/links/325089";
		}
		
		
		Debug.Log("Going To Page:" + result);
		
		Application.OpenURL(result);
		
		
	}
	void saveAdPic(){
		
		string adPicUrl = string.Empty;
		
		if (FileNumber == "1"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-1.jpeg";
		} else if (FileNumber == "2"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-2.jpeg";
		} else if (FileNumber == "3"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-3.jpeg";
		} else if (FileNumber == "4"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-4.jpeg";
		} else if (FileNumber == "5"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-5.jpeg";
		} else if (FileNumber == "6"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-6.jpeg";
		} else if (FileNumber == "7"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-7.jpeg";
		} else if (FileNumber == "8"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-8.jpeg";
		} else if (FileNumber == "9"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-9.jpeg";
		} else if (FileNumber == "10"){
			adPicUrl = "http://www.promo-links.example/images/games/Zen-10.jpeg";
		}
		
		
		StartCoroutine(savePic(adPicUrl));
	}
	IEnumerator savePic(string url) {
		
		WWW www = new WWW(url);
		float elapsedTime = 0.0f;
		// Wait for download to complete
		bool timedOut = false;


		// The loop yields once per frame until the request finishes, adding frame time to
		// elapsedTime; once 30 seconds pass, timedOut is set, and that flag only decides whether
		// the finished result gets used.
		while(!www.isDone) 
		{         
			elapsedTime += Time.deltaTime;
			if (elapsedTime >= 30.0f)
			{
				timedOut = true;
			}
			yield return null;
		}

		// Only a download that finished without timing out and without an error is saved and
		// shown; in any other case the ad's children stay as they were.
		if (!timedOut)
		{
			if (www.error != null)
			{

			}
			else
			{
				// assign texture

				Texture2D texture = www.texture;
				
				// The file is named after FileNumber, for example 7.png, and loadAdPic builds the
				// same name to read it back.
				SaveTextureToFile(texture,string.Format("{0}.png" , FileNumber));
				loadAdPic();
			}
		}
		
	}
	void SaveTextureToFile(Texture2D texture, string fileName){      
		byte[] bytes = texture.EncodeToPNG ();
		File.WriteAllBytes (string.Format ("{0}/{1}", Application.persistentDataPath, fileName), bytes);
	}
	void loadAdPic(){
		
		transform.Find("Pic").gameObject.SetActive(true);
		transform.Find("Butt-Accept").gameObject.SetActive(true);
		transform.Find("Butt-Reject").gameObject.SetActive(true);
		
		Debug.Log ("loading AD pic ...");
		string imagePath = string.Format ("{0}/{1}", Application.persistentDataPath, string.Format("{0}.png" , FileNumber));
		Texture2D texture = null;
		if (File.Exists(imagePath)){
			byte[] bytes = File.ReadAllBytes (imagePath);
			
			// LoadImage resizes this 2x2 placeholder to the decoded image's size; if the file is
			// missing, the blank 2x2 texture is used as it is.
			texture = new Texture2D(2, 2);
			texture.LoadImage(bytes);
		} else {
			Debug.Log("File  Not exists 1");
			texture = new Texture2D(2, 2);
		}
		
		Sprite sp = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		
		float maxWidth = 5.5f;
		float maxHeight = 9f;
		// standardRate is 1.5/2.25, about 0.667. A screen at least that wide for its height, such
		// as 768x1024 (0.75), gets a picture 8 units tall instead of 9; the whole ad also moves up
		// 0.5 units, and each button moves a further 0.5 units within it.
		float screenRate = (float)Screen.width / (float)Screen.height;
		
		float standardRate = (1.5f/2.25f);
		
		if (screenRate >= standardRate){
			maxHeight = 8f;
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 0.5f, transform.localPosition.z );

			transform.Find("Butt-Reject").transform.localPosition = new Vector3(transform.Find("Butt-Reject").transform.localPosition.x, transform.Find("Butt-Reject").transform.localPosition.y + 0.5f, transform.Find("Butt-Reject").transform.localPosition.z );
			transform.Find("Butt-Accept").transform.localPosition = new Vector3(transform.Find("Butt-Accept").transform.localPosition.x, transform.Find("Butt-Accept").transform.localPosition.y + 0.5f, transform.Find("Butt-Accept").transform.localPosition.z );
			
			
		}
		
		transform.Find("Pic").GetComponent<SpriteRenderer>().sprite = sp;
		
		if (sp == null){
			
			transform.Find("Pic").transform.localScale = new Vector3(maxWidth , maxHeight, 1f);
			
		} else {
			// Each scale axis divides the target size by the sprite's unscaled bounds, so the
			// picture is stretched to exactly maxWidth by maxHeight whatever the image's
			// proportions; for example, bounds of 2 x 3 with a 5.5 x 9 target give a scale of 2.75
			// x 3.
			transform.Find("Pic").transform.localScale = new Vector3(maxWidth / (sp.bounds.size.x) , maxHeight / (sp.bounds.size.y), 1f);
		}
		
	}
}

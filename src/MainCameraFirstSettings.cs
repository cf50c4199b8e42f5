/*
 * Turns vSync off and leaves the frame rate to the platform default. On screens narrower than
 * 2.5:3.75, it widens the camera's vertical field of view.
 */
using UnityEngine;

public class MainCameraFirstSettings : MonoBehaviour {

	// Use this for initialization
	void Start () {
		QualitySettings.vSyncCount=0;
		Application.targetFrameRate=-1;
		
		float cameraRatio=(2.5f/3.75f);
		float g1=(float)(Screen.width)/(float)(Screen.height);
		if(g1<cameraRatio){
			float levelHeigth=6.4f;
			float levelWidth=8.4f;
			levelHeigth=6.4f;
			levelWidth=8.4f;
			float ratioScreenForNow=levelHeigth/g1;
			float cameraSizeForNow=ratioScreenForNow*0.5f/levelWidth;
			// 57.29578 converts radians to degrees. For a 1080x2340 screen, g1 ≈ 0.462, the size
			// is about 0.825, and the field of view is about 79 degrees.
			float angelForNow= Mathf.Atan(cameraSizeForNow)* (57.29578f) * 2f;
			GetComponent<Camera>().fieldOfView = angelForNow;
		}else{
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Shakes the main camera to this object's audio. While the sound plays, one bin of a 64-band
 * spectrum is scaled and clamped to minS..maxS, and the part above minS sets the shake size. When
 * the sound is silent, the camera's rotation is reset to zero.
 */
using UnityEngine;

public class SpectrumAnalyser : MonoBehaviour
{
    public AudioSource sound1;
    GameObject mainCamera;

    int channel;
    public int dataStep;
    public float spectrumMultiplier, minS, maxS;
    public float rotateMultiplyer;

    // Use this for initialization
    void Start()
    {
        sound1 = GetComponent<AudioSource>();
        mainCamera = GameObject.Find("Main Camera").gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (sound1.isPlaying)
        {
            channel = 1;
            int spectrumLength = 64;
            float[] spectrum1 = sound1.GetSpectrumData(spectrumLength, 0, FFTWindow.BlackmanHarris);

            float time1 = sound1.time;
            float height1 = 1;
            float hStep = 0.1f;
            // dataStep must lie between 0 and 63, the spectrum length.
            height1 = spectrum1[dataStep] * spectrumMultiplier;

            height1 = Mathf.Clamp(height1, minS, maxS);


            float shakeAmount = Mathf.Max(height1 - minS, 0f);

            rotateCamerBy(shakeAmount);
        }
        else
        {
            rotateCamerBy(0f);
        }
    }

    private void rotateCamerBy(float sc1)
    {
        float randomDir1 = Random.Range(0, 2 * Mathf.PI);
        // A random angle splits the magnitude between the x and y tilt, and the result replaces
        // the camera's local rotation each frame rather than adding to it.
        float wsh = sc1 * rotateMultiplyer * Mathf.Sin(randomDir1);
        float rsh = sc1 * rotateMultiplyer * Mathf.Cos(randomDir1);
        mainCamera.transform.localRotation = Quaternion.Euler(new Vector3(wsh, rsh, 0));
    }
}

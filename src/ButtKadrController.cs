using UnityEngine;

public class ButtKadrController : MonoBehaviour
{
    private float tStep;
    public float totRot;
    // Use this for initialization
    void Start()
    {
        tStep = 0.2f;
        InvokeRepeating("rotateRandomly", tStep, tStep);
    }

    private void rotateRandomly()
    {
        // Every 0.2 s, starting after 0.2 s, z snaps to a random angle within ±totRot.
        transform.localRotation = Quaternion.Euler(new Vector3(0, 0, totRot * Random.Range(-1f, 1f)));
    }

    // Update is called once per frame
    void Update()
    {
    }
}

using UnityEngine;

public class GAV3controller : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        // a copy in a later scene finds the renamed survivor and removes itself.
        if (GameObject.Find("GAV3_Main"))
        {
            Destroy(gameObject);
        }
        else
        {
            gameObject.name = "GAV3_Main";
            DontDestroyOnLoad(gameObject);
        }
    }





    // Update is called once per frame
    void Update()
    {

    }

}

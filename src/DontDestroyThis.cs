/*
 * Keeps a single persistent object per name. The first instance renames itself to newName and
 * survives scene loads. A later copy that finds an active object with that name already present
 * destroys itself.
 */
using UnityEngine;
 
public class DontDestroyThis : MonoBehaviour 
{
    public string newName;
    void Start()
    {
        if(GameObject.Find(newName) == null)
        {
            gameObject.name = newName;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(this.gameObject);
        }
    }
    void Update ()
    {
 
    }
}

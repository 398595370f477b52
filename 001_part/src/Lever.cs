using UnityEngine;
public class Lever : MonoBehaviour
{
    public GameObject gameObject;
    private bool nasao;
    
    public GameObject kita;

    // Use this for initialization
    void Start () {

        nasao = false;
    }
	
	// Update is called once per frame
	void Update () {
	// Runs every frame after the player enters, destroying both objects from Update.
	if (nasao)
        {
            Destroy(gameObject);
            Destroy(kita);
        }
	}
     void OnTriggerEnter(Collider other)
    {
        if(other.tag=="Player")
        {
            nasao = true;
        }
    }
}

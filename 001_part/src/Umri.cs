/*
 * Destroys any object tagged Player that enters this trigger, then reloads the scene at build
 * index 0 from Update.
 */
using UnityEngine;

public class Umri : MonoBehaviour
{
    
    private bool pronasao;

    void Start()
    {

        pronasao = false;
    }
    void Update()
    {
        if (pronasao)
        {
            Application.LoadLevel(0);
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Destroy(other.gameObject);
            pronasao = true;

        }
    }
}

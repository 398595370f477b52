/*
 * While the player is inside this trigger and kljuc1 is inactive, pressing E enables the Animator,
 * plays this object's AudioSource and activates kljuc2. The trigger enter and exit handlers keep
 * nasao matched to the player's presence, and Update polls the key.
 */
using UnityEngine;

public class OpenWithKey : MonoBehaviour
{
    public bool nasao = false;
    public GameObject kljuc1;
    public GameObject kljuc2;
    public new Animation animation;

    public AudioSource zvuk;
    public Animator anim;

    // Use this for initialization
    void Start()
    {
        zvuk = GetComponent<AudioSource>();
        nasao = false;
        kljuc2.active = false;
        anim.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Both conditions are needed, and each further E press inside the trigger plays the sound
        // again.
        if (nasao && kljuc1.active == false)
        {
            if (Input.GetKeyDown("e"))
            {
                anim.enabled = true;
                zvuk.Play();
                kljuc2.active = true;
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            nasao = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            nasao = false;
        }
    }
}

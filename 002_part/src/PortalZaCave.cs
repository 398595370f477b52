/*
 * Shows the interact prompt when the player enters this trigger. On an E press it hides the
 * prompt, plays the sound and activates the portal object. brat blocks re-arming after use, so the
 * portal opens only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class PortalZaCave : MonoBehaviour
{
    public GameObject portal;
    public bool nasao = false;
    public AudioSource zvuk;
    public bool brat = false;
    public Text interact;


    // Use this for initialization
    void Start()
    {
        interact.enabled = false;
        zvuk = GetComponent<AudioSource>();
        brat = false;
        nasao = false;
        portal.active = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (nasao)
        {
            // With no exit handler, nasao stays set after the player leaves, so E still works from
            // anywhere until it is first used.
            if (Input.GetKeyDown("e"))
            {
                interact.enabled = false;
                zvuk.Play();
                brat = true;
                portal.active = true;
                nasao = false;
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (brat == false && other.tag == "Player")
        {
            interact.enabled = true;
            nasao = true;
        }
    }
}

using UnityEngine;

public class SpusanjeVrata : MonoBehaviour
{

    public Animator animator;
    public Animation ker;

    public bool nasao = false;

    public AudioSource zvuk;

    // Use this for initialization
    void Start()
    {
        // All three components are taken from this object, replacing inspector values, and each
        // must exist.
        zvuk = GetComponent<AudioSource>();
        animator = GetComponent<Animator>();
        ker = GetComponent<Animation>();
        // Both animation components stay off, so the door stays still until the player enters.
        animator.enabled = false;
        ker.enabled = false;
        nasao = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (nasao)
        {
            animator.enabled = true;
            ker.enabled = true;
            zvuk.Play();
            nasao = false;
        }

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            // One entry enables the door for good; Update clears nasao once it has started it.
            nasao = true;
        }
    }
}

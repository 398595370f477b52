/*
 * Shows a prompt while the player stands in this trigger. On E it plays the pickup sound,
 * activates the torch object, hides the prompt and destroys this pickup. brat records the pickup
 * so that later entries no longer set nasao.
 */
using UnityEngine;
using UnityEngine.UI;

public class PickupTorch : MonoBehaviour
{
    public Text text;
    public GameObject torch;
    public GameObject thist;
    public bool nasao = false;
    public AudioSource zvuk;
    public bool brat = false;

    // Use this for initialization
    void Start()
    {
        brat = false;
        torch.active = false;
        nasao = false;
        text.enabled = false;
        zvuk = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (nasao)
        {
            text.enabled = true;
            if (Input.GetKeyDown("e"))
            {
                brat = true;
                zvuk.Play();
                torch.active = true;
                text.enabled = false;
                nasao = false;
                Destroy(this.gameObject);
            }
        }
        // Hides the prompt on every frame the player is outside the trigger, which keeps it from
        // lingering after an exit.
        if (nasao == false)
            text.enabled = false;
    }

    void OnTriggerEnter(Collider other)
    {
        if (brat == false && other.tag == "Player")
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

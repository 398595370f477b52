using UnityEngine;
using UnityEngine.UI;

public class MyStory : MonoBehaviour
{

    public Text text;
    public bool nasao;
    public bool user;
    public GameObject gameObj;

    void Start()
    {

        // The text stays hidden until the player first leaves this trigger.
        user = false;
        text.enabled = false;
        nasao = false;
    }

    void Update()
    {
        if (nasao)
            text.enabled = true;
        if (user)
        {
            Destroy(gameObj);
        }
    }

    void OnTriggerExit(Collider other)
    {
        // Leaving sets both flags, so the next Update shows the text and destroys gameObj.
        if (other.tag == "Player")
        {
            user = true;
            nasao = true;
        }
    }
}

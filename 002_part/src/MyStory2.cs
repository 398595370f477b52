/*
 * Keeps a UI text hidden until a Player-tagged collider leaves this trigger, then shows it;
 * nothing clears nasao, so it stays shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyStory2 : MonoBehaviour
{

    public Text text;
    public bool nasao;
    public bool user;
    public GameObject gameObj;

    void Start()
    {

        user = false;
        text.enabled = false;
        nasao = false;
    }

    void Update()
    {
        if (nasao)
            text.enabled = true;
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            nasao = true;
        }
    }
}

/*
 * When a Skull-tagged collider enters this trigger, it destroys gameObj1, plays the sound once and
 * sets nasao. From then on, every Update keeps gameObj2 and gameObj3 active and gameObj4 inactive,
 * because nothing resets nasao.
 */
using UnityEngine;

public class PojavaGlave : MonoBehaviour
{
    public AudioSource zvuk;
    public GameObject gameObj1;
    public GameObject gameObj2;
    public GameObject gameObj3;
    public GameObject gameObj4;

    public bool played;
    public bool nasao = false;

    // Use this for initialization
    void Start()
    {
        gameObj4.active = true;
        zvuk = GetComponent<AudioSource>();
        played = false;
        gameObj3.active = false;
        gameObj2.active = false;
        nasao = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (nasao)
        {
            gameObj2.active = true;
            gameObj3.active = true;
            gameObj4.active = false;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Skull")
        {
            Destroy(gameObj1);
            nasao = true;
            // played stops a second Skull entry from restarting the clip.
            if (played == false)
            {
                zvuk.Play();
                played = true;
            }
        }
    }
}

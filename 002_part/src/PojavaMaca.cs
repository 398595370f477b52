/*
 * A Mac-tagged collider entering this trigger destroys gameObj1, plays the AudioSource a single
 * time and sets nasao, which turns on gameObj2 and gameObj3.
 */
using UnityEngine;

public class PojavaMaca : MonoBehaviour
{
    public AudioSource sound;
    public GameObject gameObj1;
    public GameObject gameObj2;
    public GameObject gameObj3;

    public bool played;
    public bool nasao = false;

    // Use this for initialization
    void Start()
    {
        played = false;
        sound = GetComponent<AudioSource>();
        gameObj3.active = false;
        gameObj2.active = false;
        nasao = false;
    }

    // Update is called once per frame
    void Update()
    {
        // This runs on every frame once nasao is set, because no code clears it, so both objects
        // are forced active from then on.
        if (nasao)
        {
            gameObj2.active = true;
            gameObj3.active = true;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Mac")
        {
            Destroy(gameObj1);
            nasao = true;
            if (played == false)
            {
                sound.Play();
                played = true;
            }
        }
    }
}

/*
 * A Book-tagged collider entering this trigger destroys gameObj1, plays the AudioSource once and
 * sets nasao. After that, Update keeps gameObj2 and gameObj3 active on every frame.
 */
using UnityEngine;

public class PojavaKnjige : MonoBehaviour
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
        sound = GetComponent<AudioSource>();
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
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Book")
        {
            Destroy(gameObj1);
            nasao = true;
            // played stops the clip from replaying when another Book-tagged collider enters later.
            if (played == false)
            {
                sound.Play();
                played = true;
            }
        }
    }
}

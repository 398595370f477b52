/*
 * When a Tanjir-tagged collider enters this trigger, it plays the sound once and sets nasao. After
 * that, every Update activates tanjir2 and calls Destroy on tanjir1.
 */
using UnityEngine;

public class StaviTanjir : MonoBehaviour
{
    public GameObject tanjir1;
    public GameObject tanjir2;
    public bool nasao = false;
    public AudioSource zvuk;
    public bool played;

    // Use this for initialization
    void Start()
    {
        zvuk = GetComponent<AudioSource>();
        tanjir2.active = false;
        nasao = false;
        played = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(nasao)
        {
            tanjir2.active = true;
            Destroy(tanjir1);
        }
    }
    
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Tanjir")
        {
            nasao = true;
            // played keeps later Tanjir entries from replaying the sound.
            if (played == false)
                zvuk.Play();
            played = true;
        }
    }
}

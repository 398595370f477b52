/*
 * Runs a timed sequence once, when the player first enters this trigger. OnTriggerEnter is a
 * coroutine, so it can wait between steps: sweetChildren plays for 36 seconds, then frekvencija
 * starts and curica shows for one second before uglyChildre plays.
 */
using UnityEngine;
using System.Collections;

public class RusianSleep : MonoBehaviour
{

    public AudioSource sweetChildren;
    public AudioSource frekvencija;
    public AudioSource uglyChildre;
    public GameObject curica;
    public bool brat;
    public bool nasao;

    // Use this for initialization
    void Start()
    {

        curica.active = false;

        brat = false;
        nasao = false;
    }

    // Update is called once per frame
    void Update()
    {

    }




    IEnumerator OnTriggerEnter(Collider other)
    {
        if (brat == false && other.tag == "Player")
        {
            // brat is set before the first wait, so entering again during the sequence cannot
            // start a second run.
            brat = true;
            sweetChildren.Play();

            yield return new WaitForSeconds(36);
            sweetChildren.Stop();

            frekvencija.Play();
            curica.active = true;

            yield return new WaitForSeconds(1);
            curica.active = false;
            uglyChildre.Play();


        }
    }
}

/*
 * Runs a lever: once the player is inside its trigger and presses E, it enables its Animator and
 * destroys the vrataUnisti object, and brat stops new trigger entries from arming it.
 */
using System;
using UnityEngine;

[Serializable]
public class LeverPrviUPecini : MonoBehaviour
{
	public Animation anima;

	public bool nasao;

	public GameObject vrataUnisti;

	public Animator anim;

	public AudioSource zvuk;

	public bool brat;

	public virtual void Start()
	{
		nasao = false;
		brat = false;
		anim = GetComponent<Animator>();
		anima = GetComponent<Animation>();
		zvuk = GetComponent<AudioSource>();
		// The Animator starts disabled so that the lever animation waits for the key press.
		anim.enabled = false;
	}

	public virtual void Update()
	{
		if (nasao && Input.GetKeyDown("e"))
		{
			anim.enabled = true;
			Destroy(vrataUnisti);
			brat = true;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (!brat && other.tag == "Player")
			nasao = true;
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
			nasao = false;
	}
}

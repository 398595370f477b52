/*
 * Runs a lever that works once. While the player stands in its trigger a prompt shows. Pressing E
 * then plays a sound, swaps the active door object from vrataUnist to vrataRodi and enables the
 * animator, and brat blocks any re-arming.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LeverAnim : MonoBehaviour
{
	public Text text;

	public AudioSource zvuk;

	public GameObject vrataUnist;

	public GameObject vrataRodi;

	public GameObject lever;

	public Animator animator;

	public Animation anim;

	public bool nasao;

	public bool brat;

	public virtual void Start()
	{
		zvuk = GetComponent<AudioSource>();
		vrataUnist.active = true;
		vrataRodi.active = false;
		brat = false;
		nasao = false;
		text.enabled = false;
		anim = GetComponent<Animation>();
		animator.enabled = false;
	}

	public virtual void Update()
	{
		if (nasao)
		{
			text.enabled = true;
			if (Input.GetKeyDown("e"))
			{
				zvuk.Play();
				vrataRodi.active = true;
				vrataUnist.active = false;
				// The animator is kept disabled from Start until this point, so its animation
				// starts only on the key press.
				animator.enabled = true;
				text.enabled = false;
				nasao = false;
				brat = true;
			}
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

/*
 * Lets the player pick up a key. Entering the trigger shows a prompt, and pressing E plays a sound
 * and hides both the key object and the prompt. It also sets brat, so that later trigger entries
 * no longer arm the pickup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class KeyPickUpLie : MonoBehaviour
{
	public Text text;

	public AudioSource nelle;

	public bool nasao;

	public bool brat;

	public GameObject key;

	public virtual void Start()
	{
		nelle = GetComponent<AudioSource>();
		brat = false;
		nasao = false;
		text.enabled = false;
	}

	public virtual void Update()
	{
		if (nasao)
		{
			text.enabled = true;
			if (Input.GetKeyDown("e"))
			{
				nelle.Play();
				brat = true;
				key.active = false;
				text.enabled = false;
				nasao = false;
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

/*
 * Shows a prompt while the player is inside its trigger and loads the scene at build index 9 when
 * E is pressed there. Leaving the trigger hides the prompt and disarms the load.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LoadingZadnja : MonoBehaviour
{
	public Text text;

	public bool nasao;

	public virtual void Start()
	{
		nasao = false;
		text.enabled = false;
	}

	public virtual void Update()
	{
		if (nasao && Input.GetKeyDown("e"))
			Application.LoadLevel(9);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			text.enabled = true;
			nasao = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			nasao = false;
			text.enabled = false;
		}
	}
}

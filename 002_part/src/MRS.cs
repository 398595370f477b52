/*
 * Hides the assigned text whenever the left mouse button is pressed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MRS : MonoBehaviour
{
	public Text text;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
			text.enabled = false;
	}
}

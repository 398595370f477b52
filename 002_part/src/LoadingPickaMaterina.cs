/*
 * Loads the scene named sceneOne as soon as it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingPickaMaterina : MonoBehaviour
{
	public virtual void Start()
	{
		Application.LoadLevel("sceneOne");
	}

	public virtual void Update()
	{
	}
}

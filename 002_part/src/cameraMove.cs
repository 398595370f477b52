/*
 * Moves a free-fly camera. Mouse motion adds up into yaw X and pitch Y, which are applied as a
 * turn about up and then about left. The Vertical and Horizontal axes move the camera along its
 * forward and right directions at mSpeed per second.
 */
using System;
using UnityEngine;

[Serializable]
public class cameraMove : MonoBehaviour
{
	public float rSpeed = 3f;

	public float mSpeed = 20f;

	public float X;

	public float Y;

	public virtual void Update()
	{
		X += Input.GetAxis("Mouse X") * rSpeed;
		Y += Input.GetAxis("Mouse Y") * rSpeed;
		transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
		transform.localRotation = transform.localRotation * Quaternion.AngleAxis(Y, Vector3.left);
		transform.position = transform.position + transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.position = transform.position + transform.right * mSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
	}
}

/*
 * Treats each child transform as a weapon slot and keeps only the selected one active. Each frame,
 * Update adds or removes a Fists child depending on how many children exist. It then moves the
 * selected index with the scroll wheel or the 1 to 3 keys, clamps it to the children present and
 * passes it to SelectWeapon, which activates that child and deactivates the rest. OnGUI draws the
 * child names in a row and shows the current one brighter.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Inventory/Other/Weapon Switch")]
public class WeaponSwitch : MonoBehaviour
{
	private int currentWeapon;

	public int maxWeapons = 2;

	public Transform Fists;

	public bool fistsOnObject = true;

	public GUISkin theSkin;

	public bool switchBetweenAnimations;

	public Animator theAnimator;

	public virtual void Awake()
	{
		if (theSkin == null)
			theSkin = (GUISkin)Resources.Load("OtherSkin", typeof(GUISkin));
	}

	public virtual void Update()
	{
		// With at most maxWeapons children, for example two when maxWeapons is 2, a copy of Fists
		// is added as a child named Fists.
		if (transform.childCount - 1 < maxWeapons && !fistsOnObject)
		{
			Transform fists = (Transform)Instantiate(Fists, transform.position, transform.rotation);
			fists.parent = transform;
			fists.gameObject.name = "Fists";
			fistsOnObject = true;
		}
		// Once children exceed maxWeapons + 1, for example four with maxWeapons 2, the Fists child
		// is removed to make room, if it is still there.
		if (transform.childCount - 1 > maxWeapons && fistsOnObject)
		{
			Destroy(transform.FindChild("Fists").gameObject);
			fistsOnObject = false;
		}
		// Scrolling wraps around: going up past maxWeapons returns to 0, and going down below 0
		// jumps to maxWeapons.
		if (Input.GetAxis("Mouse ScrollWheel") > 0f)
		{
			if (currentWeapon + 1 <= maxWeapons)
				currentWeapon++;
			else
				currentWeapon = 0;
		}
		else if (Input.GetAxis("Mouse ScrollWheel") < 0f)
		{
			if (currentWeapon - 1 >= 0)
				currentWeapon--;
			else
				currentWeapon = maxWeapons;
		}
		if (currentWeapon > maxWeapons)
			currentWeapon = 0;
		if (currentWeapon <= -1)
			currentWeapon = maxWeapons;
		if (Input.GetKeyDown(KeyCode.Alpha1))
			currentWeapon = 0;
		if (Input.GetKeyDown(KeyCode.Alpha2) && maxWeapons >= 1)
			currentWeapon = 1;
		if (Input.GetKeyDown(KeyCode.Alpha3) && maxWeapons >= 2)
			currentWeapon = 2;
		// Keeps the index within the existing children; for example, index 2 with only two
		// children drops to 1.
		while (currentWeapon > transform.childCount - 1)
			currentWeapon--;
		SelectWeapon(currentWeapon);
	}

	public virtual void SelectWeapon(int index)
	{
		for (int i = 0; i < transform.childCount; i++)
			if (i == index)
			{
				// The animator is driven only when switchBetweenAnimations is true.
				if (switchBetweenAnimations)
					if (transform.GetChild(i).name == "Fists")
						theAnimator.SetBool("WeaponIsOn", false);
					else
						theAnimator.SetBool("WeaponIsOn", true);
				transform.GetChild(i).gameObject.SetActive(true);
			}
			else
				transform.GetChild(i).gameObject.SetActive(false);
	}

	public virtual void OnGUI()
	{
		if (theSkin != null)
			GUI.skin = theSkin;
		GUILayout.BeginArea(new Rect(10f, 10f, 400f, 50f));
		GUILayout.BeginHorizontal();
		GUI.color = new Color(1f, 1f, 1f, 0.7f);
		GUILayout.Box("Weapons:");
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform weapon = transform.GetChild(i);
			// Higher alpha marks the selected slot.
			if (currentWeapon == i)
				GUI.color = new Color(1f, 1f, 1f, 0.7f);
			else
				GUI.color = new Color(1f, 1f, 1f, 0.4f);
			GUILayout.Box(weapon.name);
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
}

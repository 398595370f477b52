using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Inventory/Other/Weapon Switch")]
public class WeaponSwitch : MonoBehaviour
{
	private int currentWeapon;

	public int maxWeapons;

	public Transform Fists;

	public bool fistsOnObject;

	public GUISkin theSkin;

	public bool switchBetweenAnimations;

	public Animator theAnimator;

	public WeaponSwitch()
	{
		this.maxWeapons = 2;
		this.fistsOnObject = true;
	}

	public virtual void Awake()
	{
		if (theSkin == null)
			theSkin = ((GUISkin)Resources.Load("OtherSkin", typeof(GUISkin)));
	}

	public virtual void Update()
	{
		// Fists are spawned only while the children number no more than maxWeapons and none are
		// present. With maxWeapons 2 and two children, 1 < 2 adds Fists for three children.
		if (base.transform.childCount - 1 < maxWeapons && !fistsOnObject)
		{
			Transform transform = (Transform)UnityEngine.Object.Instantiate(Fists, base.transform.position, base.transform.rotation);
			transform.parent = base.transform;
			// This name must match the "Fists" lookup below and the name check in SelectWeapon.
			transform.gameObject.name = "Fists";
			fistsOnObject = true;
		}
		// Once children exceed maxWeapons + 1, for example four with maxWeapons 2, the Fists child
		// is removed to make room, if it is still there.
		if (base.transform.childCount - 1 > maxWeapons && fistsOnObject)
		{
			UnityEngine.Object.Destroy(base.transform.FindChild("Fists").gameObject);
			fistsOnObject = false;
		}
		if (Input.GetAxis("Mouse ScrollWheel") > 0f)
		{
			// The valid index range is 0 to maxWeapons inclusive, and scrolling wraps at both
			// ends.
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
		// This keeps the index on an existing child. With no children it drops to -1, and nothing
		// is activated.
		while (currentWeapon > base.transform.childCount - 1)
			currentWeapon--;
		SelectWeapon(currentWeapon);
	}

	public virtual void SelectWeapon(int index)
	{
		bool flag = true;
		for (int i = 0; i < base.transform.childCount; i++)
			if (i == index)
			{
				// The animator is driven only when switchBetweenAnimations is true, because flag
				// never changes.
				if (switchBetweenAnimations == flag)
					if (base.transform.GetChild(i).name == "Fists")
						theAnimator.SetBool("WeaponIsOn", false);
					else
						theAnimator.SetBool("WeaponIsOn", true);
				base.transform.GetChild(i).gameObject.SetActive(true);
			}
			else
				base.transform.GetChild(i).gameObject.SetActive(false);
	}

	public virtual void OnGUI()
	{
		if (theSkin != null)
			GUI.skin = theSkin;
		GUILayout.BeginArea(new Rect(10f, 10f, 400f, 50f));
		GUILayout.BeginHorizontal(new GUILayoutOption[0]);
		GUI.color = new Color(1f, 1f, 1f, 0.7f);
		GUILayout.Box("Weapons:", new GUILayoutOption[0]);
		for (int i = 0; i < base.transform.childCount; i++)
		{
			Transform transform = base.transform.GetChild(i);
			// The selected weapon is drawn at alpha 0.7 and the others at 0.4.
			if (currentWeapon == i)
				GUI.color = new Color(1f, 1f, 1f, 0.7f);
			else
				GUI.color = new Color(1f, 1f, 1f, 0.4f);
			GUILayout.Box(((string)(string.Empty + transform.name)), new GUILayoutOption[0]);
		}
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
}

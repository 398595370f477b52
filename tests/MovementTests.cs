/*
 * Checks the camera, a chaser and the weapon holder. Each test sets axes, keys and Time.deltaTime,
 * runs frames and compares the resulting transforms. Near compares to three decimals to absorb
 * float error. Holder builds a WeaponSwitch whose child order is the slot order, and Chosen
 * reports which children are active.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MovementTests : Scene
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    [Fact]
    public void CameraTurnsWithTheMouseAndMovesPerSecond()
    {
        cameraMove camera = Add(typeof(cameraMove));
        // With half-second frames, Mouse X 30 turns the forward to +x, and Vertical 1 moves the
        // camera 10 units along the new forward. The next frame's Mouse Y pitches the forward to
        // +y, and Horizontal -1 moves it 10 units along z.
        Time.deltaTime = 0.5f;
        Input.SetAxis("Mouse X", 30f);
        Input.SetAxis("Vertical", 1f);
        Frame();
        Near(new Vector3(1f, 0f, 0f), camera.transform.forward);
        Near(new Vector3(10f, 0f, 0f), camera.transform.position);
        Input.SetAxis("Mouse Y", 30f);
        Input.SetAxis("Horizontal", -1f);
        Frame();
        Near(new Vector3(0f, 1f, 0f), camera.transform.forward);
        Near(new Vector3(10f, 0f, 10f), camera.transform.position);
    }

    [Fact]
    public void NelleTrciRunsToItsTargetAndNoFurther()
    {
        NelleTrci nelle = Add(typeof(NelleTrci));
        nelle.target = Obj("target").transform;
        nelle.target.position = new Vector3(10f, 0f, 0f);
        // With one-second frames the chaser reaches 5.5 of the 10 units in the first frame. The
        // second frame would overshoot but must stop exactly on the target.
        Time.deltaTime = 1f;
        Frame();
        Near(new Vector3(5.5f, 0f, 0f), nelle.transform.position);
        Frame();
        Near(new Vector3(10f, 0f, 0f), nelle.transform.position);
    }

    static WeaponSwitch Holder(int maxWeapons, params string[] weapons)
    {
        WeaponSwitch weaponSwitch = Add(typeof(WeaponSwitch));
        weaponSwitch.maxWeapons = maxWeapons;
        weaponSwitch.switchBetweenAnimations = true;
        weaponSwitch.theAnimator = weaponSwitch.gameObject.AddComponent<Animator>();
        // Fists points at a separate object named "prefab", not at the "Fists" child; the children
        // are parented in argument order, which becomes slot order.
        weaponSwitch.Fists = Obj("prefab").transform;
        foreach (string weapon in weapons)
            Obj(weapon).transform.parent = weaponSwitch.transform;
        return weaponSwitch;
    }

    /// <summary>
    /// Joins the names of the active children with commas, giving an empty string when none is
    /// active.
    /// </summary>
    static string Chosen(WeaponSwitch weaponSwitch) =>
        string.Join(",", Enumerable.Range(0, weaponSwitch.transform.childCount)
            .Select(weaponSwitch.transform.GetChild).Where(c => c.gameObject.active).Select(c => c.name));

    static void Scroll(float amount)
    {
        Input.SetAxis("Mouse ScrollWheel", amount);
        Frame();
    }

    [Fact]
    public void WeaponSwitchChoosesOneWeaponByWheelAndKeys()
    {
        WeaponSwitch weapons = Holder(2, "Fists", "Pistol", "Rifle");
        Frame();
        Assert.Equal("Fists", Chosen(weapons));
        Assert.False(weapons.theAnimator.GetBool("WeaponIsOn"));
        // Scrolling up steps to the next slot and wraps from Rifle back to Fists; scrolling down
        // from Fists wraps to Rifle. WeaponIsOn is false only on Fists.
        Scroll(1f);
        Assert.Equal("Pistol", Chosen(weapons));
        Assert.True(weapons.theAnimator.GetBool("WeaponIsOn"));
        Scroll(1f);
        Scroll(1f);
        Assert.Equal("Fists", Chosen(weapons));
        Scroll(-1f);
        Assert.Equal("Rifle", Chosen(weapons));
        Press("2");
        Assert.Equal("Pistol", Chosen(weapons));
        Press("1");
        Assert.Equal("Fists", Chosen(weapons));

        // GUI.drawn holds the last frame's pass: a header, then each weapon. The header and the
        // chosen Fists draw at alpha 0.7, and the others at 0.4.
        Assert.Equal(new[] { "Weapons:", "Fists", "Pistol", "Rifle" }, GUI.drawn.Select(d => d.text));
        Assert.Equal(new[] { 0.7f, 0.7f, 0.4f, 0.4f }, GUI.drawn.Select(d => d.color.a));
    }

    [Fact]
    public void WeaponSwitchDropsFistsPastTheLimitAndAddsThemBelowIt()
    {
        WeaponSwitch weapons = Holder(2, "Fists", "Pistol", "Rifle", "Knife");
        // With a limit of two and four children, the Fists child is expected to be dropped,
        // leaving three.
        Frame(2);
        Assert.Null(weapons.transform.FindChild("Fists"));
        Assert.Equal(3, weapons.transform.childCount);
        Obj("Axe").transform.parent = weapons.transform;
        Frame();
        Object.Destroy(weapons.transform.FindChild("Axe").gameObject);

        // Once Axe and Knife are destroyed, only Pistol and Rifle remain, and Fists is expected to
        // be added back after them as the third child.
        Object.Destroy(weapons.transform.FindChild("Knife").gameObject);
        Frame(2);
        Assert.Equal(new[] { "Pistol", "Rifle", "Fists" },
            Enumerable.Range(0, 3).Select(i => weapons.transform.GetChild(i).name));
    }

    [Fact]
    public void WeaponSwitchKeyThreeNeedsAThirdSlot()
    {
        WeaponSwitch weapons = Holder(1, "Pistol", "Rifle");
        Frame();
        // With maxWeapons 1 there is no third slot, so key 3 is ignored and Pistol stays chosen.
        Press("3");
        Assert.Equal("Pistol", Chosen(weapons));
    }
}

/*
 * Tests for the game's interaction scripts. Each test puts one script on a scene object, sets its
 * fields to new objects, and runs a first frame. It then has the player or a tagged object enter
 * and leave the trigger, presses E, and checks which objects are shown, hidden or gone and which
 * sounds play. Several tests repeat the action afterwards to check that the effect happens only
 * once. Theories run the same checks over groups of scripts that share field names.
 */
using System;
using UnityEngine;
using Xunit;

public class InteractionTests : Scene
{
    [Fact]
    public void KeyPickUpLieTakesTheKeyWithEInRange()
    {
        KeyPickUpLie pickup = Add(typeof(KeyPickUpLie));
        pickup.text = Text();
        pickup.key = Obj("key");
        Frame();
        Enter(pickup, Player());
        Frame();
        // The prompt is expected on while the player stands inside, and off again once the key is
        // taken.
        Assert.True(pickup.text.enabled);
        Press("e");
        Frame();
        Assert.True(pickup.nelle.isPlaying);
        // active is the GameObject flag, so the taken key is expected hidden, not destroyed as in
        // the checks that use Gone.
        Assert.False(pickup.key.active);
        Assert.False(pickup.text.enabled);
    }

    [Fact]
    public void PickupTorchShowsTheHeldTorchOnce()
    {
        PickupTorch pickup = Add(typeof(PickupTorch));
        pickup.text = Text();
        pickup.torch = Obj("torch");
        Frame();
        Assert.False(pickup.torch.active);
        Enter(pickup, Player());
        Press("e");
        Assert.True(pickup.torch.active);
        Assert.True(pickup.zvuk.isPlaying);
        // The pickup is expected gone after one use. The lines below still hold its fields and
        // check that a second E press leaves the torch hidden.
        Gone(pickup);

        // The torch is hidden by hand so that a second pick-up would show as active again.
        pickup.torch.active = false;
        Enter(pickup, Player());
        Press("e");
        Assert.False(pickup.torch.active);
    }

    [Fact]
    public void OpenWithKeyOpensOnceTheFirstKeyIsGoneAndThePlayerIsInRange()
    {
        OpenWithKey door = Add(typeof(OpenWithKey));
        door.kljuc1 = Obj("kljuc1");
        door.kljuc2 = Obj("kljuc2");
        door.anim = Make<Animator>();
        Frame();
        Assert.False(door.kljuc2.active || door.anim.enabled);

        // E in range while the first key is still active must not open the door.
        Enter(door, Player());
        Press("e");
        Assert.False(door.kljuc2.active || door.anim.enabled || door.zvuk.isPlaying);

        // With the first key gone but the player outside, E still does nothing, so both conditions
        // are needed.
        door.kljuc1.active = false;
        Exit(door, Player());
        Press("e");
        Assert.False(door.kljuc2.active || door.anim.enabled || door.zvuk.isPlaying);

        // Only now are both conditions met, so the second key, the animator and the sound all
        // switch on together.
        Enter(door, Player());
        Press("e");
        Assert.True(door.kljuc2.active && door.anim.enabled && door.zvuk.isPlaying);
    }

    [Fact]
    public void EOutsideTheTriggerDoesNothing()
    {
        KeyPickUpLie key = Add(typeof(KeyPickUpLie));
        key.text = Text();
        key.key = Obj("key");
        PortalZaCave portal = Add(typeof(PortalZaCave));
        portal.interact = Text();
        portal.portal = Obj("portal");
        Frame();
        // E is pressed before the player enters and again after the player leaves. The portal
        // script gets the same presses without any Enter, and neither script may react.
        Press("e");
        Enter(key, Player());
        Exit(key, Player());
        Press("e");
        Assert.True(key.key.active);
        Assert.False(portal.portal.active || portal.zvuk.isPlaying);
    }

    [Fact]
    public void LeverAnimSwapsTheDoorsOnce()
    {
        LeverAnim lever = Add(typeof(LeverAnim));
        lever.text = Text();
        lever.vrataUnist = Obj("vrataUnist");
        lever.vrataRodi = Obj("vrataRodi");
        lever.animator = Make<Animator>();
        Frame();
        Assert.True(lever.vrataUnist.active);
        Assert.False(lever.vrataRodi.active || lever.animator.enabled);

        Enter(lever, Player());
        Frame();
        Assert.True(lever.text.enabled);
        Press("e");
        Assert.True(lever.vrataRodi.active && lever.animator.enabled && lever.zvuk.isPlaying);
        Assert.False(lever.vrataUnist.active || lever.text.enabled);

        // The sound is stopped by hand, so a second activation would show as isPlaying true again.
        lever.zvuk.Stop();
        Enter(lever, Player());
        Press("e");
        Assert.False(lever.text.enabled || lever.zvuk.isPlaying);
    }

    [Fact]
    public void LeverPrviUPeciniStartsTheAnimatorAndDestroysTheDoor()
    {
        LeverPrviUPecini lever = Add(typeof(LeverPrviUPecini));
        // The Animator sits on the lever's own object and is not set on a field, so the script is
        // expected to find it there.
        Animator animator = lever.gameObject.AddComponent<Animator>();
        lever.vrataUnisti = Obj("door");
        Frame();
        Assert.False(animator.enabled);
        Enter(lever, Player());
        Exit(lever, Player());
        Press("e");
        Assert.False(animator.enabled);
        Enter(lever, Player());
        Press("e");
        Assert.True(animator.enabled);
        Gone(lever.vrataUnisti);
    }

    [Theory]
    [InlineData(typeof(VujaLever))]
    [InlineData(typeof(VujaLever2))]
    public void VujaLeverPlaysAnimatesAndDestroysVuja(Type script)
    {
        // dynamic lets one body set the same-named fields on either lever type.
        dynamic lever = Add(script);
        lever.anim = Make<Animator>();
        lever.anima = Make<Animation>();
        lever.vuja = Obj("vuja");
        Frame();
        Assert.False(lever.anim.enabled || lever.anima.enabled);
        Enter(lever, Player());
        Press("e");
        Assert.True(lever.zvuk.isPlaying && lever.anim.enabled && lever.anima.enabled);
        Gone(lever.vuja);
    }

    [Fact]
    public void PortalZaCaveShowsThePortalOnceWithEInRange()
    {
        PortalZaCave portal = Add(typeof(PortalZaCave));
        portal.interact = Text();
        portal.portal = Obj("portal");
        Frame();
        Enter(portal, Player());
        Assert.True(portal.interact.enabled);
        Press("e");
        Assert.True(portal.portal.active && portal.zvuk.isPlaying);
        Assert.False(portal.interact.enabled);

        portal.portal.active = false;
        Enter(portal, Player());
        Press("e");
        Assert.False(portal.portal.active || portal.interact.enabled);
    }

    [Fact]
    public void SpusanjeVrataStartsTheDoorWhenThePlayerEnters()
    {
        SpusanjeVrata door = Add(typeof(SpusanjeVrata));
        // Only added to the object, yet door.animator and door.ker are read below, so the script
        // is expected to fill them from its own object.
        door.gameObject.AddComponent<Animator>();
        door.gameObject.AddComponent<Animation>();
        Frame();
        Assert.False(door.animator.enabled || door.ker.enabled);
        Enter(door, Player());
        Frame();
        Assert.True(door.animator.enabled && door.ker.enabled && door.zvuk.isPlaying);
        PlaysOn(door.zvuk);
    }

    public static TheoryData<Type> Cubes = new TheoryData<Type>
    {
        typeof(Cube1), typeof(Cube2), typeof(Cube3), typeof(Cube4), typeof(Cube5), typeof(Cube6),
        typeof(Cube7), typeof(Cube8), typeof(Cube9), typeof(Cube10), typeof(Cube11), typeof(Cube12),
    };

    [Theory]
    [MemberData(nameof(Cubes))]
    public void OnlyTheMatchingCubeIsPlaced(Type script)
    {
        dynamic socket = Add(script);
        socket.thisObj = Obj("placed");
        socket.destroyed = Obj("loose");
        Frame();
        Assert.False(socket.thisObj.active);
        // The wrong tag is Cube2 for Cube1 and Cube1 for every other script. For example, Cube5
        // first gets Cube1 and must ignore it, then gets Cube5, its own type name.
        Enter(socket, Tagged(script == typeof(Cube1) ? "Cube2" : "Cube1"));
        Frame();
        Assert.False(socket.thisObj.active || socket.zvuk.isPlaying);
        Enter(socket, Tagged(script.Name));
        Frame();
        Assert.True(socket.thisObj.active && socket.zvuk.isPlaying);
        Assert.False(socket.destroyed.active);
        PlaysOn(socket.zvuk);
    }

    [Theory]
    [InlineData(typeof(PojavaGlave), "Skull")]
    [InlineData(typeof(PojavaKnjige), "Book")]
    [InlineData(typeof(PojavaMaca), "Mac")]
    public void PlacingTheTaggedObjectShowsTheScene(Type script, string tag)
    {
        dynamic puzzle = Add(script);
        puzzle.gameObj1 = Obj("loose");
        puzzle.gameObj2 = Obj("shown");
        puzzle.gameObj3 = Obj("shown too");
        // Only PojavaGlave has a fourth object, which is expected hidden at the end.
        if (script == typeof(PojavaGlave))
            puzzle.gameObj4 = Obj("hidden");
        Frame();
        Assert.False(puzzle.gameObj2.active || puzzle.gameObj3.active);
        // The player entering must not count; only the tagged object placed in the trigger does.
        Enter(puzzle, Player());
        Frame();
        Assert.False(puzzle.gameObj2.active);
        Enter(puzzle, Tagged(tag));
        Frame();
        Assert.True(puzzle.gameObj2.active && puzzle.gameObj3.active && Sound(puzzle).isPlaying);
        Gone(puzzle.gameObj1);
        if (script == typeof(PojavaGlave))
            Assert.False(puzzle.gameObj4.active);
    }

    [Fact]
    public void StaviTanjirPlacesThePlateWithOneSound()
    {
        StaviTanjir plate = Add(typeof(StaviTanjir));
        plate.tanjir1 = Obj("loose");
        plate.tanjir2 = Obj("placed");
        Frame();
        Assert.False(plate.tanjir2.active);
        Enter(plate, Tagged("Tanjir"));
        Frame();
        Assert.True(plate.tanjir2.active && plate.zvuk.isPlaying);
        Gone(plate.tanjir1);

        // Stopped by hand, so a second placement would show as the sound playing again.
        plate.zvuk.Stop();
        Enter(plate, Tagged("Tanjir"));
        Assert.False(plate.zvuk.isPlaying);
    }

    [Fact]
    public void ŠahMatTakesTheQueen()
    {
        ŠahMat board = Add(typeof(ŠahMat));
        board.vrata = Obj("vrata");
        board.kraljica = Obj("kraljica");
        board.picka = Obj("picka");
        Frame();
        Assert.False(board.picka.active);
        // The queen is recognised by its Queen tag. It is expected hidden, while the door is
        // expected gone.
        Enter(board, Tagged("Queen"));
        Frame();
        Gone(board.vrata);
        Assert.False(board.kraljica.active);
        Assert.True(board.picka.active && board.item.isPlaying);
        PlaysOn(board.item);
    }

    [Fact]
    public void UpaliPortalShowsThePortalOnceAllThreeAreActive()
    {
        UpaliPortal portal = Add(typeof(UpaliPortal));
        portal.thisObj = Obj("portal");
        portal.skull = Obj("skull");
        portal.sok = Obj("sok");
        portal.tanjir = Obj("tanjir");
        // The third object starts inactive, so the portal must stay hidden. Turning it on and
        // running one frame then shows the portal, so the script is expected to check on every
        // frame.
        portal.tanjir.active = false;
        Frame();
        Assert.False(portal.thisObj.active);
        portal.tanjir.active = true;
        Frame();
        Assert.True(portal.thisObj.active);
    }
}

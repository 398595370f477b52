/*
 * Checks the trigger-driven scare scripts. They show, hide or destroy objects and start or stop
 * sounds, each for a Player-tagged collider and, where tested, not for a Zombie-tagged one. Timed
 * sequences fix Time.deltaTime so that a count of frames maps to seconds.
 */
using UnityEngine;
using Xunit;

public class ScareTests : Scene
{
    [Fact]
    public void GramofonPlaysWhileThePlayerIsInside()
    {
        // zvuk is never assigned in this test, yet it must start playing on entry with no frame
        // between. A Zombie leaving must not stop it; only the player leaving does.
        Gramofon gramofon = Add(typeof(Gramofon));
        Frame();
        Enter(gramofon, Player());
        Assert.True(gramofon.zvuk.isPlaying);
        Exit(gramofon, Tagged("Zombie"));
        Assert.True(gramofon.zvuk.isPlaying);
        Exit(gramofon, Player());
        Assert.False(gramofon.zvuk.isPlaying);
    }

    [Fact]
    public void EnteringDestroysTheirObjects()
    {
        Lever lever = Add(typeof(Lever));
        lever.gameObject = Obj("first");
        lever.kita = Obj("kita");
        DestroyFlame flame = Add(typeof(DestroyFlame));
        flame.flame = Obj("flame");
        flame.flame1 = Obj("flame1");
        UnistiGhoula ghoul = Add(typeof(UnistiGhoula));
        ghoul.gameObj = Obj("ghoul");
        Frame();
        // Zombie entries must leave every object in place; after the player enters all three, all
        // five objects are gone by the next frame.
        foreach (Component script in new Component[] { lever, flame, ghoul })
            Enter(script, Tagged("Zombie"));
        Frame();
        Present(lever.gameObject);
        Present(flame.flame);
        Present(ghoul.gameObj);
        foreach (Component script in new Component[] { lever, flame, ghoul })
            Enter(script, Player());
        Frame();
        Gone(lever.gameObject);
        Gone(lever.kita);
        Gone(flame.flame);
        Gone(flame.flame1);
        Gone(ghoul.gameObj);
    }

    [Fact]
    public void EnteringShowsOrHidesTheirObjects()
    {
        UnistiPrvog zombieGate = Add(typeof(UnistiPrvog));
        zombieGate.prvi = Obj("prvi");
        VrataSeZatvore door = Add(typeof(VrataSeZatvore));
        door.vrata = Obj("vrata");
        protrc ghoul = Add(typeof(protrc));
        ghoul.ghoul = Obj("ghoul");
        Frame();
        // Door and ghoul start hidden. The player shows prvi, then a Zombie entering hides it
        // again while the player shows door and ghoul.
        Assert.False(door.vrata.active || ghoul.ghoul.active);
        Enter(zombieGate, Player());
        Frame();
        Assert.True(zombieGate.prvi.active);
        Enter(zombieGate, Tagged("Zombie"));
        Enter(door, Player());
        Enter(ghoul, Player());
        Frame();
        Assert.False(zombieGate.prvi.active);
        Assert.True(door.vrata.active && ghoul.ghoul.active);
    }

    [Fact]
    public void JumpScareShowsOnEnteringAndGoesOnLeaving()
    {
        jumpScare scare = Add(typeof(jumpScare));
        scare.image = Image();
        scare.gameObj = Obj("monster");
        Frame();
        Enter(scare, Player());
        Frame();
        Assert.True(scare.image.enabled);
        // Leaving both hides the image and destroys the monster object.
        Exit(scare, Player());
        Frame();
        Assert.False(scare.image.enabled);
        Gone(scare.gameObj);
    }

    [Fact]
    public void VujaSmetaFlickersKitaOnceOverSixTenthsOfASecond()
    {
        VujaSmeta scare = Add(typeof(VujaSmeta));
        scare.zvuk = Sound(scare);
        scare.kita = Obj("kita");
        scare.ghoul = Obj("ghoul");
        // At 0.1 s a frame, entering at once plays the sound and shows kita and ghoul. The six
        // frames after (0.6 s) record kita as on, off, off, on, on, off, and the ghoul ends
        // hidden.
        Time.deltaTime = 0.1f;
        Frame();
        Enter(scare, Player());
        Assert.True(scare.zvuk.isPlaying && scare.kita.active && scare.ghoul.active);
        bool[] kita = new bool[6];
        for (int i = 0; i < kita.Length; i++)
        {
            Frame();
            kita[i] = scare.kita.active;
        }
        Assert.Equal(new[] { true, false, false, true, true, false }, kita);
        Assert.False(scare.ghoul.active);

        // Stopping the sound by hand and entering again must start nothing, because the scare
        // plays only once.
        scare.zvuk.Stop();
        Enter(scare, Player());
        Assert.False(scare.zvuk.isPlaying || scare.kita.active);
    }

    [Fact]
    public void TriggerShowsTheScareForThreeSeconds()
    {
        trigger trigger = Add(typeof(trigger));
        trigger.scare = Obj("scare");
        Renderer renderer = trigger.scare.AddComponent<Renderer>();
        // At 0.5 s a frame, even a Zombie-tagged collider shows the renderer at once. Five frames
        // (2.5 s) keep the object, and the sixth (3.0 s) destroys it.
        Time.deltaTime = 0.5f;
        Frame();
        Assert.False(renderer.enabled);
        Enter(trigger, Tagged("Zombie"));
        Assert.True(renderer.enabled);
        Frame(5);
        Present(trigger.scare);
        Frame();
        Gone(trigger.scare);
    }

    [Fact]
    public void RusianSleepPlaysItsSequenceOnce()
    {
        RusianSleep sleep = Add(typeof(RusianSleep));
        sleep.sweetChildren = Make<AudioSource>();
        sleep.frekvencija = Make<AudioSource>();
        sleep.uglyChildre = Make<AudioSource>();
        sleep.curica = Obj("curica");
        // With one-second frames, 35 s after entering sweetChildren is still playing. At 36 s it
        // gives way to frekvencija with curica shown, and at 37 s curica hides and uglyChildre
        // plays.
        Time.deltaTime = 1f;
        Frame();
        Assert.False(sleep.curica.active);
        Enter(sleep, Player());
        Frame(35);
        Assert.True(sleep.sweetChildren.isPlaying);
        Assert.False(sleep.frekvencija.isPlaying || sleep.curica.active);
        Frame();
        Assert.False(sleep.sweetChildren.isPlaying);
        Assert.True(sleep.frekvencija.isPlaying && sleep.curica.active);
        Assert.False(sleep.uglyChildre.isPlaying);
        Frame();
        Assert.False(sleep.curica.active);
        Assert.True(sleep.uglyChildre.isPlaying);

        // uglyChildre is stopped first so that isPlaying after the second entry could only come
        // from a new start, and forty seconds bring none.
        sleep.uglyChildre.Stop();
        Enter(sleep, Player());
        Frame(40);
        Assert.False(sleep.sweetChildren.isPlaying || sleep.uglyChildre.isPlaying);
    }
}

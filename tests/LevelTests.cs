/*
 * Checks the scripts that load levels, quit or survive a load. Each one is placed on a fresh
 * object, then driven with triggers, keys and frames from the Scene helpers. The result is read
 * back from Application.loadedLevelName and Application.loadedLevel. The tests treat a null name
 * with index 0 as the state before any load, so asserting Loaded(null, 0) shows nothing has loaded
 * yet. Each theory runs one body over scripts that behave alike, taking the level, index or
 * trigger message as data.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
    /// <summary>
    /// Pins both name and index together: a load by name is expected to report index -1 (the
    /// default), and a load by index a null name. For example, Loaded("hodnik") asserts name
    /// "hodnik" and index -1.
    /// </summary>
    static void Loaded(string name, int index = -1)
    {
        Assert.Equal(name, Application.loadedLevelName);
        Assert.Equal(index, Application.loadedLevel);
    }

    [Theory]
    [InlineData(typeof(IntoTheCaveCsharp), "pecinja", "OnTriggerEnter")]
    [InlineData(typeof(Loadanje), "moderan stan", "OnTriggerEnter")]
    [InlineData(typeof(portalZaDungeone), "scene3", "OnTriggerEnter")]
    [InlineData(typeof(LoadFinalLevel), "zadnja jebena scena", "OnTriggerExit")]
    public void PreloadedPortalSwitchesOnlyWhenThePlayerPasses(Type script, string level, string message)
    {
        Component portal = Add(script);
        // Several frames run before any trigger, so the portal's start-up work is done and the
        // test shows that work alone never switches the level.
        Frame(3);
        portal.gameObject.SendMessage(message, Tagged("Zombie"));
        // The exit-driven portal only counts a player who entered first, so the player enters
        // here; the Loaded(null, 0) below then shows entering alone loads nothing.
        if (message == "OnTriggerExit")
            Enter(portal, Player());
        Frame(2);
        Loaded(null, 0);

        // Only the player's message switches the level, and the portal object is expected to be
        // destroyed once it does.
        portal.gameObject.SendMessage(message, Player());
        Frame(2);
        Loaded(level);
        Gone(portal);
    }

    [Theory]
    [InlineData(typeof(LoadingHodnik), "hodnik", -1)]
    [InlineData(typeof(LoadingSuma), "puzzlescena", -1)]
    [InlineData(typeof(LoadingPickaMaterina), "sceneOne", -1)]
    [InlineData(typeof(LoadingScreen), null, 1)]
    public void PassThroughLoaderLoadsAtStart(Type script, string level, int index)
    {
        // One frame is enough: the name-loaded loaders expect index -1, while LoadingScreen loads
        // index 1 with a null name.
        Add(script);
        Frame();
        Loaded(level, index);
    }

    [Theory]
    [InlineData(typeof(BossFight), "pecinja", -1)]
    [InlineData(typeof(DestroyPlazer), null, 3)]
    public void EnteringLoadsTheLevelForThePlayerOnly(Type script, string level, int index)
    {
        Component loader = Add(script);
        Frame();
        // An untagged collider must not load; only the Player-tagged one does, on the next frame.
        Enter(loader, Tagged("Untagged"));
        Frame();
        Loaded(null, 0);
        Enter(loader, Player());
        Frame();
        Loaded(level, index);
    }

    [Theory]
    [InlineData(typeof(Krevet), 3)]
    [InlineData(typeof(LoadingZadnja), 9)]
    public void PromptOnEnteringThenELoads(Type script, int index)
    {
        // Typed dynamic because the two scripts share only a text field by name; the text is
        // assigned before the first frame, which is expected to hide it.
        dynamic loader = Add(script);
        loader.text = Text();
        Frame();
        Assert.False(loader.text.enabled);
        Enter(loader, Player());
        Frame();
        Assert.True(loader.text.enabled);
        Loaded(null, 0);
        Press("e");
        Loaded(null, index);
    }

    [Fact]
    public void LoadingZadnjaHidesThePromptOnLeavingAndIgnoresEOutside()
    {
        LoadingZadnja loader = Add(typeof(LoadingZadnja));
        loader.text = Text();
        Frame();
        // E pressed before entering, and again after leaving, must load nothing and leave the
        // loader in place.
        Press("e");
        Enter(loader, Player());
        // Enter and Exit arrive with no frame between, so the next frame sees the player already
        // gone and must hide the prompt.
        Exit(loader, Player());
        Frame();
        Assert.False(loader.text.enabled);
        Press("e");
        Loaded(null, 0);
        Present(loader);
    }

    [Fact]
    public void KeyAndClickLoadLevelThree()
    {
        Add(typeof(PRITISNIL));
        Frame();
        Press("l");
        Loaded(null, 3);

        // Reset starts a clean scene at level 0, so the 3 asserted after the click cannot be left
        // over from the key.
        PlayerLoop.Reset();
        Add(typeof(leftmousebutton));
        Frame();
        Input.PressMouseButton(0);
        Frame();
        Loaded(null, 3);
    }

    [Fact]
    public void DeathDestroysThePlayerAndLoadsLevelZero()
    {
        Umri death = Add(typeof(Umri));
        Collider player = Player();
        Frame();
        Enter(death, player);
        Frame();
        // Loading level 0 looks the same as never loading, so the two Gone checks are what prove
        // the death trigger ran.
        Gone(player);
        Gone(death);
        Loaded(null, 0);
    }

    [Fact]
    public void QuittingWhenThePlayerEntersOrLeaves()
    {
        Component cao = Add(typeof(cao));
        Frame();
        Enter(cao, Tagged("Untagged"));
        // cao reacts inside the trigger call itself, with no frame in between.
        Assert.False(Application.quitRequested);
        Enter(cao, Player());
        Assert.True(Application.quitRequested);

        PlayerLoop.Reset();
        Bye bye = Add(typeof(Bye));
        bye.image = Image();
        Frame();
        Enter(bye, Player());
        Frame();
        Assert.True(bye.image.enabled);
        Assert.False(Application.quitRequested);
        // Bye only shows its image on entering; the quit comes on the frame after the player
        // leaves.
        Exit(bye, Player());
        Frame();
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void CantQuitNowShowsItsTextForTwoSeconds()
    {
        CantQuitNow escape = Add(typeof(CantQuitNow));
        escape.text = Text();
        // At 0.25 s a frame, the press frame plus seven more make 2.0 s with the text still shown,
        // and the ninth frame (2.25 s) hides it, without quitting.
        Time.deltaTime = 0.25f;
        Frame();
        Assert.False(escape.text.enabled);
        Input.PressButton("Escape");
        Frame();
        Frame(7);
        Assert.True(escape.text.enabled);
        Frame();
        Assert.False(escape.text.enabled);
        Assert.False(Application.quitRequested);
    }

    [Fact]
    public void KErSurvivesALevelLoadThatRemovesTheOthers()
    {
        // After PRITISNIL's key loads index 3, KEr's object is expected to survive while the other
        // object is destroyed.
        Component kept = Add(typeof(KEr));
        Component other = Add(typeof(PRITISNIL));
        Frame();
        Press("l");
        Loaded(null, 3);
        Present(kept);
        Gone(other);
    }
}

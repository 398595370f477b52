/*
 * Checks scripts that show or hide UI text and images in response to a player leaving a trigger, a
 * mouse click, the Tab key, or a ready flag. Each text's starting state is whatever the script
 * sets on its first frame, whatever the test set before.
 */
using UnityEngine;
using Xunit;

public class StoryTests : Scene
{
    [Fact]
    public void StoryTextsShowOnLeaving()
    {
        MyStory story = Add(typeof(MyStory));
        story.text = Text();
        story.gameObj = Obj("gameObj");
        MyStory2 story2 = Add(typeof(MyStory2));
        story2.text = Text();
        Frame();
        Assert.False(story.text.enabled || story2.text.enabled);
        // Zombie exits change nothing. A player exit shows both texts on the next frame, and a
        // frame later the texts still exist while gameObj is destroyed.
        Exit(story, Tagged("Zombie"));
        Exit(story2, Tagged("Zombie"));
        Frame();
        Assert.False(story.text.enabled || story2.text.enabled);
        Exit(story, Player());
        Exit(story2, Player());
        Frame();
        Assert.True(story.text.enabled && story2.text.enabled);
        Frame();
        Present(story.text);
        Present(story2.text);
        Gone(story.gameObj);
    }

    [Fact]
    public void AClickOrTabHidesTheirText()
    {
        MRS mrs = Add(typeof(MRS));
        mrs.text = Text();
        PressTab hint = Add(typeof(PressTab));
        hint.text = Text();
        // PressTab's text, though disabled by hand before the first frame, is expected to be shown
        // by it. It is hidden only by Tab, not by the click that hides the text of MRS.
        hint.text.enabled = false;
        Frame();
        Assert.True(mrs.text.enabled && hint.text.enabled);
        Input.PressMouseButton(0);
        Frame();
        Assert.False(mrs.text.enabled);
        Assert.True(hint.text.enabled);
        Input.PressKey(KeyCode.Tab);
        Frame();
        Assert.False(hint.text.enabled);
    }

    [Fact]
    public void SlikeShowsOnlyTheFirstPictureWhileThePlayerIsInside()
    {
        Slike slike = Add(typeof(Slike));
        slike.image = Image();
        slike.image1 = Image();
        slike.image2 = Image();
        Frame();
        Assert.False(slike.image.enabled || slike.image1.enabled || slike.image2.enabled);
        Enter(slike, Player());
        // image1 is enabled by hand while the player is inside to show the script hides it each
        // frame; after the exit, the same hand change must stay.
        slike.image1.enabled = true;
        Frame();
        Assert.True(slike.image.enabled);
        Assert.False(slike.image1.enabled || slike.image2.enabled);
        Exit(slike, Player());
        slike.image1.enabled = true;
        Frame();
        Assert.True(slike.image1.enabled);
    }

    [Fact]
    public void SacekajShowsImage1AfterAMomentWhenReady()
    {
        sacekaj wait = Add(typeof(sacekaj));
        wait.image1 = Image();
        wait.image1.enabled = false;
        // ready is set before the first frame, yet image1 is expected only on the second frame.
        wait.ready = true;
        Frame();
        Assert.False(wait.image1.enabled);
        Frame();
        Assert.True(wait.image1.enabled);
    }
}

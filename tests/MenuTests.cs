/*
 * Drives two title menus. One is drawn through the immediate-mode GUI, with every drawn item read
 * back from GUI.drawn. The other is built from a Canvas and Buttons, and its handlers are called
 * directly rather than clicked.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Scene
{
    /// <summary>
    /// Lists the drawn text in draw order, so each equality below checks order as well as content.
    /// </summary>
    static string[] Screen() => GUI.drawn.Select(d => d.text).ToArray();

    /// <summary>A mouse click inside the button as the last GUI pass drew it; the next pass draws the new screen.</summary>
    static void Click(string button)
    {
        // Single throws unless exactly one button with this text was drawn, so clicking a button
        // from another screen fails the test.
        Rect rect = GUI.drawn.Single(d => d.kind == "button" && d.text == button).rect;
        Input.Click(rect.x + 1f, rect.y + 1f);
        Frame(2);
    }

    [Fact]
    public void TitleMenuOnTheImmediateGuiSetsQualityQuitsAndPlays()
    {
        Menu menu = Make<Menu>();
        menu.LOGO = (Texture)Resources.Load("LOGO", typeof(Texture));
        Frame();
        Assert.Equal(new[] { "LOGO", "Play", "Quality", "Quit" }, Screen());

        Click("Quality");
        // The quality screen lists QualitySettings.names between the logo and Back. The level
        // starts at 3, and clicking "Fast" sets level 1.
        Assert.Equal(new[] { "LOGO" }.Concat(QualitySettings.names).Append("Back"), Screen());
        Assert.Equal(3, QualitySettings.GetQualityLevel());
        Click("Fast");
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Click("Back");
        Assert.Equal(new[] { "LOGO", "Play", "Quality", "Quit" }, Screen());

        // Quit only requests quitting, so the same menu still answers Play: it loads level 1 and
        // deactivates its own object.
        Click("Quit");
        Assert.True(Application.quitRequested);
        Click("Play");
        Assert.Equal(1, Application.loadedLevel);
        Assert.False(menu.gameObject.active);
    }

    [Fact]
    public void TitleMenuOnACanvasConfirmsQuitting()
    {
        StartMenu menu = Make<StartMenu>();
        menu.quitMenu = Make<Canvas>();
        menu.start = Make<Button>();
        menu.quit = Make<Button>();
        Frame();
        // The confirmation canvas starts hidden. ExitPress shows it and disables both buttons, and
        // NoPress undoes both.
        Assert.False(menu.quitMenu.enabled);

        menu.ExitPress();
        Assert.True(menu.quitMenu.enabled);
        Assert.False(menu.start.enabled || menu.quit.enabled);
        menu.NoPress();
        Assert.False(menu.quitMenu.enabled);
        Assert.True(menu.start.enabled && menu.quit.enabled);

        menu.StartLevel();
        // The load from StartLevel shows after a frame and destroys the menu; ExitGame is still
        // called through the old reference and must request quitting.
        Frame();
        Assert.Equal(1, Application.loadedLevel);
        Gone(menu);
        menu.ExitGame();
        Assert.True(Application.quitRequested);
    }
}

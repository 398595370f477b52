// The host's part, and no more: level 0 as the title scene would hold it, run in the engine stand-in.
using System;
using System.Linq;
using UnityEngine;

Menu menu = new GameObject("Menu").AddComponent<Menu>();
menu.LOGO = (Texture)Resources.Load("LOGO", typeof(Texture));
PlayerLoop.RunFrame();
PrintScreen("Title screen");

Click("Quality");
PrintScreen("After clicking Quality");
Click(QualitySettings.names[1]);
Console.WriteLine($"Quality level now: {QualitySettings.names[QualitySettings.GetQualityLevel()]}");
Click("Back");
PrintScreen("After clicking Back");
Click("Play");
Console.WriteLine($"After clicking Play: level {Application.loadedLevel} is loaded; the menu's object is {(menu.gameObject.active ? "active" : "no longer active")}.");

static void PrintScreen(string title)
{
    Console.WriteLine(title + ":");
    foreach (Drawing drawing in GUI.drawn)
        Console.WriteLine($"  {drawing.kind,-8} {drawing.text,-10} at {drawing.rect}");
}

// A mouse click inside the button as the last pass drew it, then a frame for the next pass to draw the new screen.
static void Click(string button)
{
    Rect rect = GUI.drawn.Single(d => d.kind == "button" && d.text == button).rect;
    Input.Click(rect.x + rect.width / 2f, rect.y + rect.height / 2f);
    PlayerLoop.RunFrame(2);
}

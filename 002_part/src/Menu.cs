/*
 * Draws a centred logo and an immediate-mode menu on every OnGUI pass, and ExecuteInEditMode makes
 * that happen in the editor too. The menu and video flags choose which panel is drawn: Quality
 * swaps to the video panel, and its Back swaps back.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Menu : MonoBehaviour
{

    public bool menu = true;
    public bool options;
    public bool sound;
    public bool video;
    public GUIStyle customGuiStyle;
    public int sfxVol = 6;
    public int musicVol = 6;
    public Texture LOGO;

    void OnGUI()
    {
        // The logo is 200 px wide, so subtracting 100 centres it; at a width of 800 it spans x 300
        // to 500.
        GUI.DrawTexture(new Rect(Screen.width / 2 - 100, 30, 200, 200), LOGO);

        if (menu)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 80, 170, 70), "Play", customGuiStyle))
            {
                // Loads the scene at build index 1, then deactivates this object so its OnGUI
                // stops drawing the menu.
                Application.LoadLevel(1);
                gameObject.active = false;
            }

            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2, 170, 70), "Quality", customGuiStyle))
            {
                menu = false;
                video = true;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 80, 170, 70), "Quit", customGuiStyle))
                Application.Quit();
        }

        if (options)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 90, 100, 30), "Back", customGuiStyle))
            {
                options = false;
                menu = true;
            }
        }

        if (video)
        {
            string[] names = QualitySettings.names; 
 
            GUILayout.BeginVertical();
            for (var i = 0; i < names.Length; i++)
            {
                // Rows are 50 px apart, starting 180 above the centre; with six quality levels the
                // last row sits at +70, above Back at +150.
                if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 180 + i * 50, 100, 30), names[i], customGuiStyle))
                    QualitySettings.SetQualityLevel(i, true); 
            }
            GUILayout.EndVertical();

            if (GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 150, 100, 30), "Back", customGuiStyle))
            {
                video = false;
                menu = true;
            }
        }
    }
              
}

/*
 * Drives a start menu. The quit button shows a confirmation canvas and disables the start and quit
 * buttons, and declining reverses that. The remaining handlers begin loading scene index 1 or
 * close the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StartMenu : MonoBehaviour {

    public Canvas quitMenu;
    public Button start;
    public Button quit;
    public Button Options;

	// Use this for initialization
	void Start () {

        quitMenu = quitMenu.GetComponent<Canvas>();
        start = start.GetComponent<Button>();
        quit = quit.GetComponent<Button>();
        
        // Hiding the confirmation canvas at start means it shows only after ExitPress.
        quitMenu.enabled = false;
	}

    public void ExitPress()
    {

        quitMenu.enabled = true;
        start.enabled = false;
        quit.enabled = false;

        
     
    }
    public void NoPress()
    {
        quitMenu.enabled = false;
        start.enabled = true;
        quit.enabled = true;



    }
    public void StartLevel()
    {
        Application.LoadLevelAsync(1);
    }
    public void ExitGame()
    {
        Application.Quit();
    }
}

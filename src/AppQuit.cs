using UnityEngine;
using System;

/// <summary>
/// Asks whether to leave the app when the back key is pressed. The menus turn this script off while
/// a sub-menu, the help image or a save or load list is up, so the back key and the question do not
/// act while a panel owns the screen.
/// </summary>
[Serializable]
public class AppQuit : MonoBehaviour
{
	public GUISkin optionsSkin;
	private Rect windowRect;
	public bool quitQuestion = false;

	/// <summary>
	/// The back key raises the question. Holding it only raises it again.
	/// </summary>
	public void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
			quitQuestion = true;
	}

	/// <summary>
	/// Draws the question while it is raised, sized and skinned like the "Reset Pose?" window.
	/// </summary>
	public void OnGUI()
	{
		GUI.skin = optionsSkin;
		GUIStyle buttonSkin = GUI.skin.GetStyle("button");
		buttonSkin.fontSize = (int)(Screen.height*0.03f);
		GUIStyle winSkin = GUI.skin.GetStyle("window");
		winSkin.fontSize = (int)(Screen.height*0.03f);
		if (quitQuestion == true)
		{
			windowRect = new Rect(Screen.width / 4, Screen.height / 4, Screen.width*0.45f, Screen.width*0.3f);
			// Id 1 keeps it apart from the reset and legacy windows, which use 0.
			GUI.Window(1, windowRect, DoMyWindow, "Quit?");
		}
	}

	/// <summary>
	/// Yes leaves the app; No only closes the question.
	/// </summary>
	public void DoMyWindow(int windowID)
	{
		if (GUI.Button(new Rect(Screen.width*0.03f, Screen.width*0.06f, Screen.width*0.38f, Screen.width*0.09f), "Yes"))
			Application.Quit();
		if (GUI.Button(new Rect(Screen.width*0.03f, Screen.width*0.17f, Screen.width*0.38f, Screen.width*0.09f), "No"))
			quitQuestion = false;
	}
}

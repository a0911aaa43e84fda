/*
 * Shows a modal warning window about a legacy pose while overwritePose is true; pressing its Ok
 * button clears the flag, so the window stops appearing on the next GUI pass.
 */
using UnityEngine;
using System;




[Serializable]
public class LegacyPose : MonoBehaviour
{

	
	public bool overwritePose;
	
	
	
	
	public GUISkin optionsSkin;
	private Rect windowRect;
	private Rect windowRect2;
	public Vector2 windowMargin;

	public void OnGUI()
	{
		GUI.skin = optionsSkin;
		
		var btn = GUI.skin.GetStyle("button");
		// Font size is 3% of screen width, truncated: a 1080-pixel-wide screen gives 32.
		btn.fontSize = (int)(Screen.width * 0.03f);

		
		var window2 = GUI.skin.GetStyle("window");
		window2.fontSize = (int)(Screen.width * 0.03f);
		
		if (overwritePose == true)
		{
			// Rebuilt on every pass, with its height taken from screen width so the window keeps
			// its shape on any screen.
			windowRect2 = new Rect(Screen.width / 4, Screen.height / 4, Screen.width * 0.45f, Screen.width * 0.4f);
			GUI.Window(0, windowRect2, DoMyWindow, "Legacy Pose Detected\n\nLegacy Pose might not load\ncorrectly. You should reset\nand re-pose and then save\nfor best results.");
		}
		
	}
	
	
	
	
	public void DoMyWindow(int windowID)
	{
		// Coordinates are relative to the window.
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.27f, Screen.width * 0.38f, Screen.width * 0.09f), "Ok"))
		    overwritePose = false;
		
		
		
		
	}
	

}

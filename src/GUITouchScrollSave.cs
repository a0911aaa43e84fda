using UnityEngine;
using System;

/// <summary>
/// The save slots the save icon opens: twenty numbered buttons that a one-finger vertical drag
/// scrolls. Tapping one saves the pose under its number, closes the panel the way the save icon
/// does, and shows the saved icon for two seconds.
/// </summary>
[Serializable]
public class GUITouchScrollSave : MonoBehaviour
{
	public GUISkin optionsSkin;
	public savepose SavePoseIconScript;
	public float scrollPosition;

	/// <summary>
	/// A drag up moves the list up, bringing the later slots into view.
	/// </summary>
	public void Update()
	{
		if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved)
			scrollPosition = Mathf.Clamp(scrollPosition + Input.GetTouch(0).deltaPosition.y, 0, Screen.width * 0.11f * 20 - Screen.height * 0.8f);
	}

	/// <summary>
	/// The slots sit in a column between 0.1 and 0.9 of the height; only those wholly inside it are
	/// drawn and can be tapped.
	/// </summary>
	public void OnGUI()
	{
		GUI.skin = optionsSkin;
		GUIStyle buttonSkin = GUI.skin.GetStyle("button");
		buttonSkin.fontSize = (int)(Screen.height*0.03f);
		for (int slot = 1; slot <= 20; slot++)
		{
			float top = Screen.height * 0.1f + (slot - 1) * Screen.width * 0.11f - scrollPosition;
			if (top < Screen.height * 0.1f || top + Screen.width * 0.09f > Screen.height * 0.9f)
				continue;
			if (GUI.Button(new Rect(Screen.width * 0.3f, top, Screen.width * 0.4f, Screen.width * 0.09f), slot.ToString()))
			{
				SavePoseIconScript.SavePose(slot.ToString());
				// The same steps as the save icon's tap-to-close branch.
				SavePoseIconScript.MenuMaster.TurnOnMenusSave();
				SavePoseIconScript.SavePoseIcon.texture = SavePoseIconScript.saveTexture;
				SavePoseIconScript.GUITouchScrollJSaveScript.enabled = false;
				SavePoseIconScript.GUIAppQuit.enabled = true;
				SavePoseIconScript.IsUp = false;
				SavePoseIconScript.StartCoroutine(SavePoseIconScript.FadeCoroutine());
				break;
			}
		}
	}
}

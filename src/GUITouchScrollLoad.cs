using UnityEngine;
using System;

/// <summary>
/// The load slots the load icon opens: the same twenty numbered buttons as the save list, scrolled
/// by a one-finger vertical drag. Tapping one loads that slot; the list stays open until the load
/// icon closes it.
/// </summary>
[Serializable]
public class GUITouchScrollLoad : MonoBehaviour
{
	public GUISkin optionsSkin;
	public loadpose LoadPoseIconScript;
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
	/// Laid out as the save list is.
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
				LoadPoseIconScript.LoadPose(slot.ToString());
		}
	}
}

using UnityEngine;
using System;

/// <summary>
/// Screen button that opens the perspective sub-menu: the other menus are hidden and a slider sets
/// the main camera's field of view. A second tap, or the back key, closes it.
/// </summary>
[Serializable]
public class PerspectiveScript : MonoBehaviour
{
	public TurnOffMenusScript MenuMaster;
	public AppQuit GUIAppQuit;
	public GUISkin mySkin;

	/// <summary>
	/// True while the sub-menu is open.
	/// </summary>
	public bool IsUp;

	public void Update()
	{
		// The back key closes the sub-menu; it does nothing while it is closed.
		if (Input.GetKey(KeyCode.Escape) && IsUp == true)
		{
			MenuMaster.TurnOnMenusPerspective();
			GUIAppQuit.enabled = true;
			IsUp = false;
		}
		// Only a single-finger touch in its Began phase counts, so a held finger toggles once.
		if (Input.touchCount == 1)
		{
			var touch1 = Input.touches[0];
			if (touch1.phase == TouchPhase.Began)
			{
				if (GetComponent<GUITexture>().HitTest(touch1.position))
				{
					if (IsUp == true)
					{
						MenuMaster.TurnOnMenusPerspective();
						GUIAppQuit.enabled = true;
						IsUp = false;
					}
					else
					{
						MenuMaster.TurnOffMenusPerspective();
						GUIAppQuit.enabled = false;
						IsUp = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// While open, one slider placed like the light intensity slider sets the field of view, from 90
	/// degrees at the top to 10 at the bottom. It reads the camera's value on every pass, so it
	/// starts from the current one.
	/// </summary>
	public void OnGUI()
	{
		if (IsUp == true)
		{
			GUI.skin = mySkin;
			var lbl = GUI.skin.GetStyle("label");
			lbl.fontSize = (int)(Screen.width * 0.03f);
			Camera.main.fieldOfView = GUI.VerticalSlider(new Rect(15, Screen.height * 0.6f, 50, Screen.height / 3), Camera.main.fieldOfView, 90.0f, 10.0f);
			// Above the slider, as the light sliders' labels are.
			GUI.Label(new Rect(15, Screen.height * 0.52f, 50, 53), "FOV\n" + ((int)Camera.main.fieldOfView));
		}
	}
}

/*
 * Lets one finger drag this light around a target object and edits its intensity and RGB colour
 * through on-screen sliders. OnEnable copies the Light's current colour and intensity into the
 * slider fields. From then on each OnGUI pass writes the slider values back to the Light, so the
 * Light follows the sliders while the script is enabled. Three buttons restore the transform from
 * light1Postion, the intensity from vresetValue and the colour from vresetColorValue.
 */
using UnityEngine;
using System;





[Serializable]
public class lightSource1Orbit : MonoBehaviour
{

	
	private Touch touch1;
	public float rotationRate;
	public GameObject targetItem;
	public float vSliderValue;
	public float vresetValue;
	public float vSliderColorValueR;
	public float vSliderColorValueG;
	public float vSliderColorValueB;
	public float vresetColorValue;
	public GUISkin mySkin;
	public Transform light1Postion;

	/// <summary>
	/// Channel defaults are on the 0–255 slider scale; OnEnable replaces them with the Light's
	/// actual values before they are used.
	/// </summary>
	public lightSource1Orbit()
	{	
		rotationRate = 1.0f;
		
		
		vSliderValue = 2.38f;
		vresetValue = 2.38f;
		
		vSliderColorValueR = 255;
		vSliderColorValueG = 255;
		vSliderColorValueB = 255;
		vresetColorValue = 255;
	}
	
	
	public void OnEnable()
	{
		
		
		// Light colour is 0–1, so scaling by 255 matches the slider scale; a channel of 0.5
		// becomes 127.5.
		vSliderColorValueR = GetComponent<Light>().color.r * 255;
		vSliderColorValueG = GetComponent<Light>().color.g * 255;
		vSliderColorValueB = GetComponent<Light>().color.b * 255;
		
		vSliderValue = GetComponent<Light>().intensity;
		
	}
	
	public void Update()
	{
		
		
			
		
		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				touch1 = Input.GetTouch(0);
				
				// Touch positions count from the bottom-left, so this rectangle is the lower-left
				// half, 300 pixels wide, where the sliders are drawn; moves inside it don't rotate
				// the light.
				if (!new Rect(0.0f, 0.0f, 300.0f, Screen.height * 0.5f).Contains(touch1.position))
				{
					// A horizontal move turns about world up through the target, and a vertical
					// move turns about world right; with rotationRate 1, a 10-pixel move to the
					// right turns −10 degrees.
					transform.RotateAround(targetItem.transform.position, Vector3.up, - touch1.deltaPosition.x * rotationRate);
					transform.RotateAround(targetItem.transform.position, Vector3.right, touch1.deltaPosition.y * rotationRate);
				}
				
			}
		}
		
	}
		
	
	public void OnGUI()
	{
		
		
		GUI.skin = mySkin;
		
		var btn = GUI.skin.GetStyle("button");
		btn.fontSize = (int)(Screen.width * 0.03f);

		
		var lbl = GUI.skin.GetStyle("label");
		lbl.fontSize = (int)(Screen.width * 0.03f);
		
		// The slider runs from 2.38 at the top to 0 at the bottom, and the Light takes the result
		// at once.
		vSliderValue = GUI.VerticalSlider(new Rect(15, Screen.height * 0.6f, 50, Screen.height / 3), vSliderValue, 2.38f, 0);
		GetComponent<Light>().intensity = vSliderValue;
		
		vSliderColorValueR = GUI.VerticalSlider(new Rect(70, Screen.height * 0.6f, 50, Screen.height / 3), vSliderColorValueR, 255.0f, 1);
		vSliderColorValueG = GUI.VerticalSlider(new Rect(125, Screen.height * 0.6f, 50, Screen.height / 3), vSliderColorValueG, 255.0f, 1);
		vSliderColorValueB = GUI.VerticalSlider(new Rect(180, Screen.height * 0.6f, 50, Screen.height / 3), vSliderColorValueB, 255.0f, 1);
		
		// Dividing by 255 maps back to 0–1, so 255 gives 1. The channel sliders stop at 1, so a
		// channel never goes fully to 0.
		GetComponent<Light>().color = new Color(vSliderColorValueR/ 255, vSliderColorValueG/ 255, vSliderColorValueB/255); 
		
       
		
		GUI.Label(new Rect(15, Screen.height * 0.52f, 50, 53), "\n" + vSliderValue);
		// The int cast truncates, so 127.9 shows as 127.
		GUI.Label(new Rect(70, Screen.height * 0.52f, 50, 53), "R\n" + ((int)vSliderColorValueR) );
		GUI.Label(new Rect(125, Screen.height * 0.52f, 50, 53), "G\n" + ((int)vSliderColorValueG));
		GUI.Label(new Rect(180, Screen.height * 0.52f, 50, 53), "B\n" + ((int)vSliderColorValueB));
		
		
		
		
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.06f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nRotation"))
		{
			// Copies both position and rotation, which undoes any orbiting done by Update.
			transform.position = light1Postion.transform.position;
			transform.rotation = light1Postion.transform.rotation;
			
		}

		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.25f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nIntensity"))
        vSliderValue = vresetValue;
		
		
		// White is restored on the next pass, when the colour is set from the sliders again.
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.44f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nColor"))
		{
			vSliderColorValueR = vresetColorValue;
			vSliderColorValueG = vresetColorValue;
			vSliderColorValueB = vresetColorValue;
		}
		
		
		
	}
	
	
	
}

/*
 * Draws one vertical slider and stores its value in vSliderValue.
 */
using UnityEngine;
using System;




[Serializable]
public class LightBrightness : MonoBehaviour
{

	public GUISkin mySkin;
	public float vSliderValue;
	
	public LightBrightness()
	{
		vSliderValue = 255.0f;
	}

	public void Start()
	{
		
	}
	
	public void Update()
	{
	}
	
		
	public void OnGUI()
	{
		GUI.skin = mySkin;
		// The top end of the slider is 255 and the bottom end is 0.
		vSliderValue = GUI.VerticalSlider(new Rect(25, 25, 100, 30), vSliderValue, 255.0f, 0);
		
		
		
	}
	
}

/*
 * Same tap toggle as for light 1, but for light 2, using its orbit script, its pointer and the
 * matching TurnOn/TurnOff menu calls.
 */
using UnityEngine;
using System;





[Serializable]
public class LightSource2 : MonoBehaviour
{

	
	public TurnOffMenusScript MenuMaster;	
	public lightSource2Orbit lightSource2OrbitScritpt;
	public GameObject LightPointer2;
	public AppQuit GUIAppQuit;	
	private bool IsUp;
	
	public LightSource2()
	{
		IsUp = true;
	}

	public void Update()
	{
		// Unlike the light 1 version, Escape restores the menus whatever the touch count, and it
		// repeats on every frame the key is held.
		if (Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusLight2();
			//turns on menu of light script.
			lightSource2OrbitScritpt.enabled = false;
			LightPointer2.SetActive(false);
			GUIAppQuit.enabled = true;
			
			
			IsUp = true;
			
		}
		
		
		if (Input.touchCount == 1)
		{
			var touch1 = Input.touches[0];
			
			// A tap is counted only in its first frame; the state then flips on IsUp.
			if (touch1.phase == TouchPhase.Began)
			{
				if (GetComponent<GUITexture>().HitTest(touch1.position))
				{
					if (IsUp == true)
					{
						MenuMaster.TurnOffMenusLight2();
						lightSource2OrbitScritpt.enabled = true;
						LightPointer2.SetActive(true);
						GUIAppQuit.enabled = false;
						
						
						IsUp = false;
					}
					else
					{	
						MenuMaster.TurnOnMenusLight2();
						lightSource2OrbitScritpt.enabled = false;
						LightPointer2.SetActive(false);
						GUIAppQuit.enabled = true;
						
						IsUp = true;
						
					}
					
					
				
				}
				
				
				
			}
			
			
		}
		
	}
	
	
	
	
	
}

/*
 * Same tap toggle for light 3: editing mode hides the menus and AppQuit, and enables
 * lightSource3Orbit and LightPointer3.
 */
using UnityEngine;
using System;





[Serializable]
public class LightSource3 : MonoBehaviour
{

	
	public TurnOffMenusScript MenuMaster;	
	public lightSource3Orbit lightSource3OrbitScritpt;
	public GameObject LightPointer3;
	public AppQuit GUIAppQuit;	
	private bool IsUp;
	
	public LightSource3()
	{
		IsUp = true;
	}

	public void Update()
	{
		// Escape forces the menu state back, even mid-edit, and sets IsUp so that the next tap
		// enters editing again.
		if (Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusLight3();
			//turns on menu of light script.
			lightSource3OrbitScritpt.enabled = false;
			LightPointer3.SetActive(false);
			GUIAppQuit.enabled = true;
			
			
			IsUp = true;
			
		}
		
		
		if (Input.touchCount == 1)
		{
			var touch1 = Input.touches[0];
			
			if (touch1.phase == TouchPhase.Began)
			{
				if (GetComponent<GUITexture>().HitTest(touch1.position))
				{
					// IsUp picks the direction: true enters editing, false leaves it.
					if (IsUp == true)
					{
						MenuMaster.TurnOffMenusLight3();
						lightSource3OrbitScritpt.enabled = true;
						LightPointer3.SetActive(true);
						GUIAppQuit.enabled = false;
						
						
						IsUp = false;
					}
					else
					{	
						MenuMaster.TurnOnMenusLight3();
						lightSource3OrbitScritpt.enabled = false;
						LightPointer3.SetActive(false);
						GUIAppQuit.enabled = true;
						
						IsUp = true;
						
					}
					
					
				
				}
				
				
				
			}
			
			
		}
		
	}
	
	
	
	
	
}

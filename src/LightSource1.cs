/*
 * Tapping this object's GUITexture toggles light 1 editing mode: the menus are hidden, the orbit
 * script and pointer come on, and AppQuit goes off. A second tap, or Escape, reverses all of this.
 */
using UnityEngine;
using System;





[Serializable]
public class LightSource1 : MonoBehaviour
{

	
	public TurnOffMenusScript MenuMaster;	
	public lightSource1Orbit lightSource1OrbitScritpt;
	public GameObject LightPointer1;
	public AppQuit GUIAppQuit;	
	/// <summary>
	/// True while the menus are shown; the next tap switches to editing mode.
	/// </summary>
	private bool IsUp;
	
	public LightSource1()
	{
		IsUp = true;
	}

	public void Update()
	{
		// GetKey fires on every frame the key is held, so the restore repeats each frame; it is
		// skipped when exactly one finger is down.
		if (Input.GetKey(KeyCode.Escape))
		{
			if (Input.touchCount != 1)
			{
				MenuMaster.TurnOnMenusLight1();
				//turns on menu of light script.
				lightSource1OrbitScritpt.enabled = false;
				LightPointer1.SetActive(false);
				GUIAppQuit.enabled = true;
				
				
				IsUp = true;
				
			}
		}
		
		
		// Only a touch that has just begun counts, so a held finger toggles once rather than on
		// every frame.
		if (Input.touchCount == 1)
		{
			var touch1 = Input.touches[0];
			
			if (touch1.phase == TouchPhase.Began)
			{
				if (GetComponent<GUITexture>().HitTest(touch1.position))
				{
					if (IsUp == true)
					{
						MenuMaster.TurnOffMenusLight1();
						lightSource1OrbitScritpt.enabled = true;
						LightPointer1.SetActive(true);
						GUIAppQuit.enabled = false;
						
						
						IsUp = false;
					}
					else
					{	
						MenuMaster.TurnOnMenusLight1();
						lightSource1OrbitScritpt.enabled = false;
						LightPointer1.SetActive(false);
						GUIAppQuit.enabled = true;
						
						IsUp = true;
						
					}
					
					
				
				}
				
				
				
			}
			
			
		}
		
	}
	
	
	
	
	
}

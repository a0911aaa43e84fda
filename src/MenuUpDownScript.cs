/*
 * Toggles all menus with this GUITexture button: a single tap beginning on it turns every menu off
 * or on through the shared menu script, flips IsUp and swaps the arrow icon to match.
 */
using UnityEngine;

public class MenuUpDownScript : MonoBehaviour 
{
	
	public TurnOffMenusScript MenuMaster;

	public GUITexture MenuUpDownIconGUI;
	public Texture MenuUpTexture;
	public Texture MenuDownTexture;
	public bool IsUp;


	void Update ()
	{

	 if (Input.touchCount == 1) 
	 {

	 	Touch touch = Input.touches[0];

		// Handle finger movements based on touch phase.
		    switch (touch.phase) 
		    {  
		        case TouchPhase.Began : 
		        if (GetComponent<GUITexture>().HitTest(touch.position))
		        {

		        	// IsUp true means the menus are showing, so the tap hides them and shows the
		        	// up texture.
		        	if (IsUp == true)
		        	{

		        		MenuMaster.TurnOffAllMenus ();

		        		MenuUpDownIconGUI.texture = MenuUpTexture;

						IsUp = false;

		        	}
		        	else
		        	{

		        		MenuMaster.TurnOnAllMenus ();

		        		MenuUpDownIconGUI.texture = MenuDownTexture;

						IsUp = true;

		        	}

		        }

		        break;  
		    }

		}
	
	}

}

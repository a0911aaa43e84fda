/*
 * Screenshot button: a tap hides the menus, plays a sound and starts saving a screenshot, and the
 * menus and quit GUI come back when ScreenshotManager reports the save finished. IsUp tracks
 * whether the menus are showing.
 */
using UnityEngine;

public class MyCameraButtonScript : MonoBehaviour 
{

	public TurnOffMenusScript MenuMaster;
	public AppQuit GUIAppQuit;
	public bool IsUp = true;
	public bool savedScreenshot;
	
	void Start ()
	{
	// The handler is subscribed here and unsubscribed in OnDestroy.
	ScreenshotManager.ScreenshotFinishedSaving += ScreenshotSaved;
	}	

	void OnDestroy ()
	{
	ScreenshotManager.ScreenshotFinishedSaving -= ScreenshotSaved;
	}

	void Update ()
	{

	// GetKey is true every frame Escape is held, so this restore repeats while the key stays down;
	// it runs only on the WP8 player.
	if (Application.platform == RuntimePlatform.WP8Player && Input.GetKey(KeyCode.Escape))
	 {
	 	MenuMaster.TurnOnMenusHelp();

		GUIAppQuit.enabled = true;

		IsUp = true; 
	 }
	
	 if (Input.touchCount == 1) 
	 {



	 	Touch touch = Input.touches[0];

		// Handle finger movements based on touch phase.
		    switch (touch.phase) 
		    {  
		        case TouchPhase.Began : 
		        if (GetComponent<GUITexture>().HitTest(touch.position))
		        {
		        	if (IsUp == true)
		        	{
		        		MenuMaster.TurnOffMenusCamera ();


		        		GetComponent<AudioSource>().Play();

		        		GUIAppQuit.enabled = false;

		        		IsUp = false;

		        		// The save runs as a coroutine after the menus are turned off;
		        		// ScreenshotSaved turns them back on once saving finishes.
		        		StartCoroutine(ScreenshotManager.Save ("MyScreenshot","PoseTool3D" , true ));

		        	}
		        	else
		        	{
		        		MenuMaster.TurnOnMenusCamera ();

		        		GUIAppQuit.enabled = true;

		        		IsUp = true;

		        	}

		        }

		        break;  
		    }

		}
	
	}
	public void ScreenshotSaved(string path)
	{
	savedScreenshot = true;
	MenuMaster.TurnOnMenusCamera ();


		GUIAppQuit.enabled = true;

		IsUp = true;
	}
}

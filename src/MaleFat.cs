/*
 * Resets the visible figure to its default body when this GUITexture button is tapped. On a single
 * touch that begins inside the button, each active figure (male, female or both) gets its default
 * skinned mesh enabled and its fat, old, skinny, muscles and wood meshes disabled, leaving one
 * mesh drawing per figure. The six guide icons are then set back to their assigned textures. Wood
 * mode is switched off through the shared menu and wood-mode scripts.
 */
using UnityEngine;
using MonoBehaviourSpace;

public class MaleFat : MonoBehaviour 
{
	

	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectDefault;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectDefault;

	public SkinnedMeshRenderer SkinnedMeshMaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectMuscles;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;

	public SkinnedMeshRenderer SkinnedMeshFemaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectMuscles;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;

	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;
	public GUITexture cubeGuideWoodIcon;

	public Texture cubeGuideDefaultTexture;
	public Texture cubeGuideFatTexture;
	public Texture cubeGuideOldTexture;
	public Texture cubeGuideSkinnyTexture;
	public Texture cubeGuideMuscleTexture;
	public Texture cubeGuideWoodTexture;


	public WoodModeScript WoodMenuMaster;
	public TurnOffMenusScript MenuMaster;

	public BlackBodyDrawModeScript blackBodyDrawScriptOff;

	public bool IsUp;

	
	void Update ()
	{

	
	 // Only exactly one touch is handled; with two or more fingers down the tap is ignored for
	 // that frame.
	 if (Input.touchCount == 1) 
	 {

	 	Touch touch = Input.touches[0];

		// Handle finger movements based on touch phase.
		    switch (touch.phase) 
		    {  
		        case TouchPhase.Began : 
		        // HitTest is checked against this object's own GUITexture, so the tap must land on
		        // the button itself.
		        if (GetComponent<GUITexture>().HitTest(touch.position))
		        {

		        	// An inactive figure keeps its mesh state, so switching to it later shows
		        	// whatever was last enabled there.
		        	if (objectToMoveMale.activeSelf == true)
		        	{

		        		SkinnedMeshMaleObjectDefault.enabled = true; 
		        		SkinnedMeshMaleObjectFat.enabled = false;
		        		SkinnedMeshMaleObjectOld.enabled = false; 
		        		SkinnedMeshMaleObjectSkinny.enabled = false; 
		        		SkinnedMeshMaleObjectMuscles.enabled = false; 
		        		SkinnedMeshMaleObjectWood.enabled = false; 

		        	}

		        	if (objectToMoveFemale.activeSelf == true)
		        	{

		        		SkinnedMeshFemaleObjectDefault.enabled = true; 
		        		SkinnedMeshFemaleObjectFat.enabled = false; 
		        		SkinnedMeshFemaleObjectOld.enabled = false; 
		        		SkinnedMeshFemaleObjectSkinny.enabled = false; 
		        		SkinnedMeshFemaleObjectMuscles.enabled = false; 
		        		SkinnedMeshFemaleObjectWood.enabled = false; 

		        	}

		        	cubeGuideDefaultIcon.texture = cubeGuideDefaultTexture; 
		        	cubeGuideFatIcon.texture = cubeGuideFatTexture; 
		        	cubeGuideOldIcon.texture = cubeGuideOldTexture; 
		        	cubeGuideSkinnyIcon.texture = cubeGuideSkinnyTexture; 
		        	cubeGuideMusclesIcon.texture = cubeGuideMuscleTexture; 
		        	cubeGuideWoodIcon.texture = cubeGuideWoodTexture; 

		        	// The wood flag is cleared before TurnOnMenusWood runs, so any read of
		        	// MyWoodOn inside that call sees false.
		        	MenuMaster.MyWoodOn = false;

					MenuMaster.TurnOnMenusWood();
					WoodMenuMaster.IsUp = false;

		        }

		        break;  
		    }

		}
	
	}

}

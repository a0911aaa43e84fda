/*
 * Swaps which figure is shown when this GUITexture button is tapped. It then brings the guide
 * icons and wood-mode menus in line with the body mesh the newly shown figure has enabled. The
 * male object's active state picks the direction: if it is active the female is shown, otherwise
 * the male is shown, whatever the female's current state. After the swap each of the six skinned
 * meshes of the shown figure is tested in turn, and a match lights its own icon, dims the other
 * five and sets the wood flags on the menu and wood-mode scripts. Mesh state is only read here,
 * never changed.
 */
using UnityEngine;

public class MaleFemaleSwitch : MonoBehaviour 
{

	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;

	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;
	public GUITexture cubeGuideWoodIcon;

	/// <summary>
	/// Each icon has an on and an off texture; the on texture marks the body shape currently
	/// enabled on the shown figure.
	/// </summary>
	public Texture cubeGuideDefaultOnTexture;
	public Texture cubeGuideFatOnTexture;
	public Texture cubeGuideOldOnTexture;
	public Texture cubeGuideSkinnyOnTexture;
	public Texture cubeGuideMuscleOnTexture;

	public Texture cubeGuideDefaultOffTexture;
	public Texture cubeGuideFatOffTexture;
	public Texture cubeGuideOldOffTexture;
	public Texture cubeGuideSkinnyOffTexture;
	public Texture cubeGuideMuscleOffTexture;
	public Texture cubeGuideWoodOffTexture;
	public Texture cubeGuideWoodOnTexture;

	/// <summary>
	/// One renderer per body shape for each figure; they are only read here to decide which icon to
	/// light.
	/// </summary>
	public SkinnedMeshRenderer SkinnedMeshMaleObjectDefault;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectMuscles;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;

	public SkinnedMeshRenderer SkinnedMeshFemaleObjectDefault;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectMuscles;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;

	public TurnOffMenusScript MenuMaster;
	public WoodModeScript WoodMenuMaster;


	void Update ()
	{

	
	 // A frame with zero or several touches does nothing; only a lone finger counts as a tap.
	 if (Input.touchCount == 1) 
	 {

	 	// Index 0 exists because touchCount was just checked to be exactly one.
	 	Touch touch = Input.touches[0];

		// Handle finger movements based on touch phase.
		    switch (touch.phase) 
		    {  
		        case TouchPhase.Began : 
		        // Only a touch that begins inside this object's own GUITexture toggles the
		        // figures; touches in any other phase match no case and are ignored.
		        if (GetComponent<GUITexture>().HitTest(touch.position))
		        {

		        	// Male active means the view is leaving the male figure, so the checks below
		        	// read the female meshes, the ones now on screen.
		        	if(objectToMoveMale.activeSelf == true)
		        		{ objectToMoveMale.SetActive(false);
		        		  objectToMoveFemale.SetActive(true); 



		        		// These six checks are separate ifs, not an else chain. If more than one
		        		// female mesh were enabled, every matching block runs, and the last one in
		        		// the order wood, default, fat, old, skinny, muscles sets the final icons
		        		// and flags. For example, wood and fat both enabled ends with the fat icon
		        		// on and MyWoodOn false. If no mesh is enabled, icons and wood flags keep
		        		// their previous values.
		        		if (SkinnedMeshFemaleObjectWood.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOnTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        			// Wood is the only state that sets MyWoodOn and the wood-mode IsUp to
		        			// true. The flag is assigned before TurnOnMenusWood, so any read of it
		        			// inside that call sees the new value.
		        			MenuMaster.MyWoodOn = true;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = true;
		        		}

		        		// Each non-wood block repeats the same pattern with a different icon
		        		// turned on. Each also clears both wood flags, so wood state carried over
		        		// from the other figure does not stay set.
		        		if (SkinnedMeshFemaleObjectDefault.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = false;
		        		}

		        		if (SkinnedMeshFemaleObjectFat.enabled == true)
		        		{ cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = false;
		        		}
		        		if (SkinnedMeshFemaleObjectOld.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = false;
		        		}
		        		if (SkinnedMeshFemaleObjectSkinny.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();	

							WoodMenuMaster.IsUp = false;	
		        		}
		        		if (SkinnedMeshFemaleObjectMuscles.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = false;
		        		}	
		        		}
		        		else
		        		{ objectToMoveMale.SetActive(true);
		        		  objectToMoveFemale.SetActive(false);

		        		// The male checks follow the same order and the same last-match-wins rule
		        		// as the female ones, so a change to one branch's icons or flags needs the
		        		// matching change in the other.
		        		if (SkinnedMeshMaleObjectWood.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOnTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			// As on the female side, wood sets MyWoodOn true before calling
		        			// TurnOnMenusWood and then sets the wood-mode script's IsUp true.
		        			MenuMaster.MyWoodOn = true;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = true;	
		        		}

		        		if (SkinnedMeshMaleObjectDefault.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();	

							WoodMenuMaster.IsUp = false;	
		        		}

		        		if (SkinnedMeshMaleObjectFat.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();	

							WoodMenuMaster.IsUp = false;	
		        		}
		        		if (SkinnedMeshMaleObjectOld.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();	

							WoodMenuMaster.IsUp = false;	
		        		}
		        		if (SkinnedMeshMaleObjectSkinny.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;	

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();	

							WoodMenuMaster.IsUp = false;	
		        		}
		        		if (SkinnedMeshMaleObjectMuscles.enabled == true)
		        		{
		        			cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        			cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        			cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        			cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        			cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        			cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;

		        			MenuMaster.MyWoodOn = false;
					
							MenuMaster.TurnOnMenusWood();

							WoodMenuMaster.IsUp = false;
		        		}	
		        		}



		        }

		        // The break ends the Began case; no other touch phase has a case.
		        break;  
		    }

		}
	
	}

}

/*
 * Each tap toggles between two states, read from IsUp. It switches every active figure to either
 * its wood renderer or its default renderer. It also sets the six guide icons to match and hands
 * the wood flag to MenuMaster to refresh the menus. For example, with only the male figure active
 * and IsUp false, a tap enables SkinnedMeshMaleObjectWood alone, shows the wood icon as on and
 * sets IsUp to true; the next tap enables SkinnedMeshMaleObjectDefault instead.
 */
using UnityEngine;

/// <summary>
/// Tapping this icon shows the wood figure, and tapping it again brings back the default shape.
/// MaleFemaleSwitch keeps IsUp in step with the mesh of the figure it shows.
/// </summary>
public class WoodModeScript : MonoBehaviour 
{
	/// <summary>
	/// Each figure's activeSelf decides whether its renderers are touched on a tap; its own active
	/// flag is read, not its parents'.
	/// </summary>
	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	/// <summary>
	/// The six shape renderers of one figure; after a tap on an active figure exactly one of them
	/// is enabled, Default or Wood.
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

	/// <summary>
	/// Guide icons for the shapes; each tap rewrites all six so only the chosen shape's icon looks
	/// selected.
	/// </summary>
	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;
	public GUITexture cubeGuideWoodIcon;

	/// <summary>
	/// Only the default and wood shapes have an "on" texture here; the other shapes are only ever
	/// set to their "off" texture.
	/// </summary>
	public Texture cubeGuideDefaultOnTexture;
	public Texture cubeGuideDefaultOffTexture;
	public Texture cubeGuideFatOffTexture;
	public Texture cubeGuideOldOffTexture;
	public Texture cubeGuideSkinnyOffTexture;
	public Texture cubeGuideMuscleOffTexture;
	public Texture cubeGuideWoodOnTexture;
	public Texture cubeGuideWoodOffTexture;

	public TurnOffMenusScript MenuMaster;

	/// <summary>
	/// True while the wood figure is shown.
	/// </summary>
	public bool IsUp;

	void Update ()
	{

	 // Taps only count with exactly one finger down; a second finger makes the frame ignored.
	 if (Input.touchCount == 1) 
	 {

	 	Touch touch = Input.touches[0];

		    switch (touch.phase) 
		    {  
		        case TouchPhase.Began : 
		        // The hit test uses this object's own GUITexture, so a touch must begin inside the
		        // icon's screen rect.
		        if (GetComponent<GUITexture>().HitTest(touch.position))
		        {
		        	// Only an active figure changes; a hidden one keeps its shape until it is shown.
		        	if (IsUp == true)
		        	{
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

		        		// Default is shown as selected, since the figure has just returned to its
		        		// default renderer.
		        		cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
		        		cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
		        		cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        		cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        		cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        		cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        		// The flag is set before the refresh, so the muscle option comes back.
		        		MenuMaster.MyWoodOn = false;
		        		MenuMaster.TurnOnMenusWood();
		        		// IsUp flips last, so the whole branch acts on the state read before the
		        		// tap.
		        		IsUp = false;
		        	}
		        	else
		        	{
		        		if (objectToMoveMale.activeSelf == true)
		        		{
		        			SkinnedMeshMaleObjectDefault.enabled = false;
		        			SkinnedMeshMaleObjectFat.enabled = false;
		        			SkinnedMeshMaleObjectOld.enabled = false;
		        			SkinnedMeshMaleObjectSkinny.enabled = false;
		        			SkinnedMeshMaleObjectMuscles.enabled = false;
		        			SkinnedMeshMaleObjectWood.enabled = true;
		        		}

		        		if (objectToMoveFemale.activeSelf == true)
		        		{
		        			SkinnedMeshFemaleObjectDefault.enabled = false;
		        			SkinnedMeshFemaleObjectFat.enabled = false;
		        			SkinnedMeshFemaleObjectOld.enabled = false;
		        			SkinnedMeshFemaleObjectSkinny.enabled = false;
		        			SkinnedMeshFemaleObjectMuscles.enabled = false;
		        			SkinnedMeshFemaleObjectWood.enabled = true;
		        		}

		        		// Wood is the only icon shown as on, default included among the off ones.
		        		cubeGuideWoodIcon.texture = cubeGuideWoodOnTexture;
		        		cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
		        		cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
		        		cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
		        		cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
		        		cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;

		        		// The wood figure has no muscle view, so the refresh hides that option.
		        		MenuMaster.MyWoodOn = true;
		        		MenuMaster.TurnOnMenusWood();
		        		IsUp = true;
		        	}
		        }

		        // Only the Began phase acts, so holding or dragging the finger on the icon never
		        // toggles it again.
		        break;  
		    }

		}

	}

}

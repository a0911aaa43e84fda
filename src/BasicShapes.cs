/*
 * Toggles a display mode when the GUITexture button on this GameObject is tapped, keeping the on
 * or off state in IsUp. On every accepted tap, Update gives five male and five female parts the
 * muscle materials and the sixth of each the wood materials, then either fills or clears the main
 * textures of those four shared materials. Turning on also hides four wood skinned meshes and the
 * canvas object, lights the basic-shapes icon, dims the other seven icons and sets IsUp false on
 * the seven other mode scripts. This makes each of them turn on, not off, at its next tap.
 */
using System;
using UnityEngine;
using MonoBehaviourSpace;

[System.Serializable]
public class BasicShapes : MonoBehaviour
{
	public GameObject objectToMoveMale;

	public GameObject objectToMoveFemale;

	public GameObject canvasObject;

	/// <summary>
	/// These are shared material assets. The renderers receive them through sharedMaterial, so
	/// setting mainTexture on one of them changes every renderer that uses it at once.
	/// </summary>
	public Material MuscleMaleMaterial;

	public Material MuscleMaleMaterialF;
	
	public Material WoodMaleMaterial;

	public Material WoodMaleMaterialF;

	public Texture muscleTexture;

	public Texture muscleTextureF;

	public Texture woodTexture;

	public Texture woodTextureF;

	public GUITexture muscleIcon;

	public GUITexture basicshapesIcon;

	public GUITexture lifedrawingIcon;
	
	public GUITexture lifedrawingCIcon;
	
	public GUITexture sketchModeIcon;
	
	public GUITexture blackBodyModeIcon;
	
	public GUITexture blackBodyDrawModeIcon;
	
	public MuscleOnOff muscleScript;
	
	public BasicShapes basicshapesScript;
	
	public BasicLifeDrawingScript lifedrawingScript;
	
	public BasicLifeDrawingCScript lifedrawingCScript;
	
	public SketchModeScript sketchmodeScriptOff;
	
	public BlackBodyModeScript blackBodyScriptOff;
	
	public BlackBodyDrawModeScript blackBodyDrawScriptOff;
	
	public Texture lifedrawingOffTexture;

	public Texture lifedrawingOnTexture;

	public Texture lifedrawingCOffTexture;

	public Texture lifedrawingCOnTexture;

	public Texture basicshapesOffTexture;

	public Texture basicshapesOnTexture;

	public Texture sketchModeOffTexture;

	public Texture sketchModeOnTexture;

    public Texture blackBodyOffTexture;

    public Texture blackBodyOnTexture;

    public Texture blackBodyDrawOffTexture;

    public Texture blackBodyDrawTexture;

	public Texture muscleOffTexture;

	public Texture muscleOnTexture;

	/// <summary>
	/// True while this mode is on, and flipped by every accepted tap. BasicLifeDrawingScript and
	/// BasicLifeDrawingCScript set it false when they turn on. For example, suppose this mode is on
	/// and one of those modes is then tapped on. The next tap here sees false and turns this mode
	/// on again.
	/// </summary>
	public bool IsUp;
	
	public GameObject maleObject;

	public GameObject maleObject2;

	public GameObject maleObject3;

	public GameObject maleObject4;

	public GameObject maleObject5;

	public GameObject maleObject6;

	public GameObject femaleObject;

	public GameObject femaleObject2;

	public GameObject femaleObject3;

	public GameObject femaleObject4;

	public GameObject femaleObject5;

	public GameObject femaleObject6;
	
	public WoodModeScript WoodMenuMaster;
	
	public TurnOffMenusScript MenuMaster;
	
	public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;
	
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;
    
	public SkinnedMeshRenderer SkinnedMeshMaleSkeletonObjectWood;
    
	public SkinnedMeshRenderer SkinnedMeshFemaleSkeletonObjectWood;
	
	public GUITexture skelBodyDrawModeIcon;
	public Texture skelBodyDrawOffTexture;
	public Texture skelBodyDrawTexture;
	public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;

	/// <summary>
	/// Runs every frame, but acts only on a single touch that has just begun inside this
	/// GameObject's GUITexture. Any other touch count or phase leaves the state unchanged.
	/// </summary>
	public void Update()
	{

		if (Input.touchCount == 1)
		{
			var touch = Input.touches[0];

			if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
			{
				// Off branch, taken when the mode was on.
				if (IsUp == true)
				{
					// The material assignments are identical in both branches. Only the texture,
					// icon and visibility steps that follow differ.
					maleObject.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject2.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject3.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject4.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject5.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;

					femaleObject.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject2.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject3.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject4.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject5.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;

					// Clears the main textures of the four shared materials, leaving the twelve
					// objects untextured. Skinned mesh and canvas visibility is not changed here.
					MuscleMaleMaterial.mainTexture = null;

					MuscleMaleMaterialF.mainTexture = null;
					
					WoodMaleMaterial.mainTexture = null;

					WoodMaleMaterialF.mainTexture = null;

					// Sets every mode icon, this one included, to its off texture.
					muscleIcon.texture = muscleOffTexture;

					basicshapesIcon.texture = basicshapesOffTexture;

					lifedrawingIcon.texture = lifedrawingOffTexture;
					
					lifedrawingCIcon.texture = lifedrawingCOffTexture;
					
					sketchModeIcon.texture = sketchModeOffTexture;
					
					blackBodyModeIcon.texture = blackBodyOffTexture;
					
					blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
					
					skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
					

					IsUp = false;
				}
				else
				{
					// On branch. The twelve renderers get the muscle and wood materials again,
					// whatever they held before this tap.
					maleObject.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject2.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject3.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject4.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject5.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterial;
					maleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;

					femaleObject.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject2.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject3.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject4.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject5.GetComponent<Renderer>().sharedMaterial = MuscleMaleMaterialF;
					femaleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;
					
					// Restores the four textures that the off branch clears.
					MuscleMaleMaterialF.mainTexture = muscleTextureF;
					MuscleMaleMaterial.mainTexture = muscleTexture;
					WoodMaleMaterial.mainTexture = woodTexture;
					WoodMaleMaterialF.mainTexture = woodTextureF;
					// Disables the four wood skinned meshes and deactivates the canvas object. The
					// off branch does not undo either change.
					SkinnedMeshMaleObjectWood.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					SkinnedMeshMaleSkeletonObjectWood.enabled = false;
					SkinnedMeshFemaleSkeletonObjectWood.enabled = false;
					canvasObject.SetActive(false);					
					
					// Lights only the basic-shapes icon and sets the other seven to off, so
					// exactly one mode button looks active.
					basicshapesIcon.texture = basicshapesOnTexture;
					
					lifedrawingIcon.texture = lifedrawingOffTexture;

					muscleIcon.texture = muscleOffTexture;
					
					lifedrawingCIcon.texture = lifedrawingCOffTexture;
					
					sketchModeIcon.texture = sketchModeOffTexture;
					
					blackBodyModeIcon.texture = blackBodyOffTexture;
					
					blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
					
					skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
					

					// Sets IsUp false on the seven other mode scripts. The basicshapesScript field
					// is not cleared here, because this script's own IsUp is set to true right
					// after.
					muscleScript.IsUp = false;
					
					lifedrawingScript.IsUp = false;
					
					lifedrawingCScript.IsUp = false;
					
					sketchmodeScriptOff.IsUp = false;
					
					blackBodyScriptOff.IsUp = false;
					
					blackBodyDrawScriptOff.IsUp = false;
					
					skelBodyDrawScriptOff.IsUp = false;

					// Recorded after all icons, materials and other scripts have been updated, so
					// the next accepted tap takes the off branch.
					IsUp = true;
				}
			}
		}
	}
}

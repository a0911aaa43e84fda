/*
 * Toggles a display mode when the GUITexture button on this GameObject is tapped, keeping the on
 * or off state in IsUp. On every accepted tap, Update gives five male and five female parts the
 * muscle materials and the sixth of each the wood materials, then either fills or clears the main
 * textures of those four shared materials. Turning on also hides four wood skinned meshes and the
 * canvas object, lights this button's icon, dims the other seven icons and sets IsUp false on the
 * seven other mode scripts. That way each of those scripts takes its on branch the next time its
 * own button is tapped.
 */
using System;
using UnityEngine;
using MonoBehaviourSpace;

[System.Serializable]
public class BasicLifeDrawingCScript : MonoBehaviour
{
	public GameObject objectToMoveMale;

	public GameObject objectToMoveFemale;

	public GameObject canvasObject;

	/// <summary>
	/// These are shared material assets. The renderers receive them through sharedMaterial, so
	/// setting mainTexture on one of them changes every renderer that uses that material, not a
	/// per-object copy.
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

	public Texture muscleOffTexture;

	public Texture muscleOnTexture;

    public Texture blackBodyOffTexture;

    public Texture blackBodyOnTexture;

    public Texture blackBodyDrawOffTexture;

    public Texture blackBodyDrawTexture;

	public Texture sketchModeOffTexture;

	public Texture sketchModeOnTexture;

	/// <summary>
	/// True while this mode is on, and flipped by every accepted tap. BasicLifeDrawingScript and
	/// BasicShapes set it false when they turn on. For example, suppose this mode is on and
	/// BasicShapes is then tapped on. The next tap here sees false and turns this mode on again
	/// instead of off.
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
	
	/// <summary>
	/// The eighth mode icon, its two textures and its script. They are handled like the other mode
	/// icons in both branches.
	/// </summary>
	public GUITexture skelBodyDrawModeIcon;
	public Texture skelBodyDrawOffTexture;
	public Texture skelBodyDrawTexture;
	public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;

	/// <summary>
	/// Polled every frame. A tap counts only when exactly one finger is down, the touch is in its
	/// Began phase and its position falls inside this GameObject's GUITexture. A held finger or a
	/// two-finger touch therefore never toggles the mode.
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
					// Both branches assign the same materials to all twelve renderers. The result
					// looks the same whichever state is reached, except for the textures set
					// further down.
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

					// Clearing mainTexture on the four shared materials leaves all twelve objects
					// untextured. The wood skinned meshes and the canvas hidden by the on branch
					// stay as they are.
					MuscleMaleMaterial.mainTexture = null;

					MuscleMaleMaterialF.mainTexture = null;
					
					WoodMaleMaterial.mainTexture = null;

					WoodMaleMaterialF.mainTexture = null;

					// All eight icons go to their off texture, including this mode's own icon.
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
					// On branch. The twelve renderers are reset to the muscle and wood materials,
					// whatever materials were on them before this tap.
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
					
					// Puts back the four textures that the off branch clears.
					MuscleMaleMaterialF.mainTexture = muscleTextureF;
					MuscleMaleMaterial.mainTexture = muscleTexture;
					WoodMaleMaterial.mainTexture = woodTexture;
					WoodMaleMaterialF.mainTexture = woodTextureF;
					// Hides the four wood skinned meshes and deactivates the canvas object.
					// Neither branch in this script turns them back on.
					SkinnedMeshMaleObjectWood.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					SkinnedMeshMaleSkeletonObjectWood.enabled = false;
					SkinnedMeshFemaleSkeletonObjectWood.enabled = false;
					canvasObject.SetActive(false);					
					
					// Only this mode's icon gets its on texture. The other seven are forced off,
					// so a single mode button appears lit.
					lifedrawingCIcon.texture = lifedrawingCOnTexture;
					
					lifedrawingIcon.texture = lifedrawingOffTexture;
					
					muscleIcon.texture = muscleOffTexture;
					
					basicshapesIcon.texture = basicshapesOffTexture;
					
					sketchModeIcon.texture = sketchModeOffTexture;
					
					blackBodyModeIcon.texture = blackBodyOffTexture;
					
					blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
					
					skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
					

					// Sets IsUp false on every other mode script. A later tap on any of them then
					// takes that script's on branch instead of switching it off.
					muscleScript.IsUp = false;
					
					basicshapesScript.IsUp = false;
					
					lifedrawingScript.IsUp = false;
					
					sketchmodeScriptOff.IsUp = false;
					
					blackBodyScriptOff.IsUp = false;
					
					blackBodyDrawScriptOff.IsUp = false;
					
					skelBodyDrawScriptOff.IsUp = false;
					

					// Set last, so the on state is recorded only after the materials, icons and
					// other scripts have been updated in this frame.
					IsUp = true;
				}
			}
		}
	}
}

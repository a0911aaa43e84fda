/*
 * Toggles a display mode when the GUITexture button on this GameObject is tapped, keeping the on
 * or off state in IsUp. On every accepted tap, Update gives five male and five female parts the
 * muscle materials and the sixth of each the wood materials, then either fills or clears the main
 * textures of those four shared materials. Turning on also lights this mode's icon, dims the other
 * seven icons, sets IsUp false on the seven other mode scripts, and then hides four wood skinned
 * meshes and the canvas object. This script and BasicLifeDrawingCScript each set IsUp false on the
 * other when they turn on.
 */
using System;
using UnityEngine;
using MonoBehaviourSpace;

[System.Serializable]
public class BasicLifeDrawingScript : MonoBehaviour
{
	public GameObject objectToMoveMale;

	public GameObject objectToMoveFemale;

	public GameObject canvasObject;

	/// <summary>
	/// These are shared material assets. Setting mainTexture on one of them changes every renderer
	/// that uses it, including renderers handled by the other mode scripts.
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
	/// True while this mode is on, and flipped by every accepted tap. BasicLifeDrawingCScript and
	/// BasicShapes set it false when they turn on. For example, suppose this mode is on and
	/// BasicLifeDrawingCScript is then tapped on. The next tap here sees false and turns this mode
	/// on again instead of off.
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
	/// A tap counts only when exactly one touch is present, it is in its Began phase and it lands
	/// inside this GameObject's GUITexture. Moving or held touches and multi-touch gestures are
	/// ignored.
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

					// Removing the main textures from the four shared materials gives the
					// untextured off look on all twelve objects. Skinned mesh and canvas
					// visibility is left unchanged.
					MuscleMaleMaterial.mainTexture = null;

					MuscleMaleMaterialF.mainTexture = null;
					
					WoodMaleMaterial.mainTexture = null;

					WoodMaleMaterialF.mainTexture = null;

					// All eight icons show their off texture afterwards, this mode's icon among
					// them.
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
					// On branch. The same material assignment as the off branch is repeated, so
					// the parts get muscle and wood materials regardless of what was on them
					// before.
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
					// This mode's icon is lit and the other seven are set to off, so one mode
					// button appears active at a time.
					lifedrawingIcon.texture = lifedrawingOnTexture;

					muscleIcon.texture = muscleOffTexture;

					basicshapesIcon.texture = basicshapesOffTexture;
					
					lifedrawingCIcon.texture = lifedrawingCOffTexture;
					
					sketchModeIcon.texture = sketchModeOffTexture;
					
					blackBodyModeIcon.texture = blackBodyOffTexture;
					
					blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
					
					skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
					

					// Sets IsUp false on every other mode script, including lifedrawingCScript. A
					// later tap on one of them then starts from its off state and turns that mode
					// on.
					muscleScript.IsUp = false;
					
					basicshapesScript.IsUp = false;
					
					lifedrawingCScript.IsUp = false;
					
					sketchmodeScriptOff.IsUp = false;
					
					blackBodyScriptOff.IsUp = false;
					
					blackBodyDrawScriptOff.IsUp = false;
					
					skelBodyDrawScriptOff.IsUp = false;

					// IsUp is set before the renderers are disabled. All of these assignments take
					// effect in the same frame, so the order among them does not change what is
					// shown.
					IsUp = true;
					// Hides the four wood skinned meshes and deactivates the canvas object. The
					// off branch does not re-enable either.
					SkinnedMeshMaleObjectWood.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					SkinnedMeshMaleSkeletonObjectWood.enabled = false;
					SkinnedMeshFemaleSkeletonObjectWood.enabled = false;
						canvasObject.SetActive(false);
				}
			}
		}
	}
}

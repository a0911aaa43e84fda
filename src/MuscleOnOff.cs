/*
 * Toggles the muscle view of both figures when this GUITexture button is tapped, keyed on the IsUp
 * flag. Either way the same shared materials are put on six male and six female objects, with the
 * sixth of each getting the wood material. The branch decides what textures those materials carry.
 * Turning on fills the muscle materials with their textures, hides the wood renderers and the
 * canvas, sets this icon on and every other mode icon off, and clears the IsUp flags of the other
 * mode scripts. Turning off strips the textures and sets every icon to off.
 */
using UnityEngine;
using MonoBehaviourSpace;

public class MuscleOnOff : MonoBehaviour 
{

	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	public GameObject canvasObject;

	public Material MuscleMaleMaterial;
	public Material MuscleMaleMaterialF;
	public Texture muscleTexture;
	public Texture muscleTextureF;

	public Material WoodMaleMaterial;
	public Material WoodMaleMaterialF;

	public GUITexture muscleIcon;
	public GUITexture basicshapesIcon;
	public GUITexture lifedrawingIcon;
	public GUITexture lifedrawingCIcon;
	public GUITexture sketchModeIcon;
	public GUITexture blackBodyModeIcon;
	public GUITexture blackBodyDrawModeIcon;

	/// <summary>
	/// Other mode scripts; their IsUp flags are cleared when muscle mode turns on, so each reads as
	/// off afterwards.
	/// </summary>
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

	public bool IsUp;

	/// <summary>
	/// Six objects per figure receive materials on every tap; the sixth of each set gets the wood
	/// material rather than the muscle one.
	/// </summary>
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

	public TurnOffMenusScript MenuMaster;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;
	public SkinnedMeshRenderer SkinnedMeshMaleSkeletonObjectWood;
	public SkinnedMeshRenderer SkinnedMeshFemaleSkeletonObjectWood;

	public GUITexture skelBodyDrawModeIcon;
	public Texture skelBodyDrawOffTexture;
	public Texture skelBodyDrawTexture;
	public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;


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

		        	if (IsUp == true)
		        	{

		        		// sharedMaterial assigns the material asset itself rather than a
		        		// per-renderer copy. The mainTexture changes that follow therefore reach
		        		// every renderer using these materials, including ones outside this list.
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

						// Clearing mainTexture on all four materials is what makes the off state
						// visible, since the same materials stay assigned after this branch.
						MuscleMaleMaterial.mainTexture = null;
						MuscleMaleMaterialF.mainTexture = null;
						WoodMaleMaterial.mainTexture = null;
						WoodMaleMaterialF.mainTexture = null;


		        		muscleIcon.texture = muscleOffTexture;
		        		basicshapesIcon.texture = basicshapesOffTexture;
		        		lifedrawingIcon.texture = lifedrawingOffTexture;
		        		lifedrawingCIcon.texture = lifedrawingCOffTexture;
		        		sketchModeIcon.texture = sketchModeOffTexture;
		        		blackBodyModeIcon.texture = blackBodyOffTexture;
		        		 blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture; 
		        		 skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture; 
						// IsUp false makes the next tap take the else branch and turn muscle mode
						// back on.
						IsUp = false;

		        	}
		        	else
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

						// Only the muscle materials get a texture; both wood materials are
						// emptied, and the wood renderers are also disabled just below.
						MuscleMaleMaterialF.mainTexture = muscleTextureF;
						MuscleMaleMaterial.mainTexture = muscleTexture;
						WoodMaleMaterial.mainTexture = null;
						WoodMaleMaterialF.mainTexture = null;


		        		
		        		 blackBodyDrawScriptOff.IsUp = false;


		        		// The four wood skinned meshes, bodies and skeletons for both figures, are
		        		// switched off so the wood view does not draw along with the muscles.
		        		SkinnedMeshMaleObjectWood.enabled = false;
		        		SkinnedMeshFemaleObjectWood.enabled = false;
		        		SkinnedMeshMaleSkeletonObjectWood.enabled = false;
		        		SkinnedMeshFemaleSkeletonObjectWood.enabled = false;


		        		// The canvas object is hidden only when muscle mode turns on; the off
		        		// branch does not show it again.
		        		canvasObject.SetActive(false);

		        		// This icon gets its on texture while all seven other mode icons get their
		        		// off texture.
		        		muscleIcon.texture = muscleOnTexture;
		        		lifedrawingIcon.texture = lifedrawingOffTexture;
		        		basicshapesIcon.texture = basicshapesOffTexture;
		        		lifedrawingCIcon.texture = lifedrawingCOffTexture;
		        		sketchModeIcon.texture = sketchModeOffTexture;
		        		blackBodyModeIcon.texture = blackBodyOffTexture;
		        		blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture; 
		        		skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture; 

		        		// Clearing every other mode's IsUp leaves at most this mode flagged as on
		        		// among the scripts listed here.
		        		basicshapesScript.IsUp = false;
						lifedrawingScript.IsUp = false;
						lifedrawingCScript.IsUp = false;
						sketchmodeScriptOff.IsUp = false;
						blackBodyScriptOff.IsUp = false;
						blackBodyDrawScriptOff.IsUp = false;
						skelBodyDrawScriptOff.IsUp = false;
						IsUp = true;

		        	}

		        }

		        break;  
		    }

		}
	
	}

}

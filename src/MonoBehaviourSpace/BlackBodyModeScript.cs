/*
 * Acts as a toggle button for a textured display mode on two figures, driven by single-finger taps
 * that begin inside this object's GUITexture. Both branches of Update assign the same materials:
 * muscle materials on parts 1 to 5 and wood materials on part 6 of each figure; only the textures
 * differ. Turning on fills the muscle and wood materials with their textures and hides all four
 * wood and skeleton skinned meshes and canvasObject. It also lights only this icon and clears the
 * IsUp flags of the sibling mode scripts. Turning off empties the textures and shows every mode
 * icon as off.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class BlackBodyModeScript : MonoBehaviour
  {
    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;
    public GameObject canvasObject;
    /// <summary>
    /// These four materials carry textures only while the mode is on; because they are assigned
    /// through sharedMaterial, changing their mainTexture affects every renderer that uses them.
    /// </summary>
    public Material MuscleMaleMaterial;
    public Material MuscleMaleMaterialF;
    public Material WoodMaleMaterial;
    public Material WoodMaleMaterialF;
    public GUITexture muscleIcon;
    public GUITexture basicshapesIcon;
    public GUITexture lifedrawingIcon;
    public GUITexture lifedrawingCIcon;
    public GUITexture sketchModeIcon;
    public GUITexture blackBodyModeIcon;
    public GUITexture blackBodyDrawModeIcon;
    public GUITexture skelBodyDrawModeIcon;
    public MuscleOnOff muscleScript;
    public BasicShapes basicshapesScript;
    public BasicLifeDrawingScript lifedrawingScript;
    public BasicLifeDrawingCScript lifedrawingCScript;
    public SketchModeScript sketchmodeScriptOff;
    public BlackBodyModeScript blackBodyScriptOff;
    public BlackBodyDrawModeScript blackBodyDrawScriptOff;
    public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;
    /// <summary>
    /// Textures written into the muscle and wood materials when the mode turns on; the F textures
    /// go to the F materials.
    /// </summary>
    public Texture muscleTexture;
    public Texture muscleTextureF;
    public Texture woodTexture;
    public Texture woodTextureF;
    public Texture lifedrawingOffTexture;
    public Texture lifedrawingOnTexture;
    public Texture lifedrawingCOffTexture;
    public Texture lifedrawingCOnTexture;
    public Texture basicshapesOffTexture;
    public Texture basicshapesOnTexture;
    public Texture sketchModeOffTexture;
    public Texture sketchModeOnTexture;
    public Texture muscleOffTexture;
    public Texture muscleOnTexture;
    public Texture blackBodyOffTexture;
    public Texture blackBodyOnTexture;
    public Texture blackBodyDrawOffTexture;
    public Texture blackBodyDrawTexture;
    public Texture skelBodyDrawOffTexture;
    public Texture skelBodyDrawTexture;
    /// <summary>
    /// True while this mode is on; it starts false, so the first tap turns it on.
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

    public virtual void Update()
    {
      // A single touch in its Began phase that lands on this object's GUITexture counts as one
      // tap; later frames of the same touch are ignored.
      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
        {
          if (IsUp == true)
          {
            // Turning off reassigns the same materials as turning on, so the visible change comes
            // from clearing mainTexture just below.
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
            MuscleMaleMaterial.mainTexture = null;
            MuscleMaleMaterialF.mainTexture = null;
            WoodMaleMaterial.mainTexture = null;
            WoodMaleMaterialF.mainTexture = null;
            // Every mode icon, including this one, is set to its off texture, but the other
            // scripts' IsUp flags and the skinned meshes are left untouched.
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
            // Textures are put back on the shared materials; for example, the female parts show
            // muscleTextureF through MuscleMaleMaterialF.
            MuscleMaleMaterialF.mainTexture = muscleTextureF;
            MuscleMaleMaterial.mainTexture = muscleTexture;
            WoodMaleMaterial.mainTexture = woodTexture;
            WoodMaleMaterialF.mainTexture = woodTextureF;
            // All four wood and skeleton skinned meshes are disabled, whatever state another mode
            // left them in.
            SkinnedMeshMaleObjectWood.enabled = false;
            SkinnedMeshFemaleObjectWood.enabled = false;
            SkinnedMeshMaleSkeletonObjectWood.enabled = false;
            SkinnedMeshFemaleSkeletonObjectWood.enabled = false;
            // canvasObject, which BlackBodyDrawModeScript activates in its turn-on branch, is
            // hidden while this mode is on.
            canvasObject.SetActive(false);
            blackBodyModeIcon.texture = blackBodyOnTexture;
            lifedrawingIcon.texture = lifedrawingOffTexture;
            muscleIcon.texture = muscleOffTexture;
            basicshapesIcon.texture = basicshapesOffTexture;
            lifedrawingCIcon.texture = lifedrawingCOffTexture;
            sketchModeIcon.texture = sketchModeOffTexture;
            blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
            skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
            // Clearing the sibling flags means each of those buttons runs its turn-on branch on
            // its next tap instead of treating itself as active.
            muscleScript.IsUp = false;
            basicshapesScript.IsUp = false;
            lifedrawingScript.IsUp = false;
            lifedrawingCScript.IsUp = false;
            sketchmodeScriptOff.IsUp = false;
            blackBodyDrawScriptOff.IsUp = false;
            skelBodyDrawScriptOff.IsUp = false;
            IsUp = true;
          }
        }
      }
    }
  }
}

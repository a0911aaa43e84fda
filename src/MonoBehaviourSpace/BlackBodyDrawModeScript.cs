/*
 * Acts as a toggle button for one display mode of two paired figures, driven by a single-finger
 * tap that begins inside this object's GUITexture. Each tap flips IsUp and swaps the materials on
 * fourteen body-part renderers. Turning the mode on puts sketchModeMaterial on male and female
 * parts 1 to 6 and the wood materials on part 7. It also enables the wood skinned meshes, hides
 * the skeleton ones, shows canvasObject, and resets the icons and IsUp flags of the sibling mode
 * scripts. Turning it off restores the original and wood materials, clears their textures, and
 * hides the wood meshes and the canvas.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class BlackBodyDrawModeScript : MonoBehaviour
  {
    public GameObject canvasObject;
    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;
    /// <summary>
    /// Applied to parts 1 to 6 when the mode turns on; materials are assigned through
    /// sharedMaterial, so any edit to these material assets reaches every renderer that uses them.
    /// </summary>
    public Material sketchModeMaterial;
    public Material originalMaterialM;
    public Material originalMaterialF;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;
    public SkinnedMeshRenderer SkinnedMeshMaleSkeletonObjectWood;
    public SkinnedMeshRenderer SkinnedMeshFemaleSkeletonObjectWood;
    public Material WoodMaleMaterial;
    public Material WoodMaleMaterialF;
    public GameObject maleObject;
    public GameObject maleObject2;
    public GameObject maleObject3;
    public GameObject maleObject4;
    public GameObject maleObject5;
    public GameObject maleObject6;
    public GameObject maleObject7;
    public GameObject femaleObject;
    public GameObject femaleObject2;
    public GameObject femaleObject3;
    public GameObject femaleObject4;
    public GameObject femaleObject5;
    public GameObject femaleObject6;
    public GameObject femaleObject7;
    public GUITexture basicshapesIcon;
    public GUITexture lifedrawingIcon;
    public GUITexture lifedrawingColorIcon;
    public GUITexture musclemapsIcon;
    public GUITexture sketchModeIcon;
    public GUITexture blackBodyModeIcon;
    public GUITexture blackBodyDrawModeIcon;
    public GUITexture skelBodyDrawModeIcon;
    /// <summary>
    /// Off-state icon textures for the other mode buttons, written when this mode turns on so that
    /// only this button looks active.
    /// </summary>
    public Texture lifedrawingOffTexture;
    public Texture lifedrawingcolorOffTexture;
    public Texture musclemapsOffTexture;
    public Texture basicshapesOffTexture;
    public Texture sketchModeOnTexture;
    public Texture sketchModeOffTexture;
    public Texture blackBodyOffTexture;
    public Texture blackBodyOnTexture;
    public Texture blackBodyDrawOffTexture;
    public Texture blackBodyDrawTexture;
    public Texture skelBodyDrawOffTexture;
    public Texture skelBodyDrawTexture;
    /// <summary>
    /// Other mode scripts whose IsUp flag is cleared when this mode turns on, so their next tap
    /// takes their own turn-on branch.
    /// </summary>
    public BasicShapes basicshapesScript;
    public BasicLifeDrawingScript lifedrawingScript;
    public BasicLifeDrawingCScript lifedrawingCScript;
    public BlackBodyModeScript blackBodyScriptOff;
    public BlackBodyDrawModeScript blackBodyDrawScriptOff;
    public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;
    public SketchModeScript sketchmodeScriptOff;
    public MuscleOnOff muscleScript;
    public TurnOffMenusScript MenuMaster;
    /// <summary>
    /// True while this mode is on; it starts false, so the first tap runs the turn-on branch.
    /// </summary>
    public bool IsUp;

    public virtual void Update()
    {
      // Only a lone touch is handled, and nothing happens with two or more fingers down; checking
      // TouchPhase.Began makes one tap toggle once instead of every frame the finger stays down.
      // HitTest needs a GUITexture on this same GameObject.
      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
        {
          if (IsUp == true)
          {
            // Turning off: parts 1 to 5 get the original materials and parts 6 and 7 the wood
            // ones, replacing the sketch material set by the other branch.
            maleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
            maleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
            maleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
            maleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
            maleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
            maleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;
            maleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;
            femaleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
            femaleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
            femaleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
            femaleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
            femaleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
            femaleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;
            femaleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;
            SkinnedMeshMaleObjectWood.enabled = false;
            SkinnedMeshFemaleObjectWood.enabled = false;
            canvasObject.SetActive(false);
            // mainTexture is cleared on the shared material assets, so every renderer using
            // originalMaterialM, originalMaterialF or the wood materials loses its texture, not
            // only these parts.
            originalMaterialM.mainTexture = null;
            originalMaterialF.mainTexture = null;
            WoodMaleMaterial.mainTexture = null;
            WoodMaleMaterialF.mainTexture = null;
            // Only this button's own icon is reset here; the other icons and the other scripts'
            // IsUp flags are left as they are.
            blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
            IsUp = false;
          }
          else
          {
            // Turning on: the wood textures are cleared first, so part 7, which keeps a wood
            // material, and anything else sharing those materials shows no texture.
            WoodMaleMaterial.mainTexture = null;
            WoodMaleMaterialF.mainTexture = null;
            maleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            maleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;
            femaleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
            femaleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;
            SkinnedMeshMaleObjectWood.enabled = true;
            SkinnedMeshFemaleObjectWood.enabled = true;
            // The skeleton skinned meshes are disabled on entry, and the turn-off branch leaves
            // them disabled.
            SkinnedMeshMaleSkeletonObjectWood.enabled = false;
            SkinnedMeshFemaleSkeletonObjectWood.enabled = false;
            canvasObject.SetActive(true);
            blackBodyDrawModeIcon.texture = blackBodyDrawTexture;
            basicshapesIcon.texture = basicshapesOffTexture;
            lifedrawingIcon.texture = lifedrawingOffTexture;
            lifedrawingColorIcon.texture = lifedrawingcolorOffTexture;
            musclemapsIcon.texture = musclemapsOffTexture;
            sketchModeIcon.texture = sketchModeOffTexture;
            blackBodyModeIcon.texture = blackBodyOffTexture;
            skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;
            // Clearing the other scripts' flags only changes what their next tap does; none of
            // their materials or meshes are touched, so this branch sets every part it needs
            // itself.
            basicshapesScript.IsUp = false;
            lifedrawingScript.IsUp = false;
            lifedrawingCScript.IsUp = false;
            muscleScript.IsUp = false;
            blackBodyScriptOff.IsUp = false;
            sketchmodeScriptOff.IsUp = false;
            skelBodyDrawScriptOff.IsUp = false;
            IsUp = true;
          }
        }
      }
    }
  }
}

/*
 * Toggles a sketch display mode when exactly one new touch lands on this object's GUITexture,
 * choosing the branch from its IsUp flag. Turning on puts all six male and six female parts on the
 * one sketch material and disables the four wood and skeleton skinned meshes. It also hides the
 * canvas, lights this icon, sets every other mode icon to off and clears the other mode scripts'
 * IsUp flags. Turning off only restores the original materials, clears their main textures and
 * dims this icon; the skinned meshes and canvas are left as they are. SkeletonBodyDrawModeScript
 * works the same way, and each script clears the IsUp of the instance of the other that it
 * references.
 */
using UnityEngine;
using MonoBehaviourSpace;

public class SketchModeScript : MonoBehaviour
{
public GameObject objectToMoveMale;
public GameObject objectToMoveFemale;

public GameObject canvasObject;

public Material sketchModeMaterial;

public Material originalMaterialM;
public Material originalMaterialF;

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

public GUITexture basicshapesIcon;
public GUITexture lifedrawingIcon;
public GUITexture lifedrawingColorIcon;
public GUITexture musclemapsIcon;
public GUITexture sketchModeIcon;
public GUITexture blackBodyModeIcon;
public GUITexture blackBodyDrawModeIcon;
public GUITexture skelBodyDrawModeIcon;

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

public BasicShapes basicshapesScript;

public BasicLifeDrawingScript lifedrawingScript;

public BasicLifeDrawingCScript lifedrawingCScript;

public BlackBodyModeScript blackBodyScriptOff;

public BlackBodyDrawModeScript blackBodyDrawScriptOff;

public SkeletonBodyDrawModeScript skelBodyDrawScriptOff;

public MuscleOnOff muscleScript;

public SkinnedMeshRenderer SkinnedMeshMaleObjectWood;
public SkinnedMeshRenderer SkinnedMeshFemaleObjectWood;

public SkinnedMeshRenderer SkinnedMeshMaleSkeletonObjectWood;
public SkinnedMeshRenderer SkinnedMeshFemaleSkeletonObjectWood;

public TurnOffMenusScript MenuMaster;

/// <summary>
/// True while sketch mode is on. It is public so other mode scripts can set it false when they turn
/// on, which makes the next tap here turn sketch mode on rather than off.
/// </summary>
public bool IsUp = false;
void Update () {
Touch tap;
   if(Input.touchCount == 1)
    {
    tap = Input.touches[0];
    if (tap.phase == TouchPhase.Began)
    {
    // The else below pairs with the IsUp test, not with HitTest, so a touch that misses this
    // GUITexture does nothing.
    if(GetComponent<GUITexture>().HitTest(tap.position))
    if(IsUp == true)
    {
//male
maleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
// All six male parts return to the original material. Assigning sharedMaterial changes the
// renderer's material reference without making a per-renderer copy.
maleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject6.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
//female
femaleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject6.GetComponent<Renderer>().sharedMaterial = originalMaterialF;

// mainTexture is set on the material assets, so every renderer using these two materials loses its
// main texture, including any not listed here.
originalMaterialM.mainTexture = null;
originalMaterialF.mainTexture = null;

//icon change to off
sketchModeIcon.texture = sketchModeOffTexture;

// This branch does not touch the skinned meshes or the canvas, so they stay as the turning-on
// branch left them unless another script changes them.
IsUp = false;
    }
    else
    {
//male
maleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
// Every listed part on both figures is switched to the same sketch material asset.
maleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
//female

femaleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;    

//manage skinned meshes
SkinnedMeshMaleObjectWood.enabled = false;
// Along with the male wood mesh above, all four wood and skeleton skinned meshes are disabled, so
// none of them is drawn in sketch mode.
SkinnedMeshFemaleObjectWood.enabled = false;

SkinnedMeshMaleSkeletonObjectWood.enabled = false;
SkinnedMeshFemaleSkeletonObjectWood.enabled = false;


canvasObject.SetActive(false);
//icon change to on
sketchModeIcon.texture = sketchModeOnTexture;
//turn off other icon textures
basicshapesIcon.texture = basicshapesOffTexture;
// Every other mode icon takes its off texture, so after this tap only the sketch icon shows as on.
lifedrawingIcon.texture = lifedrawingOffTexture;
lifedrawingColorIcon.texture = lifedrawingcolorOffTexture;
musclemapsIcon.texture = musclemapsOffTexture;
blackBodyModeIcon.texture = blackBodyOffTexture;
blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;
skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;



//turn off other scritps 
basicshapesScript.IsUp = false;
// With the basic shapes flag above, the IsUp flags of the six other scripts are cleared before
// this one is set, leaving this script as the only one of them marked on.
lifedrawingScript.IsUp = false;
lifedrawingCScript.IsUp = false;
muscleScript.IsUp = false;
blackBodyScriptOff.IsUp = false;
blackBodyDrawScriptOff.IsUp = false;
skelBodyDrawScriptOff.IsUp = false;

IsUp = true;
blackBodyDrawScriptOff.IsUp = false;


    }
    }
    }
}

}

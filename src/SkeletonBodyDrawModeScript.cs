/*
 * Toggles a skeleton drawing mode each time a single new touch lands on this object's own
 * GUITexture, with the IsUp flag choosing the branch. When IsUp is false, the tap puts the first
 * six parts of both figures on the sketch material and leaves the seventh parts on their wood
 * materials. It also enables the two skeleton skinned meshes and shows the canvas. When IsUp is
 * true, the tap restores the original and wood materials and hides all of that again. Turning the
 * mode on also sets every other mode icon to its off texture and clears the other mode scripts'
 * IsUp flags. Every reference used in Update must be assigned, as none is checked for null.
 */
using UnityEngine;
using MonoBehaviourSpace;

public class SkeletonBodyDrawModeScript : MonoBehaviour
{
public GameObject canvasObject;

public GameObject objectToMoveMale;
public GameObject objectToMoveFemale;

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

public SketchModeScript sketchmodeScriptOff;

public MuscleOnOff muscleScript;

public TurnOffMenusScript MenuMaster;

/// <summary>
/// Records whether the mode is on. It is public so other mode scripts can clear it;
/// SketchModeScript sets the flag false on the instance it holds, so the next tap here takes the
/// turning-on branch.
/// </summary>
public bool IsUp = false;
void Update () {
Touch tap;
   // Only a touch with exactly one finger, and only in its Began phase, counts, so a finger held
   // on the icon toggles the mode once rather than on every frame.
   if(Input.touchCount == 1)
    {
    tap = Input.touches[0];
    if (tap.phase == TouchPhase.Began)
    {
    // The else below pairs with the inner IsUp test, not with HitTest, so both branches run only
    // when the touch hits this GUITexture; a touch elsewhere changes nothing.
    if(GetComponent<GUITexture>().HitTest(tap.position))
    if(IsUp == true)
    {
//male
maleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
// With the assignment above, male parts one to five get the original material again while parts
// six and seven get the wood material; the female figure below does the same with its own
// materials. Assigning sharedMaterial swaps the asset reference without creating a per-renderer
// copy.
maleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialM;
maleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;
maleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;

//female

femaleObject.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject2.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject3.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject4.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject5.GetComponent<Renderer>().sharedMaterial = originalMaterialF;
femaleObject6.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;
femaleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;

//to into off state
SkinnedMeshMaleObjectWood.enabled = false;
// With the male wood mesh above, all four skinned meshes end disabled, undoing the skeleton meshes
// the other branch enables.
SkinnedMeshFemaleObjectWood.enabled = false;

SkinnedMeshMaleSkeletonObjectWood.enabled = false;
SkinnedMeshFemaleSkeletonObjectWood.enabled = false;

canvasObject.SetActive(false);
// Clearing mainTexture edits the material assets themselves, so every renderer sharing these four
// materials loses its main texture, not just the parts listed here.
originalMaterialM.mainTexture = null;
originalMaterialF.mainTexture = null;
WoodMaleMaterial.mainTexture = null;
WoodMaleMaterialF.mainTexture = null;

skelBodyDrawModeIcon.texture = skelBodyDrawOffTexture;

IsUp = false;
    }
    else
    {
    // The wood textures are cleared first. The seventh male and female parts below then keep their
    // wood material, now untextured, while every other listed part takes the sketch material.
    WoodMaleMaterial.mainTexture = null;
    WoodMaleMaterialF.mainTexture = null;
//male

maleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
maleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterial;

 //femaleObject

femaleObject.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject2.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject3.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject4.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject5.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject6.GetComponent<Renderer>().sharedMaterial = sketchModeMaterial;
femaleObject7.GetComponent<Renderer>().sharedMaterial = WoodMaleMaterialF;    
//turn off wood

SkinnedMeshMaleObjectWood.enabled = false;
SkinnedMeshFemaleObjectWood.enabled = false;

// Only the skeleton meshes are drawn in this mode; the plain wood meshes stay off.
SkinnedMeshMaleSkeletonObjectWood.enabled = true;
SkinnedMeshFemaleSkeletonObjectWood.enabled = true;


// The canvas is visible only while this mode is on; this script's turning-off branch and
// SketchModeScript's turning-on branch both hide it.
canvasObject.SetActive(true);
//icon change to on
skelBodyDrawModeIcon.texture = skelBodyDrawTexture;
//turn off other icon textures
basicshapesIcon.texture = basicshapesOffTexture;
// Along with the basic shapes icon above, every other mode icon, the sketch icon included, gets
// its off texture, so only this mode's icon shows as on.
lifedrawingIcon.texture = lifedrawingOffTexture;
lifedrawingColorIcon.texture = lifedrawingcolorOffTexture;
musclemapsIcon.texture = musclemapsOffTexture;
sketchModeIcon.texture = sketchModeOffTexture;
blackBodyModeIcon.texture = blackBodyOffTexture;
blackBodyDrawModeIcon.texture = blackBodyDrawOffTexture;

//scripts off
basicshapesScript.IsUp = false;
// With the basic shapes flag above, the IsUp flags of the seven other scripts are cleared, leaving
// this script as the only one of them marked on after the tap.
lifedrawingScript.IsUp = false;
lifedrawingCScript.IsUp = false;
muscleScript.IsUp = false;
blackBodyScriptOff.IsUp = false;
blackBodyDrawScriptOff.IsUp = false;
sketchmodeScriptOff.IsUp = false;

IsUp = true;
    }
    }
    }
}

}

/*
 * Opens and closes a load-pose menu when this object's GUITexture is touched or Escape is pressed,
 * and loads a pose by its number onto whichever of the male and female figures is active. Update
 * uses IsUp as the open or closed flag. Opening hides the other menus through MenuMaster, shows
 * loadingTexture on the icon, enables the scroll list script and disables the quit script. Closing
 * undoes each of those steps. LoadPose first resets the current pose through loadMyPoseScript,
 * then passes the pose number to LoadMale and LoadFemale for each active figure. The many public
 * reference fields are serialized by Unity, so they can be set in the Inspector.
 */
using UnityEngine;
using MonoBehaviourSpace;

[System.Serializable]
public partial class loadpose : MonoBehaviour {
//loadpose
public GameObject canvasObject;
/// <summary>
/// ResetMyPose is called on this at the start of every LoadPose, before either figure loads.
/// </summary>
public ReloadLevel loadMyPoseScript;

/// <summary>
/// LoadPose checks activeSelf on these two objects to pick the figures to load; when both are
/// active, both load the same pose number.
/// </summary>
public GameObject objectToMoveMale;
public GameObject objectToMoveFemale;
/// <summary>
/// Its texture is loadingTexture while the load list is open and loadTexture while it is closed.
/// </summary>
public GUITexture LoadPoseIcon;
public Texture loadingTexture;
public Texture loadTexture;

public Transform light_one_transform;
public Transform light_two_transform;
public Transform light_three_transform;
public Transform camera_transform;
public Light light_one_Intensity;
public Light light_two_Intensity;
public Light light_three_Intensity;

public Transform male_Head_transform;
public Transform male_Neck_transform;
public Transform male_AbsUpper_transform;
public Transform male_Hip_transform;
public Transform male_Abs_transform;
public Transform male_Collar_L_transform;
public Transform male_Collar_R_transform;
public Transform male_UpperArm_L_transform;
public Transform male_UpperArm_R_transform;
public Transform male_UpperArmLower_L_transform;
public Transform male_UpperArmLower_R_transform;
public Transform male_UpperArmBoneLower_L_transform;
public Transform male_UpperArmBoneLower_R_transform;
/// <summary>
/// These two female forearm bones sit inside the male block, as do the female upper-leg and
/// lower-leg bones below; the female block does not declare them again.
/// </summary>
public Transform female_UpperArmBoneLower_L_transform;
public Transform female_UpperArmBoneLower_R_transform;
public Transform male_LowerArm_L_transform;
public Transform male_LowerArm_R_transform;
public Transform male_LowerArmLower_L_transform;
public Transform male_LowerArmLower_L1_transform;
public Transform male_LowerArmLower_L2_transform;
public Transform male_LowerArmLower_L3_transform;
public Transform male_LowerArmLower_R_transform;
public Transform male_LowerArmLower_R1_transform;
public Transform male_LowerArmLower_R2_transform;
public Transform male_LowerArmLower_R3_transform;
public Transform male_Hand_L_transform;
public Transform male_HandIndex1_L_transform;
public Transform male_HandIndex2_L_transform;
public Transform male_HandIndex3_L_transform;
public Transform male_HandMiddle1_L_transform;
public Transform male_HandMiddle2_L_transform;
public Transform male_HandMiddle3_L_transform;
public Transform male_HandRing1_L_transform;
public Transform male_HandRing2_L_transform;
public Transform male_HandRing3_L_transform;
public Transform male_HandPinky1_L_transform;
public Transform male_HandPinky2_L_transform;
public Transform male_HandPinky3_L_transform;
public Transform male_HandThumb1_L_transform;
public Transform male_HandThumb2_L_transform;
public Transform male_HandThumb3_L_transform;
public Transform male_HandIndex1_R_transform;
public Transform male_HandIndex2_R_transform;
public Transform male_HandIndex3_R_transform;
public Transform male_HandMiddle1_R_transform;
public Transform male_HandMiddle2_R_transform;
public Transform male_HandMiddle3_R_transform;
public Transform male_HandRing1_R_transform;
public Transform male_HandRing2_R_transform;
public Transform male_HandRing3_R_transform;
public Transform male_HandPinky1_R_transform;
public Transform male_HandPinky2_R_transform;
public Transform male_HandPinky3_R_transform;
public Transform male_HandThumb1_R_transform;
public Transform male_HandThumb2_R_transform;
public Transform male_HandThumb3_R_transform;
public Transform male_Hand_R_transform;
public Transform male_UpperLegUpper_L_transform;
public Transform male_UpperLegUpper_R_transform;
public Transform male_UpperLegUpperBone_L_transform;
public Transform male_UpperLegUpperBone_R_transform;
public Transform female_UpperLegUpperBone_L_transform;
public Transform female_UpperLegUpperBone_R_transform;
public Transform female_UpperLegUpper_L_transform;
public Transform female_UpperLegUpper_R_transform;
public Transform male_UpperLeg_L_transform;
public Transform male_UpperLeg_R_transform;
public Transform male_LowerLeg_L_transform;
public Transform male_LowerLeg_R_transform;
public Transform male_LowerLegLower_L_transform;
public Transform male_LowerLegLower_R_transform;
public Transform female_LowerLegLower_L_transform;
public Transform female_LowerLegLower_R_transform;
public Transform male_Foot_L_transform;
public Transform male_Foot_R_transform;
public Transform male_FootBall_L_transform;
public Transform male_FootBall_R_transform;




public Transform female_Head_transform;
public Transform female_Neck_transform;
public Transform female_AbsUpper_transform;
public Transform female_Hip_transform;
public Transform female_Abs_transform;
public Transform female_Collar_L_transform;
public Transform female_Collar_R_transform;
public Transform female_UpperArm_L_transform;
public Transform female_UpperArm_R_transform;
public Transform female_UpperArmLower_L_transform;
public Transform female_UpperArmLower_R_transform;
public Transform female_LowerArm_L_transform;
public Transform female_LowerArm_R_transform;
public Transform female_LowerArmLower_L_transform;
public Transform female_LowerArmLower_L1_transform;
public Transform female_LowerArmLower_L2_transform;
public Transform female_LowerArmLower_L3_transform;
public Transform female_LowerArmLower_R_transform;
public Transform female_LowerArmLower_R1_transform;
public Transform female_LowerArmLower_R2_transform;
public Transform female_LowerArmLower_R3_transform;
public Transform female_Hand_L_transform;
public Transform female_HandIndex1_L_transform;
public Transform female_HandIndex2_L_transform;
public Transform female_HandIndex3_L_transform;
public Transform female_HandMiddle1_L_transform;
public Transform female_HandMiddle2_L_transform;
public Transform female_HandMiddle3_L_transform;
public Transform female_HandRing1_L_transform;
public Transform female_HandRing2_L_transform;
public Transform female_HandRing3_L_transform;
public Transform female_HandPinky1_L_transform;
public Transform female_HandPinky2_L_transform;
public Transform female_HandPinky3_L_transform;
public Transform female_HandThumb1_L_transform;
public Transform female_HandThumb2_L_transform;
public Transform female_HandThumb3_L_transform;
public Transform female_HandIndex1_R_transform;
public Transform female_HandIndex2_R_transform;
public Transform female_HandIndex3_R_transform;
public Transform female_HandMiddle1_R_transform;
public Transform female_HandMiddle2_R_transform;
public Transform female_HandMiddle3_R_transform;
public Transform female_HandRing1_R_transform;
public Transform female_HandRing2_R_transform;
public Transform female_HandRing3_R_transform;
public Transform female_HandPinky1_R_transform;
public Transform female_HandPinky2_R_transform;
public Transform female_HandPinky3_R_transform;
public Transform female_HandThumb1_R_transform;
public Transform female_HandThumb2_R_transform;
public Transform female_HandThumb3_R_transform;
public Transform female_Hand_R_transform;


public Transform female_UpperLeg_L_transform;
public Transform female_UpperLeg_R_transform;
public Transform female_LowerLeg_L_transform;
public Transform female_LowerLeg_R_transform;
// female_LowerLegLower_L_transform > declared earlier in Female Skeleton Section
// female_LowerLegLower_R_transform > declared earlier in Female Skeleton Section
public Transform female_Foot_L_transform;
public Transform female_Foot_R_transform;
public Transform female_FootBall_L_transform;
public Transform female_FootBall_R_transform;


/// <summary>
/// Nothing sets or reads this.
/// </summary>
private Quaternion female_Foot_R_defRot;


/// <summary>
/// Six body types, each with an icon and a matching On and Off texture, listed in the same order in
/// the three groups.
/// </summary>
public GUITexture cubeGuideDefaultIcon;
public GUITexture cubeGuideFatIcon;
public GUITexture cubeGuideOldIcon;
public GUITexture cubeGuideSkinnyIcon;
public GUITexture cubeGuideMusclesIcon;
public GUITexture cubeGuideWoodIcon;
public Texture cubeGuideDefaultOnTexture;
public Texture cubeGuideFatOnTexture;
public Texture cubeGuideOldOnTexture;
public Texture cubeGuideSkinnyOnTexture;
public Texture cubeGuideMuscleOnTexture;
public Texture cubeGuideWoodOnTexture;
public Texture cubeGuideDefaultOffTexture;
public Texture cubeGuideFatOffTexture;
public Texture cubeGuideOldOffTexture;
public Texture cubeGuideSkinnyOffTexture;
public Texture cubeGuideMuscleOffTexture;
public Texture cubeGuideWoodOffTexture;

/// <summary>
/// One renderer per body type for each figure, in the same order as the cube-guide icons.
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
public WoodModeScript WoodMenuMaster;
/// <summary>
/// Update calls TurnOffMenusLoad when the load list opens and TurnOnMenusLoad when it closes.
/// </summary>
public TurnOffMenusScript MenuMaster;
public BlackBodyDrawModeScript blackBodyDrawScriptOff;
/// <summary>
/// This script is enabled only while the load list is open, and GUIAppQuit is enabled only while it
/// is closed, so the two are never enabled at once by this class.
/// </summary>
public GUITouchScrollLoad GUITouchScrollJSLoadScript;
public AppQuit GUIAppQuit;

/// <summary>
/// True while the load list is open. Each qualifying touch flips it, and Escape sets it to false.
/// </summary>
public bool IsUp = false;

/// <summary>
/// Read only when a touch closes the list. If it is true at that point, it is passed on once as
/// LegacyPoseScript.overwritePose and then cleared.
/// </summary>
public bool LegacyPose = false;
public LegacyPose LegacyPoseScript;
public void Update () {

		// GetKey is true on every frame the key is held, so these steps repeat each frame. They
		// assign the same values each time, so the menu ends up closed. Unlike a touch close, this
		// path leaves the LegacyPose flag as it is.
		if(Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusLoad();
		LoadPoseIcon.texture = loadTexture;
		GUITouchScrollJSLoadScript.enabled = false;
		GUIAppQuit.enabled = true;
		IsUp = false;
		}
		
	// Only a single-finger touch is handled. With two or more fingers down, this block does
	// nothing.
	if (Input.touchCount == 1) {
		Touch touch = Input.touches[0];
	   //touch input preferred concerning UI Elements
	    if ((touch.phase == TouchPhase.Began) && (GetComponent<GUITexture>().HitTest(touch.position))) {
		// Open: the other menus are hidden and the scroll list takes over input from the quit
		// script.
		if(IsUp == false)
		{
	        MenuMaster.TurnOffMenusLoad();
		LoadPoseIcon.texture = loadingTexture;
		GUITouchScrollJSLoadScript.enabled = true;
		GUIAppQuit.enabled = false;
		IsUp = true;
		}
		else
		{
			// Close: the same steps as the Escape path, plus the legacy-pose handoff below.
			MenuMaster.TurnOnMenusLoad();
		LoadPoseIcon.texture = loadTexture;
		GUITouchScrollJSLoadScript.enabled = false;
		GUIAppQuit.enabled = true;
		// The flag is cleared right after it is passed on, so a later close does not set
		// overwritePose again unless something has set LegacyPose to true once more.
		if(this.LegacyPose == true)
		{
			LegacyPoseScript.overwritePose = true;
			this.LegacyPose = false;
		}
		IsUp = false;
		}
	    }
	}
}

/// <summary>
/// Left empty, so this component draws nothing in the immediate-mode GUI pass.
/// </summary>
public void OnGUI()
{	
	
}

public string temp = "";
/// <summary>
/// poseNumber is passed unchanged to each loader. For example, with only objectToMoveFemale active,
/// LoadPose("3") resets and then calls only LoadFemale("3").
/// </summary>
public void LoadPose (string poseNumber)
{
	// The reset runs before any loading and whether or not either figure is active, so a call with
	// both figures inactive still resets the pose.
	loadMyPoseScript.ResetMyPose();
	
	if(objectToMoveMale.activeSelf == true)
		LoadMale(poseNumber);
	if(objectToMoveFemale.activeSelf == true)
		LoadFemale(poseNumber);
}
}

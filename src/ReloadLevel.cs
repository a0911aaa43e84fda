/*
 * Captures a rest pose for two posable figures and lets a touch-driven confirmation dialog put
 * them back into it. Start reads the world rotation of every assigned bone transform, male and
 * female, into a matching private quaternion. Update watches for a single new touch on this
 * object's GUITexture while the reset icon is enabled, then asks MenuMaster to hide the other
 * menus and sets overwritePose. OnGUI draws a Yes/No window for as long as that flag is set. Yes
 * writes the stored rotations back onto whichever figures are active, and both answers clear the
 * flag and ask MenuMaster to bring the menus back.
 */
using UnityEngine;

/// <summary>
/// Update hit-tests against GetComponent&lt;GUITexture&gt;() on this same GameObject, not against
/// resetIcon, so the component must sit on an object that carries the tappable GUITexture.
/// resetIcon only decides whether touches are looked at at all.
/// </summary>
public class ReloadLevel : MonoBehaviour{

/// <summary>
/// Installed as GUI.skin at the start of every OnGUI call. Its button and window styles then get
/// their font sizes rewritten on each pass to track the screen height.
/// </summary>
public GUISkin optionsSkin;
private Rect windowRect; 
/// <summary>
/// Rectangle of the confirmation window, rebuilt from the current screen size on every OnGUI pass
/// while the dialog is shown, so it follows resolution or orientation changes without any other
/// bookkeeping.
/// </summary>
private Rect windowRect2;             
public Vector2 windowMargin;  

/// <summary>
/// Set by Update when the icon is tapped and cleared by either dialog button. While true, OnGUI
/// keeps drawing the confirmation window on every pass. It is public, so anything holding a
/// reference to this component, or the inspector, can also open or close the dialog by setting it.
/// </summary>
public bool overwritePose = false;
public bool overwritePoseClicked = false;
/// <summary>
/// Gate for touch handling: Update ignores touches entirely unless this texture is both active in
/// the hierarchy and enabled, so deactivating or disabling it also turns off the reset gesture.
/// </summary>
public GUITexture resetIcon;

/// <summary>
/// ResetMyPose checks activeSelf on this object to decide whether the male bone set is restored.
/// Only the object's own active flag is read, so a male figure hidden by an inactive parent would
/// still be reset.
/// </summary>
public GameObject objectToMoveMale;
/// <summary>
/// Same role for the female bone set in ResetMyPose, and the only figure ResetMyArmPose looks at.
/// The male and female checks are independent, so both figures are restored when both are active
/// and neither when neither is.
/// </summary>
public GameObject objectToMoveFemale;
public GUITexture reloadPose;

/// <summary>
/// Bone references for the male figure, assigned in the inspector. Start reads .rotation from every
/// one of them without a null check, so an unassigned field makes Start stop with an exception at
/// that line and leaves all later rest rotations, male and female, uncaptured.
/// </summary>
public Transform male_Head_transform ;
public Transform male_Neck_transform ;


public Transform male_AbsUpper_transform ;
public Transform male_Hip_transform ;
public Transform male_Abs_transform ;

public Transform male_Collar_L_transform ;
public Transform male_Collar_R_transform ;

public Transform male_UpperArm_L_transform ;
public Transform male_UpperArm_R_transform ;

public Transform male_UpperArmLower_L_transform ;
public Transform male_UpperArmLower_R_transform ;
public Transform male_UpperArmBoneLower_L_transform ;
public Transform male_UpperArmBoneLower_R_transform ;



public Transform male_LowerArm_L_transform ;
public Transform male_LowerArm_R_transform ;

/// <summary>
/// Left forearm segments: the base LowerArmLower plus numbered parts 1 to 3. Each has its own
/// stored rotation, and all four are restored, but ResetMyPose writes them in the order base, 2, 1,
/// 3.
/// </summary>
public Transform male_LowerArmLower_L_transform ;
public Transform male_LowerArmLower_L1_transform ;
public Transform male_LowerArmLower_L2_transform ;
public Transform male_LowerArmLower_L3_transform ;

public Transform male_LowerArmLower_R_transform ;
public Transform male_LowerArmLower_R1_transform ;
public Transform male_LowerArmLower_R2_transform ;
public Transform male_LowerArmLower_R3_transform ;



/// <summary>
/// ResetMyPose writes both hands before any finger joint. Because world rotations are written, a
/// bone set before one of its ancestors would be carried off its stored value when that ancestor is
/// written later, so any reordering should keep ancestors first.
/// </summary>
public Transform male_Hand_L_transform ;

public Transform male_HandIndex1_L_transform ;
public Transform male_HandIndex2_L_transform ;
public Transform male_HandIndex3_L_transform ;

public Transform male_HandMiddle1_L_transform ;
public Transform male_HandMiddle2_L_transform ;
public Transform male_HandMiddle3_L_transform ;

public Transform male_HandRing1_L_transform ;
public Transform male_HandRing2_L_transform ;
public Transform male_HandRing3_L_transform ;

public Transform male_HandPinky1_L_transform ;
public Transform male_HandPinky2_L_transform ;
public Transform male_HandPinky3_L_transform ;

public Transform male_HandThumb1_L_transform ;
public Transform male_HandThumb2_L_transform ;
public Transform male_HandThumb3_L_transform ;


public Transform male_HandIndex1_R_transform ;
public Transform male_HandIndex2_R_transform ;
public Transform male_HandIndex3_R_transform ;

public Transform male_HandMiddle1_R_transform ;
public Transform male_HandMiddle2_R_transform ;
public Transform male_HandMiddle3_R_transform ;

public Transform male_HandRing1_R_transform ;
public Transform male_HandRing2_R_transform ;
public Transform male_HandRing3_R_transform ;

public Transform male_HandPinky1_R_transform ;
public Transform male_HandPinky2_R_transform ;
public Transform male_HandPinky3_R_transform ;

public Transform male_HandThumb1_R_transform ;
public Transform male_HandThumb2_R_transform ;
public Transform male_HandThumb3_R_transform ;


public Transform male_Hand_R_transform ;


/// <summary>
/// Hip-end leg bones: the UpperLegUpper and UpperLegUpperBone pairs are captured and restored
/// before UpperLeg, LowerLeg, LowerLegLower and the feet. This is the same hip-outward order used
/// throughout ResetMyPose.
/// </summary>
public Transform male_UpperLegUpper_L_transform ;
public Transform male_UpperLegUpper_R_transform ;
public Transform male_UpperLegUpperBone_L_transform ;
public Transform male_UpperLegUpperBone_R_transform ;

public Transform male_UpperLeg_L_transform ;
public Transform male_UpperLeg_R_transform ;

public Transform male_LowerLeg_L_transform ;
public Transform male_LowerLeg_R_transform ;

public Transform male_LowerLegLower_L_transform ;
public Transform male_LowerLegLower_R_transform ;
/// <summary>
/// These two female lower-leg fields are declared in the male block but belong to the female
/// figure. Start captures them, and ResetMyPose restores them together with the other female bones
/// under the female activeSelf check.
/// </summary>
public Transform female_LowerLegLower_L_transform ;
public Transform female_LowerLegLower_R_transform ;

// Feet
public Transform male_Foot_L_transform ;
public Transform male_Foot_R_transform ;

public Transform male_FootBall_L_transform ;
public Transform male_FootBall_R_transform ;




/// <summary>
/// Bone references for the female figure. The set mirrors the male one field for field, including
/// the female LowerLegLower pair declared above, and the same rule holds: each must be assigned or
/// Start throws partway through.
/// </summary>
public Transform female_Head_transform ;
public Transform female_Neck_transform ;



public Transform female_AbsUpper_transform ;
public Transform female_Hip_transform ;
public Transform female_Abs_transform ;


public Transform female_Collar_L_transform ;
public Transform female_Collar_R_transform ;

/// <summary>
/// These are declared in a different order from the male arm fields. Declaration order has no
/// effect, since Start and ResetMyPose name each field explicitly.
/// </summary>
public Transform female_UpperArmBoneLower_L_transform ;
public Transform female_UpperArmBoneLower_R_transform ;
public Transform female_UpperArm_L_transform ;
public Transform female_UpperArm_R_transform ;


public Transform female_UpperArmLower_L_transform ;
public Transform female_UpperArmLower_R_transform ;

public Transform female_LowerArm_L_transform ;
public Transform female_LowerArm_R_transform ;

public Transform female_LowerArmLower_L_transform ;
public Transform female_LowerArmLower_L1_transform ;
public Transform female_LowerArmLower_L2_transform ;
public Transform female_LowerArmLower_L3_transform ;
public Transform female_LowerArmLower_R_transform ;
public Transform female_LowerArmLower_R1_transform ;
public Transform female_LowerArmLower_R2_transform ;
public Transform female_LowerArmLower_R3_transform ;



public Transform female_Hand_L_transform ;

public Transform female_HandIndex1_L_transform ;
public Transform female_HandIndex2_L_transform ;
public Transform female_HandIndex3_L_transform ;

public Transform female_HandMiddle1_L_transform ;
public Transform female_HandMiddle2_L_transform ;
public Transform female_HandMiddle3_L_transform ;

public Transform female_HandRing1_L_transform ;
public Transform female_HandRing2_L_transform ;
public Transform female_HandRing3_L_transform ;

public Transform female_HandPinky1_L_transform ;
public Transform female_HandPinky2_L_transform ;
public Transform female_HandPinky3_L_transform ;

public Transform female_HandThumb1_L_transform ;
public Transform female_HandThumb2_L_transform ;
public Transform female_HandThumb3_L_transform ;


public Transform female_HandIndex1_R_transform ;
public Transform female_HandIndex2_R_transform ;
public Transform female_HandIndex3_R_transform ;

public Transform female_HandMiddle1_R_transform ;
public Transform female_HandMiddle2_R_transform ;
public Transform female_HandMiddle3_R_transform ;

public Transform female_HandRing1_R_transform ;
public Transform female_HandRing2_R_transform ;
public Transform female_HandRing3_R_transform ;

public Transform female_HandPinky1_R_transform ;
public Transform female_HandPinky2_R_transform ;
public Transform female_HandPinky3_R_transform ;

public Transform female_HandThumb1_R_transform ;
public Transform female_HandThumb2_R_transform ;
public Transform female_HandThumb3_R_transform ;


public Transform female_Hand_R_transform ;


public Transform female_UpperLegUpperBone_L_transform ;
public Transform female_UpperLegUpperBone_R_transform ;
public Transform female_UpperLegUpper_L_transform ;
public Transform female_UpperLegUpper_R_transform ;


public Transform female_UpperLeg_L_transform ;
public Transform female_UpperLeg_R_transform ;

public Transform female_LowerLeg_L_transform ;
public Transform female_LowerLeg_R_transform ;


public Transform female_Foot_L_transform ;
public Transform female_Foot_R_transform ;

public Transform female_FootBall_L_transform ;
public Transform female_FootBall_R_transform ;



//default
private Quaternion male_Head_defRot ;
/// <summary>
/// Rest rotations, one per bone transform above, written only in Start. They hold world-space
/// rotations (Transform.rotation), so a restore puts each bone back to the orientation it had in
/// the world at Start, regardless of how its parents have moved since.
/// </summary>
private Quaternion male_Neck_defRot ;


private Quaternion male_AbsUpper_defRot ;
private Quaternion male_Hip_defRot ;
private Quaternion male_Abs_defRot ;

private Quaternion male_Collar_L_defRot ;
private Quaternion male_Collar_R_defRot ;

private Quaternion male_UpperArm_L_defRot ;
private Quaternion male_UpperArm_R_defRot ;

private Quaternion male_UpperArmLower_L_defRot ;
private Quaternion male_UpperArmLower_R_defRot ;
private Quaternion male_UpperArmBoneLower_L_defRot ;
private Quaternion male_UpperArmBoneLower_R_defRot ;



private Quaternion male_LowerArm_L_defRot ;
private Quaternion male_LowerArm_R_defRot ;

private Quaternion male_LowerArmLower_L_defRot ;
private Quaternion male_LowerArmLower_L1_defRot ;
private Quaternion male_LowerArmLower_L2_defRot ;
private Quaternion male_LowerArmLower_L3_defRot ;

private Quaternion male_LowerArmLower_R_defRot ;
private Quaternion male_LowerArmLower_R1_defRot ;
private Quaternion male_LowerArmLower_R2_defRot ;
private Quaternion male_LowerArmLower_R3_defRot ;



private Quaternion male_Hand_L_defRot ;

private Quaternion male_HandIndex1_L_defRot ;
private Quaternion male_HandIndex2_L_defRot ;
private Quaternion male_HandIndex3_L_defRot ;

private Quaternion male_HandMiddle1_L_defRot ;
private Quaternion male_HandMiddle2_L_defRot ;
private Quaternion male_HandMiddle3_L_defRot ;

private Quaternion male_HandRing1_L_defRot ;
private Quaternion male_HandRing2_L_defRot ;
private Quaternion male_HandRing3_L_defRot ;

private Quaternion male_HandPinky1_L_defRot ;
private Quaternion male_HandPinky2_L_defRot ;
private Quaternion male_HandPinky3_L_defRot ;

private Quaternion male_HandThumb1_L_defRot ;
private Quaternion male_HandThumb2_L_defRot ;
private Quaternion male_HandThumb3_L_defRot ;


private Quaternion male_HandIndex1_R_defRot ;
private Quaternion male_HandIndex2_R_defRot ;
private Quaternion male_HandIndex3_R_defRot ;

private Quaternion male_HandMiddle1_R_defRot ;
private Quaternion male_HandMiddle2_R_defRot ;
private Quaternion male_HandMiddle3_R_defRot ;

private Quaternion male_HandRing1_R_defRot ;
private Quaternion male_HandRing2_R_defRot ;
private Quaternion male_HandRing3_R_defRot ;

private Quaternion male_HandPinky1_R_defRot ;
private Quaternion male_HandPinky2_R_defRot ;
private Quaternion male_HandPinky3_R_defRot ;

private Quaternion male_HandThumb1_R_defRot ;
private Quaternion male_HandThumb2_R_defRot ;
private Quaternion male_HandThumb3_R_defRot ;


private Quaternion male_Hand_R_defRot ;


private Quaternion male_UpperLegUpper_L_defRot ;
private Quaternion male_UpperLegUpper_R_defRot ;
private Quaternion male_UpperLegUpperBone_L_defRot ;
private Quaternion male_UpperLegUpperBone_R_defRot ;

private Quaternion male_UpperLeg_L_defRot ;
private Quaternion male_UpperLeg_R_defRot ;

private Quaternion male_LowerLeg_L_defRot ;
private Quaternion male_LowerLeg_R_defRot ;

private Quaternion male_LowerLegLower_L_defRot ;
private Quaternion male_LowerLegLower_R_defRot ;
/// <summary>
/// Female counterparts of the male LowerLegLower pair, declared among the male fields. They are
/// filled in the female half of Start and used in the female block of ResetMyPose.
/// </summary>
private Quaternion female_LowerLegLower_L_defRot ;
private Quaternion female_LowerLegLower_R_defRot ;

// Feet
private Quaternion male_Foot_L_defRot ;
private Quaternion male_Foot_R_defRot ;

private Quaternion male_FootBall_L_defRot ;
private Quaternion male_FootBall_R_defRot ;







/// <summary>
/// Female rest rotations, captured after the male ones in Start. They are read only by ResetMyPose
/// and, for the two L3/R3 forearm segments, by ResetMyArmPose.
/// </summary>
private Quaternion female_Head_defRot ;
private Quaternion female_Neck_defRot ;



private Quaternion female_AbsUpper_defRot ;
private Quaternion female_Hip_defRot ;
private Quaternion female_Abs_defRot ;


private Quaternion female_Collar_L_defRot ;
private Quaternion female_Collar_R_defRot ;

private Quaternion female_UpperArmBoneLower_L_defRot ;
private Quaternion female_UpperArmBoneLower_R_defRot ;
private Quaternion female_UpperArm_L_defRot ;
private Quaternion female_UpperArm_R_defRot ;


private Quaternion female_UpperArmLower_L_defRot ;
private Quaternion female_UpperArmLower_R_defRot ;

private Quaternion female_LowerArm_L_defRot ;
private Quaternion female_LowerArm_R_defRot ;

private Quaternion female_LowerArmLower_L_defRot ;
private Quaternion female_LowerArmLower_L1_defRot ;
private Quaternion female_LowerArmLower_L2_defRot ;
private Quaternion female_LowerArmLower_L3_defRot ;
private Quaternion female_LowerArmLower_R_defRot ;
private Quaternion female_LowerArmLower_R1_defRot ;
private Quaternion female_LowerArmLower_R2_defRot ;
private Quaternion female_LowerArmLower_R3_defRot ;



private Quaternion female_Hand_L_defRot ;

private Quaternion female_HandIndex1_L_defRot ;
private Quaternion female_HandIndex2_L_defRot ;
private Quaternion female_HandIndex3_L_defRot ;

private Quaternion female_HandMiddle1_L_defRot ;
private Quaternion female_HandMiddle2_L_defRot ;
private Quaternion female_HandMiddle3_L_defRot ;

private Quaternion female_HandRing1_L_defRot ;
private Quaternion female_HandRing2_L_defRot ;
private Quaternion female_HandRing3_L_defRot ;

private Quaternion female_HandPinky1_L_defRot ;
private Quaternion female_HandPinky2_L_defRot ;
private Quaternion female_HandPinky3_L_defRot ;

private Quaternion female_HandThumb1_L_defRot ;
private Quaternion female_HandThumb2_L_defRot ;
private Quaternion female_HandThumb3_L_defRot ;


private Quaternion female_HandIndex1_R_defRot ;
private Quaternion female_HandIndex2_R_defRot ;
private Quaternion female_HandIndex3_R_defRot ;

private Quaternion female_HandMiddle1_R_defRot ;
private Quaternion female_HandMiddle2_R_defRot ;
private Quaternion female_HandMiddle3_R_defRot ;

private Quaternion female_HandRing1_R_defRot ;
private Quaternion female_HandRing2_R_defRot ;
private Quaternion female_HandRing3_R_defRot ;

private Quaternion female_HandPinky1_R_defRot ;
private Quaternion female_HandPinky2_R_defRot ;
private Quaternion female_HandPinky3_R_defRot ;

private Quaternion female_HandThumb1_R_defRot ;
private Quaternion female_HandThumb2_R_defRot ;
private Quaternion female_HandThumb3_R_defRot ;


private Quaternion female_Hand_R_defRot ;


private Quaternion female_UpperLegUpperBone_L_defRot ;
private Quaternion female_UpperLegUpperBone_R_defRot ;
private Quaternion female_UpperLegUpper_L_defRot ;
private Quaternion female_UpperLegUpper_R_defRot ;


private Quaternion female_UpperLeg_L_defRot ;
private Quaternion female_UpperLeg_R_defRot ;

private Quaternion female_LowerLeg_L_defRot ;
private Quaternion female_LowerLeg_R_defRot ;


private Quaternion female_Foot_L_defRot ;
private Quaternion female_Foot_R_defRot ;

private Quaternion female_FootBall_L_defRot ;
private Quaternion female_FootBall_R_defRot ;


// Connections
public TurnOffMenusScript MenuMaster ;


/// <summary>
/// Snapshots the current world rotation of every male bone and then every female bone into its
/// defRot field. Whatever pose the figures hold when Start runs becomes the pose that Yes in the
/// dialog restores, so a pose applied to the figures before this runs becomes the rest pose.
/// Nothing here checks activeSelf, so rotations are read from inactive figures too.
/// </summary>
public void Start () {
// MALE

male_Head_defRot = male_Head_transform.rotation ;
male_Neck_defRot = male_Neck_transform.rotation ;


male_AbsUpper_defRot = male_AbsUpper_transform.rotation ;
male_Hip_defRot = male_Hip_transform.rotation ;
male_Abs_defRot = male_Abs_transform.rotation ;

male_Collar_L_defRot = male_Collar_L_transform.rotation ;
male_Collar_R_defRot = male_Collar_R_transform.rotation ;

male_UpperArm_L_defRot = male_UpperArm_L_transform.rotation ;
male_UpperArm_R_defRot = male_UpperArm_R_transform.rotation ;

male_UpperArmLower_L_defRot = male_UpperArmLower_L_transform.rotation ;
male_UpperArmLower_R_defRot = male_UpperArmLower_R_transform.rotation ;
male_UpperArmBoneLower_L_defRot = male_UpperArmBoneLower_L_transform.rotation ;
male_UpperArmBoneLower_R_defRot = male_UpperArmBoneLower_R_transform.rotation ;



male_LowerArm_L_defRot = male_LowerArm_L_transform.rotation ;
male_LowerArm_R_defRot = male_LowerArm_R_transform.rotation ;

male_LowerArmLower_L_defRot = male_LowerArmLower_L_transform.rotation ;
male_LowerArmLower_L1_defRot = male_LowerArmLower_L1_transform.rotation ;
male_LowerArmLower_L2_defRot = male_LowerArmLower_L2_transform.rotation ;
male_LowerArmLower_L3_defRot = male_LowerArmLower_L3_transform.rotation ;

male_LowerArmLower_R_defRot = male_LowerArmLower_R_transform.rotation ;
male_LowerArmLower_R1_defRot = male_LowerArmLower_R1_transform.rotation ;
male_LowerArmLower_R2_defRot = male_LowerArmLower_R2_transform.rotation ;
male_LowerArmLower_R3_defRot = male_LowerArmLower_R3_transform.rotation ;



// Both hand rotations are captured together here, while in the field lists the left hand sits with
// the left fingers. Every defRot still pairs with the transform of the same name, so the order of
// these reads does not matter.
male_Hand_L_defRot = male_Hand_L_transform.rotation ;
male_Hand_R_defRot = male_Hand_R_transform.rotation ;

male_HandIndex1_L_defRot = male_HandIndex1_L_transform.rotation ;
male_HandIndex2_L_defRot = male_HandIndex2_L_transform.rotation ;
male_HandIndex3_L_defRot = male_HandIndex3_L_transform.rotation ;

male_HandMiddle1_L_defRot = male_HandMiddle1_L_transform.rotation ;
male_HandMiddle2_L_defRot = male_HandMiddle2_L_transform.rotation ;
male_HandMiddle3_L_defRot = male_HandMiddle3_L_transform.rotation ;

male_HandRing1_L_defRot = male_HandRing1_L_transform.rotation ;
male_HandRing2_L_defRot = male_HandRing2_L_transform.rotation ;
male_HandRing3_L_defRot = male_HandRing3_L_transform.rotation ;

male_HandPinky1_L_defRot = male_HandPinky1_L_transform.rotation ;
male_HandPinky2_L_defRot = male_HandPinky2_L_transform.rotation ;
male_HandPinky3_L_defRot = male_HandPinky3_L_transform.rotation ;

male_HandThumb1_L_defRot = male_HandThumb1_L_transform.rotation ;
male_HandThumb2_L_defRot = male_HandThumb2_L_transform.rotation ;
male_HandThumb3_L_defRot = male_HandThumb3_L_transform.rotation ;


male_HandIndex1_R_defRot = male_HandIndex1_R_transform.rotation ;
male_HandIndex2_R_defRot = male_HandIndex2_R_transform.rotation ;
male_HandIndex3_R_defRot = male_HandIndex3_R_transform.rotation ;

male_HandMiddle1_R_defRot = male_HandMiddle1_R_transform.rotation ;
male_HandMiddle2_R_defRot = male_HandMiddle2_R_transform.rotation ;
male_HandMiddle3_R_defRot = male_HandMiddle3_R_transform.rotation ;

male_HandRing1_R_defRot = male_HandRing1_R_transform.rotation ;
male_HandRing2_R_defRot = male_HandRing2_R_transform.rotation ;
male_HandRing3_R_defRot = male_HandRing3_R_transform.rotation ;

male_HandPinky1_R_defRot = male_HandPinky1_R_transform.rotation ;
male_HandPinky2_R_defRot = male_HandPinky2_R_transform.rotation ;
male_HandPinky3_R_defRot = male_HandPinky3_R_transform.rotation ;

male_HandThumb1_R_defRot = male_HandThumb1_R_transform.rotation ;
male_HandThumb2_R_defRot = male_HandThumb2_R_transform.rotation ;
male_HandThumb3_R_defRot = male_HandThumb3_R_transform.rotation ;



// Captured values for the leg chain. Restoring any one of them later overwrites that bone's world
// rotation outright, not by blending, so a reset takes effect at once.
male_UpperLegUpper_L_defRot = male_UpperLegUpper_L_transform.rotation ;
male_UpperLegUpper_R_defRot = male_UpperLegUpper_R_transform.rotation ;
male_UpperLegUpperBone_L_defRot = male_UpperLegUpperBone_L_transform.rotation ;
male_UpperLegUpperBone_R_defRot = male_UpperLegUpperBone_R_transform.rotation ;



male_UpperLeg_L_defRot = male_UpperLeg_L_transform.rotation ;
male_UpperLeg_R_defRot = male_UpperLeg_R_transform.rotation ;

male_LowerLeg_L_defRot = male_LowerLeg_L_transform.rotation ;
male_LowerLeg_R_defRot = male_LowerLeg_R_transform.rotation ;

male_LowerLegLower_L_defRot = male_LowerLegLower_L_transform.rotation ;
male_LowerLegLower_R_defRot = male_LowerLegLower_R_transform.rotation ;


// feet
male_Foot_L_defRot = male_Foot_L_transform.rotation ;
// Feet and foot balls close the male set. The female capture that follows is independent and runs
// in the same call.
male_Foot_R_defRot = male_Foot_R_transform.rotation ;

male_FootBall_L_defRot = male_FootBall_L_transform.rotation ;
male_FootBall_R_defRot = male_FootBall_R_transform.rotation ;






// FEMALE
female_Head_defRot = female_Head_transform.rotation ;
// Female capture, identical in shape to the male half above, including the female LowerLegLower
// pair whose fields are declared among the male ones.
female_Neck_defRot = female_Neck_transform.rotation ;


female_AbsUpper_defRot = female_AbsUpper_transform.rotation ;
female_Hip_defRot = female_Hip_transform.rotation ;
female_Abs_defRot = female_Abs_transform.rotation ;

female_Collar_L_defRot = female_Collar_L_transform.rotation ;
female_Collar_R_defRot = female_Collar_R_transform.rotation ;

female_UpperArm_L_defRot = female_UpperArm_L_transform.rotation ;
female_UpperArm_R_defRot = female_UpperArm_R_transform.rotation ;

female_UpperArmLower_L_defRot = female_UpperArmLower_L_transform.rotation ;
female_UpperArmLower_R_defRot = female_UpperArmLower_R_transform.rotation ;
female_UpperArmBoneLower_L_defRot = female_UpperArmBoneLower_L_transform.rotation ;
female_UpperArmBoneLower_R_defRot = female_UpperArmBoneLower_R_transform.rotation ;



female_LowerArm_L_defRot = female_LowerArm_L_transform.rotation ;
female_LowerArm_R_defRot = female_LowerArm_R_transform.rotation ;

female_LowerArmLower_L_defRot = female_LowerArmLower_L_transform.rotation ;
female_LowerArmLower_L1_defRot = female_LowerArmLower_L1_transform.rotation ;
female_LowerArmLower_L2_defRot = female_LowerArmLower_L2_transform.rotation ;
female_LowerArmLower_L3_defRot = female_LowerArmLower_L3_transform.rotation ;

female_LowerArmLower_R_defRot = female_LowerArmLower_R_transform.rotation ;
female_LowerArmLower_R1_defRot = female_LowerArmLower_R1_transform.rotation ;
female_LowerArmLower_R2_defRot = female_LowerArmLower_R2_transform.rotation ;
female_LowerArmLower_R3_defRot = female_LowerArmLower_R3_transform.rotation ;



female_Hand_L_defRot = female_Hand_L_transform.rotation ;
female_Hand_R_defRot = female_Hand_R_transform.rotation ;

female_HandIndex1_L_defRot = female_HandIndex1_L_transform.rotation ;
female_HandIndex2_L_defRot = female_HandIndex2_L_transform.rotation ;
female_HandIndex3_L_defRot = female_HandIndex3_L_transform.rotation ;

female_HandMiddle1_L_defRot = female_HandMiddle1_L_transform.rotation ;
female_HandMiddle2_L_defRot = female_HandMiddle2_L_transform.rotation ;
female_HandMiddle3_L_defRot = female_HandMiddle3_L_transform.rotation ;

female_HandRing1_L_defRot = female_HandRing1_L_transform.rotation ;
female_HandRing2_L_defRot = female_HandRing2_L_transform.rotation ;
female_HandRing3_L_defRot = female_HandRing3_L_transform.rotation ;

female_HandPinky1_L_defRot = female_HandPinky1_L_transform.rotation ;
female_HandPinky2_L_defRot = female_HandPinky2_L_transform.rotation ;
female_HandPinky3_L_defRot = female_HandPinky3_L_transform.rotation ;

female_HandThumb1_L_defRot = female_HandThumb1_L_transform.rotation ;
female_HandThumb2_L_defRot = female_HandThumb2_L_transform.rotation ;
female_HandThumb3_L_defRot = female_HandThumb3_L_transform.rotation ;


female_HandIndex1_R_defRot = female_HandIndex1_R_transform.rotation ;
female_HandIndex2_R_defRot = female_HandIndex2_R_transform.rotation ;
female_HandIndex3_R_defRot = female_HandIndex3_R_transform.rotation ;

female_HandMiddle1_R_defRot = female_HandMiddle1_R_transform.rotation ;
female_HandMiddle2_R_defRot = female_HandMiddle2_R_transform.rotation ;
female_HandMiddle3_R_defRot = female_HandMiddle3_R_transform.rotation ;

female_HandRing1_R_defRot = female_HandRing1_R_transform.rotation ;
female_HandRing2_R_defRot = female_HandRing2_R_transform.rotation ;
female_HandRing3_R_defRot = female_HandRing3_R_transform.rotation ;

female_HandPinky1_R_defRot = female_HandPinky1_R_transform.rotation ;
female_HandPinky2_R_defRot = female_HandPinky2_R_transform.rotation ;
female_HandPinky3_R_defRot = female_HandPinky3_R_transform.rotation ;

female_HandThumb1_R_defRot = female_HandThumb1_R_transform.rotation ;
female_HandThumb2_R_defRot = female_HandThumb2_R_transform.rotation ;
female_HandThumb3_R_defRot = female_HandThumb3_R_transform.rotation ;



female_UpperLegUpper_L_defRot = female_UpperLegUpper_L_transform.rotation ;
female_UpperLegUpper_R_defRot = female_UpperLegUpper_R_transform.rotation ;
female_UpperLegUpperBone_L_defRot = female_UpperLegUpperBone_L_transform.rotation ;
female_UpperLegUpperBone_R_defRot = female_UpperLegUpperBone_R_transform.rotation ;



female_UpperLeg_L_defRot = female_UpperLeg_L_transform.rotation ;
female_UpperLeg_R_defRot = female_UpperLeg_R_transform.rotation ;

female_LowerLeg_L_defRot = female_LowerLeg_L_transform.rotation ;
female_LowerLeg_R_defRot = female_LowerLeg_R_transform.rotation ;

// These two lines are the only place the female LowerLegLower rest rotations are filled.
female_LowerLegLower_L_defRot = female_LowerLegLower_L_transform.rotation ;
female_LowerLegLower_R_defRot = female_LowerLegLower_R_transform.rotation ;


// feet
female_Foot_L_defRot = female_Foot_L_transform.rotation ;
female_Foot_R_defRot = female_Foot_R_transform.rotation ;

female_FootBall_L_defRot = female_FootBall_L_transform.rotation ;
female_FootBall_R_defRot = female_FootBall_R_transform.rotation ;
}

/// <summary>
/// Polls touch input every frame to open the reset dialog. Nothing happens unless resetIcon is
/// active and enabled, exactly one finger is down, and that touch is in its Began phase over this
/// object's GUITexture, so a tap opens the dialog once rather than on every frame the finger stays
/// down.
/// </summary>
public void Update () {
	// test if your icon is enabled and if exactly one touch occured

	if(resetIcon.isActiveAndEnabled)
	{
		// Requiring exactly one touch means a two-finger gesture, even one starting on the icon,
		// never opens the dialog. With one touch, touches[0] is that touch.
		if(Input.touchCount == 1)
		{
			// save touch in variable
			Touch singleTouch = Input.touches[0];

			// if touch started over your icon
			if(singleTouch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(singleTouch.position))
			{
    			    // Menus are hidden before the flag is set, and from the next OnGUI call the
    			    // confirmation window is drawn. A second tap while the dialog is open calls
    			    // this again and re-sets a flag that is already true.
    			    MenuMaster.TurnOffAllMenusResetPose();
                                overwritePose = true;              
			}
		}
	}



}

/// <summary>
/// Runs for every IMGUI event, often several times a frame. It reapplies the skin and font sizes
/// each time and draws the confirmation window only while overwritePose is true. When the flag is
/// false, this component draws nothing.
/// </summary>
public void OnGUI () {

        

    	// Setup mobile GUI layout and fonts
    
    	GUI.skin = optionsSkin;
    	
    	
    	// GetStyle returns the skin's own GUIStyle object, so setting fontSize here changes the
    	// button and window styles for every control drawn with optionsSkin, not just this dialog.
    	// Example: on a screen 1080 pixels tall, 1080 * 0.03 = 32.4, cast to 32-point text.
    	GUIStyle buttonSkin = GUI.skin.GetStyle("button");
    	buttonSkin.fontSize = (int)(Screen.height*0.03f);
    	GUIStyle winSkin = GUI.skin.GetStyle("window");
    	winSkin.fontSize = (int)(Screen.height*0.03f);
    	
    	

    		if(overwritePose == true )
    		{
    		// The origin sits at a quarter of each screen dimension (integer division), and the
    		// size is taken from the width only. Example: at 1920x1080 this gives x 480, y 270,
    		// width 864, height 576. On a portrait 1080x1920 screen it gives x 270, y 480, width
    		// 486, height 324.
    		windowRect2 = new Rect (Screen.width / 4, Screen.height / 4,Screen.width*0.45f, Screen.width*0.3f);
    		// Window id 0, with DoMyWindow as its contents callback. The rect GUI.Window returns
    		// is ignored, so the position always comes from windowRect2.
    		GUI.Window (0, windowRect2, DoMyWindow,"Reset Pose?");
    		}

}

/// <summary>
/// Draws the dialog body. Button rects are relative to the window's top-left corner, and both are
/// scaled from Screen.width, so they keep the same proportion to the window, which is also
/// width-based. Each GUI.Button returns true only for the click that completes it, so each branch
/// runs once per press.
/// </summary>
public void DoMyWindow (int windowID){

	
	// Yes button. Example at width 1920: x 57.6, y 115.2, size 729.6 by 172.8, inside an 864 by
	// 576 window.
	if (GUI.Button (new Rect (Screen.width*0.03f,Screen.width*0.06f , Screen.width*0.38f, Screen.width*0.09f), "Yes"))
	{
		// The pose is restored first. Then the flag is cleared so the window stops drawing on the
		// next pass, and then the menus hidden by Update are turned back on.
		ResetMyPose();
				
		overwritePose = false;
				
		// Pairs with TurnOffAllMenusResetPose in Update. Both buttons call it, so either answer
		// restores the menus.
		MenuMaster.TurnOnAllMenusResetPose();
		
	}

	// No button, directly below Yes. At width 1920 its top is 326.4 and its bottom 499.2, inside
	// the 576-pixel window height, leaving a 38.4-pixel gap after Yes ends at 288.
	if (GUI.Button (new Rect (Screen.width*0.03f,Screen.width*0.17f, Screen.width*0.38f, Screen.width*0.09f), "No"))
	{
	
		// Cancel path: closes the dialog and brings the menus back without touching any bone.
		overwritePose = false;
                MenuMaster.TurnOnAllMenusResetPose();
                
                
        }
}
    	



/// <summary>
/// Restores only the female L3 and R3 forearm segments, and only when the female figure object is
/// itself active. The male figure and every other bone are left as they are.
/// </summary>
public void ResetMyArmPose(){

	

	if(objectToMoveFemale.activeSelf== true ){
	
	female_LowerArmLower_L3_transform.rotation = female_LowerArmLower_L3_defRot;
	female_LowerArmLower_R3_transform.rotation = female_LowerArmLower_R3_defRot;
	}
	



}
/// <summary>
/// Writes every stored rest rotation back onto its bone, the male set first and then the female,
/// each set only if its root object is active. Because world rotations are assigned, a bone written
/// before one of its ancestors would be moved off its stored value when that ancestor is written.
/// The sequence runs from hip and abs outward to hands, fingers and feet, and edits should keep
/// that ancestor-first order. Positions and scales are not touched.
/// </summary>
public void ResetMyPose(){

	

	// activeSelf reads the object's own flag. The female check below is a separate if, not an
	// else, so both figures reset when both are active.
	if(objectToMoveMale.activeSelf== true ){
	
	
	// neck
	male_Hip_transform.rotation = male_Hip_defRot;
	male_Abs_transform.rotation = male_Abs_defRot;


	male_AbsUpper_transform.rotation = male_AbsUpper_defRot;
	male_Neck_transform.rotation = male_Neck_defRot;
	male_Head_transform.rotation = male_Head_defRot;

	
	// Collars come after the spine and before the upper arms, continuing the hip-outward sequence
	// this method follows.
	male_Collar_L_transform.rotation = male_Collar_L_defRot;
	male_Collar_R_transform.rotation = male_Collar_R_defRot;

	male_UpperArm_L_transform.rotation = male_UpperArm_L_defRot ;
	male_UpperArm_R_transform.rotation = male_UpperArm_R_defRot ;

	male_UpperArmLower_L_transform.rotation = male_UpperArmLower_L_defRot ;
	male_UpperArmLower_R_transform.rotation = male_UpperArmLower_R_defRot ;
	male_UpperArmBoneLower_L_transform.rotation = male_UpperArmBoneLower_L_defRot ;
	male_UpperArmBoneLower_R_transform.rotation = male_UpperArmBoneLower_R_defRot ;



	male_LowerArm_L_transform.rotation = male_LowerArm_L_defRot ;
	male_LowerArm_R_transform.rotation = male_LowerArm_R_defRot ;

	male_LowerArmLower_L_transform.rotation = male_LowerArmLower_L_defRot ;
	male_LowerArmLower_L2_transform.rotation = male_LowerArmLower_L2_defRot ;
	male_LowerArmLower_L1_transform.rotation = male_LowerArmLower_L1_defRot ;
	male_LowerArmLower_L3_transform.rotation = male_LowerArmLower_L3_defRot ;

	male_LowerArmLower_R_transform.rotation = male_LowerArmLower_R_defRot ;
	male_LowerArmLower_R2_transform.rotation = male_LowerArmLower_R2_defRot ;
	male_LowerArmLower_R1_transform.rotation = male_LowerArmLower_R1_defRot ;
	male_LowerArmLower_R3_transform.rotation = male_LowerArmLower_R3_defRot ;



	// Hands are set before their fingers. Each finger joint below is written after the hand and
	// after the lower-numbered joints of the same finger.
	male_Hand_L_transform.rotation = male_Hand_L_defRot ;
	male_Hand_R_transform.rotation = male_Hand_R_defRot ;

	male_HandIndex1_L_transform.rotation = male_HandIndex1_L_defRot ;
	male_HandIndex2_L_transform.rotation = male_HandIndex2_L_defRot ;
	male_HandIndex3_L_transform.rotation = male_HandIndex3_L_defRot ;

	male_HandMiddle1_L_transform.rotation = male_HandMiddle1_L_defRot ;
	male_HandMiddle2_L_transform.rotation = male_HandMiddle2_L_defRot ;
	male_HandMiddle3_L_transform.rotation = male_HandMiddle3_L_defRot ;

	male_HandRing1_L_transform.rotation = male_HandRing1_L_defRot ;
	male_HandRing2_L_transform.rotation = male_HandRing2_L_defRot ;
	male_HandRing3_L_transform.rotation = male_HandRing3_L_defRot ;

	male_HandPinky1_L_transform.rotation = male_HandPinky1_L_defRot ;
	male_HandPinky2_L_transform.rotation = male_HandPinky2_L_defRot ;
	male_HandPinky3_L_transform.rotation = male_HandPinky3_L_defRot ;

	male_HandThumb1_L_transform.rotation = male_HandThumb1_L_defRot ;
	male_HandThumb2_L_transform.rotation = male_HandThumb2_L_defRot ;
	male_HandThumb3_L_transform.rotation = male_HandThumb3_L_defRot ;


	male_HandIndex1_R_transform.rotation = male_HandIndex1_R_defRot ;
	male_HandIndex2_R_transform.rotation = male_HandIndex2_R_defRot ;
	male_HandIndex3_R_transform.rotation = male_HandIndex3_R_defRot ;

	male_HandMiddle1_R_transform.rotation = male_HandMiddle1_R_defRot ;
	male_HandMiddle2_R_transform.rotation = male_HandMiddle2_R_defRot ;
	male_HandMiddle3_R_transform.rotation = male_HandMiddle3_R_defRot ;

	male_HandRing1_R_transform.rotation = male_HandRing1_R_defRot ;
	male_HandRing2_R_transform.rotation = male_HandRing2_R_defRot ;
	male_HandRing3_R_transform.rotation = male_HandRing3_R_defRot ;

	male_HandPinky1_R_transform.rotation = male_HandPinky1_R_defRot ;
	male_HandPinky2_R_transform.rotation = male_HandPinky2_R_defRot ;
	male_HandPinky3_R_transform.rotation = male_HandPinky3_R_defRot ;

	male_HandThumb1_R_transform.rotation = male_HandThumb1_R_defRot ;
	male_HandThumb2_R_transform.rotation = male_HandThumb2_R_defRot ;
	male_HandThumb3_R_transform.rotation = male_HandThumb3_R_defRot ;



	// Leg chain from the hip outward: UpperLegUpper and UpperLegUpperBone, then UpperLeg,
	// LowerLeg, LowerLegLower, and finally the feet and foot balls.
	male_UpperLegUpper_L_transform.rotation = male_UpperLegUpper_L_defRot;
	male_UpperLegUpper_R_transform.rotation = male_UpperLegUpper_R_defRot;
	male_UpperLegUpperBone_L_transform.rotation = male_UpperLegUpperBone_L_defRot;
	male_UpperLegUpperBone_R_transform.rotation = male_UpperLegUpperBone_R_defRot;



	male_UpperLeg_L_transform.rotation = male_UpperLeg_L_defRot;
	male_UpperLeg_R_transform.rotation = male_UpperLeg_R_defRot;

	male_LowerLeg_L_transform.rotation = male_LowerLeg_L_defRot;
	male_LowerLeg_R_transform.rotation = male_LowerLeg_R_defRot;

	male_LowerLegLower_L_transform.rotation = male_LowerLegLower_L_defRot;
	male_LowerLegLower_R_transform.rotation = male_LowerLegLower_R_defRot;


	// feet
	male_Foot_L_transform.rotation = male_Foot_L_defRot ;
	male_Foot_R_transform.rotation = male_Foot_R_defRot ;

	male_FootBall_L_transform.rotation = male_FootBall_L_defRot ;
	male_FootBall_R_transform.rotation = male_FootBall_R_defRot ;
	
	
	}

	// Independent of the male block above, this runs whenever the female root object is itself
	// active. It restores the same bones in the same order using the female fields, including the
	// LowerLegLower pair declared among the male ones.
	if( objectToMoveFemale.activeSelf== true){
	// FEMALE
	female_Hip_transform.rotation = female_Hip_defRot;
	female_Abs_transform.rotation = female_Abs_defRot;


	female_AbsUpper_transform.rotation = female_AbsUpper_defRot;
	female_Neck_transform.rotation = female_Neck_defRot;
	female_Head_transform.rotation = female_Head_defRot;

	
	female_Collar_L_transform.rotation = female_Collar_L_defRot;
	female_Collar_R_transform.rotation = female_Collar_R_defRot;

	female_UpperArm_L_transform.rotation = female_UpperArm_L_defRot ;
	female_UpperArm_R_transform.rotation = female_UpperArm_R_defRot ;

	female_UpperArmLower_L_transform.rotation = female_UpperArmLower_L_defRot ;
	female_UpperArmLower_R_transform.rotation = female_UpperArmLower_R_defRot ;
	female_UpperArmBoneLower_L_transform.rotation = female_UpperArmBoneLower_L_defRot ;
	female_UpperArmBoneLower_R_transform.rotation = female_UpperArmBoneLower_R_defRot ;



	female_LowerArm_L_transform.rotation = female_LowerArm_L_defRot ;
	female_LowerArm_R_transform.rotation = female_LowerArm_R_defRot ;

	female_LowerArmLower_L_transform.rotation = female_LowerArmLower_L_defRot ;
	female_LowerArmLower_L2_transform.rotation = female_LowerArmLower_L2_defRot ;
	female_LowerArmLower_L1_transform.rotation = female_LowerArmLower_L1_defRot ;
	female_LowerArmLower_L3_transform.rotation = female_LowerArmLower_L3_defRot ;

	female_LowerArmLower_R_transform.rotation = female_LowerArmLower_R_defRot ;
	female_LowerArmLower_R2_transform.rotation = female_LowerArmLower_R2_defRot ;
	female_LowerArmLower_R1_transform.rotation = female_LowerArmLower_R1_defRot ;
	female_LowerArmLower_R3_transform.rotation = female_LowerArmLower_R3_defRot ;



	// Female hands are written before their fingers, as in the male block.
	female_Hand_L_transform.rotation = female_Hand_L_defRot ;
	female_Hand_R_transform.rotation = female_Hand_R_defRot ;

	female_HandIndex1_L_transform.rotation = female_HandIndex1_L_defRot ;
	female_HandIndex2_L_transform.rotation = female_HandIndex2_L_defRot ;
	female_HandIndex3_L_transform.rotation = female_HandIndex3_L_defRot ;

	female_HandMiddle1_L_transform.rotation = female_HandMiddle1_L_defRot ;
	female_HandMiddle2_L_transform.rotation = female_HandMiddle2_L_defRot ;
	female_HandMiddle3_L_transform.rotation = female_HandMiddle3_L_defRot ;

	female_HandRing1_L_transform.rotation = female_HandRing1_L_defRot ;
	female_HandRing2_L_transform.rotation = female_HandRing2_L_defRot ;
	female_HandRing3_L_transform.rotation = female_HandRing3_L_defRot ;

	female_HandPinky1_L_transform.rotation = female_HandPinky1_L_defRot ;
	female_HandPinky2_L_transform.rotation = female_HandPinky2_L_defRot ;
	female_HandPinky3_L_transform.rotation = female_HandPinky3_L_defRot ;

	female_HandThumb1_L_transform.rotation = female_HandThumb1_L_defRot ;
	female_HandThumb2_L_transform.rotation = female_HandThumb2_L_defRot ;
	female_HandThumb3_L_transform.rotation = female_HandThumb3_L_defRot ;


	female_HandIndex1_R_transform.rotation = female_HandIndex1_R_defRot ;
	female_HandIndex2_R_transform.rotation = female_HandIndex2_R_defRot ;
	female_HandIndex3_R_transform.rotation = female_HandIndex3_R_defRot ;

	female_HandMiddle1_R_transform.rotation = female_HandMiddle1_R_defRot ;
	female_HandMiddle2_R_transform.rotation = female_HandMiddle2_R_defRot ;
	female_HandMiddle3_R_transform.rotation = female_HandMiddle3_R_defRot ;

	female_HandRing1_R_transform.rotation = female_HandRing1_R_defRot ;
	female_HandRing2_R_transform.rotation = female_HandRing2_R_defRot ;
	female_HandRing3_R_transform.rotation = female_HandRing3_R_defRot ;

	female_HandPinky1_R_transform.rotation = female_HandPinky1_R_defRot ;
	female_HandPinky2_R_transform.rotation = female_HandPinky2_R_defRot ;
	female_HandPinky3_R_transform.rotation = female_HandPinky3_R_defRot ;

	female_HandThumb1_R_transform.rotation = female_HandThumb1_R_defRot ;
	female_HandThumb2_R_transform.rotation = female_HandThumb2_R_defRot ;
	female_HandThumb3_R_transform.rotation = female_HandThumb3_R_defRot ;



	female_UpperLegUpper_L_transform.rotation = female_UpperLegUpper_L_defRot;
	female_UpperLegUpper_R_transform.rotation = female_UpperLegUpper_R_defRot;
	female_UpperLegUpperBone_L_transform.rotation = female_UpperLegUpperBone_L_defRot;
	female_UpperLegUpperBone_R_transform.rotation = female_UpperLegUpperBone_R_defRot;



	female_UpperLeg_L_transform.rotation = female_UpperLeg_L_defRot;
	female_UpperLeg_R_transform.rotation = female_UpperLeg_R_defRot;

	female_LowerLeg_L_transform.rotation = female_LowerLeg_L_defRot;
	female_LowerLeg_R_transform.rotation = female_LowerLeg_R_defRot;

	// Rest rotations for these two come from the female fields declared in the male block.
	female_LowerLegLower_L_transform.rotation = female_LowerLegLower_L_defRot;
	female_LowerLegLower_R_transform.rotation = female_LowerLegLower_R_defRot;


	// feet
	female_Foot_L_transform.rotation = female_Foot_L_defRot ;
	female_Foot_R_transform.rotation = female_Foot_R_defRot ;

	female_FootBall_L_transform.rotation = female_FootBall_L_defRot ;
	female_FootBall_R_transform.rotation = female_FootBall_R_defRot ;
	}



}

}

/*
 * Runs a touch toggle for a pose-saving panel. Each frame, Update checks two inputs. A single tap
 * that begins on this object's GUITexture flips between open and closed, and Escape always forces
 * the closed state. Both states are set by changing the same four things, which must stay in step:
 * the menu master's save-menu call, the icon texture, the scroll-save script's enabled flag and
 * the quit script's enabled flag. IsUp records which state is current. FadeCoroutine runs
 * separately and briefly swaps the icon texture.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class savepose : MonoBehaviour
{
	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	/// <summary>
	/// Icon whose texture signals the panel state. It shows savedTexture while the panel is open,
	/// or during FadeCoroutine, and saveTexture otherwise.
	/// </summary>
	public GUITexture SavePoseIcon;
	public Texture savedTexture;
	public Texture saveTexture;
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
	public Transform female_Foot_L_transform;
	public Transform female_Foot_R_transform;
	public Transform female_FootBall_L_transform;
	public Transform female_FootBall_R_transform;

	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;
	public GUITexture cubeGuideWoodIcon;

	public Texture cubeGuideDefaultTexture;
	public Texture cubeGuideFatTexture;
	public Texture cubeGuideOldTexture;
	public Texture cubeGuideSkinnyTexture;
	public Texture cubeGuideMuscleTexture;
	public Texture cubeGuideWoodTexture;

	/// <summary>
	/// Receives TurnOffMenusSave when the panel opens and TurnOnMenusSave when it closes, so each
	/// open call is matched by a close call.
	/// </summary>
	public TurnOffMenusScript MenuMaster;
	/// <summary>
	/// Enabled only while the panel is open, so its own per-frame behaviour runs only in that
	/// state.
	/// </summary>
	public GUITouchScrollSave GUITouchScrollJSaveScript;
	/// <summary>
	/// Kept in the opposite state to GUITouchScrollJSaveScript: disabled while the panel is open,
	/// enabled while it is closed.
	/// </summary>
	public AppQuit GUIAppQuit;
	/// <summary>
	/// True while the panel is open. It is the only state Update reads to decide which way a tap
	/// toggles.
	/// </summary>
	public bool IsUp;

	/// <summary>
	/// Polled once per frame. The Escape check runs first, so if a tap begins in the same frame as
	/// a held Escape, the tap branch sees IsUp false and opens the panel again.
	/// </summary>
	public virtual void Update()
	{
		// GetKey is true on every frame the key is held, not only the first, so the closing steps
		// repeat each frame. Repeating them is harmless because they set fixed values. On Android,
		// Unity reports the back button as KeyCode.Escape, so that button also closes the panel.
		if (Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusSave();
			SavePoseIcon.texture = saveTexture;
			GUITouchScrollJSaveScript.enabled = false;
			GUIAppQuit.enabled = true;
			IsUp = false;
		}

		// Acts only when exactly one finger is down. With two or more touches, or none, nothing
		// toggles.
		if (Input.touchCount == 1)
		{
			Touch aTouch = Input.touches[0];
			// Checking for TouchPhase.Began makes a held finger toggle once rather than every
			// frame. HitTest is made against the GUITexture on this same GameObject, so that
			// component must exist or GetComponent returns null and the call throws.
			if (aTouch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(aTouch.position))
			{
				// Closed to open. For example, with IsUp false a tap sets the icon to
				// savedTexture, enables scrolling, disables quit and sets IsUp true. The next tap
				// takes the else branch.
				if (IsUp == false)
				{
					MenuMaster.TurnOffMenusSave();
					SavePoseIcon.texture = savedTexture;
					GUITouchScrollJSaveScript.enabled = true;
					GUIAppQuit.enabled = false;
					IsUp = true;
				}
				else
				{
					// Open to closed. These steps match the Escape branch exactly, so the closed
					// state looks the same whichever way it was reached.
					MenuMaster.TurnOnMenusSave();
					SavePoseIcon.texture = saveTexture;
					GUITouchScrollJSaveScript.enabled = false;
					GUIAppQuit.enabled = true;
					IsUp = false;
				}
			}
		}
	}

	/// <summary>
	/// Must be started with StartCoroutine to run over time. It shows savedTexture for two seconds,
	/// then sets saveTexture without reading IsUp. If the panel is open when the wait ends, the
	/// icon shows saveTexture while IsUp is still true.
	/// </summary>
	public virtual IEnumerator FadeCoroutine()
	{
		SavePoseIcon.texture = savedTexture;
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the icon keeps savedTexture
		// until time resumes.
		yield return new WaitForSeconds(2);
		SavePoseIcon.texture = saveTexture;
	}
}

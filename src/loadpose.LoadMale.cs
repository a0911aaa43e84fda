/*
 * Restores a numbered saved scene from PlayerPrefs onto the male figure: the camera rotation, the
 * positions, intensities and colours of three lights, the world rotations of the skeleton's
 * transforms, and which body mesh is shown along with its menu icons. Every value is stored as a
 * string under a key made of a fixed prefix plus the pose number, and is turned into a float with
 * float.Parse. Each group is applied only when its own flag key holds exactly "TRUE", and several
 * bone groups fall back to related keys when their dedicated flag is absent. The method clears
 * LegacyPose first and does nothing else unless objectToMoveMale is active. It sets LegacyPose
 * again at the end, inside the male-pose group, from whether the save carries the NewMalePoseSaved
 * marker.
 */
using UnityEngine;

public partial class loadpose : MonoBehaviour {

/// <summary>
/// poseNumber is appended as a suffix to every key read below, so "5" turns the head's X key into
/// "MalePoseHeadX5". Any float key that is missing or not a number makes float.Parse throw, because
/// PlayerPrefs.GetString returns its default for a missing key. The load then stops partway, and
/// the groups already applied stay applied. Parsing follows the current culture's number format, so
/// stored strings must match it.
/// </summary>
public virtual void LoadMale (string poseNumber) {

// LegacyPose is reset before any early exit. When the figure is inactive or no male pose was
// saved, it therefore ends false, and only the check at the end of the male-pose group can make it
// true.
this.LegacyPose = false;
// activeSelf is the object's own active flag and ignores whether its parents are active. When it
// is false, the camera, lights, pose and body are all left untouched.
if (objectToMoveMale.activeSelf == true){
	///Load Lighting And Camera Position
	if(PlayerPrefs.GetString("LightsPoseSaved" + poseNumber)=="TRUE"){
		// The camera rotation is tied to the lights flag, not to a flag of its own. Its keys have
		// the field temp inserted between the axis letter and the pose number, so temp must hold
		// the same value it had when the pose was saved. The quaternion is built from the four raw
		// stored components and assigned as a world rotation.
		camera_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("CameraPoseSavedX" + temp + poseNumber)), float.Parse(PlayerPrefs.GetString("CameraPoseSavedY" + temp + poseNumber)), float.Parse(PlayerPrefs.GetString("CameraPoseSavedZ" + temp + poseNumber)), float.Parse(PlayerPrefs.GetString("CameraPoseSavedW" + temp + poseNumber)));
		
		// Light positions are assigned in world space. Each light needs its own three keys: PX, PY
		// and PZ.
		light_one_transform.position= new Vector3(float.Parse(PlayerPrefs.GetString("Lights1PoseSavedPX" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights1PoseSavedPY" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights1PoseSavedPZ" + poseNumber)));	
		light_two_transform.position= new Vector3(float.Parse(PlayerPrefs.GetString("Lights2PoseSavedPX" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights2PoseSavedPY" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights2PoseSavedPZ" + poseNumber)));	
		light_three_transform.position= new Vector3(float.Parse(PlayerPrefs.GetString("Lights3PoseSavedPX" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights3PoseSavedPY" + poseNumber)), float.Parse(PlayerPrefs.GetString("Lights3PoseSavedPZ" + poseNumber)));		
			
		// Intensity is stored apart from colour, so it is restored here under the lights flag.
		// Colour is restored only under the separate colour flag below.
		light_one_Intensity.intensity = float.Parse(PlayerPrefs.GetString("Light1PoseIntensity" + poseNumber));	
		light_two_Intensity.intensity = float.Parse(PlayerPrefs.GetString("Light2PoseIntensity" + poseNumber));	
		light_three_Intensity.intensity = float.Parse(PlayerPrefs.GetString("Light3PoseIntensity" + poseNumber));	
	}
	///Load Light Colors
	if(PlayerPrefs.GetString("LightsPoseColorSaved" + poseNumber)=="TRUE"){
		// This is a separate flag, so a save that has light positions but no colour keys keeps
		// each light's current colour.
		float newColor;
		Color mycolor;
	    // Each channel is parsed and applied one at a time. Color is a struct, and the color
	    // property hands back a copy, so the copy must be changed and assigned back; assigning to
	    // .r on the property directly would not compile. Alpha is never touched. For example, a
	    // stored R of "0.5" sets red to 0.5, and the next two steps then replace green and blue on
	    // top of that result.
	    newColor = float.Parse(PlayerPrefs.GetString("Light1PoseColorR" + poseNumber));
		mycolor = light_one_Intensity.color;
		mycolor.r = newColor;
		light_one_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light1PoseColorG" + poseNumber));
		mycolor = light_one_Intensity.color;
		mycolor.g = newColor;
		light_one_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light1PoseColorB" + poseNumber));
		mycolor = light_one_Intensity.color;
		mycolor.b = newColor;
		light_one_Intensity.color = mycolor;
		
	    // This is the same copy, change and assign-back pattern for the second light, channel by
	    // channel.
	    newColor = float.Parse(PlayerPrefs.GetString("Light2PoseColorR" + poseNumber));
		mycolor = light_two_Intensity.color;
		mycolor.r = newColor;
		light_two_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light2PoseColorG" + poseNumber));
		mycolor = light_two_Intensity.color;
		mycolor.g = newColor;
		light_two_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light2PoseColorB" + poseNumber));
		mycolor = light_two_Intensity.color;
		mycolor.b = newColor;
		light_two_Intensity.color = mycolor;
		
	    // This is the same pattern for the third light.
	    newColor = float.Parse(PlayerPrefs.GetString("Light3PoseColorR" + poseNumber));
		mycolor = light_three_Intensity.color;
		mycolor.r = newColor;
		light_three_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light3PoseColorG" + poseNumber));
		mycolor = light_three_Intensity.color;
		mycolor.g = newColor;
		light_three_Intensity.color = mycolor;
	    newColor = float.Parse(PlayerPrefs.GetString("Light3PoseColorB" + poseNumber));
		mycolor = light_three_Intensity.color;
		mycolor.b = newColor;
		light_three_Intensity.color = mycolor;
	}

	///Load Male Pose
	if(PlayerPrefs.GetString("MalePoseSaved" + poseNumber)=="TRUE"){
		
		// The hip is restored only when its own flag is set; otherwise it keeps its current
		// rotation while the rest of the body is loaded. All bone rotations here are world
		// rotations. If any transform set here is a child of one set later, rotating the parent
		// afterward would move the child away from its stored value, so the order of these
		// assignments matters.
		if(PlayerPrefs.GetString("MalePoseHipSaved" + poseNumber)=="TRUE") male_Hip_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHipX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHipY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHipZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHipW" + poseNumber)));
		// From abdomen to collars, no extra flag is checked, so every one of these keys must exist
		// in any save marked MalePoseSaved, or parsing throws.
		male_Abs_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseAbsX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsW" + poseNumber)));
		male_AbsUpper_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseAbsUpperX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsUpperY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsUpperZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseAbsUpperW" + poseNumber)));
		male_Neck_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseNeckX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseNeckY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseNeckZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseNeckW" + poseNumber)));
		male_Head_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHeadX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHeadY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHeadZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHeadW" + poseNumber)));
		male_Collar_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseCollarLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarLW" + poseNumber)));
		male_Collar_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseCollarRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseCollarRW" + poseNumber)));
	
		// This flag picks how the upper-arm chain is filled. When it is set, each of the upper
		// arm, its lower part and its lower bone reads its own keys. When it is not set, the
		// branch further down derives all three from the UpperArm keys alone.
		if(PlayerPrefs.GetString("MalePoseSavedNewUpperLowerArm" + poseNumber)=="TRUE"){
			male_UpperArm_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLW" + poseNumber)));
			male_UpperArm_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRW" + poseNumber)));
			male_UpperArmLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLW" + poseNumber)));
			male_UpperArmLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRW" + poseNumber)));
			
			
				// The lower bone of the upper arm has its own flag inside the upper-arm branch.
				if(PlayerPrefs.GetString("MalePoseSavedNewUpperArmBoneLower" + poseNumber)=="TRUE"){
					male_UpperArmBoneLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerLX" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerLY" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerLZ" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerLW" + poseNumber)));
					male_UpperArmBoneLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerRX" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerRY" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerRZ" + poseNumber)),  float.Parse(PlayerPrefs.GetString("MalePoseUpperArmBoneLowerRW" + poseNumber)));
				}
				else{
				    // Without its own keys, the lower bone copies the UpperArmLower values, so
				    // both transforms get the same world rotation.
				    male_UpperArmBoneLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerLW" + poseNumber)));
				    male_UpperArmBoneLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLowerRW" + poseNumber)));
				}						
					
		}
		else{
		
			// Without the new upper-arm keys, each of the four stored UpperArm components is
			// divided by 10 before the quaternion is built. A stored X of "0.6", for example,
			// becomes 0.06. Only these two assignments are scaled.
			male_UpperArm_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLX" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLY" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLZ" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLW" + poseNumber))/10);
			male_UpperArm_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRX" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRY" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRZ" + poseNumber))/10, float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRW" + poseNumber))/10);
			// In this branch the lower part of the upper arm reads the same UpperArm keys,
			// unscaled, so it receives a different quaternion from the upper arm itself.
			male_UpperArmLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLW" + poseNumber)));
			male_UpperArmLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRW" + poseNumber)));
			
			// The lower bone also reuses the unscaled UpperArm keys in this branch. In the end,
			// all three upper-arm transforms come from a single set of four stored values per
			// side.
			male_UpperArmBoneLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmLW" + poseNumber)));
			male_UpperArmBoneLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperArmRW" + poseNumber)));
	
		}
		
		// The forearm is restored on every path through the male-pose group, after the upper-arm
		// chain.
		male_LowerArm_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLW" + poseNumber)));
		male_LowerArm_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmRW" + poseNumber)));
		
		// Without this flag, none of the forearm's lower transforms below is touched, and each
		// keeps whatever rotation it already had.
		if(PlayerPrefs.GetString("MalePoseSavedNewLowerArm" + poseNumber)=="TRUE"){
			// With the Fixed flag, six transforms per pair are restored, and each reads its own
			// numbered keys: the unnumbered one first, then 2, then 1, then 3.
			if(PlayerPrefs.GetString("MalePoseSavedNewLowerArmFixed" + poseNumber)=="TRUE"){
				male_LowerArmLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLW" + poseNumber)));
				male_LowerArmLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRW" + poseNumber)));
				
				// The second lower-forearm transform on each side reads the keys suffixed L2 and
				// R2.
				male_LowerArmLower_L2_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL2X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL2Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL2Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL2W" + poseNumber)));
				male_LowerArmLower_R2_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR2X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR2Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR2Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR2W" + poseNumber)));
				
				// The first lower-forearm transform reads the keys suffixed L1 and R1. It is set
				// after the L2 and R2 pair.
				male_LowerArmLower_L1_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL1X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL1Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL1Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL1W" + poseNumber)));
				male_LowerArmLower_R1_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR1X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR1Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR1Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR1W" + poseNumber)));
				
				// The third transform is set last in the Fixed branch.
				male_LowerArmLower_L3_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL3X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL3Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL3Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerL3W" + poseNumber)));
				male_LowerArmLower_R3_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR3X" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR3Y" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR3Z" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerR3W" + poseNumber)));
			}
			else{
				// Without the Fixed flag, only the third transform on each side is set, and it
				// reads the unnumbered LowerArmLower keys. The unnumbered, first and second
				// transforms keep their current rotations.
				male_LowerArmLower_L3_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerLW" + poseNumber)));
				male_LowerArmLower_R3_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerArmLowerRW" + poseNumber)));
			}
		}

		// Both hands are restored on every path through the male-pose group, before the fingers.
		male_Hand_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandLW" + poseNumber)));
		male_Hand_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRW" + poseNumber)));
		
		// Either of the two flags admits this block, and both read the same keys, so they differ
		// only in their flag name. The block sets fifteen finger transforms per hand, three joints
		// each for the index, middle, ring, pinky and thumb, left hand first.
		if(PlayerPrefs.GetString("MalePoseSavedFingers" + poseNumber)=="TRUE" || PlayerPrefs.GetString("MalePoseSavedFingersFixed" + poseNumber)=="TRUE"){
			male_HandIndex1_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1LW" + poseNumber)));
			male_HandIndex2_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2LW" + poseNumber)));
			male_HandIndex3_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3LW" + poseNumber)));
			male_HandMiddle1_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1LW" + poseNumber)));
			male_HandMiddle2_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2LW" + poseNumber)));
			male_HandMiddle3_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3LW" + poseNumber)));
			male_HandRing1_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing1LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1LW" + poseNumber)));
			male_HandRing2_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing2LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2LW" + poseNumber)));
			male_HandRing3_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing3LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3LW" + poseNumber)));
			male_HandPinky1_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1LW" + poseNumber)));
			male_HandPinky2_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2LW" + poseNumber)));
			male_HandPinky3_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3LW" + poseNumber)));
			male_HandThumb1_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1LW" + poseNumber)));
			male_HandThumb2_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2LW" + poseNumber)));
			male_HandThumb3_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3LX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3LY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3LZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3LW" + poseNumber)));
			
			// The right hand follows the same finger and joint order as the left, using keys with
			// R in place of L.
			male_HandIndex1_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex1RW" + poseNumber)));
			male_HandIndex2_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex2RW" + poseNumber)));
			male_HandIndex3_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandIndex3RW" + poseNumber)));
			male_HandMiddle1_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle1RW" + poseNumber)));
			male_HandMiddle2_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle2RW" + poseNumber)));
			male_HandMiddle3_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandMiddle3RW" + poseNumber)));
			male_HandRing1_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing1RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing1RW" + poseNumber)));
			male_HandRing2_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing2RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing2RW" + poseNumber)));
			male_HandRing3_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandRing3RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandRing3RW" + poseNumber)));
			male_HandPinky1_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky1RW" + poseNumber)));
			male_HandPinky2_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky2RW" + poseNumber)));
			male_HandPinky3_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandPinky3RW" + poseNumber)));
			male_HandThumb1_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb1RW" + poseNumber)));
			male_HandThumb2_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb2RW" + poseNumber)));
			male_HandThumb3_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3RX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3RY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3RZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseHandThumb3RW" + poseNumber)));
		}
		
		
		// This flag decides whether the upper part of the thigh has stored keys of its own.
		// Without it, that part copies the UpperLeg values instead.
		if(PlayerPrefs.GetString("MalePoseSavedUpperLegUpper" + poseNumber)=="TRUE"){
			male_UpperLegUpper_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperLW" + poseNumber)));
			male_UpperLegUpper_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperRW" + poseNumber)));
			// Inside the upper-thigh branch, the upper bone has its own flag. It takes its own
			// keys when the flag is set, and the UpperLeg keys otherwise.
			if(PlayerPrefs.GetString("MalePoseSavedUpperLegUpperBone" + poseNumber)=="TRUE"){
				male_UpperLegUpperBone_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneLW" + poseNumber)));
				male_UpperLegUpperBone_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegUpperBoneRW" + poseNumber)));
			}
			else{
				// This fallback gives the upper bone the same world rotation that the UpperLeg
				// transform receives a few lines further down.
				male_UpperLegUpperBone_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLW" + poseNumber)));
				male_UpperLegUpperBone_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRW" + poseNumber)));
			
			}
		}
		else{
			// Without the upper-thigh flag, this transform takes the UpperLeg values, and the
			// upper-thigh bone is left unchanged.
			male_UpperLegUpper_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLW" + poseNumber)));
			male_UpperLegUpper_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRW" + poseNumber)));
		}
		
		// The UpperLeg keys are read on every path, so any save marked MalePoseSaved must contain
		// them. The lower leg follows, also unconditional.
		male_UpperLeg_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegLW" + poseNumber)));
		male_UpperLeg_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseUpperLegRW" + poseNumber)));
		male_LowerLeg_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLW" + poseNumber)));
		male_LowerLeg_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRW" + poseNumber)));
		// The lower part of the shin uses its own keys when flagged. Otherwise it copies the
		// LowerLeg values, so both then share one world rotation.
		if(PlayerPrefs.GetString("MalePoseSavedLowerLegLower" + poseNumber)=="TRUE"){
			male_LowerLegLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerLW" + poseNumber)));
			male_LowerLegLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLowerRW" + poseNumber)));
		}
		else{
			male_LowerLegLower_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegLW" + poseNumber)));
			male_LowerLegLower_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseLowerLegRW" + poseNumber)));
		}
		// The feet are restored on every path, before the optional ball-of-foot transforms.
		male_Foot_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseFootLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootLW" + poseNumber)));
		male_Foot_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseFootRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootRW" + poseNumber)));
		
		// The ball-of-foot transforms are restored only with this flag, right side before left.
		// Without the flag they keep their current rotation.
		if(PlayerPrefs.GetString("MalePoseSavedFootBall" + poseNumber)=="TRUE"){
			male_FootBall_R_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseFootBallRX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallRY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallRZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallRW" + poseNumber)));	
			male_FootBall_L_transform.rotation = new Quaternion(float.Parse(PlayerPrefs.GetString("MalePoseFootBallLX" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallLY" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallLZ" + poseNumber)), float.Parse(PlayerPrefs.GetString("MalePoseFootBallLW" + poseNumber)));	
		}

	///Load Male Body
	if(PlayerPrefs.GetString("MaleBodyTypeSaved" + poseNumber)=="TRUE"){
		
			
			// Each body type is checked in its own if, not an else-if chain. If more than one flag
			// is "TRUE", every matching branch runs, and the last one checked wins; Wood, which is
			// checked last, overrides the rest. If none is "TRUE", the meshes and icons are left
			// as they were. Each branch enables exactly one of the six meshes and disables the
			// other five. It also gives the matching icon its On texture and every other icon its
			// Off texture.
			if(PlayerPrefs.GetString("MaleBodyDefault" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = true;
				SkinnedMeshMaleObjectFat.enabled = false;
				SkinnedMeshMaleObjectOld.enabled = false;
				SkinnedMeshMaleObjectSkinny.enabled = false;
				SkinnedMeshMaleObjectMuscles.enabled = false;
				SkinnedMeshMaleObjectWood.enabled = false;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
				// Every branch except Wood sets MyWoodOn to false, and Wood sets it to true, so
				// MyWoodOn always tracks the last branch that ran.
				MenuMaster.MyWoodOn = false;
			}
			// The fat body branch follows the same one-on, five-off pattern, with the fat icon
			// switched to On.
			if(PlayerPrefs.GetString("MaleBodyFat" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = false;
				SkinnedMeshMaleObjectFat.enabled = true;
				SkinnedMeshMaleObjectOld.enabled = false;
				SkinnedMeshMaleObjectSkinny.enabled = false;
				SkinnedMeshMaleObjectMuscles.enabled = false;
				SkinnedMeshMaleObjectWood.enabled = false;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
				MenuMaster.MyWoodOn = false;
			}
			// The old body branch enables only the old mesh and switches only the old icon to On.
			if(PlayerPrefs.GetString("MaleBodyOld" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = false;
				SkinnedMeshMaleObjectFat.enabled = false;
				SkinnedMeshMaleObjectOld.enabled = true;
				SkinnedMeshMaleObjectSkinny.enabled = false;
				SkinnedMeshMaleObjectMuscles.enabled = false;
				SkinnedMeshMaleObjectWood.enabled = false;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
				MenuMaster.MyWoodOn = false;
			}
			// The skinny body branch enables only the skinny mesh and switches only the skinny
			// icon to On.
			if(PlayerPrefs.GetString("MaleBodySkinny" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = false;
				SkinnedMeshMaleObjectFat.enabled = false;
				SkinnedMeshMaleObjectOld.enabled = false;
				SkinnedMeshMaleObjectSkinny.enabled = true;
				SkinnedMeshMaleObjectMuscles.enabled = false;
				SkinnedMeshMaleObjectWood.enabled = false;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
				MenuMaster.MyWoodOn = false;
			}
			// The muscle body branch enables the muscles mesh and gives its icon
			// cubeGuideMuscleOnTexture.
			if(PlayerPrefs.GetString("MaleBodyMuscle" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = false;
				SkinnedMeshMaleObjectFat.enabled = false;
				SkinnedMeshMaleObjectOld.enabled = false;
				SkinnedMeshMaleObjectSkinny.enabled = false;
				SkinnedMeshMaleObjectMuscles.enabled = true;
				SkinnedMeshMaleObjectWood.enabled = false;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
				MenuMaster.MyWoodOn = false;
			}
			// Wood is checked last, so a save with several body flags set ends up with the wood
			// mesh whenever its flag is among them.
			if(PlayerPrefs.GetString("MaleBodyWood" + poseNumber)=="TRUE"){
				SkinnedMeshMaleObjectDefault.enabled = false;
				SkinnedMeshMaleObjectFat.enabled = false;
				SkinnedMeshMaleObjectOld.enabled = false;
				SkinnedMeshMaleObjectSkinny.enabled = false;
				SkinnedMeshMaleObjectMuscles.enabled = false;
				SkinnedMeshMaleObjectWood.enabled = true;
				cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
				cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
				cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
				cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
				cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				cubeGuideWoodIcon.texture = cubeGuideWoodOnTexture;
				// This is the only branch that sets MyWoodOn to true.
				MenuMaster.MyWoodOn = true;
			}
			// This copy runs even when no body flag was "TRUE". In that case IsUp takes whatever
			// value MyWoodOn already held before the load.
			WoodMenuMaster.IsUp = MenuMaster.MyWoodOn;
	}
	
	// This check sits inside the male-pose group. LegacyPose becomes true only when a male pose
	// was saved and the NewMalePoseSaved marker is absent. With MalePoseSaved "TRUE" and no
	// marker, it ends true. With the marker "TRUE", it ends false. With no male pose saved, it
	// keeps the false set at the start of the method.
	if(PlayerPrefs.GetString("NewMalePoseSaved" + poseNumber) == "TRUE") this.LegacyPose = false;
   	else this.LegacyPose = true;
	

}
	
}//If Object activeSelf
}
}

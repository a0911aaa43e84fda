/*
 * Restores a saved pose for the female figure from PlayerPrefs, with the pose number appended to
 * every key name. LoadFemale first checks that the figure object is active and that the slot is
 * marked saved. It then optionally restores the camera rotation and the lights' positions,
 * intensities and colours. Next it writes world rotations bone by bone, from hip and spine outward
 * to arms, hands, fingers, legs and feet, using per-pose flags to pick newer per-bone keys or
 * fallbacks that reuse another bone's keys. It ends by switching the visible body mesh and its
 * menu icons, and by setting LegacyPose from whether the pose carries the newer-format flag.
 */
using UnityEngine;

public partial class loadpose : MonoBehaviour
	{
	/// <summary>
	/// Every value is stored as a string, read with PlayerPrefs.GetString and converted with
	/// System.Single.Parse; a flag counts as set only when it equals exactly "TRUE". A missing key
	/// comes back as an empty string, which Parse rejects with a FormatException, and Parse reads
	/// the decimal separator by the current culture. An exception ends the method at that point:
	/// everything assigned before it stays, and everything after it, LegacyPose included, is left
	/// unchanged. Example: poseNumber "3" reads keys such as "FemalePoseHeadX3" and
	/// "FemalePoseSaved3".
	/// </summary>
	public virtual void LoadFemale( string poseNumber )
		{
		// Both conditions must hold or the method changes nothing. activeSelf tests only the
		// object's own active flag, not whether its parents are active. A slot whose saved flag is
		// anything other than "TRUE", including absent, leaves the whole scene untouched.
		if ( objectToMoveFemale.activeSelf == true && PlayerPrefs.GetString( "FemalePoseSaved" + poseNumber ) == "TRUE" )
			{
				
			// Camera rotation, light positions and light intensities share this one flag. A pose
			// saved without it keeps whatever camera and light state is current.
			if ( PlayerPrefs.GetString( "LightsPoseSavedF" + poseNumber ) == "TRUE" )
				{ 
				// Unlike every other key in this method, the camera keys put the field temp
				// between the prefix and the pose number. The same pose number can therefore read
				// different camera entries depending on temp's value at the time of the call. The
				// four parsed floats go straight into the Quaternion constructor as x, y, z and w,
				// with no normalisation in this code.
				camera_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "CameraPoseSavedXF" + temp + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "CameraPoseSavedYF" + temp + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "CameraPoseSavedZF" + temp + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "CameraPoseSavedWF" + temp + poseNumber ) ) );
				// Each light position is a world-space Vector3 built from its own three keys, X, Y
				// and Z, with the light's index in the key name.
				light_one_transform.position = new Vector3( System.Single.Parse( PlayerPrefs.GetString( "Lights1PoseSavedPXF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights1PoseSavedPYF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights1PoseSavedPZF" + poseNumber ) ) );
				light_two_transform.position = new Vector3( System.Single.Parse( PlayerPrefs.GetString( "Lights2PoseSavedPXF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights2PoseSavedPYF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights2PoseSavedPZF" + poseNumber ) ) );
				light_three_transform.position = new Vector3( System.Single.Parse( PlayerPrefs.GetString( "Lights3PoseSavedPXF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights3PoseSavedPYF" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "Lights3PoseSavedPZF" + poseNumber ) ) );
				// The same three references supply intensity here and colour in the block below,
				// so these fields are the light components themselves.
				light_one_Intensity.intensity = System.Single.Parse( PlayerPrefs.GetString( "Light1PoseIntensityF" + poseNumber ) );
				light_two_Intensity.intensity = System.Single.Parse( PlayerPrefs.GetString( "Light2PoseIntensityF" + poseNumber ) );
				light_three_Intensity.intensity = System.Single.Parse( PlayerPrefs.GetString( "Light3PoseIntensityF" + poseNumber ) );
				}
				
			// Colour has a flag of its own, independent of the position flag above. A pose can
			// restore colours without positions, or positions without colours.
			if ( PlayerPrefs.GetString( "LightsPoseColorSavedF" + poseNumber ) == "TRUE" )
				{ 
				
				// Color is a value type, so the current colour is copied, its red, green and blue
				// channels overwritten, and the copy assigned back. Writing light.color.r directly
				// would not compile. Starting from the existing colour keeps its alpha, which has
				// no key here.
				Color light_one_color = light_one_Intensity.color;
				light_one_color.r = System.Single.Parse( PlayerPrefs.GetString( "Light1PoseColorRF" + poseNumber ) );
				light_one_color.g = System.Single.Parse( PlayerPrefs.GetString( "Light1PoseColorGF" + poseNumber ) );
				light_one_color.b = System.Single.Parse( PlayerPrefs.GetString( "Light1PoseColorBF" + poseNumber ) );
				light_one_Intensity.color = light_one_color;
				// The second and third lights repeat the same copy, change and assign sequence, so
				// their alpha is kept as well.
				Color light_two_color = light_two_Intensity.color;
				light_two_color.r = System.Single.Parse( PlayerPrefs.GetString( "Light2PoseColorRF" + poseNumber ) );
				light_two_color.g = System.Single.Parse( PlayerPrefs.GetString( "Light2PoseColorGF" + poseNumber ) );
				light_two_color.b = System.Single.Parse( PlayerPrefs.GetString( "Light2PoseColorBF" + poseNumber ) );
				light_two_Intensity.color = light_two_color;
				Color light_three_color = light_three_Intensity.color;
				light_three_color.r = System.Single.Parse( PlayerPrefs.GetString( "Light3PoseColorRF" + poseNumber ) );
				light_three_color.g = System.Single.Parse( PlayerPrefs.GetString( "Light3PoseColorGF" + poseNumber ) );
				light_three_color.b = System.Single.Parse( PlayerPrefs.GetString( "Light3PoseColorBF" + poseNumber ) );
				light_three_Intensity.color = light_three_color;
				}
				
			// The hip rotation is optional. Without this flag the hip keeps its current rotation,
			// while the bones below are still overwritten from their keys.
			if ( PlayerPrefs.GetString( "FemalePoseHipSaved" + poseNumber ) == "TRUE" )
				female_Hip_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHipX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHipY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHipZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHipW" + poseNumber ) ) );
				
			// From here the spine, neck, head and collar rotations are read with no flag check, so
			// every pose that passes the opening test must hold these keys; a missing one throws
			// and stops the load here. All bone writes use world rotation. Setting a transform's
			// rotation also turns its children, so a bone written after its parent keeps its
			// stored value, while one written before would be moved again by the later parent
			// write.
			female_Abs_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsW" + poseNumber ) ) );
			female_AbsUpper_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsUpperX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsUpperY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsUpperZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseAbsUpperW" + poseNumber ) ) );
			// Neck is written before head. If the head is a child of the neck, swapping these two
			// lines would change the head's final rotation.
			female_Neck_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseNeckX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseNeckY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseNeckZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseNeckW" + poseNumber ) ) );
			female_Head_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHeadX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHeadY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHeadZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHeadW" + poseNumber ) ) );
			// Collars are written after the spine and before any arm bone, both sides from their
			// own L and R keys.
			female_Collar_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarLW" + poseNumber ) ) );
			female_Collar_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseCollarRW" + poseNumber ) ) );
			
			
			
			// This flag picks between two arm layouts. With it, the upper arm and UpperArmLower
			// each read their own keys. Without it, only the upper arm keys are read, and they are
			// reused for three bone pairs, the first pair scaled down.
			if ( PlayerPrefs.GetString( "FemalePoseSavedNewUpperLowerArm" + poseNumber ) == "TRUE" )
				
				{
				// Newer layout: each upper arm takes its own four stored values unchanged.
				female_UpperArm_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLW" + poseNumber ) ) );
				female_UpperArm_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRW" + poseNumber ) ) );
				// UpperArmLower has its own key set in this layout. The same keys are read again
				// below for UpperArmBoneLower when that bone has no flag of its own.
				female_UpperArmLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLW" + poseNumber ) ) );
				female_UpperArmLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRW" + poseNumber ) ) );
				
				// A second flag, checked only inside the newer arm layout, decides whether
				// UpperArmBoneLower has dedicated keys.
				if ( PlayerPrefs.GetString( "FemalePoseSavedNewUpperArmBoneLower" + poseNumber ) == "TRUE" )
				{
				// Both sides read their dedicated UpperArmBoneLower keys.
				female_UpperArmBoneLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerLW" + poseNumber ) ) );
				female_UpperArmBoneLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmBoneLowerRW" + poseNumber ) ) );
				}
				else
				{
				// Fallback: UpperArmBoneLower reads the UpperArmLower keys again, so on each side
				// the two bones end with the same world rotation.
				female_UpperArmBoneLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerLW" + poseNumber ) ) );
				female_UpperArmBoneLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLowerRW" + poseNumber ) ) );
				}
				}
			else
				{
				// Every component, w included, is divided by 10 before the quaternion is built.
				// Example: stored values (0.2, 0.4, 0.1, 0.9) become (0.02, 0.04, 0.01, 0.09). All
				// four shrink by the same factor, so their ratios are kept and only the length
				// changes.
				female_UpperArm_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLX" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLY" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLZ" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLW" + poseNumber ) )/10 );
				female_UpperArm_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRX" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRY" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRZ" + poseNumber ) )/10, System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRW" + poseNumber ) )/10 );
				// The remaining four bones read the same upper arm keys without the division.
				// UpperArmLower and UpperArmBoneLower on each side therefore get the stored upper
				// arm values as read, not the divided ones, and the UpperArmLower keys are not
				// read in this branch.
				female_UpperArmLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLW" + poseNumber ) ) );
				female_UpperArmLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRW" + poseNumber ) ) );
				female_UpperArmBoneLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmLW" + poseNumber ) ) );
				female_UpperArmBoneLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperArmRW" + poseNumber ) ) );
				}
			
			
			
			// Lower arm rotations are read for both sides whatever the flags, after all upper arm
			// bones are written.
			female_LowerArm_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLW" + poseNumber ) ) );
			female_LowerArm_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmRW" + poseNumber ) ) );
			
			
			// Two nested flags govern the extra lower arm bones. With neither set, no
			// LowerArmLower transform is touched and each keeps its current rotation. With only
			// this outer flag, just the L3 and R3 pair is written, from the unnumbered
			// LowerArmLower keys. With the inner Fixed flag as well, all four pairs read their own
			// keys.
			if ( PlayerPrefs.GetString( "FemalePoseSavedNewLowerArm" + poseNumber ) == "TRUE" ) {
			
			
			// The Fixed flag is consulted only when the outer flag is "TRUE". On its own it has no
			// effect.
			if ( PlayerPrefs.GetString( "FemalePoseSavedNewLowerArmFixed" + poseNumber ) == "TRUE" ) {
			
			// Pairs are written in the order unnumbered, 2, 1, 3. Each pair reads keys whose
			// suffix matches its own transform.
			female_LowerArmLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLW" + poseNumber ) ) );
			female_LowerArmLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRW" + poseNumber ) ) );
			
			// The 2 pair has its own keys, with "L2" and "R2" placed before the component letter.
			female_LowerArmLower_L2_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL2X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL2Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL2Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL2W" + poseNumber ) ) );
			female_LowerArmLower_R2_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR2X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR2Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR2Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR2W" + poseNumber ) ) );
			
			// The 1 pair follows the same pattern with "L1" and "R1".
			female_LowerArmLower_L1_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL1X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL1Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL1Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL1W" + poseNumber ) ) );
			female_LowerArmLower_R1_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR1X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR1Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR1Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR1W" + poseNumber ) ) );
			
			// The 3 pair is the one the fallback branch below also writes, from different keys.
			female_LowerArmLower_L3_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL3X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL3Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL3Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerL3W" + poseNumber ) ) );
			female_LowerArmLower_R3_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR3X" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR3Y" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR3Z" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerR3W" + poseNumber ) ) );
			
			} else {
			// Fallback: the unnumbered LowerArmLower keys go to the L3 and R3 transforms. The
			// unnumbered, 1 and 2 transforms are left as they were.
			female_LowerArmLower_L3_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerLW" + poseNumber ) ) );
			female_LowerArmLower_R3_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerArmLowerRW" + poseNumber ) ) );
			
			}
			
			}
			
			
			
			// Hand rotations are read for every pose and written before any finger joint. If the
			// fingers are children of the hands, writing the hands after them would turn the
			// fingers away from their stored values.
			female_Hand_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandLW" + poseNumber ) ) );
			female_Hand_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRW" + poseNumber ) ) );
			
			
			// Either of the two flags enables the finger block, and both lead to the same reads.
			// When neither is "TRUE", all 30 finger joints (five fingers, three joints each, two
			// hands) keep their current rotations. Left hand joints come first, each finger from
			// joint 1 to 3.
			if ( PlayerPrefs.GetString( "FemalePoseSavedFingers" + poseNumber ) == "TRUE" || PlayerPrefs.GetString( "FemalePoseSavedFingersFixed" + poseNumber ) == "TRUE" ) {
			female_HandIndex1_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1LW" + poseNumber ) ) );
			female_HandIndex2_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2LW" + poseNumber ) ) );
			female_HandIndex3_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3LW" + poseNumber ) ) );
			female_HandMiddle1_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1LW" + poseNumber ) ) );
			female_HandMiddle2_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2LW" + poseNumber ) ) );
			female_HandMiddle3_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3LW" + poseNumber ) ) );
			female_HandRing1_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1LW" + poseNumber ) ) );
			female_HandRing2_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2LW" + poseNumber ) ) );
			female_HandRing3_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3LW" + poseNumber ) ) );
			female_HandPinky1_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1LW" + poseNumber ) ) );
			female_HandPinky2_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2LW" + poseNumber ) ) );
			female_HandPinky3_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3LW" + poseNumber ) ) );
			female_HandThumb1_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1LW" + poseNumber ) ) );
			female_HandThumb2_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2LW" + poseNumber ) ) );
			female_HandThumb3_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3LX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3LY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3LZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3LW" + poseNumber ) ) );
			// Right hand: the same fifteen joints in the same order, with R in place of L in every
			// key.
			female_HandIndex1_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex1RW" + poseNumber ) ) );
			female_HandIndex2_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex2RW" + poseNumber ) ) );
			female_HandIndex3_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandIndex3RW" + poseNumber ) ) );
			female_HandMiddle1_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle1RW" + poseNumber ) ) );
			female_HandMiddle2_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle2RW" + poseNumber ) ) );
			female_HandMiddle3_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandMiddle3RW" + poseNumber ) ) );
			female_HandRing1_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing1RW" + poseNumber ) ) );
			female_HandRing2_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing2RW" + poseNumber ) ) );
			female_HandRing3_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandRing3RW" + poseNumber ) ) );
			female_HandPinky1_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky1RW" + poseNumber ) ) );
			female_HandPinky2_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky2RW" + poseNumber ) ) );
			female_HandPinky3_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandPinky3RW" + poseNumber ) ) );
			female_HandThumb1_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb1RW" + poseNumber ) ) );
			female_HandThumb2_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb2RW" + poseNumber ) ) );
			female_HandThumb3_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3RX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3RY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3RZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseHandThumb3RW" + poseNumber ) ) );
			}
			
			
			
			// With this flag, UpperLegUpper reads its own keys, and a further flag picks the
			// source for UpperLegUpperBone. Without it, UpperLegUpper copies the main UpperLeg
			// keys and UpperLegUpperBone is not written at all.
			if ( PlayerPrefs.GetString( "FemalePoseSavedUpperLegUpper" + poseNumber ) == "TRUE" )
				{
				// Dedicated keys for the upper section of each upper leg, read as stored.
				female_UpperLegUpper_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperLW" + poseNumber ) ) );
				female_UpperLegUpper_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperRW" + poseNumber ) ) );
				
				// UpperLegUpperBone is reached only inside the flagged branch. Its own flag
				// decides between dedicated keys and the main UpperLeg keys.
				if ( PlayerPrefs.GetString( "FemalePoseSavedUpperLegUpperBone" + poseNumber ) == "TRUE" )
				{
				female_UpperLegUpperBone_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneLW" + poseNumber ) ) );
				female_UpperLegUpperBone_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegUpperBoneRW" + poseNumber ) ) );
				}
				else
				{
				// Fallback: UpperLegUpperBone takes the main UpperLeg keys, so it ends with the
				// same world rotation that UpperLeg receives a few lines below.
				female_UpperLegUpperBone_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLW" + poseNumber ) ) );
				female_UpperLegUpperBone_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRW" + poseNumber ) ) );
				}}
				else
				{
				// Older layout: UpperLegUpper copies the main UpperLeg keys, and UpperLegUpperBone
				// keeps its current rotation.
				female_UpperLegUpper_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLW" + poseNumber ) ) );
				female_UpperLegUpper_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRW" + poseNumber ) ) );
				}
			
			
			
			
			// The main upper and lower leg rotations are read for every pose. The UpperLeg keys
			// are read twice in one call in every case except when both upper leg flags are
			// "TRUE". In that case they are read only here.
			female_UpperLeg_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegLW" + poseNumber ) ) );
			female_UpperLeg_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseUpperLegRW" + poseNumber ) ) );
			female_LowerLeg_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLW" + poseNumber ) ) );
			female_LowerLeg_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRW" + poseNumber ) ) );
			// LowerLegLower is written on both branches, from its own keys when flagged and
			// otherwise from the main LowerLeg keys. It therefore matches LowerLeg whenever the
			// flag is absent.
			if ( PlayerPrefs.GetString( "FemalePoseSavedLowerLegLower" + poseNumber ) == "TRUE" )
				{
				// Dedicated LowerLegLower keys for both sides.
				female_LowerLegLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerLW" + poseNumber ) ) );
				female_LowerLegLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLowerRW" + poseNumber ) ) );
				}
				else
				{
				// Fallback: both sides repeat the LowerLeg values just written to the main lower
				// leg bones.
				female_LowerLegLower_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegLW" + poseNumber ) ) );
				female_LowerLegLower_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseLowerLegRW" + poseNumber ) ) );
				}
			
			// Feet are read for every pose, after all leg bones.
			female_Foot_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootLW" + poseNumber ) ) );
			female_Foot_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootRW" + poseNumber ) ) );
			// The foot ball bones have no fallback: without the flag they keep their current
			// rotations. Here the right side is written before the left, the reverse of the other
			// pairs in this method.
			if ( PlayerPrefs.GetString( "FemalePoseSavedFootBall" + poseNumber ) == "TRUE" )
				{
				female_FootBall_R_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallRX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallRY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallRZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallRW" + poseNumber ) ) );
				female_FootBall_L_transform.rotation = new Quaternion( System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallLX" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallLY" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallLZ" + poseNumber ) ), System.Single.Parse( PlayerPrefs.GetString( "FemalePoseFootBallLW" + poseNumber ) ) );
				}
			
			
			
			
			// Restoring the body type is optional. Inside, six separate if statements run in the
			// order Default, Fat, Old, Skinny, Muscle, Wood, not an else-if chain. If more than
			// one key is "TRUE", each matching block runs and the last one wins. For example, with
			// Fat and Wood both set, only the Wood mesh ends enabled and only the Wood icon shows
			// its On texture. If none matches, meshes, icons and MyWoodOn are left unchanged.
			if ( PlayerPrefs.GetString( "FemaleBodyTypeSaved" + poseNumber ) == "TRUE" )
				{
				if ( PlayerPrefs.GetString( "FemaleBodyDefault" + poseNumber ) == "TRUE" )
					{
					// Each block enables exactly one of the six body meshes and disables the other
					// five, so a single matching block leaves one mesh on.
					SkinnedMeshFemaleObjectDefault.enabled = true;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					
					// The icons mirror the mesh choice: the chosen type gets its On texture and
					// the other five their Off textures.
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
					// MyWoodOn is set false by every block except Wood.
					MenuMaster.MyWoodOn = false;
					}
				
				// This block runs even if Default matched above. When both keys are "TRUE", it
				// overrides the Default choice completely.
				if ( PlayerPrefs.GetString( "FemaleBodyFat" + poseNumber ) == "TRUE" )
					{
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = true;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
					MenuMaster.MyWoodOn = false;
					}
				
				if ( PlayerPrefs.GetString( "FemaleBodyOld" + poseNumber ) == "TRUE" )
					{
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = true;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
					MenuMaster.MyWoodOn = false;
					}		
				
				if ( PlayerPrefs.GetString( "FemaleBodySkinny" + poseNumber ) == "TRUE" )
					{
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = true;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = false;
					
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
					MenuMaster.MyWoodOn = false;
					}		
				
				if ( PlayerPrefs.GetString( "FemaleBodyMuscle" + poseNumber ) == "TRUE" )
					{
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = true;
					SkinnedMeshFemaleObjectWood.enabled = false;
					
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOffTexture;
					MenuMaster.MyWoodOn = false;
					}	
				
				// Wood is checked last, so it takes precedence over any other type key that is
				// also "TRUE".
				if ( PlayerPrefs.GetString( "FemaleBodyWood" + poseNumber ) == "TRUE" )
					{
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					SkinnedMeshFemaleObjectWood.enabled = true;
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					cubeGuideWoodIcon.texture = cubeGuideWoodOnTexture;
					// The Wood block is the only one that sets MyWoodOn to true.
					MenuMaster.MyWoodOn = true;
					}				
					// This runs after all six checks, so IsUp follows the final MyWoodOn. When no
					// body key matched, it copies whatever MyWoodOn held before this call. It sits
					// inside the body-type block, so IsUp is untouched when the body type was not
					// saved.
					WoodMenuMaster.IsUp = MenuMaster.MyWoodOn;
				}
			
			
			
			// LegacyPose is set on every load that passes the opening check and gets this far. Any
			// value other than exactly "TRUE", including a missing key, counts as legacy. Because
			// this comes last, a parse failure earlier in the method leaves the previous
			// LegacyPose in place.
			if ( PlayerPrefs.GetString( "NewFemalePoseSaved" + poseNumber ) == "TRUE" )
				LegacyPose = false;
			else
				LegacyPose = true;
				
		
			}
		}
		
	}

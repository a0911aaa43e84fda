/*
 * Writes the current lights, camera and character pose into PlayerPrefs as string entries for one
 * slot, with poseNumber appended to the end of every key. The method runs four blocks in a fixed
 * order: light and camera keys for the male object, the same readings under F-suffixed keys for
 * the female object, male bone rotations with body-type flags, then the female ones. Each block is
 * gated only by the activeSelf of objectToMoveMale or objectToMoveFemale. Numbers are stored as
 * float.ToString() text and markers as "TRUE" or "FALSE". The method returns nothing and does not
 * call PlayerPrefs.Save.
 */
using UnityEngine;

public partial class savepose : MonoBehaviour

{


    /*
              The following method will save the current pose
              and store it PlayerPrefs
          */


    public virtual void SavePose(string poseNumber)
    {


        // activeSelf reads only this object's own active flag, not whether its parents are active.
        // If the male object is active, this block writes 27 keys with no gender suffix: two
        // markers, nine positions, three intensities, nine colour channels and four camera
        // components. If it is inactive, none of these keys are written, so values saved earlier
        // under this slot stay as they were. This block and the female block below can both run in
        // one call when both objects are active.
        if (objectToMoveMale.activeSelf == true) {


        // The marker is written before any value is read. For poseNumber "3" the key is
        // "LightsPoseSaved3" and the value is "TRUE". With a null or empty poseNumber, C# string
        // concatenation leaves only the prefix, so every such call reads and writes the same bare
        // keys, such as "LightsPoseSaved".
        PlayerPrefs.SetString("LightsPoseSaved"+ poseNumber, "TRUE"); //Save the Pose State True

            // Positions come from Transform.position, which is world space, and each axis gets its
            // own key. For slot "2" and a light at (1.5, 4, -2), Lights1PoseSavedPX2, PY2 and PZ2
            // receive "1.5", "4" and "-2". float.ToString() uses the current culture, so under a
            // comma-decimal culture the first value is written as "1,5". Any code parsing these
            // strings back has to use the same formatting rules.
            PlayerPrefs.SetString("Lights1PoseSavedPX"+ poseNumber, light_one_transform.position.x.ToString()); //Save the light location of thelighting presets.
            // Y and Z follow the same prefix-plus-axis-plus-slot pattern. The axis letter sits
            // between the light prefix and poseNumber, so the three axes of one light never share
            // a key within a slot.
            PlayerPrefs.SetString("Lights1PoseSavedPY"+ poseNumber, light_one_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights1PoseSavedPZ"+ poseNumber, light_one_transform.position.z.ToString());

            // The second light repeats the three-key pattern with the digit 2 in the prefix.
            // light_two_transform must be assigned. If it is not, reading .position throws here
            // and ends the call, and the marker and light-one keys already set in PlayerPrefs stay
            // set.
            PlayerPrefs.SetString("Lights2PoseSavedPX"+ poseNumber, light_two_transform.position.x.ToString());
            PlayerPrefs.SetString("Lights2PoseSavedPY"+ poseNumber, light_two_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights2PoseSavedPZ"+ poseNumber, light_two_transform.position.z.ToString());

            // The third light uses the same pattern with the digit 3. This is the last position
            // read, so after this line all nine position keys for the slot are present unless an
            // exception stopped the call earlier.
            PlayerPrefs.SetString("Lights3PoseSavedPX"+ poseNumber, light_three_transform.position.x.ToString());
            PlayerPrefs.SetString("Lights3PoseSavedPY"+ poseNumber, light_three_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights3PoseSavedPZ"+ poseNumber, light_three_transform.position.z.ToString());
            //Lights presets intensity
            PlayerPrefs.SetString("Light1PoseIntensity"+ poseNumber, light_one_Intensity.intensity.ToString()); //Save the light intensity
            // The intensity rows, including the Light1 row just above, read .intensity from
            // light_*_Intensity fields. These are separate from the light_*_transform fields used
            // for positions, so position and intensity describe the same light only when both
            // fields are wired to it. Each value becomes text as well, e.g. an intensity of 2 is
            // stored as "2".
            PlayerPrefs.SetString("Light2PoseIntensity"+ poseNumber, light_two_Intensity.intensity.ToString());
            // The third intensity completes the set. Nothing constrains the stored number here, so
            // whatever intensity the component holds, including 0, is written as is.
            PlayerPrefs.SetString("Light3PoseIntensity"+ poseNumber, light_three_Intensity.intensity.ToString());

            //Light Colors
            PlayerPrefs.SetString("LightsPoseColorSaved"+ poseNumber, "TRUE"); //Save the light color
            // Colour is split into r, g and b, and alpha is not stored. The LightsPoseColorSaved
            // marker written just above is separate from LightsPoseSaved, giving the colour rows
            // their own flag. For an orange of (1, 0.5, 0) in a dot-decimal culture,
            // Light1PoseColorR, G and B for the slot receive "1", "0.5" and "0".
            PlayerPrefs.SetString("Light1PoseColorR"+ poseNumber, light_one_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light1PoseColorG"+ poseNumber, light_one_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light1PoseColorB"+ poseNumber, light_one_Intensity.color.b.ToString());
            // The second light's colour channels come from light_two_Intensity, the same field its
            // intensity was read from. Its colour and intensity therefore always come from one
            // component, while its position comes from light_two_transform.
            PlayerPrefs.SetString("Light2PoseColorR"+ poseNumber, light_two_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light2PoseColorG"+ poseNumber, light_two_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light2PoseColorB"+ poseNumber, light_two_Intensity.color.b.ToString());
            // The third light's channels finish the nine colour keys. The order of these writes
            // does not matter, because every row targets its own key.
            PlayerPrefs.SetString("Light3PoseColorR"+ poseNumber, light_three_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light3PoseColorG"+ poseNumber, light_three_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light3PoseColorB"+ poseNumber, light_three_Intensity.color.b.ToString());

            //Camera Rotation
            PlayerPrefs.SetString("CameraPoseSavedX"+ poseNumber, camera_transform.rotation.x.ToString()); //Save camera X
            // Together with the X row just above, these rows store only the camera's world
            // rotation, as raw quaternion components; its position is not saved by this method. A
            // camera looking along world +Z with no roll has the identity rotation, so X, Y, Z and
            // W receive "0", "0", "0" and "1".
            PlayerPrefs.SetString("CameraPoseSavedY"+ poseNumber, camera_transform.rotation.y.ToString()); //Save Camera Y
            PlayerPrefs.SetString("CameraPoseSavedZ"+ poseNumber, camera_transform.rotation.z.ToString()); //Save Camera Z
            // W is stored next to X, Y and Z, so all four components are kept exactly as
            // Transform.rotation returned them, without converting to Euler angles.
            PlayerPrefs.SetString("CameraPoseSavedW"+ poseNumber, camera_transform.rotation.w.ToString());//Save Camera W

        }


            // This block mirrors the one above, but every key carries an F directly before
            // poseNumber, e.g. "Lights1PoseSavedPXF3" for slot "3". Because the suffix and slot
            // are simply joined, the male key for a slot named "F3" is the same string as the
            // female key for slot "3". The lights and camera read here are the same fields as in
            // the male block, so with both characters active the two key sets get identical
            // values.
            if (objectToMoveFemale.activeSelf == true) {
            // The marker for the female light set is "LightsPoseSavedF" plus the slot. It is set
            // independently of the male marker, so a slot can carry either, both or neither,
            // depending on which objects were active at each save.
            PlayerPrefs.SetString("LightsPoseSavedF"+ poseNumber, "TRUE"); //Save the Pose State True
            //Lights location 
            PlayerPrefs.SetString("Lights1PoseSavedPXF"+ poseNumber, light_one_transform.position.x.ToString()); //Save the light location of thelighting presets.
            // The Y and Z rows keep the same layout: prefix, axis letter, F, then the slot text.
            PlayerPrefs.SetString("Lights1PoseSavedPYF"+ poseNumber, light_one_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights1PoseSavedPZF"+ poseNumber, light_one_transform.position.z.ToString());

            // The second light's F-suffixed position keys. As in the male block, an unassigned
            // transform stops the method here with earlier keys already written.
            PlayerPrefs.SetString("Lights2PoseSavedPXF"+ poseNumber, light_two_transform.position.x.ToString());
            PlayerPrefs.SetString("Lights2PoseSavedPYF"+ poseNumber, light_two_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights2PoseSavedPZF"+ poseNumber, light_two_transform.position.z.ToString());

            // The third light's F-suffixed position keys complete the nine female position entries
            // for the slot.
            PlayerPrefs.SetString("Lights3PoseSavedPXF"+ poseNumber, light_three_transform.position.x.ToString());
            PlayerPrefs.SetString("Lights3PoseSavedPYF"+ poseNumber, light_three_transform.position.y.ToString());
            PlayerPrefs.SetString("Lights3PoseSavedPZF"+ poseNumber, light_three_transform.position.z.ToString());
            //Lights presets intensity
            PlayerPrefs.SetString("Light1PoseIntensityF"+ poseNumber, light_one_Intensity.intensity.ToString()); //Save the light intensity
            // Intensity keys use the same F suffix, with the Light1 row just above. The values
            // come from the same light_*_Intensity fields as the male keys.
            PlayerPrefs.SetString("Light2PoseIntensityF"+ poseNumber, light_two_Intensity.intensity.ToString());
            PlayerPrefs.SetString("Light3PoseIntensityF"+ poseNumber, light_three_Intensity.intensity.ToString());

            //Light Colors
            PlayerPrefs.SetString("LightsPoseColorSavedF"+ poseNumber, "TRUE"); //Save the light color
            // The female colour rows follow the LightsPoseColorSavedF marker just above. Alpha is
            // again left out, so only nine channel keys are written.
            PlayerPrefs.SetString("Light1PoseColorRF"+ poseNumber, light_one_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light1PoseColorGF"+ poseNumber, light_one_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light1PoseColorBF"+ poseNumber, light_one_Intensity.color.b.ToString());
            // Second-light colour channels, read from light_two_Intensity.color.
            PlayerPrefs.SetString("Light2PoseColorRF"+ poseNumber, light_two_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light2PoseColorGF"+ poseNumber, light_two_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light2PoseColorBF"+ poseNumber, light_two_Intensity.color.b.ToString());
            // Third-light colour channels finish the female colour group.
            PlayerPrefs.SetString("Light3PoseColorRF"+ poseNumber, light_three_Intensity.color.r.ToString());
            PlayerPrefs.SetString("Light3PoseColorGF"+ poseNumber, light_three_Intensity.color.g.ToString());
            PlayerPrefs.SetString("Light3PoseColorBF"+ poseNumber, light_three_Intensity.color.b.ToString());

            //Camera Rotation
            PlayerPrefs.SetString("CameraPoseSavedXF"+ poseNumber, camera_transform.rotation.x.ToString()); //Save camera X
            // These rows, with the X row just above, hold the female camera quaternion under
            // CameraPoseSaved?F keys. The camera_transform source is the same as in the male
            // block.
            PlayerPrefs.SetString("CameraPoseSavedYF"+ poseNumber, camera_transform.rotation.y.ToString()); //Save Camera Y
            PlayerPrefs.SetString("CameraPoseSavedZF"+ poseNumber, camera_transform.rotation.z.ToString()); //Save Camera Z
            // W completes the female camera set. After this line the female light block has
            // written its 27 keys, matching the male block's count.
            PlayerPrefs.SetString("CameraPoseSavedWF"+ poseNumber, camera_transform.rotation.w.ToString());//Save Camera W
            }


        // This block runs only after both light blocks, so in a male-active call all light and
        // camera keys are already set before any bone is read. Every bone row stores
        // Transform.rotation, the world-space rotation, not localRotation. Turning the whole rig
        // therefore changes every stored bone value, even when no joint was bent. When the male
        // object is inactive, no male bone key for this slot is written or cleared, so an older
        // male save under the same slot remains.
        if (objectToMoveMale.activeSelf == true) { //The state of the proper male character being active
                //This section saves the position (flag that it's been saved) into player prefs.

            PlayerPrefs.SetString("NewMalePoseSaved"+ poseNumber, "TRUE");
            // This marker and NewMalePoseSaved just above are set together with the same value in
            // every male save. Neither depends on any bone field, so both are set even if a later
            // bone access throws.
            PlayerPrefs.SetString("MalePoseSaved"+ poseNumber, "TRUE");

            // Per-section markers like this one precede their values. If a field in the section is
            // unassigned, the marker still ends up "TRUE" while some of the section's values are
            // missing or left over from an earlier save.
            PlayerPrefs.SetString("MalePoseHipSaved"+ poseNumber, "TRUE");
            // Every bone from here on uses the same key pattern: "MalePose", then the bone name,
            // an optional side letter, the quaternion component letter and the slot. For slot "1"
            // at identity rotation, MalePoseHipX1, Y1, Z1 and W1 hold "0", "0", "0" and "1". The
            // hip's position is not stored, only its rotation.
            PlayerPrefs.SetString("MalePoseHipX"+ poseNumber, male_Hip_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHipY"+ poseNumber, male_Hip_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHipZ"+ poseNumber, male_Hip_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHipW"+ poseNumber, male_Hip_transform.rotation.w.ToString());
            // Abs rotation, four components in X, Y, Z, W order, like every bone row in this
            // method.
            PlayerPrefs.SetString("MalePoseAbsX"+ poseNumber, male_Abs_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseAbsY"+ poseNumber, male_Abs_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseAbsZ"+ poseNumber, male_Abs_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseAbsW"+ poseNumber, male_Abs_transform.rotation.w.ToString());
            // AbsUpper has its own four keys. No side letter is used because the field is a
            // single, unsided bone.
            PlayerPrefs.SetString("MalePoseAbsUpperX"+ poseNumber, male_AbsUpper_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseAbsUpperY"+ poseNumber, male_AbsUpper_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseAbsUpperZ"+ poseNumber, male_AbsUpper_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseAbsUpperW"+ poseNumber, male_AbsUpper_transform.rotation.w.ToString());
            // Neck rotation, written after the torso bones. Because these are world rotations,
            // this value already includes the rotation of the bones above it in the rig.
            PlayerPrefs.SetString("MalePoseNeckX"+ poseNumber, male_Neck_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseNeckY"+ poseNumber, male_Neck_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseNeckZ"+ poseNumber, male_Neck_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseNeckW"+ poseNumber, male_Neck_transform.rotation.w.ToString());
            // Head rotation completes the core group covered by the MalePoseHipSaved marker. The
            // next groups each write their own marker.
            PlayerPrefs.SetString("MalePoseHeadX"+ poseNumber, male_Head_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHeadY"+ poseNumber, male_Head_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHeadZ"+ poseNumber, male_Head_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHeadW"+ poseNumber, male_Head_transform.rotation.w.ToString());

            //New Peices of musctle to be saved into the pose.

            //New Collar
            PlayerPrefs.SetString("MalePoseSavedNewCollar"+ poseNumber, "TRUE");
            // Left collar then right collar, four keys each. The side letter sits between the bone
            // name and the component letter, as in MalePoseCollarLX. The MalePoseSavedNewCollar
            // marker just above is written before either collar field is read.
            PlayerPrefs.SetString("MalePoseCollarLX"+ poseNumber, male_Collar_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseCollarLY"+ poseNumber, male_Collar_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseCollarLZ"+ poseNumber, male_Collar_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseCollarLW"+ poseNumber, male_Collar_L_transform.rotation.w.ToString());
            // The right-collar keys use R in the same place that L takes above. Left and right are
            // therefore separate keys, and neither side can overwrite the other.
            PlayerPrefs.SetString("MalePoseCollarRX"+ poseNumber, male_Collar_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseCollarRY"+ poseNumber, male_Collar_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseCollarRZ"+ poseNumber, male_Collar_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseCollarRW"+ poseNumber, male_Collar_R_transform.rotation.w.ToString());
            //End of Collars

            //New UpperArm
            PlayerPrefs.SetString("MalePoseUpperArmLX"+ poseNumber, male_UpperArm_L_transform.rotation.x.ToString());
            // The upper arms, including the left X row just above, have no marker of their own.
            // The nearest earlier marker is the collar one, so they are written whenever the male
            // block runs and reaches this point.
            PlayerPrefs.SetString("MalePoseUpperArmLY"+ poseNumber, male_UpperArm_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLZ"+ poseNumber, male_UpperArm_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLW"+ poseNumber, male_UpperArm_L_transform.rotation.w.ToString());
            // Right upper arm, same four-key layout with R.
            PlayerPrefs.SetString("MalePoseUpperArmRX"+ poseNumber, male_UpperArm_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmRY"+ poseNumber, male_UpperArm_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmRZ"+ poseNumber, male_UpperArm_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmRW"+ poseNumber, male_UpperArm_R_transform.rotation.w.ToString());

            //New Upper Arm Bone Lower Adjustment
            PlayerPrefs.SetString("MalePoseSavedNewUpperArmBoneLower"+ poseNumber, "TRUE");
            // This group follows the MalePoseSavedNewUpperArmBoneLower marker just above. Its keys
            // use the bone name UpperArmBoneLower, which is distinct from UpperArmLower below, so
            // the two groups never share keys.
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerLX"+ poseNumber, male_UpperArmBoneLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerLY"+ poseNumber, male_UpperArmBoneLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerLZ"+ poseNumber, male_UpperArmBoneLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerLW"+ poseNumber, male_UpperArmBoneLower_L_transform.rotation.w.ToString());
            // Right-side UpperArmBoneLower components.
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerRX"+ poseNumber, male_UpperArmBoneLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerRY"+ poseNumber, male_UpperArmBoneLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerRZ"+ poseNumber, male_UpperArmBoneLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmBoneLowerRW"+ poseNumber, male_UpperArmBoneLower_R_transform.rotation.w.ToString());

            //End New Upper Arm Bone Lower Adjustment

            //New Upper Lower Arm
            PlayerPrefs.SetString("MalePoseSavedNewUpperLowerArm"+ poseNumber, "TRUE");
            // This group sits under the MalePoseSavedNewUpperLowerArm marker just above. The
            // marker covers both the UpperArmLower rows here and the LowerArm rows that follow,
            // since no other marker is written between them.
            PlayerPrefs.SetString("MalePoseUpperArmLowerLX"+ poseNumber, male_UpperArmLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerLY"+ poseNumber, male_UpperArmLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerLZ"+ poseNumber, male_UpperArmLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerLW"+ poseNumber, male_UpperArmLower_L_transform.rotation.w.ToString());
            // Right UpperArmLower components.
            PlayerPrefs.SetString("MalePoseUpperArmLowerRX"+ poseNumber, male_UpperArmLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerRY"+ poseNumber, male_UpperArmLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerRZ"+ poseNumber, male_UpperArmLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperArmLowerRW"+ poseNumber, male_UpperArmLower_R_transform.rotation.w.ToString());

            // The LowerArm rows belong to the same marker group as the UpperArmLower rows above.
            // The key name LowerArm differs from LowerArmLower, so these are separate keys from
            // the next group.
            PlayerPrefs.SetString("MalePoseLowerArmLX"+ poseNumber, male_LowerArm_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLY"+ poseNumber, male_LowerArm_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLZ"+ poseNumber, male_LowerArm_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLW"+ poseNumber, male_LowerArm_L_transform.rotation.w.ToString());
            // Right LowerArm components.
            PlayerPrefs.SetString("MalePoseLowerArmRX"+ poseNumber, male_LowerArm_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmRY"+ poseNumber, male_LowerArm_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmRZ"+ poseNumber, male_LowerArm_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmRW"+ poseNumber, male_LowerArm_R_transform.rotation.w.ToString());
            //End New Upper Lower Arm

            //New Lower Arm
            PlayerPrefs.SetString("MalePoseSavedNewLowerArm"+ poseNumber, "TRUE");
            // This group is covered by the MalePoseSavedNewLowerArm marker just above. Its keys
            // have no segment number, e.g. MalePoseLowerArmLowerLX, unlike the numbered rows in
            // the next group.
            PlayerPrefs.SetString("MalePoseLowerArmLowerLX"+ poseNumber, male_LowerArmLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerLY"+ poseNumber, male_LowerArmLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerLZ"+ poseNumber, male_LowerArmLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerLW"+ poseNumber, male_LowerArmLower_L_transform.rotation.w.ToString());
            // Right LowerArmLower components without a segment number.
            PlayerPrefs.SetString("MalePoseLowerArmLowerRX"+ poseNumber, male_LowerArmLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerRY"+ poseNumber, male_LowerArmLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerRZ"+ poseNumber, male_LowerArmLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerRW"+ poseNumber, male_LowerArmLower_R_transform.rotation.w.ToString());
            //End New Lower Arm

            //New Lower Arm Fixed
            PlayerPrefs.SetString("MalePoseSavedNewLowerArmFixed"+ poseNumber, "TRUE");
            // The numbered segments follow the MalePoseSavedNewLowerArmFixed marker. The segment
            // index comes after the side letter, as in MalePoseLowerArmLowerL1X, so these keys
            // cannot match the unnumbered ...LowerArmLowerLX rows, where the side letter is
            // followed directly by the component.
            PlayerPrefs.SetString("MalePoseLowerArmLowerL1X"+ poseNumber, male_LowerArmLower_L1_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL1Y"+ poseNumber, male_LowerArmLower_L1_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL1Z"+ poseNumber, male_LowerArmLower_L1_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL1W"+ poseNumber, male_LowerArmLower_L1_transform.rotation.w.ToString());
            // Right segment 1. R1 is paired with L1 above and read from its own field, so both
            // sides are saved independently.
            PlayerPrefs.SetString("MalePoseLowerArmLowerR1X"+ poseNumber, male_LowerArmLower_R1_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR1Y"+ poseNumber, male_LowerArmLower_R1_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR1Z"+ poseNumber, male_LowerArmLower_R1_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR1W"+ poseNumber, male_LowerArmLower_R1_transform.rotation.w.ToString());

            // Segment 2 uses the same layout with index 2, read from the L2 and R2 fields.
            PlayerPrefs.SetString("MalePoseLowerArmLowerL2X"+ poseNumber, male_LowerArmLower_L2_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL2Y"+ poseNumber, male_LowerArmLower_L2_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL2Z"+ poseNumber, male_LowerArmLower_L2_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL2W"+ poseNumber, male_LowerArmLower_L2_transform.rotation.w.ToString());
            // Right segment 2 components.
            PlayerPrefs.SetString("MalePoseLowerArmLowerR2X"+ poseNumber, male_LowerArmLower_R2_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR2Y"+ poseNumber, male_LowerArmLower_R2_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR2Z"+ poseNumber, male_LowerArmLower_R2_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR2W"+ poseNumber, male_LowerArmLower_R2_transform.rotation.w.ToString());

            // Segment 3 completes the chain of three numbered segments per side.
            PlayerPrefs.SetString("MalePoseLowerArmLowerL3X"+ poseNumber, male_LowerArmLower_L3_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL3Y"+ poseNumber, male_LowerArmLower_L3_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL3Z"+ poseNumber, male_LowerArmLower_L3_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerL3W"+ poseNumber, male_LowerArmLower_L3_transform.rotation.w.ToString());
            // Right segment 3 components.
            PlayerPrefs.SetString("MalePoseLowerArmLowerR3X"+ poseNumber, male_LowerArmLower_R3_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR3Y"+ poseNumber, male_LowerArmLower_R3_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR3Z"+ poseNumber, male_LowerArmLower_R3_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerArmLowerR3W"+ poseNumber, male_LowerArmLower_R3_transform.rotation.w.ToString());

            // Hands are saved under the same LowerArmFixed marker, since no new marker is written
            // before them.
            PlayerPrefs.SetString("MalePoseHandLX"+ poseNumber, male_Hand_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandLY"+ poseNumber, male_Hand_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandLZ"+ poseNumber, male_Hand_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandLW"+ poseNumber, male_Hand_L_transform.rotation.w.ToString());
            // Right hand components close the arm chain before the fingers.
            PlayerPrefs.SetString("MalePoseHandRX"+ poseNumber, male_Hand_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRY"+ poseNumber, male_Hand_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRZ"+ poseNumber, male_Hand_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRW"+ poseNumber, male_Hand_R_transform.rotation.w.ToString());
            //End New Lower Aarm Fixed



            //Fingers
            PlayerPrefs.SetString("MalePoseSavedFingers"+ poseNumber, "TRUE");
            // Fingers follow the MalePoseSavedFingers marker: left hand first, then right, each
            // finger as joints 1 to 3. Five fingers per hand gives fifteen bones and sixty keys
            // per hand. Here the joint number comes before the side letter, as in
            // MalePoseHandIndex1LX, which is the opposite order from the lower-arm segments.
            PlayerPrefs.SetString("MalePoseHandIndex1LX"+ poseNumber, male_HandIndex1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1LY"+ poseNumber, male_HandIndex1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1LZ"+ poseNumber, male_HandIndex1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1LW"+ poseNumber, male_HandIndex1_L_transform.rotation.w.ToString());
            // Index joint 2 on the left hand. The joint number in the key matches the number in
            // the field name.
            PlayerPrefs.SetString("MalePoseHandIndex2LX"+ poseNumber, male_HandIndex2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2LY"+ poseNumber, male_HandIndex2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2LZ"+ poseNumber, male_HandIndex2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2LW"+ poseNumber, male_HandIndex2_L_transform.rotation.w.ToString());
            // The third index joint finishes the left index finger.
            PlayerPrefs.SetString("MalePoseHandIndex3LX"+ poseNumber, male_HandIndex3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3LY"+ poseNumber, male_HandIndex3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3LZ"+ poseNumber, male_HandIndex3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3LW"+ poseNumber, male_HandIndex3_L_transform.rotation.w.ToString());

            // The left middle finger, joints 1 to 3, uses the same joint-then-side key order.
            PlayerPrefs.SetString("MalePoseHandMiddle1LX"+ poseNumber, male_HandMiddle1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1LY"+ poseNumber, male_HandMiddle1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1LZ"+ poseNumber, male_HandMiddle1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1LW"+ poseNumber, male_HandMiddle1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2LX"+ poseNumber, male_HandMiddle2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2LY"+ poseNumber, male_HandMiddle2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2LZ"+ poseNumber, male_HandMiddle2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2LW"+ poseNumber, male_HandMiddle2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3LX"+ poseNumber, male_HandMiddle3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3LY"+ poseNumber, male_HandMiddle3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3LZ"+ poseNumber, male_HandMiddle3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3LW"+ poseNumber, male_HandMiddle3_L_transform.rotation.w.ToString());

            // The left ring finger, joints 1 to 3.
            PlayerPrefs.SetString("MalePoseHandRing1LX"+ poseNumber, male_HandRing1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1LY"+ poseNumber, male_HandRing1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1LZ"+ poseNumber, male_HandRing1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1LW"+ poseNumber, male_HandRing1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2LX"+ poseNumber, male_HandRing2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2LY"+ poseNumber, male_HandRing2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2LZ"+ poseNumber, male_HandRing2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2LW"+ poseNumber, male_HandRing2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3LX"+ poseNumber, male_HandRing3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3LY"+ poseNumber, male_HandRing3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3LZ"+ poseNumber, male_HandRing3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3LW"+ poseNumber, male_HandRing3_L_transform.rotation.w.ToString());

            // The left little finger uses the name Pinky in both keys and fields.
            PlayerPrefs.SetString("MalePoseHandPinky1LX"+ poseNumber, male_HandPinky1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1LY"+ poseNumber, male_HandPinky1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1LZ"+ poseNumber, male_HandPinky1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1LW"+ poseNumber, male_HandPinky1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2LX"+ poseNumber, male_HandPinky2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2LY"+ poseNumber, male_HandPinky2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2LZ"+ poseNumber, male_HandPinky2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2LW"+ poseNumber, male_HandPinky2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3LX"+ poseNumber, male_HandPinky3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3LY"+ poseNumber, male_HandPinky3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3LZ"+ poseNumber, male_HandPinky3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3LW"+ poseNumber, male_HandPinky3_L_transform.rotation.w.ToString());

            // The left thumb, joints 1 to 3, is the last left-hand finger written.
            PlayerPrefs.SetString("MalePoseHandThumb1LX"+ poseNumber, male_HandThumb1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1LY"+ poseNumber, male_HandThumb1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1LZ"+ poseNumber, male_HandThumb1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1LW"+ poseNumber, male_HandThumb1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2LX"+ poseNumber, male_HandThumb2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2LY"+ poseNumber, male_HandThumb2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2LZ"+ poseNumber, male_HandThumb2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2LW"+ poseNumber, male_HandThumb2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3LX"+ poseNumber, male_HandThumb3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3LY"+ poseNumber, male_HandThumb3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3LZ"+ poseNumber, male_HandThumb3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3LW"+ poseNumber, male_HandThumb3_L_transform.rotation.w.ToString());

            // Right-hand fingers start here with the same five fingers in the same order, using R
            // instead of L. Each key differs from its left twin only in that letter.
            PlayerPrefs.SetString("MalePoseHandIndex1RX"+ poseNumber, male_HandIndex1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1RY"+ poseNumber, male_HandIndex1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1RZ"+ poseNumber, male_HandIndex1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex1RW"+ poseNumber, male_HandIndex1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2RX"+ poseNumber, male_HandIndex2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2RY"+ poseNumber, male_HandIndex2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2RZ"+ poseNumber, male_HandIndex2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex2RW"+ poseNumber, male_HandIndex2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3RX"+ poseNumber, male_HandIndex3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3RY"+ poseNumber, male_HandIndex3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3RZ"+ poseNumber, male_HandIndex3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandIndex3RW"+ poseNumber, male_HandIndex3_R_transform.rotation.w.ToString());

            // Right middle finger joints.
            PlayerPrefs.SetString("MalePoseHandMiddle1RX"+ poseNumber, male_HandMiddle1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1RY"+ poseNumber, male_HandMiddle1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1RZ"+ poseNumber, male_HandMiddle1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle1RW"+ poseNumber, male_HandMiddle1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2RX"+ poseNumber, male_HandMiddle2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2RY"+ poseNumber, male_HandMiddle2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2RZ"+ poseNumber, male_HandMiddle2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle2RW"+ poseNumber, male_HandMiddle2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3RX"+ poseNumber, male_HandMiddle3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3RY"+ poseNumber, male_HandMiddle3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3RZ"+ poseNumber, male_HandMiddle3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandMiddle3RW"+ poseNumber, male_HandMiddle3_R_transform.rotation.w.ToString());

            // Right ring finger joints.
            PlayerPrefs.SetString("MalePoseHandRing1RX"+ poseNumber, male_HandRing1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1RY"+ poseNumber, male_HandRing1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1RZ"+ poseNumber, male_HandRing1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing1RW"+ poseNumber, male_HandRing1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2RX"+ poseNumber, male_HandRing2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2RY"+ poseNumber, male_HandRing2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2RZ"+ poseNumber, male_HandRing2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing2RW"+ poseNumber, male_HandRing2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3RX"+ poseNumber, male_HandRing3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3RY"+ poseNumber, male_HandRing3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3RZ"+ poseNumber, male_HandRing3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandRing3RW"+ poseNumber, male_HandRing3_R_transform.rotation.w.ToString());

            // Right little finger joints.
            PlayerPrefs.SetString("MalePoseHandPinky1RX"+ poseNumber, male_HandPinky1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1RY"+ poseNumber, male_HandPinky1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1RZ"+ poseNumber, male_HandPinky1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky1RW"+ poseNumber, male_HandPinky1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2RX"+ poseNumber, male_HandPinky2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2RY"+ poseNumber, male_HandPinky2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2RZ"+ poseNumber, male_HandPinky2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky2RW"+ poseNumber, male_HandPinky2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3RX"+ poseNumber, male_HandPinky3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3RY"+ poseNumber, male_HandPinky3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3RZ"+ poseNumber, male_HandPinky3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandPinky3RW"+ poseNumber, male_HandPinky3_R_transform.rotation.w.ToString());

            // The right thumb is the last finger group. After its third joint, all sixty
            // right-hand finger keys for the slot are set.
            PlayerPrefs.SetString("MalePoseHandThumb1RX"+ poseNumber, male_HandThumb1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1RY"+ poseNumber, male_HandThumb1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1RZ"+ poseNumber, male_HandThumb1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb1RW"+ poseNumber, male_HandThumb1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2RX"+ poseNumber, male_HandThumb2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2RY"+ poseNumber, male_HandThumb2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2RZ"+ poseNumber, male_HandThumb2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb2RW"+ poseNumber, male_HandThumb2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3RX"+ poseNumber, male_HandThumb3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3RY"+ poseNumber, male_HandThumb3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3RZ"+ poseNumber, male_HandThumb3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseHandThumb3RW"+ poseNumber, male_HandThumb3_R_transform.rotation.w.ToString());

            //End Fingers


            //New UpperLeg
            PlayerPrefs.SetString("MalePoseSavedUpperLegUpper"+ poseNumber, "TRUE");
            // The upper legs follow the MalePoseSavedUpperLegUpper marker just above. Legs use the
            // same side-letter-then-component layout as the arms, not the joint-then-side order of
            // the fingers.
            PlayerPrefs.SetString("MalePoseUpperLegUpperLX"+ poseNumber, male_UpperLegUpper_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperLY"+ poseNumber, male_UpperLegUpper_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperLZ"+ poseNumber, male_UpperLegUpper_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperLW"+ poseNumber, male_UpperLegUpper_L_transform.rotation.w.ToString());
            // Right UpperLegUpper components.
            PlayerPrefs.SetString("MalePoseUpperLegUpperRX"+ poseNumber, male_UpperLegUpper_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperRY"+ poseNumber, male_UpperLegUpper_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperRZ"+ poseNumber, male_UpperLegUpper_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperRW"+ poseNumber, male_UpperLegUpper_R_transform.rotation.w.ToString());

            //New UpperLegBone
            PlayerPrefs.SetString("MalePoseSavedUpperLegUpperBone"+ poseNumber, "TRUE");
            // This group follows its own marker, MalePoseSavedUpperLegUpperBone. The
            // UpperLegUpperBone key name is distinct from UpperLegUpper, so the two groups do not
            // collide.
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneLX"+ poseNumber, male_UpperLegUpperBone_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneLY"+ poseNumber, male_UpperLegUpperBone_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneLZ"+ poseNumber, male_UpperLegUpperBone_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneLW"+ poseNumber, male_UpperLegUpperBone_L_transform.rotation.w.ToString());
            // Right UpperLegUpperBone components.
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneRX"+ poseNumber, male_UpperLegUpperBone_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneRY"+ poseNumber, male_UpperLegUpperBone_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneRZ"+ poseNumber, male_UpperLegUpperBone_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegUpperBoneRW"+ poseNumber, male_UpperLegUpperBone_R_transform.rotation.w.ToString());

            // The UpperLeg rows have no separate marker. They fall under the UpperLegUpperBone
            // marker, the last one written before them.
            PlayerPrefs.SetString("MalePoseUpperLegLX"+ poseNumber, male_UpperLeg_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegLY"+ poseNumber, male_UpperLeg_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegLZ"+ poseNumber, male_UpperLeg_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegLW"+ poseNumber, male_UpperLeg_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegRX"+ poseNumber, male_UpperLeg_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegRY"+ poseNumber, male_UpperLeg_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegRZ"+ poseNumber, male_UpperLeg_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseUpperLegRW"+ poseNumber, male_UpperLeg_R_transform.rotation.w.ToString());

            // The LowerLeg rows also have no marker of their own, so they are covered by the same
            // earlier marker as the UpperLeg rows.
            PlayerPrefs.SetString("MalePoseLowerLegLX"+ poseNumber, male_LowerLeg_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLY"+ poseNumber, male_LowerLeg_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLZ"+ poseNumber, male_LowerLeg_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLW"+ poseNumber, male_LowerLeg_L_transform.rotation.w.ToString());
            // Right LowerLeg components.
            PlayerPrefs.SetString("MalePoseLowerLegRX"+ poseNumber, male_LowerLeg_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegRY"+ poseNumber, male_LowerLeg_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegRZ"+ poseNumber, male_LowerLeg_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegRW"+ poseNumber, male_LowerLeg_R_transform.rotation.w.ToString());

            //New LowerLeg
            PlayerPrefs.SetString("MalePoseSavedLowerLegLower"+ poseNumber, "TRUE");
            // LowerLegLower follows the MalePoseSavedLowerLegLower marker. The feet that come next
            // are written after it without a new marker.
            PlayerPrefs.SetString("MalePoseLowerLegLowerLX"+ poseNumber, male_LowerLegLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerLY"+ poseNumber, male_LowerLegLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerLZ"+ poseNumber, male_LowerLegLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerLW"+ poseNumber, male_LowerLegLower_L_transform.rotation.w.ToString());
            // Right LowerLegLower components.
            PlayerPrefs.SetString("MalePoseLowerLegLowerRX"+ poseNumber, male_LowerLegLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerRY"+ poseNumber, male_LowerLegLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerRZ"+ poseNumber, male_LowerLegLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseLowerLegLowerRW"+ poseNumber, male_LowerLegLower_R_transform.rotation.w.ToString());

            // Feet are saved under the LowerLegLower marker. Both sides use the usual L-then-R
            // order.
            PlayerPrefs.SetString("MalePoseFootLX"+ poseNumber, male_Foot_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseFootLY"+ poseNumber, male_Foot_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseFootLZ"+ poseNumber, male_Foot_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseFootLW"+ poseNumber, male_Foot_L_transform.rotation.w.ToString());
            // Right foot components.
            PlayerPrefs.SetString("MalePoseFootRX"+ poseNumber, male_Foot_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseFootRY"+ poseNumber, male_Foot_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseFootRZ"+ poseNumber, male_Foot_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseFootRW"+ poseNumber, male_Foot_R_transform.rotation.w.ToString());

            //FootBall Adjustment
            PlayerPrefs.SetString("MalePoseSavedFootBall"+ poseNumber, "TRUE");
            // FootBall follows its own marker but writes the right side before the left. Every row
            // targets a distinct key, so this order does not change what is stored.
            PlayerPrefs.SetString("MalePoseFootBallRX"+ poseNumber, male_FootBall_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseFootBallRY"+ poseNumber, male_FootBall_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseFootBallRZ"+ poseNumber, male_FootBall_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseFootBallRW"+ poseNumber, male_FootBall_R_transform.rotation.w.ToString());
            // Left FootBall components, the last bone rows in the male block.
            PlayerPrefs.SetString("MalePoseFootBallLX"+ poseNumber, male_FootBall_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("MalePoseFootBallLY"+ poseNumber, male_FootBall_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("MalePoseFootBallLZ"+ poseNumber, male_FootBall_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("MalePoseFootBallLW"+ poseNumber, male_FootBall_L_transform.rotation.w.ToString());

            //End FootBall Adjustment

            PlayerPrefs.SetString("MaleBodyTypeSaved"+ poseNumber, "TRUE");
            // Six separate comparisons follow the MaleBodyTypeSaved marker. Each checks whether an
            // icon's current texture is the matching texture field and saves "TRUE" or "FALSE".
            // The flags are not exclusive: any number of them, including none, can be TRUE.
            // Unity's == on these objects compares object identity, not pixel content, so an icon
            // showing a different asset with identical pixels yields "FALSE".
            if (cubeGuideDefaultIcon.texture == cubeGuideDefaultTexture){PlayerPrefs.SetString("MaleBodyDefault"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodyDefault"+ poseNumber,"FALSE");}
            // The Fat flag pairs cubeGuideFatIcon with cubeGuideFatTexture. It is evaluated
            // independently of the Default result above.
            if (cubeGuideFatIcon.texture == cubeGuideFatTexture){PlayerPrefs.SetString("MaleBodyFat"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodyFat"+ poseNumber,"FALSE");}
            // The Old flag compares its own icon and texture pair.
            if (cubeGuideOldIcon.texture == cubeGuideOldTexture){PlayerPrefs.SetString("MaleBodyOld"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodyOld"+ poseNumber,"FALSE");}
            // The Skinny flag compares its own icon and texture pair.
            if (cubeGuideSkinnyIcon.texture == cubeGuideSkinnyTexture){PlayerPrefs.SetString("MaleBodySkinny"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodySkinny"+ poseNumber,"FALSE");}
            // The Muscle flag reads cubeGuideMusclesIcon against cubeGuideMuscleTexture. Note the
            // plural in the icon field's name and the singular in the texture field's name.
            if (cubeGuideMusclesIcon.texture == cubeGuideMuscleTexture){PlayerPrefs.SetString("MaleBodyMuscle"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodyMuscle"+ poseNumber,"FALSE");}
            // The Wood flag is the last male body-type entry. After it the male block is complete
            // for this slot.
            if (cubeGuideWoodIcon.texture == cubeGuideWoodTexture){PlayerPrefs.SetString("MaleBodyWood"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("MaleBodyWood"+ poseNumber,"FALSE");}
        }




            // This block mirrors the male one, with "Female" at the front of every key instead of
            // an F suffix. Rotations come from the female_* transforms. When the female object is
            // inactive, no female bone key for this slot is touched, so an older female save under
            // the same slot remains.
            if (objectToMoveFemale.activeSelf == true) {
                // The two overall female markers are set together, before any female bone field is
                // read.
                PlayerPrefs.SetString("NewFemalePoseSaved"+ poseNumber, "TRUE");
                PlayerPrefs.SetString("FemalePoseSaved"+ poseNumber, "TRUE");

            // The hip marker covers the core torso bones, as on the male side.
            PlayerPrefs.SetString("FemalePoseHipSaved"+ poseNumber, "TRUE");
            // Female bones use the same pattern as the male ones, e.g. FemalePoseHipX1 for slot
            // "1". Each bone's world rotation is stored as four component strings.
            PlayerPrefs.SetString("FemalePoseHipX"+ poseNumber, female_Hip_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHipY"+ poseNumber, female_Hip_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHipZ"+ poseNumber, female_Hip_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHipW"+ poseNumber, female_Hip_transform.rotation.w.ToString());
            // Abs, AbsUpper, Neck and Head follow in the same order as on the male side.
            PlayerPrefs.SetString("FemalePoseAbsX"+ poseNumber, female_Abs_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseAbsY"+ poseNumber, female_Abs_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseAbsZ"+ poseNumber, female_Abs_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseAbsW"+ poseNumber, female_Abs_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseAbsUpperX"+ poseNumber, female_AbsUpper_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseAbsUpperY"+ poseNumber, female_AbsUpper_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseAbsUpperZ"+ poseNumber, female_AbsUpper_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseAbsUpperW"+ poseNumber, female_AbsUpper_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseNeckX"+ poseNumber, female_Neck_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseNeckY"+ poseNumber, female_Neck_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseNeckZ"+ poseNumber, female_Neck_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseNeckW"+ poseNumber, female_Neck_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHeadX"+ poseNumber, female_Head_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHeadY"+ poseNumber, female_Head_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHeadZ"+ poseNumber, female_Head_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHeadW"+ poseNumber, female_Head_transform.rotation.w.ToString());

            //New Peices of musctle to be saved into the pose.

            //New Collar
            PlayerPrefs.SetString("FemalePoseSavedNewCollar"+ poseNumber, "TRUE");
            // Female collars, left then right, under the FemalePoseSavedNewCollar marker.
            PlayerPrefs.SetString("FemalePoseCollarLX"+ poseNumber, female_Collar_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseCollarLY"+ poseNumber, female_Collar_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseCollarLZ"+ poseNumber, female_Collar_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseCollarLW"+ poseNumber, female_Collar_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseCollarRX"+ poseNumber, female_Collar_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseCollarRY"+ poseNumber, female_Collar_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseCollarRZ"+ poseNumber, female_Collar_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseCollarRW"+ poseNumber, female_Collar_R_transform.rotation.w.ToString());
            //End of Collars

            //New UpperArm
            PlayerPrefs.SetString("FemalePoseUpperArmLX"+ poseNumber, female_UpperArm_L_transform.rotation.x.ToString());
            // Female upper arms, starting with the left X row just above, have no marker of their
            // own and are written after the collars.
            PlayerPrefs.SetString("FemalePoseUpperArmLY"+ poseNumber, female_UpperArm_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLZ"+ poseNumber, female_UpperArm_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLW"+ poseNumber, female_UpperArm_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmRX"+ poseNumber, female_UpperArm_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmRY"+ poseNumber, female_UpperArm_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmRZ"+ poseNumber, female_UpperArm_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmRW"+ poseNumber, female_UpperArm_R_transform.rotation.w.ToString());

            //New Upper Arm Bone Lower Adjustment
            PlayerPrefs.SetString("FemalePoseSavedNewUpperArmBoneLower"+ poseNumber, "TRUE");
                // The female UpperArmBoneLower group follows its marker, with the same key names
                // as the male group apart from the Female prefix.
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerLX"+ poseNumber, female_UpperArmBoneLower_L_transform.rotation.x.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerLY"+ poseNumber, female_UpperArmBoneLower_L_transform.rotation.y.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerLZ"+ poseNumber, female_UpperArmBoneLower_L_transform.rotation.z.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerLW"+ poseNumber, female_UpperArmBoneLower_L_transform.rotation.w.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerRX"+ poseNumber, female_UpperArmBoneLower_R_transform.rotation.x.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerRY"+ poseNumber, female_UpperArmBoneLower_R_transform.rotation.y.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerRZ"+ poseNumber, female_UpperArmBoneLower_R_transform.rotation.z.ToString());
                PlayerPrefs.SetString("FemalePoseUpperArmBoneLowerRW"+ poseNumber, female_UpperArmBoneLower_R_transform.rotation.w.ToString());

            //End New Upper Arm Bone Lower Adjustment

            //New Upper Lower Arm
            PlayerPrefs.SetString("FemalePoseSavedNewUpperLowerArm"+ poseNumber, "TRUE");
            // The female UpperArmLower group. Its marker also covers the LowerArm rows below.
            PlayerPrefs.SetString("FemalePoseUpperArmLowerLX"+ poseNumber, female_UpperArmLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerLY"+ poseNumber, female_UpperArmLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerLZ"+ poseNumber, female_UpperArmLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerLW"+ poseNumber, female_UpperArmLower_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerRX"+ poseNumber, female_UpperArmLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerRY"+ poseNumber, female_UpperArmLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerRZ"+ poseNumber, female_UpperArmLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperArmLowerRW"+ poseNumber, female_UpperArmLower_R_transform.rotation.w.ToString());

            // Female LowerArm rows, under the UpperLowerArm marker.
            PlayerPrefs.SetString("FemalePoseLowerArmLX"+ poseNumber, female_LowerArm_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLY"+ poseNumber, female_LowerArm_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLZ"+ poseNumber, female_LowerArm_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLW"+ poseNumber, female_LowerArm_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmRX"+ poseNumber, female_LowerArm_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmRY"+ poseNumber, female_LowerArm_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmRZ"+ poseNumber, female_LowerArm_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmRW"+ poseNumber, female_LowerArm_R_transform.rotation.w.ToString());
            //End New Upper Lower Arm

            //New Lower Arm
            PlayerPrefs.SetString("FemalePoseSavedNewLowerArm"+ poseNumber, "TRUE");
            // Female unnumbered LowerArmLower rows, under the FemalePoseSavedNewLowerArm marker.
            PlayerPrefs.SetString("FemalePoseLowerArmLowerLX"+ poseNumber, female_LowerArmLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerLY"+ poseNumber, female_LowerArmLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerLZ"+ poseNumber, female_LowerArmLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerLW"+ poseNumber, female_LowerArmLower_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerRX"+ poseNumber, female_LowerArmLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerRY"+ poseNumber, female_LowerArmLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerRZ"+ poseNumber, female_LowerArmLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerRW"+ poseNumber, female_LowerArmLower_R_transform.rotation.w.ToString());
            //End New Lower Arm

            //New Lower Arm Fixed
            PlayerPrefs.SetString("FemalePoseSavedNewLowerArmFixed"+ poseNumber, "TRUE");
            // The female numbered segments 1 to 3 put the index after the side letter, like the
            // male ones.
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL1X"+ poseNumber, female_LowerArmLower_L1_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL1Y"+ poseNumber, female_LowerArmLower_L1_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL1Z"+ poseNumber, female_LowerArmLower_L1_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL1W"+ poseNumber, female_LowerArmLower_L1_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR1X"+ poseNumber, female_LowerArmLower_R1_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR1Y"+ poseNumber, female_LowerArmLower_R1_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR1Z"+ poseNumber, female_LowerArmLower_R1_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR1W"+ poseNumber, female_LowerArmLower_R1_transform.rotation.w.ToString());

            // Female segment 2, left and right.
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL2X"+ poseNumber, female_LowerArmLower_L2_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL2Y"+ poseNumber, female_LowerArmLower_L2_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL2Z"+ poseNumber, female_LowerArmLower_L2_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL2W"+ poseNumber, female_LowerArmLower_L2_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR2X"+ poseNumber, female_LowerArmLower_R2_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR2Y"+ poseNumber, female_LowerArmLower_R2_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR2Z"+ poseNumber, female_LowerArmLower_R2_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR2W"+ poseNumber, female_LowerArmLower_R2_transform.rotation.w.ToString());

            // Female segment 3, left and right.
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL3X"+ poseNumber, female_LowerArmLower_L3_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL3Y"+ poseNumber, female_LowerArmLower_L3_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL3Z"+ poseNumber, female_LowerArmLower_L3_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerL3W"+ poseNumber, female_LowerArmLower_L3_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR3X"+ poseNumber, female_LowerArmLower_R3_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR3Y"+ poseNumber, female_LowerArmLower_R3_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR3Z"+ poseNumber, female_LowerArmLower_R3_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerArmLowerR3W"+ poseNumber, female_LowerArmLower_R3_transform.rotation.w.ToString());

            // The female hands close the arm chain under the LowerArmFixed marker.
            PlayerPrefs.SetString("FemalePoseHandLX"+ poseNumber, female_Hand_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandLY"+ poseNumber, female_Hand_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandLZ"+ poseNumber, female_Hand_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandLW"+ poseNumber, female_Hand_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandRX"+ poseNumber, female_Hand_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRY"+ poseNumber, female_Hand_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRZ"+ poseNumber, female_Hand_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRW"+ poseNumber, female_Hand_R_transform.rotation.w.ToString());
            //End New Lower Aarm Fixed


            //Fingers
            PlayerPrefs.SetString("FemalePoseSavedFingers"+ poseNumber, "TRUE");
            // Female fingers: left hand first, then right, each of the five fingers as joints 1 to
            // 3, giving sixty keys per hand under FemalePoseSavedFingers.
            PlayerPrefs.SetString("FemalePoseHandIndex1LX"+ poseNumber, female_HandIndex1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1LY"+ poseNumber, female_HandIndex1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1LZ"+ poseNumber, female_HandIndex1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1LW"+ poseNumber, female_HandIndex1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2LX"+ poseNumber, female_HandIndex2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2LY"+ poseNumber, female_HandIndex2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2LZ"+ poseNumber, female_HandIndex2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2LW"+ poseNumber, female_HandIndex2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3LX"+ poseNumber, female_HandIndex3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3LY"+ poseNumber, female_HandIndex3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3LZ"+ poseNumber, female_HandIndex3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3LW"+ poseNumber, female_HandIndex3_L_transform.rotation.w.ToString());

            // Female left middle finger joints.
            PlayerPrefs.SetString("FemalePoseHandMiddle1LX"+ poseNumber, female_HandMiddle1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1LY"+ poseNumber, female_HandMiddle1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1LZ"+ poseNumber, female_HandMiddle1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1LW"+ poseNumber, female_HandMiddle1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2LX"+ poseNumber, female_HandMiddle2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2LY"+ poseNumber, female_HandMiddle2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2LZ"+ poseNumber, female_HandMiddle2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2LW"+ poseNumber, female_HandMiddle2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3LX"+ poseNumber, female_HandMiddle3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3LY"+ poseNumber, female_HandMiddle3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3LZ"+ poseNumber, female_HandMiddle3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3LW"+ poseNumber, female_HandMiddle3_L_transform.rotation.w.ToString());

            // Female left ring finger joints.
            PlayerPrefs.SetString("FemalePoseHandRing1LX"+ poseNumber, female_HandRing1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1LY"+ poseNumber, female_HandRing1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1LZ"+ poseNumber, female_HandRing1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1LW"+ poseNumber, female_HandRing1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2LX"+ poseNumber, female_HandRing2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2LY"+ poseNumber, female_HandRing2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2LZ"+ poseNumber, female_HandRing2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2LW"+ poseNumber, female_HandRing2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3LX"+ poseNumber, female_HandRing3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3LY"+ poseNumber, female_HandRing3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3LZ"+ poseNumber, female_HandRing3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3LW"+ poseNumber, female_HandRing3_L_transform.rotation.w.ToString());

            // Female left little finger joints.
            PlayerPrefs.SetString("FemalePoseHandPinky1LX"+ poseNumber, female_HandPinky1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1LY"+ poseNumber, female_HandPinky1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1LZ"+ poseNumber, female_HandPinky1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1LW"+ poseNumber, female_HandPinky1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2LX"+ poseNumber, female_HandPinky2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2LY"+ poseNumber, female_HandPinky2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2LZ"+ poseNumber, female_HandPinky2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2LW"+ poseNumber, female_HandPinky2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3LX"+ poseNumber, female_HandPinky3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3LY"+ poseNumber, female_HandPinky3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3LZ"+ poseNumber, female_HandPinky3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3LW"+ poseNumber, female_HandPinky3_L_transform.rotation.w.ToString());

            // The female left thumb ends the left-hand finger keys.
            PlayerPrefs.SetString("FemalePoseHandThumb1LX"+ poseNumber, female_HandThumb1_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1LY"+ poseNumber, female_HandThumb1_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1LZ"+ poseNumber, female_HandThumb1_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1LW"+ poseNumber, female_HandThumb1_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2LX"+ poseNumber, female_HandThumb2_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2LY"+ poseNumber, female_HandThumb2_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2LZ"+ poseNumber, female_HandThumb2_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2LW"+ poseNumber, female_HandThumb2_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3LX"+ poseNumber, female_HandThumb3_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3LY"+ poseNumber, female_HandThumb3_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3LZ"+ poseNumber, female_HandThumb3_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3LW"+ poseNumber, female_HandThumb3_L_transform.rotation.w.ToString());

            // Female right-hand fingers repeat the left-hand order with R.
            PlayerPrefs.SetString("FemalePoseHandIndex1RX"+ poseNumber, female_HandIndex1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1RY"+ poseNumber, female_HandIndex1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1RZ"+ poseNumber, female_HandIndex1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex1RW"+ poseNumber, female_HandIndex1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2RX"+ poseNumber, female_HandIndex2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2RY"+ poseNumber, female_HandIndex2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2RZ"+ poseNumber, female_HandIndex2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex2RW"+ poseNumber, female_HandIndex2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3RX"+ poseNumber, female_HandIndex3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3RY"+ poseNumber, female_HandIndex3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3RZ"+ poseNumber, female_HandIndex3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandIndex3RW"+ poseNumber, female_HandIndex3_R_transform.rotation.w.ToString());

            // Female right middle finger joints.
            PlayerPrefs.SetString("FemalePoseHandMiddle1RX"+ poseNumber, female_HandMiddle1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1RY"+ poseNumber, female_HandMiddle1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1RZ"+ poseNumber, female_HandMiddle1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle1RW"+ poseNumber, female_HandMiddle1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2RX"+ poseNumber, female_HandMiddle2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2RY"+ poseNumber, female_HandMiddle2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2RZ"+ poseNumber, female_HandMiddle2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle2RW"+ poseNumber, female_HandMiddle2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3RX"+ poseNumber, female_HandMiddle3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3RY"+ poseNumber, female_HandMiddle3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3RZ"+ poseNumber, female_HandMiddle3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandMiddle3RW"+ poseNumber, female_HandMiddle3_R_transform.rotation.w.ToString());

            // Female right ring finger joints.
            PlayerPrefs.SetString("FemalePoseHandRing1RX"+ poseNumber, female_HandRing1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1RY"+ poseNumber, female_HandRing1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1RZ"+ poseNumber, female_HandRing1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing1RW"+ poseNumber, female_HandRing1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2RX"+ poseNumber, female_HandRing2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2RY"+ poseNumber, female_HandRing2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2RZ"+ poseNumber, female_HandRing2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing2RW"+ poseNumber, female_HandRing2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3RX"+ poseNumber, female_HandRing3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3RY"+ poseNumber, female_HandRing3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3RZ"+ poseNumber, female_HandRing3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandRing3RW"+ poseNumber, female_HandRing3_R_transform.rotation.w.ToString());

            // Female right little finger joints.
            PlayerPrefs.SetString("FemalePoseHandPinky1RX"+ poseNumber, female_HandPinky1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1RY"+ poseNumber, female_HandPinky1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1RZ"+ poseNumber, female_HandPinky1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky1RW"+ poseNumber, female_HandPinky1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2RX"+ poseNumber, female_HandPinky2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2RY"+ poseNumber, female_HandPinky2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2RZ"+ poseNumber, female_HandPinky2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky2RW"+ poseNumber, female_HandPinky2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3RX"+ poseNumber, female_HandPinky3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3RY"+ poseNumber, female_HandPinky3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3RZ"+ poseNumber, female_HandPinky3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandPinky3RW"+ poseNumber, female_HandPinky3_R_transform.rotation.w.ToString());

            // The female right thumb is the last finger group written.
            PlayerPrefs.SetString("FemalePoseHandThumb1RX"+ poseNumber, female_HandThumb1_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1RY"+ poseNumber, female_HandThumb1_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1RZ"+ poseNumber, female_HandThumb1_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb1RW"+ poseNumber, female_HandThumb1_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2RX"+ poseNumber, female_HandThumb2_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2RY"+ poseNumber, female_HandThumb2_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2RZ"+ poseNumber, female_HandThumb2_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb2RW"+ poseNumber, female_HandThumb2_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3RX"+ poseNumber, female_HandThumb3_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3RY"+ poseNumber, female_HandThumb3_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3RZ"+ poseNumber, female_HandThumb3_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseHandThumb3RW"+ poseNumber, female_HandThumb3_R_transform.rotation.w.ToString());

            //End Fingers


            //New UpperLeg
            PlayerPrefs.SetString("FemalePoseSavedUpperLegUpper"+ poseNumber, "TRUE");
            // Female UpperLegUpper rows follow their marker, left then right.
            PlayerPrefs.SetString("FemalePoseUpperLegUpperLX"+ poseNumber, female_UpperLegUpper_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperLY"+ poseNumber, female_UpperLegUpper_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperLZ"+ poseNumber, female_UpperLegUpper_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperLW"+ poseNumber, female_UpperLegUpper_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperRX"+ poseNumber, female_UpperLegUpper_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperRY"+ poseNumber, female_UpperLegUpper_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperRZ"+ poseNumber, female_UpperLegUpper_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperRW"+ poseNumber, female_UpperLegUpper_R_transform.rotation.w.ToString());

            //New UpperLegBone
            PlayerPrefs.SetString("FemalePoseSavedUpperLegUpperBone"+ poseNumber, "TRUE");
            // Female UpperLegUpperBone rows. Their marker also covers the UpperLeg and LowerLeg
            // rows that follow.
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneLX"+ poseNumber, female_UpperLegUpperBone_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneLY"+ poseNumber, female_UpperLegUpperBone_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneLZ"+ poseNumber, female_UpperLegUpperBone_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneLW"+ poseNumber, female_UpperLegUpperBone_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneRX"+ poseNumber, female_UpperLegUpperBone_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneRY"+ poseNumber, female_UpperLegUpperBone_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneRZ"+ poseNumber, female_UpperLegUpperBone_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegUpperBoneRW"+ poseNumber, female_UpperLegUpperBone_R_transform.rotation.w.ToString());

            // Female UpperLeg rows, without a marker of their own.
            PlayerPrefs.SetString("FemalePoseUpperLegLX"+ poseNumber, female_UpperLeg_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegLY"+ poseNumber, female_UpperLeg_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegLZ"+ poseNumber, female_UpperLeg_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegLW"+ poseNumber, female_UpperLeg_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegRX"+ poseNumber, female_UpperLeg_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegRY"+ poseNumber, female_UpperLeg_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegRZ"+ poseNumber, female_UpperLeg_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseUpperLegRW"+ poseNumber, female_UpperLeg_R_transform.rotation.w.ToString());

            // Female LowerLeg rows, without a marker of their own.
            PlayerPrefs.SetString("FemalePoseLowerLegLX"+ poseNumber, female_LowerLeg_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLY"+ poseNumber, female_LowerLeg_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLZ"+ poseNumber, female_LowerLeg_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLW"+ poseNumber, female_LowerLeg_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegRX"+ poseNumber, female_LowerLeg_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegRY"+ poseNumber, female_LowerLeg_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegRZ"+ poseNumber, female_LowerLeg_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegRW"+ poseNumber, female_LowerLeg_R_transform.rotation.w.ToString());

            //New LowerLeg
            PlayerPrefs.SetString("FemalePoseSavedLowerLegLower"+ poseNumber, "TRUE");
            // Female LowerLegLower rows. Their marker also covers the feet below.
            PlayerPrefs.SetString("FemalePoseLowerLegLowerLX"+ poseNumber, female_LowerLegLower_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerLY"+ poseNumber, female_LowerLegLower_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerLZ"+ poseNumber, female_LowerLegLower_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerLW"+ poseNumber, female_LowerLegLower_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerRX"+ poseNumber, female_LowerLegLower_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerRY"+ poseNumber, female_LowerLegLower_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerRZ"+ poseNumber, female_LowerLegLower_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseLowerLegLowerRW"+ poseNumber, female_LowerLegLower_R_transform.rotation.w.ToString());

            // Female feet, left then right.
            PlayerPrefs.SetString("FemalePoseFootLX"+ poseNumber, female_Foot_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseFootLY"+ poseNumber, female_Foot_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseFootLZ"+ poseNumber, female_Foot_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseFootLW"+ poseNumber, female_Foot_L_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseFootRX"+ poseNumber, female_Foot_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseFootRY"+ poseNumber, female_Foot_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseFootRZ"+ poseNumber, female_Foot_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseFootRW"+ poseNumber, female_Foot_R_transform.rotation.w.ToString());

            //FootBall Adjustment
            PlayerPrefs.SetString("FemalePoseSavedFootBall"+ poseNumber, "TRUE");
            // Female FootBall rows write right before left, as on the male side.
            PlayerPrefs.SetString("FemalePoseFootBallRX"+ poseNumber, female_FootBall_R_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallRY"+ poseNumber, female_FootBall_R_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallRZ"+ poseNumber, female_FootBall_R_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallRW"+ poseNumber, female_FootBall_R_transform.rotation.w.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallLX"+ poseNumber, female_FootBall_L_transform.rotation.x.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallLY"+ poseNumber, female_FootBall_L_transform.rotation.y.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallLZ"+ poseNumber, female_FootBall_L_transform.rotation.z.ToString());
            PlayerPrefs.SetString("FemalePoseFootBallLW"+ poseNumber, female_FootBall_L_transform.rotation.w.ToString());

            //End FootBall Adjustment

            PlayerPrefs.SetString("FemaleBodyTypeSaved"+ poseNumber, "TRUE");
            // These flags read the same six icons and textures as the male block. When both
            // characters are active in one call, the Male and Female body flags for this slot come
            // out identical. Each flag is still "TRUE" or "FALSE" on its own, and any number can
            // be TRUE.
            if (cubeGuideDefaultIcon.texture == cubeGuideDefaultTexture){PlayerPrefs.SetString("FemaleBodyDefault"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodyDefault"+ poseNumber,"FALSE");}
            // The female Fat flag compares the same pair as the male Fat flag.
            if (cubeGuideFatIcon.texture == cubeGuideFatTexture){PlayerPrefs.SetString("FemaleBodyFat"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodyFat"+ poseNumber,"FALSE");}
            if (cubeGuideOldIcon.texture == cubeGuideOldTexture){PlayerPrefs.SetString("FemaleBodyOld"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodyOld"+ poseNumber,"FALSE");}
            if (cubeGuideSkinnyIcon.texture == cubeGuideSkinnyTexture){PlayerPrefs.SetString("FemaleBodySkinny"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodySkinny"+ poseNumber,"FALSE");}
            if (cubeGuideMusclesIcon.texture == cubeGuideMuscleTexture){PlayerPrefs.SetString("FemaleBodyMuscle"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodyMuscle"+ poseNumber,"FALSE");}
            // The female Wood flag is the last key written in the method. A female-active call
            // that reaches this line has set every female key for the slot.
            if (cubeGuideWoodIcon.texture == cubeGuideWoodTexture){PlayerPrefs.SetString("FemaleBodyWood"+ poseNumber,"TRUE");} else {PlayerPrefs.SetString("FemaleBodyWood"+ poseNumber,"FALSE");}
        }

    }
}

using UnityEngine;
using Xunit;

/// <summary>
/// The start, selecting a part, posing a joint, resetting the pose.
/// </summary>
public class PosingTests : SceneTest
{
	[Fact]
	public void StartSizesEveryIconFromTheScreenWidth()
	{
		Assert.Equal(new Rect(0, 0, 104, 104), scene.Icons["SelectBodyPart"].GetComponent<GUITexture>().pixelInset);
		Assert.Equal(new Rect(0, 0, 600, 1000), scene.Icons["HelpMenuImage"].GetComponent<GUITexture>().pixelInset);
		foreach (GameObject icon in scene.Icons.Values)
			if (icon.name != "SelectBodyPart" && icon.name != "HelpMenuImage")
				Assert.Equal(80, icon.GetComponent<GUITexture>().pixelInset.width);
		Assert.False(Shown("HelpMenuImage"));
	}

	[Fact]
	public void TappingAPartSelectsItAndShowsItsJoysticks()
	{
		device.Run("part LowerArm_L");
		Assert.Equal("LowerArm_L", scene.Script<TouchOrbit2>().objectToMoveName);
		Assert.Equal("LeftLowerArmBodyPartIcon", TextureOf("SelectBodyPart"));
		Assert.True(Shown("UpAndDownJoyGUI"));
		Assert.False(Shown("LeftAndRightJoyGUI"));
		Assert.False(Shown("TwistLeftAndRightJoyGUI"));

		// A tap on nothing, or in the joysticks' strip, or a drag that ends on the hip, keeps the
		// selection.
		device.Run("tap 400 100");
		device.Run("tap 115 640");
		device.Run("drag 430 640 400 640");
		Assert.Equal("LowerArm_L", scene.Script<TouchOrbit2>().objectToMoveName);

		// The female parts are told apart by their F.
		device.Run("tap MaleAndFemaleIcon");
		device.Run("part Head");
		Assert.Equal("HeadF", scene.Script<TouchOrbit2>().objectToMoveName);
	}

	[Fact]
	public void HoldingAJoystickTurnsTheJointByTouchSpeedASecond()
	{
		device.Run("part Head");
		device.Run("joystick UpAndDownJoyGUI 0 1 1");
		Assert.Equal(0, Angle(Quaternion.Euler(0, 25, 0), Bone("Head").localRotation), 1);

		// The hip bends one way and both upper legs the other, so the legs keep their place.
		Quaternion leg = Bone("UpperLegUpper_L").rotation;
		device.Run("part Hip");
		device.Run("joystick UpAndDownJoyGUI 0 -0.5 1");
		Assert.Equal(12.5f, Angle(Quaternion.identity, Bone("Hip").rotation), 1);
		Assert.Equal(0, Angle(leg, Bone("UpperLegUpper_L").rotation), 1);

		// The hip has no left and right: that joystick is hidden and does nothing.
		Assert.False(Shown("LeftAndRightJoyGUI"));
		Quaternion hip = Bone("Hip").rotation;
		device.Run("joystick LeftAndRightJoyGUI 0 1 1");
		Assert.Equal(0, Angle(hip, Bone("Hip").rotation), 1);
	}

	[Fact]
	public void ResetPoseAsksThenPutsEveryBoneBack()
	{
		device.Run("part Head");
		device.Run("joystick UpAndDownJoyGUI 0 1 1");
		device.Run("part Hand_R");
		device.Run("joystick TwistLeftAndRightJoyGUI 0 1 1");
		Quaternion head = Bone("Head").rotation;

		device.Run("tap ResetPoseIcon");
		Assert.Contains(GUI.drawn, item => item.kind == "window" && item.text == "Reset Pose?");
		Assert.False(Shown("SavePoseIcon"));
		device.Run("button No");
		Assert.Equal(0, Angle(head, Bone("Head").rotation), 1);
		Assert.True(Shown("SavePoseIcon"));
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "window");

		device.Run("tap ResetPoseIcon");
		device.Run("button Yes");
		Assert.Equal(0, Angle(Quaternion.identity, Bone("Head").rotation), 1);
		Assert.Equal(0, Angle(Quaternion.identity, Bone("LowerArmLower_R3").rotation), 1);
		Assert.True(Shown("SavePoseIcon"));
	}
}

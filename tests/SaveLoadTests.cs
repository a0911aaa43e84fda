/*
 * Each test drives the app through device commands. It saves a posed figure into a numbered slot,
 * and checks the stored keys in the PlayerPrefs text file inside the test's own data folder. To
 * check loading, it calls Start on the same folder so a fresh run must load the slot back. The
 * values captured before saving are the ones the load is compared against. The last test also
 * writes a slot's marker key directly to reach the notice path.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Saving a pose to a slot and loading it back.
/// </summary>
public class SaveLoadTests : SceneTest
{
	[Fact]
	public void SavingASlotStoresThePoseAndShowsSavedForTwoSeconds()
	{
		device.Run("part Head");
		device.Run("joystick UpAndDownJoyGUI 0 1 1");
		device.Run("tap SavePoseIcon");
		// While the slot list is open the load icon stays hidden, and it stays hidden after a drag
		// that only scrolls.
		Assert.False(Shown("LoadPoseIcon"));
		// The drag begins on slot 10 and only scrolls the list.
		device.Run("drag 400 300 400 900");
		Assert.False(Shown("LoadPoseIcon"));
		// Choosing slot 15 closes the list: the load icon comes back and no slot buttons are drawn
		// any more.
		device.Run("button 15");
		Assert.True(Shown("LoadPoseIcon"));
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "button");
		Assert.Equal("saved", TextureOf("SavePoseIcon"));
		// The icon shows the saved texture until two seconds have passed, then returns to the
		// plain save texture.
		device.Run("wait 2");
		Assert.Equal("save", TextureOf("SavePoseIcon"));

		string saved = File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt"));
		// Each stored key joins the figure prefix, bone name, axis letter and slot number, so the
		// head's y component in slot 15 is under MalePoseHeadY15.
		Assert.Contains("MalePoseHeadY15=" + Bone("Head").rotation.y, saved);
		Assert.Contains("MaleBodyDefault15=TRUE", saved);
		Assert.Contains("NewMalePoseSaved15=TRUE", saved);
		// No key ends in 10, so the drag that began on slot 10 wrote nothing.
		Assert.DoesNotContain("10=", saved);
	}

	[Fact]
	public void LoadingASlotInALaterRunBringsBackPoseLightsCameraAndShape()
	{
		device.Run("part Head");
		device.Run("joystick UpAndDownJoyGUI 0 1 1");
		device.Run("tap cubeGuideFatIcon");
		device.Run("tap LightSourceOneIcon");
		device.Run("drag 500 900 600 900");
		device.Run("tap 40 299");
		device.Run("tap 95 405");
		device.Run("tap LightSourceOneIcon");
		device.Run("drag 450 600 500 600");
		// Head, light and camera are captured after all edits and before the save, as the values
		// the load must restore.
		Quaternion head = Bone("Head").rotation;
		Vector3 light = scene.Lights[0].transform.position;
		Quaternion camera = scene.Camera.transform.rotation;
		device.Run("tap SavePoseIcon");
		device.Run("drag 400 300 400 900");
		device.Run("button 12");

		// Restarting keeps only what the save wrote to the data folder, and the head reads
		// identity again.
		Start();
		Assert.Equal(0, Angle(Quaternion.identity, Bone("Head").rotation), 1);
		// Switching to wood first means the load must bring back the Fat shape instead of keeping
		// the current one.
		device.Run("tap WoodModeIcon");
		device.Run("tap LoadPoseIcon");
		device.Run("drag 400 300 400 900");
		Assert.Equal(0, Angle(Quaternion.identity, Bone("Head").rotation), 1);
		device.Run("button 12");
		Assert.Equal(0, Angle(head, Bone("Head").rotation), 1);
		Near(light, scene.Lights[0].transform.position);
		Assert.Equal(1.19f, scene.Lights[0].GetComponent<Light>().intensity, 2);
		Assert.Equal(0.75f, scene.Lights[0].GetComponent<Light>().color.r, 2);
		Assert.Equal(0, Angle(camera, scene.Camera.transform.rotation), 1);
		Assert.True(scene.Male.transform.Find("Fat").GetComponent<SkinnedMeshRenderer>().enabled);
		Assert.False(scene.Male.transform.Find("Default").GetComponent<SkinnedMeshRenderer>().enabled);
		Assert.Equal("cubeGuideFatOn", TextureOf("cubeGuideFatIcon"));

		// The wood icon knows the loaded shape is not wood: its next tap shows wood.
		device.Run("tap LoadPoseIcon");
		device.Run("tap WoodModeIcon");
		Assert.True(scene.Male.transform.Find("Wood").GetComponent<SkinnedMeshRenderer>().enabled);
	}

	[Fact]
	public void AnEmptySlotOnlyResetsAndAnOldSlotShowsTheLegacyNotice()
	{
		// Slot 4 is saved with the untouched pose and Default shape, before the shape changes to
		// Old and the head turns.
		device.Run("tap SavePoseIcon");
		device.Run("button 4");
		device.Run("tap cubeGuideOldIcon");
		device.Run("part Head");
		device.Run("joystick UpAndDownJoyGUI 0 1 1");

		device.Run("tap LoadPoseIcon");
		// Slot 5 was never saved, so loading it only resets the pose and leaves the Old shape
		// showing.
		device.Run("button 5");
		Assert.Equal(0, Angle(Quaternion.identity, Bone("Head").rotation), 1);
		Assert.True(scene.Male.transform.Find("Old").GetComponent<SkinnedMeshRenderer>().enabled);
		device.Run("tap LoadPoseIcon");
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "window");

		// A slot saved before the NewMalePoseSaved marker existed.
		PlayerPrefs.SetString("NewMalePoseSaved4", "");
		// With the marker cleared, slot 4 still loads its Default shape, and the notice waits for
		// the next opening of the load list.
		device.Run("tap LoadPoseIcon");
		device.Run("button 4");
		Assert.True(scene.Male.transform.Find("Default").GetComponent<SkinnedMeshRenderer>().enabled);
		device.Run("tap LoadPoseIcon");
		Assert.Contains(GUI.drawn, item => item.kind == "window" && item.text.StartsWith("Legacy Pose Detected"));
		device.Run("button Ok");
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "window");
	}
}

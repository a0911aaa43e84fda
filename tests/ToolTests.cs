/*
 * Tests cover the screenshot icon, the perspective slider and the quit prompt. Each one drives raw
 * touches, taps or key presses. It then checks icon visibility, the GUI items drawn, the data
 * folder and the Application quit flag.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The screenshot, the perspective slider, quitting.
/// </summary>
public class ToolTests : SceneTest
{
	[Fact]
	public void TheCameraIconSavesAScreenshotWithTheMenusHidden()
	{
		Vector2 icon = scene.Icons["CameraMenuIcon"].GetComponent<GUITexture>().GetScreenRect().center;
		// On Began the menus hide, the icon's sound plays and quitting is disabled, but no folder
		// is written yet.
		device.Frame(new[] { new Touch(0, icon, new Vector2(0, 0), TouchPhase.Began, 1) });
		Assert.False(Shown("SavePoseIcon"));
		Assert.True(scene.Icons["CameraMenuIcon"].GetComponent<AudioSource>().isPlaying);
		Assert.False(scene.Script<AppQuit>().enabled);
		Assert.False(Directory.Exists(data) && Directory.GetDirectories(data).Length > 0);

		// Only the Ended phase writes the file and brings the menus and quitting back.
		device.Frame(new[] { new Touch(0, icon, new Vector2(0, 0), TouchPhase.Ended, 1) });
		// The album is the one folder the screenshot makes under the data folder.
		string[] shots = Directory.GetFiles(Assert.Single(Directory.GetDirectories(data)));
		Assert.Single(shots);
		// The first four bytes of the single file must match a fixed signature.
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(shots[0])[..4]);
		Assert.True(Shown("SavePoseIcon"));
		Assert.True(scene.Script<AppQuit>().enabled);
	}

	[Fact]
	public void ThePerspectiveSliderSetsTheFieldOfView()
	{
		device.Run("tap Perspective");
		Assert.False(Shown("SavePoseIcon"));
		Assert.Contains(GUI.drawn, item => item.kind == "slider" && item.value == 60);
		// A quarter down the slider, from 90 at the top to 10 at the bottom.
		device.Run("tap 40 405");
		Assert.Equal(70, Camera.main.fieldOfView, 0);
		// Closing the slider keeps the field of view it set.
		device.Run("tap Perspective");
		Assert.True(Shown("SavePoseIcon"));
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "slider");
		Assert.Equal(70, Camera.main.fieldOfView, 0);
	}

	[Fact]
	public void TheBackKeyAsksBeforeQuitting()
	{
		device.Run("key Escape");
		Assert.Contains(GUI.drawn, item => item.kind == "window" && item.text == "Quit?");
		device.Run("button No");
		// Answering No closes the window without requesting a quit.
		Assert.False(Application.quitRequested);
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "window");
		device.Run("key Escape");
		device.Run("button Yes");
		Assert.True(Application.quitRequested);
	}
}

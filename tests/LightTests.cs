using UnityEngine;
using Xunit;

/// <summary>
/// Editing a light.
/// </summary>
public class LightTests : SceneTest
{
	[Fact]
	public void EditingALightOrbitsItAndSetsItsIntensityAndColour()
	{
		Transform light = scene.Lights[1].transform;
		Light source = light.GetComponent<Light>();
		Vector3 target = new Vector3(0, 0.4f, 0);
		Vector3 rest = light.position;
		Vector3 held = light.localPosition;

		device.Run("tap LightSourceTwoIcon");
		Assert.True(scene.Pointers[1].activeSelf);
		Assert.False(Shown("LightSourceOneIcon"));
		Assert.False(scene.Script<AppQuit>().enabled);
		Near((rest - target).normalized, scene.Pointers[1].transform.forward);

		// 100 px to the right turns it -100 degrees about up, around the figure.
		device.Run("drag 500 900 600 900");
		Near(target + Quaternion.AngleAxis(-100, Vector3.up) * (rest - target), light.position);
		Near((light.position - target).normalized, scene.Pointers[1].transform.forward);
		// A drag in the sliders' corner leaves it.
		Vector3 turned = light.position;
		device.Run("drag 100 600 200 600");
		Near(turned, light.position);

		// Halfway down the intensity slider, a quarter down the red one.
		device.Run("tap 40 299");
		device.Run("tap 95 405");
		Assert.Equal(1.19f, source.intensity, 2);
		Assert.Equal(0.75f, source.color.r, 2);
		Assert.Equal(1, source.color.g, 2);

		device.Run("button Reset Rotation");
		Near(rest, light.position);
		device.Run("button Reset Intensity");
		Assert.Equal(2.38f, source.intensity, 2);
		device.Run("button Reset Color");
		Assert.Equal(1, source.color.r, 2);

		device.Run("tap 40 299");
		device.Run("tap LightSourceTwoIcon");
		Assert.False(scene.Pointers[1].activeSelf);
		Assert.True(Shown("LightSourceOneIcon"));
		Assert.True(scene.Script<AppQuit>().enabled);
		// Now the drag turns the camera, and the light only turns with the holder.
		device.Run("drag 500 900 600 900");
		Near(held, light.localPosition);
		Assert.Equal(1.19f, source.intensity, 2);

		// The back key leaves edit mode too, and the next tap opens it again with the sliders
		// taken from the light.
		device.Run("tap LightSourceTwoIcon");
		device.Run("key Escape");
		Assert.False(scene.Pointers[1].activeSelf);
		device.Run("tap LightSourceTwoIcon");
		Assert.True(scene.Pointers[1].activeSelf);
		Assert.Contains(GUI.drawn, item => item.kind == "slider" && System.Math.Abs(item.value - 1.19f) < 0.01f);

		// So do lights one and three, also when the key is pressed again with edit mode off.
		string[] icons = { "LightSourceOneIcon", "LightSourceTwoIcon", "LightSourceThreeIcon" };
		foreach (int i in new[] { 0, 2 })
		{
			device.Run("key Escape");
			device.Run("key Escape");
			device.Run("tap " + icons[i]);
			Assert.True(scene.Pointers[i].activeSelf);
		}
	}
}

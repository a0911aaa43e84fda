using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the app as the host does, on an 800 x 1280 screen with its own data folder.
/// </summary>
public abstract class SceneTest : IDisposable
{
	protected readonly string data = Path.Combine(Path.GetTempPath(), "scene-test-" + Guid.NewGuid().ToString("N"));
	protected Scene scene;
	protected Device device;

	protected SceneTest()
	{
		Start();
	}

	/// <summary>
	/// Starts (again) on the same data folder, as a new run of the app would.
	/// </summary>
	protected void Start()
	{
		scene = Scene.Load(800, 1280, data);
		device = new Device(scene);
		device.Wait(Device.FrameTime);
	}

	public void Dispose()
	{
		Assert.Empty(PlayerLoop.errors);
		if (Directory.Exists(data)) Directory.Delete(data, true);
	}

	protected Transform Bone(string name) { return scene.Bone(scene.Male.activeSelf ? scene.Male : scene.Female, name); }

	protected bool Shown(string icon) { return scene.Icons[icon].GetComponent<GUITexture>().isActiveAndEnabled; }

	protected string TextureOf(string icon) { return scene.Icons[icon].GetComponent<GUITexture>().texture.name; }

	/// <summary>
	/// The angle in degrees between two rotations.
	/// </summary>
	protected static float Angle(Quaternion a, Quaternion b)
	{
		float dot = Math.Abs(a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w);
		return (float)(2 * Math.Acos(Math.Min(1, dot)) * 180 / Math.PI);
	}

	protected static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
	{
		Assert.True(Vector3.Distance(expected, actual) < tolerance, "expected " + expected + " but was " + actual);
	}
}

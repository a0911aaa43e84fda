using UnityEngine;
using Xunit;

/// <summary>
/// Orbit, pan and zoom, the two locks, the bull's-eye.
/// </summary>
public class CameraTests : SceneTest
{
	Transform Camera { get { return scene.Camera.transform; } }

	[Fact]
	public void DragOrbitsPanAndPinchZoomsWithinItsLimits()
	{
		// Two fingers 100 px right at 0.6 x 0.01 a pixel: the camera moves 0.6 to its left.
		device.Run("pan 400 640 500 640");
		Near(new Vector3(-0.6f, 0, -6.7f), Camera.position);
		Assert.Equal(0, Angle(Quaternion.identity, Camera.rotation), 1);

		// 150 px right at 25 degrees a pixel-second and 0.02 s a frame: 75 degrees about up.
		device.Run("drag 450 600 600 600");
		Assert.Equal(75, Camera.eulerAngles.y, 1);
		Near(Quaternion.Euler(0, 75, 0) * new Vector3(-0.6f, 0, -6.7f), Camera.position);
		Assert.Equal(0, Angle(Camera.rotation, scene.Script<TouchOrbit2>().LightHolderPosition.rotation), 1);

		// A drag in the joysticks' strip leaves the camera.
		device.Run("drag 50 600 120 600");
		Assert.Equal(75, Camera.eulerAngles.y, 1);

		// Each pinch starts from its own spread: 20 px wider, twice, at -0.3 / 15 a pixel.
		device.Run("pinch 450 640 100 120");
		device.Run("pinch 450 640 100 120");
		Assert.Equal(5.9f, scene.Script<TouchOrbit2>().distance, 2);

		device.Run("pinch 450 640 50 500");
		Assert.Equal(0.18f, scene.Script<TouchOrbit2>().distance, 2);
		device.Run("pinch 450 640 500 50");
		device.Run("pinch 450 640 500 50");
		Assert.Equal(10, scene.Script<TouchOrbit2>().distance, 2);
		Assert.Equal(10, Camera.position.magnitude, 1);
	}

	[Fact]
	public void LocksKeepTheCameraFromTurningOrZooming()
	{
		device.Run("tap CameraLockIcon");
		Assert.Equal("cameraLockOn", TextureOf("CameraLockIcon"));
		device.Run("drag 450 600 600 600");
		Assert.Equal(0, Camera.eulerAngles.y, 1);

		device.Run("tap CameraZoomLockIcon");
		Assert.Equal("zoomLockOn", TextureOf("CameraZoomLockIcon"));
		device.Run("pinch 400 640 100 500");
		Assert.Equal(6.7f, scene.Script<TouchOrbit2>().distance, 2);

		device.Run("tap CameraLockIcon");
		Assert.Equal("cameraLockOff", TextureOf("CameraLockIcon"));
		device.Run("drag 450 600 600 600");
		Assert.Equal(75, Camera.eulerAngles.y, 1);
	}

	[Fact]
	public void BullsEyeBringsTheCameraBack()
	{
		device.Run("drag 450 600 600 700");
		device.Run("pinch 400 640 100 300");
		// After a tap in the left column the camera is placed again only by a touch right of it.
		device.Run("tap CameraZoomLockIcon");
		device.Run("tap BullsEyeIcon");
		Near(new Vector3(0, 0, -6.7f), Camera.position);
		Assert.Equal(0, Angle(Quaternion.identity, Camera.rotation), 1);
	}
}

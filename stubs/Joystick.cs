// Stand-in for the engine's standard on-screen joystick script, written from its callers in src/
// (TouchOrbit2, TouchOrbit, TurnOffMenusScript): only tapCount, position and enabled are used.
using UnityEngine;

/// <summary>
/// Sits on an object with a GUITexture. A touch that begins on the texture is held by the joystick
/// until it lifts; while held, position is the finger's offset from the texture's centre over half
/// its size, each axis clamped to [-1, 1], and tapCount is that touch's tap count.
/// </summary>
public class Joystick : MonoBehaviour
{
	public Vector2 position;
	public int tapCount;

	private int heldFinger = -1;

	void Update ()
	{
		foreach (Touch touch in Input.touches)
		{
			if (heldFinger == -1 && touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				heldFinger = touch.fingerId;
			if (touch.fingerId != heldFinger)
				continue;
			if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
			{
				Release();
				return;
			}
			Rect rect = GetComponent<GUITexture>().GetScreenRect();
			position = new Vector2(Clamp((touch.position.x - rect.center.x) / (rect.width / 2)), Clamp((touch.position.y - rect.center.y) / (rect.height / 2)));
			tapCount = touch.tapCount;
			return;
		}
		// The held finger is gone without an end phase.
		Release();
	}

	void Release ()
	{
		heldFinger = -1;
		position = new Vector2(0, 0);
		tapCount = 0;
	}

	static float Clamp (float value)
	{
		return value < -1 ? -1 : value > 1 ? 1 : value;
	}
}

// The device's part: turns a gesture into the touches and keys of the frames it takes and runs
// those frames. Screen points are in pixels from the bottom left, as touches are.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public sealed class Device
{
	public const float FrameTime = 0.02f;
	const int MoveFrames = 10;

	readonly Scene scene;

	public Device(Scene scene)
	{
		this.scene = scene;
	}

	/// <summary>
	/// Runs one gesture line: tap ICON | tap X Y | part BONE | drag X1 Y1 X2 Y2 |
	/// pinch X Y FROM TO | pan X1 Y1 X2 Y2 | joystick ICON DX DY SECONDS | button LABEL |
	/// key Escape | wait SECONDS.
	/// Throws ArgumentException for a gesture it does not know.
	/// </summary>
	public void Run(string line)
	{
		string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		string rest = w.Length > 1 ? line.Trim().Substring(w[0].Length).Trim() : "";
		switch (w.Length == 0 ? "" : w[0])
		{
			case "tap":
				if (w.Length == 3) Tap(new Vector2(Number(w[1]), Number(w[2])));
				else if (w.Length == 2) TapIcon(w[1]);
				else break;
				return;
			case "part":
				if (w.Length != 2) break;
				Part(w[1]);
				return;
			case "drag":
				if (w.Length != 5) break;
				Drag(new Vector2(Number(w[1]), Number(w[2])), new Vector2(Number(w[3]), Number(w[4])));
				return;
			case "pinch":
				if (w.Length != 5) break;
				Pinch(new Vector2(Number(w[1]), Number(w[2])), Number(w[3]), Number(w[4]));
				return;
			case "pan":
				if (w.Length != 5) break;
				Pan(new Vector2(Number(w[1]), Number(w[2])), new Vector2(Number(w[3]), Number(w[4])));
				return;
			case "joystick":
				if (w.Length != 5) break;
				Joystick(w[1], Number(w[2]), Number(w[3]), Number(w[4]));
				return;
			case "button":
				if (rest == "") break;
				Button(rest);
				return;
			case "key":
				if (w.Length != 2 || w[1] != "Escape") break;
				Key(KeyCode.Escape);
				return;
			case "wait":
				if (w.Length != 2) break;
				Wait(Number(w[1]));
				return;
		}
		throw new ArgumentException("unknown gesture: " + line.Trim());
	}

	static float Number(string text)
	{
		float value;
		if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) throw new ArgumentException("not a number: " + text);
		return value;
	}

	/// <summary>
	/// One frame with these fingers down and keys held.
	/// </summary>
	public void Frame(Touch[] touches, params KeyCode[] keys)
	{
		Input.Feed(touches, keys);
		PlayerLoop.Step(FrameTime);
	}

	static Touch Finger(int id, Vector2 at, Vector2 delta, TouchPhase phase)
	{
		return new Touch(id, at, delta, phase, 1);
	}

	public void Tap(Vector2 at)
	{
		Frame(new[] { Finger(0, at, new Vector2(0, 0), TouchPhase.Began) });
		Frame(new[] { Finger(0, at, new Vector2(0, 0), TouchPhase.Ended) });
		Frame(null);
	}

	/// <summary>
	/// Taps the middle of the icon of that name, shown or not.
	/// </summary>
	public void TapIcon(string icon)
	{
		GameObject o;
		if (!scene.Icons.TryGetValue(icon, out o)) throw new ArgumentException("no icon " + icon);
		Tap(o.GetComponent<GUITexture>().GetScreenRect().center);
	}

	/// <summary>
	/// Taps where the camera sees the bone of that name on the figure shown.
	/// </summary>
	public void Part(string bone)
	{
		GameObject figure = scene.Male.activeSelf ? scene.Male : scene.Female;
		Transform t;
		try
		{
			t = scene.Bone(figure, bone);
		}
		catch (KeyNotFoundException)
		{
			throw new ArgumentException("no bone " + bone);
		}
		Tap(UnityEngine.Camera.main.WorldToScreenPoint(t.position));
	}

	public void Drag(Vector2 from, Vector2 to)
	{
		Vector2 step = new Vector2((to.x - from.x) / MoveFrames, (to.y - from.y) / MoveFrames);
		Frame(new[] { Finger(0, from, new Vector2(0, 0), TouchPhase.Began) });
		for (int i = 1; i <= MoveFrames; i++)
			Frame(new[] { Finger(0, new Vector2(from.x + step.x * i, from.y + step.y * i), step, TouchPhase.Moved) });
		Frame(new[] { Finger(0, to, new Vector2(0, 0), TouchPhase.Ended) });
		Frame(null);
	}

	/// <summary>
	/// Two fingers on a level line through centre, spreading from one distance apart to another.
	/// </summary>
	public void Pinch(Vector2 centre, float from, float to)
	{
		float step = (to - from) / 2 / MoveFrames;
		Frame(Pair(centre, from / 2, new Vector2(0, 0), new Vector2(0, 0), TouchPhase.Began));
		for (int i = 1; i <= MoveFrames; i++)
			Frame(Pair(centre, from / 2 + step * i, new Vector2(-step, 0), new Vector2(step, 0), TouchPhase.Moved));
		Frame(Pair(centre, to / 2, new Vector2(0, 0), new Vector2(0, 0), TouchPhase.Ended));
		Frame(null);
	}

	/// <summary>
	/// Two fingers side by side, 100 px apart about a point, moved together from one point to
	/// another.
	/// </summary>
	public void Pan(Vector2 from, Vector2 to)
	{
		Vector2 step = new Vector2((to.x - from.x) / MoveFrames, (to.y - from.y) / MoveFrames);
		Frame(Pair(from, 50, new Vector2(0, 0), new Vector2(0, 0), TouchPhase.Began));
		for (int i = 1; i <= MoveFrames; i++)
			Frame(Pair(new Vector2(from.x + step.x * i, from.y + step.y * i), 50, step, step, TouchPhase.Moved));
		Frame(Pair(to, 50, new Vector2(0, 0), new Vector2(0, 0), TouchPhase.Ended));
		Frame(null);
	}

	static Touch[] Pair(Vector2 centre, float half, Vector2 delta0, Vector2 delta1, TouchPhase phase)
	{
		return new[]
		{
			Finger(0, new Vector2(centre.x - half, centre.y), delta0, phase),
			Finger(1, new Vector2(centre.x + half, centre.y), delta1, phase),
		};
	}

	/// <summary>
	/// Puts a finger on the middle of the joystick icon, pushes it to dx, dy of the icon's half size
	/// and holds it there for that many seconds.
	/// </summary>
	public void Joystick(string icon, float dx, float dy, float seconds)
	{
		GameObject o;
		if (!scene.Icons.TryGetValue(icon, out o)) throw new ArgumentException("no icon " + icon);
		Rect r = o.GetComponent<GUITexture>().GetScreenRect();
		Vector2 push = new Vector2(dx * r.width / 2, dy * r.height / 2);
		Vector2 at = r.center + push;
		Frame(new[] { Finger(0, r.center, new Vector2(0, 0), TouchPhase.Began) });
		int frames = (int)Math.Round(seconds / FrameTime);
		for (int i = 0; i < frames; i++)
			Frame(new[] { Finger(0, at, i == 0 ? push : new Vector2(0, 0), i == 0 ? TouchPhase.Moved : TouchPhase.Stationary) });
		Frame(new[] { Finger(0, at, new Vector2(0, 0), TouchPhase.Ended) });
		Frame(null);
	}

	/// <summary>
	/// Taps the middle of the GUI button the last pass drew with that text (line breaks read as
	/// spaces).
	/// </summary>
	public void Button(string label)
	{
		foreach (GUIItem item in GUI.drawn)
			if (item.kind == "button" && item.text.Replace('\n', ' ') == label)
			{
				Tap(new Vector2(item.rect.center.x, UnityEngine.Screen.height - item.rect.center.y));
				return;
			}
		throw new ArgumentException("no button " + label);
	}

	public void Key(KeyCode key)
	{
		Frame(null, key);
		Frame(null);
	}

	public void Wait(float seconds)
	{
		int frames = (int)Math.Round(seconds / FrameTime);
		for (int i = 0; i < frames; i++) Frame(null);
	}
}

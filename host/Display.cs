// What the screen shows after a gesture, as text: the visible icons and their textures, what the
// GUI drew, the selected part, the figure and its shape, the camera and the lights.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Builds a text snapshot of the screen after a gesture, one labelled line per part: the icons
/// showing, each item the GUI last drew, the selected part, the shown figure's enabled meshes, the
/// camera and the three lights. Program prints it at start and after each gesture.
/// </summary>
public static class Display
{
	public static string Describe(Scene scene)
	{
		StringBuilder s = new StringBuilder();
		List<string> icons = new List<string>();
		foreach (GameObject o in scene.Icons.Values)
		{
			GUITexture gui = o.GetComponent<GUITexture>();
			// Disabled icons, such as the help image Scene switches off, are left out.
			if (gui.isActiveAndEnabled) icons.Add(o.name + "[" + gui.texture + "]");
		}
		s.AppendLine("icons: " + string.Join(" ", icons));
		foreach (GUIItem item in GUI.drawn)
		{
			// Middles in pixels from the bottom left, as tap takes them.
			string at = string.Format(" at ({0:0}, {1:0})", item.rect.center.x, UnityEngine.Screen.height - item.rect.center.y);
			// Sliders print their value to at most two decimals, e.g. 2.38; other items print
			// their quoted text with line breaks as spaces.
			string text = item.kind == "slider" ? item.value.ToString("0.##") : "\"" + item.text.Replace("\n", " ").Trim() + "\"";
			s.AppendLine("gui: " + item.kind + " " + text + at);
		}
		TouchOrbit2 orbit = scene.Script<TouchOrbit2>();
		s.AppendLine("selected: " + Name(orbit.objectToMoveName) + (orbit.objectToMove == null ? "" : " rotation " + orbit.objectToMove.transform.eulerAngles));
		// The same choice Device.Part makes: the male unless it is hidden.
		GameObject figure = scene.Male.activeSelf ? scene.Male : scene.Female;
		List<string> meshes = new List<string>();
		foreach (string mesh in new[] { "Default", "Fat", "Old", "Skinny", "Muscles", "Wood", "SkeletonWood", "CubeGuides", "GestureLines" })
		{
			// Scene.Figure makes a child for each of these nine names on both figures, so Find has
			// something to return.
			SkinnedMeshRenderer r = figure.transform.Find(mesh).GetComponent<SkinnedMeshRenderer>();
			if (r.enabled) meshes.Add(mesh + (r.sharedMaterial == null ? "" : "(" + r.sharedMaterial + "/" + Name(r.sharedMaterial.mainTexture) + ")"));
		}
		s.AppendLine("figure: " + figure.name + " " + string.Join(" ", meshes) + (scene.Canvas.activeSelf ? " canvas" : "") + (scene.Grid.activeSelf ? " grid" : ""));
		Camera camera = Camera.main;
		s.AppendLine("camera: position " + camera.transform.position + " rotation " + camera.transform.eulerAngles + " fov " + camera.fieldOfView.ToString("0.#"));
		// Three matches the fixed size of Scene's Lights and Pointers arrays.
		for (int i = 0; i < 3; i++)
		{
			Light light = scene.Lights[i].GetComponent<Light>();
			string pointer = scene.Pointers[i].activeSelf ? " pointer facing " + scene.Pointers[i].transform.forward : "";
			s.AppendLine("light" + (i + 1) + ": position " + light.transform.position + " intensity " + light.intensity.ToString("0.##") + " color " + light.color + pointer);
		}
		if (scene.Icons["CameraMenuIcon"].GetComponent<AudioSource>().isPlaying) s.AppendLine("sound: the shutter has played");
		return s.ToString();
	}

	static string Name(object thing)
	{
		string name = thing == null ? "" : thing.ToString();
		// Null and empty names both print as "-", so the slot stays visible on the line.
		return name == "" ? "-" : name;
	}
}

// The scene, built in code as the engine's inspector would lay it out: camera and lights, the male
// and female figures with their bones and meshes, one object per icon carrying its script, and the
// menu scripts, with every public field the scripts use set. Textures and materials are blank
// placeholders, one per name. Shared by the host program and the tests.
using System;
using System.Collections.Generic;
using System.Reflection;
using MonoBehaviourSpace;
using UnityEngine;

public sealed class Scene
{
	// Bones: name, parent, rest position in the figure (x to the figure's left, which faces the
	// camera), and the radius of the sphere a tap can select it by (0: not selectable).
	static readonly object[][] Bones =
	{
		new object[] { "Hip", null, 0f, 0f, 0f, 0.09f },
		new object[] { "Abs", "Hip", 0f, 0.25f, 0f, 0.08f },
		new object[] { "AbsUpper", "Abs", 0f, 0.55f, 0f, 0.09f },
		new object[] { "Neck", "AbsUpper", 0f, 0.95f, 0f, 0.06f },
		new object[] { "Head", "Neck", 0f, 1.25f, 0f, 0.13f },
		new object[] { "Collar_#", "AbsUpper", 0.15f, 0.85f, 0f, 0.06f },
		new object[] { "UpperArm_#", "Collar_#", 0.4f, 0.85f, 0f, 0.08f },
		new object[] { "UpperArmLower_#", "UpperArm_#", 0.55f, 0.85f, 0f, 0f },
		new object[] { "UpperArmBoneLower_#", "UpperArmLower_#", 0.6f, 0.85f, 0f, 0f },
		new object[] { "LowerArm_#", "UpperArmBoneLower_#", 0.75f, 0.85f, 0f, 0.07f },
		new object[] { "LowerArmLower_#", "LowerArm_#", 0.9f, 0.85f, 0f, 0f },
		new object[] { "LowerArmLower_#1", "LowerArm_#", 0.84f, 0.85f, 0f, 0f },
		new object[] { "LowerArmLower_#2", "LowerArm_#", 0.88f, 0.85f, 0f, 0f },
		new object[] { "LowerArmLower_#3", "LowerArm_#", 0.95f, 0.85f, 0f, 0f },
		new object[] { "Hand_#", "LowerArmLower_#", 1.05f, 0.85f, 0f, 0.06f },
		new object[] { "HandThumb1_#", "Hand_#", 1.12f, 0.97f, 0f, 0.025f },
		new object[] { "HandThumb2_#", "HandThumb1_#", 1.16f, 1.01f, 0f, 0f },
		new object[] { "HandThumb3_#", "HandThumb2_#", 1.2f, 1.05f, 0f, 0f },
		new object[] { "HandIndex1_#", "Hand_#", 1.2f, 0.92f, 0f, 0.025f },
		new object[] { "HandIndex2_#", "HandIndex1_#", 1.26f, 0.92f, 0f, 0f },
		new object[] { "HandIndex3_#", "HandIndex2_#", 1.31f, 0.92f, 0f, 0f },
		new object[] { "HandMiddle1_#", "Hand_#", 1.22f, 0.86f, 0f, 0.025f },
		new object[] { "HandMiddle2_#", "HandMiddle1_#", 1.28f, 0.86f, 0f, 0f },
		new object[] { "HandMiddle3_#", "HandMiddle2_#", 1.33f, 0.86f, 0f, 0f },
		new object[] { "HandRing1_#", "Hand_#", 1.2f, 0.8f, 0f, 0.025f },
		new object[] { "HandRing2_#", "HandRing1_#", 1.26f, 0.8f, 0f, 0f },
		new object[] { "HandRing3_#", "HandRing2_#", 1.31f, 0.8f, 0f, 0f },
		new object[] { "HandPinky1_#", "Hand_#", 1.17f, 0.74f, 0f, 0.025f },
		new object[] { "HandPinky2_#", "HandPinky1_#", 1.22f, 0.74f, 0f, 0f },
		new object[] { "HandPinky3_#", "HandPinky2_#", 1.26f, 0.74f, 0f, 0f },
		new object[] { "UpperLegUpper_#", "Hip", 0.12f, -0.05f, 0f, 0f },
		new object[] { "UpperLegUpperBone_#", "UpperLegUpper_#", 0.12f, -0.1f, 0f, 0f },
		new object[] { "UpperLeg_#", "UpperLegUpperBone_#", 0.13f, -0.3f, 0f, 0.08f },
		new object[] { "LowerLeg_#", "UpperLeg_#", 0.13f, -0.85f, 0f, 0.07f },
		new object[] { "LowerLegLower_#", "LowerLeg_#", 0.13f, -1.1f, 0f, 0f },
		new object[] { "Foot_#", "LowerLegLower_#", 0.13f, -1.5f, 0f, 0.06f },
		// The foot ball is selected, and named, as the toe.
		new object[] { "Toe_#", "Foot_#", 0.13f, -1.58f, -0.2f, 0.05f },
	};

	// Icons: the name WhatToMove gives each, where it sits (viewport units), its first texture, and
	// its script. The joysticks sit in the left 17% that the orbit leaves to them.
	static readonly object[][] IconTable =
	{
		new object[] { "UpAndDownJoyGUI", 0.02f, 0.02f, "UpAndDownJoy", typeof(Joystick) },
		new object[] { "LeftAndRightJoyGUI", 0.02f, 0.1f, "LeftAndRightJoy", typeof(Joystick) },
		new object[] { "TwistLeftAndRightJoyGUI", 0.02f, 0.18f, "TwistLeftAndRightJoy", typeof(Joystick) },
		new object[] { "SelectBodyPart", 0.02f, 0.9f, "SelectBodyPart", null },
		new object[] { "HelpMenuIcon", 0.02f, 0.82f, "Help", typeof(HelpButtonScript) },
		new object[] { "MenuUpDownIcon", 0.02f, 0.75f, "MenuDown", typeof(MenuUpDownScript) },
		new object[] { "CameraLockIcon", 0.02f, 0.61f, "cameraLockOff", typeof(CameraLock) },
		new object[] { "CameraZoomLockIcon", 0.02f, 0.54f, "zoomLockOff", typeof(CameraZoomLock) },
		new object[] { "Perspective", 0.02f, 0.47f, "Perspective", typeof(PerspectiveScript) },
		new object[] { "CameraMenuIcon", 0.02f, 0.4f, "Camera", typeof(MyCameraButtonScript) },
		new object[] { "GridGuide", 0.02f, 0.33f, "gridOff", typeof(GridGuides1) },
		new object[] { "MaleAndFemaleIcon", 0.02f, 0.26f, "MaleAndFemale", typeof(MaleFemaleSwitch) },
		new object[] { "ResetPoseIcon", 0.89f, 0.92f, "ResetPose", typeof(ReloadLevel) },
		new object[] { "SavePoseIcon", 0.89f, 0.85f, "save", typeof(savepose) },
		new object[] { "LoadPoseIcon", 0.89f, 0.78f, "load", typeof(loadpose) },
		new object[] { "LightSourceOneIcon", 0.89f, 0.71f, "Light1", typeof(LightSource1) },
		new object[] { "LightSourceTwoIcon", 0.89f, 0.64f, "Light2", typeof(LightSource2) },
		new object[] { "LightSourceThreeIcon", 0.89f, 0.57f, "Light3", typeof(LightSource3) },
		new object[] { "MuscleIcon", 0.89f, 0.5f, "muscleOff", typeof(MuscleOnOff) },
		new object[] { "BasicShapesIcon", 0.89f, 0.43f, "basicshapesOff", typeof(BasicShapes) },
		new object[] { "BasicLifeDrawingIcon", 0.89f, 0.36f, "lifedrawingOff", typeof(BasicLifeDrawingScript) },
		new object[] { "BasicLifeDrawingCIcon", 0.89f, 0.29f, "lifedrawingCOff", typeof(BasicLifeDrawingCScript) },
		new object[] { "sketchModeIcon", 0.89f, 0.22f, "sketchModeOff", typeof(SketchModeScript) },
		new object[] { "BodyBlackIcon", 0.89f, 0.15f, "blackBodyOff", typeof(BlackBodyModeScript) },
		new object[] { "BodyBlackDrawIcon", 0.89f, 0.08f, "blackBodyDrawOff", typeof(BlackBodyDrawModeScript) },
		new object[] { "SkelBlackDrawIcon", 0.89f, 0.01f, "skelBodyDrawOff", typeof(SkeletonBodyDrawModeScript) },
		new object[] { "cubeGuideDefaultIcon", 0.78f, 0.92f, "cubeGuideDefaultOn", typeof(MaleFat) },
		new object[] { "cubeGuideFatIcon", 0.78f, 0.85f, "cubeGuideFatOff", typeof(MaleFat) },
		new object[] { "cubeGuideOldIcon", 0.78f, 0.78f, "cubeGuideOldOff", typeof(MaleFat) },
		new object[] { "cubeGuideSkinnyIcon", 0.78f, 0.71f, "cubeGuideSkinnyOff", typeof(MaleFat) },
		new object[] { "cubeGuideMusclesIcon", 0.78f, 0.64f, "cubeGuideMuscleOff", typeof(MaleFat) },
		new object[] { "WoodModeIcon", 0.78f, 0.57f, "cubeGuideWoodOff", typeof(WoodModeScript) },
		new object[] { "CubeGuideIcon", 0.78f, 0.5f, "cubeGuidesOff", typeof(CubeGuides1) },
		new object[] { "GestureIcon", 0.78f, 0.43f, "gestureOff", typeof(Gesture) },
		// Right of the joysticks' strip, where TouchOrbit2 places the camera after the tap.
		new object[] { "BullsEyeIcon", 0.78f, 0.36f, "BullsEye", typeof(iconBullsEye) },
		new object[] { "HelpMenuImage", 0.125f, 0.11f, "HelpImage", null },
	};

	// Other names the scripts give an icon.
	static readonly Dictionary<string, string> IconAliases = new Dictionary<string, string>
	{
		{ "GridGuideMenuIconGUI", "GridGuide" }, { "PerspectiveMenuIconGUI", "Perspective" },
		{ "CameraMenuIconGUI", "CameraMenuIcon" }, { "cameraRotationIcon", "CameraLockIcon" },
		{ "HelpMenuIconGUI", "HelpMenuIcon" }, { "helpmenu", "HelpMenuImage" },
		{ "MaleAndFemaleIconGUI", "MaleAndFemaleIcon" }, { "ResetPoseIconGUI", "ResetPoseIcon" },
		{ "resetIcon", "ResetPoseIcon" }, { "reloadPose", "ResetPoseIcon" },
		{ "BullsEyeIconGUI", "BullsEyeIcon" }, { "SavePoseIconGUI", "SavePoseIcon" },
		{ "LoadPoseIconGUI", "LoadPoseIcon" }, { "MenuUpDownIconGUI", "MenuUpDownIcon" },
		{ "woodModeIcon", "WoodModeIcon" }, { "cubeGuideWoodIcon", "WoodModeIcon" },
		{ "bodyBlackIcon", "BodyBlackIcon" }, { "blackBodyModeIcon", "BodyBlackIcon" },
		{ "bodyBlackDrawIcon", "BodyBlackDrawIcon" }, { "blackBodyDrawModeIcon", "BodyBlackDrawIcon" },
		{ "skelBodyDrawModeIcon", "SkelBlackDrawIcon" }, { "LightSourceOneIconGUI", "LightSourceOneIcon" },
		{ "LightSourceTwoIconGUI", "LightSourceTwoIcon" }, { "LightSourceThreeIconGUI", "LightSourceThreeIcon" },
		{ "basicshapesIcon", "BasicShapesIcon" }, { "gestureIcon", "GestureIcon" },
		{ "lifedrawingIcon", "BasicLifeDrawingIcon" }, { "lifedrawingCIcon", "BasicLifeDrawingCIcon" },
		{ "lifedrawingColorIcon", "BasicLifeDrawingCIcon" }, { "muscleIcon", "MuscleIcon" },
		{ "musclemapsIcon", "MuscleIcon" }, { "LeftAndRightJoy", "LeftAndRightJoyGUI" },
		{ "UpAndDownJoy", "UpAndDownJoyGUI" }, { "TwistLeftAndRightJoy", "TwistLeftAndRightJoyGUI" },
		{ "cubeGuideDefaultIconScript", "cubeGuideDefaultIcon" }, { "cubeGuideFatIconScript", "cubeGuideFatIcon" },
		{ "cubeGuideOldIconScript", "cubeGuideOldIcon" }, { "cubeGuideSkinnyIconScript", "cubeGuideSkinnyIcon" },
		{ "cubeGuideMusclesIconScript", "cubeGuideMusclesIcon" },
	};

	// Texture names where a field's name, less "Texture", is not the placeholder's.
	static readonly Dictionary<string, string> TextureAliases = new Dictionary<string, string>
	{
		{ "blackBodyDrawTexture", "blackBodyDrawOn" }, { "skelBodyDrawTexture", "skelBodyDrawOn" },
		{ "lifedrawingcolorOffTexture", "lifedrawingCOff" }, { "musclemapsOffTexture", "muscleOff" },
		{ "woodModeIconTexture", "cubeGuideWoodOn" },
	};

	// The five shape icons with a MaleFat each, and the mesh slot each shape fills.
	static readonly string[] Shapes = { "Default", "Fat", "Old", "Skinny", "Muscles", "Wood" };
	static readonly string[] ShapeIcons = { "Default", "Fat", "Old", "Skinny", "Muscle", "Wood" };

	// Fields left as the inspector leaves them: filled at run time, or not read by any script.
	static readonly HashSet<string> LeftEmpty = new HashSet<string>
	{
		"TouchOrbit2.objectToMove", "TouchOrbit2.targetItem", "CubeGuides1.SkinnedMeshMaleObject",
		"CubeGuides1.SkinnedMeshFemaleObject",
	};

	readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
	readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();
	readonly Dictionary<string, object> named = new Dictionary<string, object>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public GameObject Male { get; private set; }
	public GameObject Female { get; private set; }
	public GameObject Camera { get; private set; }
	public GameObject Canvas { get; private set; }
	public GameObject Grid { get; private set; }
	public readonly Dictionary<string, GameObject> Icons = new Dictionary<string, GameObject>();
	public readonly GameObject[] Lights = new GameObject[3];
	public readonly GameObject[] LightResets = new GameObject[3];
	public readonly GameObject[] Pointers = new GameObject[3];

	/// <summary>
	/// Builds the scene on a screen of that size, keeping preferences and screenshots in
	/// dataPath, and wakes it as the player does when the scene loads.
	/// </summary>
	public static Scene Load(int width, int height, string dataPath)
	{
		PlayerLoop.Reset();
		Screen.SetResolution(width, height, true);
		Application.persistentDataPath = dataPath;
		Scene scene = new Scene();
		scene.Build();
		PlayerLoop.Load();
		return scene;
	}

	public T Script<T>() where T : MonoBehaviour
	{
		foreach (MonoBehaviour s in scripts)
			if (s is T found) return found;
		return null;
	}

	public Texture Tex(string name)
	{
		Texture t;
		if (!textures.TryGetValue(name, out t)) textures[name] = t = new Texture(name);
		return t;
	}

	public Material Mat(string name)
	{
		Material m;
		if (!materials.TryGetValue(name, out m)) materials[name] = m = new Material(name);
		return m;
	}

	/// <summary>
	/// The bone of that name ("Head", "Toe_L") on the male, or with the F suffix on the female.
	/// </summary>
	public Transform Bone(GameObject figure, string name)
	{
		return ((GameObject)named[figure.name + "/" + name]).transform;
	}

	T Add<T>(GameObject o) where T : MonoBehaviour
	{
		T s = o.AddComponent<T>();
		scripts.Add(s);
		return s;
	}

	void Build()
	{
		GameObject menus = new GameObject("Menus");
		scripts.Add(menus.AddComponent<AppQuit>());
		Add<TurnOffMenusScript>(menus);
		Add<WhatToMove>(menus);
		Add<LegacyPose>(menus);
		Add<GUITouchScrollSave>(menus).enabled = false;
		Add<GUITouchScrollLoad>(menus).enabled = false;

		foreach (object[] row in IconTable)
		{
			GameObject icon = new GameObject((string)row[0]);
			icon.transform.position = new Vector3((float)row[1], (float)row[2], 0);
			GUITexture gui = icon.AddComponent<GUITexture>();
			gui.texture = Tex((string)row[3]);
			gui.pixelInset = new Rect(0, 0, Screen.width * 0.1f, Screen.width * 0.1f);
			if (row[4] != null) scripts.Add((MonoBehaviour)icon.AddComponent((Type)row[4]));
			Icons[icon.name] = icon;
			named[icon.name] = icon;
		}
		foreach (KeyValuePair<string, string> alias in IconAliases) named[alias.Key] = Icons[alias.Value];
		Icons["HelpMenuImage"].GetComponent<GUITexture>().enabled = false;
		Icons["CameraMenuIcon"].AddComponent<AudioSource>();

		Camera = new GameObject("Main Camera");
		Camera.AddComponent<Camera>();
		Add<TouchOrbit2>(Camera);
		Camera.transform.position = new Vector3(0, 0, -6.7f);
		named["camera_transform"] = Camera;

		Male = Figure("Male", "");
		Female = Figure("Female", "F");
		Female.SetActive(false);
		Canvas = new GameObject("Canvas");
		Canvas.SetActive(false);
		Grid = new GameObject("Grid");
		Grid.SetActive(false);
		named["canvasObject"] = Canvas;

		GameObject holder = new GameObject("LightHolder");
		named["LightHolderPosition"] = holder;
		GameObject target = new GameObject("LightTarget");
		target.transform.position = new Vector3(0, 0.4f, 0);
		named["targetItem"] = target;
		Vector3[] places = { new Vector3(2, 3, -4), new Vector3(-3, 2, -3), new Vector3(0, 4, 3) };
		string[] numbers = { "one", "two", "three" };
		Type[] orbits = { typeof(lightSource1Orbit), typeof(lightSource2Orbit), typeof(lightSource3Orbit) };
		Type[] follows = { typeof(FollowLightSource1), typeof(FollowLightSource2), typeof(FollowLightSource3) };
		for (int i = 0; i < 3; i++)
		{
			LightResets[i] = new GameObject("Light" + (i + 1) + "Reset");
			Lights[i] = new GameObject("Light" + (i + 1));
			foreach (GameObject o in new[] { LightResets[i], Lights[i] })
			{
				o.transform.SetParent(holder.transform, false);
				o.transform.localPosition = places[i];
				o.transform.LookAt(target.transform);
			}
			Lights[i].AddComponent<Light>();
			MonoBehaviour orbit = (MonoBehaviour)Lights[i].AddComponent(orbits[i]);
			orbit.enabled = false;
			scripts.Add(orbit);
			Pointers[i] = new GameObject("LightPointer" + (i + 1));
			Pointers[i].transform.position = target.transform.position;
			scripts.Add((MonoBehaviour)Pointers[i].AddComponent(follows[i]));
			Pointers[i].SetActive(false);
			named["light_" + numbers[i] + "_transform"] = Lights[i];
			named["light_" + numbers[i] + "_Intensity"] = Lights[i];
			named["LightPointer" + (i + 1)] = Pointers[i];
		}
		// The inspector gives lights two and three light one's slider values.
		Script<lightSource2Orbit>().vSliderValue = Script<lightSource2Orbit>().vresetValue = 2.38f;
		Script<lightSource3Orbit>().vSliderValue = Script<lightSource3Orbit>().vresetValue = 2.38f;
		Script<MenuUpDownScript>().IsUp = true;

		foreach (MonoBehaviour s in scripts) Wire(s);
	}

	/// <summary>
	/// A figure: its bones, with a sphere and a Rigidbody on those a tap selects; the six shape
	/// meshes (Default shown); the wood skeleton; and the cube and gesture guide overlays.
	/// </summary>
	GameObject Figure(string name, string suffix)
	{
		GameObject figure = new GameObject(name);
		string side = suffix == "" ? "male" : "female";
		named["objectToMove" + name] = figure;
		foreach (string s in new[] { "L", "R" })
			foreach (object[] row in Bones)
			{
				string bone = ((string)row[0]).Replace("#", s);
				if (named.ContainsKey(name + "/" + bone)) continue;
				GameObject o = new GameObject(bone + suffix);
				string parent = ((string)row[1])?.Replace("#", s);
				Transform parentTransform = parent == null ? figure.transform : Bone(figure, parent);
				Vector3 rest = new Vector3((s == "L" ? 1 : -1) * (float)row[2], (float)row[3], (float)row[4]);
				o.transform.SetParent(parentTransform, false);
				o.transform.position = rest;
				if ((float)row[5] > 0)
				{
					o.AddComponent<SphereCollider>().radius = (float)row[5];
					o.AddComponent<Rigidbody>();
				}
				named[name + "/" + bone] = o;
				string field = bone == "Toe_" + s ? "FootBall_" + s : bone;
				named[side + "_" + field + "_transform"] = o;
			}
		string[] fixes = { "NeckFix", "Neck", "AbsFix", "Abs", "CollarFixL", "Collar_L", "CollarFixR", "Collar_R" };
		for (int i = 0; i < fixes.Length; i += 2) named["objectToMove" + name + fixes[i]] = named[name + "/" + fixes[i + 1]];
		foreach (string s in new[] { "L", "R" })
		{
			foreach (string part in new[] { "UpperArmLower", "UpperArmBoneLower", "LowerArmLower", "LowerLegLower" })
				named["objectToMove" + name + part + s] = named[name + "/" + part + "_" + s];
			for (int n = 1; n <= 3; n++)
				named["objectToMove" + name + "LowerArmLower" + s + n] = named[name + "/LowerArmLower_" + s + n];
			named["objectToMove" + name + "LowerLegUpper" + s] = named[name + "/UpperLegUpper_" + s];
			named["objectToMove" + name + "LowerLegUpperBone" + s] = named[name + "/UpperLegUpperBone_" + s];
		}
		for (int i = 0; i < Shapes.Length; i++)
		{
			SkinnedMeshRenderer mesh = Mesh(figure, Shapes[i], i == 0);
			mesh.sharedMaterial = Mat((i == 5 ? "WoodMale" : "MuscleMale") + suffix);
			named["SkinnedMesh" + name + "Object" + Shapes[i]] = mesh;
			named[side + "Object" + (i == 0 ? "" : (i + 1).ToString())] = mesh;
		}
		named[side + "Object7"] = named["SkinnedMesh" + name + "SkeletonObjectWood"] = Mesh(figure, "SkeletonWood", false);
		named["CubeGuides" + suffix] = Mesh(figure, "CubeGuides", false);
		named["GestureLines" + suffix] = Mesh(figure, "GestureLines", false);
		return figure;
	}

	static SkinnedMeshRenderer Mesh(GameObject figure, string name, bool shown)
	{
		GameObject o = new GameObject(name);
		o.transform.SetParent(figure.transform, false);
		SkinnedMeshRenderer mesh = o.AddComponent<SkinnedMeshRenderer>();
		mesh.enabled = shown;
		return mesh;
	}

	/// <summary>
	/// Sets every public field of the script that refers to an object, as the inspector does: by the
	/// rules below for this script's type, the bone naming rule, the placeholder textures and
	/// materials, the names the objects go by, or the one script of the field's type.
	/// </summary>
	void Wire(MonoBehaviour script)
	{
		Dictionary<string, object> own = Overrides(script);
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			Type type = field.FieldType;
			if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || type == typeof(GUISkin)) continue;
			object value;
			if (!own.TryGetValue(field.Name, out value))
			{
				if (type == typeof(Texture)) value = Tex(TextureName(field.Name));
				else if (type == typeof(Material)) value = Mat(field.Name.Replace("Material", ""));
				else if (!named.TryGetValue(field.Name, out value)) value = Only(type);
			}
			value = Adapt(value, type);
			string key = script.GetType().Name + "." + field.Name;
			if (value == null && !LeftEmpty.Contains(key)) throw new InvalidOperationException("Nothing in the scene for " + key);
			field.SetValue(script, value);
		}
	}

	/// <summary>
	/// What a script of this type takes in place of the general rules.
	/// </summary>
	Dictionary<string, object> Overrides(MonoBehaviour script)
	{
		Dictionary<string, object> own = new Dictionary<string, object>();
		GameObject self = script.gameObject;
		string type = script.GetType().Name;
		string[] guides = { "CameraLock", "cameraLock", "CameraZoomLock", "zoomLock", "CubeGuides1", "cubeGuides", "GridGuides1", "grid" };
		for (int i = 0; i < guides.Length; i += 2)
			if (type == guides[i])
			{
				own["cubeGuideIcon"] = self;
				own["cubeGuideOnTexture"] = Tex(guides[i + 1] + "On");
				own["cubeGuideOffTexture"] = Tex(guides[i + 1] + "Off");
			}
		// Each drawing style has its own skin and wood textures.
		foreach (string skin in new[] { "muscleTexture", "muscleTextureF", "woodTexture", "woodTextureF" })
			own[skin] = Tex(type + "." + skin.Replace("Texture", ""));
		if (type == "GridGuides1") own["GridGuide"] = Grid;
		if (type == "CubeGuides1" || type == "Gesture")
		{
			string overlay = type == "Gesture" ? "GestureLines" : "CubeGuides";
			own["SkinnedMeshMaterialM"] = named[overlay];
			own["SkinnedMeshMaterialF"] = named[overlay + "F"];
		}
		for (int i = 0; i < 3; i++)
		{
			if (type == "lightSource" + (i + 1) + "Orbit") own["light1Postion"] = LightResets[i];
			if (type == "FollowLightSource" + (i + 1)) own["target"] = Lights[i];
		}
		if (type == "savepose")
			foreach (string shape in ShapeIcons)
				own["cubeGuide" + shape + "Texture"] = Tex("cubeGuide" + shape + "On");
		if (type == "MaleFat")
		{
			// Each shape icon's MaleFat shows its own shape alone: that shape's mesh fills the
			// slot the script switches on, Default's mesh the slot the shape leaves, and the icon
			// that is its own gets the on texture.
			string shown = self.name.Replace("cubeGuide", "").Replace("Icon", "").Replace("Muscles", "Muscle");
			int index = Array.IndexOf(ShapeIcons, shown);
			foreach (string title in new[] { "Male", "Female" })
			{
				own["SkinnedMesh" + title + "ObjectDefault"] = named["SkinnedMesh" + title + "Object" + Shapes[index]];
				if (index > 0) own["SkinnedMesh" + title + "Object" + Shapes[index]] = named["SkinnedMesh" + title + "ObjectDefault"];
			}
			for (int i = 0; i < ShapeIcons.Length; i++)
				own["cubeGuide" + ShapeIcons[i] + "Texture"] = Tex("cubeGuide" + ShapeIcons[i] + (i == index ? "On" : "Off"));
		}
		return own;
	}

	static string TextureName(string field)
	{
		string name;
		if (TextureAliases.TryGetValue(field, out name)) return name;
		return field.EndsWith("Texture") ? field.Substring(0, field.Length - "Texture".Length) : field;
	}

	/// <summary>
	/// The one script of that type in the scene, or null when there are none or several.
	/// </summary>
	object Only(Type type)
	{
		object found = null;
		foreach (MonoBehaviour s in scripts)
			if (type.IsInstanceOfType(s))
			{
				if (found != null) return null;
				found = s;
			}
		return found;
	}

	static object Adapt(object value, Type type)
	{
		GameObject o = value as GameObject ?? (value as Component)?.gameObject;
		if (o == null || type.IsInstanceOfType(value)) return value;
		return type == typeof(GameObject) ? o : o.GetComponent(type);
	}
}

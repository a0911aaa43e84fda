/*
 * Drives the scene with device commands, such as taps on named icons, a part pick and a key press,
 * and checks which figure is shown and which meshes, materials, icon textures and overlays follow.
 * ShapeIs is the shared check for body shapes: it walks Meshes and ShapeIcons side by side by
 * index. Within each test the steps build on the state the earlier taps left, so their order
 * matters.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The figure switch, body shapes, drawing styles, guides, menus and help.
/// </summary>
public class FigureTests : SceneTest
{
	/// <summary>
	/// The index here is the shape number ShapeIs takes, with 5 as wood, and it must line up entry
	/// for entry with ShapeIcons.
	/// </summary>
	static readonly string[] Meshes = { "Default", "Fat", "Old", "Skinny", "Muscles", "Wood" };
	static readonly string[] ShapeIcons = { "cubeGuideDefaultIcon", "cubeGuideFatIcon", "cubeGuideOldIcon", "cubeGuideSkinnyIcon", "cubeGuideMusclesIcon", "WoodModeIcon" };

	/// <summary>
	/// Find looks only at direct children and gives null for an unknown name, so a misspelt part
	/// fails here with a null reference, not an assertion.
	/// </summary>
	SkinnedMeshRenderer Mesh(GameObject figure, string name) { return figure.transform.Find(name).GetComponent<SkinnedMeshRenderer>(); }

	/// <summary>
	/// Only that mesh is shown on the figure, and only that shape's icon is lit.
	/// </summary>
	void ShapeIs(GameObject figure, int shape)
	{
		// For shape 3, only the Skinny mesh may be enabled and only cubeGuideSkinnyIcon's texture
		// may end in "On". Every other mesh and icon must be off.
		for (int i = 0; i < Meshes.Length; i++)
		{
			Assert.Equal(i == shape, Mesh(figure, Meshes[i]).enabled);
			Assert.Equal(i == shape, TextureOf(ShapeIcons[i]).EndsWith("On"));
		}
		// The muscle view icon is hidden in wood (shape 5) and shown for every other shape.
		Assert.Equal(shape != 5, Shown("MuscleIcon"));
	}

	[Fact]
	public void SwitchingShowsTheOtherFigureAndItsShape()
	{
		// Skinny is set on the male first, so the switches show that each figure keeps its own
		// shape. The female comes up at Default, and after she is put in wood the male still shows
		// Skinny.
		device.Run("tap cubeGuideSkinnyIcon");
		device.Run("tap MaleAndFemaleIcon");
		Assert.False(scene.Male.activeSelf);
		Assert.True(scene.Female.activeSelf);
		ShapeIs(scene.Female, 0);

		device.Run("tap WoodModeIcon");
		ShapeIs(scene.Female, 5);
		device.Run("tap MaleAndFemaleIcon");
		Assert.True(scene.Male.activeSelf);
		ShapeIs(scene.Male, 3);
		// IsUp follows the shown figure: it is false with the Skinny male and true again once the
		// wood female is back.
		Assert.False(scene.Script<WoodModeScript>().IsUp);
		device.Run("tap MaleAndFemaleIcon");
		ShapeIs(scene.Female, 5);
		Assert.True(scene.Script<WoodModeScript>().IsUp);
	}

	[Fact]
	public void EachShapeIconShowsItsShapeAloneAndWoodHidesTheMuscleView()
	{
		// Only shapes 1 to 4 are tapped in the loop. Default is checked next, from a non-default
		// start, and wood after that.
		for (int shape = 1; shape < 5; shape++)
		{
			device.Run("tap " + ShapeIcons[shape]);
			ShapeIs(scene.Male, shape);
		}
		device.Run("tap cubeGuideDefaultIcon");
		ShapeIs(scene.Male, 0);

		device.Run("tap WoodModeIcon");
		ShapeIs(scene.Male, 5);
		// A body shape tapped in wood leaves wood. Of two wood taps in a row, the second returns
		// to Default (0), not to the Fat shape picked before.
		device.Run("tap cubeGuideFatIcon");
		ShapeIs(scene.Male, 1);
		device.Run("tap WoodModeIcon");
		ShapeIs(scene.Male, 5);
		device.Run("tap WoodModeIcon");
		ShapeIs(scene.Male, 0);
	}

	[Fact]
	public void EachDrawingStyleTurnsOnAloneAndOff()
	{
		// Icon, its on texture, the material on the first five parts and its texture, and the
		// canvas when the style is on.
		object[][] styles =
		{
			new object[] { "MuscleIcon", "muscleOn", "MuscleMale", "MuscleOnOff.muscle", false },
			new object[] { "BasicShapesIcon", "basicshapesOn", "MuscleMale", "BasicShapes.muscle", false },
			new object[] { "BasicLifeDrawingIcon", "lifedrawingOn", "MuscleMale", "BasicLifeDrawingScript.muscle", false },
			new object[] { "BasicLifeDrawingCIcon", "lifedrawingCOn", "MuscleMale", "BasicLifeDrawingCScript.muscle", false },
			new object[] { "sketchModeIcon", "sketchModeOn", "sketchMode", null, false },
			new object[] { "BodyBlackIcon", "blackBodyOn", "MuscleMale", "BlackBodyModeScript.muscle", false },
			new object[] { "BodyBlackDrawIcon", "blackBodyDrawOn", "sketchMode", null, true },
			new object[] { "SkelBlackDrawIcon", "skelBodyDrawOn", "sketchMode", null, true },
		};
		// No style is turned off before the next is tapped, so each pass also proves that a new
		// style turns the previous one off: only the tapped icon shows its on texture.
		foreach (object[] style in styles)
		{
			string icon = (string)style[0];
			device.Run("tap " + icon);
			foreach (object[] other in styles)
				Assert.Equal(other == style, TextureOf((string)other[0]) == (string)other[1]);
			// Only the five body meshes are checked for the material. For the sketch rows the
			// expected texture is null, which the ?. on mainTexture allows.
			foreach (string part in new[] { "Default", "Fat", "Old", "Skinny", "Muscles" })
			{
				Material material = Mesh(scene.Male, part).sharedMaterial;
				Assert.Equal((string)style[2], material.name);
				Assert.Equal((string)style[3], material.mainTexture?.name);
			}
			Assert.Equal((bool)style[4], scene.Canvas.activeSelf);
			// The wood skeleton mesh shows only while SkelBlackDrawIcon is the active style.
			Assert.Equal(icon == "SkelBlackDrawIcon", Mesh(scene.Male, "SkeletonWood").enabled);
		}

		// The loop ends with SkelBlackDrawIcon on, so this tap turns it off. The body then returns
		// to the originalM material and the canvas hides.
		device.Run("tap SkelBlackDrawIcon");
		Assert.Equal("skelBodyDrawOff", TextureOf("SkelBlackDrawIcon"));
		Assert.Equal("originalM", Mesh(scene.Male, "Default").sharedMaterial.name);
		Assert.False(scene.Canvas.activeSelf);
		// A second tap on the same style turns it off again, and leaves the body material without
		// a texture.
		device.Run("tap BasicShapesIcon");
		device.Run("tap BasicShapesIcon");
		Assert.Equal("basicshapesOff", TextureOf("BasicShapesIcon"));
		Assert.Null(Mesh(scene.Male, "Default").sharedMaterial.mainTexture);
	}

	[Fact]
	public void GuidesShowAndHide()
	{
		device.Run("tap CubeGuideIcon");
		device.Run("tap GestureIcon");
		device.Run("tap GridGuide");
		// The checks read the Male for one guide and the Female for another, so each guide has to
		// act on both figures' meshes, including those of the hidden Female.
		Assert.True(Mesh(scene.Male, "CubeGuides").enabled);
		Assert.True(Mesh(scene.Female, "GestureLines").enabled);
		Assert.True(scene.Grid.activeSelf);
		Assert.Equal("cubeGuidesOn gestureOn gridOn", TextureOf("CubeGuideIcon") + " " + TextureOf("GestureIcon") + " " + TextureOf("GridGuide"));

		device.Run("tap CubeGuideIcon");
		device.Run("tap GestureIcon");
		device.Run("tap GridGuide");
		Assert.False(Mesh(scene.Female, "CubeGuides").enabled);
		Assert.False(Mesh(scene.Male, "GestureLines").enabled);
		Assert.False(scene.Grid.activeSelf);
		Assert.Equal("cubeGuidesOff gestureOff gridOff", TextureOf("CubeGuideIcon") + " " + TextureOf("GestureIcon") + " " + TextureOf("GridGuide"));
	}

	[Fact]
	public void MenuUpDownHidesTheMenusAndBringsThemBack()
	{
		// A part is picked first, so the snapshot includes the icons shown while a part is
		// selected. After the second tap, exactly those icons must be back, no more and no fewer.
		device.Run("part LowerLeg_L");
		List<string> before = new List<string>();
		foreach (string icon in scene.Icons.Keys)
			if (Shown(icon)) before.Add(icon);
		device.Run("tap MenuUpDownIcon");
		Assert.Equal("MenuUp", TextureOf("MenuUpDownIcon"));
		Assert.False(Shown("SavePoseIcon"));
		Assert.False(Shown("cubeGuideFatIcon"));
		// The joystick icon stays shown while the menus are hidden.
		Assert.True(Shown("UpAndDownJoyGUI"));
		device.Run("tap MenuUpDownIcon");
		Assert.Equal("MenuDown", TextureOf("MenuUpDownIcon"));
		foreach (string icon in scene.Icons.Keys)
			Assert.Equal(before.Contains(icon), Shown(icon));
	}

	[Fact]
	public void HelpShowsItsImageWithTheQuitQuestionOff()
	{
		device.Run("part LowerLeg_L");
		device.Run("tap HelpMenuIcon");
		Assert.True(Shown("HelpMenuImage"));
		Assert.False(Shown("SavePoseIcon"));
		Assert.False(Shown("UpAndDownJoyGUI"));
		// While help is open, the AppQuit script is off, so the back key cannot ask to quit.
		Assert.False(scene.Script<AppQuit>().enabled);

		// The back key closes help, and does not ask to quit on the way.
		device.Run("key Escape");
		Assert.False(Shown("HelpMenuImage"));
		Assert.True(Shown("SavePoseIcon"));
		Assert.True(Shown("UpAndDownJoyGUI"));
		Assert.False(Shown("LeftAndRightJoyGUI"));
		// Nothing of kind "window" was drawn, so the quit question never appeared while help
		// closed.
		Assert.DoesNotContain(GUI.drawn, item => item.kind == "window");

		// Opening and closing help with its own icon turns AppQuit back on.
		device.Run("tap HelpMenuIcon");
		device.Run("tap HelpMenuIcon");
		Assert.False(Shown("HelpMenuImage"));
		Assert.True(scene.Script<AppQuit>().enabled);
	}
}

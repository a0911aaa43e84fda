/*
 * Sizes a fixed set of on-screen GUITexture controls in proportion to the current screen width.
 * The class holds only references to GUITexture components, and Main resizes each of the 35
 * referenced objects once by reading its pixelInset, replacing the width, writing it back, then
 * doing the same for the height. Most objects become squares one tenth of the screen width across.
 * SelectBodyPart is slightly larger, and HelpMenuImage is the only non-square one. No other state
 * is kept, so the sizes reflect Screen.width only at the moment Main runs.
 */
using System;
using UnityEngine;

/// <summary>
/// Every field below is a public GUITexture reference that Main dereferences without a null check.
/// Each one must therefore be assigned before Main runs. If one is missing, Main throws at that
/// object and stops, and every object after it in Main's order keeps its previous size.
/// </summary>
[Serializable]
public class WhatToMove : MonoBehaviour
{
    /// <summary>
    /// Main sizes this object at 0.13 of the screen width, the only value of that kind. It ends up
    /// about a third larger than the 0.1 icons: 104 against 80 pixels at a screen 800 wide.
    /// </summary>
    public GUITexture SelectBodyPart;

    /// <summary>
    /// This and the next two controls all get the same 0.1 square as the menu icons. Main resizes
    /// them in a different order from their declaration, but each object is handled on its own, so
    /// the order only matters when an exception cuts the run short.
    /// </summary>
    public GUITexture LeftAndRightJoyGUI;

    public GUITexture UpAndDownJoyGUI;

    public GUITexture TwistLeftAndRightJoyGUI;

    /// <summary>
    /// GridGuide and Perspective are resized like the other icons, to a square whose side is 0.1 of
    /// the screen width.
    /// </summary>
    public GUITexture GridGuide;

    public GUITexture Perspective;

    public GUITexture CameraMenuIcon;

    public GUITexture CameraLockIcon;

    public GUITexture HelpMenuIcon;

    /// <summary>
    /// HelpMenuImage is the one object whose two sizes differ. Its width is 0.75 of the screen
    /// width and its height is 1.25 of it. At a screen 800 wide it becomes 600 by 1000, so its
    /// on-screen extent depends on the screen height as well as on this code.
    /// </summary>
    public GUITexture HelpMenuImage;

    public GUITexture MaleAndFemaleIcon;

    public GUITexture ResetPoseIcon;

    public GUITexture BullsEyeIcon;

    public GUITexture SavePoseIcon;

    public GUITexture LoadPoseIcon;

    public GUITexture MenuUpDownIcon;

    public GUITexture sketchModeIcon;

    public GUITexture WoodModeIcon;

    public GUITexture BodyBlackIcon;

    public GUITexture BodyBlackDrawIcon;

    public GUITexture SkelBlackDrawIcon;

    /// <summary>
    /// The three light source icons are resized one after another in Main. Each gets the same
    /// square as the other 0.1 icons.
    /// </summary>
    public GUITexture LightSourceOneIcon;

    public GUITexture LightSourceTwoIcon;

    public GUITexture LightSourceThreeIcon;

    public GUITexture BasicShapesIcon;

    public GUITexture GestureIcon;

    public GUITexture BasicLifeDrawingIcon;

    public GUITexture BasicLifeDrawingCIcon;

    /// <summary>
    /// CubeGuideIcon and the five cubeGuide variants below it all get the 0.1 square. So each of
    /// them occupies the same space whichever one is shown.
    /// </summary>
    public GUITexture CubeGuideIcon;

    public GUITexture MuscleIcon;

    public GUITexture cubeGuideDefaultIcon;

    public GUITexture cubeGuideFatIcon;

    public GUITexture cubeGuideOldIcon;

    public GUITexture cubeGuideSkinnyIcon;

    public GUITexture cubeGuideMusclesIcon;

    /// <summary>
    /// Every new size comes from Screen.width and never from the current inset, so calling Main
    /// again gives the same result and does not compound. A call made after the screen size changes
    /// recomputes every icon from the new width. The method is virtual, so a subclass can replace
    /// the whole sizing pass.
    /// </summary>
    public virtual void Main()
    {
        // Each of these locals is used for exactly one read-modify-write of one dimension. No
        // value is carried from one step to a later one, so the steps are independent of one
        // another.
        Rect pixelInset;
        Rect rect;
        Rect rect1;
        Rect rect2;
        Rect rect3;
        Rect rect4;
        Rect rect5;
        Rect rect6;
        Rect rect7;
        Rect rect8;
        Rect rect9;
        Rect rect10;
        Rect rect11;
        Rect rect12;
        Rect rect13;
        Rect rect14;
        Rect rect15;
        Rect rect16;
        Rect rect17;
        Rect rect18;
        Rect rect19;
        Rect rect20;
        Rect rect21;
        Rect rect22;
        Rect rect23;
        Rect rect24;
        Rect rect25;
        Rect rect26;
        Rect rect27;
        Rect rect28;
        Rect rect29;
        Rect rect30;
        Rect rect31;
        Rect rect32;
        Rect rect33;
        Rect rect34;
        Rect rect35;
        Rect rect36;
        Rect rect37;
        Rect rect38;
        Rect rect39;
        Rect rect40;
        Rect rect41;
        Rect rect42;
        Rect rect43;
        Rect rect44;
        Rect rect45;
        Rect rect46;
        Rect rect47;
        Rect rect48;
        Rect rect49;
        Rect rect50;
        Rect rect51;
        Rect rect52;
        Rect rect53;
        Rect rect54;
        Rect rect55;
        Rect rect56;
        Rect rect57;
        Rect rect58;
        Rect rect59;
        Rect rect60;
        Rect rect61;
        Rect rect62;
        Rect rect63;
        Rect rect64;
        Rect rect65;
        Rect rect66;
        Rect rect67;
        Rect rect68;
        // Every size here is taken from Screen.width, height included, so each icon stays a square
        // whatever the orientation or aspect ratio. At a screen 800 pixels wide this one becomes
        // 104 by 104 and the 0.1 icons below become 80 by 80.
        // pixelInset hands back a copy of a Rect struct, so each change is made on a local copy
        // and then assigned back. Changing the field on the returned value alone would leave the
        // texture unchanged. Only width and height are replaced, so the x and y offsets set on
        // each object are kept.
        pixelInset = this.SelectBodyPart.GetComponent<GUITexture>().pixelInset;
        // The width is written back before the inset is read again for the height. The second read
        // therefore already contains the new width, and both changes survive. If both copies were
        // taken before either write, the height write would restore the old width.
        pixelInset.width = Screen.width * 0.13f;
        // GetComponent is called on the referenced GUITexture, so it finds a GUITexture on that
        // component's own GameObject. The write lands on the object the field points to, provided
        // that GameObject carries one GUITexture.
        this.SelectBodyPart.GetComponent<GUITexture>().pixelInset = pixelInset;
        rect = this.SelectBodyPart.GetComponent<GUITexture>().pixelInset;
        rect.height = Screen.width * 0.13f;
        this.SelectBodyPart.GetComponent<GUITexture>().pixelInset = rect;
        // From here to the end, the same two-step pattern repeats for each remaining object with
        // the factor 0.1. At a screen 1080 wide, every one of them becomes 108 by 108.
        rect1 = this.CameraLockIcon.GetComponent<GUITexture>().pixelInset;
        rect1.width = Screen.width * 0.1f;
        this.CameraLockIcon.GetComponent<GUITexture>().pixelInset = rect1;
        rect2 = this.CameraLockIcon.GetComponent<GUITexture>().pixelInset;
        rect2.height = Screen.width * 0.1f;
        this.CameraLockIcon.GetComponent<GUITexture>().pixelInset = rect2;
        // The three joystick-style controls are resized next, each from its own fresh copy of its
        // inset.
        rect3 = this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect3.width = Screen.width * 0.1f;
        this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset = rect3;
        rect4 = this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect4.height = Screen.width * 0.1f;
        this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset = rect4;
        rect5 = this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect5.width = Screen.width * 0.1f;
        this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect5;
        rect6 = this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect6.height = Screen.width * 0.1f;
        this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect6;
        rect7 = this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect7.width = Screen.width * 0.1f;
        this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect7;
        rect8 = this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect8.height = Screen.width * 0.1f;
        this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect8;
        // Width and height are both multiplied from Screen.width, not from Screen.height. This
        // keeps each icon square even when the screen is taller than it is wide.
        rect9 = this.GridGuide.GetComponent<GUITexture>().pixelInset;
        rect9.width = Screen.width * 0.1f;
        this.GridGuide.GetComponent<GUITexture>().pixelInset = rect9;
        rect10 = this.GridGuide.GetComponent<GUITexture>().pixelInset;
        rect10.height = Screen.width * 0.1f;
        this.GridGuide.GetComponent<GUITexture>().pixelInset = rect10;
        rect11 = this.Perspective.GetComponent<GUITexture>().pixelInset;
        rect11.width = Screen.width * 0.1f;
        this.Perspective.GetComponent<GUITexture>().pixelInset = rect11;
        rect12 = this.Perspective.GetComponent<GUITexture>().pixelInset;
        rect12.height = Screen.width * 0.1f;
        this.Perspective.GetComponent<GUITexture>().pixelInset = rect12;
        rect13 = this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect13.width = Screen.width * 0.1f;
        this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset = rect13;
        rect14 = this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect14.height = Screen.width * 0.1f;
        this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset = rect14;
        // HelpMenuIcon gets the small square here. The large help image it is paired with by name
        // is sized separately further down, with its own factors.
        rect15 = this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect15.width = Screen.width * 0.1f;
        this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset = rect15;
        rect16 = this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect16.height = Screen.width * 0.1f;
        this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset = rect16;
        // The gender and pose icons that follow (reset, bulls-eye, save, load) each receive the
        // same square. Changing one factor changes only that object.
        rect17 = this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset;
        rect17.width = Screen.width * 0.1f;
        this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset = rect17;
        rect18 = this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset;
        rect18.height = Screen.width * 0.1f;
        this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset = rect18;
        rect19 = this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect19.width = Screen.width * 0.1f;
        this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset = rect19;
        rect20 = this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect20.height = Screen.width * 0.1f;
        this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset = rect20;
        rect21 = this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset;
        rect21.width = Screen.width * 0.1f;
        this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset = rect21;
        rect22 = this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset;
        rect22.height = Screen.width * 0.1f;
        this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset = rect22;
        rect23 = this.SavePoseIcon.GetComponent<GUITexture>().pixelInset;
        rect23.width = Screen.width * 0.1f;
        this.SavePoseIcon.GetComponent<GUITexture>().pixelInset = rect23;
        rect24 = this.SavePoseIcon.GetComponent<GUITexture>().pixelInset;
        rect24.height = Screen.width * 0.1f;
        this.SavePoseIcon.GetComponent<GUITexture>().pixelInset = rect24;
        rect25 = this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect25.width = Screen.width * 0.1f;
        this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset = rect25;
        rect26 = this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect26.height = Screen.width * 0.1f;
        this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset = rect26;
        // MenuUpDownIcon follows the same pattern. Only its size changes, so the x and y offsets
        // set on the object still place it.
        rect27 = this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset;
        rect27.width = Screen.width * 0.1f;
        this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset = rect27;
        rect28 = this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset;
        rect28.height = Screen.width * 0.1f;
        this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset = rect28;
        // Light source icons one to three are resized in sequence, each with its own pair of
        // locals.
        rect29 = this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset;
        rect29.width = Screen.width * 0.1f;
        this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset = rect29;
        rect30 = this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset;
        rect30.height = Screen.width * 0.1f;
        this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset = rect30;
        rect31 = this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset;
        rect31.width = Screen.width * 0.1f;
        this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset = rect31;
        rect32 = this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset;
        rect32.height = Screen.width * 0.1f;
        this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset = rect32;
        rect33 = this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset;
        rect33.width = Screen.width * 0.1f;
        this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset = rect33;
        rect34 = this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset;
        rect34.height = Screen.width * 0.1f;
        this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset = rect34;
        // Here the width factor is 0.75, applied to Screen.width like every other value in Main.
        rect35 = this.HelpMenuImage.GetComponent<GUITexture>().pixelInset;
        rect35.width = Screen.width * 0.75f;
        this.HelpMenuImage.GetComponent<GUITexture>().pixelInset = rect35;
        rect36 = this.HelpMenuImage.GetComponent<GUITexture>().pixelInset;
        // The height also comes from Screen.width, scaled by 1.25. At a screen 480 wide the image
        // becomes 360 by 600, with the height always 5/3 of the width.
        rect36.height = Screen.width * 1.25f;
        this.HelpMenuImage.GetComponent<GUITexture>().pixelInset = rect36;
        // The cube guide and muscle icons return to the 0.1 square used by the other icons.
        rect37 = this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset;
        rect37.width = Screen.width * 0.1f;
        this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset = rect37;
        rect38 = this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset;
        rect38.height = Screen.width * 0.1f;
        this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset = rect38;
        rect39 = this.MuscleIcon.GetComponent<GUITexture>().pixelInset;
        rect39.width = Screen.width * 0.1f;
        this.MuscleIcon.GetComponent<GUITexture>().pixelInset = rect39;
        rect40 = this.MuscleIcon.GetComponent<GUITexture>().pixelInset;
        rect40.height = Screen.width * 0.1f;
        this.MuscleIcon.GetComponent<GUITexture>().pixelInset = rect40;
        // The drawing-guide icons come next: basic shapes, gesture, and the two basic life drawing
        // icons. Each gets the same square.
        rect41 = this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset;
        rect41.width = Screen.width * 0.1f;
        this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset = rect41;
        rect42 = this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset;
        rect42.height = Screen.width * 0.1f;
        this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset = rect42;
        rect43 = this.GestureIcon.GetComponent<GUITexture>().pixelInset;
        rect43.width = Screen.width * 0.1f;
        this.GestureIcon.GetComponent<GUITexture>().pixelInset = rect43;
        rect44 = this.GestureIcon.GetComponent<GUITexture>().pixelInset;
        rect44.height = Screen.width * 0.1f;
        this.GestureIcon.GetComponent<GUITexture>().pixelInset = rect44;
        rect45 = this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset;
        rect45.width = Screen.width * 0.1f;
        this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset = rect45;
        rect46 = this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset;
        rect46.height = Screen.width * 0.1f;
        this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset = rect46;
        rect47 = this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset;
        rect47.width = Screen.width * 0.1f;
        this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset = rect47;
        rect48 = this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset;
        rect48.height = Screen.width * 0.1f;
        this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset = rect48;
        // The five cubeGuide variant icons are resized here. Because they share one size, swapping
        // which variant is visible does not shift the layout around it.
        rect49 = this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset;
        rect49.width = Screen.width * 0.1f;
        this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset = rect49;
        rect50 = this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset;
        rect50.height = Screen.width * 0.1f;
        this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset = rect50;
        rect51 = this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset;
        rect51.width = Screen.width * 0.1f;
        this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset = rect51;
        rect52 = this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset;
        rect52.height = Screen.width * 0.1f;
        this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset = rect52;
        rect53 = this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset;
        rect53.width = Screen.width * 0.1f;
        this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset = rect53;
        rect54 = this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset;
        rect54.height = Screen.width * 0.1f;
        this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset = rect54;
        rect55 = this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset;
        rect55.width = Screen.width * 0.1f;
        this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset = rect55;
        rect56 = this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset;
        rect56.height = Screen.width * 0.1f;
        this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset = rect56;
        rect57 = this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset;
        rect57.width = Screen.width * 0.1f;
        this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset = rect57;
        rect58 = this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset;
        rect58.height = Screen.width * 0.1f;
        this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset = rect58;
        // The rendering-mode icons come next: sketch, wood and the three black-body variants. They
        // are resized in the same way.
        rect59 = this.sketchModeIcon.GetComponent<GUITexture>().pixelInset;
        rect59.width = Screen.width * 0.1f;
        this.sketchModeIcon.GetComponent<GUITexture>().pixelInset = rect59;
        rect60 = this.sketchModeIcon.GetComponent<GUITexture>().pixelInset;
        rect60.height = Screen.width * 0.1f;
        this.sketchModeIcon.GetComponent<GUITexture>().pixelInset = rect60;
        rect61 = this.WoodModeIcon.GetComponent<GUITexture>().pixelInset;
        rect61.width = Screen.width * 0.1f;
        this.WoodModeIcon.GetComponent<GUITexture>().pixelInset = rect61;
        rect62 = this.WoodModeIcon.GetComponent<GUITexture>().pixelInset;
        rect62.height = Screen.width * 0.1f;
        this.WoodModeIcon.GetComponent<GUITexture>().pixelInset = rect62;
        rect63 = this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset;
        rect63.width = Screen.width * 0.1f;
        this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset = rect63;
        rect64 = this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset;
        rect64.height = Screen.width * 0.1f;
        this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset = rect64;
        rect65 = this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect65.width = Screen.width * 0.1f;
        this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect65;
        rect66 = this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect66.height = Screen.width * 0.1f;
        this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect66;
        // SkelBlackDrawIcon is the last object Main resizes. Once this completes without an
        // exception, every referenced GUITexture has its new size.
        rect67 = this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect67.width = Screen.width * 0.1f;
        this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect67;
        rect68 = this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect68.height = Screen.width * 0.1f;
        this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect68;
    }
}

using System;
using UnityEngine;

[Serializable]
public class WhatToMove : MonoBehaviour
{
    /// <summary>
    /// Body-part selector. Main sizes it at 0.13 of the screen width, larger than the other icons.
    /// </summary>
    public GUITexture SelectBodyPart;

    /// <summary>
    /// The textures from here through the last field, apart from the selector and the help image,
    /// are each resized by Main to a square a tenth of the screen width.
    /// </summary>
    public GUITexture LeftAndRightJoyGUI;

    public GUITexture UpAndDownJoyGUI;

    public GUITexture TwistLeftAndRightJoyGUI;

    public GUITexture GridGuide;

    public GUITexture Perspective;

    public GUITexture CameraMenuIcon;

    public GUITexture CameraLockIcon;

    public GUITexture HelpMenuIcon;

    /// <summary>
    /// Help image. Main sizes it at 0.75 by 1.25 of the screen width, unlike the square icons.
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

    public GUITexture LightSourceOneIcon;

    public GUITexture LightSourceTwoIcon;

    public GUITexture LightSourceThreeIcon;

    public GUITexture BasicShapesIcon;

    public GUITexture GestureIcon;

    public GUITexture BasicLifeDrawingIcon;

    public GUITexture BasicLifeDrawingCIcon;

    public GUITexture CubeGuideIcon;

    public GUITexture MuscleIcon;

    public GUITexture cubeGuideDefaultIcon;

    public GUITexture cubeGuideFatIcon;

    public GUITexture cubeGuideOldIcon;

    public GUITexture cubeGuideSkinnyIcon;

    public GUITexture cubeGuideMusclesIcon;

    /// <summary>
    /// Unity creates MonoBehaviour instances itself, so this constructor does no setup. All sizing
    /// happens in Main.
    /// </summary>
    public WhatToMove()
    {
    }

    /// <summary>
    /// Gives every icon a size proportional to the width Screen reports at the time of the call. If
    /// the width changes later, the icons keep their old size until this method runs again. Each
    /// field must be assigned. A field that is unassigned or destroyed throws on its first use, and
    /// every icon after it in the sequence is left at its previous size.
    /// </summary>
    public virtual void Main()
    {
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
        float width = Screen.width * 0.13f;
        // pixelInset hands back a copy of a Rect struct, so each change is made on a local copy
        // and then assigned back. Changing the field on the returned value alone would leave the
        // texture unchanged. Only width and height are replaced, so the x and y offsets set on
        // each object are kept.
        pixelInset = this.SelectBodyPart.GetComponent<GUITexture>().pixelInset;
        pixelInset.width = width;
        this.SelectBodyPart.GetComponent<GUITexture>().pixelInset = pixelInset;
        // The selector shares the 0.13 factor with its width. It is therefore kept about a third
        // larger than the 0.1 icons, for example 104 against 80 at 800 pixels.
        float height = Screen.width * 0.13f;
        rect = this.SelectBodyPart.GetComponent<GUITexture>().pixelInset;
        rect.height = height;
        this.SelectBodyPart.GetComponent<GUITexture>().pixelInset = rect;
        // From here on every icon uses the same 0.1 factor for width and height. Changing one of
        // these factors alone would make that icon rectangular or out of step with the rest.
        float width1 = Screen.width * 0.1f;
        rect1 = this.CameraLockIcon.GetComponent<GUITexture>().pixelInset;
        rect1.width = width1;
        this.CameraLockIcon.GetComponent<GUITexture>().pixelInset = rect1;
        float height1 = Screen.width * 0.1f;
        rect2 = this.CameraLockIcon.GetComponent<GUITexture>().pixelInset;
        rect2.height = height1;
        this.CameraLockIcon.GetComponent<GUITexture>().pixelInset = rect2;
        float width2 = Screen.width * 0.1f;
        rect3 = this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect3.width = width2;
        this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset = rect3;
        float height2 = Screen.width * 0.1f;
        rect4 = this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect4.height = height2;
        this.UpAndDownJoyGUI.GetComponent<GUITexture>().pixelInset = rect4;
        float width3 = Screen.width * 0.1f;
        rect5 = this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect5.width = width3;
        this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect5;
        float height3 = Screen.width * 0.1f;
        rect6 = this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect6.height = height3;
        this.LeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect6;
        float width4 = Screen.width * 0.1f;
        rect7 = this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect7.width = width4;
        this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect7;
        float height4 = Screen.width * 0.1f;
        rect8 = this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset;
        rect8.height = height4;
        this.TwistLeftAndRightJoyGUI.GetComponent<GUITexture>().pixelInset = rect8;
        float width5 = Screen.width * 0.1f;
        rect9 = this.GridGuide.GetComponent<GUITexture>().pixelInset;
        rect9.width = width5;
        this.GridGuide.GetComponent<GUITexture>().pixelInset = rect9;
        float height5 = Screen.width * 0.1f;
        rect10 = this.GridGuide.GetComponent<GUITexture>().pixelInset;
        rect10.height = height5;
        this.GridGuide.GetComponent<GUITexture>().pixelInset = rect10;
        float width6 = Screen.width * 0.1f;
        rect11 = this.Perspective.GetComponent<GUITexture>().pixelInset;
        rect11.width = width6;
        this.Perspective.GetComponent<GUITexture>().pixelInset = rect11;
        float height6 = Screen.width * 0.1f;
        rect12 = this.Perspective.GetComponent<GUITexture>().pixelInset;
        rect12.height = height6;
        this.Perspective.GetComponent<GUITexture>().pixelInset = rect12;
        float width7 = Screen.width * 0.1f;
        rect13 = this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect13.width = width7;
        this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset = rect13;
        float height7 = Screen.width * 0.1f;
        rect14 = this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect14.height = height7;
        this.CameraMenuIcon.GetComponent<GUITexture>().pixelInset = rect14;
        float width8 = Screen.width * 0.1f;
        rect15 = this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect15.width = width8;
        this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset = rect15;
        float height8 = Screen.width * 0.1f;
        rect16 = this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset;
        rect16.height = height8;
        this.HelpMenuIcon.GetComponent<GUITexture>().pixelInset = rect16;
        float width9 = Screen.width * 0.1f;
        rect17 = this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset;
        rect17.width = width9;
        this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset = rect17;
        float height9 = Screen.width * 0.1f;
        rect18 = this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset;
        rect18.height = height9;
        this.MaleAndFemaleIcon.GetComponent<GUITexture>().pixelInset = rect18;
        float width10 = Screen.width * 0.1f;
        rect19 = this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect19.width = width10;
        this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset = rect19;
        float height10 = Screen.width * 0.1f;
        rect20 = this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect20.height = height10;
        this.ResetPoseIcon.GetComponent<GUITexture>().pixelInset = rect20;
        float width11 = Screen.width * 0.1f;
        rect21 = this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset;
        rect21.width = width11;
        this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset = rect21;
        float height11 = Screen.width * 0.1f;
        rect22 = this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset;
        rect22.height = height11;
        this.BullsEyeIcon.GetComponent<GUITexture>().pixelInset = rect22;
        float width12 = Screen.width * 0.1f;
        rect23 = this.SavePoseIcon.GetComponent<GUITexture>().pixelInset;
        rect23.width = width12;
        this.SavePoseIcon.GetComponent<GUITexture>().pixelInset = rect23;
        float height12 = Screen.width * 0.1f;
        rect24 = this.SavePoseIcon.GetComponent<GUITexture>().pixelInset;
        rect24.height = height12;
        this.SavePoseIcon.GetComponent<GUITexture>().pixelInset = rect24;
        float width13 = Screen.width * 0.1f;
        rect25 = this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect25.width = width13;
        this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset = rect25;
        float height13 = Screen.width * 0.1f;
        rect26 = this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset;
        rect26.height = height13;
        this.LoadPoseIcon.GetComponent<GUITexture>().pixelInset = rect26;
        float width14 = Screen.width * 0.1f;
        rect27 = this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset;
        rect27.width = width14;
        this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset = rect27;
        float height14 = Screen.width * 0.1f;
        rect28 = this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset;
        rect28.height = height14;
        this.MenuUpDownIcon.GetComponent<GUITexture>().pixelInset = rect28;
        float width15 = Screen.width * 0.1f;
        rect29 = this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset;
        rect29.width = width15;
        this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset = rect29;
        float height15 = Screen.width * 0.1f;
        rect30 = this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset;
        rect30.height = height15;
        this.LightSourceOneIcon.GetComponent<GUITexture>().pixelInset = rect30;
        float width16 = Screen.width * 0.1f;
        rect31 = this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset;
        rect31.width = width16;
        this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset = rect31;
        float height16 = Screen.width * 0.1f;
        rect32 = this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset;
        rect32.height = height16;
        this.LightSourceTwoIcon.GetComponent<GUITexture>().pixelInset = rect32;
        float width17 = Screen.width * 0.1f;
        rect33 = this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset;
        rect33.width = width17;
        this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset = rect33;
        float height17 = Screen.width * 0.1f;
        rect34 = this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset;
        rect34.height = height17;
        this.LightSourceThreeIcon.GetComponent<GUITexture>().pixelInset = rect34;
        // This is the only texture that is not a square. Its width and height are set by separate
        // factors below.
        float width18 = Screen.width * 0.75f;
        rect35 = this.HelpMenuImage.GetComponent<GUITexture>().pixelInset;
        rect35.width = width18;
        this.HelpMenuImage.GetComponent<GUITexture>().pixelInset = rect35;
        // The help image is sized from the width on both axes, 0.75 wide and 1.25 tall. At a
        // screen 800 pixels wide that is 600 by 1000, taller than the width itself. On a short
        // landscape screen it can therefore extend past the top or bottom edge.
        float height18 = Screen.width * 1.25f;
        rect36 = this.HelpMenuImage.GetComponent<GUITexture>().pixelInset;
        rect36.height = height18;
        this.HelpMenuImage.GetComponent<GUITexture>().pixelInset = rect36;
        // The cube-guide, muscle and drawing-style icons below get the same tenth-of-width square
        // as the toolbar icons above.
        float width19 = Screen.width * 0.1f;
        rect37 = this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset;
        rect37.width = width19;
        this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset = rect37;
        float height19 = Screen.width * 0.1f;
        rect38 = this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset;
        rect38.height = height19;
        this.CubeGuideIcon.GetComponent<GUITexture>().pixelInset = rect38;
        float width20 = Screen.width * 0.1f;
        rect39 = this.MuscleIcon.GetComponent<GUITexture>().pixelInset;
        rect39.width = width20;
        this.MuscleIcon.GetComponent<GUITexture>().pixelInset = rect39;
        float height20 = Screen.width * 0.1f;
        rect40 = this.MuscleIcon.GetComponent<GUITexture>().pixelInset;
        rect40.height = height20;
        this.MuscleIcon.GetComponent<GUITexture>().pixelInset = rect40;
        float width21 = Screen.width * 0.1f;
        rect41 = this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset;
        rect41.width = width21;
        this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset = rect41;
        float height21 = Screen.width * 0.1f;
        rect42 = this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset;
        rect42.height = height21;
        this.BasicShapesIcon.GetComponent<GUITexture>().pixelInset = rect42;
        float width22 = Screen.width * 0.1f;
        rect43 = this.GestureIcon.GetComponent<GUITexture>().pixelInset;
        rect43.width = width22;
        this.GestureIcon.GetComponent<GUITexture>().pixelInset = rect43;
        float height22 = Screen.width * 0.1f;
        rect44 = this.GestureIcon.GetComponent<GUITexture>().pixelInset;
        rect44.height = height22;
        this.GestureIcon.GetComponent<GUITexture>().pixelInset = rect44;
        float width23 = Screen.width * 0.1f;
        rect45 = this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset;
        rect45.width = width23;
        this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset = rect45;
        float height23 = Screen.width * 0.1f;
        rect46 = this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset;
        rect46.height = height23;
        this.BasicLifeDrawingIcon.GetComponent<GUITexture>().pixelInset = rect46;
        float width24 = Screen.width * 0.1f;
        rect47 = this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset;
        rect47.width = width24;
        this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset = rect47;
        float height24 = Screen.width * 0.1f;
        rect48 = this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset;
        rect48.height = height24;
        this.BasicLifeDrawingCIcon.GetComponent<GUITexture>().pixelInset = rect48;
        float width25 = Screen.width * 0.1f;
        rect49 = this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset;
        rect49.width = width25;
        this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset = rect49;
        float height25 = Screen.width * 0.1f;
        rect50 = this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset;
        rect50.height = height25;
        this.cubeGuideDefaultIcon.GetComponent<GUITexture>().pixelInset = rect50;
        float width26 = Screen.width * 0.1f;
        rect51 = this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset;
        rect51.width = width26;
        this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset = rect51;
        float height26 = Screen.width * 0.1f;
        rect52 = this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset;
        rect52.height = height26;
        this.cubeGuideFatIcon.GetComponent<GUITexture>().pixelInset = rect52;
        float width27 = Screen.width * 0.1f;
        rect53 = this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset;
        rect53.width = width27;
        this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset = rect53;
        float height27 = Screen.width * 0.1f;
        rect54 = this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset;
        rect54.height = height27;
        this.cubeGuideOldIcon.GetComponent<GUITexture>().pixelInset = rect54;
        float width28 = Screen.width * 0.1f;
        rect55 = this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset;
        rect55.width = width28;
        this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset = rect55;
        float height28 = Screen.width * 0.1f;
        rect56 = this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset;
        rect56.height = height28;
        this.cubeGuideSkinnyIcon.GetComponent<GUITexture>().pixelInset = rect56;
        float width29 = Screen.width * 0.1f;
        rect57 = this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset;
        rect57.width = width29;
        this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset = rect57;
        float height29 = Screen.width * 0.1f;
        rect58 = this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset;
        rect58.height = height29;
        this.cubeGuideMusclesIcon.GetComponent<GUITexture>().pixelInset = rect58;
        // The display-mode icons follow the same rule. Adding a new icon to this sequence means
        // writing back both width and height, as each block here does.
        float width30 = Screen.width * 0.1f;
        rect59 = this.sketchModeIcon.GetComponent<GUITexture>().pixelInset;
        rect59.width = width30;
        this.sketchModeIcon.GetComponent<GUITexture>().pixelInset = rect59;
        float height30 = Screen.width * 0.1f;
        rect60 = this.sketchModeIcon.GetComponent<GUITexture>().pixelInset;
        rect60.height = height30;
        this.sketchModeIcon.GetComponent<GUITexture>().pixelInset = rect60;
        float width31 = Screen.width * 0.1f;
        rect61 = this.WoodModeIcon.GetComponent<GUITexture>().pixelInset;
        rect61.width = width31;
        this.WoodModeIcon.GetComponent<GUITexture>().pixelInset = rect61;
        float height31 = Screen.width * 0.1f;
        rect62 = this.WoodModeIcon.GetComponent<GUITexture>().pixelInset;
        rect62.height = height31;
        this.WoodModeIcon.GetComponent<GUITexture>().pixelInset = rect62;
        float width32 = Screen.width * 0.1f;
        rect63 = this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset;
        rect63.width = width32;
        this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset = rect63;
        float height32 = Screen.width * 0.1f;
        rect64 = this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset;
        rect64.height = height32;
        this.BodyBlackIcon.GetComponent<GUITexture>().pixelInset = rect64;
        float width33 = Screen.width * 0.1f;
        rect65 = this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect65.width = width33;
        this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect65;
        float height33 = Screen.width * 0.1f;
        rect66 = this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect66.height = height33;
        this.BodyBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect66;
        float width34 = Screen.width * 0.1f;
        rect67 = this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect67.width = width34;
        this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect67;
        float height34 = Screen.width * 0.1f;
        rect68 = this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset;
        rect68.height = height34;
        this.SkelBlackDrawIcon.GetComponent<GUITexture>().pixelInset = rect68;
    }
}

/*
 * Hides and restores groups of on-screen icons and the components that drive them, so that one
 * tool can own the screen while it is open. The class is built from pairs: a TurnOff method
 * switches off every icon, together with its component, apart from the one tool named in the
 * method, and the matching TurnOn method switches them all back on. Most pairs also park the three
 * joysticks, the orbit component and the menu up/down control, and they share three private flags
 * that remember which joystick textures were visible. Every TurnOn method ends by calling
 * TurnOnMenusWood, which has the last word on the muscle icon. MyCameraOn and MyWoodOn are the
 * only settings that change what the pairs touch.
 */
using UnityEngine;
using MonoBehaviourSpace;

/// <summary>
/// Every reference below is a public field, so Unity serializes it and it is normally assigned in
/// the Inspector. No method checks for null, so an unassigned slot throws on the first line that
/// reaches it, and the remaining toggles in that method are then skipped, leaving the screen half
/// switched.
/// </summary>
[System.Serializable]
public class TurnOffMenusScript : MonoBehaviour
{
    /// <summary>
    /// Gate for the camera icon and its component. While it is false, no method in this class ever
    /// reads or writes CameraMenuIconGUI or MyCameraMenuIconScript, so they keep whatever state
    /// they already had. The default is true, so by default they are toggled along with everything
    /// else.
    /// </summary>
    public bool MyCameraOn = true;
    /// <summary>
    /// Read only by TurnOnMenusWood. When true, every TurnOn method ends with the muscle icon
    /// hidden, even though that method switched it on a few lines earlier. When false, the muscle
    /// icon ends up shown. TurnOff methods hide the muscle icon whatever this flag holds.
    /// </summary>
    public bool MyWoodOn;

    /// <summary>
    /// Toggled only by the per-tool pairs (lights, save, load, help, camera, perspective).
    /// TurnOffAllMenus, TurnOnAllMenus and the reset-pose pair leave it alone.
    /// </summary>
    public GUITexture SelectBodyPart;

    /// <summary>
    /// Toolbar textures. Setting a GUITexture's enabled flag to false stops it being drawn. Each
    /// one is toggled together with the component of the same role further down, and the two are
    /// kept in step by every method.
    /// </summary>
    public GUITexture GridGuideMenuIconGUI;
    public GUITexture PerspectiveMenuIconGUI;
    public GUITexture CameraMenuIconGUI;
    public GUITexture HelpMenuIconGUI;
    public GUITexture MaleAndFemaleIconGUI;
    public GUITexture ResetPoseIconGUI;
    public GUITexture BullsEyeIconGUI;
    public GUITexture SavePoseIconGUI;
    public GUITexture LoadPoseIconGUI;
    public GUITexture LightSourceOneIconGUI;
    public GUITexture LightSourceTwoIconGUI;
    public GUITexture LightSourceThreeIconGUI;
    /// <summary>
    /// The muscle texture's final state after any TurnOn call is decided by TurnOnMenusWood, not by
    /// the line that enables it inside the TurnOn method.
    /// </summary>
    public GUITexture MuscleIcon;
    public GUITexture BasicShapesIcon;
    public GUITexture GestureIcon;
    public GUITexture BasicLifeDrawingIcon;
    public GUITexture BasicLifeDrawingCIcon;
    public GUITexture CubeGuideIcon;

    /// <summary>
    /// Mode and cube-guide textures. Every method, the camera pair included, toggles the whole
    /// group, and no method exempts any of them.
    /// </summary>
    public GUITexture sketchModeIcon;
    public GUITexture woodModeIcon;
    public Texture woodModeIconTexture;
    public GUITexture bodyBlackIcon;
    public GUITexture cameraRotationIcon;
    public GUITexture bodyBlackDrawIcon;
    public GUITexture SkelBlackDrawIcon;
    public GUITexture cubeGuideDefaultIcon;
    public GUITexture cubeGuideFatIcon;
    public GUITexture cubeGuideOldIcon;
    public GUITexture cubeGuideSkinnyIcon;
    public GUITexture cubeGuideMusclesIcon;

    /// <summary>
    /// Components paired one-to-one with the five cube-guide textures above. They are switched in
    /// the same call as their textures, so a texture and its component are never left in different
    /// states by this class.
    /// </summary>
    public MaleFat cubeGuideDefaultIconScript;
    public MaleFat cubeGuideFatIconScript;
    public MaleFat cubeGuideOldIconScript;
    public MaleFat cubeGuideSkinnyIconScript;
    public MaleFat cubeGuideMusclesIconScript;

    /// <summary>
    /// Components behind the toolbar textures. Each TurnOff method leaves exactly one of these
    /// running (or, in the light pairs, one light) so that the tool the user just opened can keep
    /// working while everything else is inert.
    /// </summary>
    public GridGuides1 GridGuideMenuIconScript;
    public PerspectiveScript PerspectiveMenuIconScript;
    /// <summary>
    /// Guarded by MyCameraOn everywhere it appears. TurnOffMenusCamera does not touch it at all, so
    /// the camera component keeps running while its texture may be hidden.
    /// </summary>
    public MyCameraButtonScript MyCameraMenuIconScript;
    public HelpButtonScript HelpMenuIconScript;
    public MaleFemaleSwitch MaleAndFemaleIconScript;
    public ReloadLevel ResetPoseIconScript;
    public iconBullsEye BullsEyeIconScript;
    public savepose SavePoseIconScript;
    public loadpose LoadPoseIconScript;
    /// <summary>
    /// Toggled, together with MenuUpDownIconGUI, only by the per-tool pairs. The "All" methods and
    /// the reset-pose pair do not change it.
    /// </summary>
    public MenuUpDownScript MenuUpDownIconScript;
    public LightSource1 LightSourceOneIconScript;
    public LightSource2 LightSourceTwoIconScript;
    public LightSource3 LightSourceThreeIconScript;
    public MuscleOnOff MuscleIconScript;
    public BasicShapes BasicShapesScript;
    public Gesture GestureScript;
    public BasicLifeDrawingScript BasicLifeDrawingScript;
    public BasicLifeDrawingCScript BasicLifeDrawingCScript;
    public CubeGuides1 CubeGuideScript;
    public SketchModeScript sketchModeIconScript;
    public WoodModeScript woodModeIconScript;
    public SkeletonBodyDrawModeScript skelBodyDrawScript;
    public BlackBodyModeScript blackBodyModeIconScript;
    public BlackBodyDrawModeScript blackBodyDrawModeIconScript;
    public CameraLock cameraRotationIconScript;
    /// <summary>
    /// Switched off and back on by the per-tool pairs so that touch input meant for the open tool
    /// does not also orbit the view. The "All" methods and the reset-pose pair leave it running.
    /// </summary>
    public TouchOrbit2 myOrbit;

    public GUITexture MenuUpDownIconGUI;

    /// <summary>
    /// Joystick components. They are switched off with their textures but are not remembered
    /// themselves. On restore, each comes back on only if its texture had been visible.
    /// </summary>
    public Joystick LeftAndRightJoy;
    public Joystick UpAndDownJoy;
    public Joystick TwistLeftAndRightJoy;
    /// <summary>
    /// The enabled flags of these textures are the only prior state this class records before
    /// hiding something. Every other element is simply forced back on by the TurnOn methods.
    /// </summary>
    public GUITexture LeftAndRightJoyGUI;
    public GUITexture UpAndDownJoyGUI;
    public GUITexture TwistLeftAndRightJoyGUI;

    /// <summary>
    /// Snapshot shared by all per-tool pairs: written by each per-tool TurnOff method, read by each
    /// per-tool TurnOn method. Because every pair uses the same three flags, a TurnOff from one
    /// pair followed by a TurnOn from another still restores correctly, provided no second TurnOff
    /// runs in between.
    /// </summary>
    bool LeftAndRightJoyGUIState;
    bool UpAndDownJoyGUIState;
    bool TwistLeftAndRightJoyGUIState;

    /// <summary>
    /// Clears the screen while the first light tool is in use: everything is hidden except the
    /// first light's texture and component, which this method never touches. It must be followed by
    /// one TurnOn call before any other per-tool TurnOff, or the joystick snapshot is overwritten.
    /// </summary>
    public virtual void TurnOffMenusLight1()
    {
        // Hidden here and brought back by the matching TurnOn method.
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        // Skipped entirely when MyCameraOn is false, so the camera texture is left as it was
        // rather than being forced off.
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        // Only the second and third lights are hidden. The first light's texture is deliberately
        // left out so that it stays visible while its tool is open.
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        // Mirrors the texture guard above, so that the camera texture and its component stay in
        // step, including when MyCameraOn is false and neither is touched.
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        // Drawing-aid textures and their components are switched off as a group. TurnOnMenusLight1
        // re-enables exactly the same set, whatever state each was in before this call.
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        // Each cube-guide texture is followed by its paired component, so both halves are hidden
        // and later restored together.
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // The snapshot has to be taken before the textures are turned off below. If the order were
        // swapped, all three flags would read false and the matching TurnOn would leave every
        // joystick hidden. Calling a TurnOff twice in a row has the same effect, because the
        // second call records the already-hidden state.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        // Textures and components are both turned off, but only the texture flags were recorded. A
        // joystick component that was already off while its texture was visible will therefore be
        // switched on at restore time.
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        // Stops the orbit component while the tool is open. The TurnOn method switches it back on
        // unconditionally, without checking its previous state.
        myOrbit.enabled = false;

        // The menu up/down control is hidden along with everything else and comes back
        // unconditionally in the TurnOn method.
        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusLight1

    /// <summary>
    /// Undoes TurnOffMenusLight1 by forcing each element it hid back on, apart from the joysticks,
    /// which follow the snapshot. An element that was hidden before the TurnOff call is therefore
    /// shown afterwards, because its earlier state was not saved.
    /// </summary>
    public virtual void TurnOnMenusLight1()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        // Shown here, but TurnOnMenusWood at the end of the method may hide it again when MyWoodOn
        // is true.
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Worked example: if only the left/right texture was visible when TurnOffMenusLight1 ran,
        // the flags hold true, false, false. Here the left/right texture and joystick come back
        // on, and the other two stay off as TurnOff left them.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        // Restored unconditionally; there is no snapshot for the orbit component.
        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Must run after the muscle lines above, because it overrides them. Moving it earlier
        // would let the unconditional enable win, and the muscle icon would show even when
        // MyWoodOn is true.
        TurnOnMenusWood();

    }//end of TurnOnMenusLight1

    /// <summary>
    /// Same clearing as TurnOffMenusLight1, except that the second light is the one left alone. The
    /// first and third light textures and components are hidden instead.
    /// </summary>
    public virtual void TurnOffMenusLight2()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        // The first and third lights are hidden. The second light has no line here, so it keeps
        // the state it had.
        LightSourceOneIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Writes the shared snapshot before hiding the joysticks. Doing it in the other order
        // would record false for all three.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusLight2

    /// <summary>
    /// Reverses TurnOffMenusLight2, re-enabling the first and third lights along with the rest. The
    /// second light is never touched by this pair.
    /// </summary>
    public virtual void TurnOnMenusLight2()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Each joystick's texture and component come back together, but only if the texture was
        // recorded as visible. Otherwise both stay off.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Final step, so that MyWoodOn settles the muscle icon after the unconditional enable
        // above.
        TurnOnMenusWood();

    }//end of TurnOnMenusLight2


    /// <summary>
    /// Clears the screen for the third light tool. The first and second lights are hidden, and the
    /// third light's texture and component are left untouched.
    /// </summary>
    public virtual void TurnOffMenusLight3()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        // The third light is omitted from this run of disables so that it stays usable while the
        // rest of the toolbar is hidden.
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Overwrites the shared joystick snapshot. The matching TurnOnMenusLight3, or any other
        // per-tool TurnOn, relies on this being the last write.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusLight3

    /// <summary>
    /// Reverses TurnOffMenusLight3: everything except the third light is forced on, the joysticks
    /// follow the snapshot, and the muscle icon follows MyWoodOn.
    /// </summary>
    public virtual void TurnOnMenusLight3()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Restores from the same three flags used by every per-tool pair. Only the visible-before
        // state, not the current one, decides what comes back.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Settles the muscle icon last; see TurnOnMenusWood.
        TurnOnMenusWood();

    }//end of TurnOnMenusLight3

    /// <summary>
    /// Hides every toolbar texture and component, including all three lights, with no exception for
    /// any tool. It leaves the body-part selector, joysticks, orbit component and menu up/down
    /// control alone, and it does not write the joystick snapshot, so it can be mixed with the
    /// per-tool pairs without disturbing what they remember.
    /// </summary>
    public virtual void TurnOffAllMenus()
    {
        // This method starts here rather than with SelectBodyPart, which it never changes.
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        // Ends without touching the joysticks, orbit component or menu control, so whatever state
        // they were in carries through unchanged.
        skelBodyDrawScript.enabled = false;

    }//end of TurnOffAllMenus 

    /// <summary>
    /// Counterpart of TurnOffAllMenus: forces every toolbar texture and component on, including all
    /// three lights. It reads no snapshot and never touches the body-part selector, joysticks,
    /// orbit component or menu control.
    /// </summary>
    public virtual void TurnOnAllMenus()
    {
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        // All three lights are re-enabled here, unlike the light pairs, which each leave one out.
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Called last, as in every TurnOn method, so that MyWoodOn decides the muscle icon's final
        // state.
        TurnOnMenusWood();

    }//end of TurnOnAllMenus

    /// <summary>
    /// Clears the screen while saving a pose: everything is hidden except the save texture and its
    /// component, and the joysticks, orbit component and menu control are parked as in the light
    /// pairs.
    /// </summary>
    public virtual void TurnOffMenusSave()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        // The save texture has no line in this run, so it stays visible alongside the save
        // component.
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        // The save component is skipped here too, so it keeps running while the other toolbar
        // components are off.
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Records the joystick texture states before hiding them, for TurnOnMenusSave or any other
        // per-tool TurnOn to read.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusSave

    /// <summary>
    /// Reverses TurnOffMenusSave. The save texture and component are not listed, so they keep
    /// whatever state they had during the save.
    /// </summary>
    public virtual void TurnOnMenusSave()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Brings back only the joysticks whose textures were visible when the last per-tool
        // TurnOff ran.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Final muscle-icon decision, made from MyWoodOn after the unconditional enable above.
        TurnOnMenusWood();

    }//end of TurnOnMenusSave

    /// <summary>
    /// Clears the screen while loading a pose: only the load texture and its component are exempt.
    /// The joystick, orbit and menu-control handling is the same as in the other per-tool TurnOff
    /// methods.
    /// </summary>
    public virtual void TurnOffMenusLoad()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        // The save texture is hidden here, but the load texture is not listed, so it stays as it
        // was.
        SavePoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        // The load component is omitted from this run, so it keeps running.
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Snapshot first, then hide, so the restore can tell which joysticks had been visible.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusLoad

    /// <summary>
    /// Reverses TurnOffMenusLoad, leaving the load texture and component untouched.
    /// </summary>
    public virtual void TurnOnMenusLoad()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;


        // Same restore rule as the other pairs: a joystick is switched back on only if its
        // texture's saved flag is true.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Applies MyWoodOn to the muscle icon last.
        TurnOnMenusWood();

    }//end of TurnOnMenusLoad

    /// <summary>
    /// Clears the screen while help is showing. The help texture and its component are the only
    /// toolbar entries left as they were.
    /// </summary>
    public virtual void TurnOffMenusHelp()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        // Help is missing from this run, which goes straight from perspective to reset pose, so
        // the help texture stays as it was.
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        // The help component is likewise skipped, so it keeps running while the others are off.
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Same snapshot-before-hide order as in every per-tool TurnOff method.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusHelp

    /// <summary>
    /// Reverses TurnOffMenusHelp. The help texture and component are not listed, so the help tool's
    /// state is left to whatever set it.
    /// </summary>
    public virtual void TurnOnMenusHelp()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Joysticks return only according to the snapshot written by the most recent per-tool
        // TurnOff.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Settles the muscle icon from MyWoodOn.
        TurnOnMenusWood();

    }//end of TurnOnMenusHelp

    /// <summary>
    /// Clears the screen while the camera tool is in use. Unlike the other per-tool TurnOff
    /// methods, it still hides the camera texture when MyCameraOn is true. What it exempts is the
    /// camera component, which keeps running.
    /// </summary>
    public virtual void TurnOffMenusCamera()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        // The camera texture is hidden here, subject to MyCameraOn, even though this pair is for
        // the camera tool.
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        // There is no camera-component line in this run, so MyCameraMenuIconScript is never
        // disabled by this method.
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Records the joystick texture states before hiding them, as in every per-tool TurnOff.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusCamera

    /// <summary>
    /// Restores everything TurnOffMenusCamera hid, and also enables the camera component (if
    /// MyCameraOn is true), although the TurnOff method left it running.
    /// </summary>
    public virtual void TurnOnMenusCamera()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        // Sets the camera component on when MyCameraOn is true. Since it was not turned off, this
        // has no effect unless something else disabled it in the meantime.
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Joystick restore follows the shared snapshot, as in the other pairs.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Muscle icon settled from MyWoodOn last.
        TurnOnMenusWood();

    }//end of TurnOnMenusCamera

    /// <summary>
    /// Clears the screen while the perspective tool is in use. Only the perspective texture and its
    /// component are exempt, and the joystick, orbit and menu-control handling matches the other
    /// per-tool TurnOff methods.
    /// </summary>
    public virtual void TurnOffMenusPerspective()
    {
        SelectBodyPart.enabled = false;
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        // Perspective is absent from this run, which goes from grid guide straight to help, so its
        // texture stays visible.
        HelpMenuIconGUI.enabled = false;
        ResetPoseIconGUI.enabled = false;
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        // The perspective component is skipped the same way, so it keeps running.
        GridGuideMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        ResetPoseIconScript.enabled = false;
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;


        // Snapshot of the joystick textures, taken before they are hidden below.
        LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
        UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
        TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
        LeftAndRightJoyGUI.enabled = false;
        UpAndDownJoyGUI.enabled = false;
        TwistLeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoy.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

        myOrbit.enabled = false;

        MenuUpDownIconScript.enabled = false;
        MenuUpDownIconGUI.enabled = false;

    }//end of TurnOffMenusPerspective

    /// <summary>
    /// Decides the final state of the muscle texture and its component from MyWoodOn. It is called
    /// as the last step of every TurnOn method. No TurnOff method calls it, because they hide the
    /// muscle icon unconditionally.
    /// </summary>
    public virtual void TurnOnMenusWood()
    {

        // Example: with MyWoodOn false, a TurnOn method enables the muscle icon and this branch
        // enables it again, so it is shown. With MyWoodOn true, the second branch hides it right
        // after the TurnOn method showed it.
        if (MyWoodOn == false)
        {
            MuscleIcon.enabled = true;
            MuscleIconScript.enabled = true;
        }
        else if (MyWoodOn == true)
        {
            // Reached only when MyWoodOn is true. Since a bool is either false or true, exactly
            // one of the two branches runs on every call.
            MuscleIcon.enabled = false;
            MuscleIconScript.enabled = false;
        }
    }//end of TurnOnMenusWood

    /// <summary>
    /// Reverses TurnOffMenusPerspective. It also re-enables the perspective texture and component,
    /// which that method left on, so they end up on whatever their state was before.
    /// </summary>
    public virtual void TurnOnMenusPerspective()
    {
        SelectBodyPart.enabled = true;
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        // Shown unconditionally here, and possibly hidden again by the TurnOnMenusWood call at the
        // end.
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Brings back only the joysticks whose textures were recorded as visible by the last
        // per-tool TurnOff.
        if (LeftAndRightJoyGUIState == true) { LeftAndRightJoyGUI.enabled = true; LeftAndRightJoy.enabled = true; }
        if (UpAndDownJoyGUIState == true) { UpAndDownJoyGUI.enabled = true; UpAndDownJoy.enabled = true; }
        if (TwistLeftAndRightJoyGUIState == true) { TwistLeftAndRightJoyGUI.enabled = true; TwistLeftAndRightJoy.enabled = true; }

        myOrbit.enabled = true;

        MenuUpDownIconScript.enabled = true;
        MenuUpDownIconGUI.enabled = true;

        // Runs after the muscle enables above so that MyWoodOn has the final say.
        TurnOnMenusWood();

    }//end of TurnOnMenusPerspective




    /// <summary>
    /// Like TurnOffAllMenus, but it exempts the reset-pose texture and its component. It likewise
    /// leaves the body-part selector, joysticks, orbit component and menu control alone, and does
    /// not write the joystick snapshot.
    /// </summary>
    public virtual void TurnOffAllMenusResetPose()
    {
        BullsEyeIconGUI.enabled = false;
        MaleAndFemaleIconGUI.enabled = false;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = false; }
        GridGuideMenuIconGUI.enabled = false;
        PerspectiveMenuIconGUI.enabled = false;
        HelpMenuIconGUI.enabled = false;
        // Reset pose is not in this run, which goes from help straight to save, so the reset-pose
        // texture stays visible.
        SavePoseIconGUI.enabled = false;
        LoadPoseIconGUI.enabled = false;
        LightSourceOneIconGUI.enabled = false;
        LightSourceTwoIconGUI.enabled = false;
        LightSourceThreeIconGUI.enabled = false;
        MuscleIcon.enabled = false;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = false; }
        GridGuideMenuIconScript.enabled = false;
        PerspectiveMenuIconScript.enabled = false;
        HelpMenuIconScript.enabled = false;
        MaleAndFemaleIconScript.enabled = false;
        // The reset-pose component is skipped too; the component list goes from the male/female
        // switch straight to the bullseye component.
        BullsEyeIconScript.enabled = false;
        SavePoseIconScript.enabled = false;
        LoadPoseIconScript.enabled = false;
        LightSourceOneIconScript.enabled = false;
        LightSourceTwoIconScript.enabled = false;
        LightSourceThreeIconScript.enabled = false;
        MuscleIconScript.enabled = false;
        BasicShapesIcon.enabled = false;
        GestureIcon.enabled = false;
        BasicLifeDrawingIcon.enabled = false;
        CubeGuideIcon.enabled = false;
        BasicLifeDrawingCIcon.enabled = false;
        BasicShapesScript.enabled = false;
        GestureScript.enabled = false;
        BasicLifeDrawingScript.enabled = false;
        CubeGuideScript.enabled = false;
        BasicLifeDrawingCScript.enabled = false;
        cubeGuideDefaultIcon.enabled = false;
        cubeGuideFatIcon.enabled = false;
        cubeGuideOldIcon.enabled = false;
        cubeGuideSkinnyIcon.enabled = false;
        cubeGuideMusclesIcon.enabled = false;
        cubeGuideDefaultIconScript.enabled = false;
        cubeGuideFatIconScript.enabled = false;
        cubeGuideOldIconScript.enabled = false;
        cubeGuideSkinnyIconScript.enabled = false;
        cubeGuideMusclesIconScript.enabled = false;
        sketchModeIcon.enabled = false;
        sketchModeIconScript.enabled = false;
        woodModeIcon.enabled = false;
        woodModeIconScript.enabled = false;
        bodyBlackIcon.enabled = false;
        blackBodyModeIconScript.enabled = false;
        bodyBlackDrawIcon.enabled = false;
        blackBodyDrawModeIconScript.enabled = false;
        cameraRotationIcon.enabled = false;
        cameraRotationIconScript.enabled = false;
        SkelBlackDrawIcon.enabled = false;
        skelBodyDrawScript.enabled = false;

    }//end of TurnOffAllMenusResetPose


    /// <summary>
    /// Counterpart of TurnOffAllMenusResetPose. It forces every toolbar texture and component on,
    /// including reset pose, and reads no snapshot. The body-part selector, joysticks, orbit
    /// component and menu control are not touched.
    /// </summary>
    public virtual void TurnOnAllMenusResetPose()
    {
        BullsEyeIconGUI.enabled = true;
        MaleAndFemaleIconGUI.enabled = true;
        if (MyCameraOn == true) { CameraMenuIconGUI.enabled = true; }
        GridGuideMenuIconGUI.enabled = true;
        PerspectiveMenuIconGUI.enabled = true;
        HelpMenuIconGUI.enabled = true;
        // Re-enabled even though the matching TurnOff method never hid it, so reset pose is forced
        // on here whatever its earlier state.
        ResetPoseIconGUI.enabled = true;
        SavePoseIconGUI.enabled = true;
        LoadPoseIconGUI.enabled = true;
        LightSourceOneIconGUI.enabled = true;
        LightSourceTwoIconGUI.enabled = true;
        LightSourceThreeIconGUI.enabled = true;
        MuscleIcon.enabled = true;
        if (MyCameraOn == true) { MyCameraMenuIconScript.enabled = true; }
        GridGuideMenuIconScript.enabled = true;
        PerspectiveMenuIconScript.enabled = true;
        HelpMenuIconScript.enabled = true;
        MaleAndFemaleIconScript.enabled = true;
        ResetPoseIconScript.enabled = true;
        BullsEyeIconScript.enabled = true;
        SavePoseIconScript.enabled = true;
        LoadPoseIconScript.enabled = true;
        LightSourceOneIconScript.enabled = true;
        LightSourceTwoIconScript.enabled = true;
        LightSourceThreeIconScript.enabled = true;
        MuscleIconScript.enabled = true;
        BasicShapesIcon.enabled = true;
        GestureIcon.enabled = true;
        BasicLifeDrawingIcon.enabled = true;
        CubeGuideIcon.enabled = true;
        BasicLifeDrawingCIcon.enabled = true;
        BasicShapesScript.enabled = true;
        GestureScript.enabled = true;
        BasicLifeDrawingScript.enabled = true;
        CubeGuideScript.enabled = true;
        BasicLifeDrawingCScript.enabled = true;
        cubeGuideDefaultIcon.enabled = true;
        cubeGuideFatIcon.enabled = true;
        cubeGuideOldIcon.enabled = true;
        cubeGuideSkinnyIcon.enabled = true;
        cubeGuideMusclesIcon.enabled = true;
        cubeGuideDefaultIconScript.enabled = true;
        cubeGuideFatIconScript.enabled = true;
        cubeGuideOldIconScript.enabled = true;
        cubeGuideSkinnyIconScript.enabled = true;
        cubeGuideMusclesIconScript.enabled = true;
        sketchModeIcon.enabled = true;
        sketchModeIconScript.enabled = true;
        woodModeIcon.enabled = true;
        woodModeIconScript.enabled = true;
        bodyBlackIcon.enabled = true;
        blackBodyModeIconScript.enabled = true;
        bodyBlackDrawIcon.enabled = true;
        blackBodyDrawModeIconScript.enabled = true;
        cameraRotationIcon.enabled = true;
        cameraRotationIconScript.enabled = true;
        SkelBlackDrawIcon.enabled = true;
        skelBodyDrawScript.enabled = true;

        // Applies MyWoodOn to the muscle icon as the last step, as in every TurnOn method.
        TurnOnMenusWood();

    }//end of TurnOnAllMenusResetPose

}//end of class

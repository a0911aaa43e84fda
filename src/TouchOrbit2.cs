/*
 * Drives a touch-screen posing view in which a tap selects a body part, three on-screen joysticks
 * rotate it, and finger drags move the camera. A tap raycasts into the scene and selects the
 * GameObject of the hit rigidbody by its name. The three joysticks then rotate that part, and for
 * some parts other assigned transforms, about local axes chosen per part. One- and two-finger
 * drags orbit, pan and zoom the object this component sits on around the world origin. Update
 * handles the joysticks first, and the touch-camera code runs only in frames where the twist
 * joystick doesn't report one tap. OnGUI, which Unity calls after Update, then re-applies the icon
 * and joystick layout for the current selection.
 */
using UnityEngine;
[System.Serializable]
public class TouchOrbit2 : MonoBehaviour
{
    /// <summary>
    /// Icon slot for the current selection. OnGUI swaps its texture to the matching part icon on
    /// every call.
    /// </summary>
    public GUITexture SelectBodyPart;
	/// <summary>
	/// Starts at a value that no OnGUI branch matches, so the icon and joystick layout stay as set
	/// in the scene until the first raycast hit. Only the selection step in Update writes it.
	/// </summary>
	string	selectedPartName = "Select Body Part";
    /// <summary>
    /// From each joystick the code reads only position.y, as the rotation amount, and tapCount,
    /// which must equal 1 for that joystick's block in Update to run.
    /// </summary>
    public Joystick LeftAndRightJoy;
    public Joystick UpAndDownJoy;
    public Joystick TwistLeftAndRightJoy;
    /// <summary>
    /// Each GUITexture is turned on and off in OnGUI together with its joystick, so a joystick and
    /// its image share one visible state.
    /// </summary>
    public GUITexture LeftAndRightJoyGUI;
    public GUITexture UpAndDownJoyGUI;
    public GUITexture TwistLeftAndRightJoyGUI;
    public bool gotHideIconValues;
    /// <summary>
    /// When true, one-finger drags stop changing x and y. The camera is still re-placed from the
    /// stored values each frame.
    /// </summary>
    public bool CameraLock;
    /// <summary>
    /// When true, two-finger drags still pan but no longer change distance.
    /// </summary>
    public bool CameraZoomLock;

	/// <summary>
	/// Replaced on each raycast hit by the hit rigidbody's GameObject. Branches that rotate a
	/// single transform turn this object directly.
	/// </summary>
	public GameObject objectToMove;
	/// <summary>
	/// Neck, Abs and collar selections rotate these assigned transforms instead of the hit object.
	/// The Male fields serve names without the F suffix and the Female fields serve names with it.
	/// </summary>
	public Transform objectToMoveMaleNeckFix;
	public Transform	objectToMoveMaleAbsFix;
	public Transform	objectToMoveMaleCollarFixL;
	public Transform	objectToMoveMaleCollarFixR;
	
	public Transform	objectToMoveFemaleNeckFix;
	public Transform	objectToMoveFemaleAbsFix;
	public Transform	objectToMoveFemaleCollarFixL;
	public Transform	objectToMoveFemaleCollarFixR;
	
	/// <summary>
	/// Turned together with the selected upper arm, and with the matching bone transform below,
	/// only by the twist joystick.
	/// </summary>
	public Transform	objectToMoveMaleUpperArmLowerL;
	public Transform	objectToMoveMaleUpperArmLowerR;
	
	public Transform	objectToMoveFemaleUpperArmLowerL;
	public Transform	objectToMoveFemaleUpperArmLowerR;
	
	public Transform	objectToMoveMaleUpperArmBoneLowerL;
	public Transform	objectToMoveMaleUpperArmBoneLowerR;
	
	public Transform	objectToMoveFemaleUpperArmBoneLowerL;
	public Transform	objectToMoveFemaleUpperArmBoneLowerR;
	
	/// <summary>
	/// These four transforms, L and L1 to L3, are all turned by the same amount when Hand_L is
	/// twisted. The R set and the Female sets work the same way for Hand_R, Hand_LF and Hand_RF.
	/// </summary>
	public Transform	objectToMoveMaleLowerArmLowerL;
	public Transform	objectToMoveMaleLowerArmLowerL1;
	public Transform	objectToMoveMaleLowerArmLowerL2;
	public Transform	objectToMoveMaleLowerArmLowerL3;
	
	public Transform	objectToMoveMaleLowerArmLowerR;
	public Transform	objectToMoveMaleLowerArmLowerR1;
	public Transform	objectToMoveMaleLowerArmLowerR2;
	public Transform	objectToMoveMaleLowerArmLowerR3;
	
	public Transform	objectToMoveFemaleLowerArmLowerL;
	public Transform	objectToMoveFemaleLowerArmLowerL1;
	public Transform	objectToMoveFemaleLowerArmLowerL2;
	public Transform	objectToMoveFemaleLowerArmLowerL3;
	
	public Transform	objectToMoveFemaleLowerArmLowerR;
	public Transform	objectToMoveFemaleLowerArmLowerR1;
	public Transform	objectToMoveFemaleLowerArmLowerR2;
	public Transform	objectToMoveFemaleLowerArmLowerR3;
	
	/// <summary>
	/// Rotated opposite to the hip whenever Hip or HipF is turned by the up-and-down or twist
	/// joystick.
	/// </summary>
	public Transform	objectToMoveMaleLowerLegUpperL;
	public Transform	objectToMoveMaleLowerLegUpperR;
	
	/// <summary>
	/// Together with the LowerLegLower transforms, these are what a twist of UpperLeg turns. The
	/// selected upper leg itself isn't turned by that twist.
	/// </summary>
	public Transform	objectToMoveMaleLowerLegUpperBoneL;
	public Transform	objectToMoveMaleLowerLegUpperBoneR;
	
	
	public Transform	objectToMoveFemaleLowerLegUpperBoneL;
	public Transform	objectToMoveFemaleLowerLegUpperBoneR;
	
	public Transform	objectToMoveFemaleLowerLegUpperL;
	public Transform	objectToMoveFemaleLowerLegUpperR;
	
	public Transform	objectToMoveMaleLowerLegLowerL;
	public Transform	objectToMoveMaleLowerLegLowerR;
	
	public Transform	objectToMoveFemaleLowerLegLowerL;
	public Transform	objectToMoveFemaleLowerLegLowerR;
	/// <summary>
	/// Compared by exact, case-sensitive match in every rotation branch. An empty or unknown name
	/// matches no branch, so the joysticks then move nothing.
	/// </summary>
	public string	objectToMoveName = string.Empty;
	
	/// <summary>
	/// x is the orbit yaw and y the orbit pitch, both in degrees. They feed the Euler angles in the
	/// camera block and are set back to 0 by either reset flag.
	/// </summary>
	public	float	x ;
	public	float	y ;
	/// <summary>
	/// xa and ya are the pan offsets in camera-local units, changed by two-finger drags. The camera
	/// block uses them as -xa sideways and ya upwards.
	/// </summary>
	public	float	xa;
	public	float	ya;	
	
	/// <summary>
	/// Negative, so spreading the fingers lowers distance and brings the camera closer. Each pixel
	/// of gap between the two fingers' frame deltas changes distance by 0.3/15 = 0.02.
	/// </summary>
	public	float	pinchSpeed = -0.3f;
	/// <summary>
	/// Pan scale. With both fingers moving 10 px right in a frame, xa grows by 10 * 0.6 * 0.01 =
	/// 0.06.
	/// </summary>
	public	float	panSpeed = 0.6f;
	public	float	clampSpeed = 0.02f;
	
	/// <summary>
	/// Orbit scale in degrees per pixel per second. A 4 px drag in a 0.02 s frame adds 4 * 0.02 *
	/// 25 = 2 degrees to x.
	/// </summary>
	public	float	xSpeed = 25;
	public	float	ySpeed = 25;
	
	/// <summary>
	/// Joystick rotation scale. With position.y = 0.5 and a 0.02 s frame, a part turns 0.5 * 25 *
	/// 0.02 = 0.25 degrees.
	/// </summary>
	public	float	touchSpeed = 25;
	
	/// <summary>
	/// Set true by any one- or two-finger move and cleared only when a single touch begins. A drag
	/// that ends with a lift therefore doesn't count as a tap that selects.
	/// </summary>
	public	bool	stillMoving;

	/// <summary>
	/// Receives the same rotation as the camera, so whatever hangs under it turns with the view.
	/// </summary>
	public Transform LightHolderPosition;
	
	/// <summary>
	/// The starting orbit radius equals the value that IsRestCamera restores.
	/// </summary>
	public	float	distance = 6.7f;
	/// <summary>
	/// distance is clamped into this range, 0.18 to 10, in the camera block before it is used.
	/// </summary>
	public	float	minimumDistance = 0.18f;
	public	float	maximumDistance = 10;
	
	/// <summary>
	/// These keep their last stored touches across frames. The camera block tests touch1 even in
	/// frames where no new touch was stored.
	/// </summary>
	private	Touch	touch1;
	private	Touch	touch2;
	
	/// <summary>
	/// lastDist and curDist are finger spreads in screen pixels, used only to pick the sign of the
	/// zoom step.
	/// </summary>
	private	float	lastDist;
	private	float	curDist;
	/// <summary>
	/// Nothing reads this value.
	/// </summary>
	private	float	minPinchDistance = 20;
	
	private	Transform	gameCameraT;
	
	public GameObject targetItem;
	
	public	float	rotationRate = 1f;
	
	public	bool IsRestCamera;
	public	bool IsRestCamera2;
	
	public	Texture	HeadBodyPartIcon;
	public	Texture	NeckBodyPartIcon;
	public	Texture	ChestBodyPartIcon;
	public	Texture	LeftCollarBodyPartIcon;
	public	Texture	RightCollarBodyPartIcon;
	public	Texture	AbsBodyPartIcon;
	public	Texture	HipBodyPartIcon;
	public	Texture	LeftUpperLegBodyPartIcon;
	public	Texture	RightUpperLegBodyPartIcon;
	public	Texture	LeftLowerLegBodyPartIcon;
	public	Texture	RightLowerLegBodyPartIcon;
	public	Texture	RightFootBodyPartIcon;
	public	Texture	LeftFootBodyPartIcon;
	public	Texture	RightBallFootBodyPartIcon;
	public	Texture	LeftBallFootBodyPartIcon;
	public	Texture	LeftUpperArmBodyPartIcon;
	public	Texture	RightUpperArmdBodyPartIcon;
	public	Texture	LeftLowerArmBodyPartIcon;
	public	Texture	RightLowerArmBodyPartIcon;
	public	Texture	LeftHandBodyPartIcon;
	public	Texture	RightHandBodyPartIcon;
	
	public	Texture	LeftFingerIndexBodyPartIcon;
	public	Texture	LeftFingerMiddleBodyPartIcon;
	public	Texture	LeftFingerRingBodyPartIcon;
	public	Texture	LeftFingerPinkyBodyPartIcon;
	public	Texture	LeftFingerThumbBodyPartIcon;
	public	Texture	RightFingerIndexBodyPartIcon;
	public	Texture	RightFingerMiddleBodyPartIcon;
	public	Texture	RightFingerRingBodyPartIcon;
	public	Texture	RightFingerPinkyBodyPartIcon;
	public	Texture	RightFingerThumbBodyPartIcon;
	
	/// <summary>
	/// Camera.main must exist when this runs, because its transform is read straight away.
	/// </summary>
	public void Start()
	{
		gameCameraT = Camera.main.transform;
	}
	
	/// <summary>
	/// Only raises a flag. The next Update resets distance to 6.7, clears orbit and pan, and lowers
	/// the flag again.
	/// </summary>
	public void ApplyDamage( bool damage )
	{
		IsRestCamera = damage;
	}
		
	/// <summary>
	/// Like ApplyDamage, but the reset it triggers keeps the current zoom distance.
	/// </summary>
	public void ApplyDamage2( bool damage )
	{
		IsRestCamera2 = damage;
	}

	public	float	RotSpeed = 10f;
	public	float	RotX = 0f;
	public	float	RotY = 0f;
	public	float	PivotDistance = 20f;
	
	/// <summary>
	/// Orientation last given to the camera and the light holder. It is recomputed only when the
	/// camera block runs.
	/// </summary>
	public	Quaternion	DestRot = Quaternion.identity;
	
	/// <summary>
	/// Runs in a fixed order: the reset flags first, then the up-and-down, left-and-right and twist
	/// joystick blocks, each of which runs whenever its own tapCount is 1. Only when the twist
	/// joystick isn't at one tap does it go on to orbit, selection, pinch and camera placement.
	/// </summary>
	public void Update()
	{		
		// The flag is cleared here, so one ApplyDamage call causes one reset however long the flag
		// went unread.
		if( IsRestCamera == true )
		{
			distance = 6.7f;
			x = 0.0f;
			y = 0.0f;
			
			xa = 0.0f;
			ya = 0.0f;
			
			IsRestCamera = false;
		}
		
		// Unlike the first reset, this one leaves distance untouched.
		if( IsRestCamera2 == true )
		{
			x = 0.0f;
			y = 0.0f;
			
			xa = 0.0f;
			ya = 0.0f;
			
			IsRestCamera2 = false;
		}
		
		
		
		
		
		// Rotation up and down
		if( UpAndDownJoy.tapCount == 1 )
		{			
			// The other two joysticks are switched off while this block runs and switched back on
			// at its end, whatever OnGUI chose. OnGUI runs later in the same frame and applies the
			// layout again.
			LeftAndRightJoy.enabled = false;
            TwistLeftAndRightJoy.enabled = false;
			
			if( objectToMoveName == "Hip")
			{
				// The hip turns by -v about local Y while both leg transforms turn by +v. For
				// example, v = 0.25 turns the hip by -0.25 and each leg by +0.25 degrees this
				// frame.
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
				
				objectToMoveMaleLowerLegUpperL.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
				
				objectToMoveMaleLowerLegUpperR.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HipF")
			{
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
				
				objectToMoveFemaleLowerLegUpperL.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
				
				objectToMoveFemaleLowerLegUpperR.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			}
			
			// Neck, Abs and collar selections rotate the assigned fix transform rather than the
			// hit object, so that transform must be set in the Inspector.
			if( objectToMoveName == "Neck")
				objectToMoveMaleNeckFix.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "NeckF")
				objectToMoveFemaleNeckFix.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Head" || objectToMoveName == "HeadF")
				objectToMove.transform.Rotate( new Vector3( 0, UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Abs")
				objectToMoveMaleAbsFix.Rotate( new Vector3( 0,  UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "AbsF")
				objectToMoveFemaleAbsFix.Rotate( new Vector3( 0,  UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			
			if( objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
				objectToMove.transform.Rotate( new Vector3( 0,  UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			// Every leg, foot and toe selection turns by -v about local Y, for both the left and
			// the right side.
			if( objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "LowerLeg_R" || objectToMoveName == "LowerLeg_RF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Toe_R" || objectToMoveName == "Toe_RF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "LowerLeg_L" || objectToMoveName == "LowerLeg_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Toe_L" || objectToMoveName == "Toe_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			
			// Collars turn about local Z, and the left and right sides get opposite signs, so the
			// same stick push mirrors between the two sides.
			if( objectToMoveName == "Collar_L")
				objectToMoveMaleCollarFixL.Rotate( new Vector3( 0, 0 , UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_LF")
				objectToMoveFemaleCollarFixL.Rotate( new Vector3( 0, 0 , UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_R")
				objectToMoveMaleCollarFixR.Rotate( new Vector3( 0,  0 , -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_RF")
				objectToMoveFemaleCollarFixR.Rotate( new Vector3( 0,  0 , -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			// Upper and lower arms on both sides turn by -v about local Y.
			if( objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
				objectToMove.transform.Rotate( new Vector3( 0,  -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
				objectToMove.transform.Rotate( new Vector3( 0,  -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "LowerArm_L" || objectToMoveName == "LowerArm_LF")
				objectToMove.transform.Rotate( new Vector3( 0,  -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "LowerArm_R" || objectToMoveName == "LowerArm_RF")
				objectToMove.transform.Rotate( new Vector3( 0,  -UpAndDownJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			// Hands and the first finger joints turn about local Z instead. Left-side names get +v
			// and right-side names get -v.
			if( objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0,-UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandIndex1_L" || objectToMoveName == "HandIndex1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandMiddle1_L" || objectToMoveName == "HandMiddle1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandRing1_L" || objectToMoveName == "HandRing1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0,UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			if( objectToMoveName == "HandPinky1_L" || objectToMoveName == "HandPinky1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandThumb1_L" || objectToMoveName == "HandThumb1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandIndex1_R" || objectToMoveName == "HandIndex1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandMiddle1_R" || objectToMoveName == "HandMiddle1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandRing1_R" || objectToMoveName == "HandRing1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0,-UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandPinky1_R" || objectToMoveName == "HandPinky1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandThumb1_R" || objectToMoveName == "HandThumb1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0, -UpAndDownJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			// Both joysticks are switched back on even for parts where OnGUI keeps them off. The
			// OnGUI pass later in the frame turns them off again.
			LeftAndRightJoy.enabled = true;
            TwistLeftAndRightJoy.enabled = true;
		}
		
		
		
		
		// Rotation left and right
		if( LeftAndRightJoy.tapCount == 1 )
		{				
			// This block has no branch for Hip, LowerLeg, Toe or LowerArm. Those are exactly the
			// parts for which OnGUI turns this joystick off.
			UpAndDownJoy.enabled = false;
            TwistLeftAndRightJoy.enabled = false;
			
			// The neck, head, upper torso and abs bend about local X here.
			if( objectToMoveName == "Neck")
				objectToMoveMaleNeckFix.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0 , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "NeckF")
				objectToMoveFemaleNeckFix.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0 , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Head" || objectToMoveName == "HeadF")
				objectToMove.transform.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
				objectToMove.transform.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Abs")
				objectToMoveMaleAbsFix.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "AbsF")
				objectToMoveFemaleAbsFix.Rotate( new Vector3( LeftAndRightJoy.position.y ,  0, 0 ) * touchSpeed * Time.deltaTime );
			
			// Upper legs and feet turn about local Z. The right upper leg gets -v and the left
			// gets +v, while both feet get -v.
			if( objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
				objectToMove.transform.Rotate( new Vector3( 0 ,  0,-LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
				objectToMove.transform.Rotate( new Vector3( 0 ,  0, -LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
				objectToMove.transform.Rotate( new Vector3( 0 ,  0,LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
				objectToMove.transform.Rotate( new Vector3( 0 ,  0,-LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			// Collars turn about local +Y with the same sign on both sides, unlike in the
			// up-and-down block.
			if( objectToMoveName == "Collar_L")
				objectToMoveMaleCollarFixL.Rotate( new Vector3( 0, LeftAndRightJoy.position.y, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_LF")
				objectToMoveFemaleCollarFixL.Rotate( new Vector3( 0, LeftAndRightJoy.position.y, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_R")
				objectToMoveMaleCollarFixR.Rotate( new Vector3( 0, LeftAndRightJoy.position.y, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Collar_RF")
				objectToMoveFemaleCollarFixR.Rotate( new Vector3( 0, LeftAndRightJoy.position.y, 0 ) * touchSpeed * Time.deltaTime );
			
			// Upper arms turn about local Z, with +v on the left and -v on the right.
			if( objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
				objectToMove.transform.Rotate( new Vector3( 0, 0 , LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );	
			
			if( objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
				objectToMove.transform.Rotate( new Vector3( 0, 0 , -LeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );				
			
			// Hands turn about +Y on both sides. For the first finger joints the sign is -v on the
			// left and +v on the right.
			if( objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );

			if( objectToMoveName == "HandIndex1_L" || objectToMoveName == "HandIndex1_LF")
				objectToMove.transform.Rotate( new Vector3( 0,-LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandMiddle1_L" || objectToMoveName == "HandMiddle1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandRing1_L" || objectToMoveName == "HandRing1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandPinky1_L" || objectToMoveName == "HandPinky1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandThumb1_L" || objectToMoveName == "HandThumb1_LF")
				objectToMove.transform.Rotate( new Vector3( 0, -LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandIndex1_R" || objectToMoveName == "HandIndex1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandMiddle1_R" || objectToMoveName == "HandMiddle1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandRing1_R" || objectToMoveName == "HandRing1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandPinky1_R" || objectToMoveName == "HandPinky1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "HandThumb1_R" || objectToMoveName == "HandThumb1_RF")
				objectToMove.transform.Rotate( new Vector3( 0, LeftAndRightJoy.position.y , 0 ) * touchSpeed * Time.deltaTime );

			UpAndDownJoy.enabled = true;
            TwistLeftAndRightJoy.enabled = true;
		}
		
		
		
		// Rotation Twist left and right
		if( TwistLeftAndRightJoy.tapCount == 1 )
		{			
			// This block has no branch for LowerLeg, Toe, Collar or LowerArm. Those are the parts
			// for which OnGUI turns this joystick off.
			UpAndDownJoy.enabled = false;
            LeftAndRightJoy.enabled = false;
			
			// The same counter-rotation as in the up-and-down block, but about local Z: the hip
			// gets +v and both legs get -v.
			if( objectToMoveName == "Hip")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				
				objectToMoveMaleLowerLegUpperL.Rotate( new Vector3( 0, 0 , -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				
				objectToMoveMaleLowerLegUpperR.Rotate( new Vector3( 0, 0 , -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HipF")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				
				objectToMoveFemaleLowerLegUpperL.Rotate( new Vector3( 0, 0 , -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				
				objectToMoveFemaleLowerLegUpperR.Rotate( new Vector3( 0, 0 , -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			// The neck, head, upper torso and abs twist about local Z.
			if( objectToMoveName == "Neck")
				objectToMoveMaleNeckFix.Rotate( new Vector3( 0, 0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "NeckF")
				objectToMoveFemaleNeckFix.Rotate( new Vector3( 0, 0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Head" || objectToMoveName == "HeadF")
				objectToMove.transform.Rotate( new Vector3( 0,  0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
				objectToMove.transform.Rotate( new Vector3( 0, 0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "Abs")
				objectToMoveMaleAbsFix.Rotate( new Vector3( 0,  0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "AbsF")
				objectToMoveFemaleAbsFix.Rotate( new Vector3( 0,  0 , TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "UpperLeg_R")
			{
				// An upper-leg twist turns only the lower-leg transforms, both by -v about local
				// X. objectToMove itself isn't rotated in this branch.
				objectToMoveMaleLowerLegLowerR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerLegUpperBoneR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "UpperLeg_RF")
			{
				objectToMoveFemaleLowerLegLowerR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerLegUpperBoneR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			// Feet twist about local X by -v on both sides.
			if( objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			
			if( objectToMoveName == "UpperLeg_L")
			{
				objectToMoveMaleLowerLegLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerLegUpperBoneL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "UpperLeg_LF")
			{
				objectToMoveFemaleLowerLegLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerLegUpperBoneL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
			
			
			if( objectToMoveName == "UpperArm_L")
			{
				// Three transforms turn by the same -v about local X: the assigned lower part, the
				// selected upper arm, and the assigned bone.
				objectToMoveMaleUpperArmLowerL.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleUpperArmBoneLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );				
			}
			
			if( objectToMoveName == "UpperArm_LF")
			{
				objectToMoveFemaleUpperArmLowerL.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleUpperArmBoneLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );				
			}
			
			if( objectToMoveName == "UpperArm_R")
			{
				objectToMoveMaleUpperArmLowerR.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );		
				objectToMoveMaleUpperArmBoneLowerR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );				
			}
			
			if( objectToMoveName == "UpperArm_RF")
			{
				objectToMoveFemaleUpperArmLowerR.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMoveFemaleUpperArmBoneLowerR.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y , 0, 0 ) * touchSpeed * Time.deltaTime );				
			}
			
			// Left
			if( objectToMoveName == "Hand_L")
			{
				// A hand twist turns the four assigned lower-arm transforms, not the hand itself.
				// The left side gets -v and the right side gets +v.
				objectToMoveMaleLowerArmLowerL3.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerArmLowerL1.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerArmLowerL2.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerArmLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			
			// Right
			if( objectToMoveName == "Hand_R")
			{
				objectToMoveMaleLowerArmLowerR3.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMoveMaleLowerArmLowerR1.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMoveMaleLowerArmLowerR2.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveMaleLowerArmLowerR.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			// Left
			if( objectToMoveName == "Hand_LF")
			{
				objectToMoveFemaleLowerArmLowerL3.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerArmLowerL1.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerArmLowerL2.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerArmLowerL.Rotate( new Vector3( -TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			
			// Right
			if( objectToMoveName == "Hand_RF")
			{
				objectToMoveFemaleLowerArmLowerR3.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMoveFemaleLowerArmLowerR1.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );	
				objectToMoveFemaleLowerArmLowerR2.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
				objectToMoveFemaleLowerArmLowerR.Rotate( new Vector3( TwistLeftAndRightJoy.position.y, 0, 0 ) * touchSpeed * Time.deltaTime );
			}
			
			// Left
			if( objectToMoveName == "HandIndex1_L")
			{
				// The first finger joint turns, and then its children are looked up by exact name,
				// joint 2 under joint 1 and joint 3 under joint 2, and each is turned by the same
				// amount. A missing child makes Find return null and this line throw.
				objectToMove.transform.Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_L" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_L" ).transform.Find( "HandIndex3_L" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandMiddle1_L")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_L" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_L" ).transform.Find( "HandMiddle3_L" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandRing1_L")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_L" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_L" ).transform.Find( "HandRing3_L" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandPinky1_L")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_L" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_L" ).transform.Find( "HandPinky3_L" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandThumb1_L")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_L" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_L" ).transform.Find( "HandThumb3_L" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			// Right
			if( objectToMoveName == "HandIndex1_R")
			{
				// The right-hand finger chains use -v, which mirrors the left side.
				objectToMove.transform.Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_R" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_R" ).transform.Find( "HandIndex3_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandMiddle1_R")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_R" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_R" ).transform.Find( "HandMiddle3_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandRing1_R")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_R" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_R" ).transform.Find( "HandRing3_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandPinky1_R")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_R" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_R" ).transform.Find( "HandPinky3_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandThumb1_R")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_R" ).transform.Find( "HandThumb3_R" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			
			// Left
			if( objectToMoveName == "HandIndex1_LF")
			{
				// For F-suffixed selections, the child joints must also carry the F suffix, for
				// example HandIndex2_LF.
				objectToMove.transform.Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_LF" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_LF" ).transform.Find( "HandIndex3_LF" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandMiddle1_LF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_LF" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_LF" ).transform.Find( "HandMiddle3_LF" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandRing1_LF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_LF" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_LF" ).transform.Find( "HandRing3_LF" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandPinky1_LF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_LF" ).Rotate( new Vector3( 0,  0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_LF" ).transform.Find( "HandPinky3_LF" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandThumb1_LF")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_LF" ).Rotate( new Vector3( 0,0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_LF" ).transform.Find( "HandThumb3_LF" ).Rotate( new Vector3( 0, 0, TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			// Right
			if( objectToMoveName == "HandIndex1_RF")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_RF" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandIndex2_RF" ).transform.Find( "HandIndex3_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandMiddle1_RF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_RF" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandMiddle2_RF" ).transform.Find( "HandMiddle3_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandRing1_RF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_RF" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandRing2_RF" ).transform.Find( "HandRing3_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandPinky1_RF")
			{
				objectToMove.transform.Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_RF" ).Rotate( new Vector3( 0,  0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandPinky2_RF" ).transform.Find( "HandPinky3_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}
			
			if( objectToMoveName == "HandThumb1_RF")
			{
				objectToMove.transform.Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
				objectToMove.transform.Find( "HandThumb2_RF" ).transform.Find( "HandThumb3_RF" ).Rotate( new Vector3( 0, 0, -TwistLeftAndRightJoy.position.y ) * touchSpeed * Time.deltaTime );
			}



			// The same re-enabling as in the other blocks, later overridden by OnGUI.
			UpAndDownJoy.enabled = true;
			LeftAndRightJoy.enabled = true;
		}
		
		
		else
		{	
			//Stop touch when moving the camera
			if( stillMoving == true && Input.touchCount == 1 )
				if( Input.GetTouch(0).phase == TouchPhase.Began )
            		stillMoving = false;
			// Move object around Y and X axis
            if (Input.touchCount == 1)
				if( Input.GetTouch(0).phase == TouchPhase.Moved )
				{				
	              	// A one-finger drag orbits. Time.deltaTime scales the pixel delta, so the same
	              	// drag speed gives the same angle at any frame rate.
	              	touch1 = Input.GetTouch(0);
							
				// Touches in the leftmost 17% of the screen are ignored here, for example below
				// 174 px on a screen 1024 px wide. stillMoving is still set below for them.
				if( ( touch1.position.x > Screen.width * 0.17f ) && !CameraLock )
				{
					x += (touch1.deltaPosition.x) * Time.deltaTime * xSpeed;
					y -= (touch1.deltaPosition.y) * Time.deltaTime * ySpeed;			
				}
	                // Set even when the drag was ignored, so lifting this finger won't select a
	                // part.
	                stillMoving = true;
				}
		
			// Select body part
			if( Input.touchCount == 1 )
				if( Input.GetTouch(0).phase != TouchPhase.Moved )
					if( Input.GetTouch(0).phase == TouchPhase.Ended && !stillMoving )
					{
						// Selection needs a single touch that ends without being marked as moving
						// and that lies right of the left strip.
						touch1 = Input.GetTouch(0);
						if( touch1.position.x > Screen.width * 0.17f )
						{
							RaycastHit	hit = new RaycastHit();
							// The z value of 0 places the ray's start on the camera's near plane.
							Ray	ray = Camera.main.ScreenPointToRay( new Vector3( Input.GetTouch(0).position.x, touch1.position.y, 0 ) );
							// The hit collider must belong to a Rigidbody, because the name and
							// the object are both taken from hit.rigidbody. If nothing is hit, the
							// current selection is kept.
							if( Physics.Raycast(ray, out hit , Mathf.Infinity ) ) 
							{
								// The selected name is stored twice: selectedPartName drives the
								// icon and joystick layout in OnGUI, and objectToMoveName drives
								// the rotations in Update. Both must be kept in step.
								selectedPartName = hit.rigidbody.gameObject.name;
								objectToMove = hit.rigidbody.gameObject;						
								objectToMoveName = hit.rigidbody.gameObject.name;
							}	
						}
					}

             // Pinch to Zoom
             // Each pinch starts from the spread its fingers land at.
             if (Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Began)
				lastDist = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
             // Runs when either finger of a two-finger touch moved this frame.
             if (Input.touchCount > 1)
				if( Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved )
                {	              
					touch1 = Input.GetTouch(0);
					touch2 = Input.GetTouch(1);
				
					// This condition guards only the curDist assignment. With zoom locked, curDist
					// keeps its old value, the comparison below still runs, and only the distance
					// changes are skipped.
					if( !CameraZoomLock )
                		curDist = Vector2.Distance(touch1.position, touch2.position); //current distance between finger touches
                
						// lastDist holds the finger spread from the previous pinch frame.
						// Spreading the fingers counts as curDist > lastDist. In the first pinch
						// frame lastDist holds the spread at which the fingers landed.
						if (curDist > lastDist) 
						{ 
							// Both branches pan by the mean of the two fingers' deltas. For
							// example, finger deltas of (8, 4) and (12, 6) give xa += 10 * 0.6 *
							// 0.01 = 0.06 and ya -= 5 * 0.006 = 0.03.
							xa += ((touch1.deltaPosition.x + touch2.deltaPosition.x) / 2) * panSpeed * 0.01f;	
							ya -= ((touch1.deltaPosition.y + touch2.deltaPosition.y) / 2) * panSpeed * 0.01f;
							
							// The step is the gap between the two deltas. Deltas of (5, 0) and
							// (-5, 0) give 10 * -0.3 / 15 = -0.2, so spreading the fingers moves
							// distance from 6.7 to 6.5.
							if( !CameraZoomLock )
								distance += Vector2.Distance(touch1.deltaPosition , touch2.deltaPosition) * pinchSpeed / 15; 
						}
						else
						{
							xa += ((touch1.deltaPosition.x + touch2.deltaPosition.x) / 2) * panSpeed * 0.01f;	
							ya -= ((touch1.deltaPosition.y + touch2.deltaPosition.y) / 2) * panSpeed * 0.01f;									
							
							// Pinching in subtracts the same negative step, so deltas of (5, 0)
							// and (-5, 0) move distance from 6.7 to 6.9.
							if( !CameraZoomLock )
								distance -= Vector2.Distance(touch1.deltaPosition , touch2.deltaPosition) * pinchSpeed / 15; 
						}	
                	

                // When moving the camera
                stillMoving = true;
				// Stored so that the next pinch frame compares against this frame's spread.
				lastDist = curDist;
                }


			// Camera control
            if( touch1.position.x > Screen.width * 0.17f )
			{
				// Clamps to 0.18 to 10 before use, so a hard pinch can't pass either limit. Values
				// in range stay unchanged.
				if (distance < minimumDistance) 
					distance = minimumDistance;
				if ( distance > maximumDistance)
					distance = maximumDistance;
				
				// Yaw about world Y is applied first and pitch about the resulting local X second.
				// With x = 90 and y = 0 the view faces world +X.
				Quaternion rotation = Quaternion.Euler( 0, x, 0); 
				DestRot = rotation * Quaternion.Euler( y, 0,0);
				transform.rotation = DestRot;
				// Places the camera on a sphere of radius distance around the origin, shifted by
				// the pan offsets in its own frame. With everything at its default it sits at (0,
				// 0, -6.7) facing +Z.
				transform.position = transform.rotation * new Vector3(-xa, ya, -distance) + new Vector3( 0, 0, 0);	
				// Keeps the light holder's orientation matched to the camera's each time the
				// camera moves.
				LightHolderPosition.rotation = DestRot;
			}
		}
	}
	
	/// <summary>
	/// Maps selectedPartName to an icon and a joystick layout. Each branch sets all three joysticks
	/// and their images, so the result doesn't depend on the layout before. A name that matches no
	/// branch leaves both the icon and the layout as they were.
	/// </summary>
	public void OnGUI()
	{
		
		// The hip gets no left-and-right joystick, since Update has no left-and-right branch for
		// it.
		if( selectedPartName == "Hip" || selectedPartName == "HipF")
		{
			SelectBodyPart.texture = HipBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		

		// Upper legs keep all three joysticks, since all three blocks in Update turn something for
		// them.
		if( selectedPartName == "UpperLeg_R" || selectedPartName == "UpperLeg_RF")
		{
			SelectBodyPart.texture = RightUpperLegBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		// Lower legs, toes and lower arms show only the up-and-down joystick, the only block that
		// moves them.
		if( selectedPartName == "LowerLeg_R" || selectedPartName == "LowerLeg_RF")
		{
			SelectBodyPart.texture = RightLowerLegBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "Foot_R" || selectedPartName == "Foot_RF")
		{
			SelectBodyPart.texture = RightFootBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "Toe_R" || selectedPartName == "Toe_RF")
		{
			SelectBodyPart.texture = RightBallFootBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}

		
		if( selectedPartName == "UpperLeg_L" || selectedPartName == "UpperLeg_LF")
		{
			SelectBodyPart.texture = LeftUpperLegBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "LowerLeg_L" || selectedPartName == "LowerLeg_LF")
		{
			SelectBodyPart.texture = LeftLowerLegBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "Foot_L" || selectedPartName == "Foot_LF")
		{
			SelectBodyPart.texture = LeftFootBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "Toe_L" || selectedPartName == "Toe_LF")
		{
			SelectBodyPart.texture = LeftBallFootBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "Abs" || selectedPartName == "AbsF")
		{
			SelectBodyPart.texture = AbsBodyPartIcon;
 			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "AbsUpper" || selectedPartName == "AbsUpperF")
		{
			SelectBodyPart.texture = ChestBodyPartIcon;
 			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		// Collars get no twist joystick, matching the missing twist branch in Update.
		if( selectedPartName == "Collar_L" || selectedPartName == "Collar_LF")
		{
			SelectBodyPart.texture = LeftCollarBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "UpperArm_L" || selectedPartName == "UpperArm_LF")
		{
			SelectBodyPart.texture = LeftUpperArmBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "LowerArm_L" || selectedPartName == "LowerArm_LF")
		{
			SelectBodyPart.texture = LeftLowerArmBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "Hand_L" || selectedPartName == "Hand_LF")
		{
			SelectBodyPart.texture = LeftHandBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		// Every first finger joint keeps all three joysticks. Twisting it turns the whole
		// three-joint chain.
		if( selectedPartName == "HandIndex1_L" || selectedPartName == "HandIndex1_LF")
		{
			SelectBodyPart.texture = LeftFingerIndexBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandMiddle1_L" || selectedPartName == "HandMiddle1_LF")
		{
			SelectBodyPart.texture = LeftFingerMiddleBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandRing1_L" || selectedPartName == "HandRing1_LF")
		{
			SelectBodyPart.texture = LeftFingerRingBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandPinky1_L" || selectedPartName == "HandPinky1_LF")
		{
			SelectBodyPart.texture = LeftFingerPinkyBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandThumb1_L" || selectedPartName == "HandThumb1_LF")
		{
			SelectBodyPart.texture = LeftFingerThumbBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "Collar_R" || selectedPartName == "Collar_RF")
		{
			SelectBodyPart.texture = RightCollarBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "UpperArm_R" || selectedPartName == "UpperArm_RF")
		{
			SelectBodyPart.texture = RightUpperArmdBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "LowerArm_R" || selectedPartName == "LowerArm_RF")
		{
			SelectBodyPart.texture = RightLowerArmBodyPartIcon;
			LeftAndRightJoyGUI.enabled = false;
			LeftAndRightJoy.enabled = false;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = false;
			TwistLeftAndRightJoy.enabled = false;
		}
		
		if( selectedPartName == "Hand_R" || selectedPartName == "Hand_RF")
		{
			SelectBodyPart.texture = RightHandBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandIndex1_R" || selectedPartName == "HandIndex1_RF")
		{
			SelectBodyPart.texture = RightFingerIndexBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandMiddle1_R" || selectedPartName == "HandMiddle1_RF")
		{
			SelectBodyPart.texture = RightFingerMiddleBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandRing1_R" || selectedPartName == "HandRing1_RF")
		{
			SelectBodyPart.texture = RightFingerRingBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandPinky1_R" || selectedPartName == "HandPinky1_RF")
		{
			SelectBodyPart.texture = RightFingerPinkyBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "HandThumb1_R" || selectedPartName == "HandThumb1_RF")
		{
			SelectBodyPart.texture = RightFingerThumbBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		// The neck and head show all three joysticks. For the neck, each one turns the assigned
		// neck fix transform rather than the hit object.
		if( selectedPartName == "Neck" || selectedPartName == "NeckF")
		{
			SelectBodyPart.texture = NeckBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		
		if( selectedPartName == "Head" || selectedPartName == "HeadF")
		{
			SelectBodyPart.texture = HeadBodyPartIcon;
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
	}	
	
	public void Main(	){}
}

/*
 * Moves either a selected body joint or this object around the figure from touch input each frame.
 * When one of three on-screen joysticks reports a tap count of one, the joint in objectToMove is
 * rotated about a local axis chosen from its name, by the joystick's vertical position for that
 * frame. The joysticks are checked in the order tilt, side to side, twist, and only the first that
 * qualifies acts. When none qualifies, one-finger drags change yaw and pitch, two-finger pinches
 * change the orbit distance, and this object is placed on a sphere around the world origin facing
 * it. The Escape key, which Unity maps to the Android back button, quits the application.
 */
using UnityEngine;

public class TouchOrbit : MonoBehaviour
{
public Joystick LeftAndRightJoy;
public Joystick UpAndDownJoy;
public Joystick TwistLeftAndRightJoy;

public GameObject objectToMove;
/// <summary>
/// Selects the joint rule in Update. A name and the same name with an F suffix always get the same
/// rotation, and a name with no matching test in the active branch leaves objectToMove unrotated.
/// </summary>
public string objectToMoveName = string.Empty;


/// <summary>
/// x is the accumulated yaw and y the accumulated pitch, both in degrees, passed to
/// Quaternion.Euler(y, x, 0). Neither is clamped, so they keep growing while the user drags.
/// </summary>
public float x = 0.0f;
public float y = 0.0f;
public float xSpeed;
public float ySpeed;
public float pinchSpeed;
/// <summary>
/// Orbit radius in world units, held between minimumDistance and maximumDistance by the clamps in
/// Update. It starts at the minimum, so the view begins fully zoomed in.
/// </summary>
public float distance = 6.7f;
public float minimumDistance = 6.7f;
public float maximumDistance = 10.0f;


/// <summary>
/// Set true on every frame the orbit branch runs and false only when a lone touch ends; frames
/// driven by a joystick leave it unchanged.
/// </summary>
public bool IsOrbiting;

private Touch touch;

/// <summary>
/// Finger spread in pixels from the previous pinch frame, or from the frame the second finger
/// landed. It is compared against curDist to decide whether the distance grows or shrinks.
/// </summary>
private float lastDist = 0.0f;
private float curDist;

private float minPinchDistance = 20;
private Camera gameCamera;

void Start()
{
	gameCamera = Camera.main;
}

void Update()
{

//quit app on back button
if(Input.GetKeyDown(KeyCode.Escape))
Application.Quit();

//for female rotations some joint have opposit rotation applied

//control tilt
if(UpAndDownJoy.tapCount == 1)
{
//the oppisite one is so it is not called again

    LeftAndRightJoy.enabled = false;
    // The other two joysticks are disabled only while this branch runs and are re-enabled at its
    // end, so they are enabled again before the next Update.
    TwistLeftAndRightJoy.enabled = false;

 // Each test rotates about the joint's local axes by the joystick's vertical position, in degrees,
 // for this frame. With position.y at 0.5, Neck turns 0.5 degrees about its local Y axis on each
 // frame the stick is held.
 if(objectToMoveName == "Neck" || objectToMoveName == "NeckF")
     objectToMove.transform.Rotate(0,UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "Head" || objectToMoveName == "HeadF")
     objectToMove.transform.Rotate(0,UpAndDownJoy.position.y , 0);


 if(objectToMoveName == "Abs" || objectToMoveName == "AbsF")
     objectToMove.transform.Rotate(0,UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
     objectToMove.transform.Rotate(0,UpAndDownJoy.position.y , 0);

 // Both legs use the negated value here, so the same push turns the left and right leg joints the
 // same way about local Y.
 if(objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "LowerLeg_R" || objectToMoveName == "LowerLeg_RF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "LowerLeg_L" || objectToMoveName == "LowerLeg_LF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 // Collars, upper arms and hands tilt about local Z with opposite signs on the left and right, so
 // the same push turns the two sides in opposite directions.
 if(objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
     objectToMove.transform.Rotate(0,0,UpAndDownJoy.position.y);
 
 if(objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
     objectToMove.transform.Rotate(0 , 0 , - UpAndDownJoy.position.y);

 if(objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
     objectToMove.transform.Rotate(0 , 0 , UpAndDownJoy.position.y);
 
 if(objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
     objectToMove.transform.Rotate(0 , 0 , - UpAndDownJoy.position.y);

 if(objectToMoveName == "LowerArm_L" || objectToMoveName == "LowerArm_LF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "LowerArm_R" || objectToMoveName == "LowerArm_RF")
     objectToMove.transform.Rotate(0,-UpAndDownJoy.position.y , 0);

 if(objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
     objectToMove.transform.Rotate(0 , 0 , UpAndDownJoy.position.y);
 
 if(objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
     objectToMove.transform.Rotate(0 , 0 , - UpAndDownJoy.position.y);


    LeftAndRightJoy.enabled = true;
    TwistLeftAndRightJoy.enabled = true;
}

 //control side to side
  else if(LeftAndRightJoy.tapCount == 1)
{
 //the oppisite one is so it is not called again

     UpAndDownJoy.enabled = false;
    TwistLeftAndRightJoy.enabled = false;

 // Side to side has no test for Abs, the lower legs or the lower arms, so those joints do not move
 // in this branch. The upper legs turn about local Z with opposite signs, while both feet use the
 // negated value.
 if(objectToMoveName == "Neck" || objectToMoveName == "NeckF")
     objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0 , 0);

 if(objectToMoveName == "Head" || objectToMoveName == "HeadF")
     objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0  , 0);


 if(objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
     objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0 , 0);

 if(objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
     objectToMove.transform.Rotate(0 , 0 , -LeftAndRightJoy.position.y);

 if(objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
     objectToMove.transform.Rotate(0 , 0 , -LeftAndRightJoy.position.y);

 if(objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
     objectToMove.transform.Rotate(0 , 0 , LeftAndRightJoy.position.y);

 if(objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
     objectToMove.transform.Rotate(0 , 0 , -LeftAndRightJoy.position.y);

 if(objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
     objectToMove.transform.Rotate(0 , LeftAndRightJoy.position.y , 0);
 
 if(objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
     objectToMove.transform.Rotate(0 , LeftAndRightJoy.position.y , 0);

 if(objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
     objectToMove.transform.Rotate(0 , LeftAndRightJoy.position.y , 0);
 
 if(objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
     objectToMove.transform.Rotate(0 , LeftAndRightJoy.position.y , 0);

 if(objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
     objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y , 0);
 
 if(objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
     objectToMove.transform.Rotate(0 ,  LeftAndRightJoy.position.y , 0);

    UpAndDownJoy.enabled = true;
    TwistLeftAndRightJoy.enabled = true;
}

//Twist Left and right
 else if(TwistLeftAndRightJoy.tapCount == 1)
{
 //the oppisite one is so it is not called again

     UpAndDownJoy.enabled = false;
    LeftAndRightJoy.enabled = false;

 // Twist has no test for Abs, the collars, the lower legs or the lower arms. Neck, Head and
 // AbsUpper turn about local Z. The matched limb joints turn about local X, negated for both legs
 // and the left arm and hand but not for the right arm and hand.
 if(objectToMoveName == "Neck" || objectToMoveName == "NeckF")
     objectToMove.transform.Rotate(0, 0 , TwistLeftAndRightJoy.position.y);

 if(objectToMoveName == "Head" || objectToMoveName == "HeadF")
     objectToMove.transform.Rotate(0, 0  , TwistLeftAndRightJoy.position.y);


 if(objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
     objectToMove.transform.Rotate(0,0 , TwistLeftAndRightJoy.position.y);

 if(objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y , 0 , 0);

 if(objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y , 0 , 0);

 if(objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y , 0 , 0);

 if(objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y , 0 , 0);

 if(objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y , 0, 0);
 
 if(objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
     objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y , 0 , 0);

 if(objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
     objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0 ,0);
 
 if(objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
     objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y , 0 , 0);

    UpAndDownJoy.enabled = true;
    LeftAndRightJoy.enabled = true;
}


//control orbit, zoom in and out
else
{
IsOrbiting = true;
            if(Input.touchCount == 1)
            {
                if(Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    touch = Input.GetTouch(0);

                    // Drag deltas are in pixels: with xSpeed 10, a 50 pixel move to the right adds
                    // 50 × 10 × 0.02 = 10 degrees of yaw. y is decreased, so dragging up lowers
                    // the pitch value.
                    x += touch.deltaPosition.x * xSpeed * 0.02f;
                    y -= touch.deltaPosition.y * ySpeed * 0.02f;
                }
            }

            // Each pinch starts from the spread its fingers land at.
            if(Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Began)
                lastDist = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);

            // Zoom runs when either finger moved; with a single finger on screen this block is
            // skipped and only the drag above applies.
            if(Input.touchCount > 1 && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved))
            {
                var touchOne = Input.GetTouch(0);
                var touchTwo = Input.GetTouch(1);

                // The step is the length of the fingers' relative motion this frame, not the
                // change in spread. With deltas (4, 0) and (-4, 0) and pinchSpeed 5, distance
                // changes by 8 × 5 / 10 = 4, so spreading from 6.7 reaches 10.7 and the clamp
                // below cuts it to 10.
                curDist = Vector2.Distance(touchOne.position, touchTwo.position);
                // If the fingers moved apart since the last frame the distance grows, and
                // otherwise it shrinks. The first frame of a pinch compares against the spread at
                // which its fingers landed.
                if(curDist > lastDist)
                    distance += Vector2.Distance(touchOne.deltaPosition, touchTwo.deltaPosition) * pinchSpeed / 10;
                else
                    distance -= Vector2.Distance(touchOne.deltaPosition, touchTwo.deltaPosition) * pinchSpeed / 10;
                // Stored so the next moved frame compares against this frame's spread.
                lastDist = curDist;
            }

            // Clamping runs on every orbit frame, even when no pinch happened, so a distance set
            // out of range in the Inspector is pulled back at once.
            if(distance < minimumDistance)
                distance = minimumDistance;
            if(distance > maximumDistance)
                distance = maximumDistance;

            var rotation = Quaternion.Euler(y, x, 0);
            // The offset is rotated into the orbit frame and added to the world origin, so this
            // object sits distance units back and 0.11 units down along its own axes. Because it
            // also takes the same rotation, the origin lies just above the centre of its forward
            // view.
            var position = rotation * new Vector3(0, -0.11f, -distance) + new Vector3(0, 0, 0);
           	transform.rotation = rotation;
            transform.position = position;

            //Allows the user to move their finger off the screen without having to stop dragging
            if(Input.touchCount == 1)
            {
                // Only a lone finger lifting clears the flag; with two fingers down, or a touch
                // that is cancelled, it stays true.
                if(Input.GetTouch(0).phase == TouchPhase.Ended)
                    IsOrbiting = false;
            }
}

}
}

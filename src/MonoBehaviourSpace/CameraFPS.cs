/*
 * Caches this object's Transform and CharacterController in Start. Update and OnEndGame have empty
 * bodies, so nothing in this class reads the speed, tilt and distance fields.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class CameraFPS : MonoBehaviour
  {
    public Touch touch1;
    public Touch touch2;
    public Transform cameraPivot;
    public float forwardSpeed = 4;
    public float backwardSpeed = 1;
    public float sideStepSpeed = 1;
    public Vector2 rotationSpeed = new Vector2(50, 25);
    public float tiltPositveYAxis = 0.6f;
    public float tiltNegativeYAxis = 0.4f;
    public float tiltXAxisMinimum = 0.1f;
    public float distance = 6.7f;
    private Transform thisTransform;
    private CharacterController character;
    private Vector3 cameraVelocity;
    private Vector3 velocity;
    private float lastDist;
    private float curDist;

    public virtual void Start()
    {
      // GetComponent returns null when no CharacterController is attached, so character may be
      // null.
      thisTransform = GetComponent<Transform>();
      character = GetComponent<CharacterController>();
    }

    public virtual void OnEndGame()
    {
    }

    public virtual void Update()
    {
    }
  }
}

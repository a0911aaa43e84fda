/*
 * Every frame, aims this object's forward axis at the current position of target.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class FollowLightSource3 : MonoBehaviour
  {
    public Transform target;

    public virtual void Update()
    {
      transform.LookAt(target);
    }
  }
}

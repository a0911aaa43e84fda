/*
 * When a single touch begins on this object's GUITexture, sends ApplyDamage with the value true to
 * the GameObject of the camera tagged MainCamera.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class iconBullsEye : MonoBehaviour
  {
    public virtual void Update()
    {
      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
          Camera.main.gameObject.SendMessage("ApplyDamage", true);
      }
    }
  }
}

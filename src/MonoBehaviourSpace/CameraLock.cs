/*
 * Toggle button that switches orbitscript.CameraLock when a single touch begins inside this
 * object's GUITexture, and swaps the icon to match.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class CameraLock : MonoBehaviour
  {
    public GUITexture cubeGuideIcon;
    public Texture cubeGuideOnTexture;
    public Texture cubeGuideOffTexture;
    public TouchOrbit2 orbitscript;
    /// <summary>
    /// Records only the value this script last wrote to CameraLock; it starts false, so the first
    /// tap sets the lock to true.
    /// </summary>
    public bool IsUp;

    public virtual void Update()
    {
      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
        {
          if (IsUp == true)
          {
            orbitscript.CameraLock = false;
            cubeGuideIcon.texture = cubeGuideOffTexture;
            IsUp = false;
          }
          else
          {
            orbitscript.CameraLock = true;
            cubeGuideIcon.texture = cubeGuideOnTexture;
            IsUp = true;
          }
        }
      }
    }
  }
}

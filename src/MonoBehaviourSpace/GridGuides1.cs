/*
 * Toggle button that activates or deactivates the GridGuide object when a single touch begins on
 * this object's GUITexture, swapping cubeGuideIcon between its on and off textures.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class GridGuides1 : MonoBehaviour
  {
    public GameObject GridGuide;
    public GUITexture cubeGuideIcon;
    public Texture cubeGuideOnTexture;
    public Texture cubeGuideOffTexture;
    public bool IsUp;
    public GUISkin mySkin;

    public virtual void Update()
    {
      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
        {
          if (IsUp == true)
          {
            // SetActive(false) also stops any scripts on GridGuide and its children from updating
            // until it is reactivated.
            GridGuide.SetActive(false);
            cubeGuideIcon.texture = cubeGuideOffTexture;
            IsUp = false;
          }
          else
          {
            GridGuide.SetActive(true);
            cubeGuideIcon.texture = cubeGuideOnTexture;
            IsUp = true;
          }
        }
      }
    }
  }
}

/*
 * Toggle button that shows or hides the two skinned meshes SkinnedMeshMaterialM and
 * SkinnedMeshMaterialF when a single touch begins on this object's GUITexture, swapping
 * cubeGuideIcon between its on and off textures.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class CubeGuides1 : MonoBehaviour
  {
    public SkinnedMeshRenderer SkinnedMeshMaterialM;
    public SkinnedMeshRenderer SkinnedMeshMaterialF;
    public SkinnedMeshRenderer SkinnedMeshMaleObject;
    public SkinnedMeshRenderer SkinnedMeshFemaleObject;
    public GUITexture cubeGuideIcon;
    public Texture cubeGuideOnTexture;
    public Texture cubeGuideOffTexture;
    /// <summary>
    /// The branch is chosen from IsUp, not from the renderers' current state: if both meshes start
    /// enabled while IsUp is false, the first tap leaves them shown and only the second tap hides
    /// them.
    /// </summary>
    public bool IsUp;
    public bool IsUpFigure = true;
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
            if (SkinnedMeshMaterialM.enabled == true) SkinnedMeshMaterialM.enabled = false;
            if (SkinnedMeshMaterialF.enabled == true) SkinnedMeshMaterialF.enabled = false;
            cubeGuideIcon.texture = cubeGuideOffTexture;
            IsUp = false;
          }
          else
          {
            if (!SkinnedMeshMaterialM.enabled) SkinnedMeshMaterialM.enabled = true;
            if (!SkinnedMeshMaterialF.enabled) SkinnedMeshMaterialF.enabled = true;
            cubeGuideIcon.texture = cubeGuideOnTexture;
            IsUp = true;
          }
        }
      }
    }
  }
}

/*
 * Toggle button that enables or disables the skinned meshes SkinnedMeshMaterialM and
 * SkinnedMeshMaterialF on a single-finger tap that starts inside this object's GUITexture, and
 * updates gestureIcon to match.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class Gesture : MonoBehaviour
  {
    public SkinnedMeshRenderer SkinnedMeshMaterialM;
    public SkinnedMeshRenderer SkinnedMeshMaterialF;
    public GUITexture gestureIcon;
    public Texture gestureOnTexture;
    public Texture gestureOffTexture;
    /// <summary>
    /// Decides which branch runs; it starts false, so the first tap enables both meshes even if
    /// they are already shown.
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
            // The enabled checks skip writes that would not change anything.
            if (SkinnedMeshMaterialM.enabled == true) SkinnedMeshMaterialM.enabled = false;
            if (SkinnedMeshMaterialF.enabled == true) SkinnedMeshMaterialF.enabled = false;
            gestureIcon.texture = gestureOffTexture;
            IsUp = false;
          }
          else
          {
            if (!SkinnedMeshMaterialM.enabled) SkinnedMeshMaterialM.enabled = true;
            if (!SkinnedMeshMaterialF.enabled) SkinnedMeshMaterialF.enabled = true;
            gestureIcon.texture = gestureOnTexture;
            IsUp = true;
          }
        }
      }
    }
  }
}

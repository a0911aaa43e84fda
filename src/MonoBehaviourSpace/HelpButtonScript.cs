/*
 * Opens and closes a help screen. A tap on this object's GUITexture hides the other menus through
 * MenuMaster, shows helpmenu and disables the AppQuit component, and a second tap reverses all
 * three.
 */
using System;
using UnityEngine;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class HelpButtonScript : MonoBehaviour
  {
    public TurnOffMenusScript MenuMaster;
    public GUITexture helpmenu;
    public AppQuit GUIAppQuit;
    public bool IsUp = true;

    public virtual void Update()
    {
      // Escape, which is also the Android back button, always closes help; GetKey is true every
      // frame the key is held, so this repeats until the key is released.
      if (Input.GetKey(KeyCode.Escape))
      {
        MenuMaster.TurnOnMenusHelp();
        helpmenu.enabled = false;
        GUIAppQuit.enabled = true;
        IsUp = true;
      }

      if (Input.touchCount == 1)
      {
        var touch = Input.touches[0];
        if ((touch.phase == TouchPhase.Began) && GetComponent<GUITexture>().HitTest(touch.position))
        {
          if (IsUp == true)
          {
            MenuMaster.TurnOffMenusHelp();
            helpmenu.enabled = true;
            GUIAppQuit.enabled = false;
            IsUp = false;
          }
          else
          {
            MenuMaster.TurnOnMenusHelp();
            helpmenu.enabled = false;
            GUIAppQuit.enabled = true;
            IsUp = true;
          }
        }
      }
    }
  }
}

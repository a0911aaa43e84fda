using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Component = UnityEngine.Component;
using ResolveEventArgs = System.ResolveEventArgs;
using Transform = UnityEngine.Transform;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class FollowLightSource1 : MonoBehaviour
  {
    public Transform target;

    public FollowLightSource1()
    {
    }

    public virtual void Update()
    {
      transform.LookAt(target);
    }
  }
}

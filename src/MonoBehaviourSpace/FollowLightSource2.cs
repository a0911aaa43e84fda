using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Component = UnityEngine.Component;
using ResolveEventArgs = System.ResolveEventArgs;
using Transform = UnityEngine.Transform;

namespace MonoBehaviourSpace
{
  [System.Serializable]
  public class FollowLightSource2 : MonoBehaviour
  {
    public Transform target;

    public FollowLightSource2()
    {
    }

    public virtual void Update()
    {
      transform.LookAt(target);
    }
  }
}

// Stand-in for the Unity engine, written from the calls the scripts in src/ make: the components
// they read and write. Nothing is rendered or played; each keeps the state the scripts set, and the
// camera and physics do the real geometry.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    public class Material : Object
    {
        public Texture mainTexture;

        public Material(string name) { this.name = name; }
    }

    /// <summary>
    /// An on-screen image. Its rect is the transform position in viewport units times the screen
    /// size, plus pixelInset, in pixels from the bottom left.
    /// </summary>
    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;

        public Rect GetScreenRect()
        {
            Vector3 p = transform.position;
            return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
        }

        public bool HitTest(Vector3 screenPosition)
        {
            return GetScreenRect().Contains(screenPosition);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
        public Color color = Color.white;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }

    public class CharacterController : Component
    {
    }

    public class Rigidbody : Component
    {
    }

    public class SphereCollider : Component
    {
        public Vector3 center;
        public float radius = 0.5f;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        /// <summary>
        /// The first enabled camera on an active object.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject o in PlayerLoop.objects)
                {
                    Camera c = o.GetComponent<Camera>();
                    if (c != null && c.isActiveAndEnabled) return c;
                }
                return null;
            }
        }

        float HalfHeight { get { return (float)Math.Tan(fieldOfView * Math.PI / 360); } }
        float Aspect { get { return (float)Screen.width / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float nx = 2 * position.x / Screen.width - 1;
            float ny = 2 * position.y / Screen.height - 1;
            Vector3 local = new Vector3(nx * HalfHeight * Aspect, ny * HalfHeight, 1);
            return new Ray(transform.position, transform.rotation * local);
        }

        /// <summary>
        /// Pixels from the bottom left, and the depth in front of the camera as z.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float nx = local.x / (local.z * HalfHeight * Aspect);
            float ny = local.y / (local.z * HalfHeight);
            return new Vector3((nx + 1) * Screen.width / 2, (ny + 1) * Screen.height / 2, local.z);
        }
    }

    public struct RaycastHit
    {
        public Rigidbody rigidbody { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest sphere collider on an active object that the ray meets. The hit's rigidbody
        /// is the one on the collider's object or its nearest parent that has one.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (GameObject o in PlayerLoop.objects)
            {
                SphereCollider sphere = o.GetComponent<SphereCollider>();
                if (sphere == null || !o.activeInHierarchy) continue;
                Vector3 centre = o.transform.position + o.transform.rotation * sphere.center;
                Vector3 toCentre = centre - ray.origin;
                float along = Vector3.Dot(toCentre, ray.direction);
                float missSquared = Vector3.Dot(toCentre, toCentre) - along * along;
                float r2 = sphere.radius * sphere.radius;
                if (missSquared > r2) continue;
                float distance = along - (float)Math.Sqrt(r2 - missSquared);
                if (distance < 0 || distance > maxDistance || (found && distance >= hitInfo.distance)) continue;
                Transform t = o.transform;
                while (t != null && t.GetComponent<Rigidbody>() == null) t = t.parent;
                hitInfo.rigidbody = t == null ? null : t.GetComponent<Rigidbody>();
                hitInfo.distance = distance;
                found = true;
            }
            return found;
        }
    }
}

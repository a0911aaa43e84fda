// Stand-in for the Unity engine, written from the calls the scripts in src/ make: the transform
// hierarchy, with world and local position and rotation (no scale).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Quaternion local = Quaternion.identity;

        public Transform parent { get; private set; }

        public Vector3 localPosition;

        public Quaternion localRotation
        {
            get { return local; }
            set { local = value.Normalized(); }
        }

        /// <summary>
        /// worldPositionStays false keeps the local values, as the scene builder lays bones out
        /// relative to their parents.
        /// </summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 p = position;
            Quaternion r = rotation;
            if (parent != null) parent.children.Remove(this);
            parent = newParent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.rotation * localPosition + parent.position; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        /// <summary>
        /// A rotation set from a quaternion that is not of unit length is normalised first.
        /// </summary>
        public Quaternion rotation
        {
            get { return parent == null ? local : parent.rotation * local; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value.Normalized(); }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>
        /// Turns about the transform's own axes, by degrees.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            localRotation = local * Quaternion.Euler(eulers);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle));
        }

        /// <summary>
        /// Turns position and rotation by angle degrees about a world axis through point.
        /// </summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public void LookAt(Transform target)
        {
            Vector3 direction = target.position - position;
            if (direction.magnitude > 1e-6f) rotation = Quaternion.LookRotation(direction, Vector3.up);
        }

        /// <summary>
        /// The direct child with that name, or null.
        /// </summary>
        public Transform Find(string childName)
        {
            foreach (Transform child in children)
                if (child.name == childName) return child;
            return null;
        }
    }
}

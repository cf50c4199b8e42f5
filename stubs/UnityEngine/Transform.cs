// Stand-in for Unity's Transform: the hierarchy (parent, children, Find by name or path) and local and
// world position, rotation and scale. A child that the code looks up by Find and that no one created
// is made on first look-up as a blank placeholder, since the scene's art is not part of the project.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = Vector3.one;

        internal void CopyLocalFrom(Transform t) { localPos = t.localPos; localRot = t.localRot; localScl = t.localScl; }

        public Transform parent { get => parentTransform; set => SetParent(value, true); }
        public Transform root => parentTransform == null ? this : parentTransform.root;
        /// <summary>
        /// The enumerator runs over a snapshot of the children, so reparenting inside a foreach
        /// does not change which children are visited. Unity instead enumerates the live child
        /// list.
        /// </summary>
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentTransform) return;
            Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
            Detach();
            parentTransform = p;
            if (p != null) p.children.Add(this);
            else Host.AddRoot(gameObject);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScl = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            Host.RefreshActivation(gameObject);
        }
        static float Div(float a, float b) => b == 0f ? 0f : a / b;
        internal void Detach()
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            else Host.RemoveRoot(gameObject);
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = t.children.FirstOrDefault(c => c.name == part && !c.destroyed);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    next.SetParent(t, false);
                }
                t = next;
            }
            return t;
        }
        internal IEnumerable<Transform> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform c in children.ToList())
                foreach (Transform d in c.SelfAndDescendants()) yield return d;
        }

        public Vector3 localPosition { get => localPos; set => localPos = value; }
        public Quaternion localRotation { get => localRot; set => localRot = value; }
        public Vector3 localScale { get => localScl; set => localScl = value; }
        public Vector3 localEulerAngles { get => localRot.eulerAngles; set => localRot = Quaternion.Euler(value); }

        public Vector3 position
        {
            get => parentTransform == null ? localPos : parentTransform.TransformPoint(localPos);
            set => localPos = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentTransform == null ? localRot : parentTransform.rotation * localRot;
            set => localRot = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => parentTransform == null ? localScl : Vector3.Scale(parentTransform.lossyScale, localScl);

        public Vector3 TransformPoint(Vector3 p) => TransformDirectionScaled(p) + position;
        Vector3 TransformDirectionScaled(Vector3 p) => rotation * Vector3.Scale(lossyScale, p);
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
    }
}

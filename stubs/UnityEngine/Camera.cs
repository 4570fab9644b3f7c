// Stand-in for Unity's UnityEngine.Camera and UnityEngine.Screen (a fixed 1280 x 720 screen): a camera
// draws nothing, keeps the values set on it, and does the real perspective projection math (Unity's
// default 60 degree field of view) between world, viewport and screen space. Camera.main is the first
// enabled camera of the scene tagged "MainCamera", as in Unity.
using System;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        float m_fieldOfView = 60f;
        float m_nearClipPlane = 0.3f;

        public Color backgroundColor = new Color(0.192156866f, 0.3019608f, 0.4745098f, 0f);
        public int cullingMask = -1;

        public float nearClipPlane { get { return m_nearClipPlane; } set { m_nearClipPlane = value; } }

        public float fieldOfView { get { return m_fieldOfView; } set { m_fieldOfView = value; } }

        // Every camera made, in order; destroyed ones are dropped as they are met.
        static readonly System.Collections.Generic.List<Camera> s_cameras = new System.Collections.Generic.List<Camera>();

        public Camera() { s_cameras.Add(this); }

        internal override void AfterShallowCopy() { s_cameras.Add(this); }

        public static Camera main
        {
            get
            {
                s_cameras.RemoveAll(c => c.m_destroyed);
                foreach (Camera c in s_cameras)
                {
                    GameObject go = c.m_gameObject;
                    if (go != null && c.enabled && go.CompareTag("MainCamera") && go.ComputeActiveInHierarchy()) return c;
                }
                return null;
            }
        }

        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }

        float aspect { get { return (float)Screen.width / Screen.height; } }

        // View space: camera at the origin looking along +z (Unity's camera looks down its forward axis).
        Vector3 WorldToView(Vector3 world) { return transform.InverseTransformPointUnscaled(world); }
        Vector3 ViewToWorld(Vector3 view) { return transform.TransformPointUnscaled(view); }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 v = WorldToView(position);
            float halfH, halfW;
            float tan = (float)Math.Tan(m_fieldOfView * 0.5f * Mathf.Deg2Rad);
            float z = v.z == 0f ? 1e-6f : v.z;
            halfH = tan * z;
            halfW = halfH * aspect;
            return new Vector3(0.5f + v.x / (2f * halfW), 0.5f + v.y / (2f * halfH), v.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float halfH = (float)Math.Tan(m_fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z;
            float halfW = halfH * aspect;
            Vector3 view = new Vector3((position.x - 0.5f) * 2f * halfW, (position.y - 0.5f) * 2f * halfH, position.z);
            return ViewToWorld(view);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 vp = WorldToViewportPoint(position);
            return new Vector3(vp.x * pixelWidth, vp.y * pixelHeight, vp.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 vp = new Vector3(position.x / pixelWidth, position.y / pixelHeight, m_nearClipPlane);
            Vector3 near = ViewportToWorldPoint(vp);
            return new Ray(transform.position, near - transform.position);
        }
    }

    /// <summary>Stand-in for Unity's UnityEngine.Screen: a fixed screen of plain size; nothing is shown.</summary>
    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }
}

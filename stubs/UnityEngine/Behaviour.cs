// Stand-in for Unity's UnityEngine.Behaviour: a component that can be enabled and disabled. For a
// MonoBehaviour the stand-in calls Awake, OnEnable and OnDisable as Unity does when the component,
// or its GameObject, is switched on or off.
using System;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_enabled = true;
        internal bool m_awoken;
        internal bool m_enabledState;   // OnEnable has run and OnDisable not since

        public bool enabled
        {
            get { CheckAlive(); return m_enabled; }
            set
            {
                CheckAlive();
                if (m_enabled == value) return;
                m_enabled = value;
                if (m_gameObject != null) RefreshLifecycle(m_gameObject.ComputeActiveInHierarchy());
            }
        }

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_awoken = false;
            m_enabledState = false;
        }

        // Brings the behaviour in line with whether its GameObject is active in the hierarchy.
        internal virtual void RefreshLifecycle(bool gameObjectActive)
        {
            if (m_destroyed) return;
            if (gameObjectActive && !m_awoken)
            {
                m_awoken = true;
                OnLifecycle("Awake");
                if (m_destroyed) return;
            }
            bool shouldBeEnabled = gameObjectActive && m_enabled && !m_destroyPending;
            if (shouldBeEnabled && !m_enabledState)
            {
                m_enabledState = true;
                OnLifecycle("OnEnable");
            }
            else if (!shouldBeEnabled && m_enabledState)
            {
                m_enabledState = false;
                OnLifecycle("OnDisable");
            }
        }

        internal virtual void OnLifecycle(string message) { }
    }
}

// Stand-in for Unity's UnityEngine.MonoBehaviour: the base of scripts. The stand-in finds the
// script's Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable and OnDestroy by
// reflection and calls them from its frame loop (UnityEngine.StandIn.Step); StartCoroutine runs an IEnumerator
// as a coroutine of that loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_started = false;
        }

        internal override void OnLifecycle(string message)
        {
            if (message == "OnEnable") StandIn.AddActive(this);
            StandIn.CallMessage(this, message);
            if (message == "OnDisable") StandIn.RemoveActive(this);
        }

        internal override void RefreshLifecycle(bool gameObjectActive)
        {
            base.RefreshLifecycle(gameObjectActive);
            // Unity stops a script's coroutines when its GameObject is deactivated.
            if (!gameObjectActive) StopCoroutinesInternal();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            CheckAlive();
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_gameObject == null || !m_gameObject.ComputeActiveInHierarchy())
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + m_gameObject?.RawName + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(this, routine);
            m_coroutines.Add(c);
            StandIn.StartCoroutine(c);
            return c;
        }

        internal void StopCoroutinesInternal()
        {
            foreach (Coroutine c in m_coroutines.ToArray()) c.Stop();
            m_coroutines.Clear();
        }

        internal override void DestroyComponentNow()
        {
            if (m_destroyed) return;
            StopCoroutinesInternal();
            if (m_awoken) StandIn.CallMessage(this, "OnDestroy");
            StandIn.RemoveActive(this);
            base.DestroyComponentNow();
        }
    }
}

// Stand-in for Unity's coroutine types: UnityEngine.YieldInstruction, Coroutine, WaitForSeconds,
// WaitForEndOfFrame. A Coroutine is an IEnumerator that the stand-in's frame loop
// (UnityEngine.StandIn.Step) steps on: a null (or any plain value) yield resumes next frame,
// WaitForSeconds after that much game time, WaitForEndOfFrame at the end of the frame, and a
// Coroutine, an AsyncOperation, a WWW or a nested IEnumerator when it is done.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_finished;

        // What the coroutine waits on before its next step.
        internal int m_resumeFrame;
        internal float m_resumeTime;
        internal bool m_endOfFrame;
        internal Func<bool> m_waitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_owner = owner;
            m_stack.Push(routine);
        }

        internal void Stop()
        {
            m_finished = true;
            m_stack.Clear();
        }

        internal bool IsReady(bool endOfFramePhase)
        {
            if (m_finished) return false;
            if (m_endOfFrame) return endOfFramePhase;
            if (endOfFramePhase) return false;
            if (Time.frameCount < m_resumeFrame) return false;
            if (Time.time < m_resumeTime) return false;
            if (m_waitUntil != null && !m_waitUntil()) return false;
            return true;
        }

        // Runs the coroutine to its next yield and works out what it waits on.
        internal void Advance()
        {
            m_endOfFrame = false;
            m_waitUntil = null;
            m_resumeTime = 0f;
            while (true)
            {
                if (m_finished || m_stack.Count == 0) { Finish(); return; }
                IEnumerator top = m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish();
                    return;
                }
                if (m_finished) return;
                if (!more)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) { Finish(); return; }
                    continue;     // the enclosing routine goes on in the same frame
                }
                object current = top.Current;
                if (current is IEnumerator nested && !(current is Coroutine))
                {
                    m_stack.Push(nested);
                    continue;
                }
                WaitOn(current);
                return;
            }
        }

        void WaitOn(object current)
        {
            m_resumeFrame = Time.frameCount + 1;
            if (current is WaitForSeconds w) m_resumeTime = Time.time + w.m_Seconds;
            else if (current is WaitForEndOfFrame) { m_endOfFrame = true; m_resumeFrame = 0; }
            else if (current is Coroutine other) { m_waitUntil = () => other.m_finished; m_resumeFrame = 0; }
            else if (current is AsyncOperation op) { m_waitUntil = () => op.isDone; m_resumeFrame = 0; }
            else if (current is WWW www) { m_waitUntil = () => www.isDone; m_resumeFrame = 0; }
        }

        void Finish()
        {
            m_finished = true;
            m_stack.Clear();
            if (m_owner != null) m_owner.m_coroutines.Remove(this);
        }
    }
}

// Stand-in for Unity's legacy animation (UnityEngine.Animation, AnimationState): an Animation holds
// named states that keep their values; nothing is drawn. A state that plays (enabled, at a speed)
// runs its clip's time each frame, and, as a clip plays once in Unity, stops (is no longer enabled)
// at the frame it reaches its end, unless its wrap mode loops it. As in Unity, enumerating an Animation gives its states, each
// with its name.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour, IEnumerable
    {
        Dictionary<string, AnimationState> m_states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                return name != null && m_states.TryGetValue(name, out s) ? s : null;
            }
        }

        // A prefab stand-in's clip (Resources.NewPrefab): a named state of no length.
        internal void AddPlaceholderClip(string name) { m_states[name] = new AnimationState { name = name }; }

        public IEnumerator GetEnumerator() { return new List<AnimationState>(m_states.Values).GetEnumerator(); }

        // One frame of deltaTime seconds for the playing states (StandIn.Step).
        internal void Sample(float deltaTime)
        {
            foreach (AnimationState s in m_states.Values)
            {
                if (!s.enabled || s.speed == 0f) continue;
                s.time += deltaTime * s.speed;
                if (s.speed > 0f ? s.time < s.length : s.time > 0f) continue;
                if (s.wrapMode == WrapMode.Loop)
                {
                    s.time = s.length > 0f ? s.time - s.length * (float)System.Math.Floor(s.time / s.length) : 0f;
                    continue;
                }
                s.time = s.speed > 0f ? s.length : 0f;
                s.enabled = false;
            }
        }

        internal override void AfterShallowCopy()
        {
            var copy = new Dictionary<string, AnimationState>();
            foreach (var kv in m_states) copy[kv.Key] = kv.Value.Copy();
            m_states = copy;
        }
    }

    public sealed class AnimationState
    {
        public string name;
        public bool enabled;
        public float speed = 1f;
        public float length;
        public float time;
        public WrapMode wrapMode;

        internal AnimationState Copy() { return (AnimationState)MemberwiseClone(); }
    }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
}

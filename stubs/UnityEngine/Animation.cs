// Stand-in for Unity's legacy animation (UnityEngine.Animation, AnimationState): an Animation holds
// named states that keep their values; nothing is animated. As in Unity, enumerating an Animation
// gives its states, each with its name, and a state that has run to its end is turned off.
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
        bool m_enabled;
        int m_enabledFrame;
        // A clip of no length (each placeholder's) runs to its end in the frame it is turned on in:
        // from the next frame on its state is off, as Unity turns off a state that has played out.
        public bool enabled
        {
            get { return m_enabled && (length > 0f || Time.frameCount <= m_enabledFrame); }
            set { m_enabled = value; if (value) m_enabledFrame = Time.frameCount; }
        }
        public float speed = 1f;
        public float length;

        internal AnimationState Copy() { return (AnimationState)MemberwiseClone(); }
    }
}

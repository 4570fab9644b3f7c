// Stand-in for Unity's UnityEngine.ParticleSystem: keeps its settings and whether it was played;
// no particles are made or drawn.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        bool m_playing;
        float m_time;

        public bool loop = true;
        public float duration = 5f;
        public float startSpeed = 5f;
        public float startSize = 1f;

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren)) ps.m_playing = true;
        }

        // Sets the system to the state t seconds in (restart: from its beginning).
        public void Simulate(float t, bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                ps.m_time = t;
                ps.m_playing = false;
            }
        }

        System.Collections.Generic.IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            if (!withChildren) { yield return this; yield break; }
            foreach (Component c in gameObject.GetComponentsInChildren(typeof(ParticleSystem), true))
                yield return (ParticleSystem)c;
        }
    }
}

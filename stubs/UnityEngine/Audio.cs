// Stand-in for Unity's audio (UnityEngine.AudioSource, AudioClip, AudioListener, AudioRolloffMode,
// AudioVelocityUpdateMode): nothing is heard. An AudioSource keeps its settings, and after Play it
// counts as playing until Stop, or, when not looping, until its clip's length of game time has passed.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        internal float m_length;

        internal float length { get { return m_length; } }
    }

    public enum AudioRolloffMode
    {
        Logarithmic = 0,
        Linear = 1,
        Custom = 2,
    }

    public enum AudioVelocityUpdateMode
    {
        Auto = 0,
        Fixed = 1,
        Dynamic = 2,
    }

    public sealed class AudioSource : Behaviour
    {
        bool m_playing;
        float m_startTime;

        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public float dopplerLevel = 1f;
        public AudioRolloffMode rolloffMode = AudioRolloffMode.Logarithmic;
        public float minDistance = 1f;
        public float maxDistance = 500f;
        public float panLevel = 1f;
        public bool loop;

        public void Play()
        {
            m_playing = !ReferenceEquals(clip, null);
            m_startTime = Time.time;
        }

        public void Stop() { m_playing = false; }

        public bool isPlaying
        {
            get
            {
                if (!m_playing) return false;
                if (loop) return true;
                float length = ReferenceEquals(clip, null) ? 0f : clip.length;
                float speed = pitch == 0f ? 1f : System.Math.Abs(pitch);
                return Time.time - m_startTime < length / speed;
            }
        }
    }

    public sealed class AudioListener : Behaviour
    {
        public AudioVelocityUpdateMode velocityUpdateMode = AudioVelocityUpdateMode.Auto;
    }
}

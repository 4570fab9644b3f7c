// Stand-in for FingerGestures' TapGesture and TapRecognizer: one finger put down and lifted again
// without moving more than MoveTolerance pixels, and (when MaxDuration > 0) within MaxDuration
// seconds, with no other finger down meanwhile. Raised once, as Recognized, when the finger is lifted.
using System.Collections.Generic;
using UnityEngine;

public class TapGesture : Gesture
{
}

public class TapRecognizer : GestureRecognizer
{
    public float MoveTolerance = 5f;
    public float MaxDuration = 0.5f;

    int m_finger = -1;
    bool m_failed;
    TapGesture m_gesture;
    int m_lastCount;

    public TapRecognizer()
    {
        EventMessageName = "OnTap";
    }

    internal override void Clear()
    {
        m_lastCount = 0;
        m_finger = -1;
        m_failed = false;
        m_gesture = null;
    }

    internal override void Look(List<FingerGestures.Finger> fingers)
    {
        int lastCount = m_lastCount;
        m_lastCount = fingers.Count;
        if (m_gesture == null)
        {
            // A tap starts with a finger put down while no other was down.
            if (fingers.Count != 1 || lastCount != 0) return;
            FingerGestures.Finger f = fingers[0];
            m_finger = f.Index;
            m_failed = false;
            m_gesture = new TapGesture { StartPosition = f.StartPosition, Position = f.Position, StartTime = f.StartTime };
        }
        FingerGestures.Finger mine = null;
        foreach (FingerGestures.Finger f in fingers) if (f.Index == m_finger) mine = f;
        if (fingers.Count > 1 || (mine != null && (mine.Position - mine.StartPosition).magnitude > MoveTolerance))
            m_failed = true;
        if (mine != null)
        {
            m_gesture.Position = mine.Position;
            return;
        }
        // The finger was lifted.
        TapGesture g = m_gesture;
        bool ok = !m_failed && (MaxDuration <= 0f || Time.time - g.StartTime <= MaxDuration);
        Clear();
        m_lastCount = fingers.Count;
        if (!ok || fingers.Count > 0) return;
        g.State = GestureRecognitionState.Recognized;
        Raise(g);
    }
}

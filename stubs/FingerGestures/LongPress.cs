// Stand-in for FingerGestures' LongPressGesture and LongPressRecognizer: one finger held down for
// Duration seconds without moving more than MoveTolerance pixels, with no other finger down.
// Raised once, as Recognized, in the first frame (or touch) at which the time has passed.
using System.Collections.Generic;
using UnityEngine;

public class LongPressGesture : Gesture
{
}

public class LongPressRecognizer : GestureRecognizer
{
    public float Duration = 1f;
    public float MoveTolerance = 5f;

    int m_finger = -1;
    bool m_done;

    public LongPressRecognizer()
    {
        EventMessageName = "OnLongPress";
    }

    internal override void Clear()
    {
        m_finger = -1;
        m_done = false;
    }

    internal override void Look(List<FingerGestures.Finger> fingers)
    {
        if (fingers.Count != 1)
        {
            // Lifted, or a second finger: this press is over (a new one starts with the next single finger).
            if (fingers.Count == 0) Clear();
            else m_done = true;
            return;
        }
        FingerGestures.Finger f = fingers[0];
        if (f.Index != m_finger) { m_finger = f.Index; m_done = false; }
        if ((f.Position - f.StartPosition).magnitude > MoveTolerance) m_done = true;
        Check(f);
    }

    internal override void Tick(List<FingerGestures.Finger> fingers)
    {
        if (fingers.Count == 1 && fingers[0].Index == m_finger) Check(fingers[0]);
    }

    void Check(FingerGestures.Finger f)
    {
        if (m_done || Time.time - f.StartTime < Duration) return;
        m_done = true;
        LongPressGesture g = new LongPressGesture { StartPosition = f.StartPosition, Position = f.Position, StartTime = f.StartTime };
        g.State = GestureRecognitionState.Recognized;
        Raise(g);
    }
}

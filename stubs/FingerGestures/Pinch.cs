// Stand-in for FingerGestures' PinchGesture and PinchRecognizer: two fingers down whose gap changed by
// more than MinDistance pixels. Raised as Started when it passes that distance, as InProgress at
// each further change (Delta: the change of the gap since the last event, positive when the fingers
// spread), and as Ended when the number of fingers is no longer two.
using System.Collections.Generic;
using UnityEngine;

public class PinchGesture : Gesture
{
    /// <summary>The change of the gap between the fingers since the last event, in pixels.</summary>
    public float Delta;

    /// <summary>The gap between the fingers now, in pixels.</summary>
    internal float Gap;
}

public class PinchRecognizer : GestureRecognizer
{
    public float MinDistance = 5f;

    int m_first = -1, m_second = -1;
    float m_startGap;
    PinchGesture m_gesture;

    public PinchRecognizer()
    {
        EventMessageName = "OnPinch";
    }

    internal override void Clear()
    {
        m_first = m_second = -1;
        m_gesture = null;
    }

    internal override void Look(List<FingerGestures.Finger> fingers)
    {
        bool same = fingers.Count == 2 && fingers[0].Index == m_first && fingers[1].Index == m_second;
        if (m_gesture != null && !same)
        {
            PinchGesture ended = m_gesture;
            Clear();
            ended.Delta = 0f;
            ended.State = GestureRecognitionState.Ended;
            Raise(ended);
        }
        if (fingers.Count != 2) { m_first = m_second = -1; return; }

        Vector2 a = fingers[0].Position, b = fingers[1].Position;
        float gap = (a - b).magnitude;
        Vector2 middle = (a + b) * 0.5f;
        if (!same || m_first < 0)
        {
            m_first = fingers[0].Index;
            m_second = fingers[1].Index;
            m_startGap = gap;
            return;
        }
        if (m_gesture == null)
        {
            if (Mathf.Abs(gap - m_startGap) <= MinDistance) return;
            m_gesture = new PinchGesture { StartPosition = middle, Position = middle, StartTime = Time.time, Gap = gap, Delta = gap - m_startGap };
            m_gesture.State = GestureRecognitionState.Started;
            Raise(m_gesture);
            return;
        }
        float delta = gap - m_gesture.Gap;
        if (delta == 0f && middle == m_gesture.Position) return;
        m_gesture.Delta = delta;
        m_gesture.Gap = gap;
        m_gesture.Position = middle;
        m_gesture.State = GestureRecognitionState.InProgress;
        Raise(m_gesture);
    }
}

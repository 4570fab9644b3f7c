// Stand-in for FingerGestures' DragGesture and DragRecognizer: one finger moved more than
// MoveTolerance pixels from where it went down. Raised as Started when it passes the tolerance, as
// InProgress at each further move (DeltaMove: the move since the last event; it falls back to zero
// at the end of a frame without movement), and as Ended when the finger is lifted or another
// finger goes down.
using System.Collections.Generic;
using UnityEngine;

public class DragGesture : Gesture
{
    /// <summary>How far the finger moved since the last event.</summary>
    public Vector2 DeltaMove;
}

public class DragRecognizer : GestureRecognizer
{
    public float MoveTolerance = 5f;

    int m_finger = -1;
    DragGesture m_gesture;
    bool m_movedThisFrame;

    public DragRecognizer()
    {
        EventMessageName = "OnDrag";
    }

    internal override void Clear()
    {
        m_finger = -1;
        m_gesture = null;
    }

    internal override void Look(List<FingerGestures.Finger> fingers)
    {
        FingerGestures.Finger mine = null;
        foreach (FingerGestures.Finger f in fingers) if (f.Index == m_finger) mine = f;

        if (m_gesture != null)
        {
            if (mine == null || fingers.Count != 1)
            {
                DragGesture ended = m_gesture;
                Clear();
                ended.DeltaMove = Vector2.zero;
                ended.State = GestureRecognitionState.Ended;
                Raise(ended);
                return;
            }
            Vector2 delta = mine.Position - m_gesture.Position;
            if (delta == Vector2.zero) return;
            m_gesture.DeltaMove = delta;
            m_gesture.Position = mine.Position;
            m_gesture.State = GestureRecognitionState.InProgress;
            m_movedThisFrame = true;
            Raise(m_gesture);
            return;
        }

        if (fingers.Count != 1) { m_finger = -1; return; }
        mine = fingers[0];
        m_finger = mine.Index;
        if ((mine.Position - mine.StartPosition).magnitude <= MoveTolerance) return;
        m_gesture = new DragGesture
        {
            StartPosition = mine.StartPosition,
            Position = mine.Position,
            StartTime = Time.time,
            DeltaMove = mine.Position - mine.StartPosition,
        };
        m_gesture.State = GestureRecognitionState.Started;
        m_movedThisFrame = true;
        Raise(m_gesture);
    }

    internal override void Tick(List<FingerGestures.Finger> fingers)
    {
        if (m_gesture != null && !m_movedThisFrame) m_gesture.DeltaMove = Vector2.zero;
        m_movedThisFrame = false;
    }
}

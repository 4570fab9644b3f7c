// Stand-in for FingerGestures' Gesture and GestureRecognitionState: one gesture being recognised and
// the state it is in. A continuous gesture (drag, pinch) is raised as Started, then InProgress while
// it goes on, then Ended (= Recognized) when it stops; a discrete one (tap, long press) once, as
// Recognized. The same Gesture object is handed to every event of one gesture.
using UnityEngine;

public enum GestureRecognitionState
{
    Ready,
    Started,
    InProgress,
    Ended,
    Recognized = Ended,
}

public abstract class Gesture
{
    public delegate void EventHandler(Gesture gesture);

    public GestureRecognitionState State = GestureRecognitionState.Ready;

    /// <summary>Where the gesture began on the screen.</summary>
    public Vector2 StartPosition;

    /// <summary>Where the gesture is now on the screen.</summary>
    public Vector2 Position;

    /// <summary>When the gesture began (UnityEngine.Time.time).</summary>
    internal float StartTime;
}

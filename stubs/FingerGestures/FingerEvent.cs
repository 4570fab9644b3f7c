// Stand-in for FingerGestures' FingerEvent and FingerUpEvent: what happened to one finger. A
// FingerUpEvent is raised through FingerGestures.OnFingerEvent when the host lifts a finger.
using UnityEngine;

public class FingerEvent
{
    /// <summary>Where the finger was on the screen.</summary>
    public Vector2 Position;
}

public class FingerUpEvent : FingerEvent
{
}

// Stand-in for FingerGestures' FingerGestures class: the hub of the gesture library. Here it keeps the
// fingers that the host feeds it and hands every change to the enabled gesture recognizers
// (TapRecognizer, DragRecognizer, PinchRecognizer, LongPressRecognizer), which raise their gesture
// events; a finger lifted raises OnFingerEvent with a FingerUpEvent.
//
// The stand-in's own entry for the host (not FingerGestures'):
//   FingerGestures.StandInTouch(int finger, Vector2 screenPos, bool down)
//   down = true puts the finger down at screenPos, or moves it there when it is down already;
//   down = false lifts it (at screenPos). Time is UnityEngine.Time.time, which advances with the
//   engine stand-in's frames; a recognizer also looks at its fingers once a frame (its Update), which
//   is where a long press is found.
using System.Collections.Generic;
using UnityEngine;

public class FingerGestures : UnityEngine.MonoBehaviour
{
    /// <summary>Stand-in for FingerGestures' FingerEventHandler.</summary>
    public delegate void FingerEventHandler(FingerEvent eventData);

    /// <summary>Raised for every gesture event of every recognizer.</summary>
    public static event Gesture.EventHandler OnGestureEvent;

    /// <summary>Raised for finger events (a FingerUpEvent when a finger is lifted).</summary>
    public static event FingerEventHandler OnFingerEvent;

    internal sealed class Finger
    {
        public int Index;
        public Vector2 Position;
        public Vector2 StartPosition;
        public float StartTime;
    }

    static readonly SortedDictionary<int, Finger> s_down = new SortedDictionary<int, Finger>();
    static readonly List<GestureRecognizer> s_recognizers = new List<GestureRecognizer>();

    /// <summary>Whether the platform is a touch screen (phones and tablets) rather than a mouse.</summary>
    public static bool IsTouchScreenPlatform(RuntimePlatform platform)
    {
        return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
    }

    /// <summary>The stand-in's own entry: a finger goes down, moves or is lifted (see the top of this file).</summary>
    public static void StandInTouch(int finger, Vector2 screenPos, bool down)
    {
        Finger f;
        if (down)
        {
            if (!s_down.TryGetValue(finger, out f))
            {
                f = new Finger { Index = finger, StartPosition = screenPos, StartTime = Time.time };
                s_down[finger] = f;
            }
            f.Position = screenPos;
            Refresh();
        }
        else if (s_down.TryGetValue(finger, out f))
        {
            f.Position = screenPos;
            Refresh();
            s_down.Remove(finger);
            Refresh();
            FingerUpEvent up = new FingerUpEvent();
            up.Position = screenPos;
            if (OnFingerEvent != null) OnFingerEvent(up);
        }
    }

    // Every enabled recognizer looks at the fingers as they are now.
    static void Refresh()
    {
        List<Finger> fingers = DownFingers();
        foreach (GestureRecognizer r in s_recognizers.ToArray())
            if (r != null && r.enabled) r.Look(fingers);
    }

    internal static List<Finger> DownFingers()
    {
        return new List<Finger>(s_down.Values);
    }

    internal static void Register(GestureRecognizer r) { if (!s_recognizers.Contains(r)) s_recognizers.Add(r); }

    internal static void Unregister(GestureRecognizer r) { s_recognizers.Remove(r); }

    internal static void RaiseGesture(Gesture gesture)
    {
        if (OnGestureEvent != null) OnGestureEvent(gesture);
    }
}

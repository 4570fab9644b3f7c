// Stand-in for Unity's script attribute UnityEngine.HideInInspector: it exists so the fields that
// carry it compile; there is no inspector.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}

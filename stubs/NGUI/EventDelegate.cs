// Stand-in for NGUI's EventDelegate: a callback kept in an event list (UIButton.onClick,
// UIToggle.onChange, UIInput.onSubmit, ...). The stand-ins run such a list in order (Execute) when
// the event happens.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    Callback m_callback;

    EventDelegate(Callback call)
    {
        m_callback = call;
    }

    /// <summary>Runs the callback; false when there is none.</summary>
    bool Execute()
    {
        if (m_callback == null) return false;
        m_callback();
        return true;
    }

    bool Is(Callback call) { return m_callback != null && m_callback.Equals(call); }

    /// <summary>Runs every callback of the list, in order. The list may change while it runs.</summary>
    internal static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
            if (del != null) del.Execute();
    }

    /// <summary>Adds the callback to the list unless it is in it already; returns its entry.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
            if (del != null && del.Is(callback)) return del;
        EventDelegate added = new EventDelegate(callback);
        list.Add(added);
        return added;
    }

    /// <summary>Takes the callback out of the list; false when it was not in it.</summary>
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].Is(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}

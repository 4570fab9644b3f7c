// Stand-in for NGUI's UIInput: a text field. Nothing is drawn and no keyboard is shown; it keeps its
// value and settings. Setting a new value shows it on the label and runs onChange (with
// UIInput.current set to the field); an empty value shows again the text the label had while the
// field was empty (its default text).
// The stand-in's own entries for the host (not NGUI's): StandInType(text) types text into the
// field as a player would (character limit, validation and onValidate apply), StandInSubmit()
// presses return (runs onSubmit).
using System.Collections.Generic;

public class UIInput : UnityEngine.MonoBehaviour
{
    public enum InputType { Standard, AutoCorrect, Password }

    public enum KeyboardType { Default, NumberPad, EmailAddress }

    public enum Validation { None, Integer }

    public enum OnReturnKey { Default, Submit }

    /// <summary>Checks one typed character; returns it (or another) to take, or 0 to drop it.</summary>
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    /// <summary>The field whose onChange or onSubmit list is running, null otherwise.</summary>
    public static UIInput current;

    public UILabel label;
    public InputType inputType = InputType.Standard;
    public KeyboardType keyboardType = KeyboardType.Default;
    public Validation validation = Validation.None;
    public OnReturnKey onReturnKey = OnReturnKey.Default;
    public OnValidate onValidate;
    public int characterLimit;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();

    string m_value = "";
    string m_defaultText;

    // The label is a reference set in Unity's editor, which a stand-in prefab cannot hold: an unset
    // label is the UILabel on the field or below it.
    void Awake()
    {
        UILabel[] labels = gameObject.GetComponentsInChildren<UILabel>(true);
        if (label == null && labels.Length > 0) label = labels[0];
    }

    public string value
    {
        get { return m_value; }
        set
        {
            string v = value ?? "";
            if (v == m_value) return;
            // While the field is empty its label shows the default text; keep that for later.
            if (m_value.Length == 0 && label != null) m_defaultText = label.text;
            m_value = v;
            ShowOnLabel();
            Run(onChange);
        }
    }

    void ShowOnLabel()
    {
        if (label == null) return;
        if (m_value.Length == 0) label.text = m_defaultText ?? "";
        else if (inputType == InputType.Password) label.text = new string('*', m_value.Length);
        else label.text = m_value;
    }

    void Run(List<EventDelegate> list)
    {
        UIInput previous = current;
        current = this;
        try { EventDelegate.Execute(list); }
        finally { current = previous; }
    }

    /// <summary>The stand-in's own entry: types text at the end of the field, one character at a time.</summary>
    public void StandInType(string text)
    {
        // A field whose collider is off can't be selected, so it takes no typing.
        UnityEngine.Collider selectable = GetComponent<UnityEngine.Collider>();
        if (text == null || (selectable != null && !selectable.enabled)) return;
        string v = m_value;
        foreach (char typed in text)
        {
            if (characterLimit > 0 && v.Length >= characterLimit) break;
            char c = Check(v, v.Length, typed);
            if (c == 0) continue;
            if (onValidate != null) c = onValidate(v, v.Length, c);
            if (c == 0) continue;
            v += c;
        }
        value = v;
    }

    /// <summary>The stand-in's own entry: the player presses return; runs onSubmit.</summary>
    public void StandInSubmit()
    {
        Run(onSubmit);
    }

    // Validation.Integer takes digits, and a minus sign as the first character.
    char Check(string text, int pos, char ch)
    {
        if (validation != Validation.Integer) return ch;
        if (char.IsDigit(ch)) return ch;
        if (ch == '-' && pos == 0 && text.IndexOf('-') < 0) return ch;
        return (char)0;
    }
}

using UnityEngine;

namespace ui
{
	/// <summary>
	/// Colours of a chat label, set on the label's GameObject: the player's own name, the names of
	/// everyone else, the guild's message of the day and system messages.
	/// </summary>
	public class UIChatColors : MonoBehaviour
	{
		public Color playerNameColor = new Color(1f, 0.85f, 0.2f, 1f);
		public Color userNameColor = new Color(0.6f, 0.8f, 1f, 1f);
		public Color motdColor = new Color(0.4f, 1f, 0.4f, 1f);
		public Color systemColor = new Color(0.75f, 0.75f, 0.75f, 1f);
	}
}

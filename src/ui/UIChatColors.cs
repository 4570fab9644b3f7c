using UnityEngine;

namespace ui
{
	/// <summary>
	/// Colours of the names in a chat label, set on the label's GameObject: the player's own name
	/// and the names of everyone else.
	/// </summary>
	public class UIChatColors : MonoBehaviour
	{
		public Color playerNameColor = new Color(1f, 0.85f, 0.2f, 1f);
		public Color userNameColor = new Color(0.6f, 0.8f, 1f, 1f);
	}
}

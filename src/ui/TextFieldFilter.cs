namespace ui
{
	/// <summary>
	/// The character filters that TextField hangs on its UIInput (UIInput.OnValidate): each gets
	/// the text so far, the position and the typed character and returns the character to take,
	/// or 0 to drop it.
	/// </summary>
	public class TextFieldFilter : global::haxe.lang.HxObject
	{
		public TextFieldFilter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Free text (names, chat, guild texts): control characters and the halves of characters
		/// beyond the basic plane (emoji), which the label fonts cannot show, are dropped.
		/// </summary>
		public static char validateInput(string text, int charIndex, char addedChar)
		{
			if (( global::System.Char.IsControl(addedChar) || global::System.Char.IsSurrogate(addedChar) ))
			{
				return ((char) (0) );
			}
			
			return addedChar;
		}
		
		
		/// <summary>
		/// E-mail addresses and passwords: as validateInput, and white space is dropped too.
		/// </summary>
		public static char validateLoginInput(string text, int charIndex, char addedChar)
		{
			if (global::System.Char.IsWhiteSpace(addedChar))
			{
				return ((char) (0) );
			}
			
			return global::ui.TextFieldFilter.validateInput(text, charIndex, addedChar);
		}
		
		
	}
}

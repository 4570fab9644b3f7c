#pragma warning disable 109, 114, 219, 429, 168, 162
namespace input
{
	/// <summary>
	/// Counts who holds the world's input blocked (a modal popup holds it while it shows): input is
	/// blocked while the count is above zero. pushBlockInput and popBlockInput go in pairs; a pop
	/// without a push leaves the count at zero.
	/// </summary>
	public class InputManager : global::haxe.lang.HxObject
	{
		public InputManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static int s_blockCount;
		
		
		public static void pushBlockInput()
		{
			global::input.InputManager.s_blockCount++;
		}
		
		
		public static void popBlockInput()
		{
			if (( global::input.InputManager.s_blockCount > 0 ))
			{
				global::input.InputManager.s_blockCount--;
			}
			
		}
		
		
		public static bool isInputBlocked()
		{
			return ( global::input.InputManager.s_blockCount > 0 );
		}
		
	}
}

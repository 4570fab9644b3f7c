/*
 * Returns a new random GUID as 32 uppercase hex digits with no hyphens.
 */
namespace utils
{
	public class UUID : haxe.lang.HxObject
	{
		public static string generate()
		{
			string guid = System.Guid.NewGuid().ToString();
			return haxe.root.StringTools.replace(guid, "-", string.Empty).ToUpperInvariant();
		}
	}
}

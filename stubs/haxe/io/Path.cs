// Stand-in for Haxe's standard library for C#: haxe.io.Path.addTrailingSlash.
namespace haxe.io
{
	public class Path : global::haxe.lang.HxObject
	{
		/// <summary>path with a slash at the end (a backslash when the path uses backslashes
		/// only); "" becomes "/".</summary>
		public static string addTrailingSlash(string path)
		{
			if (path.Length == 0)
			{
				return "/";
			}
			int slash = path.LastIndexOf('/');
			int backslash = path.LastIndexOf('\\');
			if (slash < backslash)
			{
				return (backslash != path.Length - 1) ? path + "\\" : path;
			}
			return (slash != path.Length - 1) ? path + "/" : path;
		}
	}
}

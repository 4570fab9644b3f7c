// Stand-in for Haxe's standard library for C#: sys.FileSystem.exists, whether a file or directory
// is at that path (through System.IO).
namespace sys
{
	public class FileSystem : global::haxe.lang.HxObject
	{
		public static bool exists(string path)
		{
			return System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
		}
	}
}

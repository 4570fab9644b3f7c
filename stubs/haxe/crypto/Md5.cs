// Stand-in for Haxe's standard library for C#: haxe.crypto.Md5.encode, the MD5 digest of a string's
// UTF-8 bytes as lowercase hex (through .NET's MD5).
namespace haxe.crypto
{
	public class Md5 : global::haxe.lang.HxObject
	{
		public static string encode(string s)
		{
			byte[] digest = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(s));
			return System.Convert.ToHexString(digest).ToLowerInvariant();
		}
	}
}

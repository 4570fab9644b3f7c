// Stand-in for Haxe's standard library for C#: haxe.crypto.Sha1.encode, the SHA-1 digest of a
// string's UTF-8 bytes as lowercase hex (through .NET's SHA1).
namespace haxe.crypto
{
	public class Sha1 : global::haxe.lang.HxObject
	{
		public static string encode(string s)
		{
			byte[] digest = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(s));
			return System.Convert.ToHexString(digest).ToLowerInvariant();
		}
	}
}

// Stand-in for Haxe's standard library for C#: haxe.io.Bytes, a fixed-size byte buffer over a .NET
// byte[] (public fields `b` and `length`): alloc, ofData, ofString (UTF-8), blit, sub.
namespace haxe.io
{
	public class Bytes : global::haxe.lang.HxObject
	{
		public int length;

		public byte[] b;

		public Bytes(int length, byte[] b)
		{
			this.length = length;
			this.b = b;
		}

		public static global::haxe.io.Bytes alloc(int length)
		{
			return new global::haxe.io.Bytes(length, new byte[length]);
		}

		public static global::haxe.io.Bytes ofData(byte[] b)
		{
			return new global::haxe.io.Bytes(b.Length, b);
		}

		/// <summary>The UTF-8 bytes of s.</summary>
		public static global::haxe.io.Bytes ofString(string s)
		{
			byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
			return new global::haxe.io.Bytes(b.Length, b);
		}

		/// <summary>Copies len bytes of src from srcpos to pos.</summary>
		public void blit(int pos, global::haxe.io.Bytes src, int srcpos, int len)
		{
			if (pos < 0 || srcpos < 0 || len < 0 || pos + len > this.length || srcpos + len > src.length)
			{
				throw global::haxe.lang.HaxeException.wrap("OutsideBounds");
			}
			System.Array.Copy(src.b, srcpos, this.b, pos, len);
		}

		/// <summary>A copy of len bytes from pos.</summary>
		public global::haxe.io.Bytes sub(int pos, int len)
		{
			if (pos < 0 || len < 0 || pos + len > this.length)
			{
				throw global::haxe.lang.HaxeException.wrap("OutsideBounds");
			}
			byte[] n = new byte[len];
			System.Array.Copy(this.b, pos, n, 0, len);
			return new global::haxe.io.Bytes(len, n);
		}
	}
}

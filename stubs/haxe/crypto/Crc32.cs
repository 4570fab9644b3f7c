// Stand-in for Haxe's standard library for C#: haxe.crypto.Crc32.make, the CRC-32 (IEEE 802.3,
// reflected polynomial 0xEDB88320) of a Bytes, as a signed Int.
namespace haxe.crypto
{
	public class Crc32 : global::haxe.lang.HxObject
	{
		private static readonly uint[] table = makeTable();

		private static uint[] makeTable()
		{
			uint[] t = new uint[256];
			for (uint n = 0; n < 256; n++)
			{
				uint c = n;
				for (int k = 0; k < 8; k++)
				{
					c = ((c & 1) != 0) ? (0xEDB88320u ^ (c >> 1)) : (c >> 1);
				}
				t[n] = c;
			}
			return t;
		}

		public static int make(global::haxe.io.Bytes data)
		{
			uint crc = 0xFFFFFFFFu;
			for (int i = 0; i < data.length; i++)
			{
				crc = table[(crc ^ data.b[i]) & 0xFF] ^ (crc >> 8);
			}
			return unchecked((int) (crc ^ 0xFFFFFFFFu));
		}
	}
}

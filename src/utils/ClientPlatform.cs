/*
 * Defines seven fixed client platform values as a Haxe-style enum, where each value holds its
 * index and getTag turns that index back into its name through __hx_constructs.
 */
namespace utils {
	public class ClientPlatform : haxe.lang.Enum {
		public ClientPlatform(int index) : base(index) {
		}
		
		
		public static readonly ClientPlatform Desktop = new ClientPlatform(0);
		
		public static readonly ClientPlatform IOS = new ClientPlatform(1);
		
		public static readonly ClientPlatform Android = new ClientPlatform(2);
		
		public static readonly ClientPlatform IOS_Low = new ClientPlatform(3);
		
		public static readonly ClientPlatform Android_PVRTC = new ClientPlatform(4);
		
		public static readonly ClientPlatform Android_DXT = new ClientPlatform(5);
		
		public static readonly ClientPlatform Android_ATITC = new ClientPlatform(6);
		
		/// <summary>
		/// Names in index order: entry n must be the name of the value built with index n, or
		/// getTag returns the wrong tag.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Desktop", "IOS", "Android", "IOS_Low", "Android_PVRTC", "Android_DXT", "Android_ATITC"};
		
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		
	}
}

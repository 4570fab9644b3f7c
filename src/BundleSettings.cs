/// <summary>
/// Values that the build of the app sets: the app's bundle identifier (put into store URLs for
/// {bundle}), its version (sent with every request as X-PZ-ClientVersion and kept by tracking),
/// and bananagram, the key of the encrypted configuration resource. No key is set: the
/// configuration is then read as plain text (FileConfiguration). The start of the program may set
/// identifier and version.
/// </summary>
public class BundleSettings
{
	public static string identifier = string.Empty;
	
	public static string version = "0";
	
	public static byte[] bananagram = null;
	
}

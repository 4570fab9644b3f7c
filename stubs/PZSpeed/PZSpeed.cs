// Stand-in for PZSpeed, the switch of the PacketZoom network-acceleration SDK (its Unity plugin), by
// which bundle.AssetBundleLoader turns PacketZoom off for its later bundle downloads. No PacketZoom
// runs here: downloads always go the plain way; the stand-in only keeps the last setting it was given.
public static class PZSpeed
{
	/// <summary>The value last given to UsePZ; true until then.</summary>
	public static bool usePZ = true;

	public static void UsePZ(bool use)
	{
		PZSpeed.usePZ = use;
	}
}

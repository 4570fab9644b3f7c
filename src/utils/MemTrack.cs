namespace utils
{
	/// <summary>
	/// Marks the classes whose instances are counted when memory use is tracked (components, game
	/// modes, squads).
	/// </summary>
	public interface MemTrack : global::haxe.lang.IHxObject
	{
	}
}

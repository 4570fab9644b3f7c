namespace model.db
{
	/// <summary>
	/// What an IDataStore keeps under a blob ID (a ModelEntity is one).
	/// </summary>
	public interface Storable : global::haxe.lang.IHxObject
	{
	}
}

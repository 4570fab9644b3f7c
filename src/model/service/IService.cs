namespace model.service
{
	/// <summary>
	/// A service that the ServiceLocator hands out by its interface type.
	/// </summary>
	public interface IService : global::haxe.lang.IHxObject
	{
	}
}

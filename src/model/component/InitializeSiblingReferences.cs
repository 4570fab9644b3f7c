namespace model.component
{
	/// <summary>
	/// A component that keeps references to the other components of its entity: it takes them
	/// when the entity wakes (initializeSiblingReferences) and drops them when it sleeps
	/// (releaseSiblingReferences).
	/// </summary>
	public interface InitializeSiblingReferences : global::haxe.lang.IHxObject
	{
		void initializeSiblingReferences();
		
		void releaseSiblingReferences();
	}
}

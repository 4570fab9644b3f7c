namespace statemachine
{
	/// <summary>
	/// An event that a state machine takes (postEvent) and hands to the predicates of its
	/// triggers.
	/// </summary>
	public interface StateMEvent : global::haxe.lang.IHxObject
	{
	}
}

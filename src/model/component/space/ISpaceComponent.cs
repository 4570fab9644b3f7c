namespace model.component.space {
	/// <summary>
	/// Marks a component that holds a physics space (SpaceComponent and the game map built on it).
	/// </summary>
	public interface ISpaceComponent : global::haxe.lang.IHxObject {
	}
}

namespace model.component.physics {
	/// <summary>
	/// A component that answers for an entity's physics. Components name it in their field meta
	/// (its __meta__ stands in the meta of the fields typed by it); it holds no meta of its own.
	/// </summary>
	public interface IPhysicsComponent : global::haxe.lang.IHxObject {
		public static object __meta__;
	}
}

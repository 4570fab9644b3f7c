using haxe.lang;
namespace model.entity
{
	/// <summary>
	/// Static extensions of ModelEntity (Haxe `using`): e.getComponent(type) written as
	/// EntityExtender.getComponent(e, type).
	/// </summary>
	public class EntityExtender : global::haxe.lang.HxObject
	{
		public EntityExtender(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The component of this type on e: from its type map, else the first of that type or a
		/// subclass; null when there is none.
		/// </summary>
		public static T getComponent<T>(global::model.entity.ModelEntity e, global::System.Type type)
		{
			return e.getComponent<T>(type);
		}
		
		
	}
}

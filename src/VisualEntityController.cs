#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// The controller that a VisualComponent puts on the object it makes (its controllerType);
	/// sprites use SpriteEntityController, built on this one.
	/// </summary>
	public class VisualEntityController : global::haxe.root.PhysicalEntityController
	{
		public VisualEntityController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public VisualEntityController()
		{
		}
		
	}
}

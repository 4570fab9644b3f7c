using haxe.lang;
namespace csolver
{
	/// <summary>
	/// A requirement on the occupancy of map cells, as the templates of authored encounters give
	/// them: a tree whose node at index 0 wraps one requirement, nodes 1 to 3 join two, and the
	/// others test cells, some of them along an edge (an edge index of -1 or 0 to 15).
	/// AuthoredEncounterComponent.validateRequirement reads the nodes by index and parameter
	/// position.
	/// </summary>
	public class OccupancyRequirement : global::haxe.lang.ParamEnum
	{
		public OccupancyRequirement(int index, object[] @params) : base(index, @params)
		{
		}
		
		
	}
}

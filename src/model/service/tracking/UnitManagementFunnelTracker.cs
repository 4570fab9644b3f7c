/*
 * Builds a single-value funnel row, "unit_management", whose only column is "action".
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class UnitManagementFunnelTracker : FunnelDataTracker
	{
		public UnitManagementFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public UnitManagementFunnelTracker()
			: base()
		{
			// No context from the entity or the unit is added, so every instance builds the same
			// row.
			this.addParams(new haxe.root.Array<object>(new object[] {
					"unit_management"
				}));
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action"
			});
		}
	}
}

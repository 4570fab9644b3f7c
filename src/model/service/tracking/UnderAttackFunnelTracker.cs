/*
 * Builds a single-value funnel row, "under_attack", whose only column is "action".
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class UnderAttackFunnelTracker : FunnelDataTracker
	{
		public UnderAttackFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public UnderAttackFunnelTracker()
			: base()
		{
			// The constructor takes no arguments, so every instance builds the same row.
			this.addParams(new haxe.root.Array<object>(new object[] {
					"under_attack"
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

/*
 * Builds a two-value funnel row, "attempt_consume" followed by the chosen unit template ID, which
 * lines up with the two names from getColumnNames.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class AttemptConsumeFunnelTracker : FunnelDataTracker
	{
		public AttemptConsumeFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public AttemptConsumeFunnelTracker(string chosenUnitTemplateID)
			: base()
		{
			// The ID is passed as given, so a null ID still yields a row with a null second value.
			this.addParams(new haxe.root.Array<object>(new object[] {
					"attempt_consume",
					chosenUnitTemplateID
				}));
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2"
			});
		}
	}
}

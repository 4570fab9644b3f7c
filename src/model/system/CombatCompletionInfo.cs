/*
 * Result record for a finished combat: a CompletionStatus paired with a MissionScore. The runtime
 * can build it from a two-element array, status first and scores second, or as an empty instance.
 * It reads and writes the two fields by name hash through the __hx_ overrides.
 */
namespace model.system
{
	public class CombatCompletionInfo : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves status and scores null for the runtime to fill through __hx_setField.
		/// </summary>
		public CombatCompletionInfo(haxe.lang.EmptyObject empty) {
		}
		
		
		public CombatCompletionInfo(model.system.CompletionStatus status, model.component.mission.MissionScore scores) {
			model.system.CombatCompletionInfo.__hx_ctor_model_system_CombatCompletionInfo(this, status, scores);
		}
		
		
		public static void __hx_ctor_model_system_CombatCompletionInfo(model.system.CombatCompletionInfo __temp_me957, model.system.CompletionStatus status, model.component.mission.MissionScore scores) {
			__temp_me957.status = status;
			__temp_me957.scores = scores;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.system.CombatCompletionInfo(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// Element order is fixed: arr[0] must be a CompletionStatus and arr[1] a MissionScore,
			// or the casts throw.
			return new model.system.CombatCompletionInfo(((model.system.CompletionStatus) (arr[0]) ), ((model.component.mission.MissionScore) (arr[1]) ));
		}
		
		
		public model.system.CompletionStatus status;
		
		public model.component.mission.MissionScore scores;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1164670177:
				{
					this.scores = ((model.component.mission.MissionScore) (value) );
					return value;
				}
				
				
				case 100394802:
				{
					this.status = ((model.system.CompletionStatus) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1164670177:
				{
					return this.scores;
				}
				
				
				case 100394802:
				{
					return this.status;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("scores");
			baseArr.push("status");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

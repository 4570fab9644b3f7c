/*
 * Record holding a started flag and a spawner string. The runtime builds it from an array with
 * started at index 0 and spawner at index 1, or empty for later filling. It reads and writes both
 * fields by name hash.
 */
namespace model.system
{
	public class DeployedHordeInfo : haxe.lang.HxObject
	{
		public DeployedHordeInfo(haxe.lang.EmptyObject empty) {
		}
		
		
		public DeployedHordeInfo(bool started, string spawner) {
			model.system.DeployedHordeInfo.__hx_ctor_model_system_DeployedHordeInfo(this, started, spawner);
		}
		
		
		public static void __hx_ctor_model_system_DeployedHordeInfo(model.system.DeployedHordeInfo __temp_me956, bool started, string spawner) {
			__temp_me956.started = started;
			__temp_me956.spawner = spawner;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.system.DeployedHordeInfo(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// arr[0] goes through toBool and arr[1] through toString, so loosely typed dynamic
			// values are converted rather than cast.
			return new model.system.DeployedHordeInfo(haxe.lang.Runtime.toBool(arr[0]), haxe.lang.Runtime.toString(arr[1]));
		}
		
		
		public bool started;
		
		public string spawner;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 519519080:
				{
					this.spawner = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 890972481:
				{
					// Writes convert values the same way as __hx_create, and the original value is
					// returned to the caller.
					this.started = haxe.lang.Runtime.toBool(value);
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
				case 519519080:
				{
					return this.spawner;
				}
				
				
				case 890972481:
				{
					return this.started;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("spawner");
			baseArr.push("started");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

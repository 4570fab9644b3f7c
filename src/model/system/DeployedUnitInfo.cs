/*
 * Record holding a deployed flag and two strings, spawner and spawned. The runtime builds it from
 * a three-element array in the order deployed, spawner, spawned, or empty for later filling. It
 * reads and writes each field by name hash.
 */
namespace model.system
{
	public class DeployedUnitInfo : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves deployed false and both strings null until the runtime sets them.
		/// </summary>
		public DeployedUnitInfo(haxe.lang.EmptyObject empty) {
		}
		
		
		public DeployedUnitInfo(bool deployed, string spawner, string spawned) {
			model.system.DeployedUnitInfo.__hx_ctor_model_system_DeployedUnitInfo(this, deployed, spawner, spawned);
		}
		
		
		public static void __hx_ctor_model_system_DeployedUnitInfo(model.system.DeployedUnitInfo __temp_me955, bool deployed, string spawner, string spawned) {
			__temp_me955.deployed = deployed;
			__temp_me955.spawner = spawner;
			__temp_me955.spawned = spawned;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.system.DeployedUnitInfo(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			// Order matters: swapping arr[1] and arr[2] would silently exchange spawner and
			// spawned, since both are converted with toString.
			return new model.system.DeployedUnitInfo(haxe.lang.Runtime.toBool(arr[0]), haxe.lang.Runtime.toString(arr[1]), haxe.lang.Runtime.toString(arr[2]));
		}
		
		
		public bool deployed;
		
		public string spawner;
		
		public string spawned;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 519519066:
				{
					this.spawned = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 519519080:
				{
					this.spawner = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 10901062:
				{
					// Like the other setters, converts the dynamic value and returns it unchanged.
					this.deployed = haxe.lang.Runtime.toBool(value);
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
				case 519519066:
				{
					return this.spawned;
				}
				
				
				case 519519080:
				{
					return this.spawner;
				}
				
				
				case 10901062:
				{
					return this.deployed;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes all three names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("spawned");
			baseArr.push("spawner");
			baseArr.push("deployed");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

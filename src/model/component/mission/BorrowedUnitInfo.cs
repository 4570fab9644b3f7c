/*
 * Records one borrowed unit as four values: id, unitTID, unitLevel and lenderPID.
 * createFromBorrowable copies them from a BorrowableUnit and sets lenderPID only for a
 * BorrowableUnitType with index 1. isDefault later tells the two kinds apart by whether lenderPID
 * is null. The __hx_* overrides expose the four fields and isDefault to the haxe runtime by name
 * hash, and unitLevel is also served on the numeric double path.
 */
namespace model.component.mission {
	public class BorrowedUnitInfo : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Leaves every field unset (null strings, level 0); __hx_createEmpty uses this.
		/// </summary>
		public BorrowedUnitInfo(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BorrowedUnitInfo(string id, string unitTID, int unitLevel, string lenderPID) {
			global::model.component.mission.BorrowedUnitInfo.__hx_ctor_model_component_mission_BorrowedUnitInfo(this, id, unitTID, unitLevel, lenderPID);
		}
		
		
		public static void __hx_ctor_model_component_mission_BorrowedUnitInfo(global::model.component.mission.BorrowedUnitInfo __temp_me511, string id, string unitTID, int unitLevel, string lenderPID) {
			unchecked {
				__temp_me511.id = id;
				__temp_me511.unitTID = unitTID;
				__temp_me511.unitLevel = unitLevel;
				__temp_me511.lenderPID = lenderPID;
			}
			#pragma warning disable 0162
		}
		
		
		public string id;
		public string unitTID;
		public int unitLevel;
		public string lenderPID;
		public static object __hx_createEmpty() {
			return new global::model.component.mission.BorrowedUnitInfo(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds an instance from a four-item array in constructor order: id, unitTID, unitLevel
		/// (converted with Runtime.toInt) and lenderPID.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.BorrowedUnitInfo(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((int) (global::haxe.lang.Runtime.toInt(arr[2]))), global::haxe.lang.Runtime.toString(arr[3]));
		}
		
		
		/// <summary>
		/// Takes the id and template ID from the borrowable and the level from getLenderUnitLevel.
		/// lenderPID comes from the first type parameter only when the type index is 1.
		/// </summary>
		public static global::model.component.mission.BorrowedUnitInfo createFromBorrowable(global::model.component.player.BorrowableUnit borrowable) {
			string lenderPID = null;
			{
				global::model.component.player.BorrowableUnitType __temp_stmt436 = borrowable.type;
				// An index other than 0 or 1 matches no case and also leaves lenderPID null.
				switch (__temp_stmt436.index) {
					case 0:
					{
						lenderPID = null;
						break;
					}
					
					
					case 1:
					{
						string lenderPID1 = global::haxe.lang.Runtime.toString(__temp_stmt436.@params[0]);
						lenderPID = lenderPID1;
						break;
					}
					
					
				}
				
			}
			
			int unitLevel = borrowable.getLenderUnitLevel();
			return new global::model.component.mission.BorrowedUnitInfo(borrowable.id, borrowable.unitType, unitLevel, lenderPID);
		}
		
		
		/// <summary>
		/// True exactly when lenderPID is null, which is the case for infos built from an index-0
		/// BorrowableUnitType.
		/// </summary>
		public bool isDefault() {
			return string.Equals(this.lenderPID, ((string) (null) ));
		}
		
		
		/// <summary>
		/// Numeric path for unitLevel: the double is cast to int, dropping any fraction, so 2.9
		/// stores 2. Other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1900420192:
					{
						this.unitLevel = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Object path: unitLevel goes through Runtime.toInt, and the three strings go through
		/// Runtime.toString.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1900420192:
					{
						this.unitLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1049664811:
					{
						this.unitTID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1538804879:
					{
						this.lenderPID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1900420192:
					{
						return ((double) (this.unitLevel) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Returns the four fields and a bound Closure for isDefault; unitLevel comes back boxed as
		/// an int.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 23515:
					{
						return ((string) (this.id) );
					}
					
					
					case 532829687:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "isDefault", 532829687)) );
					}
					
					
					case 1049664811:
					{
						return ((string) (this.unitTID) );
					}
					
					
					case 1900420192:
					{
						return ((int) (this.unitLevel) );
					}
					
					
					case 1538804879:
					{
						return ((string) (this.lenderPID) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// isDefault is the only method callable by hash here; other names go to the base.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 532829687:
					{
						return ((bool) (this.isDefault()) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
			baseArr.push("lenderPID");
			baseArr.push("unitLevel");
			baseArr.push("unitTID");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

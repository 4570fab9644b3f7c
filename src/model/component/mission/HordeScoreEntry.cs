/*
 * Holds one row of the table that EncounterScoringComponent.getOffenseScoreForHordeSize scans: a
 * hordeSize and the offenseScore chosen for it. The __hx_* overrides let the haxe runtime read and
 * write both int fields by name hash, on a double path and on an object path.
 */
namespace model.component.mission {
	public class HordeScoreEntry : global::haxe.lang.HxObject {
		
		public HordeScoreEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Both fields start at 0, because the constructor helper sets nothing.
		/// </summary>
		public HordeScoreEntry() {
			global::model.component.mission.HordeScoreEntry.__hx_ctor_model_component_mission_HordeScoreEntry(this);
		}
		
		
		public static void __hx_ctor_model_component_mission_HordeScoreEntry(global::model.component.mission.HordeScoreEntry __temp_me514) {
		}
		
		
		public int hordeSize;
		public int offenseScore;
		public static object __hx_createEmpty() {
			return new global::model.component.mission.HordeScoreEntry(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr, giving an entry with both fields at 0.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.HordeScoreEntry();
		}
		
		
		/// <summary>
		/// Double path: values are cast to int, dropping any fraction, so 12.6 stores 12. Other
		/// hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1574338221:
					{
						this.hordeSize = ((int) (value) );
						return value;
					}
					
					
					case 1634544328:
					{
						this.offenseScore = ((int) (value) );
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
		/// Object path: Runtime.toInt converts the boxed value; the hashes match those on the
		/// double path.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1634544328:
					{
						this.offenseScore = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1574338221:
					{
						this.hordeSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		
		
		/// <summary>
		/// Both fields come back widened to double, with no loss for any int.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1634544328:
					{
						return ((double) (this.offenseScore) );
					}
					
					
					case 1574338221:
					{
						return ((double) (this.hordeSize) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1634544328:
					{
						return ((int) (this.offenseScore) );
					}
					
					
					case 1574338221:
					{
						return ((int) (this.hordeSize) );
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
		/// Adds offenseScore, then hordeSize, ahead of the base's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
			baseArr.push("offenseScore");
			baseArr.push("hordeSize");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

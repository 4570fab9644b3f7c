/*
 * Creates entities for borrowed units inside a container and records reward info for some of them.
 * createBorrowedUnit builds an entity from the unit's template ID and adds it to this container.
 * For a non-default unit whose hasSentReward is false, it also stores a BorrowedUnitInfo in
 * m_rewardables under the entity's instanceID. findRewardableUnit reads that record back by the
 * same ID. _upgrade_version drops the m_borrowables entry from data stored below version 1.
 */
namespace model.component.mission {
	public sealed class BorrowedUnitsComponent : global::model.component.container.ContainerComponent {
        /// <summary>
        /// Removes the m_borrowables key from fieldsMap when the stored version is below 1; data at
        /// version 1 passes through unchanged.
        /// </summary>
        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap) {
			if (version < 1) {
				{
					fieldsMap.@remove("m_borrowables");
				}
				
			}
			
		}
		
		/// <summary>
		/// The current stored-data version; _upgrade_version only changes data whose version is
		/// below 1.
		/// </summary>
		public static int ___deflatable_version() {
			return 1;
		}
		
		
		public BorrowedUnitsComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public BorrowedUnitsComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.mission.BorrowedUnitsComponent.__hx_ctor_model_component_mission_BorrowedUnitsComponent(this);
		}
		
		
		/// <summary>
		/// Sets up the ContainerComponent part first, then gives m_rewardables an empty map; the
		/// EmptyObject constructor skips both steps.
		/// </summary>
		public static void __hx_ctor_model_component_mission_BorrowedUnitsComponent(global::model.component.mission.BorrowedUnitsComponent __temp_me512) {
			global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(__temp_me512);
			__temp_me512.m_rewardables = new global::haxe.ds.StringMap< object >();
		}
		
		
		public static object __meta__;
		/// <summary>
		/// Keyed by entity instanceID; holds a BorrowedUnitInfo for each unit added by
		/// createBorrowedUnit that met the reward condition.
		/// </summary>
		public global::haxe.ds.StringMap< object > m_rewardables;
		public static object __hx_createEmpty() {
			return new global::model.component.mission.BorrowedUnitsComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.BorrowedUnitsComponent();
		}
		
		
		static BorrowedUnitsComponent() {
			{
				object __temp_meta435 = ((object) (new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{((object) (new global::haxe.root.Array< object >(new object[]{1}))) }, new int[]{}, new double[]{})) );
				global::model.component.mission.BorrowedUnitsComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{((object) (__temp_meta435) )}, new int[]{}, new double[]{})) );
			}
		}
		
		
		/// <summary>
		/// Returns Error with the message from whichever step fails first, template creation or
		/// addEntity; on success it returns the entity that addEntity reported. Example: a lent
		/// unit with hasSentReward false gets a BorrowedUnitInfo under its new instanceID, while a
		/// default unit, or one with hasSentReward true, gets none.
		/// </summary>
		public global::model.Result createBorrowedUnit(global::model.component.player.BorrowableUnit borrowable) {
			global::model.entity.ModelEntity entity = null;
			// If this step fails, nothing is added to the container.
			global::model.Result __temp_sw541 = global::model.entity.ModelEntity.createByID(borrowable.unitType, null, null);
			switch (__temp_sw541.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(__temp_sw541.@params[0]);
					return global::model.Result.Error(((string) (message) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity1 = ((global::model.entity.ModelEntity) (__temp_sw541.@params[0]) );
					entity = ((global::model.entity.ModelEntity) (entity1) );
					break;
				}
				
				
			}
			
			// The entity is replaced by the one addEntity reports, and the reward record below is
			// keyed by that entity's instanceID, so recording must come after this step.
			global::model.Result __temp_sw542 = this.addEntity(entity);
			switch (__temp_sw542.index) {
				case 0:
				{
					string message1 = global::haxe.lang.Runtime.toString(__temp_sw542.@params[0]);
					return global::model.Result.Error(((string) (message1) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity2 = ((global::model.entity.ModelEntity) (__temp_sw542.@params[0]) );
					entity = ((global::model.entity.ModelEntity) (entity2) );
					break;
				}
				
				
			}
			
			bool isDefault = default(bool);
			{
				global::model.component.player.BorrowableUnitType __temp_stmt437 = borrowable.type;
				// Index 0 counts as default and index 1 as lent, the same split
				// createFromBorrowable uses when it sets lenderPID.
				switch (__temp_stmt437.index) {
					case 0:
					{
						isDefault = ((bool) (true) );
						break;
					}
					
					
					case 1:
					{
						isDefault = ((bool) (false) );
						break;
					}
					
					
				}
				
			}
			
			// Together these steps compute !isDefault && !hasSentReward; hasSentReward is read
			// only for non-default units.
			bool __temp_andb170 = !(isDefault);
			bool __temp_andb171;
			if (__temp_andb170) {
				__temp_andb171 = !(borrowable.hasSentReward);
			}
			else {
				__temp_andb171 = false;
			}
			
			bool __temp_andb172 = __temp_andb170 && __temp_andb171;
			if (__temp_andb172) {
				global::model.component.mission.BorrowedUnitInfo rewardInfo = global::model.component.mission.BorrowedUnitInfo.createFromBorrowable(borrowable);
				this.m_rewardables.@set(entity.instanceID, rewardInfo);
			}
			
			return global::model.Result.Success(((global::model.entity.ModelEntity) (entity) ));
		}
		
		
		/// <summary>
		/// Looks up the record that createBorrowedUnit stored for an entity instanceID.
		/// </summary>
		public global::model.component.mission.BorrowedUnitInfo findRewardableUnit(string unitIID) {
			return ((global::model.component.mission.BorrowedUnitInfo) (this.m_rewardables.@get(unitIID).value) );
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 787982776:
					{
						this.m_rewardables = ((global::haxe.ds.StringMap< object >) (global::haxe.ds.StringMap< object >.__hx_cast< object >(((global::haxe.ds.StringMap) (value) ))) );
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
		/// Exposes m_rewardables by hash, and returns the two public methods as bound Closures so
		/// runtime code can call them later.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1155060166:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "findRewardableUnit", 1155060166)) );
					}
					
					
					case 787982776:
					{
						return ((global::haxe.ds.StringMap< object >) (this.m_rewardables) );
					}
					
					
					case 1719333524:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "createBorrowedUnit", 1719333524)) );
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
		/// findRewardableUnit takes dynargs[0] as a string, and createBorrowedUnit casts it to
		/// BorrowableUnit.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1155060166:
					{
						return ((global::model.component.mission.BorrowedUnitInfo) (this.findRewardableUnit(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					case 1719333524:
					{
						return ((global::model.Result) (this.createBorrowedUnit(((global::model.component.player.BorrowableUnit) (dynargs[0]) ))) );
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
			baseArr.push("m_rewardables");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

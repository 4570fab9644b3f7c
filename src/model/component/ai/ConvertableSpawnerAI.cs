/*
 * An AI component that replaces its entity with another entity once it is killed. It stays in the
 * Default state, which does nothing, until onDamaged sees zero hitpoints while in Default. It then
 * records the damage source and switches to Converting, whose start response spawns the convertID
 * entity at this entity's position and rotation and then destroys this entity.
 * getResourceDependencies adds the resources of the convertID entity to the dependency set. The
 * hitpoints component is cached as a sibling reference between initializeSiblingReferences and
 * releaseSiblingReferences.
 */
using model.component.ai;
using haxe.ds;
using haxe.root;
using haxe.lang;
using utils;
using model.entity;
using logging;
using statemachine;

namespace model.component.ai{
	public class ConvertableSpawnerAI : AIComponent{
		public static object __meta__;
		/// <summary>
		/// Sibling hitpoints component that onDamaged reads; null outside the sibling reference
		/// window.
		/// </summary>
		public HitpointsComponent m_hitpoints;
		/// <summary>
		/// Holds the entity whose damage started the conversion; it is written just before the
		/// switch to Converting.
		/// </summary>
		public ModelEntityRef m_stateSource;
		/// <summary>
		/// Name of the entity spawned on conversion; when it is null, the dependency lookup is
		/// skipped.
		/// </summary>
		public string convertID;
		/// <summary>
		/// Parameters for the spawned entity, used both in the dependency lookup and in
		/// spawnEntity; null by default.
		/// </summary>
		public StringMap convertParams;
		public ConvertableSpawnerAI(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		public ConvertableSpawnerAI() : base(EmptyObject.EMPTY){
			ConvertableSpawnerAI.__hx_ctor_model_component_ai_ConvertableSpawnerAI(this);
		}
		
		static ConvertableSpawnerAI(){
			object _hx_tmp = default(object);
			object _hx_tmp1 = new DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp2 = new DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp3 = new DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			
			object _hx_tmp4 = new DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			
			object _hx_tmp5 = new DynamicObject(new int[]{67859985}, new object[]{null}, new int[]{}, new double[]{});
			
			_hx_tmp = new DynamicObject(new int[]{288114046, 542208050, 685041049, 822181668, 1606148238}, new object[]{_hx_tmp4, _hx_tmp5, _hx_tmp3, _hx_tmp1, _hx_tmp2}, new int[]{}, new double[]{});
			ConvertableSpawnerAI.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{_hx_tmp}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Clears convertParams, runs the base init and then creates a state source reference that
		/// points at no entity.
		/// </summary>
		public static void __hx_ctor_model_component_ai_ConvertableSpawnerAI(ConvertableSpawnerAI __temp_me282){
			__temp_me282.convertParams = null;
			AIComponent.__hx_ctor_model_component_ai_AIComponent(__temp_me282);
			__temp_me282.m_stateSource = new ModelEntityRef(((ModelEntity) (null) ));
		}
		
		
		/// <summary>
		/// Default registers no responses or triggers; the component leaves it only when onDamaged
		/// calls gotoState.
		/// </summary>
		public static void _state_ConvertableSpawnerAI__Default(AIComponentState __state, ConvertableSpawnerAI self){
		}
		
		
		/// <summary>
		/// Converting registers a single start response, which does the spawn and the self-destroy.
		/// </summary>
		public static void _state_ConvertableSpawnerAI__Converting(AIComponentState __state, ConvertableSpawnerAI self){
			__state.startResponses.push(new ConvertableSpawnerAI__state_ConvertableSpawnerAI__Converting_278__Fun(self));
		}
		
		public static int ___deflatable_version(){
			return 0;
		}
		
		public static new object __hx_createEmpty(){
			return new ConvertableSpawnerAI(EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(Array arr){
			return new ConvertableSpawnerAI();
		}
		
		/// <summary>
		/// Passes on a base error as an Error result. Otherwise it asks ModelEntity for the
		/// convertID entity's dependencies, passing convertParams along, and adds them to deps.
		/// </summary>
		public override Result getResourceDependencies(StringSet deps){
			Result _hx_tmp = base.getResourceDependencies(deps);
			switch (_hx_tmp.index){
				case 0:{
					string msg = global::haxe.lang.Runtime.toString(_hx_tmp.@params[0]);
					return Result.Error(msg);
				}
				
				case 1:{
					Nothing ok = ((Nothing) (_hx_tmp.@params[0]) );
					Nothing _hx_1 = ok;
					break;
				}
				
			}
			
			if (!(string.Equals(this.convertID, null))) {
				ModelEntity.getResourceDependencies(this.convertID, this.convertParams, deps);
			}
			
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Converts only while the current state is "Default". With no current state, the name
		/// compares as "" and nothing happens. After the switch, the state check stops a second
		/// conversion.
		/// </summary>
		public override void onDamaged(ModelEntity source, ModelEntity sourceAbility){
			if (string.Equals(( ( (this.m_currentState != null) ) ? ( this.m_currentState.name ) : ( "" ) ), "Default")) {
				// Only an exact hitpoint value of 0 starts the conversion; for example, 5 damage
				// on 5 hitpoints converts, while 3 left does not.
				if (this.m_hitpoints.hitpoints == 0) {
					{
						// The source is stored before the state change, so it is already set when
						// Converting's start response runs.
						this.m_stateSource.entity = source;
						this.gotoState("Converting", default(haxe.lang.Null<bool>));
					}
					
				}
				
			}
			
		}
		
		
		public virtual void ConvertableSpawnerAI__Default(){
		}
		
		
		public virtual void ConvertableSpawnerAI__Converting(){
		}
		
		
		/// <summary>
		/// Looks up the hitpoints component in the entity's type map first and falls back to
		/// getComponent_ when the type is not in the map.
		/// </summary>
		public override void initializeSiblingReferences(){
			base.initializeSiblingReferences();
			ModelEntity entity = this.entity;
			HitpointsComponent this1;
			System.Type key = typeof(HitpointsComponent);
			if (entity.m_componentTypeMap.exists(key)) {
				this1 = ((HitpointsComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.@get(key).value) )) );
			}
			else {
				this1 = ((HitpointsComponent) (entity.getComponent_<object>(key)) );
			}
			this.m_hitpoints = this1;
		}
		
		
		public override void releaseSiblingReferences(){
			base.releaseSiblingReferences();
			this.m_hitpoints = null;
		}
		
		
		/// <summary>
		/// Maps both state names to their class names; each class's constructor runs the matching
		/// _state_ setup function.
		/// </summary>
		public override void registerStates(){
			base.registerStates();
			this.stateClasses.@set("Default", "model.component.ai.ConvertableSpawnerAI_state_Default");
			this.stateClasses.@set("Converting", "model.component.ai.ConvertableSpawnerAI_state_Converting");
		}
		
		
		/// <summary>
		/// Sets a field from an untyped value by hash; convertID is converted to a string through
		/// the runtime, the other fields are cast, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 685041049:{
					this.convertParams = ((StringMap) (value) );
					return value;
				}
				
				case 1606148238:{
					this.convertID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 1169824698:{
					this.m_stateSource = ((ModelEntityRef) (value) );
					return value;
				}
				
				case 822181668:{
					this.m_hitpoints = ((HitpointsComponent) (value) );
					return value;
				}
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a bound closure for each method hash and the current value for each field hash;
		/// anything else is looked up in the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1279090693:{
					return new global::haxe.lang.Closure(this, "registerStates", 1279090693);
				}
				
				case 310402083:{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				case 1910394:{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				case 542208050:{
					return new global::haxe.lang.Closure(this, "ConvertableSpawnerAI__Converting", 542208050);
				}
				
				case 288114046:{
					return new global::haxe.lang.Closure(this, "ConvertableSpawnerAI__Default", 288114046);
				}
				
				case 1640270262:{
					return new global::haxe.lang.Closure(this, "onDamaged", 1640270262);
				}
				
				case 23229837:{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				case 685041049:{
					return this.convertParams;
				}
				
				case 1606148238:{
					return this.convertID;
				}
				
				case 1169824698:{
					return this.m_stateSource;
				}
				
				case 822181668:{
					return this.m_hitpoints;
				}
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two state hook methods are called directly and return null, while the other methods
		/// listed here go through slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash){
				case 1910394:
				case 23229837:
				case 310402083:
				case 1279090693:
				case 1640270262:{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				case 542208050:{
					this.ConvertableSpawnerAI__Converting();
					break;
				}
				
				case 288114046:{
					this.ConvertableSpawnerAI__Default();
					break;
				}
				
				default:{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names first and then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("convertParams");
			baseArr.push("convertID");
			baseArr.push("m_stateSource");
			baseArr.push("m_hitpoints");
			base.__hx_getFields(baseArr);
		}
		
	}
}

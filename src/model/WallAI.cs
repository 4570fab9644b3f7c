/*
 * WallAI runs a destructible wall through three named states. While in Default it reports the
 * first loss of hitpoints with a WallHitEvent, fires an armed demolition charge once its timer
 * slot reaches the stored delay, and at zero hitpoints queues a WallDestroyedEvent and switches to
 * Dead. In Dead it spawns an optional corpse entity and then removes the wall. setDemolitionCharge
 * arms the charge by storing the hit component, the delay and the setter reference and by
 * restarting timestamp slot TS_DEMOLITION_START; the Default update closure later reads and clears
 * that same state. initializeSiblingReferences must fill m_hitpoints before any Default update
 * runs, and the remaining overrides expose fields and methods to the Haxe runtime's lookup by name
 * hash.
 */
using System;
using utils;
using haxe.ds;


namespace model {
	namespace component {
		namespace ai {
			public class WallAI : model.component.ai.AIComponent {
				/// <summary>
				/// Builds the class metadata object from nested DynamicObjects and assigns the
				/// demolition timer to timestamp slot 0.
				/// </summary>
				static WallAI() {
					unchecked {
						object destroyedTemplateMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{510570400, 742910010}) ), ((object[]) (new object[2]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object hitpointsMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{1586834690}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object demolitionHitComponentMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{1139550208}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object demolitionSetterMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{1139550208}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object globalStateMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{67859985}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object defaultStateMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{67859985}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object deadStateMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{67859985}) ), ((object[]) (new object[1]) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						object fieldsMeta = new global::haxe.lang.DynamicObject(((int[]) (new int[]{121468918, 121622191, 204424469, 626122035, 822181668, 861171237, 1552048912}) ), ((object[]) (new object[]{deadStateMeta, defaultStateMeta, globalStateMeta, destroyedTemplateMeta, hitpointsMeta, demolitionSetterMeta, demolitionHitComponentMeta}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						global::model.component.ai.WallAI.__meta__ = new global::haxe.lang.DynamicObject(((int[]) (new int[]{9342585}) ), ((object[]) (new object[]{fieldsMeta}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ));
						global::model.component.ai.WallAI.TS_DEMOLITION_START = 0;
					}
				}
				
				
				/// <summary>
				/// Skips all field defaults and base initialization; __hx_createEmpty uses it so
				/// that fields can be filled in later, for example through __hx_setField.
				/// </summary>
				public WallAI(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
				}
				
				
				/// <summary>
				/// The normal construction path, which hands all setup to the static initializer
				/// below.
				/// </summary>
				public WallAI() : base(haxe.lang.EmptyObject.EMPTY) {
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						global::model.component.ai.WallAI.__hx_ctor_model_component_ai_WallAI(this);
					}
					#line default
				}
				
				
				/// <summary>
				/// Sets WallAI's own defaults before the AIComponent initializer runs, so these
				/// fields already hold their idle values during base setup. A demolition time of -1
				/// with a null hit component means no charge is armed. m_demolitionSetter starts as
				/// a PhysicsRef with no component, and setDemolitionCharge reads its
				/// m_obj.component when deciding whether to relink.
				/// </summary>
				public static new void __hx_ctor_model_component_ai_WallAI(global::model.component.ai.WallAI __temp_me375){
					unchecked {
						#line 19 "model/components/ai/WallAI.hx"
						__temp_me375.m_demolitionTime = ( - 1.0 );
						#line 20 "model/components/ai/WallAI.hx"
						__temp_me375.m_demolitionHitComponent = default(global::model.component.ai.HitApplicationComponent);
						#line 33 "model/components/ai/WallAI.hx"
						__temp_me375.destroyedTemplate = ((string) (null) );
						#line 73 "model/components/ai/WallAI.hx"
						__temp_me375.m_demolitionSetter = new global::model.component.physics.PhysicsRef(((global::model.component.physics.PhysicsComponent) (null) ));
						#line 14 "model/components/ai/WallAI.hx"
						global::model.component.ai.AIComponent.__hx_ctor_model_component_ai_AIComponent(__temp_me375);
					}
					#line default
				}
				
				
				public static object __meta__;
				
				/// <summary>
				/// Index into the inherited m_timestamps array. setDemolitionCharge and the Default
				/// update closure must both use this same slot.
				/// </summary>
				public static int TS_DEMOLITION_START;
				
				/// <summary>
				/// The __global__ state adds no behaviour; registerStates still maps its name to a
				/// class.
				/// </summary>
				public static  void _state_WallAI____global__(global::model.component.ai.AIComponentState __state, global::model.component.ai.WallAI self){
				}
				
				
				/// <summary>
				/// Called while a WallAI_state_Default is being built. It appends the closure
				/// holding the wall's per-update checks (hit report, demolition, destruction) to
				/// that state's updates list.
				/// </summary>
				public static  void _state_WallAI__Default(global::model.component.ai.AIComponentState __state, global::model.component.ai.WallAI self){
					unchecked {
						#line 121 "model/components/ai/WallAI.hx"
						__state.updates.push(new global::model.component.ai.WallAI__state_WallAI__Default_282__Fun(self));
					}
				}
				
				
				/// <summary>
				/// Called while a WallAI_state_Dead is being built. It appends the closure that
				/// spawns the corpse and destroys the entity to that state's startResponses list.
				/// </summary>
				public static  void _state_WallAI__Dead(global::model.component.ai.AIComponentState __state, global::model.component.ai.WallAI self){
					unchecked {
						#line 148 "model/components/ai/WallAI.hx"
						__state.startResponses.push(new global::model.component.ai.WallAI__state_WallAI__Dead_278__Fun(self));
					}
				}
				
				
				public static new int ___deflatable_version(){
					unchecked {
						#line 10 "model/components/ai/WallAI.hx"
						return 0;
					}
				}
				
				
				/// <summary>
				/// Returns an instance whose fields are not initialized and whose base initializer
				/// has not run.
				/// </summary>
				public static new object __hx_createEmpty(){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
				}
				
				
				/// <summary>
				/// Ignores arr and runs the full default constructor.
				/// </summary>
				public static new object __hx_create(global::haxe.root.Array arr){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI();
					}
				}
				
				
				/// <summary>
				/// Adds the resources this wall needs to deps: first the base component's, then, if
				/// destroyedTemplate is set, those of the corpse template resolved against
				/// parameters built from this entity. The first Error met is returned at once with
				/// its message; otherwise the method returns Nothing.Success.
				/// </summary>
				public override global::model.Result getResourceDependencies(global::utils.StringSet deps){
					unchecked {
						#line 76 "model/components/ai/WallAI.hx"
						global::model.Result r = base.getResourceDependencies(deps);
						#line 77 "model/components/ai/WallAI.hx"
						{
							#line 77 "model/components/ai/WallAI.hx"
							global::model.Result __temp_switch38 = ((global::model.Result) (r) );
							// Result index 0 is Error, with its message in params[0]; it is
							// re-wrapped and returned, so the corpse lookup never runs.
							if (( __temp_switch38.index == 0 )) {
								#line 77 "model/components/ai/WallAI.hx"
								string message = global::haxe.lang.Runtime.toString(__temp_switch38.@params[0]);
								#line 77 "model/components/ai/WallAI.hx"
								return global::model.Result.Error(message);
							}
							else 
							#line 77 "model/components/ai/WallAI.hx"
							if (( __temp_switch38.index == 1 )) {
								#line 77 "model/components/ai/WallAI.hx"
								global::model.Nothing success = ((global::model.Nothing) (__temp_switch38.@params[0]) );
								#line 77 "model/components/ai/WallAI.hx"
								global::model.Nothing __temp___match_tempresult____135 = ((global::model.Nothing) (success) );
							}
						}
						#line 79 "model/components/ai/WallAI.hx"
						// With no corpse template, only the base dependencies are added.
						if (( ! (( this.destroyedTemplate == null )) )) {
							#line 82 "model/components/ai/WallAI.hx"
							global::haxe.ds.StringMap corpseParams = default(global::haxe.ds.StringMap);
							#line 86 "model/components/ai/WallAI.hx"
							// Builds the same map shape that getCorpseTemplateParameters returns:
							// one key "corpseParams" holding this entity's templateID, instanceID
							// and templateParameters.
							global::haxe.ds.StringMap _this = new global::haxe.ds.StringMap<object>();
							#line 86 "model/components/ai/WallAI.hx"
							global::haxe.lang.Runtime.callField(((object) (_this) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("corpseParams") ), new global::haxe.lang.DynamicObject(((int[]) (new int[]{1010707093, 1813524144, 1993209732}) ), ((object[]) (new object[]{((global::model.entity.ModelEntity) (this.entity) ).templateID, ((global::model.entity.ModelEntity) (this.entity) ).instanceID, ((global::model.entity.ModelEntity) (this.entity) ).templateParameters}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ))})) ));
							#line 86 "model/components/ai/WallAI.hx"
							corpseParams = _this;
							#line 84 "model/components/ai/WallAI.hx"
							global::haxe.ds.StringMap _this1 = corpseParams;
							#line 84 "model/components/ai/WallAI.hx"
							// Then sets templateID inside that nested object to null, so the
							// lookup below sees instanceID and templateParameters but no
							// templateID.
							global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.callField(((object) (_this1) ), "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("corpseParams") )})) )), "templateID", 1010707093, ((object) (null) ));
							#line 88 "model/components/ai/WallAI.hx"
							// Passing the same deps set makes the corpse template's resources
							// accumulate alongside the base ones.
							global::model.Result r2 = global::model.entity.ModelEntity.getResourceDependencies(this.destroyedTemplate, corpseParams, deps);
							#line 89 "model/components/ai/WallAI.hx"
							{
								#line 89 "model/components/ai/WallAI.hx"
								global::model.Result __temp_switch39 = ((global::model.Result) (r2) );
								// Same handling as for the base result: a corpse-template error
								// message is returned unchanged.
								if (( __temp_switch39.index == 0 )) {
									#line 89 "model/components/ai/WallAI.hx"
									string message1 = global::haxe.lang.Runtime.toString(__temp_switch39.@params[0]);
									#line 89 "model/components/ai/WallAI.hx"
									return global::model.Result.Error(message1);
								}
								else 
								#line 89 "model/components/ai/WallAI.hx"
								if (( __temp_switch39.index == 1 )) {
									#line 89 "model/components/ai/WallAI.hx"
									global::model.Nothing success1 = ((global::model.Nothing) (__temp_switch39.@params[0]) );
									#line 89 "model/components/ai/WallAI.hx"
									global::model.Nothing __temp___match_tempresult____206 = ((global::model.Nothing) (success1) );
								}
							}
						}
						#line 92 "model/components/ai/WallAI.hx"
						return global::model.Nothing.Success;
					}
				}
				
				
				/// <summary>
				/// These three empty instance methods can still be reached by name through
				/// __hx_getField and __hx_invokeField.
				/// </summary>
				public virtual  void WallAI____global__(){
				}
				
				
				public virtual  void WallAI__Default(){
				}
				
				
				/// <summary>
				/// Allocates a new map on each call, with a single key "corpseParams" whose value
				/// holds this entity's templateID, instanceID and templateParameters. The Dead
				/// start response builds the same shape inline when it spawns the corpse.
				/// </summary>
				public global::haxe.ds.StringMap getCorpseTemplateParameters(){
					unchecked {
						#line 96 "model/components/ai/WallAI.hx"
						global::haxe.ds.StringMap _this = new global::haxe.ds.StringMap<object>();
						#line 96 "model/components/ai/WallAI.hx"
						global::haxe.lang.Runtime.callField(((object) (_this) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("corpseParams") ), new global::haxe.lang.DynamicObject(((int[]) (new int[]{1010707093, 1813524144, 1993209732}) ), ((object[]) (new object[]{((global::model.entity.ModelEntity) (this.entity) ).templateID, ((global::model.entity.ModelEntity) (this.entity) ).instanceID, ((global::model.entity.ModelEntity) (this.entity) ).templateParameters}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ))})) ));
						#line 96 "model/components/ai/WallAI.hx"
						return _this;
					}
				}
				
				
				public virtual  void WallAI__Dead(){
				}
				
				
				/// <summary>
				/// Arms a demolition charge only when none is pending, that is when
				/// m_demolitionHitComponent is null; while one is armed, further calls change
				/// nothing. Arming stores the hit component and delay, points m_demolitionSetter at
				/// demolitionSetter, resets slot TS_DEMOLITION_START to time 0 and queues a
				/// DemolitionStartEvent carrying the delay. The Default update fires the charge on
				/// the first update where the slot time is at least the delay: with demolitionTime
				/// 2.5, a slot time of 2.4 waits and 2.5 fires.
				/// </summary>
				public virtual  void setDemolitionCharge(global::model.component.ai.HitApplicationComponent demolitionHitComponent, global::model.component.physics.PhysicsComponent demolitionSetter, double demolitionTime){
					unchecked {
						#line 160 "model/components/ai/WallAI.hx"
						if ((this.m_demolitionHitComponent == default(global::model.component.ai.HitApplicationComponent))) {
							#line 159 "model/components/ai/WallAI.hx"
							this.m_demolitionHitComponent = demolitionHitComponent;
							#line 160 "model/components/ai/WallAI.hx"
							this.m_demolitionTime = demolitionTime;
							#line 4 "<generated>"
							global::model.component.physics.PhysicsRef __temp_boundRef39 = this.m_demolitionSetter;
							#line 4 "<generated>"
							// Relinking is skipped when the ref already points at this setter.
							if (( ((object) (demolitionSetter) ) != ((object) (__temp_boundRef39.m_obj.component) ) )) {
								#line 4 "<generated>"
								// Detaches from the previous setter first; if the new setter is
								// null or has no space, no new link is made.
								__temp_boundRef39.unlink();
								#line 4 "<generated>"
								if (( ( demolitionSetter != null ) && ( demolitionSetter.space != null ) )) {
									#line 4 "<generated>"
									__temp_boundRef39.m_obj.component = ((global::model.component.physics.PhysicsComponent) (demolitionSetter) );
									#line 4 "<generated>"
									global::utils.EventSink<object, object> this9 = demolitionSetter.m_eventSink;
									#line 4 "<generated>"
									// While the sink is dispatching, its listeners list is not
									// modified directly. The ref is queued in m_toAdd and taken
									// out of m_toRemove instead.
									if (( this9.m_dispatching == 0 )) {
										#line 4 "<generated>"
										this9.listeners.push(__temp_boundRef39);
									}
									else {
										#line 4 "<generated>"
										this9.m_toAdd.push(__temp_boundRef39);
										#line 4 "<generated>"
										this9.m_toRemove.@remove(__temp_boundRef39);
									}
								}
							}
							#line 161 "model/components/ai/WallAI.hx"
							// The slot is created the first time a charge is armed; after that its
							// time is reset to 0 on every arming.
							if (( ((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[global::model.component.ai.WallAI.TS_DEMOLITION_START]) ) == null )) {
								#line 161 "model/component/ai/_AIComponent.hx"
								global::model.component.ai._AIComponent.AITimestamp __temp_stmt249 = default(global::model.component.ai._AIComponent.AITimestamp);
								#line 161 "model/component/ai/_AIComponent.hx"
								{
									#line 161 "model/component/ai/_AIComponent.hx"
									int timeSlot = global::model.component.ai.WallAI.TS_DEMOLITION_START;
									#line 161 "model/components/ai/WallAI.hx"
									__temp_stmt249 = new global::model.component.ai._AIComponent.AITimestamp(timeSlot);
								}
								#line 161 "model/components/ai/WallAI.hx"
								this.m_timestamps[global::model.component.ai.WallAI.TS_DEMOLITION_START] = ((global::model.component.ai._AIComponent.AITimestamp) (__temp_stmt249) );
							}
							#line 161 "model/components/ai/WallAI.hx"
							((global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[global::model.component.ai.WallAI.TS_DEMOLITION_START]) ).time = ((double) (0) );
							#line 165 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntity this1 = this.entity;
							#line 165 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntityEvent _event = global::model.events.DemolitionStartEvent.alloc(this.m_demolitionTime);
							#line 142 "model/entity/ModelEntity.hx"
							// Stamps the event with the entity's current updateStamp and appends
							// it to the entity's singly linked event queue. A null tail means the
							// queue is empty, so the event becomes both head and tail; otherwise
							// it is linked after the tail.
							_event.stamp = this1.updateStamp;
							#line 143 "model/entity/ModelEntity.hx"
							_event.next = default(global::model.entity.ModelEntityEvent);
							#line 144 "model/entity/ModelEntity.hx"
							if (( this1.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
								#line 144 "model/entity/ModelEntity.hx"
								this1.m_eventsHead = ( this1.m_eventsTail = _event );
							}
							else {
								#line 145 "model/entity/ModelEntity.hx"
								this1.m_eventsTail.next = _event;
								#line 146 "model/entity/ModelEntity.hx"
								this1.m_eventsTail = _event;
							}
						}
					}
				}
				
				
				/// <summary>
				/// Caches the sibling HitpointsComponent in m_hitpoints after the base references
				/// are set. The entity's component type map is checked first, and getComponent_ is
				/// used only on a miss. The Default update dereferences m_hitpoints with no null
				/// check, so this must have run, on an entity that has a HitpointsComponent, before
				/// that state updates.
				/// </summary>
				public override  void initializeSiblingReferences(){
					unchecked {
						#line 177 "model/components/ai/WallAI.hx"
						base.initializeSiblingReferences();
						#line 4 "<generated>"
						global::model.entity.ModelEntity this1 = this.entity;
						#line 4 "<generated>"
						global::System.Type __temp_hash31 = typeof(global::model.component.ai.HitpointsComponent);
						#line 4 "<generated>"
						global::model.component.ai.HitpointsComponent val = default(global::model.component.ai.HitpointsComponent);
						#line 4 "<generated>"
						global::System.Type type = __temp_hash31;
						#line 4 "<generated>"
						if (this1.m_componentTypeMap.exists(((object) (type) ))) {
							#line 4 "<generated>"
							val = ((global::model.component.ai.HitpointsComponent) (((object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(((object) (type) )).value) )) )) );
						}
						else {
							#line 4 "<generated>"
							val = ((global::model.component.ai.HitpointsComponent) (this1.getComponent_<object>(__temp_hash31)) );
						}
						#line 177 "model/components/ai/WallAI.hx"
						this.m_hitpoints = ((global::model.component.ai.HitpointsComponent) (val) );
					}
				}
				
				
				/// <summary>
				/// Drops the cached hitpoints component after the base release;
				/// initializeSiblingReferences must run again before the Default update can use it.
				/// </summary>
				public override  void releaseSiblingReferences(){
					unchecked {
						#line 182 "model/components/ai/WallAI.hx"
						base.releaseSiblingReferences();
						#line 184 "model/components/ai/WallAI.hx"
						this.m_hitpoints = default(global::model.component.ai.HitpointsComponent);
					}
				}
				
				
				/// <summary>
				/// Adds this wall's state names, each mapped to its state class name, on top of the
				/// base registrations. These are the names passed to gotoState, as the Default
				/// update does with "Dead".
				/// </summary>
				public override  void registerStates(){
					unchecked {
						#line 189 "model/components/ai/WallAI.hx"
						base.registerStates();
						#line 191 "model/components/ai/WallAI.hx"
						this.stateClasses.@set("__global__", ((object) ("model.component.ai.WallAI_state___global__") ));
						#line 192 "model/components/ai/WallAI.hx"
						this.stateClasses.@set("Default", ((object) ("model.component.ai.WallAI_state_Default") ));
						#line 193 "model/components/ai/WallAI.hx"
						this.stateClasses.@set("Dead", ((object) ("model.component.ai.WallAI_state_Dead") ));
					}
				}
				
				
				/// <summary>
				/// Numeric write path; m_demolitionTime is the only double field handled here, and
				/// every other hash goes to the base class.
				/// </summary>
				public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						switch (hash) {
							case 362344755:
							{
								#line 8 "model/components/ai/WallAI.hx"
								this.m_demolitionTime = value;
								#line 8 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							default:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return base.__hx_setField_f(field, hash, value, handleProperties);
							}
							
						}
					}
				}
				
				
				public override object __hx_setField(string field, int hash, object value, bool handleProperties){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						switch (hash) {
							case 1817719865:
							{
								#line 19 "model/components/ai/WallAI.hx"
								this.m_hitSent = global::haxe.lang.Runtime.toBool(value);
								#line 19 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							case 362344755:
							{
								#line 20 "model/components/ai/WallAI.hx"
								this.m_demolitionTime = global::haxe.lang.Runtime.toDouble(value);
								#line 20 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							case 861171237:
							{
								#line 73 "model/components/ai/WallAI.hx"
								this.m_demolitionSetter = ((global::model.component.physics.PhysicsRef) (value) );
								#line 73 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							case 1552048912:
							{
								#line 20 "model/components/ai/WallAI.hx"
								this.m_demolitionHitComponent = ((global::model.component.ai.HitApplicationComponent) (value) );
								#line 20 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							case 822181668:
							{
								#line 177 "model/components/ai/WallAI.hx"
								this.m_hitpoints = ((global::model.component.ai.HitpointsComponent) (value) );
								#line 177 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							case 626122035:
							{
								#line 33 "model/components/ai/WallAI.hx"
								this.destroyedTemplate = global::haxe.lang.Runtime.toString(value);
								#line 33 "model/components/ai/WallAI.hx"
								return value;
							}
							
							
							default:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return base.__hx_setField(field, hash, value, ((bool) (handleProperties) ));
							}
							
						}
					}
				}
				
				
				/// <summary>
				/// Dynamic read by name hash. Method names return a Closure bound to this instance,
				/// field names return the field's current value, and anything else is resolved by
				/// the base class.
				/// </summary>
				public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						switch (hash) {
							case 1279090693:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "registerStates", 1279090693);
							}
							
							
							case 310402083:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
							}
							
							
							case 1910394:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
							}
							
							
							case 83725706:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "setDemolitionCharge", 83725706);
							}
							
							
							case 121468918:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "WallAI__Dead", 121468918);
							}
							
							
							case 1502071254:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "getCorpseTemplateParameters", 1502071254);
							}
							
							
							case 121622191:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "WallAI__Default", 121622191);
							}
							
							
							case 204424469:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "WallAI____global__", 204424469);
							}
							
							
							case 23229837:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
							}
							
							
							case 1817719865:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_hitSent;
							}
							
							
							case 362344755:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_demolitionTime;
							}
							
							
							case 861171237:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_demolitionSetter;
							}
							
							
							case 1552048912:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_demolitionHitComponent;
							}
							
							
							case 822181668:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_hitpoints;
							}
							
							
							case 626122035:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.destroyedTemplate;
							}
							
							
							default:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return base.__hx_getField(field, hash, throwErrors, isCheck, ((bool) (handleProperties) ));
							}
							
						}
					}
				}
				
				
				/// <summary>
				/// Numeric read path; only m_demolitionTime is answered here.
				/// </summary>
				public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						switch (hash) {
							case 362344755:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.m_demolitionTime;
							}
							
							
							default:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return base.__hx_getField_f(field, hash, throwErrors, ((bool) (handleProperties) ));
							}
							
						}
					}
				}
				
				
				public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						switch (hash) {
							case 1910394:
							case 23229837:
							case 310402083:
							case 1279090693:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
							}
							
							
							case 83725706:
							{
								#line 8 "model/components/ai/WallAI.hx"
								this.setDemolitionCharge(((global::model.component.ai.HitApplicationComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
								break;
							}
							
							
							case 121468918:
							{
								#line 8 "model/components/ai/WallAI.hx"
								this.WallAI__Dead();
								break;
							}
							
							
							case 1502071254:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return this.getCorpseTemplateParameters();
							}
							
							
							case 121622191:
							{
								#line 8 "model/components/ai/WallAI.hx"
								this.WallAI__Default();
								break;
							}
							
							
							case 204424469:
							{
								#line 8 "model/components/ai/WallAI.hx"
								this.WallAI____global__();
								break;
							}
							
							
							default:
							{
								#line 8 "model/components/ai/WallAI.hx"
								return base.__hx_invokeField(field, hash, dynargs);
							}
							
						}
						#line 8 "model/components/ai/WallAI.hx"
						// Reached only after a void method has been called.
						return default(object);
					}
				}
				
				
				/// <summary>
				/// Adds this class's six instance field names to baseArr, then the base class's
				/// names.
				/// </summary>
				public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
					unchecked {
						#line 8 "model/components/ai/WallAI.hx"
						baseArr.push("m_hitSent");
						#line 20 "model/components/ai/WallAI.hx"
						baseArr.push("m_demolitionTime");
						#line 73 "model/components/ai/WallAI.hx"
						baseArr.push("m_demolitionSetter");
						#line 20 "model/components/ai/WallAI.hx"
						baseArr.push("m_demolitionHitComponent");
						#line 177 "model/components/ai/WallAI.hx"
						baseArr.push("m_hitpoints");
						#line 33 "model/components/ai/WallAI.hx"
						baseArr.push("destroyedTemplate");
						#line 8 "model/components/ai/WallAI.hx"
						base.__hx_getFields(baseArr);
					}
				}
				
				
				/// <summary>
				/// Set true once the Default update has queued a WallHitEvent; while it is true,
				/// that event is not queued again.
				/// </summary>
				public bool m_hitSent;
				
				/// <summary>
				/// Delay the armed charge waits for, compared with the TS_DEMOLITION_START slot
				/// time; -1 while no charge is armed.
				/// </summary>
				public double m_demolitionTime;
				
				/// <summary>
				/// Null while no charge is armed. setDemolitionCharge will not re-arm while it is
				/// set, and the Default update applies it and then clears it.
				/// </summary>
				public global::model.component.ai.HitApplicationComponent m_demolitionHitComponent;
				
				/// <summary>
				/// Points at the physics component that armed the charge; that component's entity
				/// becomes the source entity when the hit is applied.
				/// </summary>
				public global::model.component.physics.PhysicsRef m_demolitionSetter;
				
				/// <summary>
				/// Template of the entity spawned when the wall dies; null means no corpse is
				/// spawned and no extra resource dependencies are added.
				/// </summary>
				public string destroyedTemplate;
				
				/// <summary>
				/// Sibling hitpoints component, filled by initializeSiblingReferences and read on
				/// every Default update.
				/// </summary>
				public global::model.component.ai.HitpointsComponent m_hitpoints;
			}
		}
	}
}


#line default

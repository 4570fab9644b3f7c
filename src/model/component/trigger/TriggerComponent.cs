/*
 * Keeps a map from trigger keys to arrays of TriggerType values. It uses that map for two jobs:
 * queuing TriggerEvents on a ModelEntity, and collecting resource names. sendTrigger joins the
 * incoming words one at a time into space-separated prefixes, and each prefix found in the map
 * appends one pooled TriggerEvent per listed TriggerType to the entity's event list.
 * getResourceDependencies walks every entry of the same map and passes each TriggerType to
 * getDependenciesForTrigger, stopping at the first Error. The setup method creates the map empty,
 * and __hx_setField can replace it whole.
 */
namespace model.component.trigger {
	public class TriggerComponent : model.component.ModelComponent, continuation.Async, haxe.lang.IHxObject, IResourceDependency {
		
		public TriggerComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public TriggerComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unsafe {
				model.component.trigger.TriggerComponent.__hx_ctor_model_component_trigger_TriggerComponent(this);
			}
		}
		
		
		/// <summary>
		/// __meta__ holds one field entry, keyed by the same hash that __hx_setField and
		/// __hx_getField use for triggers.
		/// </summary>
		static TriggerComponent() {
			unchecked {
				unsafe {
					object __hx_array2_1 = default(object), __hx_array1_1 = default(object);
					object eItem11_obj_0 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
					__hx_array1_1 = new haxe.lang.DynamicObject(new int[]{2106276923}, new object[]{eItem11_obj_0}, new int[]{}, new double[]{});
					__hx_array2_1 = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__hx_array1_1}, new int[]{}, new double[]{});
					model.component.trigger.TriggerComponent.__meta__ = __hx_array2_1;
				}
			}
		}
		
		
		/// <summary>
		/// The map exists before ModelComponent's setup runs, so it is never null on the full
		/// construction path. It stays null on the EmptyObject path until it is set.
		/// </summary>
		public static void __hx_ctor_model_component_trigger_TriggerComponent(model.component.trigger.TriggerComponent __temp_me679) {
			unchecked {
				unsafe {
					__temp_me679.triggers = new haxe.ds.StringMap<object>();
					model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me679);
				}
			}
		}
		
		
		/// <summary>
		/// Adds the resources one TriggerType needs into deps. It reads only the first parameter of
		/// the case and returns Success unless a nested lookup returns an Error.
		/// </summary>
		public static model.Result getDependenciesForTrigger(model.component.trigger.TriggerType type, utils.StringSet deps) {
			unchecked {
				unsafe {
					switch (type.index) {
						case 0:
						{
							string prefab = ((string) (type.@params[0]) );
							// ParticleEffect: the prefab name goes straight into the set, and
							// m_count is raised only when the name is new. Two ParticleEffects
							// naming the same prefab therefore raise the count once.
							if ( ! (deps.@m_map.exists(prefab)) ) {
								deps.@m_count = ( deps.@m_count + 1 );
								((haxe.ds.StringMap<int>) (deps.@m_map) ).set(prefab, default(int));
							}
							
							break;
						}
						
						
						// The three sound cases all pass their first parameter to
						// ModelEntity.getResourceDependencies with a default Type. An Error is
						// rewrapped with the same message and returned at once; Success continues.
						case 1:
						{
							string prefab1 = ((string) (type.@params[0]) );
							model.Result r = model.entity.ModelEntity.getResourceDependencies(prefab1, default(haxe.root.Type), deps);
							switch (r.index) {
								case 0:
								{
									string msg = ((string) (r.@params[0]) );
									return model.Result.Error(msg);
								}
								
								
								case 1:
								{
									Nothing success = ((Nothing) (r.@params[0]) );
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 2:
						{
							string prefab2 = ((string) (type.@params[0]) );
							model.Result r1 = model.entity.ModelEntity.getResourceDependencies(prefab2, default(haxe.root.Type), deps);
							switch (r1.index) {
								case 0:
								{
									string msg1 = ((string) (r1.@params[0]) );
									return model.Result.Error(msg1);
								}
								
								
								case 1:
								{
									Nothing success1 = ((Nothing) (r1.@params[0]) );
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 3:
						{
							string prefab3 = ((string) (type.@params[0]) );
							model.Result r2 = model.entity.ModelEntity.getResourceDependencies(prefab3, default(haxe.root.Type), deps);
							switch (r2.index) {
								case 0:
								{
									string msg2 = ((string) (r2.@params[0]) );
									return model.Result.Error(msg2);
								}
								
								
								case 1:
								{
									Nothing success2 = ((Nothing) (r2.@params[0]) );
									break;
								}
								
								
							}
							
							break;
						}
						
						
						// GameEvent contributes no dependencies.
						case 4:
						{
							break;
						}
						
						
					}
					
					return model.Nothing.Success;
				}
			}
		}
		
		
		public static int ___deflatable_version() {
			unchecked {
				unsafe {
					return 0;
				}
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
				}
			}
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				unsafe {
					return new model.component.trigger.TriggerComponent();
				}
			}
		}
		
		
		/// <summary>
		/// Visits keys in whatever order the map iterator yields them, and every TriggerType in
		/// each key's array. A failure returns immediately, but names already added to deps by
		/// earlier triggers stay in the set.
		/// </summary>
		public virtual model.Result getResourceDependencies(utils.StringSet deps) {
			unchecked {
				unsafe {
					{
						object __temp_iterator3516 = new haxe.ds._StringMap.StringMapKeyIterator<object>(this.triggers);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator3516, "hasNext", 407283053, default(haxe.root.Array)))) {
							string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator3516, "next", 1224901875, default(haxe.root.Array)));
							{
								haxe.root.Array<object> __temp_expr3517 = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.triggers.get(key).value) )))) ) );
								int _g = 0;
								while (( _g < ((haxe.root.Array<object>) (__temp_expr3517) ).length )) {
									model.component.trigger.TriggerType type = ((model.component.trigger.TriggerType) (((haxe.root.Array<object>) (__temp_expr3517) )[_g]) );
									 ++ _g;
									{
										model.Result __temp_result274 = model.component.trigger.TriggerComponent.getDependenciesForTrigger(type, deps);
										switch (__temp_result274.index) {
											case 0:
											{
												string msg = ((string) (__temp_result274.@params[0]) );
												return model.Result.Error(msg);
											}
											
											
											case 1:
											{
												Nothing success = ((Nothing) (__temp_result274.@params[0]) );
												break;
											}
											
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
					return model.Nothing.Success;
				}
			}
		}
		
		
		/// <summary>
		/// Queues events only; nothing is executed here. The entity receives the events in the
		/// order of prefix length first, then array order within each key.
		/// </summary>
		public virtual void sendTrigger(haxe.root.Array<object> triggerWords, model.entity.ModelEntity entity, haxe.lang.Null<double> offsetIntoUpdate) {
			unchecked {
				unsafe {
					// A missing offset counts as 0, so every queued event gets a concrete time
					// offset.
					double offsetNonNull = ( ! (offsetIntoUpdate.hasValue) ? ((double) (0) ) : ((double) (offsetIntoUpdate.value) ));
					string key = "";
					int _g1 = 0;
					int _g2 = triggerWords.length;
					// Builds the key incrementally and checks after each word. For ["hit",
					// "fire"], the map is tested for "hit" and then for "hit fire", so both keys
					// can fire from one call. An empty array checks nothing.
					while (( _g1 < _g2 )) {
						int i = _g1++;
						if (( i != 0 )) {
							key = ( key +  " " );
						}
						
						key = ( key +  global::haxe.root.Std.@string(global::haxe.lang.Runtime.toString(triggerWords[i])) );
						if (this.triggers.exists(key)) {
							int _g = 0;
							haxe.root.Array<object> _this = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.triggers.get(key).value) ))) );
							while (( _g < ((haxe.root.Array<object>) (_this) ).length )) {
								model.component.trigger.TriggerType type = ((model.component.trigger.TriggerType) (((haxe.root.Array<object>) (_this) )[_g]) );
								 ++ _g;
								// alloc sets only timeOffset and triggerType, so the stamp and
								// link are set here.
								model.component.trigger.TriggerEvent evt = model.component.trigger.TriggerEvent.alloc(offsetNonNull, type);
								evt.stamp = entity.updateStamp;
								// Pooled events can still hold a link from earlier use, so next is
								// cleared before the event becomes the list tail.
								evt.next = default(model.entity.ModelEntityEvent);
								// A null tail means the list is empty, so head and tail both
								// become the new event. Otherwise the event is appended after the
								// tail, which keeps the list in insertion order.
								if (( entity.m_eventsTail == default(model.entity.ModelEntityEvent) )) {
									entity.m_eventsHead = ((model.entity.ModelEntityEvent) (entity.m_eventsTail = evt) );
								}
								else {
									{
										entity.m_eventsTail.next = evt;
										entity.m_eventsTail = evt;
									}
									
								}
								
							}
							
						}
						
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Only triggers is handled here, and the value is cast to a StringMap rather than copied
		/// entry by entry.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				unsafe {
					if (( hash == 2106276923 )) {
						this.triggers = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					else {
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance, so the methods can be fetched as
		/// values and called later.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 803973328:
						{
							return ((haxe.lang.Function) (new haxe.lang.Closure(this, "sendTrigger", 803973328)) );
						}
						
						
						case 23229837:
						{
							return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getResourceDependencies", 23229837)) );
						}
						
						
						case 2106276923:
						{
							return this.triggers;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// sendTrigger yields null because it has no result. Its third argument is converted into
		/// the nullable double that the method expects.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				unsafe {
					switch (hash) {
						case 803973328:
						{
							this.sendTrigger(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[0]) ))) ), ((model.entity.ModelEntity) (dynargs[1]) ), haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]));
							break;
						}
						
						
						case 23229837:
						{
							return ((model.Result) (this.getResourceDependencies(((utils.StringSet) (dynargs[0]) ))) );
						}
						
						
						default:
						{
							return base.__hx_invokeField(field, hash, dynargs);
						}
						
					}
					
					return default(object);
				}
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				unsafe {
					baseArr.push("triggers");
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Each value is an array of TriggerType; both readers cast the stored value to an Array
		/// before iterating.
		/// </summary>
		public haxe.ds.StringMap<object> triggers;
		
	}
}

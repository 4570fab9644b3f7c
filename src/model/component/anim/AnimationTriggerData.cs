/*
 * Pairs a trigger with one optional position per facing direction, and turns that pair into a text
 * form usable as template data. The constructor converts a map keyed by direction name into an
 * array indexed 0 to 5 and throws on any other name. toTemplateData walks the trigger's variant
 * and that array to rebuild a constructor-style string, and getResourceDependencies forwards the
 * trigger to TriggerComponent. The direction-to-index table in the constructor and the
 * index-to-name table in toTemplateData are inverses, so a change to one must be mirrored in the
 * other.
 */
namespace model.component.anim {
	/// <summary>
	/// Holds a trigger type and a direction-indexed array of Vec2D positions, both settable by name
	/// through the reflection hooks below.
	/// </summary>
	public class AnimationTriggerData : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
		
		#region Constructor (Haxe)
		
		/// <summary>
		/// Leaves type and positions null; used by __hx_createEmpty, after which the fields are
		/// filled in by name.
		/// </summary>
		public AnimationTriggerData(haxe.lang.EmptyObject empty) {
		}
		
		#endregion
		
		#region Constructor (C#)
		
		/// <summary>
		/// Full construction path: validates every direction key and fills positions, so an unknown
		/// direction name throws here.
		/// </summary>
		public AnimationTriggerData(global::model.component.trigger.TriggerType type, global::haxe.ds.StringMap<object> positions) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				global::model.component.anim.AnimationTriggerData.__hx_ctor_model_component_anim_AnimationTriggerData(this, type, positions);
			}
		}
		
		#endregion
		
		#region Static Constructor (extern)
		
		/// <summary>
		/// Stores the trigger, then rebuilds positions from scratch out of the map, so the array
		/// does not alias the caller's map.
		/// </summary>
		public static void __hx_ctor_model_component_anim_AnimationTriggerData(global::model.component.anim.AnimationTriggerData __temp_me447, global::model.component.trigger.TriggerType type, global::haxe.ds.StringMap<object> positions) {
			unchecked {
				#line 8 "src/model/component/anim/AnimationTriggerData.hx"
				__temp_me447.type = type;
				#line 11 "src/model/component/anim/AnimationTriggerData.hx"
				// positions starts empty and is written by index, so direction slots with no map
				// key stay null and toTemplateData skips them; for a map holding only "North" the
				// vector lands at index 5 and indices 0 to 4 stay null.
				__temp_me447.positions = new global::haxe.root.Array<object>(new object[]{});
				#line 12 "src/model/component/anim/AnimationTriggerData.hx"
				{
					#line 7 "src/model/component/anim/AnimationTriggerData.hx"
					// Key iteration goes through the runtime's dynamic field calls hasNext and
					// next; map order does not matter because each key selects its own fixed slot.
					object keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(positions);
					#line 7 "src/model/component/anim/AnimationTriggerData.hx"
					// Each loop pass handles one map key; an empty map leaves positions empty.
					while (haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						string dir = haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::haxe.root.Array)));
						#line 17 "src/model/component/anim/AnimationTriggerData.hx"
						int numDir = default(int);
						#line 17 "src/model/component/anim/AnimationTriggerData.hx"
						// Name-to-index table: None 0, South 1, Southeast 2, East 3, Northeast 4,
						// North 5; any other string, including other compass names, falls to -1.
						switch (dir) {
							case "East":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 3;
							}
							
							break;
							
							
							case "None":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 0;
							}
							
							break;
							
							
							case "North":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 5;
							}
							
							break;
							
							
							case "Northeast":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 4;
							}
							
							break;
							
							
							case "South":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 1;
							}
							
							break;
							
							
							case "Southeast":
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = 2;
							}
							
							break;
							
							
							default:
							{
								#line 17 "src/model/component/anim/AnimationTriggerData.hx"
								numDir = -1;
							}
							
							break;
						}
						
						#line 17 "src/model/component/anim/AnimationTriggerData.hx"
						// A negative index means the name was not recognised, and construction
						// stops with a wrapped Haxe exception naming the bad direction.
						if (( numDir < 0 )) {
							#line 17 "src/model/component/anim/AnimationTriggerData.hx"
							throw haxe.lang.HaxeException.wrap(haxe.lang.Runtime.concat("Invalid animation direction ", dir));
						}
						
						#line 17 "src/model/component/anim/AnimationTriggerData.hx"
						// The map's value for this key is cast to Vec2D and stored in its
						// direction slot; if a key were repeated, the later write would replace
						// the earlier one.
						__temp_me447.positions[numDir] = ((global::math.Vec2D) (positions.@get(dir).value) );
					}
				}
			}
		}
		
		#endregion
		
		#region Deflation
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				return new global::model.component.anim.AnimationTriggerData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflective creation with arguments runs the full constructor, so arr[0] must be a
		/// TriggerType and arr[1] a string map, and direction validation still applies.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				return new global::model.component.anim.AnimationTriggerData(((global::model.component.trigger.TriggerType) (arr[0]) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[1]) ))) ));
			}
		}
		
		#endregion
		
		#region Functions
		
		/// <summary>
		/// Dependency collection is delegated entirely to TriggerComponent, based only on the
		/// trigger type; positions add nothing.
		/// </summary>
		public virtual Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				#line 51 "src/model/component/anim/AnimationTriggerData.hx"
				return global::model.component.trigger.TriggerComponent.getDependenciesForTrigger(this.type, deps);
			}
		}
		
		
		/// <summary>
		/// Builds the string "AnimationTriggerData(&lt;trigger&gt;, &lt;positions&gt;)", where the
		/// trigger part depends on the variant index and the positions part lists the non-null
		/// direction slots in index order.
		/// </summary>
		public virtual string toTemplateData() {
			unchecked {
				#line 55 "src/model/component/anim/AnimationTriggerData.hx"
				string trigData = default(string);
				#line 56 "src/model/component/anim/AnimationTriggerData.hx"
				global::model.component.trigger.TriggerType trigger = this.type;
				#line 56 "src/model/component/anim/AnimationTriggerData.hx"
				// Indices 0 to 4 each produce their own text form; any other index leaves trigData
				// null before it is concatenated.
				switch (trigger.index) {
					case 0:
					{
						#line 56 "src/model/component/anim/AnimationTriggerData.hx"
						// Variant 0 carries four parameters: effect name, play-once flag, spawning
						// flag and an optional flag; the optional one is read as a nullable bool
						// and rendered with Std.string.
						global::haxe.lang.Null<bool> optionalFlag = global::haxe.lang.Null<object>.ofDynamic<bool>(trigger.@params[3]);
						#line 56 "src/model/component/anim/AnimationTriggerData.hx"
						bool spawningAllowed = haxe.lang.Runtime.toBool(trigger.@params[2]);
						#line 56 "src/model/component/anim/AnimationTriggerData.hx"
						bool playOnce = haxe.lang.Runtime.toBool(trigger.@params[1]);
						#line 56 "src/model/component/anim/AnimationTriggerData.hx"
						string effect = haxe.lang.Runtime.toString(trigger.@params[0]);
						#line 57 "src/model/component/anim/AnimationTriggerData.hx"
						trigData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("ParticleEffect(\"", effect), "\", "), global::haxe.root.Std.@string(((object) (playOnce) ))), ", "), global::haxe.root.Std.@string(((object) (spawningAllowed) ))), ", "), global::haxe.root.Std.@string(optionalFlag.toDynamic())), ")");
					}
					
					break;
					
					
					case 1:
					{
						#line 59 "src/model/component/anim/AnimationTriggerData.hx"
						string effect1 = haxe.lang.Runtime.toString(trigger.@params[0]);
						#line 59 "src/model/component/anim/AnimationTriggerData.hx"
						trigData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("SoundEffect(\"", effect1), "\")");
					}
					
					break;
					
					
					case 2:
					{
						#line 61 "src/model/component/anim/AnimationTriggerData.hx"
						string effect2 = haxe.lang.Runtime.toString(trigger.@params[0]);
						#line 61 "src/model/component/anim/AnimationTriggerData.hx"
						trigData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("SoundEffectAddLoopRef(\"", effect2), "\")");
					}
					
					break;
					
					
					case 3:
					{
						#line 63 "src/model/component/anim/AnimationTriggerData.hx"
						double duration = haxe.lang.Runtime.toDouble(trigger.@params[1]);
						#line 63 "src/model/component/anim/AnimationTriggerData.hx"
						string effect3 = haxe.lang.Runtime.toString(trigger.@params[0]);
						#line 64 "src/model/component/anim/AnimationTriggerData.hx"
						// Example: a variant 3 trigger whose parameters are the name "hum" and 2.5
						// renders as SoundEffectLoopForDuration("hum", 2.5).
						trigData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("SoundEffectLoopForDuration(\"", effect3), "\", "), haxe.lang.Runtime.toString(((object) (duration) ))), ")");
					}
					
					break;
					
					
					case 4:
					{
						#line 67 "src/model/component/anim/AnimationTriggerData.hx"
						string ev = haxe.lang.Runtime.toString(trigger.@params[0]);
						#line 67 "src/model/component/anim/AnimationTriggerData.hx"
						trigData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("GameEvent(\"", ev), "\")");
					}
					
					break;
				}
				
				#line 69 "src/model/component/anim/AnimationTriggerData.hx"
				// The position listing opens with "{ " and each entry appends its own trailing ",
				// ", so a non-empty listing ends in ", }".
				string posData = "{ ";
				#line 70 "src/model/component/anim/AnimationTriggerData.hx"
				{
					#line 70 "src/model/component/anim/AnimationTriggerData.hx"
					int index = 0;
					#line 70 "src/model/component/anim/AnimationTriggerData.hx"
					int count = this.positions.length;
					#line 70 "src/model/component/anim/AnimationTriggerData.hx"
					// Walks every slot up to the array length, including null gaps left by
					// directions that are absent from the map.
					while (( index < count )) {
						#line 70 "src/model/component/anim/AnimationTriggerData.hx"
						int it = index++;
						#line 71 "src/model/component/anim/AnimationTriggerData.hx"
						global::math.Vec2D v = ((global::math.Vec2D) (this.positions[it]) );
						#line 72 "src/model/component/anim/AnimationTriggerData.hx"
						// Null slots are skipped, so only directions that were supplied appear in
						// the output.
						if ((v != default(global::math.Vec2D))) {
							#line 73 "src/model/component/anim/AnimationTriggerData.hx"
							string posName = default(string);
							#line 73 "src/model/component/anim/AnimationTriggerData.hx"
							// Reverse of the constructor's table, turning the slot index back into
							// the direction name; indices outside 0 to 5 give a null name.
							switch (it) {
								case 0:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "None";
								}
								
								break;
								
								
								case 1:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "South";
								}
								
								break;
								
								
								case 2:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "Southeast";
								}
								
								break;
								
								
								case 3:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "East";
								}
								
								break;
								
								
								case 4:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "Northeast";
								}
								
								break;
								
								
								case 5:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = "North";
								}
								
								break;
								
								
								default:
								{
									#line 73 "src/model/component/anim/AnimationTriggerData.hx"
									posName = default(string);
								}
								
								break;
							}
							
							#line 74 "src/model/component/anim/AnimationTriggerData.hx"
							// Example: slot 3 holding (1.5, 2) appends "East" : math.Vec2D(1.5,
							// 2), to the listing.
							posData = haxe.lang.Runtime.concat(posData, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("\"", posName), "\" : math.Vec2D("), haxe.lang.Runtime.toString(((object) (v._x) ))), ", "), haxe.lang.Runtime.toString(((object) (v._y) ))), "), "));
						}
					}
				}
				
				#line 77 "src/model/component/anim/AnimationTriggerData.hx"
				// Closes the listing; with no positions at all the result is "{ }".
				posData = haxe.lang.Runtime.concat(posData, "}");
				#line 79 "src/model/component/anim/AnimationTriggerData.hx"
				// The trigger text and the position listing are joined in that order inside the
				// outer AnimationTriggerData( ) wrapper.
				return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("AnimationTriggerData(", trigData), ", "), posData), ")");
			}
		}
		
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Trigger variant whose index and parameters drive both toTemplateData and dependency
		/// lookup.
		/// </summary>
		public global::model.component.trigger.TriggerType type;
		/// <summary>
		/// Vec2D per direction index (0 None through 5 North), with null for any direction that was
		/// not supplied.
		/// </summary>
		public global::haxe.root.Array<object> positions;
		
		#endregion
		
		#region Reflection
		
		/// <summary>
		/// Setting positions by name replaces the array after a cast with no direction validation,
		/// unlike the constructor; type is cast straight to TriggerType.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				switch (hash) {
					case 1347548074:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						this.positions = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) )) );
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return @value;
					}
					
					
					case 1292432058:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						this.type = ((global::model.component.trigger.TriggerType) (@value) );
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return @value;
					}
					
					
					default:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes yield new bound Closures for toTemplateData and getResourceDependencies;
		/// field hashes return the stored references themselves.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				switch (hash) {
					case 568888735:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "toTemplateData", 568888735)) );
					}
					
					
					case 23229837:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837)) );
					}
					
					
					case 1347548074:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return this.positions;
					}
					
					
					case 1292432058:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return this.type;
					}
					
					
					default:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// getResourceDependencies reads its StringSet from dynargs[0]; toTemplateData takes no
		/// arguments.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				switch (hash) {
					case 568888735:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return this.toTemplateData();
					}
					
					
					case 23229837:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
					}
					
					
					default:
					{
						#line 7 "src/model/component/anim/AnimationTriggerData.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists positions and then type before adding the base class's field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				baseArr.push("positions");
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				baseArr.push("type");
				#line 7 "src/model/component/anim/AnimationTriggerData.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		#endregion
		
	}
}

/*
 * Runs a world-level container component that drives a timed schedule of point-of-interest (POI)
 * entities and answers queries about them. All schedule work goes through the sibling
 * ScheduleComponent cached in `schedule` by initializeSiblingReferences. scheduleOrOpenFutureEvent
 * pre-creates the instance for the next future entry into `pendingEntries`. onLocationOpen
 * activates it and moves it to `activeEntries`. processMessages updates the schedule and closes
 * recently closed entries, and onLocationRemove deletes an instance and drops it from both maps.
 * Failures travel as Result values or through a callback, and the file also holds the removal
 * continuation and a plain latitude/longitude pair.
 */
using System;
using Math = global::haxe.root.Math;
using Date = global::haxe.root.Date;
using Array_hx = global::haxe.root.Array;

namespace model.component.world
{
	/// <summary>
	/// Container component that owns the world's scheduled POI instances as child entities. Most
	/// methods need `schedule` to be set first, and every lookup failure is returned as a Result
	/// error rather than thrown.
	/// </summary>
	public class WorldComponent : global::model.component.container.ContainerComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.db.IMessageQueueReader
	{
		/// <summary>
		/// Leaves the instance uninitialized: neither this class's nor ContainerComponent's setup
		/// code runs, which is what __hx_createEmpty relies on.
		/// </summary>
		public WorldComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Passes EMPTY to the base so the base constructor body does nothing, then runs the static
		/// init chain once, so base setup happens exactly one time.
		/// </summary>
		public WorldComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.world.WorldComponent.__hx_ctor_model_component_world_WorldComponent(this);
		}
		
		
		/// <summary>
		/// Only chains to ContainerComponent's init; `schedule` stays null here and is filled later
		/// by initializeSiblingReferences.
		/// </summary>
		public static void __hx_ctor_model_component_world_WorldComponent(global::model.component.world.WorldComponent __temp_me708)
		{
			global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(__temp_me708);
		}
		
		
		/// <summary>
		/// Reports version 0 for this type's stored form.
		/// </summary>
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Returns an instance whose constructors did no setup, unlike __hx_create.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::model.component.world.WorldComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores `arr` and builds a fully initialized instance through the default constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.world.WorldComponent();
		}
		
		
		/// <summary>
		/// Nested dynamic object built once in the static constructor.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Static count set to 100 by the static constructor.
		/// </summary>
		public static int MAX_POI_COUNT;
		static WorldComponent()
		{
			// Builds `__meta__` from the inside out: `b` holds a single null entry, `a` wraps `b`,
			// and `__meta__` wraps `a`. Each level is keyed by an integer field hash of the
			// runtime's DynamicObject.
			object a = default(object);
			object b = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
			a = new global::haxe.lang.DynamicObject(new int[]{1165937239}, new object[]{b}, new int[]{}, new double[]{});
			global::model.component.world.WorldComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{a}, new int[]{}, new double[]{});
			global::model.component.world.WorldComponent.MAX_POI_COUNT = 100;
		}
		
		
		/// <summary>
		/// Adds nothing beyond ContainerComponent's behavior. It is still reachable by name through
		/// __hx_getField and __hx_invokeField.
		/// </summary>
		public override Result onAwaken()
		{
			return base.onAwaken();
		}
		
		
		/// <summary>
		/// Sibling ScheduleComponent on the same entity. It is null until
		/// initializeSiblingReferences runs and again after releaseSiblingReferences, and every
		/// schedule-based method below dereferences it directly.
		/// </summary>
		public global::model.component.schedule.ScheduleComponent schedule;
		
		/// <summary>
		/// Reports success at once through the callback. In the callback convention used
		/// throughout, `__hx_invoke1_o(0, value)` passes the value in the object slot. The numeric
		/// slot is read only when the object slot is the runtime's undefined marker, as the removal
		/// continuation below shows.
		/// </summary>
		public virtual void delete(global::haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Synchronous form: resolves `poi` as an instance id inside this container, then lets that
		/// entity's POIComponent record `vps` points for `faction`. Returns the first error met, or
		/// Nothing.Success.
		/// </summary>
		public virtual Result addVictoryPoints(string poi, global::model.Faction faction, int vps)
		{
			global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
			Result _g = this.getEntityByInstanceID(poi);
			// Result convention used in every switch here: index 0 is an error whose message sits
			// in params[0] and is re-wrapped unchanged in a new Result.Error, and index 1 carries
			// the success value in params[0].
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					_entity = _g1;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::model.component.poi.POIComponent _g2 = default(global::model.component.poi.POIComponent);
			global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
			global::System.Type _g3 = _hx_tmp;
			// Component lookup used throughout: the entity's exact-type map is checked first, and
			// only if the type is absent does the code fall back to the entity's general
			// getComponent_ search.
			if (_entity.m_componentTypeMap.exists(_g3))
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g3).value) )) );
			}
			else
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (_entity.getComponent_<object>(_hx_tmp)) );
			}
			
			_g2 = _hx_tmp1;
			// Only the error case matters here; the Nothing payload of a success is discarded.
			Result _g4 = _g2.addVictoryPoints(faction, vps);
			switch (_g4.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g4.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					global::model.Nothing _g5 = ((global::model.Nothing) (_g4.@params[0]) );
					global::model.Nothing _g11 = ((global::model.Nothing) (_g5) );
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Callback form of addVictoryPoints, fed by a world message. On each path that resolves
		/// the entity and the POI result, `__return` is invoked once, either with the error or with
		/// Nothing.Success.
		/// </summary>
		public virtual void processWorldMessage(global::model.db.WorldMessage message, bool writeLocked, global::haxe.lang.Function __return)
		{
			global::model.db.WorldMessageType _g = message.type;
			// Message parameter layout read here: params[0] is the POI instance id, params[1] the
			// faction as an int cast to Faction, and params[2] the point count converted with
			// Runtime.toInt.
			int vps = ((int) (global::haxe.lang.Runtime.toInt(((object) (_g.@params[2]) ))) );
			global::model.Faction faction = ((global::model.Faction) (((int) (_g.@params[1]) )) );
			string poi = ((string) (global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ))) );
			global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
			Result _g1 = this.getEntityByInstanceID(poi);
			switch (_g1.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					// The error goes to the callback instead of being returned; the `break` then
					// leaves the method with no further work.
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (msg) ))) ));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g6 = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
					_entity = _g6;
					global::model.component.poi.POIComponent _g2 = default(global::model.component.poi.POIComponent);
					global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
					global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
					global::System.Type _g7 = _hx_tmp;
					if (_entity.m_componentTypeMap.exists(_g7))
					{
						_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g7).value) )) );
					}
					else
					{
						_hx_tmp1 = ((global::model.component.poi.POIComponent) (_entity.getComponent_<object>(_hx_tmp)) );
					}
					
					_g2 = _hx_tmp1;
					Result _g8 = _g2.addVictoryPoints(faction, vps);
					switch (_g8.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g8.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (msg) ))) ));
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing _g9 = ((global::model.Nothing) (_g8.@params[0]) );
							global::model.Nothing _g12 = ((global::model.Nothing) (_g9) );
							// Success is reported only after the POIComponent accepted the points.
							__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reports success through the callback without touching the schedule or any entity;
		/// opening is done by onLocationOpen.
		/// </summary>
		public virtual void openPOI(string templateID, double duration, global::haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Reads `remove` as false when the nullable has no value, then reports success through the
		/// callback.
		/// </summary>
		public virtual void closePOI(string poiID, global::haxe.lang.Null<bool> remove, global::haxe.lang.Function __return)
		{
			bool remove1 = ((bool) (((bool) (((bool) (remove.hasValue)) ) ) ? ((bool) (remove.value) ) : ((bool) (false) )) );
			__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Calls update before reading recentlyClosedEntries, so the list reflects this update
		/// pass. It then closes each listed instance in order.
		/// </summary>
		public virtual void processMessages(global::haxe.lang.Function __return)
		{
			this.schedule.update();
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.schedule.recentlyClosedEntries;
			while (_g < _g1.length)
			{
				string poiID = ((string) (global::haxe.lang.Runtime.toString(((object) (_g1[_g]) ))) );
				_g = _g + 1;
				// Closes each recently closed instance id. The first failure is sent to the
				// callback and the method returns immediately, so the callback fires once, and ids
				// after the failing one are not closed in this pass.
				Result _g2 = this.onLocationClose(poiID);
				switch (_g2.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (msg) ))) ));
						return;
					}
					
					
					case 1:
					{
						global::model.Nothing _g3 = ((global::model.Nothing) (_g2.@params[0]) );
						global::model.Nothing _g4 = ((global::model.Nothing) (_g3) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			// Reached only when every listed id closed without error, including when the list is
			// empty.
			__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Scans the instance ids in `activeEntries` and returns Success(true) as soon as one has a
		/// POIComponent whose state has enum index 1. It returns Success(false) when none does,
		/// including an empty map. A failed id lookup aborts the whole scan with that error.
		/// </summary>
		public virtual Result checkAnyEventOpen()
		{
			global::haxe.ds._StringMap.StringMapKeyIterator<object> _hx_continue_1_g_current_1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.schedule.activeEntries);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_hx_continue_1_g_current_1, "hasNext", 407283053, null)))
			{
				string key = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_hx_continue_1_g_current_1, "next", 1224901875, null))) );
				global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
				Result _g = this.getEntityByInstanceID(key);
				switch (_g.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						_entity = _g1;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				
				global::model.component.poi.POIComponent _g2 = default(global::model.component.poi.POIComponent);
				global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
				global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
				global::System.Type _g3 = _hx_tmp;
				if (_entity.m_componentTypeMap.exists(_g3))
				{
					_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g3).value) )) );
				}
				else
				{
					_hx_tmp1 = ((global::model.component.poi.POIComponent) (_entity.getComponent_<object>(_hx_tmp)) );
				}
				
				_g2 = _hx_tmp1;
				// The test holds only when the POIComponent exists and its state index is 1;
				// entities without a POIComponent are passed over.
				bool _g4 = ( ! ((_g2 == null) ) );
				bool _g5 = false;
				if (_g4)
				{
					global::model.component.poi.POIState _g6 = _g2.state;
					switch (_g6.index)
					{
						case 1:
						{
							_g5 = true;
							break;
						}
						
						
						default:
						{
							_g5 = false;
							break;
						}
						
					}
					
				}
				
				
				bool _hx_tmp2 = ((bool) (_g4) );
				if (((bool) (_hx_tmp2) ))
				{
					_hx_tmp2 = _g5;
				}
				
				bool _g7 = ((bool) (_hx_tmp2) );
				if (_g7)
				{
					return global::model.Result.Success(((object) (true) ));
				}
				
			}
			
			return global::model.Result.Success(((object) (false) ));
		}
		
		
		/// <summary>
		/// Picks the schedule entry with the earliest start strictly after now whose template has a
		/// POIComponent. For example, with now = 100 and entries starting at 50, 200 and 150, the
		/// entry at 50 is skipped as not in the future, 200 becomes best, then 150 replaces it.
		/// </summary>
		public virtual Result getNextPOIToOpen()
		{
			global::model.component.schedule.ScheduleEntry bestEntry = default(global::model.component.schedule.ScheduleEntry);
			double time = ((double) (global::haxe.root.Math.POSITIVE_INFINITY) );
			double t = ((double) (global::utils.DateUtils.now()) );
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.schedule.entries;
			while (_g < _g1.length)
			{
				global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (_g1[_g]) );
				_g = _g + 1;
				global::haxe.root.Date _g2 = default(global::haxe.root.Date);
				// Parses startDate only once per entry and caches the Date on the entry, so later
				// calls reuse it.
				if (entry.m_startAsDate == null)
				{
					entry.m_startAsDate = global::haxe.root.Date.fromString(entry.startDate);
				}
				
				
				_g2 = entry.m_startAsDate;
				double entryTime = ((double) (global::utils.DateUtils.getUTCTime(_g2)) );
				// The strict `> t` excludes entries already started or starting exactly now. The
				// strict `< time` keeps the earlier-listed entry when two start at the same
				// moment.
				if (((entryTime > t) && (entryTime < time)))
				{
					global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
					// Looks at the template's singleton entity, not at a placed instance, to
					// decide whether this entry describes a POI.
					Result _g3 = global::model.entity.ModelEntity.getSingleton(entry.templateID, null);
					switch (_g3.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g3.@params[0]);
							return global::model.Result.Error(((string) (msg) ));
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _g4 = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
							_entity = _g4;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					
					global::model.component.poi.POIComponent _g5 = default(global::model.component.poi.POIComponent);
					global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
					global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
					global::System.Type _g6 = _hx_tmp;
					if (_entity.m_componentTypeMap.exists(_g6))
					{
						_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g6).value) )) );
					}
					else
					{
						_hx_tmp1 = ((global::model.component.poi.POIComponent) (_entity.getComponent_<object>(_hx_tmp)) );
					}
					
					_g5 = _hx_tmp1;
					// Only a template with a POIComponent can become the best entry; others leave
					// `time` unchanged, so a later POI entry can still win.
					bool _g7 = ( ! ((_g5 == null) ) );
					if (_g7)
					{
						time = entryTime;
						bestEntry = entry;
					}
					
				}
				
			}
			
			// `bestEntry` is null when no future POI entry exists, and that null is returned as a
			// success.
			return global::model.Result.Success(((object) (bestEntry) ));
		}
		
		
		/// <summary>
		/// Finds a prepared instance for `templateID`. `pendingEntries` maps instance ids to their
		/// ScheduleEntry, and the first key whose entry has this template wins. The id lookup's
		/// Result, which may be an error, is returned as is, and Success(null) means no pending
		/// instance exists.
		/// </summary>
		public virtual Result getInactiveLocation(string templateID)
		{
			global::haxe.ds._StringMap.StringMapKeyIterator<object> _hx_continue_0_g_current_0 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.schedule.pendingEntries);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_hx_continue_0_g_current_0, "hasNext", 407283053, null)))
			{
				string key = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_hx_continue_0_g_current_0, "next", 1224901875, null))) );
				if (global::System.String.Equals(((global::model.component.schedule.ScheduleEntry) (this.schedule.pendingEntries.@get(key).value) ).templateID, templateID))
				{
					return this.getEntityByInstanceID(key);
				}
				
			}
			
			return global::model.Result.Success(((object) (default(global::model.entity.ModelEntity)) ));
		}
		
		
		/// <summary>
		/// Prepares, but does not open, the next event. It does nothing while any event is open,
		/// and it does nothing when no future POI entry exists. Otherwise it makes sure one
		/// instance of the next template exists in the container and is listed in `pendingEntries`.
		/// </summary>
		public virtual Result scheduleOrOpenFutureEvent()
		{
			bool isAnyOpen = default(bool);
			Result _g = this.checkAnyEventOpen();
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					bool _g1 = global::haxe.lang.Runtime.toBool(((object) (_g.@params[0]) ));
					isAnyOpen = _g1;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// While any active instance is open, no further event is prepared.
			if (isAnyOpen)
			{
				return global::model.Nothing.Success;
			}
			
			global::model.component.schedule.ScheduleEntry next = default(global::model.component.schedule.ScheduleEntry);
			Result _g2 = this.getNextPOIToOpen();
			switch (_g2.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					global::model.component.schedule.ScheduleEntry _g3 = ((global::model.component.schedule.ScheduleEntry) (_g2.@params[0]) );
					next = _g3;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// With no future entry the method falls through to success without changes.
			bool _g4 = (next != null);
			if (_g4)
			{
				global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
				Result _g5 = this.getInactiveLocation(next.templateID);
				switch (_g5.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g5.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g6 = ((global::model.entity.ModelEntity) (_g5.@params[0]) );
						entity = _g6;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// An existing pending instance is reused, so repeated calls before the event opens
				// do not create a second instance of the same template.
				bool _g7 = (entity == null);
				if (_g7)
				{
					global::model.entity.ModelEntity _entity1 = default(global::model.entity.ModelEntity);
					// Creates a new entity from the template id and adds it to this container, so
					// getEntityByInstanceID can find it later by instance id.
					Result _g8 = global::model.entity.ModelEntity.createByID(next.templateID, null, null);
					switch (_g8.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g8.@params[0]);
							return global::model.Result.Error(((string) (msg) ));
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _g9 = ((global::model.entity.ModelEntity) (_g8.@params[0]) );
							_entity1 = _g9;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					Result _g10 = this.addEntity(_entity1);
					switch (_g10.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g10.@params[0]);
							return global::model.Result.Error(((string) (msg) ));
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _g11 = ((global::model.entity.ModelEntity) (_g10.@params[0]) );
							global::model.entity.ModelEntity _g12 = ((global::model.entity.ModelEntity) (_g11) );
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// Registered only after addEntity succeeded, keyed by the new entity's
					// instanceID; getInactiveLocation finds it through this entry.
					this.schedule.pendingEntries.@set(_entity1.instanceID, ((object) (next) ));
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Opens the event for `entry`. It takes the pending instance for the template, or creates
		/// and adds one if none was prepared, and activates its POIComponent if it has one. It then
		/// moves the id from pending to active and reports the start to tracking with the
		/// schedule's duration.
		/// </summary>
		public virtual Result onLocationOpen(global::model.component.schedule.ScheduleEntry entry)
		{
			global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
			Result _g = this.getInactiveLocation(entry.templateID);
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					entity = _g1;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// An instance created here was never in `pendingEntries`, so the later pending removal
			// finds no key.
			bool _g2 = (entity == null);
			if (_g2)
			{
				Result _g3 = global::model.entity.ModelEntity.createByID(entry.templateID, null, null);
				switch (_g3.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g3.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g4 = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
						entity = _g4;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				Result _g5 = this.addEntity(entity);
				switch (_g5.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g5.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g6 = ((global::model.entity.ModelEntity) (_g5.@params[0]) );
						global::model.entity.ModelEntity _g7 = ((global::model.entity.ModelEntity) (_g6) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			global::model.component.poi.POIComponent _g8 = default(global::model.component.poi.POIComponent);
			global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
			global::System.Type _g9 = _hx_tmp;
			if (entity.m_componentTypeMap.exists(_g9))
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g9).value) )) );
			}
			else
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (entity.getComponent_<object>(_hx_tmp)) );
			}
			
			_g8 = _hx_tmp1;
			bool _g10 = (_g8 != null);
			if (_g10)
			{
				// Activation runs only when a POIComponent is present; the instance is moved to
				// the active map either way.
				Result _g11 = _g8.activatePOI();
				switch (_g11.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g11.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.Nothing _g12 = ((global::model.Nothing) (_g11.@params[0]) );
						global::model.Nothing _g31 = ((global::model.Nothing) (_g12) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			// Moving the id into `activeEntries` is what makes checkAnyEventOpen report it and
			// keeps scheduleOrOpenFutureEvent from preparing another event.
			this.schedule.pendingEntries.@remove(entity.instanceID);
			this.schedule.activeEntries.@set(entity.instanceID, ((object) (entry) ));
			// Duration starts at 0 but is always replaced or the method returns the error, so the
			// tracker never sees that default.
			double duration = ((double) (0) );
			Result _g13 = this.schedule.getDuration(entity.instanceID);
			switch (_g13.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g13.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					double _g14 = ((double) (global::haxe.lang.Runtime.toDouble(((object) (_g13.@params[0]) ))) );
					duration = ((double) (_g14) );
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// The tracker receives the entity, the entry's start date string and the duration, and
			// is dispatched with the ServerOnly filter.
			global::model.service.tracking.EventStartTracker tracker = new global::model.service.tracking.EventStartTracker(entity, entry.startDate, duration);
			tracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Deactivates the instance's POIComponent only when its state is POIState.Open. The entity
		/// stays in the container and in both schedule maps; onLocationRemove is what takes it out.
		/// Having no POIComponent or a state other than Open still counts as success.
		/// </summary>
		public virtual Result onLocationClose(string poiID)
		{
			global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
			Result _g = this.getEntityByInstanceID(poiID);
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(((string) (msg) ));
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					_entity = _g1;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::model.component.poi.POIComponent _g2 = default(global::model.component.poi.POIComponent);
			global::System.Type _hx_tmp = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent _hx_tmp1 = default(global::model.component.poi.POIComponent);
			global::System.Type _g3 = _hx_tmp;
			if (_entity.m_componentTypeMap.exists(_g3))
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g3).value) )) );
			}
			else
			{
				_hx_tmp1 = ((global::model.component.poi.POIComponent) (_entity.getComponent_<object>(_hx_tmp)) );
			}
			
			_g2 = _hx_tmp1;
			bool _hx_tmp2 = (_g2 != null);
			if (_hx_tmp2)
			{
				global::model.component.poi.POIState _g4 = _g2.state;
				// Compares the state by reference with the POIState.Open value.
				bool _g11 = ((object) (_g4) == (object) (global::model.component.poi.POIState.Open));
				_hx_tmp2 = _g11;
			}
			
			bool _g5 = _hx_tmp2;
			if (_g5)
			{
				Result _g6 = _g2.deactivatePOI();
				switch (_g6.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g6.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.Nothing _g7 = ((global::model.Nothing) (_g6.@params[0]) );
						global::model.Nothing _g12 = ((global::model.Nothing) (_g7) );
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Removes the instance from the container asynchronously, passing no value for the
		/// optional flag. The continuation clears the id from both schedule maps only after removal
		/// succeeds, then reports to `__return`.
		/// </summary>
		public virtual void onLocationRemove(string poiID, global::haxe.lang.Function __return)
		{
			global::model.component.world.WorldComponent _gthis = this;
			this.removeEntity(poiID, default(global::haxe.lang.Null<bool>), new global::model.component.world.WorldComponent_onLocationRemove_246__Fun(poiID, _gthis, __return));
		}
		
		
		/// <summary>
		/// Collects the distinct map templates reachable from the schedule. Each entry's template
		/// yields mission providers, and each mission's MissionComponent yields a map template. For
		/// example, if one location's raids offer missions {m1, m2} and {m2, m3}, with m1 and m2 on
		/// map X and m3 on map Y, the result holds X and Y once each. With `proceduralOnly`, only
		/// procedural maps are kept.
		/// </summary>
		public virtual Result getPossibleMapTemplates(bool proceduralOnly)
		{
			global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
			global::utils.StringSet unique = new global::utils.StringSet();
			int _g = 0;
			global::haxe.root.Array<object> _g1 = this.schedule.entries;
			while (_g < _g1.length)
			{
				global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (_g1[_g]) );
				_g = _g + 1;
				global::model.entity.ModelEntity _entity = default(global::model.entity.ModelEntity);
				Result _g2 = global::model.entity.ModelEntity.getSingleton(entry.templateID, null);
				switch (_g2.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _g3 = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
						_entity = _g3;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				
				global::model.component.world.WorldLocationComponent _worldLocation = default(global::model.component.world.WorldLocationComponent);
				global::System.Type _hx_tmp = typeof(global::model.component.world.WorldLocationComponent);
				global::model.component.world.WorldLocationComponent _hx_tmp1 = default(global::model.component.world.WorldLocationComponent);
				global::System.Type _g4 = _hx_tmp;
				if (_entity.m_componentTypeMap.exists(_g4))
				{
					_hx_tmp1 = ((global::model.component.world.WorldLocationComponent) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g4).value) )) );
				}
				else
				{
					_hx_tmp1 = ((global::model.component.world.WorldLocationComponent) (_entity.getComponent_<object>(_hx_tmp)) );
				}
				
				_worldLocation = _hx_tmp1;
				// Locations marked alwaysHidden contribute nothing.
				bool _g5 = _worldLocation.alwaysHidden;
				if (_g5)
				{
					continue;
				}
				
				global::haxe.root.Array<object> _g6 = new global::haxe.root.Array<object>(new object[]{});
				global::model.component.poi.RaidPOIComponent raidPOI = default(global::model.component.poi.RaidPOIComponent);
				global::System.Type _hx_tmp2 = typeof(global::model.component.poi.RaidPOIComponent);
				// The raid check runs on the entity that owns the WorldLocationComponent. With a
				// RaidPOIComponent, providers come from the raid singletons instead of the
				// location's template.
				global::model.entity.ModelEntity _this = _worldLocation.entity;
				global::model.component.poi.RaidPOIComponent _hx_tmp3 = default(global::model.component.poi.RaidPOIComponent);
				global::System.Type _g7 = _hx_tmp2;
				if (_this.m_componentTypeMap.exists(_g7))
				{
					_hx_tmp3 = ((global::model.component.poi.RaidPOIComponent) (((global::model.component.ModelComponent) (_this.m_componentTypeMap.@get(_g7).value) )) );
				}
				else
				{
					_hx_tmp3 = ((global::model.component.poi.RaidPOIComponent) (_this.getComponent_<object>(_hx_tmp2)) );
				}
				
				raidPOI = _hx_tmp3;
				bool _g8 = (raidPOI != null);
				if (_g8)
				{
					// One provider per raid id, taken from that raid's singleton entity. A raid
					// without an IMissionProvider pushes null, which the loop at the provider step
					// skips.
					int _g9 = 0;
					global::haxe.root.Array<object> _g10 = raidPOI.raids;
					while (_g9 < _g10.length)
					{
						string raid = ((string) (global::haxe.lang.Runtime.toString(((object) (_g10[_g9]) ))) );
						_g9 = _g9 + 1;
						global::model.entity.ModelEntity _entity1 = default(global::model.entity.ModelEntity);
						Result _g11 = global::model.entity.ModelEntity.getSingleton(raid, null);
						switch (_g11.index)
						{
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(_g11.@params[0]);
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity _g12 = ((global::model.entity.ModelEntity) (_g11.@params[0]) );
								_entity1 = _g12;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.component.poi.IMissionProvider _hx_tmp4 = default(global::model.component.poi.IMissionProvider);
						global::System.Type _hx_tmp5 = typeof(global::model.component.poi.IMissionProvider);
						global::model.component.poi.IMissionProvider _hx_tmp6 = default(global::model.component.poi.IMissionProvider);
						global::System.Type _g13 = _hx_tmp5;
						if (_entity1.m_componentTypeMap.exists(_g13))
						{
							_hx_tmp6 = ((global::model.component.poi.IMissionProvider) (((global::model.component.ModelComponent) (_entity1.m_componentTypeMap.@get(_g13).value) )) );
						}
						else
						{
							_hx_tmp6 = ((global::model.component.poi.IMissionProvider) (_entity1.getComponent_<object>(_hx_tmp5)) );
						}
						
						_hx_tmp4 = _hx_tmp6;
						_g6.push(((object) (_hx_tmp4) ));
					}
					
				}
				else
				{
					global::model.component.poi.IMissionProvider _g14 = default(global::model.component.poi.IMissionProvider);
					global::System.Type _hx_tmp7 = typeof(global::model.component.poi.IMissionProvider);
					global::model.component.poi.IMissionProvider _hx_tmp8 = default(global::model.component.poi.IMissionProvider);
					global::System.Type _g15 = _hx_tmp7;
					if (_entity.m_componentTypeMap.exists(_g15))
					{
						_hx_tmp8 = ((global::model.component.poi.IMissionProvider) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_g15).value) )) );
					}
					else
					{
						_hx_tmp8 = ((global::model.component.poi.IMissionProvider) (_entity.getComponent_<object>(_hx_tmp7)) );
					}
					
					_g14 = _hx_tmp8;
					// Without raids, the list holds just the template's own provider, which may be
					// null.
					_g6 = new global::haxe.root.Array<object>(new object[]{((object) (_g14) )});
				}
				
				// Union of mission ids over all providers of this one location, so a mission
				// offered twice is resolved once.
				global::utils.StringSet missions = new global::utils.StringSet();
				int _g16 = 0;
				while (_g16 < _g6.length)
				{
					global::model.component.poi.IMissionProvider provider = ((global::model.component.poi.IMissionProvider) (_g6[_g16]) );
					_g16 = _g16 + 1;
					if (((object) (provider) == null))
					{
						continue;
					}
					
					
					global::utils.StringSet _this1 = provider.getAvailableMissions();
					bool _g17 = (_this1 != null);
					// Each non-null set is merged into the collected missions, so every provider
					// that returns a set feeds the loop below.
					if (_g17)
					{
						global::haxe.ds._StringMap.StringMapKeyIterator<int> _hx_it = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(_this1.m_map);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_hx_it, "hasNext", 407283053, null)))
						{
							string missionKey = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_hx_it, "next", 1224901875, null))) );
							// Inserting by hand keeps `m_count` equal to the number of distinct
							// keys. The stored value is always 0 here; only key presence is
							// tested.
							if ( ! (missions.m_map.exists(missionKey)) )
							{
								missions.m_count = missions.m_count + 1;
								missions.m_map.@set(missionKey, 0);
							}
							
						}
						
					}
					
				}
				
				global::haxe.ds._StringMap.StringMapKeyIterator<int> _hx_continue_0_g_current_0 = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(missions.m_map);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_hx_continue_0_g_current_0, "hasNext", 407283053, null)))
				{
					string missionID = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_hx_continue_0_g_current_0, "next", 1224901875, null))) );
					global::model.component.mission.MissionComponent _missionComponent = default(global::model.component.mission.MissionComponent);
					// Each mission id is resolved to the MissionComponent of its singleton, and
					// any lookup error aborts the whole call.
					Result _g18 = global::model.entity.ModelEntity.getSingletonComponent<object>(missionID, null, typeof(global::model.component.mission.MissionComponent));
					switch (_g18.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g18.@params[0]);
							return global::model.Result.Error(((string) (msg) ));
						}
						
						
						case 1:
						{
							global::model.component.mission.MissionComponent _g19 = ((global::model.component.mission.MissionComponent) (_g18.@params[0]) );
							_missionComponent = _g19;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					string mapTemplate = ((string) (_missionComponent.mapTemplate) );
					// `unique` spans all locations in this call, so a map template shared by
					// several missions or locations is emitted at most once.
					if (unique.m_map.exists(mapTemplate))
					{
						continue;
					}
					
					// The template is marked seen before the procedural filter, so a rejected
					// non-procedural template is not looked up again later in the same call.
					bool _g20 = ( ! (unique.m_map.exists(mapTemplate)) );
					if (_g20)
					{
						unique.m_count = unique.m_count + 1;
						unique.m_map.@set(mapTemplate, 0);
						bool _g21 = true;
					}
					else
					{
						bool _g22 = false;
					}
					
					if (proceduralOnly)
					{
						global::model.component.gamemap.GameMapComponent mapComponent = default(global::model.component.gamemap.GameMapComponent);
						Result _g23 = global::model.entity.ModelEntity.getSingletonComponent<object>(mapTemplate, null, typeof(global::model.component.gamemap.GameMapComponent));
						switch (_g23.index)
						{
							case 0:
							{
								string msg = global::haxe.lang.Runtime.toString(_g23.@params[0]);
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								global::model.component.gamemap.GameMapComponent _g24 = ((global::model.component.gamemap.GameMapComponent) (_g23.@params[0]) );
								mapComponent = _g24;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						// An `is` test, so a subclass of ProceduralGameMapComponent also passes.
						bool _g25 = ! ((mapComponent is global::model.component.gamemap.ProceduralGameMapComponent));
						if (_g25)
						{
							continue;
						}
						
					}
					
					// Templates are appended in the order they are first met: schedule order
					// outside, then mission iteration order within a location.
					result.push(((object) (mapTemplate) ));
				}
				
			}
			
			return global::model.Result.Success(((object) (result) ));
		}
		
		
		/// <summary>
		/// After the base setup, caches the ScheduleComponent of the same entity, using the same
		/// exact-type-then-fallback lookup. `schedule` may stay null if the entity has none.
		/// </summary>
		public override void initializeSiblingReferences()
		{
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity _this = this.entity;
			global::System.Type _hx_tmp = typeof(global::model.component.schedule.ScheduleComponent);
			global::model.component.schedule.ScheduleComponent _hx_tmp1 = default(global::model.component.schedule.ScheduleComponent);
			global::System.Type _g = _hx_tmp;
			if (_this.m_componentTypeMap.exists(_g))
			{
				_hx_tmp1 = ((global::model.component.schedule.ScheduleComponent) (((global::model.component.ModelComponent) (_this.m_componentTypeMap.@get(_g).value) )) );
			}
			else
			{
				_hx_tmp1 = ((global::model.component.schedule.ScheduleComponent) (_this.getComponent_<object>(_hx_tmp)) );
			}
			
			this.schedule = _hx_tmp1;
		}
		
		
		/// <summary>
		/// Base release runs first, then `schedule` is cleared; schedule-based methods called after
		/// this would have no schedule to use.
		/// </summary>
		public override void releaseSiblingReferences()
		{
			base.releaseSiblingReferences();
			this.schedule = default(global::model.component.schedule.ScheduleComponent);
		}
		
		
		/// <summary>
		/// Reflection setter dispatched by field-name hash. Only `schedule` is handled here, with a
		/// cast that throws InvalidCastException for any non-null value of another type; every
		/// other hash goes to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			#pragma warning disable 162
			int _hx_tmp = hash;
			switch (_hx_tmp)
			{
				case 1165937239:
				{
					this.schedule = ((global::model.component.schedule.ScheduleComponent) (value) );
					return value;
				}
				
				
				default:
				{
					break;
				}
				
			}
			#pragma warning restore 162
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Reflection getter: the `schedule` hash returns the field, and each method hash returns a
		/// Closure bound to this instance and that method name. Unknown hashes go to the base with
		/// the caller's flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 1165937239:
				{
					return this.schedule;
				}
				
				
				case 353943131:
				{
					return new global::haxe.lang.Closure(this, "processMessages", 353943131);
				}
				
				
				case 376048371:
				{
					return new global::haxe.lang.Closure(this, "scheduleOrOpenFutureEvent", 376048371);
				}
				
				
				case 546397316:
				{
					return new global::haxe.lang.Closure(this, "getPossibleMapTemplates", 546397316);
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 942776792:
				{
					return new global::haxe.lang.Closure(this, "onLocationRemove", 942776792);
				}
				
				
				case 313122980:
				{
					return new global::haxe.lang.Closure(this, "onLocationClose", 313122980);
				}
				
				
				case 88179890:
				{
					return new global::haxe.lang.Closure(this, "closePOI", 88179890);
				}
				
				
				case 1077014496:
				{
					return new global::haxe.lang.Closure(this, "openPOI", 1077014496);
				}
				
				
				case 1452287328:
				{
					return new global::haxe.lang.Closure(this, "checkAnyEventOpen", 1452287328);
				}
				
				
				case 1471772852:
				{
					return new global::haxe.lang.Closure(this, "addVictoryPoints", 1471772852);
				}
				
				
				case 1556311716:
				{
					return new global::haxe.lang.Closure(this, "processWorldMessage", 1556311716);
				}
				
				
				case 1792589867:
				{
					return new global::haxe.lang.Closure(this, "delete", 1792589867);
				}
				
				
				case 1856277878:
				{
					return new global::haxe.lang.Closure(this, "getInactiveLocation", 1856277878);
				}
				
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				
				case 1993260126:
				{
					return new global::haxe.lang.Closure(this, "onLocationOpen", 1993260126);
				}
				
				
				case 310402083:
				{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				
				case 2130720294:
				{
					return new global::haxe.lang.Closure(this, "getNextPOIToOpen", 2130720294);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Reflection call by hash, taking arguments from `dynargs` by position with runtime
		/// conversion. Methods that answer through a callback `break` and end with a null return;
		/// the others return their Result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 353943131:
				{
					this.processMessages(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 376048371:
				{
					return this.scheduleOrOpenFutureEvent();
				}
				
				
				case 546397316:
				{
					return this.getPossibleMapTemplates(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				// These three overrides are routed through the runtime's slower name-based call
				// instead of a direct call.
				case 1835612744:
				case 1910394:
				case 310402083:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1077014496:
				{
					this.openPOI(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1452287328:
				{
					return this.checkAnyEventOpen();
				}
				
				
				case 1471772852:
				{
					return this.addVictoryPoints(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.Faction) (((int) (dynargs[1]) )) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 1556311716:
				{
					this.processWorldMessage(((global::model.db.WorldMessage) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1792589867:
				{
					this.delete(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1856277878:
				{
					return this.getInactiveLocation(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1993260126:
				{
					return this.onLocationOpen(((global::model.component.schedule.ScheduleEntry) (dynargs[0]) ));
				}
				
				
				case 2130720294:
				{
					return this.getNextPOIToOpen();
				}
				
				
				case 88179890:
				{
					// The second argument is wrapped as a nullable bool, so a missing value
					// reaches closePOI as no value and is read there as false.
					this.closePOI(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[1]) )), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 313122980:
				{
					return this.onLocationClose(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 942776792:
				{
					this.onLocationRemove(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			#pragma warning restore 162
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's own field before asking the base to append its fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("schedule");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace model.component.world
{
	/// <summary>
	/// Continuation for onLocationRemove. It captures the removed instance id, the owning
	/// WorldComponent and the caller's callback, and runs once removeEntity reports its outcome.
	/// </summary>
	public class WorldComponent_onLocationRemove_246__Fun : global::haxe.lang.Function
	{
		public WorldComponent_onLocationRemove_246__Fun(string poiID, global::model.component.world.WorldComponent _gthis, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.poiID = poiID;
			this._gthis = _gthis;
			this.__return = __return;
		}
		
		
		public string poiID;
		public global::model.component.world.WorldComponent _gthis;
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// Reads the Result from the object argument unless it is the runtime's undefined marker,
		/// in which case the numeric argument is used. On error, the message is forwarded and the
		/// schedule maps stay untouched. On success, the id is removed from both the active and the
		/// pending map before success is reported, so it no longer counts as open or prepared.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result t = ((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			switch (t.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(t.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (msg) ))) ));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity _g = ((global::model.entity.ModelEntity) (t.@params[0]) );
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (_g) );
					this._gthis.schedule.activeEntries.@remove(this.poiID);
					this._gthis.schedule.pendingEntries.@remove(this.poiID);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
	}
}


namespace model.component.world
{
	/// <summary>
	/// Plain pair of latitude and longitude doubles with reflection accessors.
	/// </summary>
	public class Coordinates : global::haxe.lang.HxObject
	{
		public Coordinates(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Stores both values through the static init method, which __hx_create also reaches via
		/// this constructor.
		/// </summary>
		public Coordinates(double latitude, double longitude)
		{
			global::model.component.world.Coordinates.__hx_ctor_model_component_world_Coordinates(this, latitude, longitude);
		}
		
		
		public static void __hx_ctor_model_component_world_Coordinates(global::model.component.world.Coordinates __temp_me709, double latitude, double longitude)
		{
			__temp_me709.latitude = latitude;
			__temp_me709.longitude = longitude;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.world.Coordinates(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.world.Coordinates(((double) (global::haxe.lang.Runtime.toDouble(((object) (arr[0]) ))) ), ((double) (global::haxe.lang.Runtime.toDouble(((object) (arr[1]) ))) ));
		}
		
		
		public double latitude;
		public double longitude;
		/// <summary>
		/// Unboxed setter: stores the double directly for the two known hashes and defers to the
		/// base for any other hash.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 107530092:
				{
					this.latitude = value;
					return value;
				}
				
				
				case 432783663:
				{
					this.longitude = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			#pragma warning restore 162
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 107530092:
				{
					this.latitude = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 432783663:
				{
					this.longitude = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Boxed getter: returns the field as an object, which boxes the double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 107530092:
				{
					return this.latitude;
				}
				
				
				case 432783663:
				{
					return this.longitude;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Unboxed getter: returns the double without boxing; unknown hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			#pragma warning disable 162
			switch (hash)
			{
				case 107530092:
				{
					return this.latitude;
				}
				
				
				case 432783663:
				{
					return this.longitude;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Lists longitude, then latitude, before the base appends its fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("longitude");
			baseArr.push("latitude");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

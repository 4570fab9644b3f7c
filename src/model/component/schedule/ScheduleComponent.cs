/*
 * Tracks scheduled entries, each with start and end date strings, along with maps from instance ID
 * to active and pending entries and a timeout counted in minutes. Each query parses an entry's
 * date strings only on first use, caches the result on the entry in m_startAsDate and m_endAsDate,
 * and converts it to UTC milliseconds through DateUtils. update compares the current time against
 * these values and fills three lists: entries whose end has passed, entries past their end plus
 * the timeout, and external entries that have opened but have no active instance yet. It only
 * reports whether any list is non-empty and never moves entries between the maps. The __hx_
 * methods give reflective access keyed by integer hashes, and _upgrade_version brings field maps
 * written at an older version up to the current shape.
 */
using System;
using haxe.root;

namespace model.component.schedule
{
	public class ScheduleComponent : global::model.component.ModelComponent
	{
		/// <summary>
		/// Leaves every field at its default and skips __hx_ctor, so entries and both maps stay
		/// null until they are assigned through __hx_setField; __hx_createEmpty uses this path.
		/// </summary>
		public ScheduleComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Full construction: runs __hx_ctor, which creates the entries array and both maps.
		/// </summary>
		public ScheduleComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.schedule.ScheduleComponent.__hx_ctor_model_component_schedule_ScheduleComponent(this);
			}
		}
		
		
		public static new object __meta__;
		
		/// <summary>
		/// Builds the class metadata from nested DynamicObjects keyed by hashes; 1492589217 and
		/// 2036280656 are the same hashes the field accessors below use for timeout and entries.
		/// </summary>
		static ScheduleComponent()
		{
			object __temp___meta__00 = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{2})}, new int[0], new double[]{});
			object __temp___meta__01 = default(object);
			object __temp___meta__03 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			object __temp___meta__04 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[]{});
			__temp___meta__01 = new global::haxe.lang.DynamicObject(new int[]{1492589217, 2036280656}, new object[]{__temp___meta__03, __temp___meta__04}, new int[0], new double[]{});
			global::model.component.schedule.ScheduleComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{__temp___meta__00, __temp___meta__01}, new int[0], new double[]{});
		}
		
		
		/// <summary>
		/// Minutes: update multiplies it by 60000 to get a grace period in milliseconds after an
		/// entry's end, and validate rejects anything below 1.
		/// </summary>
		public int timeout;
		
		/// <summary>
		/// ScheduleEntry objects; validate checks all of them, and update scans them for external
		/// entries that should open.
		/// </summary>
		public global::haxe.root.Array<object> entries;
		
		/// <summary>
		/// Instance ID to ScheduleEntry; getDuration, getTimeRemaining, getActiveEntryForTemplateID
		/// and update read only this map.
		/// </summary>
		public global::haxe.ds.StringMap<object> activeEntries;
		
		/// <summary>
		/// Instance ID to ScheduleEntry; getTimeTilOpen is the only method here that reads it.
		/// </summary>
		public global::haxe.ds.StringMap<object> pendingEntries;
		
		/// <summary>
		/// Rebuilt at the start of every update; unlike the closed and removed lists it holds
		/// ScheduleEntry objects, not instance IDs.
		/// </summary>
		public global::haxe.root.Array<object> recentlyOpenedEntries;
		
		/// <summary>
		/// Instance ID strings of active entries whose end time has been reached, as of the last
		/// update.
		/// </summary>
		public global::haxe.root.Array<object> recentlyClosedEntries;
		
		/// <summary>
		/// Instance ID strings of active entries past their end by at least timeout minutes; each
		/// of these is also in recentlyClosedEntries.
		/// </summary>
		public global::haxe.root.Array<object> recentlyRemovedEntries;
		
		
		/// <summary>
		/// Runs the base constructor first, then creates the collections. timeout stays 0 and the
		/// recently lists stay null until update runs, so validate fails on a fresh instance until
		/// timeout is set.
		/// </summary>
		public static void __hx_ctor_model_component_schedule_ScheduleComponent(global::model.component.schedule.ScheduleComponent __temp_me617)
		{
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me617);
			__temp_me617.entries = new global::haxe.root.Array<object>(new object[]{});
			__temp_me617.activeEntries = new global::haxe.ds.StringMap<object>();
			__temp_me617.pendingEntries = new global::haxe.ds.StringMap<object>();
		}
		
		
		/// <summary>
		/// Applies each step whose threshold exceeds the stored version, in ascending order, so a
		/// version-0 map goes through both steps. It edits fieldsMap in place before the fields are
		/// read from it.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap)
		{
			unchecked
			{
				if ((version < 1))
				{
					// The key is dropped because no current field consumes it.
					fieldsMap.remove("lastChangedTime");
				}
				
				if ((version < 2))
				{
					// Reads the stored activeEntries map through dynamic calls, because fieldsMap
					// is untyped at this point.
					global::haxe.ds.StringMap<object> activeEntries = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("activeEntries"))}))))) )) ));
					object _g = new global::haxe.ds._StringMap.StringMapValueIterator<object>(activeEntries);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null)))))
					{
						global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null)))) );
						// For entries with this template ID, replaces the end date string with a
						// fixed value.
						if (string.Equals(entry.templateID, "poi_boston_ftue"))
						{
							entry.endDate = "2015-01-01 00:00:00";
						}
						
					}
					
					// Writes the map back under the same key so the stored map is the one holding
					// the edited entries.
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("activeEntries")), ((haxe.ds.StringMap<object>) (activeEntries))}))));
				}
				
			}
		}
		
		
		public static int ___deflatable_version()
		{
			// Must match the highest threshold handled in _upgrade_version (2).
			return 2;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.schedule.ScheduleComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)) );
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.schedule.ScheduleComponent();
		}
		
		
		/// <summary>
		/// Returns null when valid, or the first error message found; entries are checked in array
		/// order. As a side effect it caches parsed dates on each entry it checks.
		/// </summary>
		public virtual string validate()
		{
			if ((this.timeout < 1))
			{
				return "timeout must be greater than 0";
			}
			
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.entries;
				while ((_g < _g1.length))
				{
					global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (_g1[_g]) );
					++_g;
					global::haxe.root.Date start = ((global::haxe.root.Date) (null) );
					if ((entry.m_startAsDate == null))
					{
						entry.m_startAsDate = global::haxe.root.Date.fromString(entry.startDate);
					}
					
					start = entry.m_startAsDate;
					double startUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (start)))) );
					global::haxe.root.Date end = ((global::haxe.root.Date) (null) );
					if ((entry.m_endAsDate == null))
					{
						entry.m_endAsDate = global::haxe.root.Date.fromString(entry.endDate);
					}
					
					end = entry.m_endAsDate;
					double endUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end)))) );
					// Equal times fail as well: an entry whose start and end strings are the same
					// gives startUTCMs == endUTCMs and is rejected.
					if ((startUTCMs >= endUTCMs))
					{
						return global::haxe.lang.Runtime.concat("StartDate is after EndDate for ", entry.templateID);
					}
					
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Returns Error when the instance is not active; otherwise returns end minus start in
		/// milliseconds as a boxed double. For a 10:00 start and a 12:00 end, that is 7,200,000.
		/// The result is not clamped, so it is negative if start is after end.
		/// </summary>
		public virtual Result getDuration(string instanceID)
		{
			if ((! (this.activeEntries.exists(instanceID)) ))
			{
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getDuration: entry ", ((string) (instanceID) )), ((string) (" not active") )));
			}
			
			global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (this.activeEntries.get(instanceID).value) );
			global::haxe.root.Date end = ((global::haxe.root.Date) (null) );
			if ((entry.m_endAsDate == null))
			{
				entry.m_endAsDate = global::haxe.root.Date.fromString(entry.endDate);
			}
			
			end = entry.m_endAsDate;
			double endUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end)))) );
			global::haxe.root.Date start = ((global::haxe.root.Date) (null) );
			if ((entry.m_startAsDate == null))
			{
				entry.m_startAsDate = global::haxe.root.Date.fromString(entry.startDate);
			}
			
			start = entry.m_startAsDate;
			double startUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (start)))) );
			double duration = ((double) (endUTCMs - startUTCMs) );
			return Result.Success(((object) (duration) ));
		}
		
		
		/// <summary>
		/// Returns end minus the current time, clamped to 0 once the end has passed. An end 5 s
		/// ahead gives 5000; an end in the past gives 0.
		/// </summary>
		public virtual Result getTimeRemaining(string instanceID)
		{
			if ((! (this.activeEntries.exists(instanceID)) ))
			{
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getTimeRemaining: entry ", ((string) (instanceID) )), ((string) (" not active") )));
			}
			
			global::haxe.root.Date end = ((global::haxe.root.Date) (null) );
			global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (this.activeEntries.get(instanceID).value) );
			if ((entry.m_endAsDate == null))
			{
				entry.m_endAsDate = global::haxe.root.Date.fromString(entry.endDate);
			}
			
			end = entry.m_endAsDate;
			double endUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end)))) );
			double now = ((double) (((double) (global::utils.DateUtils.now())) ) );
			double timeRemaining = ((double) (endUTCMs - now) );
			return Result.Success(((object) (((0 > ((double) (timeRemaining) )) ? 0d : timeRemaining)) ));
		}
		
		
		/// <summary>
		/// Looks only in pendingEntries. Returns start minus the current time, clamped at 0, so a
		/// pending entry whose start has passed reports 0.
		/// </summary>
		public virtual Result getTimeTilOpen(string instanceID)
		{
			if ((! (this.pendingEntries.exists(instanceID)) ))
			{
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getTimeTilOpen: entry ", ((string) (instanceID) )), ((string) (" not inactive") )));
			}
			
			global::haxe.root.Date start = ((global::haxe.root.Date) (null) );
			global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (this.pendingEntries.get(instanceID).value) );
			if ((entry.m_startAsDate == null))
			{
				entry.m_startAsDate = global::haxe.root.Date.fromString(entry.startDate);
			}
			
			start = entry.m_startAsDate;
			double startUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (start)))) );
			double now = ((double) (((double) (global::utils.DateUtils.now())) ) );
			double timeTilOpen = ((double) (startUTCMs - now) );
			return Result.Success(((object) (((0 > ((double) (timeTilOpen) )) ? 0d : timeTilOpen)) ));
		}
		
		
		/// <summary>
		/// Scans the active keys and returns the first instance ID, in the map's iteration order,
		/// whose entry carries templateID; returns null when none match.
		/// </summary>
		public virtual string getActiveEntryForTemplateID(string templateID)
		{
			object _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.activeEntries);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null)))))
			{
				string instanceID = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null))))) );
				global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (this.activeEntries.get(instanceID).value) );
				if (string.Equals(entry.templateID, templateID))
				{
					return instanceID;
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Samples the current time once, so every comparison in this pass uses the same instant.
		/// Returns true when any of the three lists is non-empty; callers act on the lists
		/// themselves.
		/// </summary>
		public virtual bool update()
		{
			this.recentlyClosedEntries = new global::haxe.root.Array<object>(new object[]{});
			this.recentlyOpenedEntries = new global::haxe.root.Array<object>(new object[]{});
			this.recentlyRemovedEntries = new global::haxe.root.Array<object>(new object[]{});
			double now = ((double) (((double) (global::utils.DateUtils.now())) ) );
			object _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.activeEntries);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null)))))
			{
				string instanceID = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null))))) );
				global::model.component.schedule.ScheduleEntry entry = ((global::model.component.schedule.ScheduleEntry) (this.activeEntries.get(instanceID).value) );
				global::haxe.root.Date end = ((global::haxe.root.Date) (null) );
				if ((entry.m_endAsDate == null))
				{
					entry.m_endAsDate = global::haxe.root.Date.fromString(entry.endDate);
				}
				
				end = entry.m_endAsDate;
				double endUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end)))) );
				// The check is inclusive, so an entry counts as closed in the same millisecond its
				// end is reached.
				if ((now >= endUTCMs))
				{
					this.recentlyClosedEntries.push(instanceID);
				}
				
				global::haxe.root.Date end1 = ((global::haxe.root.Date) (null) );
				if ((entry.m_endAsDate == null))
				{
					entry.m_endAsDate = global::haxe.root.Date.fromString(entry.endDate);
				}
				
				end1 = entry.m_endAsDate;
				double endUTCMs1 = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end1)))) );
				// timeout * 60000 is computed in int arithmetic before the add. With timeout 5,
				// the entry lands here from 300,000 ms after its end onward.
				if ((now >= ((double) (((double) (endUTCMs1) ) + (this.timeout * 60000))) ))
				{
					this.recentlyRemovedEntries.push(instanceID);
				}
				
			}
			
			{
				int _g1 = 0;
				global::haxe.root.Array<object> _g2 = this.entries;
				while ((_g1 < _g2.length))
				{
					global::model.component.schedule.ScheduleEntry entry1 = ((global::model.component.schedule.ScheduleEntry) (_g2[_g1]) );
					++_g1;
					// Only external entries can open through update; all others are skipped.
					if ((! (entry1.external) ))
					{
						continue;
					}
					
					global::haxe.root.Date start = ((global::haxe.root.Date) (null) );
					if ((entry1.m_startAsDate == null))
					{
						entry1.m_startAsDate = global::haxe.root.Date.fromString(entry1.startDate);
					}
					
					start = entry1.m_startAsDate;
					double startUTCMs = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (start)))) );
					global::haxe.root.Date end2 = ((global::haxe.root.Date) (null) );
					if ((entry1.m_endAsDate == null))
					{
						entry1.m_endAsDate = global::haxe.root.Date.fromString(entry1.endDate);
					}
					
					end2 = entry1.m_endAsDate;
					double endUTCMs2 = ((double) (global::utils.DateUtils.getUTCTime(((global::haxe.root.Date) (end2)))) );
					// The open window runs from start up to but not including end, and an entry is
					// skipped while any active instance shares its template ID, so a template
					// never opens twice.
					if (((now >= startUTCMs) && (now < endUTCMs2) && (this.getActiveEntryForTemplateID(entry1.templateID) == default(string))))
					{
						this.recentlyOpenedEntries.push(entry1);
					}
					
				}
				
			}
			
			if (((this.recentlyClosedEntries.length > 0) || ((this.recentlyOpenedEntries.length > 0) || (this.recentlyRemovedEntries.length > 0))))
			{
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Numeric setter; only timeout is handled here, truncating the double to int, and any
		/// other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 1492589217:
					{
						this.timeout = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		/// <summary>
		/// Dispatches on the field-name hash. Arrays and maps pass through __hx_cast, timeout
		/// through Runtime.toInt, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 77323160:
					{
						this.recentlyRemovedEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 903487484:
					{
						this.recentlyClosedEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 934883487:
					{
						this.recentlyOpenedEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 338396601:
					{
						this.pendingEntries = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
						return value;
					}
					
					
					case 824735786:
					{
						this.activeEntries = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
						return value;
					}
					
					
					case 2036280656:
					{
						this.entries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
						return value;
					}
					
					
					case 1492589217:
					{
						this.timeout = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance; field hashes return the current
		/// value; unknown hashes are delegated to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 915722568:
					{
						return new global::haxe.lang.Closure(this, "getActiveEntryForTemplateID", 915722568);
					}
					
					
					case 821723966:
					{
						return new global::haxe.lang.Closure(this, "getTimeTilOpen", 821723966);
					}
					
					
					case 377952947:
					{
						return new global::haxe.lang.Closure(this, "getTimeRemaining", 377952947);
					}
					
					
					case 981586442:
					{
						return new global::haxe.lang.Closure(this, "getDuration", 981586442);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 77323160:
					{
						return this.recentlyRemovedEntries;
					}
					
					
					case 903487484:
					{
						return this.recentlyClosedEntries;
					}
					
					
					case 934883487:
					{
						return this.recentlyOpenedEntries;
					}
					
					
					case 338396601:
					{
						return this.pendingEntries;
					}
					
					
					case 824735786:
					{
						return this.activeEntries;
					}
					
					
					case 2036280656:
					{
						return this.entries;
					}
					
					
					case 1492589217:
					{
						return this.timeout;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 1492589217:
					{
						return this.timeout;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		/// <summary>
		/// Calls a method by its hash; the single-argument methods read dynargs[0] and convert it
		/// to a string first.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				#pragma warning disable 162, 219
				switch (hash)
				{
					case 117802505:
					{
						return this.update();
					}
					
					
					case 915722568:
					{
						return this.getActiveEntryForTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 821723966:
					{
						return this.getTimeTilOpen(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 377952947:
					{
						return this.getTimeRemaining(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 981586442:
					{
						return this.getDuration(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#pragma warning restore 162, 219
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("recentlyRemovedEntries");
			baseArr.push("recentlyClosedEntries");
			baseArr.push("recentlyOpenedEntries");
			baseArr.push("pendingEntries");
			baseArr.push("activeEntries");
			baseArr.push("entries");
			baseArr.push("timeout");
			{
				#pragma warning disable 162, 219
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

/*
 * Runs a state machine whose transitions may be timed. initStates sorts the stateEntries list into
 * stateMap, one slot per TimedStateType index holding the entries that start in that state; an
 * entry with duration above zero is timed, and any other can only be taken through setState. Time
 * is kept as stateStartTime in the milliseconds returned by DateUtils.now, while durations are in
 * seconds. The read methods call update, which feeds the seconds since stateStartTime to
 * advanceTime so that overdue timed transitions are applied before a value is returned. onInit,
 * and with it initStates, has to run before the transition methods, since they all read stateMap.
 */
using System;
namespace model.component.timedstate{
	public class TimedStateComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Skips initialization, leaving stateMap null until it is set through __hx_setField.
		/// </summary>
		public TimedStateComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public TimedStateComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.timedstate.TimedStateComponent.__hx_ctor_model_component_timedstate_TimedStateComponent(this);
			}
		}
		
		
		/// <summary>
		/// Creates stateMap empty; it stays empty until initStates fills it from stateEntries.
		/// </summary>
		public static new void __hx_ctor_model_component_timedstate_TimedStateComponent(global::model.component.timedstate.TimedStateComponent __temp_me672){
			unchecked {
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me672);
				__temp_me672.stateMap = ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(((object[]) (new object[]{}) ))) );
			}
		}
		
		
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.timedstate.TimedStateComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.timedstate.TimedStateComponent();
			}
		}
		/// <summary>
		/// Configured transitions, each a TimedStateEntry; initStates and validate read them and
		/// nothing here changes them.
		/// </summary>
		public global::haxe.root.Array<object> stateEntries;
		public global::model.component.timedstate.TimedStateType initialState;
		/// <summary>
		/// Indexed by TimedStateType.index; each slot is null or an array of the entries leaving
		/// that state, in stateEntries order, so the first timed one sets the state's default
		/// duration.
		/// </summary>
		public global::haxe.root.Array<object> stateMap;
		/// <summary>
		/// Moment the current state began, in the milliseconds of DateUtils.now; advanceTime moves
		/// it forward by whole transition durations, so leftover time carries into the next state.
		/// </summary>
		public double stateStartTime;
		public global::model.component.timedstate.TimedStateType currentState;
		/// <summary>
		/// Seconds the current state lasts before its timed transition fires; -1, or any value not
		/// above zero, means it never fires by itself.
		/// </summary>
		public double currentStateDuration;
		public static new object __meta__;
		/// <summary>
		/// Sets __meta__ to nested DynamicObjects; the inner object uses the hashes __hx_setField
		/// maps to stateEntries and initialState, each holding one null-valued key.
		/// </summary>
		static TimedStateComponent() {
			unchecked {
				global::model.component.timedstate.TimedStateComponent.__meta__ = default(object);
			}
			unchecked {
				object tmpArray_fields_0 = default(object);
				object tmpArray_values_64 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object tmpArray_values_65 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				tmpArray_fields_0 = new haxe.lang.DynamicObject(new int[]{922301247,1209759469}, new object[]{tmpArray_values_64, tmpArray_values_65}, new int[]{}, new double[]{});
				global::model.component.timedstate.TimedStateComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{tmpArray_fields_0}, new int[]{}, new double[]{});
			}
		}
		/// <summary>
		/// Runs the base onInit first and returns its Error unchanged; initStates runs only after
		/// the base succeeded.
		/// </summary>
		public override global::model.Result onInit() {
			unchecked {
				{
					global::model.Result _g1 = base.onInit();
					global::model.Result _g = _g1;
					switch (_g.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
							{
								return global::model.Result.Error(error);
							}
						}
						
						case 1:
						{
							global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
							global::model.Nothing _g4 = success;
							break;
						}
						
					}
					
				}
				this.initStates();
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Appends each entry to the stateMap slot of its start state, creating the slot array on
		/// first use, then enters initialState with its default duration and a start time of now.
		/// </summary>
		public virtual void initStates() {
			unchecked {
				{
					int _g1 = 0;
					global::haxe.root.Array<object> _g = this.stateEntries;
					while (( _g1 < _g.length )) {
						global::model.component.timedstate.TimedStateEntry entry = ((global::model.component.timedstate.TimedStateEntry) (_g[_g1]) );
						_g1 = (_g1 + 1);
						// The enum index is the slot number, e.g. Test_Start (index 2) fills
						// stateMap[2].
						int stateID = ((int) (global::haxe.lang.Runtime.toInt(entry.startState.index)) );
						if (( ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) ) == default(global::haxe.root.Array<object>) )) {
							this.stateMap[stateID] = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
						}
						
						((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) ).push(((object) (entry) ));
					}
				}
				// The default duration comes from the first timed entry of initialState, or -1 if
				// it has none, so an initial state without a timed exit stays until setState moves
				// it.
				this.currentState = this.initialState;
				this.currentStateDuration = this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (this.currentState) ));
				this.stateStartTime = global::utils.DateUtils.now();
			}
		}
		
		
		/// <summary>
		/// Returns an error message or null. It rejects an empty stateEntries, then two entries
		/// with the same start and end pair, then any state with more than one timed exit; the last
		/// check reads stateMap, so it only sees entries after initStates has run.
		/// </summary>
		public virtual string validate() {
			unchecked {
				if (( this.stateEntries.length == 0 )) {
					return "Must have at least 1 state entry.";
				}
				
				global::haxe.ds.StringMap<double> entryMap = new global::haxe.ds.StringMap<double>();
				{
					int _g1 = 0;
					global::haxe.root.Array<object> _g = this.stateEntries;
					while (( _g1 < _g.length )) {
						global::model.component.timedstate.TimedStateEntry entry = ((global::model.component.timedstate.TimedStateEntry) (_g[_g1]) );
						_g1 = (_g1 + 1);
						// The key joins both constructor names with no separator, e.g. Test_Start
						// to Test_End gives "Test_StartTest_End".
						string key = ((string) (global::haxe.lang.Runtime.concat(global::haxe.root.Type.enumConstructor(((global::haxe.lang.Enum) (entry.startState) )), global::haxe.root.Type.enumConstructor(((global::haxe.lang.Enum) (entry.endState) )))) );
						if ( ! (entryMap.exists(((string) (key) )))) {
							entryMap.set(((string) (key) ), ((double) (entry.duration) ));
						}
						 else {
							return "Cannot have more than 1 mapping between states";
						}
					}
				}
				{
					int _g11 = 0;
					global::haxe.root.Array<object> _g2 = this.stateMap;
					while (( _g11 < _g2.length )) {
						global::haxe.root.Array<object> transitions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g2[_g11]) ))) );
						_g11 = (_g11 + 1);
						if (( transitions == default(global::haxe.root.Array<object>) )) {
							continue;
						}
						
						int timerCount = 0;
						{
							int _g3 = 0;
							while (( _g3 < transitions.length )) {
								global::model.component.timedstate.TimedStateEntry entry1 = ((global::model.component.timedstate.TimedStateEntry) (transitions[_g3]) );
								_g3 = (_g3 + 1);
								// Only entries with duration above zero count, so a state may have
								// many untimed exits; the message is returned as soon as a second
								// timed one is found.
								if (( entry1.duration > ((double) (0) ) )) {
									timerCount++;
								}
								
								if (( timerCount > 1 )) {
									return ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot have multiple start states (", global::haxe.root.Std.@string(((object) (entry1.startState) ))), ") with durations.")) );
								}
								
							}
						}
					}
				}
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Catches the state up first, so the value belongs to whatever state the clock has reached
		/// rather than the one last stored.
		/// </summary>
		public virtual double getStateDuration() {
			unchecked {
				this.update();
				return this.currentStateDuration;
			}
		}
		
		
		/// <summary>
		/// Fraction of the current state's time used: with duration 10 and 4 seconds left, (10 - 4)
		/// / 10 = 0.6. For an untimed state, duration -1 and a clamped time left of 0 give (-1 - 0)
		/// / -1 = 1.
		/// </summary>
		public virtual double getCurrentStateProgress() {
			unchecked {
				this.update();
				double timeLeft = this.getCurrentStateTimeLeft();
				double duration = this.getStateDuration();
				return ( ( duration - timeLeft ) / duration );
			}
		}
		
		
		/// <summary>
		/// Seconds left = duration minus seconds since stateStartTime, clamped at 0; e.g. duration
		/// 30 and a start 12000 ms ago give 18.
		/// </summary>
		public virtual double getCurrentStateTimeLeft() {
			unchecked {
				this.update();
				double now = global::utils.DateUtils.now();
				double timeLeft = ((double) (( this.getStateDuration() - ( ( now - ((double) (this.stateStartTime) ) ) / ((double) (1000) ) )) ));
				if (( timeLeft > ((double) (0) ) )) {
					return timeLeft;
				}
				
				return ((double) (0) );
			}
		}
		
		
		/// <summary>
		/// Passes the total seconds since stateStartTime rather than since the last call, because
		/// advanceTime measures against the current state's start.
		/// </summary>
		public virtual global::model.Result update() {
			unchecked {
				double now = global::utils.DateUtils.now();
				double elapsed = ((double) (( ( now - ((double) (this.stateStartTime) ) ) / ((double) (1000) ) )) );
				return this.advanceTime(((double) (elapsed) ));
			}
		}
		
		
		/// <summary>
		/// Applies timed transitions while elapsed covers the current state's duration, recursing
		/// with the remainder. Example: A lasts 10 s and leads to B, B lasts 5 s and leads to C,
		/// which has no exits; with 17 s elapsed, A moves to B (start +10000 ms, 7 s left), B moves
		/// to C (start +5000 ms, 2 s left), and the call on C returns at once. The recursive Result
		/// is dropped; the final Success reads currentState after all steps.
		/// </summary>
		public virtual global::model.Result advanceTime(double elapsed) {
			unchecked {
				int stateID = ((int) (global::haxe.lang.Runtime.toInt(this.currentState.index)) );
				global::haxe.root.Array<object> transitions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) );
				if (( transitions == default(global::haxe.root.Array<object>) )) {
					return global::model.Result.Success(this.currentState);
				}
				
				// An untimed state (duration -1) never advances here, whatever elapsed is.
				if (( ( this.currentStateDuration > ((double) (0) ) ) && ( elapsed >= this.currentStateDuration ) )) {
					global::model.component.timedstate.TimedStateType initialState = ((global::model.component.timedstate.TimedStateType) (this.currentState) );
					global::model.component.timedstate.TimedStateEntry entry = default(global::model.component.timedstate.TimedStateEntry);
					{
						int _g1 = 0;
						while (( _g1 < transitions.length )) {
							global::model.component.timedstate.TimedStateEntry transition = ((global::model.component.timedstate.TimedStateEntry) (transitions[_g1]) );
							_g1 = (_g1 + 1);
							// Takes the first transition whose duration is above zero, the same
							// one that sets the state's default duration.
							if (( transition.duration > ((double) (0) ) )) {
								entry = transition;
								break;
							}
							
						}
					}
					if (( entry != default(global::model.component.timedstate.TimedStateEntry) )) {
						elapsed -= ((double) (this.currentStateDuration) );
						this.currentState = ((global::model.component.timedstate.TimedStateType) (entry.endState) );
						this.currentStateDuration = this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (this.currentState) ));
						// stateStartTime moves by the transition's own duration in milliseconds
						// rather than to now, so the next state's clock starts where this one
						// ended.
						this.stateStartTime = ((double) (( this.stateStartTime + ( entry.duration * ((double) (1000) ) ) )) );
						if (( elapsed > ((double) (0) ) )) {
							this.advanceTime(((double) (elapsed) ));
						}
						
					}
					
				}
				
				return global::model.Result.Success(this.currentState);
			}
		}
		
		
		/// <summary>
		/// Moves to newState only if some entry from the current state ends there, timed or not;
		/// otherwise it returns Error and changes nothing. duration and startTime are optional, and
		/// -1 stands for absent, so passing -1 explicitly also selects the default duration or the
		/// current time.
		/// </summary>
		public virtual global::model.Result setState(global::model.component.timedstate.TimedStateType newState, global::haxe.lang.Null<double> duration, global::haxe.lang.Null<double> startTime) {
			unchecked {
				double start = ( (!( startTime.hasValue )) ? ((double) (-1) ) : ((double) (startTime.value) ) );
				double dur = ( (!( duration.hasValue )) ? ((double) (-1) ) : ((double) (duration.value) ) );
				bool found = false;
				int stateID = ((int) (global::haxe.lang.Runtime.toInt(this.currentState.index)) );
				global::haxe.root.Array<object> transitions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) );
				if (( transitions == default(global::haxe.root.Array<object>) )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No valid transitions from ", global::haxe.root.Std.@string(((object) (this.currentState) ))));
				}
				
				{
					int _g11 = 0;
					while (( _g11 < transitions.length )) {
						global::model.component.timedstate.TimedStateEntry entry = ((global::model.component.timedstate.TimedStateEntry) (transitions[_g11]) );
						_g11 = (_g11 + 1);
						// Reference comparison works because each TimedStateType value is a single
						// shared instance.
						if (newState == entry.endState) {
							found = true;
							break;
						}
						
					}
				}
				if ( ! (found)) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("No valid transition from ", global::haxe.root.Std.@string(((object) (this.currentState) ))), " to "), global::haxe.root.Std.@string(((object) (newState) ))));
				}
				
				this.currentState = ((global::model.component.timedstate.TimedStateType) (newState) );
				if (( dur != ((double) (-1) ) )) {
					this.currentStateDuration = dur;
				}
				 else {
					this.currentStateDuration = this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (this.currentState) ));
				}
				
				if (( start != ((double) (-1) ) )) {
					this.stateStartTime = start;
				}
				 else {
					this.stateStartTime = global::utils.DateUtils.now();
				}
				
				return global::model.Result.Success(this.currentState);
			}
		}
		
		
		/// <summary>
		/// Takes the current state's first timed exit at once, ignoring how much time has passed,
		/// and restarts the clock at startTime or now. It returns Error when the state has no
		/// entries or none with duration above zero.
		/// </summary>
		public virtual global::model.Result advance(global::haxe.lang.Null<double> startTime) {
			unchecked {
				int stateID = ((int) (global::haxe.lang.Runtime.toInt(this.currentState.index)) );
				global::haxe.root.Array<object> transitions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) );
				if (( transitions == default(global::haxe.root.Array<object>) )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No valid transitions from ", global::haxe.root.Std.@string(((object) (this.currentState) ))));
				}
				
				global::model.component.timedstate.TimedStateType nextState = default(global::model.component.timedstate.TimedStateType);
				{
					int _g = 0;
					while (( _g < transitions.length )) {
						global::model.component.timedstate.TimedStateEntry entry = ((global::model.component.timedstate.TimedStateEntry) (transitions[_g]) );
						_g = (_g + 1);
						if (( entry.duration > ((double) (0) ) )) {
							nextState = ((global::model.component.timedstate.TimedStateType) (entry.endState) );
							break;
						}
						
					}
				}
				// nextState stays null when no entry is timed.
				if (( nextState == default(global::model.component.timedstate.TimedStateType) )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("No timed transition from ", global::haxe.root.Std.@string(((object) (this.currentState) ))));
				}
				
				this.currentState = ((global::model.component.timedstate.TimedStateType) (nextState) );
				this.currentStateDuration = this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (this.currentState) ));
				global::haxe.lang.Null<double> start = ((global::haxe.lang.Null<double>) (startTime) );
				if ( ! (start.hasValue)) {
					this.stateStartTime = global::utils.DateUtils.now();
				}
				 else {
					this.stateStartTime = ((double) (start.value) );
				}
				
				return global::model.Result.Success(this.currentState);
			}
		}
		
		
		public double getCurrentStateDefaultDuration() {
			unchecked {
				return this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (this.currentState) ));
			}
		}
		
		
		/// <summary>
		/// Returns the duration of the first entry leaving state with duration above zero, in
		/// stateEntries order, or -1 when the state has no slot or no timed entry.
		/// </summary>
		public virtual double getStateDefaultDuration(global::model.component.timedstate.TimedStateType state) {
			unchecked {
				int stateID = ((int) (state.index) );
				global::haxe.root.Array<object> transitions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.stateMap[stateID]) ))) );
				if (( transitions == default(global::haxe.root.Array<object>) )) {
					return ((double) (-1) );
				}
				
				global::haxe.root.Array<object> timedTransitions = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
				{
					int _g = 0;
					while (( _g < transitions.length )) {
						global::model.component.timedstate.TimedStateEntry entry = ((global::model.component.timedstate.TimedStateEntry) (transitions[_g]) );
						_g = (_g + 1);
						if (( entry.duration > ((double) (0) ) )) {
							timedTransitions.push(((object) (entry) ));
						}
						
					}
				}
				transitions = timedTransitions;
				if (( transitions.length > 0 )) {
					return ((global::model.component.timedstate.TimedStateEntry) (transitions[0]) ).duration;
				}
				
				return ((double) (-1) );
			}
		}
		
		
		/// <summary>
		/// Unboxed write path for the two double fields; other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1061944972:
					{
						this.currentStateDuration = ((double) (value) );
						return value;
					}
					
					case 1653269822:
					{
						this.stateStartTime = ((double) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1061944972:
					{
						this.currentStateDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					case 1259821848:
					{
						this.currentState = ((global::model.component.timedstate.TimedStateType) (value) );
						return value;
					}
					
					case 1653269822:
					{
						this.stateStartTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					case 1601809675:
					{
						this.stateMap = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					case 1209759469:
					{
						this.initialState = ((global::model.component.timedstate.TimedStateType) (value) );
						return value;
					}
					
					case 922301247:
					{
						this.stateEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return Closures bound to this instance; field hashes return the stored
		/// value, with arrays returned by reference.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 134993370:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStateDefaultDuration", 134993370)) );
					}
					
					case 2118990855:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCurrentStateDefaultDuration", 2118990855)) );
					}
					
					case 1863059586:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "advance", 1863059586)) );
					}
					
					case 306175759:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setState", 306175759)) );
					}
					
					case 731736495:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "advanceTime", 731736495)) );
					}
					
					case 117802505:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "update", 117802505)) );
					}
					
					case 1329034658:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCurrentStateTimeLeft", 1329034658)) );
					}
					
					case 1834017435:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCurrentStateProgress", 1834017435)) );
					}
					
					case 668591119:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStateDuration", 668591119)) );
					}
					
					case 82038934:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validate", 82038934)) );
					}
					
					case 172045426:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initStates", 172045426)) );
					}
					
					case 1749369807:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onInit", 1749369807)) );
					}
					
					case 1061944972:
					{
						return this.currentStateDuration;
					}
					
					case 1259821848:
					{
						return this.currentState;
					}
					
					case 1653269822:
					{
						return this.stateStartTime;
					}
					
					case 1601809675:
					{
						return this.stateMap;
					}
					
					case 1209759469:
					{
						return this.initialState;
					}
					
					case 922301247:
					{
						return this.stateEntries;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1061944972:
					{
						return this.currentStateDuration;
					}
					
					case 1653269822:
					{
						return this.stateStartTime;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// onInit goes through Runtime.slowCallField instead of a direct call; the other methods
		/// unpack dynargs by position, with optional doubles converted through Null.ofDynamic.
		/// initStates returns no value, so its case breaks and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1749369807:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					case 134993370:
					{
						return this.getStateDefaultDuration(((global::model.component.timedstate.TimedStateType) (dynargs[0]) ));
					}
					
					case 2118990855:
					{
						return this.getCurrentStateDefaultDuration();
					}
					
					case 1863059586:
					{
						return this.advance(((global::haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0])) ));
					}
					
					case 306175759:
					{
						return this.setState(((global::model.component.timedstate.TimedStateType) (dynargs[0]) ), ((global::haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1])) ), ((global::haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[2])) ));
					}
					
					case 731736495:
					{
						return this.advanceTime(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					case 117802505:
					{
						return this.update();
					}
					
					case 1329034658:
					{
						return this.getCurrentStateTimeLeft();
					}
					
					case 1834017435:
					{
						return this.getCurrentStateProgress();
					}
					
					case 668591119:
					{
						return this.getStateDuration();
					}
					
					case 82038934:
					{
						return this.validate();
					}
					
					case 172045426:
					{
						this.initStates();
						break;
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's six fields before the base's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("currentStateDuration");
				baseArr.push("currentState");
				baseArr.push("stateStartTime");
				baseArr.push("stateMap");
				baseArr.push("initialState");
				baseArr.push("stateEntries");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

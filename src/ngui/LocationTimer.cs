/*
 * Tracks a countdown for one map location. init inspects the entity's components and loads the
 * remaining time and total duration from the world, raid or PVP systems. updateTime then counts
 * timeLeft down each frame, and formatTimeRemaining and getTimeProgress read it back for display.
 * init must run first; before it, or for a location with no matching component, the timer stays
 * NoTimer with timeLeft 0 and duration 1.0. The __hx_ methods expose the same four fields and four
 * methods to the Haxe runtime's dynamic field access and invocation, keyed by name hash.
 */
using System;
using haxe.root;

namespace ngui
{
public sealed class LocationTimer : global::haxe.lang.HxObject, global::continuation.Async
{
	
	/// <summary>
	/// Skips __hx_ctor_ngui_LocationTimer, so every field keeps its CLR zero value, including
	/// duration 0 (getTimeProgress then returns 0 rather than dividing); __hx_createEmpty builds
	/// instances this way.
	/// </summary>
	public LocationTimer(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public LocationTimer() : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		// Sets the same starting values that init restores at the top of each call.
		global::ngui.LocationTimer.__hx_ctor_ngui_LocationTimer(this);
	}
	
	
	public static void __hx_ctor_ngui_LocationTimer(global::ngui.LocationTimer __temp_me1083)
	{
		// duration starts at 1.0 rather than 0, so getTimeProgress divides normally and returns 0
		// / 1.0 = 0 before any timer is loaded.
		__temp_me1083.duration = 1.0;
		__temp_me1083.timeLeft = 0;
		__temp_me1083.state = global::ngui.LocationTimerState.NoTimer;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::ngui.LocationTimer(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// arr is ignored because the constructor takes no arguments; the result equals new
	/// LocationTimer().
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr)
	{
		return new global::ngui.LocationTimer();
	}
	
	
	/// <summary>
	/// Resets the timer, then fills it from the first matching component in the order POI, raid
	/// POI, PVP arena; only one branch runs even if the entity carries several. Returns
	/// Nothing.Success when no timer applies or loading worked, or Result.Error with the message
	/// from the first failing system call; fields set earlier in that call stay set, e.g. timeLeft
	/// loaded but state still NoTimer.
	/// </summary>
	public global::model.Result init(global::model.entity.ModelEntity location)
	{
		// The reset comes before the null check, so calling init again with null or another entity
		// never keeps the previous location's countdown.
		this.state = global::ngui.LocationTimerState.NoTimer;
		this.timeLeft = 0;
		this.duration = 1.0;
		this.m_location = location;
		// A null location is not an error; the timer simply stays NoTimer.
		if (( this.m_location == default(global::model.entity.ModelEntity) )) {
			return global::model.Nothing.Success;
		}
		
		// Each lookup is tested against null below to decide which kind of location this is.
		global::model.component.poi.POIComponent pOIComponent = ((global::model.component.poi.POIComponent) (global::model.entity.ModelEntity.getComponentWithType<global::model.component.poi.POIComponent>(this.m_location, typeof(global::model.component.poi.POIComponent))) );
		global::model.component.poi.RaidPOIComponent raidPOIComponent = ((global::model.component.poi.RaidPOIComponent) (global::model.entity.ModelEntity.getComponentWithType<global::model.component.poi.RaidPOIComponent>(this.m_location, typeof(global::model.component.poi.RaidPOIComponent))) );
		global::model.component.pvp.PVPArenaComponent pVPArenaComponent = ((global::model.component.pvp.PVPArenaComponent) (global::model.entity.ModelEntity.getComponentWithType<global::model.component.pvp.PVPArenaComponent>(this.m_location, typeof(global::model.component.pvp.PVPArenaComponent))) );
		if (( pOIComponent != default(global::model.component.poi.POIComponent) )) {
			// A POI restricted to the advisor gets no timer and keeps NoTimer.
			if (! (global::model.component.poi.POIState.POIRestrictedToAdvisor.Equals(pOIComponent.state))) {
				global::model.system.WorldSystem instance = default(global::model.system.WorldSystem);
				// WorldSystem is created on first use; the same check repeats before every system
				// call below.
				if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				instance = global::model.system.WorldSystem.m_instance;
				global::model.Result remainingTime = instance.getPOITimeRemaining(this.m_location.instanceID);
				// Tag 0 carries an error message in params[0] and aborts init; tag 1 carries the
				// value. Any other tag falls through and leaves timeLeft at 0.
				switch (remainingTime.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(remainingTime.@params[0]);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						double remaining = global::haxe.lang.Runtime.toDouble(remainingTime.@params[0]);
						this.timeLeft = remaining;
						break;
					}
					
					
				}
				
				
				global::model.system.WorldSystem instance1 = default(global::model.system.WorldSystem);
				if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				instance1 = global::model.system.WorldSystem.m_instance;
				global::model.Result duration = instance1.getPOIDuration(this.m_location.instanceID);
				switch (duration.index) {
					case 0:
					{
						string error1 = global::haxe.lang.Runtime.toString(duration.@params[0]);
						return global::model.Result.Error(error1);
					}
					
					
					case 1:
					{
						double difference = global::haxe.lang.Runtime.toDouble(duration.@params[0]);
						this.duration = difference;
						break;
					}
					
					
				}
				
				
				// Only the remaining time decides the state: timeLeft 5000 gives TimerRunning,
				// timeLeft 0 gives TimerEnded whatever the duration.
				if (this.timeLeft > 0) {
					this.state = global::ngui.LocationTimerState.TimerRunning;
				}
				else {
					this.state = global::ngui.LocationTimerState.TimerEnded;
				}
				
			}
			
		}
		else if (( raidPOIComponent != default(global::model.component.poi.RaidPOIComponent) )) {
			// Starts false, so a result with neither tag is treated as not completed.
			bool isCompleted = false;
			global::model.system.POISystem instance2 = default(global::model.system.POISystem);
			if (( global::model.system.POISystem.m_instance == default(global::model.system.POISystem) )) {
				global::model.system.POISystem.m_instance = new global::model.system.POISystem();
			}
			
			instance2 = global::model.system.POISystem.m_instance;
			global::model.Result result = instance2.isCompleted(this.m_location.instanceID);
			switch (result.index) {
				case 0:
				{
					string error2 = global::haxe.lang.Runtime.toString(result.@params[0]);
					return global::model.Result.Error(error2);
				}
				
				
				case 1:
				{
					bool isCompleted1 = global::haxe.lang.Runtime.toBool(result.@params[0]);
					isCompleted = isCompleted1;
					break;
				}
				
				
			}
			
			
			// A completed raid ends the timer without loading any times, so timeLeft stays 0 and
			// getTimeProgress returns 0.
			if (isCompleted) {
				this.state = global::ngui.LocationTimerState.TimerEnded;
			}
			else {
				string activeRaidLocation = default(string);
				global::model.system.RaidSystem instance3 = default(global::model.system.RaidSystem);
				if (( global::model.system.RaidSystem.m_instance == default(global::model.system.RaidSystem) )) {
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				instance3 = global::model.system.RaidSystem.m_instance;
				global::model.Result activeRaidPOI = instance3.getActiveRaidPOI();
				switch (activeRaidPOI.index) {
					case 0:
					{
						string error3 = global::haxe.lang.Runtime.toString(activeRaidPOI.@params[0]);
						return global::model.Result.Error(error3);
					}
					
					
					case 1:
					{
						string locationId = global::haxe.lang.Runtime.toString(activeRaidPOI.@params[0]);
						activeRaidLocation = locationId;
						break;
					}
					
					
				}
				
				
				// Only the raid POI that RaidSystem reports as active gets a countdown; any other
				// uncompleted raid location keeps NoTimer. The static String.Equals returns false
				// for a null activeRaidLocation instead of throwing.
				if (global::System.String.Equals(activeRaidLocation, this.m_location.instanceID)) {
					global::model.system.RaidSystem instance4 = default(global::model.system.RaidSystem);
					if (( global::model.system.RaidSystem.m_instance == default(global::model.system.RaidSystem) )) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					instance4 = global::model.system.RaidSystem.m_instance;
					global::model.Result remainingTime1 = instance4.getActiveRaidTimeRemaining();
					switch (remainingTime1.index) {
						case 0:
						{
							string error4 = global::haxe.lang.Runtime.toString(remainingTime1.@params[0]);
							return global::model.Result.Error(error4);
						}
						
						
						case 1:
						{
							double remaining1 = global::haxe.lang.Runtime.toDouble(remainingTime1.@params[0]);
							this.timeLeft = remaining1;
							break;
						}
						
						
					}
					
					
					global::model.system.RaidSystem instance5 = default(global::model.system.RaidSystem);
					if (( global::model.system.RaidSystem.m_instance == default(global::model.system.RaidSystem) )) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					instance5 = global::model.system.RaidSystem.m_instance;
					global::model.Result duration2 = instance5.getActiveRaidDuration();
					switch (duration2.index) {
						case 0:
						{
							string error5 = global::haxe.lang.Runtime.toString(duration2.@params[0]);
							return global::model.Result.Error(error5);
						}
						
						
						case 1:
						{
							double difference1 = global::haxe.lang.Runtime.toDouble(duration2.@params[0]);
							this.duration = difference1;
							break;
						}
						
						
					}
					
					
					// Same rule as the POI branch: a positive time left means running.
					if (this.timeLeft > 0) {
						this.state = global::ngui.LocationTimerState.TimerRunning;
					}
					else {
						this.state = global::ngui.LocationTimerState.TimerEnded;
					}
					
				}
				
			}
			
		}
		else if (( pVPArenaComponent != default(global::model.component.pvp.PVPArenaComponent) )) {
			// Starts false, so a result with neither tag counts as a season still in progress.
			bool isEnded = false;
			global::model.system.PVPSystem instance6 = default(global::model.system.PVPSystem);
			if (( global::model.system.PVPSystem.m_instance == default(global::model.system.PVPSystem) )) {
				global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
			}
			
			instance6 = global::model.system.PVPSystem.m_instance;
			global::model.Result isEnded1 = instance6.hasCompletedSeason();
			switch (isEnded1.index) {
				case 0:
				{
					string error6 = global::haxe.lang.Runtime.toString(isEnded1.@params[0]);
					return global::model.Result.Error(error6);
				}
				
				
				case 1:
				{
					bool isEnded2 = global::haxe.lang.Runtime.toBool(isEnded1.@params[0]);
					isEnded = isEnded2;
					break;
				}
				
				
			}
			
			
			// A finished season ends the timer with timeLeft still 0.
			if (isEnded) {
				this.state = global::ngui.LocationTimerState.TimerEnded;
			}
			else {
				global::model.system.PVPSystem instance7 = default(global::model.system.PVPSystem);
				if (( global::model.system.PVPSystem.m_instance == default(global::model.system.PVPSystem) )) {
					global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
				}
				
				instance7 = global::model.system.PVPSystem.m_instance;
				// Neither season call takes the location's id, so every arena entity gets the same
				// times.
				global::model.Result timeLeft1 = instance7.getSeasonTimeLeft();
				switch (timeLeft1.index) {
					case 0:
					{
						string error7 = global::haxe.lang.Runtime.toString(timeLeft1.@params[0]);
						return global::model.Result.Error(error7);
					}
					
					
					case 1:
					{
						double remaining2 = global::haxe.lang.Runtime.toDouble(timeLeft1.@params[0]);
						this.timeLeft = remaining2;
						break;
					}
					
					
				}
				
				
				global::model.system.PVPSystem instance8 = default(global::model.system.PVPSystem);
				if (( global::model.system.PVPSystem.m_instance == default(global::model.system.PVPSystem) )) {
					global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
				}
				
				instance8 = global::model.system.PVPSystem.m_instance;
				global::model.Result duration3 = instance8.getSeasonDuration();
				switch (duration3.index) {
					case 0:
					{
						string error8 = global::haxe.lang.Runtime.toString(duration3.@params[0]);
						return global::model.Result.Error(error8);
					}
					
					
					case 1:
					{
						double remaining3 = global::haxe.lang.Runtime.toDouble(duration3.@params[0]);
						this.duration = remaining3;
						break;
					}
					
					
				}
				
				
				if (this.timeLeft > 0) {
					this.state = global::ngui.LocationTimerState.TimerRunning;
				}
				else {
					this.state = global::ngui.LocationTimerState.TimerEnded;
				}
				
			}
			
		}
		
		// Also reached when the POI is restricted to the advisor or the raid is neither completed
		// nor active; both cases leave NoTimer.
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Only a running timer moves; NoTimer and TimerEnded ignore the call. timeLeft drops by
	/// deltaTime × 1000, so 0.016 removes 16. Reaching or passing zero clamps it to 0 and switches
	/// to TimerEnded, which stops further counting.
	/// </summary>
	public void updateTime(double deltaTime)
	{
		if (this.state == global::ngui.LocationTimerState.TimerRunning) {
			this.timeLeft -= deltaTime * 1000;
			if (this.timeLeft <= 0) {
				this.timeLeft = 0;
				this.state = global::ngui.LocationTimerState.TimerEnded;
			}
			
		}
		
	}
	
	
	public string formatTimeRemaining()
	{
		// Formats the raw timeLeft whatever the state, so an ended timer shows its clamped 0; both
		// optional arguments are passed as null.
		return global::utils.DateUtils.formatTimeRemaining(this.timeLeft, null, null);
	}
	
	
	/// <summary>
	/// Fraction of the duration still left: timeLeft 15000 of duration 60000 gives 0.25, falling
	/// toward 0 as updateTime runs. Nothing clamps the ratio, so timeLeft above duration gives more
	/// than 1. A duration of 0 or less returns 0 instead of dividing.
	/// </summary>
	public double getTimeProgress()
	{
		if (this.duration > 0) {
			return this.timeLeft / this.duration;
		}
		
		return 0;
	}
	
	
	/// <summary>
	/// Unboxed setter for the two double fields, chosen by name hash; it returns the assigned
	/// value, and other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash) {
				case 344854356:
				{
					this.duration = value;
					return value;
				}
				
				
				case 1745980084:
				{
					this.timeLeft = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Boxed setter for all four fields. state is converted with Runtime.toInt and cast to the
	/// enum, so it is set by its numeric value.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash) {
				case 210857863:
				{
					this.m_location = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1745980084:
				{
					this.timeLeft = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 67859985:
				{
					this.state = ((global::ngui.LocationTimerState) ((int) (global::haxe.lang.Runtime.toInt(value)) ) );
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
	/// Method hashes return a new Closure bound to this instance, so each lookup allocates; field
	/// hashes return the current value, with the doubles and the enum boxed.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 1102195344:
			{
				return new global::haxe.lang.Closure(this, "getTimeProgress", 1102195344);
			}
			
			
			case 987216754:
			{
				return new global::haxe.lang.Closure(this, "formatTimeRemaining", 987216754);
			}
			
			
			case 95532726:
			{
				return new global::haxe.lang.Closure(this, "updateTime", 95532726);
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 210857863:
			{
				return this.m_location;
			}
			
			
			case 344854356:
			{
				return this.duration;
			}
			
			
			case 1745980084:
			{
				return this.timeLeft;
			}
			
			
			case 67859985:
			{
				return this.state;
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Unboxed read of the two double fields.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash) {
			case 344854356:
			{
				return this.duration;
			}
			
			
			case 1745980084:
			{
				return this.timeLeft;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// updateTime reads dynargs[0] as a double and, having no result, falls through to the null
	/// return below; init casts dynargs[0] to ModelEntity.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
	{
		unchecked 
		{
			switch (hash) {
				case 1102195344:
				{
					return this.getTimeProgress();
				}
				
				
				case 987216754:
				{
					return this.formatTimeRemaining();
				}
				
				
				case 95532726:
				{
					this.updateTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1169898256:
				{
					return this.init(((global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return default(object);
	}
	
	
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
	{
		// Adds this class's field names before the base class adds its own.
		baseArr.push("m_location");
		baseArr.push("duration");
		baseArr.push("timeLeft");
		baseArr.push("state");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// NoTimer until init finds a timer; init and updateTime move it to TimerRunning or TimerEnded.
	/// </summary>
	public global::ngui.LocationTimerState state;
	
	/// <summary>
	/// Decreases by deltaTime × 1000 per updateTime, and updateTime clamps it to 0.
	/// </summary>
	public double timeLeft;
	
	/// <summary>
	/// Denominator of getTimeProgress; 1.0 unless init loads a value.
	/// </summary>
	public double duration;
	
	/// <summary>
	/// Entity passed to init; its instanceID keys the world, POI and raid lookups.
	/// </summary>
	public global::model.entity.ModelEntity m_location;
}


}

/*
 * This tip stays visible until the player flag named by ftueFlag is set. When requiredFlag is
 * given, the tip appears only once that flag is set too. initialize binds onPlayerEvent to the
 * PlayerSystem signaler, so any flag-change event naming either flag makes the tip dispatch on its
 * own signaler; dispose destroys that bond. getShowState reads both flags to choose between Hide
 * and the configured onActiveState. onClick sets ftueFlag to true, the flag that makes
 * getShowState hide the tip, and then runs the optional clickCallback. PlayerSystem is created
 * lazily wherever it is needed.
 */
namespace ngui.tip {
public class FTUETip : haxe.lang.HxObject, continuation.Async, model.component.IResourceDependency, global::ngui.tip.ITip {
	/// <summary>
	/// Used by __hx_createEmpty, this constructor leaves every field unset until reflection assigns
	/// it.
	/// </summary>
	public    FTUETip(haxe.lang.EmptyObject empty) {
	}
	
	
	public    FTUETip(global::ngui.tip.TipType type, haxe.lang.Null< int > priority, string flag, string requiredFlag, global::ngui.tip.TipShowState onActiveState, global::haxe.lang.Function clickCallback) {
		global::ngui.tip.FTUETip.__hx_ctor_ngui_tip_FTUETip(this, type, priority, flag, requiredFlag, onActiveState, clickCallback);
	}
	
	
	/// <summary>
	/// A missing priority becomes 0: an empty Null&lt;int&gt; gives 0, and 5 gives 5. The signaler
	/// is created with this tip as its owner.
	/// </summary>
	public static    void __hx_ctor_ngui_tip_FTUETip(global::ngui.tip.FTUETip __temp_me1209, global::ngui.tip.TipType type, haxe.lang.Null< int > priority, string flag, string requiredFlag, global::ngui.tip.TipShowState onActiveState, global::haxe.lang.Function clickCallback) {
		int _priority = ((((int) (priority.hasValue ? priority.value : 0) ))) + (0);
		__temp_me1209.type = type;
		__temp_me1209.priority = _priority;
		__temp_me1209.ftueFlag = flag;
		__temp_me1209.requiredFlag = requiredFlag;
		__temp_me1209.onActiveState = onActiveState;
		__temp_me1209.signaler = new global::hsl.DirectSignaler< object >(((object) (__temp_me1209) ), default(haxe.lang.Null< bool >));
		__temp_me1209.clickCallback = ((global::haxe.lang.Function) (clickCallback) );
	}
	
	public static new object __hx_createEmpty() {
		return new global::ngui.tip.FTUETip(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// arr[1] is unwrapped from a dynamic into a nullable int, and arr[4] holds TipShowState as an
	/// int.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::ngui.tip.FTUETip(((global::ngui.tip.TipType) ((global::ngui.tip.TipType) (arr[0])) ), haxe.lang.Null< object >.ofDynamic< int >(arr[1]), global::haxe.lang.Runtime.toString(((object) (arr[2]) )), global::haxe.lang.Runtime.toString(((object) (arr[3]) )), ((global::ngui.tip.TipShowState) ((int) (arr[4]) )), ((global::haxe.lang.Function) ((global::haxe.lang.Function) (arr[5])) ));
	}
	
	
	public    global::ngui.tip.TipType type;
	public    string ftueFlag;
	public    string requiredFlag;
	public    int priority;
	/// <summary>
	/// This is the state getShowState returns when neither flag check hides the tip.
	/// </summary>
	public    global::ngui.tip.TipShowState onActiveState;
	/// <summary>
	/// Dispatches with no payload whenever an event names either watched flag.
	/// </summary>
	public    global::hsl.DirectSignaler< object > signaler;
	/// <summary>
	/// Optional; onClick invokes it after setting the flag, and its result is read as a Result.
	/// </summary>
	public    global::haxe.lang.Function clickCallback;
	public virtual global::model.Result initialize() {
		// The tip listens to player events for its own flag and for a `requiredFlag`, if one is
		// given, since either may be set by `onClick` or elsewhere.
		if (!string.Equals(this.ftueFlag, default(string)) || !string.Equals(this.requiredFlag, default(string))) {
			global::haxe.lang.Function handler = ((global::haxe.lang.Function) (new haxe.lang.Closure(((object) (this) ), "onPlayerEvent", ((int) (1603111450)))) );
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			this.m_signalBond = playerSystem.signaler.bind(((global::haxe.lang.Function) (handler) ));
		}
		
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Declares no resources and always succeeds.
	/// </summary>
	public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps) {
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Null until initialize binds it, and null again after dispose.
	/// </summary>
	public    global::hsl.Bond m_signalBond;
	public virtual void dispose() {
		// A second dispose finds the bond null and does nothing.
		if (this.m_signalBond != default(global::hsl.Bond)) {
			this.m_signalBond.destroy();
			this.m_signalBond = ((global::hsl.Bond) (default(global::hsl.Bond)) );
		}
		
	}
	
	
	public virtual global::ngui.tip.TipType getType() {
		return this.type;
	}
	
	
	public virtual int getPriority() {
		return this.priority;
	}
	
	
	/// <summary>
	/// Empty: visibility is worked out on demand in getShowState.
	/// </summary>
	public virtual void update() {
	}
	
	
	/// <summary>
	/// Checks run in this order. An Error from either getFlag call is returned as is. A set
	/// ftueFlag gives Hide, and a requiredFlag that is present but unset gives Hide. Anything else
	/// gives onActiveState, so an unset ftueFlag with a set requiredFlag gives onActiveState.
	/// </summary>
	public virtual global::model.Result getShowState() {
		bool flagSet = false;
		global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
		if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		global::model.Result flagResult = playerSystem.getFlag(((string) (this.ftueFlag) ));
		switch (((int) (flagResult.index) )) {
			case 0:
			{
				string s = ((string) (global::haxe.lang.Runtime.toString(((object) (flagResult.@params[0]) ))) );
				return ((global::model.Result) (global::model.Result.Error(((string) (s) ))) );
			}
			
			
			case 1:
			{
				bool v = ((bool) (global::haxe.lang.Runtime.toBool(flagResult.@params[0])) );
				flagSet = ((bool) (v) );
				break;
			}
			
		}
		
		if (((bool) (flagSet) )) {
			return ((global::model.Result) (global::model.Result.Success(((object) (global::ngui.tip.TipShowState.Hide) ))) );
		}
		
		// A null requiredFlag skips this check entirely, so ftueFlag alone decides.
		if (!string.Equals(this.requiredFlag, default(string))) {
			bool requiredSet = false;
			if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result requiredResult = playerSystem.getFlag(((string) (this.requiredFlag) ));
			switch (((int) (requiredResult.index) )) {
				case 0:
				{
					string s1 = ((string) (global::haxe.lang.Runtime.toString(((object) (requiredResult.@params[0]) ))) );
					return ((global::model.Result) (global::model.Result.Error(((string) (s1) ))) );
				}
				
				
				case 1:
				{
					bool v1 = ((bool) (global::haxe.lang.Runtime.toBool(requiredResult.@params[0])) );
					requiredSet = ((bool) (v1) );
					break;
				}
				
			}
			
			if (!( requiredSet )) {
				return ((global::model.Result) (global::model.Result.Success(((object) (global::ngui.tip.TipShowState.Hide) ))) );
			}
			
		}
		
		return ((global::model.Result) (global::model.Result.Success(((object) (this.onActiveState) ))) );
	}
	
	
	public virtual global::hsl.Signaler< object > getSignaler() {
		return ((global::hsl.Signaler< object >) (this.signaler) );
	}
	
	
	/// <summary>
	/// The flag is written before the callback runs. If setFlag fails, the callback is skipped and
	/// the error is returned. If the callback returns an Error, that Error is returned, even though
	/// the flag is already set.
	/// </summary>
	public virtual global::model.Result onClick() {
		global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
		if (global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem)) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		global::model.Result flagResult = playerSystem.setFlag(((string) (this.ftueFlag) ), true);
		switch (((int) (flagResult.index) )) {
			case 0:
			{
				string s = ((string) (global::haxe.lang.Runtime.toString(((object) (flagResult.@params[0]) ))) );
				return ((global::model.Result) (global::model.Result.Error(((string) (s) ))) );
			}
			
			
			case 1:
			{
				global::model.Nothing v = ((global::model.Nothing) (flagResult.@params[0]) );
				global::model.Nothing result = ((global::model.Nothing) (v) );
				break;
			}
			
		}
		
		if (this.clickCallback != default(global::haxe.lang.Function)) {
			global::model.Result callbackResult = ((global::model.Result) (this.clickCallback.__hx_invoke0_o()) );
			switch (((int) (callbackResult.index) )) {
				case 0:
				{
					string s1 = ((string) (global::haxe.lang.Runtime.toString(((object) (callbackResult.@params[0]) ))) );
					return ((global::model.Result) (global::model.Result.Error(((string) (s1) ))) );
				}
				
				
				case 1:
				{
					global::model.Nothing v1 = ((global::model.Nothing) (callbackResult.@params[0]) );
					global::model.Nothing result1 = ((global::model.Nothing) (v1) );
					break;
				}
				
			}
			
		}
		
		return ((global::model.Result) (global::model.Nothing.Success) );
	}
	
	
	/// <summary>
	/// Only event case 2 is handled; its params are the flag name and the new value, and other
	/// event kinds are ignored.
	/// </summary>
	public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event) {
		switch (((int) (@event.index) )) {
			case 2:
			{
				bool newState = ((bool) (global::haxe.lang.Runtime.toBool(((object) (@event.@params[1]) ))) );
				string flagName = ((string) (global::haxe.lang.Runtime.toString(((object) (@event.@params[0]) ))) );
				// A change to either watched flag triggers a dispatch whatever its new value,
				// since both flags feed into getShowState.
				if (( string.Equals(this.ftueFlag, flagName) ) || ( string.Equals(this.requiredFlag, flagName) )) {
					this.signaler.dispatch(new haxe.lang.Null< object >( default(object), false ), default(haxe.root.Array< object >));
				}
				
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric setter for priority; the double is truncated to int.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 993950564:
			{
				this.priority = ((int) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Generic setters keyed by field-name hash. priority goes through Runtime.toInt, and
	/// onActiveState is cast from an int.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1021422493:
			{
				this.m_signalBond = ((global::hsl.Bond) (value) );
				return value;
			}
			
			
			case 1910004269:
			{
				this.clickCallback = ((global::haxe.lang.Function) (value) );
				return value;
			}
			
			
			case 87879893:
			{
				// The incoming value is converted to DirectSignaler<object> through its __hx_cast
				// helper.
				this.signaler = ((global::hsl.DirectSignaler< object >) (global::hsl.DirectSignaler< object >.__hx_cast< object >(((global::hsl.DirectSignaler) (value) ))) );
				return value;
			}
			
			
			case 1127912332:
			{
				this.onActiveState = ((global::ngui.tip.TipShowState) ((int) (value) ));
				return value;
			}
			
			
			case 993950564:
			{
				this.priority = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			
			
			case 120022187:
			{
				this.requiredFlag = ((string) (global::haxe.lang.Runtime.toString(value)) );
				return value;
			}
			
			
			case 1067732458:
			{
				this.ftueFlag = ((string) (global::haxe.lang.Runtime.toString(value)) );
				return value;
			}
			
			
			case 1292432058:
			{
				this.type = ((global::ngui.tip.TipType) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A method name returns a new Closure bound to this tip on every call, while a field name
	/// returns the field's current value.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1603111450:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onPlayerEvent", ((int) (1603111450)))) );
			}
			
			
			case 1587288745:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onClick", ((int) (1587288745)))) );
			}
			
			
			case 724611979:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getSignaler", ((int) (724611979)))) );
			}
			
			
			case 1103525982:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getShowState", ((int) (1103525982)))) );
			}
			
			
			case 117802505:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "update", ((int) (117802505)))) );
			}
			
			
			case 1630682650:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getPriority", ((int) (1630682650)))) );
			}
			
			
			case 529244784:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getType", ((int) (529244784)))) );
			}
			
			
			case 994869407:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "dispose", ((int) (994869407)))) );
			}
			
			
			case 23229837:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getResourceDependencies", ((int) (23229837)))) );
			}
			
			
			case 1824207184:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "initialize", ((int) (1824207184)))) );
			}
			
			
			case 1021422493:
			{
				return ((object) (this.m_signalBond) );
			}
			
			
			case 1910004269:
			{
				return ((object) (this.clickCallback) );
			}
			
			
			case 87879893:
			{
				return ((object) (this.signaler) );
			}
			
			
			case 1127912332:
			{
				return ((object) (this.onActiveState) );
			}
			
			
			case 993950564:
			{
				return ((object) (this.priority) );
			}
			
			
			case 120022187:
			{
				return ((object) (this.requiredFlag) );
			}
			
			
			case 1067732458:
			{
				return ((object) (this.ftueFlag) );
			}
			
			
			case 1292432058:
			{
				return ((object) (this.type) );
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 993950564:
			{
				return ((double) (this.priority) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Methods without a result break to the null return at the end.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
		switch (hash) {
			case 1603111450:
			{
				this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
				break;
			}
			
			
			case 1587288745:
			{
				return ((object) (this.onClick()) );
			}
			
			
			case 724611979:
			{
				return ((object) (this.getSignaler()) );
			}
			
			
			case 1103525982:
			{
				return ((object) (this.getShowState()) );
			}
			
			
			case 117802505:
			{
				this.update();
				break;
			}
			
			
			case 1630682650:
			{
				return ((object) (this.getPriority()) );
			}
			
			
			case 529244784:
			{
				return ((object) (this.getType()) );
			}
			
			
			case 994869407:
			{
				this.dispose();
				break;
			}
			
			
			case 23229837:
			{
				return ((object) (this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ))) );
			}
			
			
			case 1824207184:
			{
				return ((object) (this.initialize()) );
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's field names first, then lets the base add its own.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
		baseArr.push("m_signalBond");
		baseArr.push("clickCallback");
		baseArr.push("signaler");
		baseArr.push("onActiveState");
		baseArr.push("priority");
		baseArr.push("requiredFlag");
		baseArr.push("ftueFlag");
		baseArr.push("type");
		base.__hx_getFields(baseArr);
	}
	
}
}

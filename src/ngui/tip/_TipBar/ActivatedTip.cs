/*
 * Pairs a tip with the show flag and priority it was activated with, and stamps the moment of
 * creation. The constructor sets all four fields. The rest of the class exposes them to the
 * haxe.lang reflection runtime, with priority and insertionTime also reachable through the numeric
 * getter and setter.
 */
namespace ngui.tip._TipBar {
public class ActivatedTip : haxe.lang.HxObject {
	public    ActivatedTip(haxe.lang.EmptyObject empty) {
	}
	
	
	public    ActivatedTip(global::ngui.tip.ITip tip, bool showFlag, int priority) {
		global::ngui.tip._TipBar.ActivatedTip.__hx_ctor_ngui_tip__TipBar_ActivatedTip(this, tip, showFlag, priority);
	}
	
	
	/// <summary>
	/// insertionTime comes from haxe.Timer.stamp(), a time in seconds held as a double, so the
	/// creation order of entries can be compared.
	/// </summary>
	public static    void __hx_ctor_ngui_tip__TipBar_ActivatedTip(global::ngui.tip._TipBar.ActivatedTip __temp_me1210, global::ngui.tip.ITip tip, bool showFlag, int priority) {
		__temp_me1210.tip = tip;
		__temp_me1210.showFlag = showFlag;
		__temp_me1210.priority = priority;
		__temp_me1210.insertionTime = ((double) (global::haxe.Timer.stamp()) );
	}
	
	public static new object __hx_createEmpty() {
		return new global::ngui.tip._TipBar.ActivatedTip(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// arr[1] and arr[2] go through Runtime.toBool and Runtime.toInt, so dynamic booleans and
	/// numbers are converted before the constructor runs.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::ngui.tip._TipBar.ActivatedTip(((global::ngui.tip.ITip) ((global::ngui.tip.ITip) (arr[0])) ), global::haxe.lang.Runtime.toBool(((object) (arr[1]) )), global::haxe.lang.Runtime.toInt(((object) (arr[2]) )));
	}
	
	
	public    global::ngui.tip.ITip tip;
	public    bool showFlag;
	public    int priority;
	public    double insertionTime;
	/// <summary>
	/// Numeric setter: insertionTime is stored as given, and priority is truncated to int, so 2.9
	/// becomes 2.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1974538204:
			{
				this.insertionTime = ((double) (value) );
				return value;
			}
			
			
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
	/// Dynamic setters convert each value with the matching Runtime helper before storing it.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1974538204:
			{
				this.insertionTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			
			
			case 993950564:
			{
				this.priority = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			
			
			case 725929801:
			{
				this.showFlag = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
				return value;
			}
			
			
			case 5792091:
			{
				this.tip = ((global::ngui.tip.ITip) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1974538204:
			{
				return ((object) (this.insertionTime) );
			}
			
			
			case 993950564:
			{
				return ((object) (this.priority) );
			}
			
			
			case 725929801:
			{
				return ((object) (this.showFlag) );
			}
			
			
			case 5792091:
			{
				return ((object) (this.tip) );
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns both numeric fields as doubles; priority widens to double without loss.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1974538204:
			{
				return ((double) (this.insertionTime) );
			}
			
			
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
	/// Adds this class's four field names, then lets the base add its own.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
		baseArr.push("insertionTime");
		baseArr.push("priority");
		baseArr.push("showFlag");
		baseArr.push("tip");
		base.__hx_getFields(baseArr);
	}
	
}
}

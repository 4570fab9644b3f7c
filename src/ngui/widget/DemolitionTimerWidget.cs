/*
 * Countdown widget placed on a world transform: setup sets its offset, parent transform and
 * remaining time. Each update counts the time down and plays the outro animation once, on the
 * frame the time first falls to OUTRO_TIME_LEFT (0.3) or below. The hashed field accessors map to
 * m_timeLeft and m_outroAnim so that dynamic reads and writes reach the same state.
 */
using System;
using haxe.lang;

namespace ngui.widget {

	public class DemolitionTimerWidget : global::ngui.widget.Widget {

		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it.
		/// </summary>
		public DemolitionTimerWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		public DemolitionTimerWidget(global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.widget.DemolitionTimerWidget.__hx_ctor_ngui_widget_DemolitionTimerWidget(this, gameObj, pool);
		}


		/// <summary>
		/// The base Widget constructor runs first, then the animation named demolition_outro is
		/// looked up on the same GameObject.
		/// </summary>
		public static new void __hx_ctor_ngui_widget_DemolitionTimerWidget(global::ngui.widget.DemolitionTimerWidget __temp_me1242, global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) {
			global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(__temp_me1242, gameObj, pool);
			__temp_me1242.m_outroAnim = UIAnimation.findAndCreateAnim(gameObj, "demolition_outro");
		}


		public static new object __hx_createEmpty() {
			return new global::ngui.widget.DemolitionTimerWidget(global::haxe.lang.EmptyObject.EMPTY);
		}


		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.widget.DemolitionTimerWidget(((global::UnityEngine.GameObject) (arr[0])), ((global::ngui.widget.IWidgetPool) (arr[1])) );
		}

		
		// <Constants>
		static DemolitionTimerWidget() {
			global::ngui.widget.DemolitionTimerWidget.OUTRO_TIME_LEFT = 0.3;
		}
		// </Constants>
		
		
		public UIAnimation m_outroAnim;
		
		/// <summary>
		/// Seconds left; counted down only while above OUTRO_TIME_LEFT, so it ends at or just below
		/// that value.
		/// </summary>
		public double m_timeLeft;
		
		public static double OUTRO_TIME_LEFT;
		
		public virtual void setup(global::UnityEngine.Transform controllerXfm, global::math.Vec3D offset, double demolitionTime) {
			base.setOffset(offset);
			base.setWorldXfm(controllerXfm);
			this.m_timeLeft = demolitionTime;
		}
		
		
		public override void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
			base.onUpdate(camera, deltaTime);
			// Example: with 0.35 left and deltaTime 0.1 the value becomes 0.25, which is at most
			// 0.3, so the outro plays; on later frames 0.25 fails this test and nothing more
			// happens. A demolitionTime of 0.3 or less never plays the outro.
			if (this.m_timeLeft > global::ngui.widget.DemolitionTimerWidget.OUTRO_TIME_LEFT) {
				this.m_timeLeft -= deltaTime;
				if (this.m_timeLeft <= global::ngui.widget.DemolitionTimerWidget.OUTRO_TIME_LEFT) {
					this.m_outroAnim.play(default(haxe.lang.Null<double>), default(haxe.lang.Function));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// m_timeLeft is the only float field handled here; other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 257723398:
				{
					this.m_timeLeft = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 257723398:
				{
					this.m_timeLeft = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1446960618:
				{
					this.m_outroAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1446960618:
				{
					return this.m_outroAnim;
				}
				
				
				case 257723398:
				{
					return this.m_timeLeft;
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2049945213:
				{
					return new global::haxe.lang.Closure(this, "setup", 2049945213);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 257723398:
				{
					return this.m_timeLeft;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// onUpdate is forwarded through Runtime.slowCallField, while setup is called directly with
		/// its three arguments converted; the setup case returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1722973320:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2049945213:
				{
					this.setup(((global::UnityEngine.Transform) (dynargs[0]) ), ((global::math.Vec3D) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// The class's own field names are pushed before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_timeLeft");
			baseArr.push("m_outroAnim");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}

}

/*
 * A pooled event that describes an effect by outline color, additive flag, outline pulse, scale
 * and duration. alloc takes an instance from the static s_pool or creates one, copies the color
 * into the instance's own vector and sets all four scalars. free pushes the instance back without
 * changing it. The reflection overrides send the numeric fields through the double setter and
 * getter, and the color and flag through the object versions.
 */
using model.entity;
using math;
using haxe.lang;
using haxe.root;
using model.events;

namespace model.events{
	public sealed class ProcEvent : ModelEntityEvent{
		public ProcEvent(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public ProcEvent() : base(EmptyObject.EMPTY){
			ProcEvent.__hx_ctor_model_events_ProcEvent(this);
		}
		
		
		public static new object __hx_createEmpty(){
			return new ProcEvent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr){
			return new ProcEvent();
		}
		
		
		/// <summary>
		/// outlineColor must not be null, since its components are read directly. Every field is
		/// overwritten here, so values left on a pooled instance never carry over to its next use.
		/// </summary>
		public static ProcEvent alloc(Vec3D  outlineColor, bool additive, double outlinePulse, double scale, double duration){
			ProcEvent a = default(ProcEvent);
			if (( ProcEvent.s_pool.length > 0 )) {
				a = ( (ProcEvent) ( ProcEvent.s_pool.pop().value ) );
			}
			else {
				a = new ProcEvent();
			}
			
			Vec3D b = a.outlineColor;
			double value = outlineColor.x;
			double value1 = outlineColor.y;
			double value2 = outlineColor.z;
			b.x = value;
			b.y = value1;
			b.z = value2;
			a.additive = additive;
			a.outlinePulse = outlinePulse;
			a.scale = scale;
			a.duration = duration;
			return a;
		}
		
		
		public void free(){
			// Nothing is cleared: no field holds an entity or a string, and alloc resets all of
			// them. Do not use the instance after this call.
			ProcEvent.s_pool.push(this);
		}
		
		
		public static Array<object> s_pool;
		
		public Vec3D outlineColor;
		
		public bool additive;
		
		public double outlinePulse;
		
		public double scale;
		
		public double duration;
		
		
		static ProcEvent(){
			ProcEvent.s_pool = new Array<object>();
		}
		
		
		public static void __hx_ctor_model_events_ProcEvent(ProcEvent __temp_me734){
			// The defaults, pulse -1 and scale 1, are seen only on instances built with the
			// parameterless constructor and not filled by alloc, because alloc overwrites both.
			ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me734, "ProcEvent");
			__temp_me734.outlineColor = new Vec3D(0.0, 0.0, 0.0);
			__temp_me734.outlinePulse = -1.0;
			__temp_me734.scale = 1.0;
		}
		
		
		/// <summary>
		/// Only the three double fields are handled here. Any other name falls through to the base
		/// class, so outlineColor and additive are set through __hx_setField.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 344854356:
				{
					this.duration = value;
					return value;
				}
				
				
				case 2026819210:
				{
					this.scale = value;
					return value;
				}
				
				
				case 451553335:
				{
					this.outlinePulse = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 344854356:
				{
					this.duration = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 448615041:
				{
					this.outlineColor = ((Vec3D) (value) );
					return value;
				}
				
				
				case 451553335:
				{
					this.outlinePulse = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 675246860:
				{
					this.additive = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2026819210:
				{
					this.scale = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 448615041:
				{
					return this.outlineColor;
				}
				
				
				case 451553335:
				{
					return this.outlinePulse;
				}
				
				
				case 675246860:
				{
					return this.additive;
				}
				
				
				case 1136827564:
				{
					return new Closure(this, "free", 1136827564);
				}
				
				
				case 2026819210:
				{
					return this.scale;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// This mirrors the numeric setter: duration, scale and outlinePulse come back as plain
		/// doubles, and any other name is resolved by the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 2026819210:
				{
					return this.scale;
				}
				
				
				case 451553335:
				{
					return this.outlinePulse;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The free hash runs free and returns null; any other name is passed to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			if (( hash == 1136827564 )) {
				this.free();
			}
			else {
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("duration");
			baseArr.push("scale");
			baseArr.push("outlinePulse");
			baseArr.push("additive");
			baseArr.push("outlineColor");
			base.__hx_getFields(baseArr);
		}
	}
}

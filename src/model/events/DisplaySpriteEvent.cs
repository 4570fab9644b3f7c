/*
 * Carries a sprite time offset and a show flag as a model entity event named "DisplaySpriteEvent".
 * The typed constructor stores both fields and then runs the base helper with that name. The
 * EmptyObject constructor, used by __hx_createEmpty, does neither. The __hx_ overrides let the
 * Haxe runtime read, write and list the two fields by field-name hash, and pass any other hash to
 * the base class.
 */
using System;
namespace model.events{
	public class DisplaySpriteEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Runs no initialization at all: both fields keep their defaults and the base helper is
		/// not called, so whoever uses this must fill the object in.
		/// </summary>
		public DisplaySpriteEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public DisplaySpriteEvent(double timeOffset, bool showSprite) : base(haxe.lang.EmptyObject.EMPTY) {
			model.events.DisplaySpriteEvent.__hx_ctor_model_events_DisplaySpriteEvent(this, timeOffset, showSprite);
		}
		
		
		/// <summary>
		/// Both fields are assigned before the base helper runs, so their values are already in
		/// place while it runs.
		/// </summary>
		public static  void __hx_ctor_model_events_DisplaySpriteEvent(model.events.DisplaySpriteEvent __temp_me726, double timeOffset, bool showSprite){
			__temp_me726.timeOffset = timeOffset;
			__temp_me726.showSprite = showSprite;
			model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me726) ), "DisplaySpriteEvent");
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.events.DisplaySpriteEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			// Reads arguments by position through runtime conversions: arr[0] becomes timeOffset
			// and arr[1] becomes showSprite.
			return new model.events.DisplaySpriteEvent(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ));
		}
		
		
		public double timeOffset;
		
		public bool showSprite;
		
		/// <summary>
		/// Only timeOffset is handled on this double path. showSprite is a bool, so its hash goes
		/// to the base, as any unknown hash does.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 2114510720:{
					this.timeOffset = ((double) (value) );
					return value;
				}
				
				
				default:{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2114510720:{
					this.timeOffset = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 755663074:{
					this.showSprite = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2114510720:{
					return this.timeOffset;
				}
				
				
				case 755663074:{
					return this.showSprite;
				}
				
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2114510720:{
					return this.timeOffset;
				}
				
				
				default:{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's field names are appended first, and the base then adds its own after them.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("showSprite");
			baseArr.push("timeOffset");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

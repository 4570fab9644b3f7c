/*
 * Provides a mobile box body that starts with half extents 1 and 1 and is resized in place through
 * resize rather than by building a new body. Reflective access adds resize on top of BoxBody's
 * dispatch.
 */
using System;

namespace model.component.space.body {
	
	public class WorkingBoxBody : global::model.component.space.body.BoxBody {
		
		public static new int ___deflatable_version()
		{
			return 0;
		}
		public static new object __hx_createEmpty() {
			return new global::model.component.space.body.WorkingBoxBody(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Ignores arr and builds the default body with half extents of 1.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.space.body.WorkingBoxBody();
		}
		
		public WorkingBoxBody(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public WorkingBoxBody() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.space.body.WorkingBoxBody.__hx_ctor_model_component_space_body_WorkingBoxBody(this);
		}
		
		
		/// <summary>
		/// Uses BodyType.Mobile and half extents of 1 through BoxBody's setup, which also gives the
		/// body a zero offset.
		/// </summary>
		public static void __hx_ctor_model_component_space_body_WorkingBoxBody(global::model.component.space.body.WorkingBoxBody instance) {
			global::model.component.space.body.BoxBody.__hx_ctor_model_component_space_body_BoxBody(instance, global::model.component.space.body.BodyType.Mobile, ((double) (1) ), ((double) (1) ));
		}
		
		
		/// <summary>
		/// Overwrites the extents directly and leaves offset and position untouched, so the center
		/// stays fixed while the edges move.
		/// </summary>
		public void resize(double hw, double hh) {
			this.halfWidth = hw;
			this.halfHeight = hh;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 142301684:
				{
					return new global::haxe.lang.Closure(this, "resize", 142301684);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A reflective resize call converts both arguments to double and returns null, since
		/// resize returns nothing.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 142301684:
				{
					this.resize(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					return default(object);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
	}
}

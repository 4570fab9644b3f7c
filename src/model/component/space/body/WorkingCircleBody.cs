/*
 * Builds a mobile circle with fixed starting values whose hard and soft radii are kept equal
 * through resize. The no-argument constructor supplies radius 1, soft radius 1, no bullet flag and
 * elasticity 200 to the CircleBody setup. __hx_create ignores its arguments and always builds one
 * with these defaults.
 */
#pragma warning disable 109


namespace model.component.space.body {
	public class WorkingCircleBody : global::model.component.space.body.CircleBody {
		public    WorkingCircleBody(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    WorkingCircleBody() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.space.body.WorkingCircleBody.__hx_ctor_model_component_space_body_WorkingCircleBody(this);
		}
		
		
		public static   void __hx_ctor_model_component_space_body_WorkingCircleBody(global::model.component.space.body.WorkingCircleBody __temp_me641) {
			global::model.component.space.body.CircleBody.__hx_ctor_model_component_space_body_CircleBody(__temp_me641, global::model.component.space.body.BodyType.Mobile, 1.0, 1.0, false, 200.0);
		}
		
		
		public static new  int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.space.body.WorkingCircleBody(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.space.body.WorkingCircleBody();
		}
		
		
		/// <summary>
		/// Sets both radii to f, so the bounding box and sweeps use the same size as the overlap
		/// tests.
		/// </summary>
		public     void resize(double f) {
			this.radius = f;
			this.softCollisionRadius = f;
		}
		
		
		public override     object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case (int)142301684: {
					return new global::haxe.lang.Closure(this, "resize", (int)142301684);
				}
				
				
				
				default: {
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// For resize the result is null after the call, and every other hash goes to CircleBody.
		/// </summary>
		public override     object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case (int)142301684: {
					this.resize(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				
				default: {
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
	}
}

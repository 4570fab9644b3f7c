/*
 * Holds an entity's live 2D position and rotation, together with a placement position and heading
 * that are applied when the entity is added to a space. addToSpace stores the SpaceComponent and
 * copies the placement values into the live position and rotation. removeFromSpace clears only the
 * space reference and leaves position and rotation as they were. Both vectors are taken from the
 * shared Vec2D pool when it has spare instances, and allocated otherwise. Field-name-hash
 * accessors expose the stored fields and the position and rotation properties by name.
 */
namespace model.component.position {
	public class PositionComponent : global::model.component.ModelComponent, global::haxe.lang.IHxObject, global::model.component.position.IPositionComponent {
		/// <summary>
		/// Leaves every field unassigned; __hx_createEmpty uses this constructor.
		/// </summary>
		public PositionComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public PositionComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 15 "src/model/component/position/PositionComponent.hx"
				global::model.component.position.PositionComponent.__hx_ctor_model_component_position_PositionComponent(this);
			}
		}
		/// <summary>
		/// Only sets the class metadata object.
		/// </summary>
		static PositionComponent() {
			unchecked {
				#line 25 "src/model/component/position/PositionComponent.hx"
				global::model.component.position.PositionComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{23497926, 1723570668}, new object[]{((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}))), ((haxe.lang.DynamicObject)(new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})))}, new int[]{}, new double[]{})))}, new int[]{}, new double[]{});
			}
		}
		/// <summary>
		/// The base component is initialised first. Two separate Vec2D instances are then obtained
		/// for placementPosition and m_position.
		/// </summary>
		public static void __hx_ctor_model_component_position_PositionComponent(global::model.component.position.PositionComponent __temp_me589) {
			unchecked {
				#line 15 "src/model/component/position/PositionComponent.hx"
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me589);
				#line 18 "src/model/component/position/PositionComponent.hx"
				global::math.Vec2D __temp_object608 = default(global::math.Vec2D);
				#line 18 "src/model/component/position/PositionComponent.hx"
				global::haxe.root.Array<object> s_pool302 = default(global::haxe.root.Array<object>);
				#line 18 "src/model/component/position/PositionComponent.hx"
				// The shared pool is created on first use when it is still null.
				if (( global::math.Vec2D.s_pool == null )) {
					#line 18 "src/model/component/position/PositionComponent.hx"
					global::math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
				}
				#line 18 "src/model/component/position/PositionComponent.hx"
				s_pool302 = global::math.Vec2D.s_pool;
				#line 18 "src/model/component/position/PositionComponent.hx"
				// A pooled vector may hold coordinates from earlier use, so both are reset to 0. A
				// new vector is built at (0, 0) directly.
				if (( s_pool302.length > 0 )) {
					#line 18 "src/model/component/position/PositionComponent.hx"
					__temp_object608 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					#line 18 "src/model/component/position/PositionComponent.hx"
					__temp_object608._x = ((double) (0) );
					#line 18 "src/model/component/position/PositionComponent.hx"
					__temp_object608._y = ((double) (0) );
				}
				else {
					#line 18 "src/model/component/position/PositionComponent.hx"
					__temp_object608 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				#line 18 "src/model/component/position/PositionComponent.hx"
				// Both paths clear the _weak flag on the vector.
				__temp_object608._weak = false;
				#line 18 "src/model/component/position/PositionComponent.hx"
				__temp_me589.placementPosition = __temp_object608;
				#line 19 "src/model/component/position/PositionComponent.hx"
				__temp_me589.placementHeading = ((double) (0) );
				#line 20 "src/model/component/position/PositionComponent.hx"
				// No debug colour is set at construction.
				__temp_me589.debugColor = default(global::math.Vec3D);
				#line 23 "src/model/component/position/PositionComponent.hx"
				// The second vector goes through the same pool steps. It may reuse another pooled
				// instance or be newly allocated.
				global::math.Vec2D __temp_object609 = default(global::math.Vec2D);
				#line 23 "src/model/component/position/PositionComponent.hx"
				global::haxe.root.Array<object> s_pool304 = default(global::haxe.root.Array<object>);
				#line 23 "src/model/component/position/PositionComponent.hx"
				if (( global::math.Vec2D.s_pool == null )) {
					#line 23 "src/model/component/position/PositionComponent.hx"
					global::math.Vec2D.s_pool = new haxe.root.Array<object>(new object[]{});
				}
				#line 23 "src/model/component/position/PositionComponent.hx"
				s_pool304 = global::math.Vec2D.s_pool;
				#line 23 "src/model/component/position/PositionComponent.hx"
				if (( s_pool304.length > 0 )) {
					#line 23 "src/model/component/position/PositionComponent.hx"
					__temp_object609 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					#line 23 "src/model/component/position/PositionComponent.hx"
					__temp_object609._x = ((double) (0) );
					#line 23 "src/model/component/position/PositionComponent.hx"
					__temp_object609._y = ((double) (0) );
				}
				else {
					#line 23 "src/model/component/position/PositionComponent.hx"
					__temp_object609 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				#line 23 "src/model/component/position/PositionComponent.hx"
				__temp_object609._weak = false;
				#line 23 "src/model/component/position/PositionComponent.hx"
				__temp_me589.m_position = __temp_object609;
				#line 24 "src/model/component/position/PositionComponent.hx"
				__temp_me589.m_rotation = ((double) (0) );
			}
		}
		
		/// <summary>
		/// Version 0 means there are no migration steps for this component's saved data.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				#line 26 "src/model/component/position/PositionComponent.hx"
				return 0;
			}
		}
		
		/// <summary>
		/// Returns an instance whose vectors and fields are unset.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 15 "src/model/component/position/PositionComponent.hx"
				return new global::model.component.position.PositionComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		/// <summary>
		/// Ignores arr and returns a fully initialised instance at (0, 0) with rotation 0.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 15 "src/model/component/position/PositionComponent.hx"
				return new global::model.component.position.PositionComponent();
			}
		}
		
		public global::math.Vec2D get_position() {
			unchecked {
				#line 35 "src/model/component/position/PositionComponent.hx"
				return this.m_position;
			}
		}
		public double get_rotation() {
			unchecked {
				#line 39 "src/model/component/position/PositionComponent.hx"
				return this.m_rotation;
			}
		}
		/// <summary>
		/// Assigns p as the new m_position instead of copying its coordinates, and returns p.
		/// </summary>
		public global::math.Vec2D set_position(global::math.Vec2D p) {
			unchecked {
				#line 43 "src/model/component/position/PositionComponent.hx"
				return this.m_position = p;
			}
		}
		
		/// <summary>
		/// Returns r, so the property assignment evaluates to the new rotation.
		/// </summary>
		public double set_rotation(double r) {
			unchecked {
				#line 47 "src/model/component/position/PositionComponent.hx"
				return this.m_rotation = r;
			}
		}
		
		
		/// <summary>
		/// Takes the coordinates and rotation from placementPosition and placementHeading.
		/// Placement values must be set before this call to take effect. The coordinates are
		/// written into the existing m_position vector, and no new vector is assigned.
		/// </summary>
		public virtual void addToSpace(global::model.component.space.SpaceComponent space, global::math.Vec2D position, double orientation) {
			unchecked {
				#line 52 "src/model/component/position/PositionComponent.hx"
				this.space = space;
				#line 53 "src/model/component/position/PositionComponent.hx"
				this.m_position._x = this.placementPosition._x;
				#line 53 "src/model/component/position/PositionComponent.hx"
				this.m_position._y = this.placementPosition._y;
				#line 54 "src/model/component/position/PositionComponent.hx"
				this.m_rotation = this.placementHeading;
			}
		}
		
		
		/// <summary>
		/// Position and rotation keep their last values after the space is cleared.
		/// </summary>
		public virtual void removeFromSpace() {
			unchecked {
				#line 58 "src/model/component/position/PositionComponent.hx"
				this.space = default(global::model.component.space.SpaceComponent);
			}
		}
		
		
		/// <summary>
		/// Fast path for double-valued fields. The rotation property case goes through
		/// set_rotation, while the backing field and placementHeading are assigned directly.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 802242192:
					{
						#line 30 "src/model/component/position/PositionComponent.hx"
						return this.m_rotation = value;
					}
					
					
					case 669322333:
					{
						#line 19 "src/model/component/position/PositionComponent.hx"
						return this.placementHeading = value;
					}
					
					
					case 143015230:
					{
						#line 49 "src/model/component/position/PositionComponent.hx"
						this.set_rotation(value);
						#line 49 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					default:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dispatches on the field-name hash. Property cases go through set_rotation and
		/// set_position, while backing fields are assigned directly. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 802242192:
					{
						#line 30 "src/model/component/position/PositionComponent.hx"
						this.m_rotation = global::haxe.lang.Runtime.toDouble(value);
						#line 30 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 1917166075:
					{
						#line 23 "src/model/component/position/PositionComponent.hx"
						this.m_position = ((global::math.Vec2D) (value) );
						#line 23 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 1228947984:
					{
						#line 20 "src/model/component/position/PositionComponent.hx"
						this.debugColor = ((global::math.Vec3D) (value) );
						#line 20 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 669322333:
					{
						#line 19 "src/model/component/position/PositionComponent.hx"
						this.placementHeading = global::haxe.lang.Runtime.toDouble(value);
						#line 19 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 1151267758:
					{
						#line 18 "src/model/component/position/PositionComponent.hx"
						this.placementPosition = ((global::math.Vec2D) (value) );
						#line 18 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 143015230:
					{
						#line 49 "src/model/component/position/PositionComponent.hx"
						this.set_rotation(global::haxe.lang.Runtime.toDouble(value));
						#line 49 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 1257939113:
					{
						#line 45 "src/model/component/position/PositionComponent.hx"
						this.set_position(((global::math.Vec2D) (value) ));
						#line 45 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 23497926:
					{
						#line 50 "src/model/component/position/PositionComponent.hx"
						this.space = ((global::model.component.space.SpaceComponent) (value) );
						#line 50 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					case 1723570668:
					{
						#line 16 "src/model/component/position/PositionComponent.hx"
						this.logicalGrouping = haxe.lang.Runtime.toString(value);
						#line 16 "src/model/component/position/PositionComponent.hx"
						return value;
					}
					
					
					default:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method names return bound closures. Property names call the getters, and field names
		/// return the stored values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1997410840:
					{
						#line 58 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "removeFromSpace", 1997410840);
					}
					
					
					case 896861482:
					{
						#line 52 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "addToSpace", 896861482);
					}
					
					
					case 1385764027:
					{
						#line 47 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "set_rotation", 1385764027);
					}
					
					
					case 353204262:
					{
						#line 43 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "set_position", 353204262);
					}
					
					
					case 1033892167:
					{
						#line 39 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "get_rotation", 1033892167);
					}
					
					
					case 1332402:
					{
						#line 35 "src/model/component/position/PositionComponent.hx"
						return new haxe.lang.Closure(this, "get_position", 1332402);
					}
					
					
					case 802242192:
					{
						#line 30 "src/model/component/position/PositionComponent.hx"
						return this.m_rotation;
					}
					
					
					case 1917166075:
					{
						#line 23 "src/model/component/position/PositionComponent.hx"
						return this.m_position;
					}
					
					
					case 1228947984:
					{
						#line 20 "src/model/component/position/PositionComponent.hx"
						return this.debugColor;
					}
					
					
					case 669322333:
					{
						#line 19 "src/model/component/position/PositionComponent.hx"
						return this.placementHeading;
					}
					
					
					case 1151267758:
					{
						#line 18 "src/model/component/position/PositionComponent.hx"
						return this.placementPosition;
					}
					
					
					case 143015230:
					{
						#line 49 "src/model/component/position/PositionComponent.hx"
						return this.get_rotation();
					}
					
					
					case 1257939113:
					{
						#line 45 "src/model/component/position/PositionComponent.hx"
						return this.get_position();
					}
					
					
					case 23497926:
					{
						#line 50 "src/model/component/position/PositionComponent.hx"
						return this.space;
					}
					
					
					case 1723570668:
					{
						#line 16 "src/model/component/position/PositionComponent.hx"
						return this.logicalGrouping;
					}
					
					
					default:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Double-valued reads for rotation, the rotation backing field and placementHeading. Other
		/// hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 802242192:
					{
						#line 30 "src/model/component/position/PositionComponent.hx"
						return this.m_rotation;
					}
					
					
					case 669322333:
					{
						#line 19 "src/model/component/position/PositionComponent.hx"
						return this.placementHeading;
					}
					
					
					case 143015230:
					{
						#line 49 "src/model/component/position/PositionComponent.hx"
						return this.get_rotation();
					}
					
					
					default:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// addToSpace, removeFromSpace and the two getters are called through IPositionComponent.
		/// The setters are called directly. Methods with no result return the default object.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1997410840:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						((global::model.component.position.IPositionComponent) (this) ).removeFromSpace();
						break;
					}
					
					
					case 896861482:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						((global::model.component.position.IPositionComponent) (this) ).addToSpace(((global::model.component.space.SpaceComponent) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
						break;
					}
					
					
					case 1385764027:
					{
						#line 49 "src/model/component/position/PositionComponent.hx"
						return this.set_rotation(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 353204262:
					{
						#line 45 "src/model/component/position/PositionComponent.hx"
						return this.set_position(((global::math.Vec2D) (dynargs[0]) ));
					}
					
					
					case 1033892167:
					{
						#line 39 "src/model/component/position/PositionComponent.hx"
						return ((global::model.component.position.IPositionComponent) (this) ).get_rotation();
					}
					
					
					case 1332402:
					{
						#line 35 "src/model/component/position/PositionComponent.hx"
						return ((global::model.component.position.IPositionComponent) (this) ).get_position();
					}
					
					
					default:
					{
						#line 15 "src/model/component/position/PositionComponent.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 15 "src/model/component/position/PositionComponent.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the property names "rotation" and "position" alongside the backing fields, and
		/// then the base class adds its own names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("m_rotation");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("m_position");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("debugColor");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("placementHeading");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("placementPosition");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("rotation");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("position");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("space");
				#line 15 "src/model/component/position/PositionComponent.hx"
				baseArr.push("logicalGrouping");
				#line 15 "src/model/component/position/PositionComponent.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Set only through field access in the code shown here.
		/// </summary>
		public string logicalGrouping;
		
		/// <summary>
		/// Set by addToSpace and cleared by removeFromSpace.
		/// </summary>
		public global::model.component.space.SpaceComponent space;
		
		/// <summary>
		/// Coordinates copied into m_position by addToSpace.
		/// </summary>
		public global::math.Vec2D placementPosition;
		
		/// <summary>
		/// Rotation copied into m_rotation by addToSpace.
		/// </summary>
		public double placementHeading;
		
		public global::math.Vec3D debugColor;
		
		/// <summary>
		/// Live position returned by get_position. It is replaced by set_position and overwritten
		/// coordinate by coordinate in addToSpace.
		/// </summary>
		public global::math.Vec2D m_position;
		
		/// <summary>
		/// Live rotation, read and written by get_rotation, set_rotation and addToSpace.
		/// </summary>
		public double m_rotation;
	}
}

/*
 * A pooled event that asks for a decal, named by prefab, to be projected from an origin along a
 * direction. alloc takes an instance from the static s_pool or builds one. It then copies both
 * vectors, component by component, into vectors the instance owns. free returns the instance to
 * the pool, and the overrides expose the three fields by name.
 */
using model.entity;
using math;
using haxe.lang;
using haxe.root;
using model.events;

namespace model.events{
	public class ProjectDecalEvent : ModelEntityEvent{
		public ProjectDecalEvent(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public ProjectDecalEvent() : base(EmptyObject.EMPTY){
			ProjectDecalEvent.__hx_ctor_model_events_ProjectDecalEvent(this);
		}
		
		
		public static new object __hx_createEmpty(){
			return new ProjectDecalEvent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr){
			return new ProjectDecalEvent();
		}
		
		
		/// <summary>
		/// origin and dir must not be null. Because the components are copied, the caller may reuse
		/// or change its vectors after this call. dir is stored as given, with no normalization.
		/// </summary>
		public static ProjectDecalEvent alloc(Vec3D  origin, Vec3D  dir, string prefab){
			ProjectDecalEvent a = default(ProjectDecalEvent);
			if (( ProjectDecalEvent.s_pool.length > 0 )) {
				a = ( (ProjectDecalEvent) ( ProjectDecalEvent.s_pool.pop().value ) );
			}
			else {
				a = new ProjectDecalEvent();
			}
			
			Vec3D b = a.projectionOrigin;
			double value = origin.x;
			double value1 = origin.y;
			double value2 = origin.z;
			b.x = value;
			b.y = value1;
			b.z = value2;
			Vec3D b1 = a.projectionDir;
			double value3 = dir.x;
			double value4 = dir.y;
			double value5 = dir.z;
			b1.x = value3;
			b1.y = value4;
			b1.z = value5;
			a.decalPrefab = prefab;
			return a;
		}
		
		
		public virtual void free(){
			// decalPrefab keeps its string until the next alloc overwrites it, and alloc
			// overwrites both vectors as well.
			global::model.events.ProjectDecalEvent.s_pool.push(this);
		}
		
		
		public static Array<object> s_pool;
		
		public Vec3D projectionOrigin;
		
		public Vec3D projectionDir;
		
		public string decalPrefab;
		
		
		static ProjectDecalEvent(){
			ProjectDecalEvent.s_pool = new Array<object>();
		}
		
		
		public static void __hx_ctor_model_events_ProjectDecalEvent(ProjectDecalEvent __temp_me735){
			ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me735, "ProjectDecal");
			// Both vectors are created once per instance and only refilled after that, so reusing
			// a pooled instance allocates no new vectors.
			__temp_me735.projectionOrigin = new Vec3D(0.0, 0.0, 0.0);
			__temp_me735.projectionDir = new Vec3D(0.0, 0.0, 0.0);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 672329726:
				{
					// Setting projectionDir or projectionOrigin by name replaces the vector
					// reference itself. alloc, by contrast, copies values into the existing
					// vector.
					this.projectionDir = ((Vec3D) (value) );
					return value;
				}
				
				
				case 1609853909:
				{
					this.projectionOrigin = ((Vec3D) (value) );
					return value;
				}
				
				
				case 1645570449:
				{
					this.decalPrefab = global::haxe.lang.Runtime.toString(value);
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
				case 672329726:
				{
					return this.projectionDir;
				}
				
				
				case 1136827564:
				{
					return new Closure(this, "free", 1136827564);
				}
				
				
				case 1609853909:
				{
					return this.projectionOrigin;
				}
				
				
				case 1645570449:
				{
					return this.decalPrefab;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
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
			// These names are added before the base class adds its own.
			baseArr.push("decalPrefab");
			baseArr.push("projectionDir");
			baseArr.push("projectionOrigin");
			base.__hx_getFields(baseArr);
		}
	}
}

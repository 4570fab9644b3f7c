/*
 * Builds pooled events that ask for a particle effect by prefab name. Each carries an offset, an
 * optional attached entity, an optional rotation and a camera-scaling flag. alloc fills an
 * instance taken from the static s_pool or a new one. allocRelativeToPosition first turns a local
 * offset into a world point, using a position component's rotation and position, then calls alloc
 * and may add a rotation. free clears the references and returns the instance to the pool, and the
 * other overrides expose the fields to by-name access.
 */
using model.entity;
using math;
using model.component.position;
using utils;
using haxe.lang;
using haxe.root;
using model.events;

namespace model.events{
	public class ParticleEffectEvent : ModelEntityEvent{
		public ParticleEffectEvent(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public ParticleEffectEvent() : base(EmptyObject.EMPTY){
			ParticleEffectEvent.__hx_ctor_model_events_ParticleEffectEvent(this);
		}
		
		
		public static new object __hx_createEmpty(){
			return new ParticleEffectEvent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr){
			return new ParticleEffectEvent();
		}
		
		
		/// <summary>
		/// Both nullable flags default to true when no value is given. With usePool false a new
		/// instance is always built, but free still pushes it into the pool. A null offset becomes
		/// zero. Its components are copied into the event's own offset vector, so later changes to
		/// the caller's vector do not reach the event. rotation is reset to null because a reused
		/// instance may still hold one set by allocRelativeToPosition.
		/// </summary>
		public static ParticleEffectEvent alloc(Vec3D  offset, ModelEntity attachedObject, string prefab, Null<bool> scaleWithCamera, Null<bool> usePool){
			bool usePool1 = ( ( usePool.hasValue ) ? ( usePool.value ) : (true) );
			bool scaleWithCamera1 = ( ( scaleWithCamera.hasValue ) ? ( scaleWithCamera.value ) : (true) );
			ParticleEffectEvent a = default(ParticleEffectEvent);
			if (( ( usePool1 ) && (( ParticleEffectEvent.s_pool.length > 0 )) )) {
				a = ( (ParticleEffectEvent) ( ParticleEffectEvent.s_pool.pop().value ) );
			}
			else {
				a = new ParticleEffectEvent();
			}
			
			if (( offset == null )) {
				offset = new Vec3D(0.0, 0.0, 0.0);
			}
			
			Vec3D b = a.offset;
			double value = offset.x;
			double value1 = offset.y;
			double value2 = offset.z;
			b.x = value;
			b.y = value1;
			b.z = value2;
			a.attachedObject = attachedObject;
			a.rotation = null;
			a.scaleWithCamera = scaleWithCamera1;
			a.prefab = prefab;
			return a;
		}
		
		
		public static ParticleEffectEvent allocRelativeToPosition(IPositionComponent posCom, Vec3D  offset, string prefab, bool rotate, Null<bool> scaleWithCamera, Null<bool> usePool){
			bool usePool1 = ( ( usePool.hasValue ) ? ( usePool.value ) : (true) );
			bool scaleWithCamera1 = ( ( scaleWithCamera.hasValue ) ? ( scaleWithCamera.value ) : (true) );
			if (( offset == null )) {
				offset = new Vec3D(0.0, 0.0, 0.0);
			}
			
			double x = offset.x;
			double z = offset.z;
			// offset.x and offset.z form a 2D point in the horizontal plane. The Vec2D comes from
			// the shared Vec2D pool, is flagged weak and is recorded in Vec2D.s_weaks.
			Vec2D rel = null;
			Vec2D __temp_pool_val1 = null;
			if (( Vec2D.s_pool == null )) {
				Vec2D.s_pool = new Array<object>(new object[]{});
			}
			
			Array<object> pool = Vec2D.s_pool;
			if (( pool.length > 0 )) {
				__temp_pool_val1 = ( (Vec2D) ( Vec2D.s_pool.pop().value ) );
				__temp_pool_val1._x = x;
				__temp_pool_val1._y = z;
			}
			else {
				__temp_pool_val1 = new Vec2D(x, z);
			}
			
			__temp_pool_val1._weak = true;
			if (( Vec2D.s_weaks == null )) {
				Vec2D.s_weaks = new Array<object>(new object[]{});
			}
			
			Array<object> pool1 = Vec2D.s_weaks;
			pool1.push(__temp_pool_val1);
			rel = __temp_pool_val1;
			Vec2D rotated = null;
			double rad = posCom.get_rotation();
			double ca = rel._x;
			double sa = rel._y;
			double cb = global::System.Math.Cos(((double) (rad) ));
			double sb = global::System.Math.Sin(((double) (rad) ));
			// This rotates the point by rad and then adds the component's position. Example:
			// offset (1, 2, 0), rotation π/2 and position (10, 5). rel (1, 0) turns into (0, 1),
			// then (10, 6), which gives pos1 (10, 2, 6) with offset.y kept as the height.
			rel._x = ( ( ca * cb ) - ( sa * sb ) );
			rel._y = ( ( ca * sb ) + ( sa * cb ) );
			rotated = rel;
			Vec2D pos = posCom.get_position();
			rotated._x += pos._x;
			rotated._y += pos._y;
			Vec3D pos1 = new Vec3D(rel._x, offset.y, rel._y);
			// The resolved flags are wrapped with hasValue true so alloc does not apply its
			// defaults again. The computed point is passed as the offset with no attached entity.
			ParticleEffectEvent e = ParticleEffectEvent.alloc(pos1, null, prefab, new Null<bool>(scaleWithCamera1, true), new Null<bool>(usePool1, true));
			// alloc clears rotation. Here the model angle is converted to degrees and
			// negated about Y.
			if (rotate) {
				double rot = 0.0;
				double value = posCom.get_rotation();
				rot = ( value * MathUtils.TO_DEG );
				e.rotation = new Vec3D(0.0, - ( rot ), 0.0);
			}
			
			return e;
		}
		
		
		public virtual void free(){
			// Clearing the references keeps a pooled instance from holding on to the entity or the
			// prefab string. offset and rotation are left for alloc to overwrite.
			this.attachedObject = null;
			this.prefab = null;
			global::model.events.ParticleEffectEvent.s_pool.push(this);
		}
		
		
		public static Array<object> s_pool;
		
		public Vec3D offset;
		
		public Vec3D rotation;
		
		public ModelEntity attachedObject;
		
		public bool scaleWithCamera;
		
		public string prefab;
		
		
		static ParticleEffectEvent(){
			ParticleEffectEvent.s_pool = new Array<object>();
		}
		
		
		public static void __hx_ctor_model_events_ParticleEffectEvent(ParticleEffectEvent __temp_me732){
			// rotation starts as null. offset is a new zero vector that alloc later copies values
			// into.
			__temp_me732.rotation = null;
			ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me732, "ParticleEffect");
			__temp_me732.offset = new Vec3D(0.0, 0.0, 0.0);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 143015230:
				{
					this.rotation = ((Vec3D) (value) );
					return value;
				}
				
				
				case 635839811:
				{
					this.attachedObject = ((ModelEntity) (value) );
					return value;
				}
				
				
				case 783733380:
				{
					this.prefab = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1384750197:
				{
					this.scaleWithCamera = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1614780307:
				{
					this.offset = ((Vec3D) (value) );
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
				case 143015230:
				{
					return this.rotation;
				}
				
				
				case 635839811:
				{
					return this.attachedObject;
				}
				
				
				case 783733380:
				{
					return this.prefab;
				}
				
				
				case 1136827564:
				{
					return new Closure(this, "free", 1136827564);
				}
				
				
				case 1384750197:
				{
					return this.scaleWithCamera;
				}
				
				
				case 1614780307:
				{
					return this.offset;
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
			baseArr.push("prefab");
			baseArr.push("scaleWithCamera");
			baseArr.push("attachedObject");
			baseArr.push("rotation");
			baseArr.push("offset");
			base.__hx_getFields(baseArr);
		}
	}
}

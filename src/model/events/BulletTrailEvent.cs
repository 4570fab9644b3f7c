/*
 * A pooled entity event, named "BulletTrail", that carries a resource string, a time offset and
 * two Vec2D points, sourceOffset and target. alloc takes an instance from the static s_pool, or
 * constructs one if the pool is empty. It then copies the coordinates of the given vectors into
 * the event's own vectors instead of keeping the caller's objects. free pushes the instance back
 * onto s_pool for reuse. Each constructed event takes two zeroed vectors from Vec2D's shared pool
 * and keeps them, so a recycled event also reuses its vectors. The remaining members expose the
 * four fields to the Haxe runtime's dynamic field access.
 */
using System;
using haxe.lang;
using model.entity;
using math;
using haxe.root;

namespace model.events{
	public sealed class BulletTrailEvent : global::model.entity.ModelEntityEvent {
		/// <summary>
		/// Does not run the constructor body, so sourceOffset and target stay null on an instance
		/// from __hx_createEmpty until they are set through the field setters.
		/// </summary>
		public BulletTrailEvent(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		public BulletTrailEvent(): base(haxe.lang.EmptyObject.EMPTY){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.events.BulletTrailEvent.__hx_ctor_model_events_BulletTrailEvent(this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Creates the empty event pool before any alloc or free can read it.
		/// </summary>
		static BulletTrailEvent(){
			unchecked {
				#line 16 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.events.BulletTrailEvent.s_pool = new global::haxe.root.Array<object>();
			}
			#line default
		}
		
		
		/// <summary>
		/// Passes the event name to the base initializer first, then gives the event its two
		/// vectors.
		/// </summary>
		public static   void __hx_ctor_model_events_BulletTrailEvent(model.events.BulletTrailEvent __temp_me722){
			unchecked {
				#line 20 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me722, "BulletTrail");
				#line 21 "Hax++/model/events/BulletTrailEvent.hx"
				// Creates Vec2D.s_pool here if it is still null, so the length check and pop below
				// never read a null pool.
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
					#line 21 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				#line 21 "Hax++/model/events/BulletTrailEvent.hx"
				global::math.Vec2D v = default(global::math.Vec2D);
				#line 21 "Hax++/model/events/BulletTrailEvent.hx"
				// A pooled vector has x and y zeroed before reuse, and a missing one is made as
				// (0,0), so target always starts at the origin.
				if (( global::math.Vec2D.s_pool.length > 0 )) {
					#line 21 "Hax++/model/events/BulletTrailEvent.hx"
					v = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					#line 21 "Hax++/model/events/BulletTrailEvent.hx"
					v._x = ((double) (0) );
					#line 21 "Hax++/model/events/BulletTrailEvent.hx"
					v._y = ((double) (0) );
				}
				else {
					#line 21 "Hax++/model/events/BulletTrailEvent.hx"
					v = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				#line 21 "Hax++/model/events/BulletTrailEvent.hx"
				v._weak = false;
				#line 21 "Hax++/model/events/BulletTrailEvent.hx"
				__temp_me722.target = v;
				#line 22 "Hax++/model/events/BulletTrailEvent.hx"
				// The same take-or-create steps repeat for sourceOffset, so the event holds two
				// distinct vectors and never one shared object.
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
					#line 22 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				#line 22 "Hax++/model/events/BulletTrailEvent.hx"
				global::math.Vec2D v2 = default(global::math.Vec2D);
				#line 22 "Hax++/model/events/BulletTrailEvent.hx"
				if (( global::math.Vec2D.s_pool.length > 0 )) {
					#line 22 "Hax++/model/events/BulletTrailEvent.hx"
					v2 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					#line 22 "Hax++/model/events/BulletTrailEvent.hx"
					v2._x = ((double) (0) );
					#line 22 "Hax++/model/events/BulletTrailEvent.hx"
					v2._y = ((double) (0) );
				}
				else {
					#line 22 "Hax++/model/events/BulletTrailEvent.hx"
					v2 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				#line 22 "Hax++/model/events/BulletTrailEvent.hx"
				v2._weak = false;
				#line 22 "Hax++/model/events/BulletTrailEvent.hx"
				__temp_me722.sourceOffset = v2;
			}
			#line default
		}
		
		
		/// <summary>
		/// Example: on an empty pool, alloc("r", 0.5, (3,4), (10,2)) constructs an event with
		/// timeOffset 0.5, sourceOffset (3,4), target (10,2) and resource "r". The caller's vectors
		/// are only read, so changing or freeing them afterwards leaves the event unchanged.
		/// </summary>
		public static   global::model.events.BulletTrailEvent alloc(string resource, double timeOffset, global::math.Vec2D sourceOffset, global::math.Vec2D target){
			unchecked {
				#line 25 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.events.BulletTrailEvent event_ = default(global::model.events.BulletTrailEvent);
				#line 26 "Hax++/model/events/BulletTrailEvent.hx"
				// A recycled event is reused as it is; each field this class declares is
				// overwritten below, so none of its old values remain.
				if (( global::model.events.BulletTrailEvent.s_pool.length > 0 )) {
					#line 27 "Hax++/model/events/BulletTrailEvent.hx"
					event_ = ((global::model.events.BulletTrailEvent) (global::model.events.BulletTrailEvent.s_pool.pop().value) );
				}
				else {
					#line 30 "Hax++/model/events/BulletTrailEvent.hx"
					event_ = new global::model.events.BulletTrailEvent();
				}
				#line 31 "Hax++/model/events/BulletTrailEvent.hx"
				event_.timeOffset = timeOffset;
				#line 32 "Hax++/model/events/BulletTrailEvent.hx"
				{
					#line 33 "Hax++/model/events/BulletTrailEvent.hx"
					// Copies coordinates into the event's own vector instead of storing the
					// argument, so the event never shares the caller's Vec2D.
					global::math.Vec2D this1 = event_.sourceOffset;
					#line 33 "Hax++/model/events/BulletTrailEvent.hx"
					this1._x = sourceOffset._x;
					#line 33 "Hax++/model/events/BulletTrailEvent.hx"
					this1._y = sourceOffset._y;
					#line default
				}
				#line 35 "Hax++/model/events/BulletTrailEvent.hx"
				{
					#line 36 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D this3 = event_.target;
					#line 36 "Hax++/model/events/BulletTrailEvent.hx"
					this3._x = target._x;
					#line 36 "Hax++/model/events/BulletTrailEvent.hx"
					this3._y = target._y;
					#line default
				}
				#line 38 "Hax++/model/events/BulletTrailEvent.hx"
				event_.resource = resource;
				#line 39 "Hax++/model/events/BulletTrailEvent.hx"
				return event_;
			}
			#line default
		}
		
		
		public static new   object __hx_createEmpty(){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				return new global::model.events.BulletTrailEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static new   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				return new global::model.events.BulletTrailEvent();
			}
			#line default
		}
		
		
		/// <summary>
		/// Always builds a fresh event with new instead of taking one from s_pool. It copies all
		/// four fields, and the vectors by coordinates, so the clone and the original share no
		/// Vec2D.
		/// </summary>
		public   global::model.events.BulletTrailEvent clone(){
			unchecked {
				#line 84 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.events.BulletTrailEvent r = new global::model.events.BulletTrailEvent();
				#line 85 "Hax++/model/events/BulletTrailEvent.hx"
				r.timeOffset = this.timeOffset;
				#line 86 "Hax++/model/events/BulletTrailEvent.hx"
				r.resource = this.resource;
				#line 87 "Hax++/model/events/BulletTrailEvent.hx"
				{
					#line 87 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D this1 = r.sourceOffset;
					#line 87 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D this2 = this.sourceOffset;
					#line 87 "Hax++/model/events/BulletTrailEvent.hx"
					this1._x = this2._x;
					#line 87 "Hax++/model/events/BulletTrailEvent.hx"
					this1._y = this2._y;
					#line default
				}
				#line 88 "Hax++/model/events/BulletTrailEvent.hx"
				{
					#line 88 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D this4 = r.target;
					#line 88 "Hax++/model/events/BulletTrailEvent.hx"
					global::math.Vec2D this5 = this.target;
					#line 88 "Hax++/model/events/BulletTrailEvent.hx"
					this4._x = this5._x;
					#line 88 "Hax++/model/events/BulletTrailEvent.hx"
					this4._y = this5._y;
					#line default
				}
				#line 89 "Hax++/model/events/BulletTrailEvent.hx"
				return r;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the event to s_pool without clearing it; the caller must stop using it, because
		/// the next alloc may hand it out again with new values.
		/// </summary>
		public   void free(){
			unchecked {
				#line 94 "Hax++/model/events/BulletTrailEvent.hx"
				global::model.events.BulletTrailEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Float write path: timeOffset is the one double field, so it is the only case handled
		/// here.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				switch (hash) {
					case 2114510720:
					{
						this.timeOffset = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				switch (hash) {
					case 2114510720:
					{
						this.timeOffset = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1447449294:
					{
						this.sourceOffset = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					case 116192081:
					{
						this.target = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					case 312499406:
					{
						this.resource = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Returns the field values as they are, or a Closure bound to this for clone and free;
		/// other hashes go to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				switch (hash) {
					case 2114510720:
					{
						return this.timeOffset;
					}
					
					
					case 1447449294:
					{
						return ((global::math.Vec2D) (this.sourceOffset) );
					}
					
					
					case 116192081:
					{
						return ((global::math.Vec2D) (this.target) );
					}
					
					
					case 312499406:
					{
						return this.resource;
					}
					
					
					case 1214452573:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "clone", 1214452573)) );
					}
					
					
					case 1136827564:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "free", 1136827564)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Float read path, the counterpart of __hx_setField_f for timeOffset.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				switch (hash) {
					case 2114510720:
					{
						return this.timeOffset;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Dynamic call: clone returns the new event, and free returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				switch (hash) {
					case 1214452573:
					{
						return ((object) (this.clone()) );
					}
					
					
					case 1136827564:
					{
						this.free();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line default
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Lists the four declared fields ahead of the base class's fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				baseArr.push("resource");
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				baseArr.push("target");
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				baseArr.push("sourceOffset");
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				baseArr.push("timeOffset");
				#line 19 "Hax++/model/events/BulletTrailEvent.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		/// <summary>
		/// Holds freed events for every instance: alloc pops from the end and free pushes onto it,
		/// so the event freed most recently is reused first.
		/// </summary>
		public static new    haxe.root.Array<object> s_pool;
		
		public  double timeOffset;
		
		/// <summary>
		/// Owned by this event from construction on; alloc and clone overwrite its coordinates in
		/// place.
		/// </summary>
		public  global::math.Vec2D sourceOffset;
		
		public  global::math.Vec2D target;
		
		/// <summary>
		/// Set by alloc and copied by clone; it is not reset when the event is freed.
		/// </summary>
		public  string resource;
	}
}

/*
 * Closure objects for client visual effects: bullet trails, decals, an area scale animation and
 * particle effects. A load-completion wrapper (the types holding an id and a ResourceDomain)
 * lowers that domain's in-flight count for the id and passes the Result on unchanged to the
 * function it holds. A Result handler stores a loaded prefab in a one-element array shared with
 * its creator, takes an instance from the prefab's GameObjectPool, configures it, and may schedule
 * a timer that returns the instance to the pool. The area scale animation is a loop made of
 * closures: a body step, a per-frame tick and a final step. They share the elapsed time and the
 * continue function through one-element arrays.
 */
using System;


using hugs;
using haxe.lang;
using UnityEngine;
using Object = UnityEngine.Object;
using System.Collections.Generic;
using haxe.root;
using logging;
using model.entity;
using model;


namespace utils {
	/// <summary>
	/// Timer callback that retires one bullet trail. If the trail is null or already destroyed, it
	/// does nothing. If the pool's stack and pool GameObject still exist, the trail is deactivated,
	/// parented under the pool GameObject and pushed for reuse. Otherwise it is destroyed outright.
	/// </summary>
	public class ClientFXUtils_createBulletTrail_71__Fun_0 : Function {
		public ClientFXUtils_createBulletTrail_71__Fun_0(UnityEngine.GameObject trailObj, GameObjectPool pool) : base(0, 0) {
			this.trailObj = trailObj;
			this.pool = pool;
		}
		public override object __hx_invoke0_o() {
			if (( trailObj != default(UnityEngine.Object) ) && ( !( UnityUtils.isDestroyed(this.trailObj) ) ) ){
				if (( this.pool.m_pool != null ) && ( !( UnityUtils.isDestroyed(this.pool.m_poolGo) ) ) ){
					// This is the reverse of the pop path in the Result handlers, which
					// reactivates the object and clears its parent. The two paths must stay
					// symmetric so a reused trail starts out in the same state as a fresh one.
					this.trailObj.SetActive(false);
					this.trailObj.transform.parent = this.pool.m_poolGo.transform;
					this.pool.m_pool.push(this.trailObj);
				}
				else {
					// With no usable pool there is nowhere to park the trail, so it is destroyed
					// rather than left active in the scene.
					Object.Destroy(trailObj);
				}
			}
			return default(object);
		}
		
		public UnityEngine.GameObject trailObj;
		
		public GameObjectPool pool;
		
	}
	
	
	/// <summary>
	/// Performs the same retire steps as ClientFXUtils_createBulletTrail_71__Fun_0. It is scheduled
	/// from the successful-load branch, while that type is scheduled from the disposed-domain
	/// branch.
	/// </summary>
	public class ClientFXUtils_createBulletTrail_71__Fun : Function {
		public ClientFXUtils_createBulletTrail_71__Fun(UnityEngine.GameObject trailObj1, GameObjectPool pool1) : base(0, 0) {
			this.trailObj1 = trailObj1;
			this.pool1 = pool1;
		}
		public override object __hx_invoke0_o() {
			if (( trailObj1 != default(UnityEngine.Object) ) && ( !( UnityUtils.isDestroyed(this.trailObj1) ) ) ){
				if (( this.pool1.m_pool != null ) && ( !( UnityUtils.isDestroyed(this.pool1.m_poolGo) ) ) ){
					this.trailObj1.SetActive(false);
					this.trailObj1.transform.parent = this.pool1.m_poolGo.transform;
					this.pool1.m_pool.push(this.trailObj1);
				}
				else {
					Object.Destroy(trailObj1);
				}
			}
			return default(object);
		}
		
		public UnityEngine.GameObject trailObj1;
		
		public GameObjectPool pool1;
		
	}
	
	
	/// <summary>
	/// Handles the Result of loading the trail prefab. Index 0 is an error whose message is in
	/// params[0]; index 1 is a success carrying the loaded GameObject. On the "ResourceDomain is
	/// disposed" error, a trail is still spawned if trailPrefab[0] already holds a prefab. Any
	/// other error is only logged as a warning.
	/// </summary>
	public class ClientFXUtils_createBulletTrail_53__Fun_0 : Function {
		public ClientFXUtils_createBulletTrail_53__Fun_0(UnityEngine.GameObject[] trailPrefab, math.Vec2D target, UnityEngine.Vector3 sourcePosition) : base(1, 0) {
			this.trailPrefab = trailPrefab;
			this.target = target;
			this.sourcePosition = sourcePosition;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The value can arrive in either argument slot of the invoke convention. The dynamic
			// slot is used unless it holds the runtime's undefined marker.
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			switch (rs.index) {
				case 0:
				{
					string msg = Runtime.toString(rs.@params[0]);
					switch (Runtime.toString(rs.@params[0])) {
						case "ResourceDomain is disposed":
						{
							// trailPrefab is a one-element array shared with whoever created this
							// closure, so a prefab stored there earlier is still visible after a
							// disposed-domain error.
							if (trailPrefab[0] != default(UnityEngine.Object)) {
								GameObjectPool trailPool = GameObjectPool.getPool(this.trailPrefab[0]);
								GameObject __temp_stmt231 = default(GameObject);
								GameObject __temp_stmt232 = default(GameObject);
								// Reuse from the pool when its stack is non-empty: pop the
								// instance, reactivate it and detach it from the pool GameObject
								// so it sits at the scene root. Otherwise instantiate a fresh copy
								// of the pool's prefab.
								if (( trailPool.m_pool.length > 0 )){
									__temp_stmt232 = ((GameObject) (trailPool.m_pool.pop().value) );
									__temp_stmt232.SetActive(true);
									__temp_stmt232.transform.parent = default(UnityEngine.Transform);
								}
								else {
									__temp_stmt232 = ((GameObject) (Object.Instantiate(trailPool.m_prefab)) );
								}
								
								__temp_stmt231 = __temp_stmt232;
								// Both component lookups assume the prefab carries a
								// BulletTrailController and a LineRenderer. init runs before
								// duration is read below.
								controller.BulletTrailController trail = ((controller.BulletTrailController) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_stmt231, typeof(controller.BulletTrailController))) );
								trail.init();
								UnityEngine.LineRenderer lr = ((UnityEngine.LineRenderer) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_stmt231, typeof(UnityEngine.LineRenderer))) );
								// The line runs from the source to the target. The target's 2D x
								// maps to world X and its y maps to world Z, while the height
								// stays at the source Y. For example, source (1, 2, 3) and target
								// (10, 20) give an endpoint of (10, 2, 20).
								__temp_stmt231.transform.position = this.sourcePosition;
								lr.SetVertexCount(2);
								lr.SetPosition(0, sourcePosition);
								lr.SetPosition(1, new UnityEngine.Vector3(((float) (this.target._x) ), sourcePosition.y, ((float) (this.target._y) )));
								// After the controller's duration in seconds, the trail goes back
								// to trailPool, or is destroyed if that pool is gone.
								ClientAsyncOps.waitForSeconds(trail.duration, new ClientFXUtils_createBulletTrail_71__Fun_0(__temp_stmt231, trailPool));
							}
							
							break;
						}
						
						
						default:
						{
							object data = default(object);
							// Unexpected load errors only produce a warning with call-site
							// details. No trail is shown in this case.
							logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, msg, data, ((DynamicObject) (new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createBulletTrail", "utils.ClientFXUtils", "ClientFXUtils.hx"}, new int[]{1981972957}, new double[]{55})) ));
							break;
						}
						
					}
					
					break;
				}
				
				
				case 1:
				{
					UnityEngine.GameObject r = ((UnityEngine.GameObject) (rs.@params[0]) );
					// The loaded prefab is written into the shared slot before spawning, so code
					// holding the same array sees it afterwards.
					this.trailPrefab[0] = ((UnityEngine.GameObject) (r) );
					if (trailPrefab[0] != default(UnityEngine.Object)) {
						GameObjectPool trailPool1 = GameObjectPool.getPool(this.trailPrefab[0]);
						GameObject __temp_stmt233 = default(GameObject);
						GameObject __temp_stmt234 = default(GameObject);
						if (( trailPool1.m_pool.length > 0 )){
							__temp_stmt234 = ((GameObject) (trailPool1.m_pool.pop().value) );
							__temp_stmt234.SetActive(true);
							__temp_stmt234.transform.parent = default(UnityEngine.Transform);
						}
						else {
							__temp_stmt234 = ((GameObject) (Object.Instantiate(trailPool1.m_prefab)) );
						}
						
						__temp_stmt233 = __temp_stmt234;
						controller.BulletTrailController trail1 = ((controller.BulletTrailController) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_stmt233, typeof(controller.BulletTrailController))) );
						trail1.init();
						UnityEngine.LineRenderer lr1 = ((UnityEngine.LineRenderer) (hugs.GameObjectMethods.getTypedComponent<object>(__temp_stmt233, typeof(UnityEngine.LineRenderer))) );
						__temp_stmt233.transform.position = this.sourcePosition;
						lr1.SetVertexCount(2);
						lr1.SetPosition(0, sourcePosition);
						lr1.SetPosition(1, new UnityEngine.Vector3(((float) (this.target._x) ), sourcePosition.y, ((float) (this.target._y) )));
						// This branch is the same as the disposed branch except that it uses the
						// retire closure type without the _0 suffix.
						ClientAsyncOps.waitForSeconds(trail1.duration, new ClientFXUtils_createBulletTrail_71__Fun(__temp_stmt233, trailPool1));
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
		public UnityEngine.GameObject[] trailPrefab;
		
		public math.Vec2D target;
		
		public UnityEngine.Vector3 sourcePosition;
		
		private static Dictionary<string, int> dk;
		
	}
	
	
	/// <summary>
	/// Completion wrapper for the trail prefab load. It decrements the count stored for id in the
	/// domain's m_loadingResources: a count of 3 becomes 2, and a count of 1 (or less) removes the
	/// entry. An absent id is left alone. The Result is then forwarded unchanged.
	/// </summary>
	public class ClientFXUtils_createBulletTrail_53__Fun : Function {
		public ClientFXUtils_createBulletTrail_53__Fun(string id, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.id = id;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			Result r = ((Result) (rs) );
			if (_g.m_loadingResources.exists(id)) {
				Null<int> __temp_stmt235 = _g.m_loadingResources.@get(id);
				if (__temp_stmt235.value > 1) {
					int __temp_stmt236 = __temp_stmt235.value - 1;
					_g.m_loadingResources.@set(id, __temp_stmt236);
				}
				else {
					_g.m_loadingResources.@remove(id);
				}
				
			}
			
			// Bookkeeping runs before forwarding, so when __return runs, this load no longer
			// counts as in flight for id.
			__return.__hx_invoke1_o(default(double), r);
			return default(object);
		}
		
		public string id;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Handles the Result of loading the decal prefab. Unlike the trail handler, every error path
	/// still projects a decal when decalPrefab[0] already holds a prefab. The disposed-domain error
	/// does this silently, and any other error logs a warning first.
	/// </summary>
	public class ClientFXUtils_createDecal_94__Fun_0 : Function {
		public ClientFXUtils_createDecal_94__Fun_0(UnityEngine.Vector3 origin, UnityEngine.Vector3 dir, UnityEngine.GameObject[] decalPrefab) : base(1, 0) {
			this.origin = origin;
			this.dir = dir;
			this.decalPrefab = decalPrefab;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			switch (rs.index) {
				case 0:
				{
					string msg = Runtime.toString(rs.@params[0]);
					switch (Runtime.toString(rs.@params[0])) {
						case "ResourceDomain is disposed":
						{
							if (decalPrefab[0] != default(UnityEngine.Object)) {
								// The size is uniform on all three axes, between 3 and 4. For
								// example, NextDouble returning 0.25 gives a decal of 3.25 × 3.25
								// × 3.25.
								double range = 3.0 + haxe.root.Math.rand.NextDouble();
								DecalSystem.get_instance().projectDecal(this.decalPrefab[0], -1, this.origin, this.dir, new UnityEngine.Vector3(((float) (range) ), ((float) (range) ), ((float) (range) )), new Null<double>(30.0, true));
							}
							
							break;
						}
						
						
						default:
						{
							object data = default(object);
							logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, msg, data, ((DynamicObject) (new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createDecal", "utils.ClientFXUtils", "ClientFXUtils.hx"}, new int[]{1981972957}, new double[]{96})) ));
							if (decalPrefab[0] != default(UnityEngine.Object)) {
								double range1 = 3.0 + haxe.root.Math.rand.NextDouble();
								DecalSystem.get_instance().projectDecal(this.decalPrefab[0], -1, this.origin, this.dir, new UnityEngine.Vector3(((float) (range1) ), ((float) (range1) ), ((float) (range1) )), new Null<double>(30.0, true));
							}
							
							break;
						}
						
					}
					
					break;
				}
				
				
				case 1:
				{
					UnityEngine.GameObject r = ((UnityEngine.GameObject) (rs.@params[0]) );
					// The loaded prefab is cached in the shared one-element array before
					// projecting, as the trail handler does.
					this.decalPrefab[0] = ((UnityEngine.GameObject) (r) );
					if (decalPrefab[0] != default(UnityEngine.Object)) {
						double range2 = 3.0 + haxe.root.Math.rand.NextDouble();
						DecalSystem.get_instance().projectDecal(this.decalPrefab[0], -1, this.origin, this.dir, new UnityEngine.Vector3(((float) (range2) ), ((float) (range2) ), ((float) (range2) )), new Null<double>(30.0, true));
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
		public UnityEngine.Vector3 origin;
		
		public UnityEngine.Vector3 dir;
		
		public UnityEngine.GameObject[] decalPrefab;
		
		private static Dictionary<string, int> dl;
		
	}
	
	
	/// <summary>
	/// Completion wrapper for the decal prefab load. It performs the same decrement-or-remove
	/// bookkeeping on m_loadingResources as the trail wrapper, then forwards the Result unchanged.
	/// </summary>
	public class ClientFXUtils_createDecal_94__Fun : Function {
		public ClientFXUtils_createDecal_94__Fun(string id, ResourceDomain _g, haxe.lang.Function __return) : base(1, 0) {
			this.id = id;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			Result r = ((Result) (rs) );
			if (_g.m_loadingResources.exists(id)) {
				Null<int> __temp_stmt238 = _g.m_loadingResources.@get(id);
				if (__temp_stmt238.value > 1) {
					int __temp_stmt239 = __temp_stmt238.value - 1;
					_g.m_loadingResources.@set(id, __temp_stmt239);
				}
				else {
					_g.m_loadingResources.@remove(id);
				}
				
			}
			
			__return.__hx_invoke1_o(default(double), r);
			return default(object);
		}
		
		public string id;
		
		public ResourceDomain _g;
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Snaps the transform's X and Z scale exactly to targetScale and keeps the initial Y. The
	/// interpolating loop stops once elapsed time reaches the duration, so its last frame can fall
	/// short of the target. Nothing happens if the transform is gone.
	/// </summary>
	public class ClientFXUtils_areaScaleEffect_377__Fun : Function {
		public ClientFXUtils_areaScaleEffect_377__Fun(UnityEngine.Transform transform, double targetScale, UnityEngine.Vector3 initialScale) : base(0, 0) {
			this.transform = transform;
			this.targetScale = targetScale;
			this.initialScale = initialScale;
		}
		public override object __hx_invoke0_o() {
			if (this.transform != default(UnityEngine.Object)) {
				this.transform.localScale = new UnityEngine.Vector3(((float) (this.targetScale) ), this.initialScale.y, ((float) (this.targetScale) ));
			}
			
			return default(object);
		}
		
		public UnityEngine.Transform transform;
		
		public double targetScale;
		
		public UnityEngine.Vector3 initialScale;
		
	}
	
	
	/// <summary>
	/// Per-frame tick of the area scale loop. It adds this frame's deltaTime to the shared elapsed
	/// time, then re-enters the loop through the continue function.
	/// </summary>
	public class ClientFXUtils_areaScaleEffect_127__Fun : Function {
		public ClientFXUtils_areaScaleEffect_127__Fun(double[] timeChanged, haxe.lang.Function[] __continue_967) : base(0, 0) {
			this.timeChanged = timeChanged;
			this.__continue_967 = __continue_967;
		}
		public override object __hx_invoke0_o() {
			this.timeChanged[0] += UnityEngine.Time.deltaTime;
			// __continue_967 is a one-element array, so the loop body can be placed in it after
			// this tick has been constructed.
			__continue_967[0].__hx_invoke0_o();
			return default(object);
		}
		
		public double[] timeChanged;
		
		public haxe.lang.Function[] __continue_967;
		
	}
	
	
	/// <summary>
	/// Loop body of the area scale animation. While the transform exists and elapsed time is below
	/// duration, X and Z move linearly from their initial values toward targetScale, and Y stays
	/// fixed. Otherwise it calls the break function.
	/// </summary>
	public class ClientFXUtils_areaScaleEffect_382__Fun : Function {
		public ClientFXUtils_areaScaleEffect_382__Fun(UnityEngine.Transform transform, double[] timeChanged, double targetScale, UnityEngine.Vector3 initialScale, double duration, haxe.lang.Function[] __continue_967, haxe.lang.Function __break_968) : base(0, 0) {
			this.transform = transform;
			this.timeChanged = timeChanged;
			this.targetScale = targetScale;
			this.initialScale = initialScale;
			this.duration = duration;
			this.__continue_967 = __continue_967;
			this.__break_968 = __break_968;
		}
		public override object __hx_invoke0_o() {
			if (( this.transform != default(UnityEngine.Object) ) && ( this.timeChanged[0] < duration )){
				// This step has no guard for a duration of zero. In that case elapsed (starting at
				// 0) is not below the duration, so the else branch runs and nothing is divided.
				double normalTime = this.timeChanged[0] / this.duration;
				// Worked example: initial x 1, target 3, duration 2 and elapsed 0.5 give
				// normalTime 0.25. The offset is (3 − 1) × 0.25 = 0.5, so X becomes 1.5.
				UnityEngine.Vector3 scale = new UnityEngine.Vector3(((float) (((this.targetScale - this.initialScale.x) * normalTime)) ), 0.0F, ((float) (((this.targetScale - this.initialScale.z) * normalTime)) ));
				this.transform.localScale = new UnityEngine.Vector3(this.initialScale.x + scale.x, this.initialScale.y, this.initialScale.z + scale.z);
				// The next iteration is scheduled through MainObject's update callbacks rather
				// than looping in place. This spreads the animation across frames, with deltaTime
				// added before each step.
				MainObject.instance.addUpdateCallback(new ClientFXUtils_areaScaleEffect_127__Fun(this.timeChanged, __continue_967));
			}
			else {
				// The loop ends when the transform no longer compares unequal to null under
				// Unity's equality, or when the elapsed time has reached the duration.
				__break_968.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
		public UnityEngine.Transform transform;
		
		public double[] timeChanged;
		
		public double targetScale;
		
		public UnityEngine.Vector3 initialScale;
		
		public double duration;
		
		public haxe.lang.Function[] __continue_967;
		
		public haxe.lang.Function __break_968;
		
	}
	
	
	/// <summary>
	/// Runs after a non-looping particle effect's longest system duration has passed. If the
	/// instance still exists, it is queued in s_expiringSystems with the reciprocal of the view
	/// scale. For example, a viewScale of 2 is queued as 0.5.
	/// </summary>
	public class ClientFXUtils_playParticleEffect_240__Fun : Function {
		public ClientFXUtils_playParticleEffect_240__Fun(double viewScale, haxe.root.Array<object> systems, GameObjectPool pool, UnityEngine.GameObject particleInstance, haxe.lang.Function __return) : base(0, 0) {
			this.viewScale = viewScale;
			this.systems = systems;
			this.pool = pool;
			this.particleInstance = particleInstance;
			this.__return = __return;
		}
		public override object __hx_invoke0_o() {
			if (!( UnityUtils.isDestroyed(this.particleInstance) )){
				ClientFXUtils.s_expiringSystems.push(new utils._ClientFXUtils.ExpiringParticleSystem(this.particleInstance, this.systems, this.pool, 1.0 / this.viewScale));
			}
			
			// The caller receives success even if the instance was destroyed before the wait
			// ended.
			__return.__hx_invoke1_o(default(double), Nothing.Success);
			return default(object);
		}
		
		public double viewScale;
		
		public haxe.root.Array<object> systems;
		
		public GameObjectPool pool;
		
		public UnityEngine.GameObject particleInstance;
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Handles the Result of loading a particle prefab. On the disposed-domain error, it logs at
	/// debug level and reports success. Any other error is passed to the caller as Result.Error
	/// with the same message. On success, it spawns a pooled instance under transform, scales it to
	/// the camera zoom, starts every particle system, and calls back either immediately or after
	/// the effect ends.
	/// </summary>
	public class ClientFXUtils_playParticleEffect_195__Fun_0 : Function {
		public ClientFXUtils_playParticleEffect_195__Fun_0(UnityEngine.Transform transform, bool scaleWithCamera, UnityEngine.Vector3 rotation, string prefab, UnityEngine.GameObject[] particlePrefab, UnityEngine.Vector3 offset, model.entity.ModelEntity attachedObject, haxe.lang.Function __return) : base(1, 0) {
			this.transform = transform;
			this.scaleWithCamera = scaleWithCamera;
			this.rotation = rotation;
			this.prefab = prefab;
			this.particlePrefab = particlePrefab;
			this.offset = offset;
			this.attachedObject = attachedObject;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			switch (rs.index) {
				case 0:
				{
					string msg = Runtime.toString(rs.@params[0]);
					switch (Runtime.toString(rs.@params[0])) {
						case "ResourceDomain is disposed":
						{
							object data = default(object);
							logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, ("" + ((( "Did not play particle effect " + Runtime.toString(prefab) )) + ((( ": domain was disposed while it was loading" )))) ), data, ((DynamicObject) (new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playParticleEffect", "utils.ClientFXUtils", "ClientFXUtils.hx"}, new int[]{1981972957}, new double[]{197})) ));
							__return.__hx_invoke1_o(default(double), Nothing.Success);
							break;
						}
						
						
						default:
						{
							__return.__hx_invoke1_o(default(double), Result.Error(msg));
							break;
						}
						
					}
					
					break;
				}
				
				
				case 1:
				{
					UnityEngine.GameObject p = ((UnityEngine.GameObject) (rs.@params[0]) );
					// The loaded prefab is stored in the shared one-element array before the pool
					// is looked up from it.
					this.particlePrefab[0] = ((UnityEngine.GameObject) (p) );
					GameObjectPool particlePool = GameObjectPool.getPool(this.particlePrefab[0]);
					GameObject __temp_stmt243 = default(GameObject);
					GameObject __temp_stmt244 = default(GameObject);
					if (( particlePool.m_pool.length > 0 )){
						__temp_stmt244 = ((GameObject) (particlePool.m_pool.pop().value) );
						__temp_stmt244.SetActive(true);
						__temp_stmt244.transform.parent = default(UnityEngine.Transform);
					}
					else {
						__temp_stmt244 = ((GameObject) (Object.Instantiate(particlePool.m_prefab)) );
					}
					
					__temp_stmt243 = __temp_stmt244;
					GameObject particleInstance = ((GameObject) (__temp_stmt243) );
					// The instance name is the prefab path with slashes replaced, so "fx/smoke"
					// becomes "fx_smoke".
					particleInstance.name = StringTools.replace(this.prefab, "/", "_");
					UnityEngine.Transform t = particleInstance.transform;
					// The instance is parented before offset and rotation are set, so both are
					// applied relative to transform rather than in world space.
					t.parent = this.transform;
					t.localPosition = this.offset;
					t.localEulerAngles = this.rotation;
					double viewScale = 1.0;
					System.Type gmt = typeof(controller.gamemode.CombatGameMode);
					controller.gamemode.GameModeController __temp_stmt245 = default(controller.gamemode.GameModeController);
					// The GameModeController singleton is created on first use, so this lookup
					// does not see a null instance.
					if (controller.gamemode.GameModeController.s_instance == null) {
						controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
					}
					
					controller.gamemode.GameModeController __temp_stmt246 = controller.gamemode.GameModeController.s_instance;
					__temp_stmt245 = __temp_stmt246;
					object __temp_stmt247 = __temp_stmt245.getCurrentModeOfType<object>(gmt);
					controller.gamemode.CombatGameMode combat = ((controller.gamemode.CombatGameMode) (__temp_stmt247) );
					if (( this.scaleWithCamera ) && ( combat != null )){
						// The zoom maps linearly onto a size multiplier. A zoom of 100 gives 1.0,
						// 350 gives 1 + (250 / 500) × 1.4 = 1.7, and 600 gives 2.4. Without a
						// combat mode, or when scaleWithCamera is false, the multiplier stays at
						// 1.0.
						viewScale = 1.0 + ((((combat.cameraManager.zoomAmount - 100.0)) / 500.0) * 1.4);
					}
					
					double maxDuration = 0.0;
					bool looping = default(bool);
					haxe.root.Array<object> systems = default(haxe.root.Array<object>);
					haxe.root.Array<object> __temp_stmt248 = new haxe.root.Array<object>(new object[]{});
					// Every ParticleSystem on the instance and its children is collected so each
					// one can be started and scaled on its own.
					NativeArrayIterator<object> __hx_obj = GameObjectMethods.getComponentsInChildrenOfType<object>(particleInstance, typeof(UnityEngine.ParticleSystem), default(Null<bool>));
					while (__hx_obj.hasNext()) {
						UnityEngine.ParticleSystem ps = ((UnityEngine.ParticleSystem) (__hx_obj.next()) );
						__temp_stmt248.push(ps);
						
					}
					
					systems = __temp_stmt248;
					{
						int _g = 0;
						while (_g < systems.length) {
							UnityEngine.ParticleSystem system = ((UnityEngine.ParticleSystem) (systems[_g]) );
							_g = _g + 1;
							// Simulate and Play receive false for their bool argument. Each system
							// is handled in its own iteration, not through its parent's children.
							system.Simulate(0.0F, default(bool));
							system.Play(default(bool));
							// Any looping system marks the whole effect as looping and keeps its
							// start size and speed. Only non-looping systems are scaled by
							// viewScale.
							if (system.loop) {
								looping = true;
							}
							else {
								UnityEngine.ParticleSystem _g1 = system;
								_g1.startSize = ((float) (((_g1.startSize) * viewScale)) );
								UnityEngine.ParticleSystem _g2 = system;
								_g2.startSpeed = ((float) (((_g2.startSpeed) * viewScale)) );
							}
							
							// maxDuration becomes the longest duration among all systems, looping
							// ones included. It sets how long to wait before retiring a
							// non-looping effect.
							if (system.duration > maxDuration) {
								maxDuration = system.duration;
							}
							
						}
						
					}
					// A non-looping effect reports back only after maxDuration seconds. A looping
					// one reports success at once and stays on its parent.
					if (!( looping )){
						ClientAsyncOps.waitForSeconds(maxDuration, new ClientFXUtils_playParticleEffect_240__Fun(viewScale, systems, particlePool, particleInstance, __return));
					}
					else {
						// Without an attached entity, a looping effect is never stopped here, so
						// only a warning is logged.
						if (this.attachedObject == null) {
							object data1 = default(object);
							logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, ("Looping particle " + Runtime.toString(prefab) + " is not parented to any entity, it will never stop playing"), data1, ((DynamicObject) (new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playParticleEffect", "utils.ClientFXUtils", "ClientFXUtils.hx"}, new int[]{1981972957}, new double[]{245})) ));
						}
						
						__return.__hx_invoke1_o(default(double), Nothing.Success);
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
		public UnityEngine.Transform transform;
		
		public bool scaleWithCamera;
		
		public UnityEngine.Vector3 rotation;
		
		public string prefab;
		
		public UnityEngine.GameObject[] particlePrefab;
		
		public UnityEngine.Vector3 offset;
		
		public model.entity.ModelEntity attachedObject;
		
		public haxe.lang.Function __return;
		
		private static Dictionary<string, int> dm;
		
	}
	
	
	/// <summary>
	/// Completion wrapper for the particle prefab load. It decrements the in-flight count for id in
	/// _g3, removing the entry at a count of 1 or less, then forwards the Result unchanged to
	/// __return1.
	/// </summary>
	public class ClientFXUtils_playParticleEffect_195__Fun : Function {
		public ClientFXUtils_playParticleEffect_195__Fun(string id, ResourceDomain _g3, haxe.lang.Function __return1) : base(1, 0) {
			this.id = id;
			this._g3 = _g3;
			this.__return1 = __return1;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result rs = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (object) (__fn_float1)) : ((Result) (__fn_dyn1));
			Result r = ((Result) (rs) );
			if (_g3.m_loadingResources.exists(id)) {
				Null<int> __temp_stmt250 = _g3.m_loadingResources.@get(id);
				if (__temp_stmt250.value > 1) {
					int __temp_stmt251 = __temp_stmt250.value - 1;
					_g3.m_loadingResources.@set(id, __temp_stmt251);
				}
				else {
					_g3.m_loadingResources.@remove(id);
				}
				
			}
			
			__return1.__hx_invoke1_o(default(double), r);
			return default(object);
		}
		
		public string id;
		
		public ResourceDomain _g3;
		
		public haxe.lang.Function __return1;
		
	}
	
	
	
	
}

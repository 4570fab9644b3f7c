/*
 * Keeps one pool per prefab in a static map, and getPool creates and registers a pool the first
 * time a prefab is asked for. Each pool owns an inactive holder GameObject named after the prefab
 * and a list of pooled objects. destroyPools disposes every registered pool, destroying its pooled
 * objects and holder, and then starts a new empty map, so a later getPool builds fresh pools. The
 * static constructor creates the map before any pool is requested.
 */
using haxe.lang;
using UnityEngine;
using ui;

namespace utils {
	public sealed class GameObjectPool : HxObject, global::continuation.Async {
		
		public GameObjectPool(EmptyObject empty) {
		}
		
		public GameObjectPool(GameObject prefab) {
			utils.GameObjectPool.__hx_ctor_utils_GameObjectPool(this, prefab);
		}
		
		/// <summary>
		/// The map must exist before the first getPool call, which reads it straight away.
		/// </summary>
		static GameObjectPool() {
			utils.GameObjectPool.s_pools = new global::haxe.ds.ObjectMap<object,
				object>();
		}
		
		
		public static void __hx_ctor_utils_GameObjectPool(
				GameObjectPool __temp_me1354, GameObject prefab) {
			unchecked {
				__temp_me1354.m_prefab = prefab;
				__temp_me1354.m_poolGo = new GameObject(global::haxe.lang.Runtime.concat("Pool for ", ((UnityEngine.Object) (prefab)).name));
				// Deactivating the holder makes anything parented under it inactive in the
				// hierarchy as well.
				__temp_me1354.m_poolGo.SetActive(false);
				__temp_me1354.m_pool = new global::haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		public static GameObjectPool getPool(GameObject prefab) {
			// The lookup is keyed by the prefab object itself.
			GameObjectPool ret = ((GameObjectPool) (utils.GameObjectPool.s_pools.get(
				prefab).value));
			// On a null result a new pool is created and stored under the same prefab, so later
			// calls return that same instance.
			if ((ret == null)) {
				GameObjectPool newPool = ret = new
					utils.GameObjectPool(prefab);
				utils.GameObjectPool.s_pools.set(prefab, newPool);
			}
			return ret;
		}
		
		
		public static void destroyPools() {
			unchecked {
				// Walks the map's values; each one is a pool.
				object iterator = utils.GameObjectPool.s_pools.iterator();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator,
					"hasNext", 407283053, ((global::haxe.root.Array) (null))))) {
					GameObjectPool pool = ((GameObjectPool) (global::haxe.lang.Runtime.callField(iterator,
						"next", 1224901875, ((global::haxe.root.Array) (null)))));
					pool.dispose_();
				}
				// Replacing the map drops the disposed pools, so getPool cannot return one of
				// them.
				utils.GameObjectPool.s_pools = new global::haxe.ds.ObjectMap<object, object>();
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.GameObjectPool(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.GameObjectPool(((GameObject) (arr[0])));
		}
		
		
		/// <summary>
		/// Destroys every pooled object, then the holder, and clears all references. The pool
		/// cannot be used afterwards because m_pool is null.
		/// </summary>
		public void dispose_() {
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_pool;
				while ((_g < _g1.length)) {
					GameObject gameobject = ((GameObject) (_g1[_g]));
					 ++_g;
					// Unity's Object.Destroy takes effect at the end of the current frame, not at
					// once.
					UnityEngine.Object.Destroy(gameobject);
				}
			}
			UnityEngine.Object.Destroy(this.m_poolGo);
			this.m_poolGo = null;
			this.m_pool = null;
			this.m_prefab = null;
		}
		
		/// <summary>
		/// Setter by name for the three instance fields; m_pool values are cast to an object array.
		/// </summary>
		public override object __hx_setField(string field, int hash,
				object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1142249206:
					{
						this.m_poolGo = ((global::UnityEngine.GameObject)
							(@value));
						return @value;
					}
					
					
					case 307491118:
					{
						this.m_pool =
							global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)
							(@value)));
						return @value;
					}
					
					
					case 2007530326:
					{
						this.m_prefab = ((global::UnityEngine.GameObject)
							(@value));
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash,
				bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 665062112:
					{
						return new Closure(this, "dispose_", 665062112);
					}
					
					
					case 1142249206:
					{
						return this.m_poolGo;
					}
					
					
					case 307491118:
					{
						return this.m_pool;
					}
					
					
					case 2007530326:
					{
						return this.m_prefab;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors,
							isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash,
				global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 665062112:
					{
						this.dispose_();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object>
				baseArr) {
			unchecked {
				baseArr.push("m_poolGo");
				baseArr.push("m_pool");
				baseArr.push("m_prefab");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Maps each prefab to its pool; destroyPools replaces it with a new map.
		/// </summary>
		public static global::haxe.ds.ObjectMap<object, object> s_pools;
		
		/// <summary>
		/// Prefab this pool serves; its name is used to name the holder.
		/// </summary>
		public GameObject m_prefab;
		
		/// <summary>
		/// Objects owned by this pool; dispose_ destroys each of them.
		/// </summary>
		public global::haxe.root.Array<object> m_pool;
		
		/// <summary>
		/// Inactive holder object created with the pool and destroyed by dispose_.
		/// </summary>
		public GameObject m_poolGo;
	}
}

/*
 * Keeps a set of child entities for its owning entity in serialized form, and turns each one into
 * a live ModelEntity only when it is asked for. getEntityDB copies the persisted storage into
 * m_inMemoryDB once. Most lookups, adds and removes then work on that copy together with caches of
 * live entities, entity keys and template-to-instance lists. Loading a child runs
 * getEntityByInstanceID, which inflates it with a shared type table, awakens it, records it and
 * links it to this entity, firing listener callbacks. preSerialize writes live state back into the
 * copy and points storage at it, while onSleep unlinks and sleeps loaded children and then drops
 * the per-session caches. Most paths read storage or its copy, so storage must be set, by onInit
 * or by field deserialization, before any query.
 */
using System;


namespace model.component.container
{
	/// <summary>
	/// Implements IResourceDependency, the same interface it queries on its children, so nested
	/// containers are visited by getResourceDependencies and the walk recurses through them.
	/// </summary>
	public class ContainerComponent : global::model.component.ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency
	{
		
		/// <summary>
		/// Skips all field setup. __hx_createEmpty uses it, and the instance it returns keeps
		/// m_eventSink, m_templateToIID and every other field at their defaults until something
		/// assigns them.
		/// </summary>
		public ContainerComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Runs the full initializer below, so the listener sink and the live template cache exist
		/// as soon as construction ends.
		/// </summary>
		public ContainerComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(this);
		}
		
		
		/// <summary>
		/// Builds __meta__ once for the type: an outer object with a single entry that holds a
		/// per-field object keyed by field hash, each value being a one-slot metadata object. Nine
		/// fields get entries and storage has none. The storageType entry uses a different key from
		/// the other eight.
		/// </summary>
		static ContainerComponent()
		{
			object storageTypeMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object sizeMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object inMemoryDBMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object loadedEntitiesMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object inflaterTypeCacheMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object eventSinkMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object entityKeysMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object templateToIIDMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object skipTypeCacheMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			// These hashes are the ones that __hx_setField and __hx_getField switch on, so each
			// metadata object lines up with the field of the same variable name.
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{169044105, 487695883, 901170683, 965543830, 1131808925, 1149941653, 1280549057, 1758949944, 1946777257}, new object[]{entityKeysMeta, inflaterTypeCacheMeta, eventSinkMeta, inMemoryDBMeta, templateToIIDMeta, storageTypeMeta, sizeMeta, loadedEntitiesMeta, skipTypeCacheMeta}, new int[]{}, new double[]{});
			global::model.component.container.ContainerComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
		}
		
		
		public static new object __meta__;
		/// <summary>
		/// The two value fields are set before the base initializer runs and the reference fields
		/// after it. Of the reference fields, only m_eventSink and m_templateToIID start non-null;
		/// storage stays null until onInit or a field write sets it.
		/// </summary>
		public static void __hx_ctor_model_component_container_ContainerComponent(global::model.component.container.ContainerComponent __temp_me459)
		{
			__temp_me459.skipTypeCache = false;
			__temp_me459.size = 0;
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me459);
			__temp_me459.m_inMemoryDB = default(global::model.component.container.ContainerComponentStorage);
			__temp_me459.m_loadedEntities = default(global::haxe.ds.StringMap<object>);
			__temp_me459.m_inflaterTypeCache = default(global::serialization.Inflater);
			__temp_me459.m_entityKeys = default(global::haxe.root.Array<object>);
			// The sink is given this component as its owner argument.
			__temp_me459.m_eventSink = new global::utils.EventSink<object, object>(((object) (__temp_me459) ));
			__temp_me459.m_templateToIID = new global::haxe.ds.StringMap<object>();
		}
		
		
		/// <summary>
		/// Loading policy. onAwaken inflates every child up front only when this is ImmediateLoad;
		/// otherwise children load on first request.
		/// </summary>
		public global::model.component.container.ContainerStorageType storageType;
		
		/// <summary>
		/// Persisted form of the children. entityData maps an instance ID to a serialized entity
		/// string, templateToIID maps a template ID to a serialized ID list, and typeInfo holds the
		/// type table those strings were written with.
		/// </summary>
		public global::model.component.container.ContainerComponentStorage storage;
		
		/// <summary>
		/// Mirror of the stored count. onAwaken copies it from storage, and each add or remove
		/// copies it from the working copy.
		/// </summary>
		public  int size;
		
		/// <summary>
		/// Working copy of storage, made lazily by getEntityDB. Adds and removes edit this copy,
		/// and preSerialize turns it back into storage. It is null before first use and after
		/// onSleep.
		/// </summary>
		public global::model.component.container.ContainerComponentStorage m_inMemoryDB;
		
		/// <summary>
		/// Live children keyed by instance ID, whether inflated from data or added directly. It is
		/// created on first need, so null means nothing has been loaded or added yet.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_loadedEntities;
		
		/// <summary>
		/// Parsed type table reused for every child inflated from the current typeInfo string.
		/// preSerialize rebuilds it whenever it rewrites that string.
		/// </summary>
		public global::serialization.Inflater m_inflaterTypeCache;
		
		/// <summary>
		/// Holds the IContainerCallbacks listeners, a dispatch depth counter, and pending add and
		/// remove lists used while a dispatch is running.
		/// </summary>
		public global::utils.EventSink<object, object> m_eventSink;
		
		/// <summary>
		/// Lazily built list of instance IDs taken from storage.entityData. addEntity and
		/// removeEntity keep it in step only once it exists, and onSleep does not clear it.
		/// </summary>
		public global::haxe.root.Array<object> m_entityKeys;
		
		/// <summary>
		/// Live cache from template ID to an array of instance IDs, filled on demand from the
		/// serialized lists. addEntity and removeEntity edit it directly, and preSerialize writes
		/// it back.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_templateToIID;
		
		/// <summary>
		/// When true, preSerialize starts a fresh type table instead of extending the stored one.
		/// </summary>
		public  bool skipTypeCache;
		
		/// <summary>
		/// Serialization format version for this type, a constant 0.
		/// </summary>
		public static new  int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Returns an instance built through the empty constructor, so no field initialization
		/// runs.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::model.component.container.ContainerComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.container.ContainerComponent();
		}
		
		
		/// <summary>
		/// When no dispatch is running the listener is appended at once, and adding the same
		/// listener twice stores it twice. During a dispatch the add is queued and any pending
		/// removal of that listener is cancelled, so a remove followed by an add inside a callback
		/// leaves the listener registered.
		/// </summary>
		public void addListener(global::model.component.container.IContainerCallbacks listener)
		{
			global::utils.EventSink<object, object> __temp_obj36 = this.m_eventSink;
			if (( __temp_obj36.m_dispatching == 0 ))
			{
				__temp_obj36.listeners.push(listener);
			}
			else
			{
				__temp_obj36.m_toAdd.push(listener);
				__temp_obj36.m_toRemove.@remove(((object) (listener) ));
			}
			
		}
		
		
		/// <summary>
		/// When idle the listener is removed at once. During a dispatch the removal is queued and
		/// any pending add is dropped, so the array that linkEntity or unlinkEntity is walking is
		/// not changed from here.
		/// </summary>
		public void removeListener(global::model.component.container.IContainerCallbacks listener)
		{
			global::utils.EventSink<object, object> __temp_obj37 = this.m_eventSink;
			if (( __temp_obj37.m_dispatching == 0 ))
			{
				__temp_obj37.listeners.@remove(((object) (listener) ));
			}
			else
			{
				__temp_obj37.m_toRemove.push(listener);
				__temp_obj37.m_toAdd.@remove(((object) (listener) ));
			}
			
		}
		
		
		/// <summary>
		/// Gives a new container an empty persisted store: size 0 and empty entity and template
		/// maps. onInit does not assign typeInfo, which getEntityByInstanceID later parses when
		/// inflating a child.
		/// </summary>
		public override global::model.Result onInit()
		{
			this.storage = new global::model.component.container.ContainerComponentStorage();
			this.storage.size = 0;
			this.storage.entityData = new global::haxe.ds.StringMap<object>();
			this.storage.templateToIID = new global::haxe.ds.StringMap<object>();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Names this container's persisted blob after its entity; an entity with instance ID 7
		/// gives container_7.
		/// </summary>
		public string getBlobID()
		{
			return global::haxe.lang.Runtime.concat("container_", ((object) (this.entity.instanceID) ));
		}
		
		
		/// <summary>
		/// Loads every child through getEntities, then asks each child's IResourceDependency
		/// components to add to deps. Nested containers are among those components, so the whole
		/// tree is visited. The first error stops the walk and is returned, with deps already
		/// partly filled.
		/// </summary>
		public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps)
		{
			global::haxe.ds.StringMap<object> _g = default(global::haxe.ds.StringMap<object>);
			global::model.Result _g1 = this.getEntities();
			// Result index 0 is Error with its message in params[0], and index 1 is Success with
			// its value. The same switch shape unwraps every Result in this class, returning the
			// error upward unchanged.
			switch (_g1.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (_g1.@params[0]) );
					_g = entities;
					break;
				}
				
			}
			
			// Only the success branch reaches this point, so _g holds the map of loaded children.
			global::haxe.ds._StringMap.StringMapValueIterator<object> iter = new global::haxe.ds._StringMap.StringMapValueIterator<object>(_g);
			while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
			{
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (iter.next()) );
				// Components are found by interface, so each child may contribute zero or several,
				// and they are visited in the returned order.
				global::haxe.root.Array<object> rdcs = entity.getComponentsOfType<object>(typeof(global::model.component.IResourceDependency));
				{
					int _g2 = 0;
					while (( _g2 < rdcs.length ))
					{
						global::model.component.IResourceDependency dc = ((global::model.component.IResourceDependency) (rdcs[_g2]) );
						 ++ _g2;
						global::model.Result _g3 = dc.getResourceDependencies(deps);
						switch (_g3.index)
						{
							case 0:
							{
								string s = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
								return global::model.Result.Error(((string) (s) ));
							}
							
							
							case 1:
							{
								break;
							}
							
						}
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns the cached working copy, or builds one with copyTo from storage. m_inMemoryDB is
		/// assigned before initializeTemplateToIIDMap runs because that method reaches getEntities
		/// and getEntityByInstanceID, which call back into getEntityDB. They must get this same
		/// copy rather than start another.
		/// </summary>
		public virtual global::model.Result getEntityDB()
		{
			if (( this.m_inMemoryDB != default(global::model.component.container.ContainerComponentStorage) ))
			{
				return global::model.Result.Success(this.m_inMemoryDB);
			}
			
			this.m_inMemoryDB = new global::model.component.container.ContainerComponentStorage();
			this.storage.copyTo(this.m_inMemoryDB);
			// A store without serialized template lists gets them rebuilt from its children, which
			// inflates and links every child.
			if (( this.m_inMemoryDB.templateToIID == default(global::haxe.ds.StringMap<object>) ))
			{
				global::model.Result r = this.initializeTemplateToIIDMap();
				switch (r.index)
				{
					case 0:
					{
						string s = ((string) (global::haxe.lang.Runtime.toString(r.@params[0])) );
						// On failure the half-built copy is dropped, so the next call starts over
						// from storage.
						this.m_inMemoryDB = default(global::model.component.container.ContainerComponentStorage);
						return global::model.Result.Error(((string) (s) ));
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
			}
			
			return global::model.Result.Success(this.m_inMemoryDB);
		}
		
		
		/// <summary>
		/// Inflates every child via getEntities and groups their instance IDs by templateID into
		/// fresh live lists. It then serializes each list into the working copy's templateToIID.
		/// Example: children a and b with template T and c with template U give T to [a, b] and U
		/// to [c], in map iteration order. m_inMemoryDB must already be set, as getEntityDB
		/// arranges.
		/// </summary>
		public virtual global::model.Result initializeTemplateToIIDMap()
		{
			global::haxe.ds.StringMap<object> _g = default(global::haxe.ds.StringMap<object>);
			global::model.Result _g1 = this.getEntities();
			switch (_g1.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (_g1.@params[0]) );
					_g = entities;
					break;
				}
				
			}
			
			this.m_templateToIID = new global::haxe.ds.StringMap<object>();
			global::haxe.ds._StringMap.StringMapValueIterator<object> iter = new global::haxe.ds._StringMap.StringMapValueIterator<object>(_g);
			while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
			{
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (iter.next()) );
				string templateID = entity.templateID;
				// The cache was cleared above, so each list is built from the current children only.
				global::haxe.root.Array<object> iids = ((global::haxe.root.Array<object>) (this.m_templateToIID.get(templateID).value) );
				if (( iids == default(global::haxe.root.Array<object>) ))
				{
					global::haxe.root.Array<object> createdIIDs = iids = new global::haxe.root.Array<object>();
					this.m_templateToIID.set(templateID, ((object) (createdIIDs) ));
				}
				
				iids.push(((object) (entity.instanceID) ));
			}
			
			// The working copy's map is replaced outright, so it ends up holding exactly the
			// templates of the current children.
			this.m_inMemoryDB.templateToIID = new global::haxe.ds.StringMap<object>();
			global::haxe.ds._StringMap.StringMapKeyIterator<object> iter2 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_templateToIID);
			while (global::haxe.lang.Runtime.toBool(iter2.hasNext()))
			{
				string templateID = global::haxe.lang.Runtime.toString(iter2.next());
				string serializedIIDs = global::serialization.Deflater.run(((global::haxe.root.Array<object>) (this.m_templateToIID.get(templateID).value) ), default(global::haxe.lang.Null<bool>));
				this.m_inMemoryDB.templateToIID.set(templateID, ((object) (serializedIIDs) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Serves the list from the live cache when the template is known there; otherwise it reads
		/// the serialized list from the working copy, inflates it and caches it. An unknown
		/// template gives Success(null) and nothing is cached, so callers such as addEntity create
		/// the list themselves. Example: the first call for T with stored list [a, b] inflates and
		/// caches it, and later calls return that same array, so edits made by callers persist in
		/// the cache.
		/// </summary>
		public virtual global::model.Result getInstanceIDsForTemplateID(string templateID)
		{
			if (( ! (this.m_templateToIID.exists(templateID)) ))
			{
				global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
				global::model.Result _g = this.getEntityDB();
				switch (_g.index)
				{
					case 0:
					{
						string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
						return global::model.Result.Error(((string) (s) ));
					}
					
					
					case 1:
					{
						global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
						db = result;
						break;
					}
					
				}
				
				string serializedIIDs = global::haxe.lang.Runtime.toString(db.templateToIID.get(templateID).toDynamic());
				// A missing key reads back as a null string, which skips inflation and caching.
				if (( ! (global::haxe.lang.Runtime.eq(((object) (serializedIIDs) ), ((object) (default(string)) ))) ))
				{
					global::haxe.root.Array<object> finalIIDs = ((global::haxe.root.Array<object>) (global::serialization.Inflater.run(serializedIIDs, default(global::haxe.lang.Null<bool>))) );
					this.m_templateToIID.set(templateID, ((object) (finalIIDs) ));
				}
				
			}
			
			return global::model.Result.Success(((global::haxe.root.Array<object>) (this.m_templateToIID.get(templateID).value) ));
		}
		
		
		/// <summary>
		/// Runs the base awakening first and stops on its error. Then it copies the persisted count
		/// into size. For ImmediateLoad it also inflates, awakens and links every stored child in
		/// key order, stopping at the first failure and leaving the remaining children unloaded.
		/// </summary>
		public override global::model.Result onAwaken()
		{
			global::model.Result _g = base.onAwaken();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			
			this.size = this.storage.size;
			if (( this.storageType == global::model.component.container.ContainerStorageType.ImmediateLoad ))
			{
				global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
				// Makes sure the working copy exists before any child loads; a failure here stops
				// awakening.
				global::model.Result _g2 = this.getEntityDB();
				switch (_g2.index)
				{
					case 0:
					{
						string s = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
						return global::model.Result.Error(((string) (s) ));
					}
					
					
					case 1:
					{
						global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g2.@params[0]) );
						db = result;
						break;
					}
					
				}
				
				int index = 0;
				global::haxe.root.Array<object> eKeys = default(global::haxe.root.Array<object>);
				// Keys come from storage.entityData, the persisted map, and are cached for later
				// calls.
				if (( this.m_entityKeys == default(global::haxe.root.Array<object>) ))
				{
					global::haxe.root.Array<object> createdKeys = new global::haxe.root.Array<object>();
					global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.storage.entityData);
					while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
					{
						string key = global::haxe.lang.Runtime.toString(iter.next());
						createdKeys.push(((object) (key) ));
					}
					
					this.m_entityKeys = createdKeys;
				}
				
				eKeys = this.m_entityKeys;
				while (( index < eKeys.length ))
				{
					string entityID = ((string) (global::haxe.lang.Runtime.toString(eKeys[index])) );
					 ++ index;
					global::model.Result _g3 = this.getEntityByInstanceID(entityID);
					switch (_g3.index)
					{
						case 0:
						{
							string s = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
							return global::model.Result.Error(((string) (s) ));
						}
						
						
						case 1:
						{
							break;
						}
						
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Walks a snapshot of the loaded children. Each one still parented to this container's
		/// entity is unlinked, firing removal callbacks, and put to sleep unless it is already
		/// asleep. Children reparented elsewhere are left alone. Afterwards it drops the working
		/// copy, the loaded map and the type cache, so the next access rebuilds them from storage.
		/// </summary>
		public override global::model.Result onSleep()
		{
			if (( this.m_loadedEntities != default(global::haxe.ds.StringMap<object>) ))
			{
				global::haxe.root.Array<object> toOrphan = default(global::haxe.root.Array<object>);
				global::haxe.root.Array<object> createdOrphan = new global::haxe.root.Array<object>();
				global::haxe.ds._StringMap.StringMapValueIterator<object> iter = new global::haxe.ds._StringMap.StringMapValueIterator<object>(this.m_loadedEntities);
				while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
				{
					global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (iter.next()) );
					createdOrphan.push(((object) (e) ));
				}
				
				toOrphan = createdOrphan;
				{
					int _g = 0;
					while (( _g < toOrphan.length ))
					{
						global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (toOrphan[_g]) );
						 ++ _g;
						if (( e.parent == this.entity ))
						{
							this.unlinkEntity(e);
							// A child's sleep error returns at once. Later children stay linked,
							// and both the cache reset and base.onSleep are skipped.
							if (( (e.state) != (global::model.entity.EntityState.Asleep) ))
							{
								global::model.Result _g1 = e.sleep();
								switch (_g1.index)
								{
									case 0:
									{
										string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
										return global::model.Result.Error(((string) (s) ));
									}
									
									
									case 1:
									{
										break;
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// storage is kept, along with m_entityKeys and m_templateToIID; only what getEntityDB
			// and getEntityByInstanceID rebuild on demand is discarded here.
			this.m_inMemoryDB = default(global::model.component.container.ContainerComponentStorage);
			this.m_loadedEntities = default(global::haxe.ds.StringMap<object>);
			this.m_inflaterTypeCache = default(global::serialization.Inflater);
			return base.onSleep();
		}
		
		
		/// <summary>
		/// Writes live state back into the working copy and makes that copy the new storage before
		/// the outer deflater writes this component. With no working copy nothing changes. With a
		/// copy but no loaded children, storage simply becomes the copy.
		/// </summary>
		public virtual void preSerialize(global::serialization.Deflater deflater)
		{
			if (( this.m_inMemoryDB != default(global::model.component.container.ContainerComponentStorage) ))
			{
				if (( this.m_loadedEntities == default(global::haxe.ds.StringMap<object>) ))
				{
					this.storage = this.m_inMemoryDB;
				}
				else
				{
					// One type-table deflater is shared by every entity written below, so the
					// saved typeInfo covers all of them. It starts empty when skipTypeCache is
					// set, and is otherwise seeded from the stored table and extended.
					global::serialization.Deflater iitypes = default(global::serialization.Deflater);
					if (this.skipTypeCache)
					{
						iitypes = new global::serialization.Deflater(((object) (default(object)) ));
					}
					else
					{
						iitypes = global::serialization.Deflater.inflateTypeInfo(((string) (this.m_inMemoryDB.typeInfo) ));
					}
					
					// Options for each per-entity deflater: the outer deflater's useEnumIndex and
					// the shared type table.
					object deflater_params = new global::haxe.lang.DynamicObject(new int[]{603885322, 1597172609}, new object[]{deflater.useEnumIndex, iitypes}, new int[]{}, new double[]{});
					// Every live template list is serialized into the working copy, including
					// lists that removals have emptied.
					global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_templateToIID);
					while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
					{
						string templateID = global::haxe.lang.Runtime.toString(iter.next());
						string serializedIIDs = global::serialization.Deflater.run(((global::haxe.root.Array<object>) (this.m_templateToIID.get(templateID).value) ), default(global::haxe.lang.Null<bool>));
						this.m_inMemoryDB.templateToIID.set(templateID, ((object) (serializedIIDs) ));
					}
					
					// Only IDs still present in entityData are considered, and only those with a
					// loaded instance are rewritten; unloaded children keep their existing
					// strings. An entity added by addEntity holds a null entry until this pass
					// fills it in.
					global::haxe.ds._StringMap.StringMapKeyIterator<object> iter2 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_inMemoryDB.entityData);
					while (global::haxe.lang.Runtime.toBool(iter2.hasNext()))
					{
						string instanceID = global::haxe.lang.Runtime.toString(iter2.next());
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (this.m_loadedEntities.get(instanceID).value) );
						if (( entity != default(global::model.entity.ModelEntity) ))
						{
							global::serialization.Deflater d = new global::serialization.Deflater(deflater_params);
							d.serialize(((object) (entity) ));
							string editedEntityStr = d.toString();
							this.m_inMemoryDB.entityData.set(entity.instanceID, ((object) (editedEntityStr) ));
						}
						
					}
					
					// The extended type table is saved and parsed again into the inflater cache,
					// so later lazy loads read entities with the table they were just written
					// against.
					this.m_inMemoryDB.typeInfo = global::haxe.lang.Runtime.toString(iitypes.toString());
					this.m_inflaterTypeCache = global::serialization.Inflater.inflateTypeInfo(((global::serialization.stream.IInflateStream) (new global::serialization.stream.StringInflateStream(this.m_inMemoryDB.typeInfo, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) ));
					this.storage = this.m_inMemoryDB;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Parents the entity to this container's entity, then notifies each listener in order.
		/// While the depth counter is above zero, addListener and removeListener only queue
		/// changes. When the outermost dispatch ends, queued adds are applied first and queued
		/// removes second, each popped from the end of its list.
		/// </summary>
		public virtual void linkEntity(global::model.entity.ModelEntity entity)
		{
			entity.setParent(this.entity);
			this.m_eventSink.m_dispatching++;
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_eventSink.listeners;
				while (( _g < _g1.length ))
				{
					global::model.component.container.IContainerCallbacks l = ((global::model.component.container.IContainerCallbacks) (_g1[_g]) );
					 ++ _g;
					l.onEntityAddedToContainer(entity);
				}
				
			}
			
			global::utils.EventSink<object, object> __temp_obj38 = this.m_eventSink;
			__temp_obj38.m_dispatching--;
			// Only the outermost dispatch flushes the queues. A linkEntity or unlinkEntity called
			// from inside a callback leaves the counter above zero and defers to the outer call.
			if (( __temp_obj38.m_dispatching == 0 ))
			{
				while (( __temp_obj38.m_toAdd.length > 0 ))
				{
					__temp_obj38.listeners.push(((global::model.component.container.IContainerCallbacks) (__temp_obj38.m_toAdd.pop().value) ));
				}
				
				while (( __temp_obj38.m_toRemove.length > 0 ))
				{
					__temp_obj38.listeners.@remove(((object) (((global::model.component.container.IContainerCallbacks) (__temp_obj38.m_toRemove.pop().value) )) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Follows the same dispatch pattern as linkEntity, with the parent cleared before
		/// listeners hear of the removal.
		/// </summary>
		public virtual void unlinkEntity(global::model.entity.ModelEntity entity)
		{
			entity.setParent(default(global::model.entity.ModelEntity));
			this.m_eventSink.m_dispatching++;
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_eventSink.listeners;
				while (( _g < _g1.length ))
				{
					global::model.component.container.IContainerCallbacks l = ((global::model.component.container.IContainerCallbacks) (_g1[_g]) );
					 ++ _g;
					l.onEntityRemovedFromContainer(entity);
				}
				
			}
			
			global::utils.EventSink<object, object> __temp_obj39 = this.m_eventSink;
			__temp_obj39.m_dispatching--;
			if (( __temp_obj39.m_dispatching == 0 ))
			{
				while (( __temp_obj39.m_toAdd.length > 0 ))
				{
					__temp_obj39.listeners.push(((global::model.component.container.IContainerCallbacks) (__temp_obj39.m_toAdd.pop().value) ));
				}
				
				while (( __temp_obj39.m_toRemove.length > 0 ))
				{
					__temp_obj39.listeners.@remove(((object) (((global::model.component.container.IContainerCallbacks) (__temp_obj39.m_toRemove.pop().value) )) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a loaded child straight from m_loadedEntities. Otherwise it finds the child's
		/// string in the working copy, inflates it with the cached type table, awakens it with this
		/// entity's lock state, records it and links it. An unknown ID is an error, and a known ID
		/// whose stored string is null gives Success(null).
		/// </summary>
		public virtual global::model.Result getEntityByInstanceID(string instanceID)
		{
			if (( ( this.m_loadedEntities != default(global::haxe.ds.StringMap<object>) ) && this.m_loadedEntities.exists(instanceID) ))
			{
				global::haxe.lang.Null<object> entity = this.m_loadedEntities.get(instanceID);
				return global::model.Result.Success(((global::model.entity.ModelEntity) (entity.value) ));
			}
			
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g = this.getEntityDB();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
					db = result;
					break;
				}
				
			}
			
			if (( ! (db.entityData.exists(instanceID)) ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Entity ", ((object) (instanceID) )), " does not exist in collection"));
			}
			
			global::haxe.lang.Null<object> _g1 = db.entityData.get(instanceID);
			// A null string marks an entry with no serialized data; such an entry falls through to
			// the final Success(null).
			if (( ! (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.toString(_g1.toDynamic())) ), ((object) (default(string)) ))) ))
			{
				if (( this.m_loadedEntities == default(global::haxe.ds.StringMap<object>) ))
				{
					this.m_loadedEntities = new global::haxe.ds.StringMap<object>();
				}
				
				try
				{
					// The type table is parsed once and reused for every child until onSleep or
					// preSerialize replaces it.
					if (( this.m_inflaterTypeCache == default(global::serialization.Inflater) ))
					{
						this.m_inflaterTypeCache = global::serialization.Inflater.inflateTypeInfo(((global::serialization.stream.IInflateStream) (new global::serialization.stream.StringInflateStream(db.typeInfo, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) ));
					}
					
				}
				catch (global::System.Exception ex)
				{
					// Haxe exceptions are unwrapped to the thrown value, so the error message
					// shows that value rather than the wrapper.
					global::haxe.lang.Exceptions.exception = ex;
					object e = ((object) (ex) );
					if (( e is global::haxe.lang.HaxeException ))
					{
						e = ((object) (((global::haxe.lang.HaxeException) (e) ).obj) );
					}
					
					object e1 = e;
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Container ", ((object) (this.entity.instanceID) )), " failed to inflate type info: "), global::haxe.root.Std.@string(e1)));
				}
				
				global::model.entity.ModelEntity ent = default(global::model.entity.ModelEntity);
				try
				{
					global::serialization.stream.StringInflateStream entityStream = new global::serialization.stream.StringInflateStream(global::haxe.lang.Runtime.toString(db.entityData.get(instanceID).toDynamic()), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					global::serialization.Inflater entityInflater = new global::serialization.Inflater(((global::serialization.stream.IInflateStream) (entityStream) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{1936741093}, new object[]{this.m_inflaterTypeCache}, new int[]{}, new double[]{})) ));
					// The container's own entity is placed in the inflater's entities list before
					// the child is unserialized.
					global::haxe.lang.Runtime.callField(((object) (entityInflater.entities) ), "push", 1247875546, new global::haxe.root.Array<object>(new object[]{this.entity}));
					ent = ((global::model.entity.ModelEntity) (entityInflater.unserialize()) );
				}
				catch (global::System.Exception ex)
				{
					global::haxe.lang.Exceptions.exception = ex;
					object e2 = ((object) (ex) );
					if (( e2 is global::haxe.lang.HaxeException ))
					{
						e2 = ((object) (((global::haxe.lang.HaxeException) (e2) ).obj) );
					}
					
					object e1 = e2;
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Container ", ((object) (this.entity.instanceID) )), " failed to inflate "), ((object) (instanceID) )), ": "), global::haxe.root.Std.@string(e1)));
				}
				
				// A failed awaken returns before the child is recorded or linked, so a later call
				// inflates it again from its string.
				global::model.Result _g2 = ent.awaken(this.entity.isLocked());
				switch (_g2.index)
				{
					case 0:
					{
						string s = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
						return global::model.Result.Error(((string) (s) ));
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
				// Recording comes before linking, so listeners notified by linkEntity can already
				// find the child through getEntityByInstanceID.
				this.m_loadedEntities.set(ent.instanceID, ((object) (ent) ));
				this.linkEntity(ent);
				// Once every stored entry has a loaded instance, the working copy's typeInfo
				// string is cleared, while m_inflaterTypeCache still holds the parsed table.
				// Example: with three entries, the third load makes both counts 3.
				if (( global::haxe.root.Lambda.count<object>(db.entityData, null) == global::haxe.root.Lambda.count<object>(this.m_loadedEntities, null) ))
				{
					db.typeInfo = default(string);
				}
				
				return global::model.Result.Success(((global::model.entity.ModelEntity) (ent) ));
			}
			
			return global::model.Result.Success(default(global::model.entity.ModelEntity));
		}
		
		
		/// <summary>
		/// Answers from loaded children first and then from the working copy's entityData keys,
		/// without inflating anything. The Result carries a boxed bool.
		/// </summary>
		public virtual global::model.Result hasEntityInstanceID(string instanceID)
		{
			if (( ( this.m_loadedEntities != default(global::haxe.ds.StringMap<object>) ) && this.m_loadedEntities.exists(instanceID) ))
			{
				return global::model.Result.Success(((object) (true) ));
			}
			
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g = this.getEntityDB();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
					db = result;
					break;
				}
				
			}
			
			return global::model.Result.Success(((object) (db.entityData.exists(instanceID)) ));
		}
		
		
		/// <summary>
		/// Lists template IDs from the serialized map first, then adds those known only to the live
		/// cache, skipping repeats. Example: serialized T and U with live U and V give T and U
		/// followed by V. Templates whose lists removals have emptied are still listed.
		/// </summary>
		public virtual global::model.Result getAllContainedTemplateIDs()
		{
			global::haxe.root.Array<object> templateIDs = new global::haxe.root.Array<object>();
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g = this.getEntityDB();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
					db = result;
					break;
				}
				
			}
			
			global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(db.templateToIID);
			while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
			{
				string templateID = global::haxe.lang.Runtime.toString(iter.next());
				templateIDs.push(((object) (templateID) ));
			}
			
			global::haxe.ds._StringMap.StringMapKeyIterator<object> iter2 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_templateToIID);
			while (global::haxe.lang.Runtime.toBool(iter2.hasNext()))
			{
				string templateID = global::haxe.lang.Runtime.toString(iter2.next());
				if (( ! (db.templateToIID.exists(templateID)) ))
				{
					templateIDs.push(((object) (templateID) ));
				}
				
			}
			
			return global::model.Result.Success(((object) (templateIDs) ));
		}
		
		
		/// <summary>
		/// Resolves the template's instance IDs, then loads each one through getEntityByInstanceID
		/// in list order, and any load error aborts the whole call. An unknown template gives an
		/// empty array.
		/// </summary>
		public virtual global::model.Result getEntitiesByTemplateID(string templateID)
		{
			global::haxe.root.Array<object> _g = default(global::haxe.root.Array<object>);
			global::model.Result _g1 = this.getInstanceIDsForTemplateID(templateID);
			switch (_g1.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> iids = ((global::haxe.root.Array<object>) (_g1.@params[0]) );
					_g = iids;
					break;
				}
				
			}
			
			if (( _g != default(global::haxe.root.Array<object>) ))
			{
				global::haxe.root.Array<object> es = new global::haxe.root.Array<object>();
				{
					int _g2 = 0;
					global::haxe.root.Array<object> _g3 = _g;
					while (( _g2 < _g3.length ))
					{
						string iid = global::haxe.lang.Runtime.toString(_g3[_g2]);
						 ++ _g2;
						global::model.entity.ModelEntity e = default(global::model.entity.ModelEntity);
						global::model.Result _g4 = this.getEntityByInstanceID(iid);
						switch (_g4.index)
						{
							case 0:
							{
								string s = ((string) (global::haxe.lang.Runtime.toString(_g4.@params[0])) );
								return global::model.Result.Error(((string) (s) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (_g4.@params[0]) );
								e = result;
								break;
							}
							
						}
						
						es.push(((object) (e) ));
					}
					
				}
				
				return global::model.Result.Success(((object) (es) ));
			}
			
			return global::model.Result.Success(((object) (new global::haxe.root.Array<object>()) ));
		}
		
		
		/// <summary>
		/// Checks only the serialized template map in the working copy. A template first seen
		/// through addEntity therefore counts only after preSerialize or initializeTemplateToIIDMap
		/// writes it there.
		/// </summary>
		public virtual global::model.Result hasEntityTemplateID(string templateID)
		{
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g = this.getEntityDB();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
					db = result;
					break;
				}
				
			}
			
			return global::model.Result.Success(((object) (db.templateToIID.exists(templateID)) ));
		}
		
		
		/// <summary>
		/// Returns the cached key array itself, built from storage.entityData on the first call. A
		/// caller that changes it changes the same cache that addEntity and removeEntity edit.
		/// Nothing is loaded.
		/// </summary>
		public global::haxe.root.Array<object> getEntityInstanceIDs()
		{
			if (( this.m_entityKeys == default(global::haxe.root.Array<object>) ))
			{
				global::haxe.root.Array<object> createdKeys = new global::haxe.root.Array<object>();
				global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.storage.entityData);
				while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
				{
					string key = global::haxe.lang.Runtime.toString(iter.next());
					createdKeys.push(((object) (key) ));
				}
				
				this.m_entityKeys = createdKeys;
			}
			
			return this.m_entityKeys;
		}
		
		
		/// <summary>
		/// Loads every child by its cached key, then returns the live map of loaded children. A
		/// container with no keys and nothing loaded gets a new empty map. The returned map is
		/// m_loadedEntities itself, not a copy.
		/// </summary>
		public virtual global::model.Result getEntities()
		{
			int index = 0;
			global::haxe.root.Array<object> eKeys = default(global::haxe.root.Array<object>);
			if (( this.m_entityKeys == default(global::haxe.root.Array<object>) ))
			{
				global::haxe.root.Array<object> createdKeys = new global::haxe.root.Array<object>();
				global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.storage.entityData);
				while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
				{
					string key = global::haxe.lang.Runtime.toString(iter.next());
					createdKeys.push(((object) (key) ));
				}
				
				this.m_entityKeys = createdKeys;
			}
			
			eKeys = this.m_entityKeys;
			while (( index < eKeys.length ))
			{
				string entityID = ((string) (global::haxe.lang.Runtime.toString(eKeys[index])) );
				 ++ index;
				global::model.Result _g = this.getEntityByInstanceID(entityID);
				switch (_g.index)
				{
					case 0:
					{
						string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
						return global::model.Result.Error(((string) (s) ));
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
			}
			
			if (( this.m_loadedEntities == default(global::haxe.ds.StringMap<object>) ))
			{
				this.m_loadedEntities = new global::haxe.ds.StringMap<object>();
			}
			
			return global::model.Result.Success(((object) (this.m_loadedEntities) ));
		}
		
		
		/// <summary>
		/// Collects every descendant reachable through ContainerComponents, starting at this
		/// component's entity, including any other containers on that entity. It uses a stack, so
		/// traversal is depth-first, and each visited entity's containers are fully loaded through
		/// getEntities. The result maps instance ID to entity and leaves out the starting entity;
		/// if an ID is met twice, the later entity wins.
		/// </summary>
		public virtual global::model.Result getEntitiesRecursive()
		{
			global::haxe.ds.StringMap<object> entities = new global::haxe.ds.StringMap<object>();
			global::haxe.root.Array<object> queue = new global::haxe.root.Array<object>(new object[]{((object) (this.entity) )});
			while (( queue.length > 0 ))
			{
				global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (queue.pop().value) );
				global::haxe.root.Array<object> containers = entity.getComponentsOfType<object>(typeof(global::model.component.container.ContainerComponent));
				{
					int _g = 0;
					while (( _g < containers.length ))
					{
						global::model.component.container.ContainerComponent container = ((global::model.component.container.ContainerComponent) (containers[_g]) );
						 ++ _g;
						global::haxe.ds.StringMap<object> childEntities = default(global::haxe.ds.StringMap<object>);
						global::model.Result _g1 = container.getEntities();
						switch (_g1.index)
						{
							case 0:
							{
								string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
								return global::model.Result.Error(((string) (s) ));
							}
							
							
							case 1:
							{
								global::haxe.ds.StringMap<object> result = ((global::haxe.ds.StringMap<object>) (_g1.@params[0]) );
								childEntities = result;
								break;
							}
							
						}
						
						global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(childEntities);
						while (global::haxe.lang.Runtime.toBool(iter.hasNext()))
						{
							string instanceID = global::haxe.lang.Runtime.toString(iter.next());
							global::model.entity.ModelEntity childEntity = ((global::model.entity.ModelEntity) (childEntities.get(instanceID).value) );
							entities.set(instanceID, ((object) (childEntity) ));
							queue.push(((object) (childEntity) ));
						}
						
					}
					
				}
				
			}
			
			return global::model.Result.Success(((object) (entities) ));
		}
		
		
		/// <summary>
		/// Rejects an entity that already has a parent or whose ID is already stored. Otherwise it
		/// links the entity, records it as loaded and adds a null placeholder in entityData, so
		/// hasEntityInstanceID sees it and preSerialize writes its data. It also appends the ID to
		/// the key cache if that exists and to its template's live list, then raises the count.
		/// Example: size 4 before the call becomes 5 after, and this.size matches.
		/// </summary>
		public virtual global::model.Result addEntity(global::model.entity.ModelEntity entity)
		{
			if (( entity.parent != default(global::model.entity.ModelEntity) ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Entity ", ((object) (entity.instanceID) )), " is already parented to "), ((object) (entity.parent.instanceID) )));
			}
			
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g = this.getEntityDB();
			switch (_g.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage result = ((global::model.component.container.ContainerComponentStorage) (_g.@params[0]) );
					db = result;
					break;
				}
				
			}
			
			// The working copy also holds children added in this session, as null entries.
			if (db.entityData.exists(entity.instanceID))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Entity ", ((object) (entity.instanceID) )), " already exists in collection"));
			}
			
			// Here linking comes before recording, the reverse of the order in
			// getEntityByInstanceID.
			this.linkEntity(entity);
			if (( this.m_loadedEntities == default(global::haxe.ds.StringMap<object>) ))
			{
				this.m_loadedEntities = new global::haxe.ds.StringMap<object>();
			}
			
			this.m_loadedEntities.set(entity.instanceID, ((object) (entity) ));
			// Null marks the entry as having no serialized form yet. getEntityByInstanceID checks
			// the loaded map first, so it returns the live entity.
			db.entityData.set(entity.instanceID, ((object) (default(string)) ));
			if (( this.m_entityKeys != default(global::haxe.root.Array<object>) ))
			{
				this.m_entityKeys.push(((object) (entity.instanceID) ));
			}
			
			global::haxe.root.Array<object> templateIIDs = default(global::haxe.root.Array<object>);
			// If this lookup fails, the entity is already linked and recorded, but its template
			// list and the size stay unchanged.
			global::model.Result _g1 = this.getInstanceIDsForTemplateID(entity.templateID);
			switch (_g1.index)
			{
				case 0:
				{
					string s = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					return global::model.Result.Error(((string) (s) ));
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> result = ((global::haxe.root.Array<object>) (_g1.@params[0]) );
					templateIIDs = result;
					break;
				}
				
			}
			
			// An unknown template returns null, so a new live list is created and cached under
			// that template.
			if (( templateIIDs == default(global::haxe.root.Array<object>) ))
			{
				global::haxe.root.Array<object> createdIIDs = templateIIDs = new global::haxe.root.Array<object>();
				this.m_templateToIID.set(entity.templateID, ((object) (createdIIDs) ));
			}
			
			templateIIDs.push(((object) (entity.instanceID) ));
			db.size++;
			this.size = db.size;
			return global::model.Result.Success(((object) (entity) ));
		}
		
		
		/// <summary>
		/// Reports through __return rather than a return value, and destroy defaults to true when
		/// absent. The child is loaded first if needed, which inflates, awakens and links it just
		/// before removal. It is then dropped from the loaded map, entityData, the key cache and
		/// its template list, the count is lowered, and it is unlinked. With destroy set, an awake
		/// entity is destroyed and a non-awake one reports Success(null). Without destroy, Success
		/// carries the detached entity.
		/// </summary>
		public virtual void removeEntity(string instanceID,global::haxe.lang.Null<bool> destroy,global::haxe.lang.Function __return)
		{
			bool _g = ! (destroy.hasValue) ? true : destroy.value;
			global::model.component.container.ContainerComponentStorage db = default(global::model.component.container.ContainerComponentStorage);
			global::model.Result _g1 = this.getEntityDB();
			switch (_g1.index)
			{
				case 0:
				{
					string dbError = ((string) (global::haxe.lang.Runtime.toString(_g1.@params[0])) );
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (dbError) )));
					
					return;
				}
				
				
				case 1:
				{
					global::model.component.container.ContainerComponentStorage dbResult = ((global::model.component.container.ContainerComponentStorage) (_g1.@params[0]) );
					db = dbResult;
					global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
					global::model.Result _g2 = this.getEntityByInstanceID(instanceID);
					switch (_g2.index)
					{
						case 0:
						{
							string entityError = ((string) (global::haxe.lang.Runtime.toString(_g2.@params[0])) );
							__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (entityError) )));
							
							return;
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity entityResult = ((global::model.entity.ModelEntity) (_g2.@params[0]) );
							entity = entityResult;
							this.m_loadedEntities.@remove(instanceID);
							if (db.entityData.exists(instanceID))
							{
								db.entityData.@remove(instanceID);
								// size drops only when the ID was in entityData, which keeps the
								// count tied to stored entries.
								db.size--;
								if (( this.m_entityKeys != default(global::haxe.root.Array<object>) ))
								{
									this.m_entityKeys.@remove(((object) (instanceID) ));
								}
								
								this.size = db.size;
							}
							
							global::haxe.root.Array<object> templateIIDs = default(global::haxe.root.Array<object>);
							global::model.Result _g3 = this.getInstanceIDsForTemplateID(entity.templateID);
							switch (_g3.index)
							{
								case 0:
								{
									string templateError = ((string) (global::haxe.lang.Runtime.toString(_g3.@params[0])) );
									__return.__hx_invoke1_o(default(double), global::model.Result.Error(((string) (templateError) )));
									
									return;
								}
								
								
								case 1:
								{
									global::haxe.root.Array<object> iidsResult = ((global::haxe.root.Array<object>) (_g3.@params[0]) );
									templateIIDs = iidsResult;
									if (( templateIIDs != default(global::haxe.root.Array<object>) ))
									{
										templateIIDs.@remove(((object) (instanceID) ));
									}
									
									// Unlinking comes after all bookkeeping, so removal callbacks
									// see the child already gone from this container's maps.
									this.unlinkEntity(entity);
									if (_g)
									{
										if (( (entity.state) == (global::model.entity.EntityState.Awake) ))
										{
											// The outcome of destroy reaches __return only through
											// this wrapper object, not from this method.
											entity.destroy(new global::model.component.container.ContainerComponent_removeEntity_517__Fun(__return));
										}
										else
										{
											__return.__hx_invoke1_o(default(double), global::model.Result.Success(default(object)));
										}
										
									}
									else
									{
										__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (entity) )));
									}
									
									break;
								}
								
							}
							
							break;
						}
						
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric path for dynamic field writes. Only size is handled here, truncated to an int,
		/// and other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1280549057:
				{
					this.size = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the hash of the field name. Each known field is assigned
		/// with a cast, storageType through its int value, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1946777257:
				{
					this.skipTypeCache = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 1131808925:
				{
					this.m_templateToIID = ((global::haxe.ds.StringMap<object>) (@value) );
					return @value;
				}
				
				
				case 169044105:
				{
					this.m_entityKeys = ((global::haxe.root.Array<object>) (@value) );
					return @value;
				}
				
				
				case 901170683:
				{
					this.m_eventSink = ((global::utils.EventSink<object, object>) (@value) );
					return @value;
				}
				
				
				case 487695883:
				{
					this.m_inflaterTypeCache = ((global::serialization.Inflater) (@value) );
					return @value;
				}
				
				
				case 1758949944:
				{
					this.m_loadedEntities = ((global::haxe.ds.StringMap<object>) (@value) );
					return @value;
				}
				
				
				case 965543830:
				{
					this.m_inMemoryDB = ((global::model.component.container.ContainerComponentStorage) (@value) );
					return @value;
				}
				
				
				case 1280549057:
				{
					this.size = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1151917883:
				{
					this.storage = ((global::model.component.container.ContainerComponentStorage) (@value) );
					return @value;
				}
				
				
				case 1149941653:
				{
					this.storageType = ((global::model.component.container.ContainerStorageType) (((int) (@value) )) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A method hash gives a Closure bound to this instance, a field hash gives the field's
		/// value, and any other hash is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1950985863:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("removeEntity") ), ((int) (1950985863) ));
				}
				
				
				case 1027622948:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("addEntity") ), ((int) (1027622948) ));
				}
				
				
				case 2117065595:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntitiesRecursive") ), ((int) (2117065595) ));
				}
				
				
				case 948525303:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntities") ), ((int) (948525303) ));
				}
				
				
				case 2137736170:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntityInstanceIDs") ), ((int) (2137736170) ));
				}
				
				
				case 1176083218:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("hasEntityTemplateID") ), ((int) (1176083218) ));
				}
				
				
				case 1766888163:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntitiesByTemplateID") ), ((int) (1766888163) ));
				}
				
				
				case 2128021398:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getAllContainedTemplateIDs") ), ((int) (2128021398) ));
				}
				
				
				case 1978900269:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("hasEntityInstanceID") ), ((int) (1978900269) ));
				}
				
				
				case 807167328:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntityByInstanceID") ), ((int) (807167328) ));
				}
				
				
				case 1062471254:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("unlinkEntity") ), ((int) (1062471254) ));
				}
				
				
				case 1397020349:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("linkEntity") ), ((int) (1397020349) ));
				}
				
				
				case 452084029:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("preSerialize") ), ((int) (452084029) ));
				}
				
				
				case 45338609:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getInstanceIDsForTemplateID") ), ((int) (45338609) ));
				}
				
				
				case 319964189:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("initializeTemplateToIIDMap") ), ((int) (319964189) ));
				}
				
				
				case 949313559:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getEntityDB") ), ((int) (949313559) ));
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getResourceDependencies") ), ((int) (23229837) ));
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onSleep") ), ((int) (352476024) ));
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onAwaken") ), ((int) (1835612744) ));
				}
				
				
				case 608163758:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getBlobID") ), ((int) (608163758) ));
				}
				
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onInit") ), ((int) (1749369807) ));
				}
				
				
				case 42482904:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("removeListener") ), ((int) (42482904) ));
				}
				
				
				case 1770928053:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("addListener") ), ((int) (1770928053) ));
				}
				
				
				case 1946777257:
				{
					return ((object) (this.skipTypeCache) );
				}
				
				
				case 1131808925:
				{
					return ((object) (this.m_templateToIID) );
				}
				
				
				case 169044105:
				{
					return ((object) (this.m_entityKeys) );
				}
				
				
				case 901170683:
				{
					return ((object) (this.m_eventSink) );
				}
				
				
				case 487695883:
				{
					return ((object) (this.m_inflaterTypeCache) );
				}
				
				
				case 1758949944:
				{
					return ((object) (this.m_loadedEntities) );
				}
				
				
				case 965543830:
				{
					return ((object) (this.m_inMemoryDB) );
				}
				
				
				case 1280549057:
				{
					return ((object) (this.size) );
				}
				
				
				case 1151917883:
				{
					return ((object) (this.storage) );
				}
				
				
				case 1149941653:
				{
					return ((object) (this.storageType) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path; only size answers here, as a double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1280549057:
				{
					return ((double) (this.size) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by hash. Void methods break out and return null, while the others return
		/// their result boxed. The hashes for onSleep, onInit and onAwaken are routed by name
		/// through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 352476024:
				case 1749369807:
				case 1835612744:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1950985863:
				{
					// removeEntity returns nothing here; its result arrives through the function
					// passed as the third argument.
					this.removeEntity(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1027622948:
				{
					return ((object) (this.addEntity(((global::model.entity.ModelEntity) (dynargs[0]) ))) );
				}
				
				
				case 2117065595:
				{
					return ((object) (this.getEntitiesRecursive()) );
				}
				
				
				case 948525303:
				{
					return ((object) (this.getEntities()) );
				}
				
				
				case 2137736170:
				{
					return ((object) (this.getEntityInstanceIDs()) );
				}
				
				
				case 1176083218:
				{
					return ((object) (this.hasEntityTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 1766888163:
				{
					return ((object) (this.getEntitiesByTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 2128021398:
				{
					return ((object) (this.getAllContainedTemplateIDs()) );
				}
				
				
				case 1978900269:
				{
					return ((object) (this.hasEntityInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 807167328:
				{
					return ((object) (this.getEntityByInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 1062471254:
				{
					this.unlinkEntity(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				case 1397020349:
				{
					this.linkEntity(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				case 452084029:
				{
					this.preSerialize(((global::serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 45338609:
				{
					return ((object) (this.getInstanceIDsForTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 319964189:
				{
					return ((object) (this.initializeTemplateToIIDMap()) );
				}
				
				
				case 949313559:
				{
					return ((object) (this.getEntityDB()) );
				}
				
				
				case 23229837:
				{
					return ((object) (this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ))) );
				}
				
				
				case 608163758:
				{
					return ((object) (this.getBlobID()) );
				}
				
				
				case 42482904:
				{
					this.removeListener(((global::model.component.container.IContainerCallbacks) (dynargs[0]) ));
					break;
				}
				
				
				case 1770928053:
				{
					this.addListener(((global::model.component.container.IContainerCallbacks) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}


		/// <summary>
		/// Adds this class's ten field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr)
		{
			baseArr.push("skipTypeCache");
			baseArr.push("m_templateToIID");
			baseArr.push("m_entityKeys");
			baseArr.push("m_eventSink");
			baseArr.push("m_inflaterTypeCache");
			baseArr.push("m_loadedEntities");
			baseArr.push("m_inMemoryDB");
			baseArr.push("size");
			baseArr.push("storage");
			baseArr.push("storageType");
			base.__hx_getFields(baseArr);
		}
	}
}

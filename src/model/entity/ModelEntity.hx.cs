using haxe.lang;
using haxe.root;

namespace model.entity
{
	/// <summary>
	/// An entity of the model: a bag of components built from a template (ITemplateDataStore), in
	/// the template's priority order. Components are found by type, first through
	/// m_componentTypeMap (keyed by each component's own class), then through getComponent_, which
	/// also matches subclasses. Singletons are entities built once from a template ID and kept by
	/// that ID. Model events are queued on the entity (m_eventsHead to m_eventsTail), each stamped
	/// with updateStamp, for the controllers to drain.
	/// </summary>
	public class ModelEntity : global::haxe.lang.HxObject, global::continuation.Async, global::model.db.Storable, global::serialization.Deflatable
	{
		public ModelEntity(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ModelEntity(string templateID, global::haxe.ds.StringMap templateParameters, string instanceID)
		{
			global::model.entity.ModelEntity.__hx_ctor_model_entity_ModelEntity(this, templateID, templateParameters, instanceID);
		}
		
		
		public static void __hx_ctor_model_entity_ModelEntity(global::model.entity.ModelEntity __temp_me, string templateID, global::haxe.ds.StringMap templateParameters, string instanceID)
		{
			__temp_me.templateID = templateID;
			__temp_me.templateParameters = templateParameters;
			// Without an ID of its own the entity gets a fresh one, unique in this run.
			__temp_me.instanceID = ( (instanceID == null) ? global::haxe.lang.Runtime.concat(templateID, global::haxe.lang.Runtime.concat(":", global::haxe.root.Std.@string(global::model.entity.ModelEntity.s_nextInstance++))) : instanceID );
			__temp_me.state = global::model.entity.EntityState.Uninitialized;
			__temp_me.m_components = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_componentTypeMap = new global::haxe.ds.ObjectMap<object, object>();
			__temp_me.userData = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			__temp_me.updateStamp = 0;
			__temp_me.m_updateSubscriptions = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static int s_nextInstance = 0;
		
		/// <summary>
		/// Singletons by template ID.
		/// </summary>
		public static global::haxe.ds.StringMap<object> s_singletons = new global::haxe.ds.StringMap<object>();
		
		public static global::model.tpl.ITemplateDataStore getTemplateDataStore()
		{
			return ((global::model.tpl.ITemplateDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.tpl.ITemplateDataStore))) );
		}
		
		
		/// <summary>
		/// Builds an entity from the template with this ID; see create.
		/// </summary>
		public static global::model.Result createByID(string templateID, object templateParameters, object instanceID)
		{
			global::model.tpl.ITemplateDataStore store = global::model.entity.ModelEntity.getTemplateDataStore();
			if (store == null)
			{
				return global::model.Result.Error("No template data store");
			}
			
			global::model.tpl.ModelEntityTemplate template = ( (templateID == null) ? null : store.getTemplateData(templateID) );
			if (template == null)
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("No template with ID ", templateID));
			}
			
			// Callers without parameters pass any empty value here (null, an unset Null<T>); only a
			// string map counts as parameters.
			return global::model.entity.ModelEntity.create(template, templateParameters as global::haxe.ds.StringMap, ( (instanceID == null) ? null : global::haxe.lang.Runtime.toString(instanceID) ));
		}
		
		
		/// <summary>
		/// Builds one component for each definition of the template, in priority order, fills each
		/// from its template data, adds the components their dependencies name and are missing,
		/// checks that the required ones are there, sorts them by priority, runs onInit on each and
		/// wakes the entity. The first error stops it. The entity comes back awake (not held), as
		/// its callers use it: a new mob's components already listen to its body when the space
		/// places it, an ability made for a mob is never woken otherwise, and the resources of an
		/// entity are asked of its awake components.
		/// </summary>
		public static global::model.Result create(global::model.tpl.ModelEntityTemplate template, global::haxe.ds.StringMap templateParameters, string instanceID)
		{
			global::model.entity.ModelEntity entity = new global::model.entity.ModelEntity(template.templateID, templateParameters, instanceID);
			entity.template = template;
			global::haxe.root.Array<object> names = template.get_sortedComponents();
			int i = 0;
			while (i < names.length)
			{
				string name = global::haxe.lang.Runtime.toString(names[i++]);
				global::model.tpl.ComponentDefinition def = ((global::model.tpl.ComponentDefinition) (template.componentDefinitions.@get(name).@value) );
				global::System.Type cls = def.get_cls();
				if (cls == null)
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unknown component ", name), " in template "), template.templateID));
				}
				
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (global::haxe.root.Type.createInstance<object>(cls, new global::haxe.root.Array<object>(new object[]{}))) );
				c.setTemplateData(entity, ( (def.templateData == null) ? new global::haxe.root.Array<object>(new object[]{}) : def.templateData ));
				entity.addComponent(c);
			}
			
			// Dependencies are added as they are found; the added ones may name further ones.
			int j = 0;
			while (j < entity.m_components.length)
			{
				global::model.component.ModelComponent c1 = ((global::model.component.ModelComponent) (entity.m_components[j++]) );
				global::haxe.root.Array<object> deps = c1.getDependencies();
				int k = 0;
				while (k < deps.length)
				{
					global::System.Type dep = ((global::System.Type) (deps[k++]) );
					if (!entity.hasComponent(dep))
					{
						global::model.component.ModelComponent added = ((global::model.component.ModelComponent) (global::haxe.root.Type.createInstance<object>(dep, new global::haxe.root.Array<object>(new object[]{}))) );
						added.setTemplateData(entity, new global::haxe.root.Array<object>(new object[]{}));
						entity.addComponent(added);
					}
					
				}
				
			}
			
			int m = 0;
			while (m < entity.m_components.length)
			{
				global::model.component.ModelComponent c2 = ((global::model.component.ModelComponent) (entity.m_components[m++]) );
				global::haxe.root.Array<object> reqs = c2.getRequirements();
				int n = 0;
				while (n < reqs.length)
				{
					global::System.Type req = ((global::System.Type) (reqs[n++]) );
					if (!entity.hasComponent(req))
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(c2)), " requires "), global::haxe.root.Type.getClassName(req)), " in "), template.templateID));
					}
					
				}
				
			}
			
			entity.sortComponentsByPriority();
			global::model.Result init = entity.initialize();
			if (init.index == 0)
			{
				return init;
			}
			
			global::model.Result awake = entity.awaken(false);
			if (awake.index == 0)
			{
				return awake;
			}
			
			return global::model.Result.Success(entity);
		}
		
		
		/// <summary>
		/// Whether an entity can be built from this template with these parameters.
		/// </summary>
		public static global::model.Result validateByID(string templateID, object templateParameters)
		{
			global::model.Result r = global::model.entity.ModelEntity.createByID(templateID, templateParameters, null);
			if (r.index == 0)
			{
				return r;
			}
			
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Adds to dependencies the resources that an entity of this template needs, as each of its
		/// components that is an IResourceDependency names them.
		/// </summary>
		public static global::model.Result getResourceDependencies(string templateID, object templateParameters, global::utils.StringSet dependencies)
		{
			global::model.Result r = global::model.entity.ModelEntity.createByID(templateID, templateParameters, null);
			if (r.index == 0)
			{
				return r;
			}
			
			global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (r.@params[0]) );
			int i = 0;
			while (i < entity.m_components.length)
			{
				object c = entity.m_components[i++];
				if (c is global::model.component.IResourceDependency)
				{
					global::model.Result dr = ((global::model.component.IResourceDependency) (c) ).getResourceDependencies(dependencies);
					if (dr.index == 0)
					{
						return dr;
					}
					
				}
				
			}
			
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Adds to dependencies the resources that this entity needs, as each of its own components
		/// that is an IResourceDependency names them (an instance may differ from its template).
		/// </summary>
		public virtual global::model.Result getInstanceResourceDependencies(global::utils.StringSet dependencies)
		{
			int i = 0;
			while (i < this.m_components.length)
			{
				object c = this.m_components[i++];
				if (c is global::model.component.IResourceDependency)
				{
					global::model.Result dr = ((global::model.component.IResourceDependency) (c) ).getResourceDependencies(dependencies);
					if (dr.index == 0)
					{
						return dr;
					}
					
				}
				
			}
			
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// The entity of this template ID that the whole model shares: built and awakened on first
		/// use, then kept.
		/// </summary>
		public static global::model.Result getSingleton(object singletonID, object templateParameters)
		{
			string id = ( (singletonID == null) ? null : global::haxe.lang.Runtime.toString(singletonID) );
			if (id == null)
			{
				return global::model.Result.Error("Singleton ID is null");
			}
			
			if (global::model.entity.ModelEntity.s_singletons.exists(id))
			{
				return global::model.Result.Success(global::model.entity.ModelEntity.s_singletons.@get(id).@value);
			}
			
			global::model.Result r = global::model.entity.ModelEntity.createByID(id, templateParameters, id);
			if (r.index == 0)
			{
				return r;
			}
			
			global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (r.@params[0]) );
			global::model.entity.ModelEntity.s_singletons.@set(id, entity);
			return global::model.Result.Success(entity);
		}
		
		
		/// <summary>
		/// The component of this type on the singleton of this ID, or Error when either is missing.
		/// </summary>
		public static global::model.Result getSingletonComponent<T>(object singletonID, object templateParameters, global::System.Type type)
		{
			string id = ( (singletonID == null) ? null : global::haxe.lang.Runtime.toString(singletonID) );
			global::model.Result r = global::model.entity.ModelEntity.getSingleton(id, templateParameters);
			if (r.index == 0)
			{
				return r;
			}
			
			global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (r.@params[0]) );
			object c = entity.getComponent<object>(type);
			if (c == null)
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Singleton ", id), " has no "), global::haxe.root.Type.getClassName(type)));
			}
			
			return global::model.Result.Success(c);
		}
		
		
		/// <summary>
		/// The component of this type on e, or null when e is null or has none.
		/// </summary>
		public static T getComponentWithType<T>(global::model.entity.ModelEntity e, global::System.Type type)
		{
			if (e == null)
			{
				return default(T);
			}
			
			return e.getComponent<T>(type);
		}
		
		
		/// <summary>
		/// Loads the stored entity of this key from the IDataStore; acquireWriteLock holds it for
		/// writing.
		/// </summary>
		public static void @get(string key, bool acquireWriteLock, global::haxe.lang.Function __return)
		{
			global::model.db.Storable[] blob = new global::model.db.Storable[]{null};
			global::model.db.IDataStore store = ((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
			store.getBlob(key, acquireWriteLock, new global::model.entity.ModelEntity_get_267__Fun(blob, __return));
		}
		
		
		/// <summary>
		/// Version 0 of the saved form: template ID, instance ID, template parameters, the
		/// components (each saves the fields its class saves), then lastUpdateTime.
		/// </summary>
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public virtual void hxSerialize(global::serialization.Deflater s)
		{
			s.serialize(this.templateID);
			s.serialize(this.instanceID);
			s.serialize(this.templateParameters);
			s.serialize(this.m_components);
			// Writing the entity out is its update in storage: the time of this write is saved
			// with it.
			this.lastUpdateTime = new global::haxe.lang.Null<double>(global::utils.DateUtils.now(), true);
			s.serialize(this.lastUpdateTime.toDynamic());
		}
		
		
		/// <summary>
		/// Reads what hxSerialize wrote and binds the components to the entity again. The template
		/// fields that components do not save are taken from the template anew, so the entity
		/// comes back as create would have built it, with its saved state on top; initialized,
		/// not yet awake.
		/// </summary>
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex)
		{
			this.templateID = global::haxe.lang.Runtime.toString(s.unserialize());
			this.instanceID = global::haxe.lang.Runtime.toString(s.unserialize());
			this.templateParameters = ((global::haxe.ds.StringMap) (s.unserialize()) );
			global::haxe.root.Array components = ((global::haxe.root.Array) (s.unserialize()) );
			this.lastUpdateTime = global::haxe.lang.Null<double>.ofDynamic<double>(s.unserialize());
			this.state = global::model.entity.EntityState.Initialized;
			this.m_components = new global::haxe.root.Array<object>(new object[]{});
			this.m_componentTypeMap = new global::haxe.ds.ObjectMap<object, object>();
			this.userData = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			this.m_updateSubscriptions = new global::haxe.root.Array<object>(new object[]{});
			this.updateStamp = 0;
			global::model.tpl.ITemplateDataStore store = global::model.entity.ModelEntity.getTemplateDataStore();
			this.template = ( (store == null || this.templateID == null) ? null : store.getTemplateData(this.templateID) );
			int count = ( (components == null) ? 0 : global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(components, "length", 520590566, true)) );
			int i = 0;
			while (i < count)
			{
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (components[i++]) );
				if (c == null)
				{
					continue;
				}
				
				this.addComponent(c);
				if (this.template != null)
				{
					global::haxe.root.Array<object> templateData = this.template.getComponentData(global::haxe.root.Type.getClass<object>(c));
					if (templateData != null)
					{
						this.applyUnsavedTemplateData(c, templateData);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets the template values of the fields that c's class does not save (transient ones too,
		/// which the Deflater leaves out).
		/// </summary>
		public virtual void applyUnsavedTemplateData(global::model.component.ModelComponent c, global::haxe.root.Array<object> templateData)
		{
			global::System.Type cls = global::haxe.root.Type.getClass<object>(c);
			int i = 0;
			while (i < templateData.length)
			{
				global::model.tpl.ComponentPropertyDefinition def = ((global::model.tpl.ComponentPropertyDefinition) (templateData[i++]) );
				if (global::model.component.ModelComponent._ModelComponent_shouldSerializeField(cls, def.property) && !global::serialization.@internal.TypeUtils.fieldHasMeta(cls, def.property, "transient"))
				{
					continue;
				}
				
				object tpl = def.@value;
				if (tpl is global::model.tpl.TemplateParameter)
				{
					tpl = global::model.component.ModelComponent.extractParameterizedValue(this.templateID, def.property, ((global::model.tpl.TemplateParameter) (tpl) ).@value, this.templateParameters);
				}
				
				global::serialization.@internal.FastReflect.setProperty(c, def.property, def.hash, tpl);
			}
			
		}
		
		
		public virtual void addComponent(global::model.component.ModelComponent c)
		{
			c.entity = this;
			this.m_components.push(c);
			global::System.Type cls = global::haxe.root.Type.getClass<object>(c);
			if (!this.m_componentTypeMap.exists(cls))
			{
				this.m_componentTypeMap.@set(cls, c);
			}
			
		}
		
		
		/// <summary>
		/// The first component that is of this type or a subclass of it; null when there is none.
		/// </summary>
		public virtual T getComponent_<T>(global::System.Type type)
		{
			int i = 0;
			while (i < this.m_components.length)
			{
				object c = this.m_components[i++];
				if (global::haxe.root.Std.@is(c, type))
				{
					return global::haxe.lang.Runtime.genericCast<T>(c);
				}
				
			}
			
			return default(T);
		}
		
		
		public virtual T getComponent<T>(global::System.Type type)
		{
			if (this.m_componentTypeMap.exists(type))
			{
				return global::haxe.lang.Runtime.genericCast<T>(this.m_componentTypeMap.@get(type).@value);
			}
			
			return this.getComponent_<T>(type);
		}
		
		
		/// <summary>
		/// Every component that is of this type, a subclass of it or implements it, in order.
		/// </summary>
		public virtual global::haxe.root.Array<object> getComponentsOfType<T>(global::System.Type type)
		{
			global::haxe.root.Array<object> ret = new global::haxe.root.Array<object>(new object[]{});
			int i = 0;
			while (i < this.m_components.length)
			{
				object c = this.m_components[i++];
				if (global::haxe.root.Std.@is(c, type))
				{
					ret.push(c);
				}
				
			}
			
			return ret;
		}
		
		
		/// <summary>
		/// The component of this type; when there is none, one is made (without template data),
		/// added and initialized, and woken too if the entity is awake.
		/// </summary>
		public virtual global::model.Result getOrAddComponent<T>(global::System.Type type)
		{
			object existing = this.getComponent<object>(type);
			if (existing != null)
			{
				return global::model.Result.Success(existing);
			}
			
			global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (global::haxe.root.Type.createInstance<object>(type, new global::haxe.root.Array<object>(new object[]{}))) );
			c.setTemplateData(this, new global::haxe.root.Array<object>(new object[]{}));
			this.addComponent(c);
			global::model.Result r = c.onInit();
			if (r.index == 0)
			{
				return r;
			}
			
			if (this.state == global::model.entity.EntityState.Awake)
			{
				c.initializeSiblingReferences();
				global::model.Result awake = c.onAwaken();
				if (awake.index == 0)
				{
					return awake;
				}
				
			}
			
			return global::model.Result.Success(c);
		}
		
		
		public virtual bool hasComponent(global::System.Type type)
		{
			return this.m_componentTypeMap.exists(type) || this.getComponent_<object>(type) != null;
		}
		
		
		/// <summary>
		/// Orders the components by the template store's component priorities.
		/// </summary>
		public virtual void sortComponentsByPriority()
		{
			global::model.tpl.ITemplateDataStore store = global::model.entity.ModelEntity.getTemplateDataStore();
			this.m_components.sort(new global::model.entity.ModelEntity_sortComponentsByPriority_558__Fun(store));
		}
		
		
		/// <summary>
		/// Runs onInit on every component, in order; Uninitialized becomes Initialized.
		/// </summary>
		public virtual global::model.Result initialize()
		{
			int i = 0;
			while (i < this.m_components.length)
			{
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (this.m_components[i++]) );
				global::model.Result r = c.onInit();
				if (r.index == 0)
				{
					return r;
				}
				
			}
			
			this.state = global::model.entity.EntityState.Initialized;
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Wakes the entity: every component first binds to its siblings, then runs onAwaken, in
		/// order. locked tells whether the entity is held for writing (see isLocked).
		/// </summary>
		public virtual global::model.Result awaken(bool locked)
		{
			this.m_locked = locked;
			int i = 0;
			while (i < this.m_components.length)
			{
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (this.m_components[i++]) );
				c.entity = this;
				c.initializeSiblingReferences();
			}
			
			int j = 0;
			while (j < this.m_components.length)
			{
				global::model.component.ModelComponent c1 = ((global::model.component.ModelComponent) (this.m_components[j++]) );
				global::model.Result r = c1.onAwaken();
				if (r.index == 0)
				{
					return r;
				}
				
			}
			
			// The components that have an update of their own and did not subscribe to the
			// entity's updates themselves (a mob's steering, a map's physics step, hit point
			// dots, mods) are subscribed after those that did, in component order.
			int k = 0;
			while (k < this.m_components.length)
			{
				global::model.component.ModelComponent c2 = ((global::model.component.ModelComponent) (this.m_components[k++]) );
				if (global::model.entity.ModelEntity.hasOwnUpdate(c2.GetType()) && this.m_updateSubscriptions.indexOf(c2, default(global::haxe.lang.Null<int>)) < 0)
				{
					this.m_updateSubscriptions.push(c2);
				}
				
			}
			
			this.state = global::model.entity.EntityState.Awake;
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		static readonly global::System.Collections.Generic.Dictionary<global::System.Type, bool> s_hasOwnUpdate = new global::System.Collections.Generic.Dictionary<global::System.Type, bool>();
		
		/// <summary>
		/// Whether components of this class have an onUpdate of their own (not ModelComponent's).
		/// </summary>
		static bool hasOwnUpdate(global::System.Type type)
		{
			lock (s_hasOwnUpdate)
			{
				bool own;
				if (!s_hasOwnUpdate.TryGetValue(type, out own))
				{
					global::System.Reflection.MethodInfo m = type.GetMethod("onUpdate", new global::System.Type[]{typeof(double)});
					own = m != null && m.DeclaringType != typeof(global::model.component.ModelComponent);
					s_hasOwnUpdate[type] = own;
				}
				
				return own;
			}
			
		}
		
		
		/// <summary>
		/// Puts the entity to sleep: onSleep on every component, last first. A component's onSleep
		/// unbinds it from the entity; the entity binds it again on awaken, where the components
		/// that want updates subscribe again.
		/// </summary>
		public virtual global::model.Result sleep()
		{
			this.m_updateSubscriptions = new global::haxe.root.Array<object>(new object[]{});
			int i = this.m_components.length;
			while (i > 0)
			{
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (this.m_components[--i]) );
				global::model.Result r = c.onSleep();
				if (r.index == 0)
				{
					return r;
				}
				
			}
			
			this.state = global::model.entity.EntityState.Asleep;
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Deletes every component one after the other (each onDelete calls back before the next
		/// starts), then puts the entity to sleep; __return gets the first error or Success.
		/// </summary>
		public virtual void destroy(global::haxe.lang.Function __return)
		{
			object __iterator = this.m_components.iterator();
			global::haxe.lang.Function[] __continue_1 = new global::haxe.lang.Function[]{null};
			global::haxe.lang.Function __break_2 = new global::model.entity.ModelEntity_destroy_377__Fun(this, __return);
			__continue_1[0] = new global::model.entity.ModelEntity_destroy_382__Fun(__return, __iterator, __continue_1, __break_2);
			__continue_1[0].__hx_invoke0_o();
		}
		
		
		/// <summary>
		/// Runs each component's own validate (the components that have one), in order; the first
		/// message that comes back is the Error, naming the component's class. Success when all
		/// pass.
		/// </summary>
		public virtual global::model.Result validate()
		{
			global::haxe.root.Array<object> components = this.m_components.copy();
			int i = 0;
			while (i < components.length)
			{
				object c = components[i++];
				if (!global::haxe.root.Reflect.hasField(c, "validate"))
				{
					continue;
				}
				
				object error = global::haxe.lang.Runtime.callField(c, "validate", 82038934, new global::haxe.root.Array<object>(new object[]{}));
				if (error != null)
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(c)), ": "), global::haxe.lang.Runtime.toString(error)));
				}
				
			}
			
			return global::model.Result.Success(global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// One step of the entity: updateStamp moves on, so the events posted in this step carry
		/// its stamp, and every component that subscribed to updates gets onUpdate(deltaTime), in
		/// the order they subscribed. An onUpdate may put the entity to sleep (that drops the
		/// subscriptions) or unbind its own component; the step then stops, or skips the unbound
		/// components.
		/// </summary>
		public virtual void update(double deltaTime)
		{
			this.updateStamp++;
			global::haxe.root.Array<object> subscriptions = this.m_updateSubscriptions;
			int i = 0;
			while (i < subscriptions.length && subscriptions == this.m_updateSubscriptions)
			{
				global::model.component.ModelComponent c = ((global::model.component.ModelComponent) (subscriptions[i++]) );
				if (c.entity == this)
				{
					c.onUpdate(deltaTime);
				}
				
			}
			
		}
		
		
		public virtual bool isLocked()
		{
			return this.m_locked;
		}
		
		
		public virtual void setParent(global::model.entity.ModelEntity parent)
		{
			this.parent = parent;
		}
		
		
		/// <summary>
		/// Queues a model event at the tail, stamped with the current updateStamp.
		/// </summary>
		public virtual void postModelEvent(global::model.entity.ModelEntityEvent ev)
		{
			ev.stamp = this.updateStamp;
			ev.next = null;
			if (this.m_eventsTail == null)
			{
				this.m_eventsHead = this.m_eventsTail = ev;
			}
			else
			{
				this.m_eventsTail.next = ev;
				this.m_eventsTail = ev;
			}
			
		}
		
		
		public virtual string toString()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.templateID, "#"), this.instanceID);
		}
		
		
		public override string ToString()
		{
			return this.toString();
		}
		
		
		public string instanceID;
		
		public string templateID;
		
		public global::haxe.ds.StringMap templateParameters;
		
		public global::model.tpl.ModelEntityTemplate template;
		
		public global::model.entity.ModelEntity parent;
		
		public global::model.entity.EntityState state;
		
		public global::haxe.root.Array<object> m_components;
		
		public global::haxe.ds.ObjectMap<object, object> m_componentTypeMap;
		
		public global::model.entity.ModelEntityEvent m_eventsHead;
		
		public global::model.entity.ModelEntityEvent m_eventsTail;
		
		public int updateStamp;
		
		/// <summary>
		/// When the entity was last written out (DateUtils.now(), in milliseconds); saved with it,
		/// so a loaded entity tells how long it has been since. Unset on an entity never written.
		/// </summary>
		public global::haxe.lang.Null<double> lastUpdateTime;
		
		/// <summary>
		/// The components that want onUpdate each frame; they subscribe themselves when they wake.
		/// </summary>
		public global::haxe.root.Array<object> m_updateSubscriptions;
		
		public object userData;
		
		public bool m_locked;
		
	}
}

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// Base of the scripts that show a model entity in the scene (the space, the entities of
	/// combat): the entity shown (set_entity also leaves this controller in the entity's userData
	/// as entityController, so model-side code can find it), its events and its end. Dynamic
	/// field access (the IHxObject members) answers by name through .NET reflection, as the Haxe
	/// runtime's objects do; subclasses override it for their own fields.
	/// </summary>
	public class EntityController : global::UnityEngine.MonoBehaviour, global::haxe.lang.IHxObject
	{
		public EntityController(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EntityController()
		{
		}
		
		
		public global::model.entity.ModelEntity m_entity;
		
		/// <summary>
		/// Where the controller's resources are loaded; with m_ownsResourceDomain the controller
		/// disposes it at its end.
		/// </summary>
		public global::utils.ResourceDomain resourceDomain;
		
		public bool m_ownsResourceDomain;
		
		
		public virtual void setResourceDomain(global::utils.ResourceDomain domain, bool owns)
		{
			if (( ( this.m_ownsResourceDomain && ( this.resourceDomain != null ) ) && ( this.resourceDomain != domain ) ))
			{
				this.resourceDomain.dispose();
			}
			
			this.resourceDomain = domain;
			this.m_ownsResourceDomain = owns;
		}
		
		
		public virtual global::model.entity.ModelEntity set_entity(global::model.entity.ModelEntity e)
		{
			this.m_entity = e;
			if (( ( e != null ) && ( e.userData != null ) ))
			{
				global::haxe.lang.Runtime.setField(e.userData, "entityController", 468326815, this);
			}
			
			return e;
		}
		
		
		/// <summary>
		/// Set when the engine destroyed this object (OnDestroy), so a later dispose knows the
		/// scene objects are already gone.
		/// </summary>
		public bool m_destroyedByEngine;
		
		
		public virtual void OnDestroy()
		{
			this.m_destroyedByEngine = true;
		}
		
		
		/// <summary>
		/// Hands the entity's queued model events, oldest first, to handleEvent, each unlinked from
		/// the queue before it is handled (events posted while handling are handled in the same
		/// pass).
		/// </summary>
		public virtual void consumeEvents()
		{
			global::model.entity.ModelEntity e = this.m_entity;
			if (( e == null ))
			{
				return;
			}
			
			while (( e.m_eventsHead != null ))
			{
				global::model.entity.ModelEntityEvent ev = e.m_eventsHead;
				e.m_eventsHead = ev.next;
				if (( e.m_eventsHead == null ))
				{
					e.m_eventsTail = null;
				}
				
				ev.next = null;
				this.handleEvent(ev);
			}
			
		}
		
		
		/// <summary>
		/// An event of the entity shown.
		/// </summary>
		public virtual void handleEvent(global::model.entity.ModelEntityEvent @event)
		{
		}
		
		
		/// <summary>
		/// The end of the entity's view: it lets go of the entity and counts as disposed.
		/// </summary>
		public virtual void dispose()
		{
			if (( ( this.m_entity != null ) && ( this.m_entity.userData != null ) ))
			{
				global::haxe.lang.Runtime.setField(this.m_entity.userData, "entityController", 468326815, null);
			}
			
			this.m_entity = null;
			if (( this.m_ownsResourceDomain && ( this.resourceDomain != null ) ))
			{
				this.resourceDomain.dispose();
			}
			
			this.resourceDomain = null;
			this.m_ownsResourceDomain = false;
			this.m_disposed = true;
		}
		
		
		/// <summary>
		/// Set once dispose has run, so work still pending (callbacks of loads, effects) can see
		/// that the controller has ended.
		/// </summary>
		public bool m_disposed;
		
		
		static global::System.Reflection.MemberInfo findMember(global::System.Type type, string field)
		{
			global::System.Reflection.FieldInfo f = type.GetField(field, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
			if (( f != null ))
			{
				return f;
			}
			
			return type.GetProperty(field, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
		}
		
		
		public virtual bool __hx_deleteField(string field, int hash)
		{
			return false;
		}
		
		
		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			if (isCheck)
			{
				return global::haxe.lang.Runtime.undefined;
			}
			
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Field not found: ", field));
			}
			
			return null;
		}
		
		
		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Field not found: ", field));
			}
			
			return 0.0;
		}
		
		
		public virtual object __hx_lookupSetField(string field, int hash, object @value)
		{
			throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Cannot access field for writing: ", field));
		}
		
		
		public virtual double __hx_lookupSetField_f(string field, int hash, double @value)
		{
			throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Cannot access field for writing: ", field));
		}
		
		
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			global::System.Reflection.MemberInfo m = global::haxe.root.EntityController.findMember(this.GetType(), field);
			if (( m is global::System.Reflection.FieldInfo ))
			{
				return ((global::System.Reflection.FieldInfo) (m) ).GetValue(this);
			}
			
			if (( m is global::System.Reflection.PropertyInfo ))
			{
				return ((global::System.Reflection.PropertyInfo) (m) ).GetValue(this, null);
			}
			
			if (( this.GetType().GetMethod(field, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance) != null ))
			{
				return new global::haxe.lang.Closure(this, field, hash);
			}
			
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}
		
		
		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			object result = this.__hx_getField(field, hash, false, true, handleProperties);
			if (( ( result == global::haxe.lang.Runtime.undefined ) || ( result == null ) ))
			{
				return this.__hx_lookupField_f(field, hash, throwErrors);
			}
			
			return global::haxe.lang.Runtime.toDouble(result);
		}
		
		
		public virtual object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			global::System.Reflection.MemberInfo m = global::haxe.root.EntityController.findMember(this.GetType(), field);
			if (( m is global::System.Reflection.FieldInfo ))
			{
				global::System.Reflection.FieldInfo f = ((global::System.Reflection.FieldInfo) (m) );
				f.SetValue(this, global::haxe.root.EntityController.convert(@value, f.FieldType));
				return @value;
			}
			
			if (( m is global::System.Reflection.PropertyInfo ))
			{
				global::System.Reflection.PropertyInfo p = ((global::System.Reflection.PropertyInfo) (m) );
				p.SetValue(this, global::haxe.root.EntityController.convert(@value, p.PropertyType), null);
				return @value;
			}
			
			return this.__hx_lookupSetField(field, hash, @value);
		}
		
		
		static object convert(object @value, global::System.Type to)
		{
			if (( ( @value == null ) || to.IsInstanceOfType(@value) ))
			{
				return @value;
			}
			
			if (( to == typeof(int) ))
			{
				return global::haxe.lang.Runtime.toInt(@value);
			}
			
			if (( to == typeof(double) ))
			{
				return global::haxe.lang.Runtime.toDouble(@value);
			}
			
			if (( to == typeof(float) ))
			{
				return ((float) (global::haxe.lang.Runtime.toDouble(@value)) );
			}
			
			if (( to == typeof(bool) ))
			{
				return global::haxe.lang.Runtime.toBool(@value);
			}
			
			return @value;
		}
		
		
		public virtual double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			this.__hx_setField(field, hash, ((object) (@value) ), handleProperties);
			return @value;
		}
		
		
		public virtual object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
		}
		
		
		public virtual void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			foreach (global::System.Reflection.FieldInfo f in this.GetType().GetFields(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance))
			{
				if (( baseArr.indexOf(f.Name, default(global::haxe.lang.Null<int>)) < 0 ))
				{
					baseArr.push(f.Name);
				}
				
			}
			
		}
		
	}
}

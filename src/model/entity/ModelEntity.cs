/*
 * Supports ModelEntity's asynchronous destroy, destroyComponent and get operations with callback
 * objects that carry each step's state, and adds a priority comparator, a chainable event record
 * and a serializable entity reference. The callbacks receive a Result. Index 0 is an Error string,
 * which is forwarded to a stored return function. Index 1 is a value, which lets the work go on.
 * Component loops run step by step: a body pulls one item from an iterator and starts onDelete,
 * and that callback either returns an error or calls the function held in slot 0 of a shared
 * continue array; an exhausted iterator calls the break function instead. ModelEntityRef writes an
 * entity as its instance ID plus its parent's ID, and reads it back through the parent's container
 * component.
 */
using System;
using continuation;
using continuation.error;
using haxe.ds;
using haxe.lang;
using haxe.root;
using Array = haxe.root.Array;
using logging;
using model.component;
using model.component.container;
using model.db;
using model.tpl;
using serialization;

namespace model.entity
{
	/// <summary>
	/// Step of destroy that calls owner.sleep() synchronously and reports the outcome to __return:
	/// the same error message rewrapped, or Nothing.Success, always with 0 in the numeric slot.
	/// </summary>
	public class ModelEntity_destroy_377__Fun : Function
	{
		public ModelEntity_destroy_377__Fun(ModelEntity owner, Function __return) : base(0, 0)
		{
			this.owner = owner;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			Result a = this.owner.sleep();
			switch (a.index)
			{
				case 0:
				{
					string @params = global::haxe.lang.Runtime.toString(a.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(@params));
					break;
				}
				
				
				case 1:
				{
					Nothing @params1 = ((Nothing) (a.@params[0]) );
					Nothing nothing = ((Nothing) (@params1) );
					this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public ModelEntity owner;
		
		public Function __return;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Callback handed to each component's onDelete during destroy. An error ends the destroy by
	/// sending the message to __return; success calls __continue_1[0], so the next component is
	/// deleted only after the previous one has reported back.
	/// </summary>
	public class ModelEntity_destroy_432__Fun : Function
	{
		public ModelEntity_destroy_432__Fun(Function __return, Function[] __continue_1) : base(1, 0)
		{
			this.__return = __return;
			this.__continue_1 = __continue_1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Arguments arrive in a numeric slot and an object slot; when the object slot holds
			// Runtime.undefined the value was passed as a number, so the float is boxed instead.
			Result a = ((Result) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1))) : (__fn_dyn1) )) );
			switch (a.index)
			{
				case 0:
				{
					string @params = global::haxe.lang.Runtime.toString(a.@params[0]);
					Result err = Result.Error(@params);
					this.__return.__hx_invoke1_o(((double) (0) ), err);
					break;
				}
				
				
				case 1:
				{
					Nothing @params1 = ((Nothing) (a.@params[0]) );
					Nothing nothing = ((Nothing) (@params1) );
					this.__continue_1[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
		
		/// <summary>
		/// One-element array used as a shared cell: slot 0 is read at call time, so whatever
		/// function is stored there when onDelete completes is what runs.
		/// </summary>
		public Function[] __continue_1;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Loop body for destroy over an iterator reached through dynamic hasNext/next calls. Each run
	/// starts deletion of at most one component and returns at once; progress depends on the
	/// onDelete callback calling __continue_1[0]. When the iterator is empty, __break_2 runs
	/// instead.
	/// </summary>
	public class ModelEntity_destroy_382__Fun : Function
	{
		public ModelEntity_destroy_382__Fun(Function __return, object __iterator, Function[] __continue_1, Function __break_2) : base(0, 0)
		{
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_1 = __continue_1;
			this.__break_2 = __break_2;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				ModelComponent c = ((ModelComponent) (((object) (global::haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, default(global::haxe.root.Array)))) )) ;
				// A fresh callback per component shares the same __return and __continue_1, so an
				// error from any component stops the chain.
				c.onDelete(new ModelEntity_destroy_432__Fun(this.__return, this.__continue_1));
			}
			else
			{
				this.__break_2.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public Function __return;
		
		public object __iterator;
		
		public Function[] __continue_1;
		
		public Function __break_2;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Only formats a failure: sends "No such component " followed by the type's string form to
	/// __return as an Error.
	/// </summary>
	public class ModelEntity_destroyComponent_377__Fun : Function
	{
		public ModelEntity_destroyComponent_377__Fun(global::System.Type type, Function __return) : base(0, 0)
		{
			this.type = type;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(global::haxe.lang.Runtime.concat("No such component ", global::haxe.root.Std.@string(this.type))));
			return null;
		}
		
		
		public global::System.Type type;
		
		public Function __return;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Loop body for destroyComponent; here the iterator yields indices into owner.m_components,
	/// not components.
	/// </summary>
	public class ModelEntity_destroyComponent_382__Fun : Function
	{
		public ModelEntity_destroyComponent_382__Fun(global::System.Type type, ModelEntity owner, Function __return, object __iterator, Function[] __continue_4, Function __break_5) : base(0, 0)
		{
			this.type = type;
			this.owner = owner;
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_4 = __continue_4;
			this.__break_5 = __break_5;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				int i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, default(global::haxe.root.Array)));
				ModelComponent v = ((ModelComponent) (this.owner.m_components[i]) );
				// Std.is also accepts subclasses, so the first component of the type or a subtype
				// is taken. After a match no continue is called, so only one component is removed
				// and the splice cannot shift an index still to be visited.
				if (global::haxe.root.Std.@is(v, this.type))
				{
					// The component leaves the list before onDelete runs, and __return goes
					// straight to onDelete, so destroyComponent's result is whatever onDelete
					// reports.
					this.owner.m_components.splice(i, 1);
					v.onDelete(this.__return);
				}
				else
				{
					this.__continue_4[0].__hx_invoke0_o();
				}
				
			}
			else
			{
				this.__break_5.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public global::System.Type type;
		
		public ModelEntity owner;
		
		public Function __return;
		
		public object __iterator;
		
		public Function[] __continue_4;
		
		public Function __break_5;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Callback for a loaded Storable: an error is forwarded as a new Error with the same message;
	/// on success the value is also stored in blob[0], a cell shared with the code that created
	/// this callback, and returned as a ModelEntity.
	/// </summary>
	public class ModelEntity_get_267__Fun : Function
	{
		public ModelEntity_get_267__Fun(Storable[] blob, Function __return) : base(1, 0)
		{
			this.blob = blob;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result a = ((Result) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1))) : (__fn_dyn1) )) );
			switch (a.index)
			{
				case 0:
				{
					string @params = global::haxe.lang.Runtime.toString(a.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(@params));
					break;
				}
				
				
				case 1:
				{
					Storable @params1 = ((Storable) (a.@params[0]) );
					this.blob[0] = @params1;
					// Casting through object means a stored value of another type throws
					// InvalidCastException here rather than giving an Error result.
					ModelEntity e = ((ModelEntity) (((object) (this.blob[0])) )) ;
					this.__return.__hx_invoke1_o(((double) (0) ), Result.Success(((ModelEntity) (e) )));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Storable[] blob;
		
		public Function __return;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Comparator for sorting components. Each component's full class name is looked up in the
	/// priority map, and priorityA - priorityB is returned, so lower numbers sort first. Example:
	/// 10 for a and 3 for b gives 7, placing a after b; equal priorities give 0.
	/// </summary>
	public class ModelEntity_sortComponentsByPriority_558__Fun : Function
	{
		public ModelEntity_sortComponentsByPriority_558__Fun(ITemplateDataStore templateDataStore) : base(2, 1)
		{
			this.templateDataStore = templateDataStore;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			ModelComponent b = ((ModelComponent) (( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float2))) : (((object) (__fn_dyn2))) )) );
			ModelComponent a = ((ModelComponent) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1))) : (((object) (__fn_dyn1))) )) );
			StringMap<int> priorities = default(StringMap<int>);
			// The map is fetched on every comparison, not once per sort.
			priorities = this.templateDataStore.getComponentPriorities();
			Null<int> priorityA = default(Null<int>);
			priorityA = priorities.@get(global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(a)));
			Null<int> priorityB = default(Null<int>);
			priorityB = priorities.@get(global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(b)));
			return ((double) (priorityA.value - priorityB.value) );
		}
		
		
		public ITemplateDataStore templateDataStore;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Event record with a type string, an integer stamp and a next link, so events can be chained;
	/// reflective access goes through the hash-keyed field overrides below.
	/// </summary>
	public class ModelEntityEvent : HxObject
	{
		/// <summary>
		/// Sets no fields; __hx_createEmpty uses it so callers can fill fields later, leaving stamp
		/// at 0 and next at null rather than the -1 the other constructor gives.
		/// </summary>
		public ModelEntityEvent(EmptyObject empty)
		{
		}
		
		
		public ModelEntityEvent(string type)
		{
			global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(this, type);
		}
		
		
		/// <summary>
		/// Shared initializer: stamp starts at -1 and next at null, so a new event is unlinked.
		/// </summary>
		public static void __hx_ctor_model_entity_ModelEntityEvent(ModelEntityEvent self, string type)
		{
			self.type = type;
			self.stamp = -1;
			self.next = null;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new ModelEntityEvent(((EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new ModelEntityEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		/// <summary>
		/// Numeric setter handles only stamp, truncating the double to int; every other field goes
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 67858435:
				{
					this.stamp = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 67858435:
				{
					this.stamp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1224901875:
				{
					this.next = ((global::model.entity.ModelEntityEvent) (value) );
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lookup is by precomputed name hash, matching the cases in __hx_setField; unknown hashes
		/// fall through to the base with the caller's flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return this.next;
				}
				
				
				case 67858435:
				{
					return this.stamp;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 67858435:
				{
					return ((double) (this.stamp) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names before those the base class contributes.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("next");
			baseArr.push("stamp");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		
		public string type;
		
		public int stamp;
		
		public ModelEntityEvent next;
		
	}
	
	
}


namespace model.entity
{
	/// <summary>
	/// Serializable wrapper that stores a ModelEntity by ID rather than by value, resolving it
	/// through the parent's container when read back.
	/// </summary>
	public class ModelEntityRef : HxObject, Async, IHxObject, Deflatable
	{
		public ModelEntityRef(EmptyObject empty)
		{
		}
		
		
		public ModelEntityRef(ModelEntity e)
		{
			global::model.entity.ModelEntityRef.__hx_ctor_model_entity_ModelEntityRef(this, e);
		}
		
		
		public static void __hx_ctor_model_entity_ModelEntityRef(ModelEntityRef self, ModelEntity e)
		{
			self.entity = null;
			self.entity = e;
		}
		
		
		/// <summary>
		/// Writes a single null for a missing entity, otherwise two values: the entity's
		/// instanceID, then its parent's instanceID. Inflate reads them in that order.
		/// </summary>
		public static void deflate(Deflater s, ModelEntity e)
		{
			if (e == null)
			{
				s.serialize(null);
			}
			else
			{
				s.serialize(e.instanceID);
				s.serialize(e.parent.instanceID);
			}
			
		}
		
		
		public static Result inflate(Inflater s)
		{
			string id = global::haxe.lang.Runtime.toString(s.unserialize());
			// A null ID means deflate wrote a null entity and no parent ID follows, so returning
			// here keeps the stream aligned; the success carries null.
			if (string.Equals(id, default(string)))
			{
				return Result.Success(((Nothing) (null) ));
			}
			
			string parentID = global::haxe.lang.Runtime.toString(s.unserialize());
			ModelEntity parent = default(ModelEntity);
			object result = default(object);
			// Linear search of the inflater's known entities for the parent. The first matching
			// instanceID wins, so the parent must already be among them when this reference is
			// read.
			Array entities = s.entities;
			Array a = ((Array) (entities) );
			object found = default(object);
			int count = ((int) (global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true)) );
			int index = 0;
			while (index < count)
			{
				int i = index++;
				bool matches = default(bool);
				object candidate = a[i];
				ModelEntity candidateEntity = ((ModelEntity) (candidate) );
				matches = string.Equals(candidateEntity.instanceID, parentID);
				if (matches)
				{
					found = a[i];
					break;
				}
				
			}
			
			result = found;
			parent = ((ModelEntity) (result) );
			if (parent == null)
			{
				// A missing parent is both logged and returned as an Error.
				Logging.getLogger(null).log(Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Container w/ ID: ", parentID), " cannot be found!"), default(object), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"inflate", "model.entity.ModelEntityRef", "ModelEntityRef.hx"}, new int[]{1981972957}, new double[]{45}));
				return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Container ", parentID), " cannot be found!"));
			}
			
			ContainerComponent container = default(ContainerComponent);
			global::System.Type containerType = typeof(ContainerComponent);
			ContainerComponent component = default(ContainerComponent);
			global::System.Type type = containerType;
			// m_componentTypeMap serves as a by-type lookup; without a ContainerComponent entry,
			// getComponent_ is asked instead.
			if (parent.m_componentTypeMap.exists(type))
			{
				component = ((ContainerComponent) (((object) (parent.m_componentTypeMap.@get(type).value)) ) );
			}
			else
			{
				component = ((ContainerComponent) (parent.getComponent_<object>(containerType)) );
			}
			
			container = ((ContainerComponent) (component) );
			// The final Result comes from the container's lookup of the child ID.
			return container.getEntityByInstanceID(id);
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new ModelEntityRef(((EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new ModelEntityRef(((ModelEntity) (arr[0]) ));
		}
		
		
		public virtual void hxSerialize(Deflater s)
		{
			global::model.entity.ModelEntityRef.deflate(s, this.entity);
		}
		
		
		/// <summary>
		/// On success the inflated entity replaces entity; on an Error, entity keeps what it held,
		/// which is null for an instance made by __hx_createEmpty.
		/// </summary>
		public virtual void hxUnserialize(Inflater s, int instanceClassIndex)
		{
			Result result = global::model.entity.ModelEntityRef.inflate(s);
			switch (result.index)
			{
				case 0:
				{
					string @params = global::haxe.lang.Runtime.toString(result.@params[0]);
					break;
				}
				
				
				case 1:
				{
					ModelEntity @params1 = ((ModelEntity) (result.@params[0]) );
					this.entity = @params1;
					break;
				}
				
				
			}
			
		}
		
		
		public virtual string toString()
		{
			return global::haxe.root.Std.@string(this.entity);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 85725987:
				{
					this.entity = ((ModelEntity) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names resolve to Closure objects bound to this instance so they can be called
		/// dynamically; __hx_invokeField dispatches the same hashes directly.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 85725987:
				{
					return this.entity;
				}
				
				
				case 112843575:
				{
					return new Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 946786476:
				{
					return new Closure(this, "toString", 946786476);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 112843575:
				{
					this.hxUnserialize(((Inflater) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 946786476:
				{
					return this.toString();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("entity");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Forwards to toString, which returns Std.string of the wrapped entity.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}
		
		
		public ModelEntity entity;
		
	}
	
	
}

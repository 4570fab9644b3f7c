// Stand-in for Haxe's C# runtime class haxe.lang.HxObject: the base class of the generated classes.
// Generated classes override the __hx_ members for their own fields and hand the rest to these
// defaults, which answer by name through .NET reflection, so a class without an __hx_getField of
// its own still takes part in dynamic field access.
using System;

namespace haxe.lang
{
	public class HxObject : global::haxe.lang.IHxObject
	{
		public HxObject()
		{
		}

		public HxObject(global::haxe.lang.EmptyObject empty)
		{
		}

		public virtual bool __hx_deleteField(string field, int hash)
		{
			// Fields of a class cannot be removed.
			return false;
		}

		/// <summary>Reached when no member of this name exists.</summary>
		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			if (isCheck)
			{
				return global::haxe.lang.Runtime.undefined;
			}
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap("Field not found or incompatible field type: " + field);
			}
			return 0.0;
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value)
		{
			throw global::haxe.lang.HaxeException.wrap("Cannot access field for writing: " + field);
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value)
		{
			throw global::haxe.lang.HaxeException.wrap("Cannot access field for writing or incompatible type: " + field);
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			object result;
			if (global::haxe.lang.ReflectAccess.tryGet(this, this.GetType(), field, handleProperties, out result))
			{
				return result;
			}
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			// The object getter of the most derived class knows every field; numbers come back boxed.
			object result = this.__hx_getField(field, hash, false, true, handleProperties);
			if (result == global::haxe.lang.Runtime.undefined || result == null)
			{
				return this.__hx_lookupField_f(field, hash, throwErrors);
			}
			return global::haxe.lang.Runtime.toDouble(result);
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (global::haxe.lang.ReflectAccess.trySet(this, this.GetType(), field, value, handleProperties))
			{
				return value;
			}
			return this.__hx_lookupSetField(field, hash, value);
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			// The object setter of the most derived class converts the number to the field's type.
			this.__hx_setField(field, hash, (object) value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			if (global::haxe.lang.ReflectAccess.hasMethod(this.GetType(), field, false))
			{
				return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			// A field holding a function value.
			object fn = this.__hx_getField(field, hash, true, false, false);
			global::haxe.lang.Function f = fn as global::haxe.lang.Function;
			if (f == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Cannot invoke field " + field + ": it is not a function");
			}
			return f.__hx_invokeDynamic(dynargs);
		}

		public virtual void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Overrides have pushed their own names already; add the instance fields that are still missing.
			global::haxe.lang.ReflectAccess.addInstanceFieldNames(this.GetType(), baseArr);
		}

		public override string ToString()
		{
			// A class with a Haxe toString method prints through it.
			System.Reflection.MethodInfo m = this.GetType().GetMethod("toString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null);
			if (m != null && m.ReturnType == typeof(string))
			{
				return (string) m.Invoke(this, null);
			}
			return this.GetType().FullName;
		}
	}
}

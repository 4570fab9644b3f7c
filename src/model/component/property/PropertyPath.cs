/*
 * Names one property of one class by property name and class name, and compares such names by
 * resolved class and property. The class Type is looked up from m_className on first use and
 * cached in m_classType. hxUnserialize clears that cache, so the next get_classType resolves the
 * freshly read name. PropertyModManager matches stacks through equals and reads and writes fields
 * by propName.
 */
using System;
namespace model.component.property
{
	public sealed class PropertyPath : haxe.lang.HxObject
	{
		public PropertyPath(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PropertyPath()
		{
			model.component.property.PropertyPath.__hx_ctor_model_component_property_PropertyPath(this);
		}
		
		
		public static   void __hx_ctor_model_component_property_PropertyPath(model.component.property.PropertyPath __temp_me599)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.property.PropertyPath(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.property.PropertyPath();
		}
		
		
		/// <summary>
		/// Lazy lookup that resolves only while the cache is null, so a name that fails to resolve
		/// is looked up again on every call.
		/// </summary>
		public  System.Type get_classType()
		{
			if (haxe.lang.Runtime.typeEq(this.m_classType, null))
			{
				this.m_classType = haxe.root.Type.resolveClass(this.m_className);
			}
			
			return this.m_classType;
		}
		
		
		/// <summary>
		/// Writes propName, then m_className; hxUnserialize must read them back in that same order.
		/// </summary>
		public  void hxSerialize(serialization.Deflater s)
		{
			s.serialize(this.propName);
			s.serialize(this.m_className);
		}
		
		
		public  void hxUnserialize(serialization.Inflater s, int instanceClassIndex)
		{
			this.propName = haxe.lang.Runtime.toString(s.unserialize());
			this.m_className = haxe.lang.Runtime.toString(s.unserialize());
			// Drops any cached Type, so it is re-resolved from the new class name.
			this.m_classType = default(System.Type);
		}
		
		
		/// <summary>
		/// Two paths are equal when their classes resolve to the same Type and their property names
		/// match under ordinal string comparison. isInteger is not compared.
		/// </summary>
		public  bool equals(model.component.property.PropertyPath path)
		{
			return ( haxe.lang.Runtime.typeEq(this.get_classType(), path.get_classType()) && string.Equals(this.propName, path.propName) );
		}
		
		
		public  string toString()
		{
			// Produces the resolved class name, a dot, then propName; for example, a class named
			// pkg.Hero with propName hp gives pkg.Hero.hp.
			return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.root.Type.getClassName(this.get_classType())), "."), this.propName);
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 446511488:
				{
					this.m_classType = ((global::System.Type) (value) );
					return value;
				}
				
				
				case 378779921:
				{
					this.m_className = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 454703860:
				{
					this.isInteger = haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 485979022:
				{
					this.propName = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					return new haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 1072885311:
				{
					return new haxe.lang.Closure(this, "equals", 1072885311);
				}
				
				
				case 112843575:
				{
					return new haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 564848361:
				{
					return new haxe.lang.Closure(this, "get_classType", 564848361);
				}
				
				
				case 446511488:
				{
					return this.m_classType;
				}
				
				
				case 378779921:
				{
					return this.m_className;
				}
				
				
				case 454703860:
				{
					return this.isInteger;
				}
				
				
				case 485979022:
				{
					return this.propName;
				}
				
				
				case 1615270674:
				{
					return this.get_classType();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				case 1072885311:
				{
					return this.equals(((model.component.property.PropertyPath) (dynargs[0]) ));
				}
				
				
				case 112843575:
				{
					this.hxUnserialize(((serialization.Inflater) (dynargs[0]) ), haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				case 564848361:
				{
					return this.get_classType();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_classType");
			baseArr.push("m_className");
			baseArr.push("isInteger");
			baseArr.push("propName");
			baseArr.push("classType");
			base.__hx_getFields(baseArr);
		}
		
		
		public  string propName;
		
		/// <summary>
		/// When true, PropertyModManager floors modded values for this property.
		/// </summary>
		public  bool isInteger;
		
		public  string m_className;
		
		public  System.Type m_classType;
		#region ToString
		public override string ToString()
		{
			return this.toString();
		}
		#endregion
		
	}
}

/*
 * Keeps a table from sound type name to an integer limit and answers two queries on it: getTypes
 * lists the names, and validate demands that every limit be positive. Both walk the StringMap with
 * its key or value iterator, calling hasNext and next through the runtime's dynamic field calls.
 * The remaining members expose soundTypeLimits and the two methods to the Haxe runtime by
 * field-name hash. The full constructor starts with an empty table.
 */
using haxe.lang;
using haxe.root;
using haxe.ds;
using model.component.sound;

namespace model.component.sound
{
	public sealed class SoundTypesComponent : ModelComponent
	{
		
		public global::haxe.ds.StringMap<int> soundTypeLimits;
		
		/// <summary>
		/// Skips setup, so soundTypeLimits stays null until it is assigned.
		/// </summary>
		public SoundTypesComponent(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}
		
		
		public SoundTypesComponent() : base(EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.sound.SoundTypesComponent.__hx_ctor_model_component_sound_SoundTypesComponent(this);
			}
		}
		
		
		public static new void __hx_ctor_model_component_sound_SoundTypesComponent(global::model.component.sound.SoundTypesComponent self)
		{
			unchecked
			{
				ModelComponent.__hx_ctor_model_component_ModelComponent(self);
				self.soundTypeLimits = new global::haxe.ds.StringMap<int>();
			}
		}
		
		
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.sound.SoundTypesComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and builds a component with an empty table.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.sound.SoundTypesComponent();
			}
		}
		
		
		/// <summary>
		/// Returns a new array of the type names in the map's iteration order, without sorting. An
		/// empty map gives an empty array, and changing the array leaves the map untouched.
		/// </summary>
		public Array<object> getTypes()
		{
			unchecked
			{
				Array<object> types = new Array<object>(new object[]{});
				global::haxe.ds._StringMap.StringMapKeyIterator<int> keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(this.soundTypeLimits);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
				{
					string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
					types.push(type);
				}
				
				return types;
			}
		}
		
		
		/// <summary>
		/// Returns null when every limit is above zero, which includes an empty map. The first
		/// limit of 0 or below stops the walk and yields a message that does not say which type
		/// failed.
		/// </summary>
		public string validate()
		{
			unchecked
			{
				global::haxe.ds._StringMap.StringMapValueIterator<int> limits = new global::haxe.ds._StringMap.StringMapValueIterator<int>(this.soundTypeLimits);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(limits, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
				{
					int limit = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(limits, "next", 1224901875, ((global::haxe.root.Array) (null) )));
					if (( limit <= 0 ))
					{
						return "Must have a positive limit for sound type";
					}
					
				}
				
				return default(string);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 695119073:
					{
						// The incoming map is re-typed to StringMap<int> through __hx_cast before
						// it is stored.
						this.soundTypeLimits = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 82038934:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "validate", ((int) (82038934) ));
					}
					
					
					case 2057469955:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getTypes", ((int) (2057469955) ));
					}
					
					
					case 695119073:
					{
						return this.soundTypeLimits;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 2057469955:
					{
						return this.getTypes();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("soundTypeLimits");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;
		/// <summary>
		/// The metadata for soundTypeLimits uses the same single key that SoundEventComponent
		/// attaches to soundEntries and its other configuration fields.
		/// </summary>
		static SoundTypesComponent()
		{
			object soundTypeLimitsMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object haxeMetadata = new global::haxe.lang.DynamicObject(new int[]{695119073}, new object[]{soundTypeLimitsMeta}, new int[]{}, new double[]{});
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{haxeMetadata}, new int[]{}, new double[]{});
		}
		
		#pragma warning restore 109
	}
}

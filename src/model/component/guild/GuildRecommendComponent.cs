/*
 * Holds a per-type member limit for guild recommendations in a string-keyed map from each
 * GuildRecommendType's string form to an int. validate walks every value of that enum and reports
 * the first one with no entry. getMaxMembers looks a type up with the same key form and returns -1
 * when it is missing, so validation passing means every type has a limit. The hash-keyed field
 * accessors expose maxMembersByType, validate and getMaxMembers to the runtime's dynamic access.
 */
namespace model.component.guild
{
	using System;
	
	public class GuildRecommendComponent : global::model.component.ModelComponent
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it skips
		/// __hx_ctor_model_component_guild_GuildRecommendComponent, so maxMembersByType stays null
		/// until it is assigned through __hx_setField.
		/// </summary>
		public GuildRecommendComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		public GuildRecommendComponent() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.guild.GuildRecommendComponent.__hx_ctor_model_component_guild_GuildRecommendComponent(this);
			}
		}
		
		
		/// <summary>
		/// Runs the base component setup first, then gives the component an empty map, so validate
		/// fails on the first enum value until entries are added.
		/// </summary>
		public static void __hx_ctor_model_component_guild_GuildRecommendComponent(global::model.component.guild.GuildRecommendComponent __temp_me495)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me495);
				__temp_me495.maxMembersByType = new global::haxe.ds.StringMap<int>();
			}
		}
		
		
		/// <summary>
		/// Reports version 0 for this component's stored form.
		/// </summary>
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		#line default
		
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.guild.GuildRecommendComponent(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		#line default
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.guild.GuildRecommendComponent();
			}
		}
		
		
		public virtual string validate()
		{
			unchecked
			{
				// Keys are built as "" + Std.string(type), the same form getMaxMembers builds, so
				// a type that passes here is found there. Returns null once every enum value has
				// an entry.
				int _hx_tmp = 0;
				global::haxe.root.Array<object> recommendTypes = ((global::haxe.root.Array<object>) (global::haxe.root.Type.allEnums<object>(typeof(global::model.db.GuildRecommendType))) );
				while (( _hx_tmp < recommendTypes.length ))
				{
					global::model.db.GuildRecommendType type = ((global::model.db.GuildRecommendType) (recommendTypes[_hx_tmp++]) );
					if (( ! (this.maxMembersByType.exists(global::haxe.lang.Runtime.concat("", global::haxe.root.Std.@string(((object) (type) ))))) ))
					{
						// Stops at the first missing type; later gaps are reported only after this
						// one is filled.
						return global::haxe.lang.Runtime.concat("Missing maxMembersByType entry for ", global::haxe.root.Std.@string(((object) (type) )));
					}
				}
				
				return default(string);
			}
		}
		
		
		public virtual int getMaxMembers(global::model.db.GuildRecommendType type)
		{
			unchecked
			{
				// Example: if the map holds only one type mapped to 30, that type returns 30 and
				// every other type returns -1, so callers must treat -1 as a missing entry rather
				// than a real limit.
				string key = global::haxe.lang.Runtime.concat("", global::haxe.root.Std.@string(((object) (type) )));
				if (this.maxMembersByType.exists(key))
				{
					return ((int) (this.maxMembersByType.@get(key).value) );
				}
				
				return -1;
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
				// Only maxMembersByType is settable here; the incoming map is converted to an
				// int-valued StringMap before storing, and any other hash goes to ModelComponent.
				if (( _hx_tmp == 293561510 ))
				{
					#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
					this.maxMembersByType = ((global::haxe.ds.StringMap<int>) (((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))))) );
					#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
					return value;
				}
				
				#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				int _hx_tmp = hash;
				// validate and getMaxMembers come back as closures bound to this instance;
				// maxMembersByType is returned as stored.
				if (( _hx_tmp == 82038934 ))
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				else
				{
					if (( _hx_tmp == 1627849419 ))
					{
						return new global::haxe.lang.Closure(this, "getMaxMembers", 1627849419);
					}
					else
					{
						if (( _hx_tmp == 293561510 ))
						{
							return this.maxMembersByType;
						}
						else
						{
							return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
						}
					}
				}
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				int _hx_tmp = hash;
				#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
				if (( _hx_tmp == 82038934 ))
				{
					#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
					return this.validate();
				}
				else
				{
					#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
					if (( _hx_tmp == 1627849419 ))
					{
						#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
						// getMaxMembers takes its type from the first dynamic argument, cast
						// rather than converted.
						return this.getMaxMembers(((global::model.db.GuildRecommendType) (dynargs[0]) ));
					}
					else
					{
						#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
				}
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// Adds this class's single data field before the base class appends its own.
				baseArr.push("maxMembersByType");
				#line default
				#line 295 "lib-src/component/guild/GuildRecommendComponent.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static object __meta__;
		
		public global::haxe.ds.StringMap<int> maxMembersByType;
		
		/// <summary>
		/// Builds the static __meta__ object from nested dynamic objects; the inner level is keyed
		/// by the same hash that __hx_setField uses for maxMembersByType.
		/// </summary>
		static GuildRecommendComponent()
		{
			unchecked
			{
				object meta = default(object);
				object _g = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				meta = new global::haxe.lang.DynamicObject(new int[]{293561510}, new object[]{_g}, new int[]{}, new double[]{});
				global::model.component.guild.GuildRecommendComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{meta}, new int[]{}, new double[]{});
			}
		}
		
	}
}

/*
 * Container component for harvestable entities that allows at most one entity per template ID when
 * adding. addHarvestable checks hasEntityTemplateID before calling the base addEntity. The two
 * getters look up by instance ID or by template ID and return Success with null when nothing
 * matches. They return Error for lookup failures and, in the template lookup, for more than one
 * match. Storage and lookups come from ContainerComponent; the reflection overrides add the
 * harvestables array and the three methods.
 */
using System;
namespace model.component.player
{
	public sealed class PlayerHarvestablesComponent : global::model.component.container.ContainerComponent
	{
		static PlayerHarvestablesComponent()
		{
			object __temp___hx_tmp_me_db12 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{default(object)}, new int[]{}, new double[]{});
			global::model.component.player.PlayerHarvestablesComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{568567696}, new object[]{__temp___hx_tmp_me_db12}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public PlayerHarvestablesComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
			}
		}
		
		
		public PlayerHarvestablesComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
				global::model.component.player.PlayerHarvestablesComponent.__hx_ctor_model_component_player_PlayerHarvestablesComponent(this);
			}
		}
		
		
		/// <summary>
		/// Only the ContainerComponent setup runs; this class sets no fields of its own.
		/// </summary>
		public static   void __hx_ctor_model_component_player_PlayerHarvestablesComponent(global::model.component.player.PlayerHarvestablesComponent __temp_me554)
		{
			unchecked
			{
				global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(((global::model.component.container.ContainerComponent) (__temp_me554) ));
			}
		}
		
		
		public static   int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		

		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.PlayerHarvestablesComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.PlayerHarvestablesComponent();
		}
		
		
		/// <summary>
		/// For example, adding a second entity with templateID "tree" returns Error "harvestable
		/// with templateID tree already exists". Errors from the lookup or from addEntity pass
		/// through unchanged. On success the entity that addEntity returns is dropped and
		/// Nothing.Success is returned.
		/// </summary>
		public   global::model.Result addHarvestable(global::model.entity.ModelEntity harvestable)
		{
			unchecked
			{
				bool exists = false;
				global::model.Result _g = this.hasEntityTemplateID(harvestable.templateID);
				global::model.Result _g1 = _g;
				switch (_g1.index) {
					case 0:
					{
						string _description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(_description);
					}
					
					
					case 1:
					{
						bool _v = global::haxe.lang.Runtime.toBool(_g1.@params[0]);
						exists = _v;
						break;
					}
					
				}
				
				if (exists) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("harvestable with templateID ", harvestable.templateID), " already exists"));
				}
				
				global::model.Result _g2 = this.addEntity(harvestable);
				global::model.Result _g3 = _g2;
				switch (_g3.index) {
					case 0:
					{
						string _description1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
						return global::model.Result.Error(_description1);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity _ = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Checks existence first, so an unknown ID gives Success(null) without calling
		/// getEntityByInstanceID.
		/// </summary>
		public   global::model.Result getHarvestableFromInstanceID(string instID)
		{
			unchecked
			{
				bool exists = false;
				global::model.Result _g = this.hasEntityInstanceID(instID);
				global::model.Result _g1 = _g;
				switch (_g1.index) {
					case 0:
					{
						string _description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(_description);
					}
					
					
					case 1:
					{
						bool _v = global::haxe.lang.Runtime.toBool(_g1.@params[0]);
						exists = _v;
						break;
					}
					
				}
				
				global::model.entity.ModelEntity _harvestable = default(global::model.entity.ModelEntity);
				if (exists) {
					global::model.Result _g2 = this.getEntityByInstanceID(instID);
					global::model.Result _g3 = _g2;
					switch (_g3.index) {
						case 0:
						{
							string _description1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
							return global::model.Result.Error(_description1);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _harvestable1 = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
							_harvestable = _harvestable1;
							break;
						}
						
					}
					
				}
				
				return global::model.Result.Success(_harvestable);
			}
		}
		
		
		/// <summary>
		/// No match gives Success(null) and one match gives Success(entity); two or more give
		/// Error, because the lookup cannot pick between them.
		/// </summary>
		public   global::model.Result getHarvestableFromTemplateID(string templateID)
		{
			unchecked
			{
				global::haxe.root.Array<object> _entities = default(global::haxe.root.Array<object>);
				global::model.Result _g = this.getEntitiesByTemplateID(templateID);
				global::model.Result _g1 = _g;
				switch (_g1.index) {
					case 0:
					{
						string _description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(_description);
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> _entities1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g1.@params[0]) ))) );
						_entities = _entities1;
						break;
					}
					
				}
				
				// For example, two entities sharing "tree" produce "found more than 1 entity with
				// template ID tree".
				if (( (_entities).length > 1 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("found more than 1 entity with template ID ", templateID));
				}
				
				return global::model.Result.Success((((( (_entities).length == 0 )) ? ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity))) : ((global::model.entity.ModelEntity) (_entities[0]) ))));
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 568567696:
					{
						this.harvestables = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
				switch (hash) {
					case 1891650572:
					{
						return new global::haxe.lang.Closure(this, "getHarvestableFromTemplateID", 1891650572);
					}
					
					
					case 546983975:
					{
						return new global::haxe.lang.Closure(this, "getHarvestableFromInstanceID", 546983975);
					}
					
					
					case 118584034:
					{
						return new global::haxe.lang.Closure(this, "addHarvestable", 118584034);
					}
					
					
					case 568567696:
					{
						return this.harvestables;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unpacks the dynamic argument array into typed calls; the ModelEntity argument is cast
		/// directly, with no conversion.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash) {
					case 1891650572:
					{
						return this.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 546983975:
					{
						return this.getHarvestableFromInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 118584034:
					{
						return this.addHarvestable(((global::model.entity.ModelEntity) (dynargs[0]) ));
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
				baseArr.push("harvestables");
			}
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Readable and writable through reflection; the add and lookup methods here use the
		/// container's own entity methods instead.
		/// </summary>
		public global::haxe.root.Array<object> harvestables;
		
	}
}

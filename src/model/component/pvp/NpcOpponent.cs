/*
 * Describes a computer-controlled opponent by name, level, arena points and a list of unit IDs,
 * and builds its units on demand. getUnits creates one entity per ID, levels each one to unitLevel
 * through its UnitAdvancementComponent, and caches the finished list in m_units, so later calls
 * return the same entities. A failure returns that Error at once and leaves the cache empty, so
 * the next call starts over.
 */
using System;
namespace model.component.pvp
{
	public class NpcOpponent : haxe.lang.HxObject, continuation.Async
	{
		public NpcOpponent(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// unitIDs is stored as given, not copied. m_units starts null, so the first getUnits
		/// builds the units.
		/// </summary>
		public NpcOpponent(string name, int level, int arenaPoints, int unitLevel, haxe.root.Array<object> unitIDs)
		{
			model.component.pvp.NpcOpponent.__hx_ctor_model_component_pvp_NpcOpponent(this, name, level, arenaPoints, unitLevel, unitIDs);
		}
		
		
		public static   void __hx_ctor_model_component_pvp_NpcOpponent(model.component.pvp.NpcOpponent __temp_me600, string name, int level, int arenaPoints, int unitLevel, haxe.root.Array<object> unitIDs)
		{
			__temp_me600.name = name;
			__temp_me600.level = level;
			__temp_me600.arenaPoints = arenaPoints;
			__temp_me600.unitLevel = unitLevel;
			__temp_me600.m_unitIDs = unitIDs;
			__temp_me600.m_units = default(haxe.root.Array<object>);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.pvp.NpcOpponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.pvp.NpcOpponent(haxe.lang.Runtime.toString(arr[0]), haxe.lang.Runtime.toInt(arr[1]), haxe.lang.Runtime.toInt(arr[2]), haxe.lang.Runtime.toInt(arr[3]), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[4]) ))) ));
		}
		
		
		/// <summary>
		/// Returns Success with the cached unit list, or the first Error from entity creation or
		/// auto-levelling. Entities built before a failure are discarded, because m_units is set
		/// only after every ID has succeeded.
		/// </summary>
		public virtual   Result getUnits()
		{
			if (( this.m_units == null ))
			{
				haxe.root.Array<object> result = new haxe.root.Array<object>(new object[]{});
				{
					int _g = 0;
					haxe.root.Array<object> _g1 = this.m_unitIDs;
					while (( _g < _g1.length ))
					{
						string unitID = haxe.lang.Runtime.toString(_g1[_g]);
						_g++;
						model.entity.ModelEntity entity = default(model.entity.ModelEntity);
						{
							// Creates the entity from its ID with the other two arguments left
							// null. Result index 0 carries an error message and index 1 carries
							// the entity.
							Result _g11 = model.entity.ModelEntity.createByID(unitID, default(string), default(object));
							switch (_g11.index)
							{
								case 0:
								{
									string message = haxe.lang.Runtime.toString(_g11.@params[0]);
									return Result.Error(message);
								}
								
								
								case 1:
								{
									model.entity.ModelEntity tmp = ((model.entity.ModelEntity) (_g11.@params[0]) );
									entity = tmp;
									break;
								}
								
								
							}
							
						}
						
						model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(model.component.unitadvancement.UnitAdvancementComponent);
						{
							System.Type hash = typeof(model.component.unitadvancement.UnitAdvancementComponent);
							model.component.unitadvancement.UnitAdvancementComponent _g2 = default(model.component.unitadvancement.UnitAdvancementComponent);
							System.Type id = hash;
							// Checks the entity's type map first and falls back to getComponent_
							// when the type is not registered there.
							if (entity.m_componentTypeMap.exists(id))
							{
								model.component.ModelComponent tmp1 = ((model.component.ModelComponent) (entity.m_componentTypeMap.get(id).value));
								_g2 = ((model.component.unitadvancement.UnitAdvancementComponent) (( (tmp1 as model.component.unitadvancement.UnitAdvancementComponent) )) );
							}
							else
							{
								_g2 = ((model.component.unitadvancement.UnitAdvancementComponent) (entity.getComponent_<object>(hash)) );
							}
							
							advancementComponent = _g2;
						}
						
						{
							// Levels the unit to the opponent's unitLevel, passing an empty array
							// as the second argument. A Success carries no useful value and is
							// ignored.
							Result _g11 = advancementComponent.autoLevel(this.unitLevel, new haxe.root.Array<object>(new object[]{}));
							switch (_g11.index)
							{
								case 0:
								{
									string message = haxe.lang.Runtime.toString(_g11.@params[0]);
									return Result.Error(message);
								}
								
								
								case 1:
								{
									Nothing pass = ((Nothing) (_g11.@params[0]) );
									break;
								}
								
								
							}
							
						}
						
						result.push(entity);
					}
					
				}
				
				// Cached only after every unit has been created and levelled.
				this.m_units = result;
			}
			
			return Result.Success(this.m_units);
		}
		
		
		/// <summary>
		/// Double-typed dynamic write. The int cast truncates toward zero, so 3.7 becomes 3.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 801112330:
				{
					this.arenaPoints = ((int) (value) );
					return value;
				}
				
				
				case 1900420192:
				{
					this.unitLevel = ((int) (value) );
					return value;
				}
				
				
				case 1919096196:
				{
					this.level = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1225412386:
				{
					this.m_unitIDs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1467105501:
				{
					this.m_units = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 801112330:
				{
					this.arenaPoints = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1900420192:
				{
					this.unitLevel = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1919096196:
				{
					this.level = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = haxe.lang.Runtime.toString(value);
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
				case 113146105:
				{
					return new haxe.lang.Closure(this, "getUnits", 113146105);
				}
				
				
				case 1225412386:
				{
					return this.m_unitIDs;
				}
				
				
				case 1467105501:
				{
					return this.m_units;
				}
				
				
				case 801112330:
				{
					return this.arenaPoints;
				}
				
				
				case 1900420192:
				{
					return this.unitLevel;
				}
				
				
				case 1919096196:
				{
					return this.level;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 801112330:
				{
					return ( (double) (this.arenaPoints) );
				}
				
				
				case 1900420192:
				{
					return ( (double) (this.unitLevel) );
				}
				
				
				case 1919096196:
				{
					return ( (double) (this.level) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 113146105:
				{
					return this.getUnits();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_unitIDs");
			baseArr.push("m_units");
			baseArr.push("arenaPoints");
			baseArr.push("unitLevel");
			baseArr.push("level");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
		public  string name;
		
		public  int level;
		
		/// <summary>
		/// Level that getUnits auto-levels every unit to.
		/// </summary>
		public  int unitLevel;
		
		public  int arenaPoints;
		
		/// <summary>
		/// Built units; null until getUnits succeeds.
		/// </summary>
		public  haxe.root.Array<object> m_units;
		
		/// <summary>
		/// Entity IDs, each passed to ModelEntity.createByID in order.
		/// </summary>
		public  haxe.root.Array<object> m_unitIDs;
		
		public static new object __meta__;
		
		/// <summary>
		/// Builds runtime metadata once. Its inner key matches the hash used for m_units in the
		/// field switches and holds a single entry with a null value.
		/// </summary>
		static NpcOpponent()
		{
			model.component.pvp.NpcOpponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new haxe.lang.DynamicObject(new int[]{1467105501}, new object[]{new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
	}
}

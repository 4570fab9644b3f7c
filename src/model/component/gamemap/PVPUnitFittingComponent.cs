/*
 * Builds a symmetric table of pairwise unit fitness scores from configured bonuses and groupings,
 * and answers lookups against it. bonuses maps a unit key to an inner map of other unit keys and
 * integer bonuses; groupings maps a key to an array of the unit keys it stands for. onAwaken runs
 * the base awakening, then rebuilds m_fitnessMap by expanding every bonus through groupings into
 * addFitnessList. getFitness reads that table, so it needs onAwaken to have run first. validate
 * checks the configured keys, and the __hx_ methods expose fields and methods by integer hash.
 */
using System;

namespace model.component.gamemap
{
	using Haxe = global::haxe.lang;
	
	/// <summary>
	/// Generated from Haxe PVPUnitFittingComponent
	/// </summary>
	public class PVPUnitFittingComponent : ModelComponent, Haxe.IHxObject
	{
		/// <summary>
		/// Builds the metadata object, whose field entries use the same hashes that __hx_setField
		/// maps to m_fitnessMap, groupings and bonuses, then sets the fitness bounds to 1000 and
		/// -1000.
		/// </summary>
		static PVPUnitFittingComponent()
		{
			object bonusesMeta = new Haxe.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object groupingsMeta = new Haxe.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object fitnessMapMeta = new Haxe.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object fieldsMeta = new Haxe.DynamicObject(new int[]{573472358,1774450704,1888871629}, new object[]{fitnessMapMeta, bonusesMeta, groupingsMeta}, new int[]{}, new double[]{});
			global::model.component.gamemap.PVPUnitFittingComponent.__meta__ = new Haxe.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
			global::model.component.gamemap.PVPUnitFittingComponent.MAX_FITNESS = 1000;
			global::model.component.gamemap.PVPUnitFittingComponent.MIN_FITNESS = - 1000;
		}
		
		
		/// <summary>
		/// Skips the static init helper, and with it ModelComponent's init helper; __hx_createEmpty
		/// builds instances this way.
		/// </summary>
		public PVPUnitFittingComponent(Haxe.EmptyObject empty) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PVPUnitFittingComponent() : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.gamemap.PVPUnitFittingComponent.__hx_ctor_model_component_gamemap_PVPUnitFittingComponent(this);
		}
		
		
		/// <summary>
		/// Only runs the base component init; bonuses, groupings and m_fitnessMap stay null until
		/// assigned, for example through __hx_setField or onAwaken.
		/// </summary>
		public static    void __hx_ctor_model_component_gamemap_PVPUnitFittingComponent(global::model.component.gamemap.PVPUnitFittingComponent __temp_me472)
		{
			ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me472);
		}
		
		
		public static    int ___deflatable_version()
		{
			return 0;
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.component.gamemap.PVPUnitFittingComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.gamemap.PVPUnitFittingComponent();
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Returned by getFitness when both units are the same; sums stored by addFitness are not
		/// bounded by it, so a stored score can be larger.
		/// </summary>
		public static   int MAX_FITNESS;
		
		/// <summary>
		/// Returned by getFitness when no score was recorded for the pair.
		/// </summary>
		public static   int MIN_FITNESS;
		
		/// <summary>
		/// Key to array of unit keys; a key listed here stands for its whole group in onAwaken and
		/// is not looked up as a unit in validate.
		/// </summary>
		public  global::haxe.ds.StringMap<object> groupings;
		
		/// <summary>
		/// Unit key to inner map of other unit key to integer bonus; this is the source data that
		/// onAwaken expands.
		/// </summary>
		public  global::haxe.ds.StringMap<object> bonuses;
		
		/// <summary>
		/// Unit key to inner map of other unit key to summed score; rebuilt from scratch on each
		/// onAwaken and kept symmetric, because every add writes both directions.
		/// </summary>
		public  global::haxe.ds.StringMap<object> m_fitnessMap;
		
		/// <summary>
		/// Walks every outer key of bonuses and every key of its inner map; a key not found in
		/// groupings must resolve to a UnitComponent singleton. Returns the first failure as
		/// "Invalid key k: msg" or "Invalid value k: msg", or null when every key passes. Array
		/// members inside groupings are not looked up here.
		/// </summary>
		public virtual   string validate()
		{
			global::haxe.ds._StringMap.StringMapKeyIterator<object> unitIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.bonuses);
			while (((bool) (unitIterator.hasNext()) ))
			{
				string unit = ((string) (unitIterator.next()) );
				if (( ! (((bool) (this.groupings.exists(unit)) )) ))
				{
					// Result index 0 carries the error message in params[0]; index 1 falls through
					// to checking the inner keys.
					Result keyResult = global::model.entity.ModelEntity.getSingletonComponent<object>(unit, null, typeof(global::model.component.unit.UnitComponent));
					switch (keyResult.index)
					{
						case 1:
						{
							break;
						}
						
						
						case 0:
						{
							object msg = keyResult.@params[0];
							return "Invalid key " + global::haxe.lang.Runtime.concat(unit, ( "" + ( ": " + Haxe.Runtime.toString(msg) ) ));
						}
						
					}
					
				}
				
				// The inner map is read through the outer key even when that key is a grouping
				// name.
				global::haxe.IMap<object, int> bonusMap = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.bonuses.get(unit).value) ))) );
				object otherUnitIterator = bonusMap.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(otherUnitIterator, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
				{
					string otherUnit = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(otherUnitIterator, "next", 1224901875, ((global::haxe.root.Array) (null) )));
					if (( ! (((bool) (this.groupings.exists(otherUnit)) )) ))
					{
						Result valueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(otherUnit, null, typeof(global::model.component.unit.UnitComponent));
						switch (valueResult.index)
						{
							case 1:
							{
								break;
							}
							
							
							case 0:
							{
								object msg1 = valueResult.@params[0];
								return "Invalid value " + global::haxe.lang.Runtime.concat(otherUnit, ( "" + ( ": " + Haxe.Runtime.toString(msg1) ) ));
							}
							
						}
						
					}
					
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Returns the base error message at once if base awakening fails, leaving m_fitnessMap
		/// untouched.
		/// </summary>
		public override  Result onAwaken()
		{
			Result awakenResult = base.onAwaken();
			switch (awakenResult.index)
			{
				case 0:
				{
					object msg = awakenResult.@params[0];
					return Result.Error(Haxe.Runtime.toString(msg));
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			
			// Starting from an empty map means a repeated awakening does not add bonuses on top of
			// earlier sums.
			this.m_fitnessMap = new global::haxe.ds.StringMap<object>();
			global::haxe.ds._StringMap.StringMapKeyIterator<object> keyIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.bonuses);
			while (((bool) (keyIterator.hasNext()) ))
			{
				string key = ((string) (keyIterator.next()) );
				global::haxe.IMap<object, int> bonusMap = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.bonuses.get(key).value) ))) );
				object otherKeyIterator = bonusMap.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(otherKeyIterator, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
				{
					string otherKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(otherKeyIterator, "next", 1224901875, ((global::haxe.root.Array) (null) )));
					Haxe.Null<int> fitness = default(Haxe.Null<int>);
					global::haxe.IMap<object, int> fitnessMap = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.bonuses.get(key).value) ))) );
					fitness = fitnessMap.get(otherKey);
					// A key found in groupings expands to its member array; otherwise it stands
					// alone as a one-element group. Example: groupings {tanks:[t1,t2]} with
					// bonuses {tanks:{s1:5}} gives addFitnessList([t1,t2],[s1],5).
					global::haxe.root.Array<object> keyGroup = ( ((bool) (this.groupings.exists(key)) ) ? ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.groupings.get(key).value) ))) ) : new global::haxe.root.Array<object>(new object[]{key}) );
					global::haxe.root.Array<object> otherKeyGroup = ( ((bool) (this.groupings.exists(otherKey)) ) ? ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.groupings.get(otherKey).value) ))) ) : new global::haxe.root.Array<object>(new object[]{otherKey}) );
					// If bonuses holds both a→b and b→a, each call adds its own value, so the
					// pair's score ends up as their sum.
					this.addFitnessList(keyGroup, otherKeyGroup, fitness.@value);
				}
				
			}
			
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Adds value to the score of every pair formed by one member of a and one member of b, in
		/// both directions, and skips a member paired with itself. Example: a=[x,y], b=[z] and
		/// value 5 on an empty table set x→z, z→x, y→z and z→y all to 5. A member in both arrays is
		/// paired twice: a=b=[x,y] gives x→y and y→x each 2×value. Needs m_fitnessMap to be
		/// non-null.
		/// </summary>
		public virtual   void addFitnessList(global::haxe.root.Array<object> a, global::haxe.root.Array<object> b, int value)
		{
			global::haxe.ds.StringMap<object> visited = new global::haxe.ds.StringMap<object>();
			int indexA = 0;
			while (( indexA < a.length ))
			{
				string partA = global::haxe.lang.Runtime.toString(a[indexA]);
				 ++ indexA;
				int indexB = 0;
				while (( indexB < b.length ))
				{
					string partB = global::haxe.lang.Runtime.toString(b[indexB]);
					 ++ indexB;
					if (( ! (((bool) (visited.exists(partA)) )) ))
					{
						global::haxe.ds.StringMap<int> visitedA = new global::haxe.ds.StringMap<int>();
						visited.set(partA, visitedA);
					}
					
					if (( ! (((bool) (visited.exists(partB)) )) ))
					{
						global::haxe.ds.StringMap<int> visitedB = new global::haxe.ds.StringMap<int>();
						visited.set(partB, visitedB);
					}
					
					// A unit paired with itself is skipped; getFitness answers that case with
					// MAX_FITNESS instead.
					if (( ! (global::System.String.Equals(partA, partB)) ))
					{
						if (( ! (((bool) (this.m_fitnessMap.exists(partA)) )) ))
						{
							global::haxe.ds.StringMap<int> fitnessMapA = new global::haxe.ds.StringMap<int>();
							this.m_fitnessMap.set(partA, fitnessMapA);
						}
						
						if (( ! (((bool) (this.m_fitnessMap.exists(partB)) )) ))
						{
							global::haxe.ds.StringMap<int> fitnessMapB = new global::haxe.ds.StringMap<int>();
							this.m_fitnessMap.set(partB, fitnessMapB);
						}
						
						// A missing entry counts as 0, so the first add stores value itself.
						global::haxe.IMap<object, int> fitnessA = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.m_fitnessMap.get(partA).value) ))) );
						Haxe.Null<int> oldFitnessA = default(Haxe.Null<int>);
						if (fitnessA.exists(partB))
						{
							oldFitnessA = fitnessA.get(partB);
						}
						else
						{
							oldFitnessA = new Haxe.Null<int>(0, true);
						}
						
						global::haxe.IMap<object, int> fitnessB = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.m_fitnessMap.get(partB).value) ))) );
						Haxe.Null<int> oldFitnessB = default(Haxe.Null<int>);
						if (fitnessB.exists(partA))
						{
							oldFitnessB = fitnessB.get(partA);
						}
						else
						{
							oldFitnessB = new Haxe.Null<int>(0, true);
						}
						
						// Both directions are written so that getFitness(a,b) and getFitness(b,a)
						// agree.
						fitnessA.set(partB, ( oldFitnessA.@value + value ));
						fitnessB.set(partA, ( oldFitnessB.@value + value ));
					}
					
					global::haxe.IMap<object, int> visitedSetA = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (visited.get(partA).value) ))) );
					visitedSetA.set(partB, 1);
					global::haxe.IMap<object, int> visitedSetB = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (visited.get(partB).value) ))) );
					visitedSetB.set(partA, 1);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Single-pair form of the addFitnessList update: adds value to a→b and b→a, creates inner
		/// maps as needed, and does nothing when a equals b. m_fitnessMap must already exist, which
		/// onAwaken ensures.
		/// </summary>
		public   void addFitness(string a, string b, int value)
		{
			if (( ! (global::System.String.Equals(a, b)) ))
			{
				if (( ! (((bool) (this.m_fitnessMap.exists(a)) )) ))
				{
					global::haxe.ds.StringMap<int> hashMapA = new global::haxe.ds.StringMap<int>();
					this.m_fitnessMap.set(a, hashMapA);
				}
				
				if (( ! (((bool) (this.m_fitnessMap.exists(b)) )) ))
				{
					global::haxe.ds.StringMap<int> hashMapB = new global::haxe.ds.StringMap<int>();
					this.m_fitnessMap.set(b, hashMapB);
				}
				
				global::haxe.IMap<object, int> fitnessA = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.m_fitnessMap.get(a).value) ))) );
				Haxe.Null<int> oldFitnessA = default(Haxe.Null<int>);
				if (fitnessA.exists(b))
				{
					oldFitnessA = fitnessA.get(b);
				}
				else
				{
					oldFitnessA = new Haxe.Null<int>(0, true);
				}
				
				global::haxe.IMap<object, int> fitnessB = ((global::haxe.IMap<object, int>) (global::haxe.IMap__Statics_.__hx_cast<object, int>(((global::haxe.ds.StringMap<int>) (this.m_fitnessMap.get(b).value) ))) );
				Haxe.Null<int> oldFitnessB = default(Haxe.Null<int>);
				if (fitnessB.exists(a))
				{
					oldFitnessB = fitnessB.get(a);
				}
				else
				{
					oldFitnessB = new Haxe.Null<int>(0, true);
				}
				
				fitnessA.set(b, ( oldFitnessA.@value + value ));
				fitnessB.set(a, ( oldFitnessB.@value + value ));
			}
			
		}
		
		
		/// <summary>
		/// The same unit on both sides gives MAX_FITNESS even if it never appears in the table.
		/// Otherwise it returns the stored sum, or MIN_FITNESS when oldUnit has no inner map or no
		/// entry for newUnit. Example: after x→z was set to 5, getFitness(x,z) is 5 and
		/// getFitness(x,q) is -1000.
		/// </summary>
		public virtual   int getFitness(string oldUnit, string newUnit)
		{
			if (global::System.String.Equals(oldUnit, newUnit))
			{
				return global::model.component.gamemap.PVPUnitFittingComponent.MAX_FITNESS;
			}
			
			// An unknown oldUnit gives no inner map, which the null check below routes to
			// MIN_FITNESS.
			global::haxe.ds.StringMap<int> hashMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (this.m_fitnessMap.get(oldUnit).value) ))) );
			if (( hashMap != default(global::haxe.ds.StringMap<int>) ))
			{
				if (hashMap.exists(newUnit))
				{
					return hashMap.get(newUnit).value;
				}
				else
				{
					return global::model.component.gamemap.PVPUnitFittingComponent.MIN_FITNESS;
				}
				
			}
			else
			{
				return global::model.component.gamemap.PVPUnitFittingComponent.MIN_FITNESS;
			}
			
		}
		
		
		/// <summary>
		/// Assigns one of the three map fields by its hash; any other hash goes to the base
		/// component.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 573472358:
				{
					this.m_fitnessMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1888871629:
				{
					this.bonuses = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1774450704:
				{
					this.groupings = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a closure bound to this instance, field hashes return the current
		/// map, and unknown hashes go to the base.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1877312754:
				{
					return new Haxe.Closure(this, "getFitness", 1877312754);
				}
				
				
				case 135146183:
				{
					return new Haxe.Closure(this, "addFitness", 135146183);
				}
				
				
				case 1119150789:
				{
					return new Haxe.Closure(this, "addFitnessList", 1119150789);
				}
				
				
				case 1835612744:
				{
					return new Haxe.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 82038934:
				{
					return new Haxe.Closure(this, "validate", 82038934);
				}
				
				
				case 573472358:
				{
					return this.m_fitnessMap;
				}
				
				
				case 1888871629:
				{
					return this.bonuses;
				}
				
				
				case 1774450704:
				{
					return this.groupings;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Converts dynargs to typed arguments by position. addFitness and addFitnessList break out
		/// and end with a null result, while onAwaken is routed through Runtime.slowCallField
		/// rather than called directly.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 82038934:
				{
					return this.validate();
				}
				
				
				case 135146183:
				{
					this.addFitness(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				case 1119150789:
				{
					this.addFitnessList(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
					break;
				}
				
				
				case 1877312754:
				{
					return this.getFitness(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1835612744:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names ahead of those added by the base.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_fitnessMap");
			baseArr.push("bonuses");
			baseArr.push("groupings");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

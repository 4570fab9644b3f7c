/*
 * Holds a set of integer, floating-point, string and array settings as plain public fields, and
 * exposes them to the Haxe runtime's dynamic field access. Reads and writes by name go through
 * switches on an integer key, and any key not matched falls back to ModelComponent. A static
 * metadata object lists the same thirteen keys. Instances come either initialized through the
 * parameterless constructor or bare through __hx_createEmpty, with their fields left at C#
 * defaults until set.
 */
using haxe.root;

namespace model.component.mission
{
	public class LevelDefComponent : global::model.component.ModelComponent
	{
		/// <summary>
		/// Builds __meta__ once for the type. The outer object has a single key, whose value is an
		/// object keyed by the thirteen integer keys the field accessors switch on. Each of those
		/// keys maps to its own one-entry object whose only key holds null.
		/// </summary>
		static LevelDefComponent()
		{
			object tmp = ((object) (null) );
			object tmp1 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp2 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp3 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp4 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp5 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp6 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp7 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp8 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp9 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp10 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp11 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp12 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			object tmp13 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
			// tmp1 to tmp13 are built identically, so their pairing with keys here has no effect
			// on the result. tmp's initial null is overwritten before use.
			tmp = ((object) (new global::haxe.lang.DynamicObject(new int[]{861261942, 936679285, 1029571864, 1159662633, 1393453222, 1660889237, 1693329961, 1768279402, 1836087484, 1858459842, 1926267924, 1979288506, 2058366899}, new object[]{tmp11, tmp8, tmp5, tmp13, tmp9, tmp12, tmp10, tmp2, tmp1, tmp3, tmp4, tmp6, tmp7}, new int[]{}, new double[]{})) );
			global::model.component.mission.LevelDefComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{tmp}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Unlike the parameterless constructor, this one never calls
		/// __hx_ctor_model_component_ModelComponent. __hx_createEmpty uses it to make a bare
		/// instance.
		/// </summary>
		public LevelDefComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		/// <summary>
		/// Passes EMPTY to the base constructor, then runs the initializer chain explicitly through
		/// the static __hx_ctor method.
		/// </summary>
		public LevelDefComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.component.mission.LevelDefComponent.__hx_ctor_model_component_mission_LevelDefComponent(this);
		}
		
		/// <summary>
		/// Only forwards to ModelComponent's initializer and sets none of this class's fields, so
		/// they start at 0, 0.0 or null.
		/// </summary>
		public static void __hx_ctor_model_component_mission_LevelDefComponent(global::model.component.mission.LevelDefComponent __temp_me519)
		{
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me519);
		}
		
		/// <summary>
		/// Hides ModelComponent's static version with new; this type reports 0.
		/// </summary>
		public static new int ___deflatable_version()
		{
			return 0;
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.mission.LevelDefComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores arr and returns a fully initialized instance.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.mission.LevelDefComponent();
		}
		
		/// <summary>
		/// Fields are written directly or through __hx_setField, and nothing here checks that min
		/// values stay at or below max values or that emptyLotChance stays in any range.
		/// </summary>
		public int minBlockSize;
		
		public int maxBlockSize;
		
		public int maxRoadWidth;
		
		public int minRoadWidth;
		
		public double emptyLotChance;
		
		public int spaceGridWidth;
		
		public int spaceGridHeight;
		
		public int metersPerCell;
		
		/// <summary>
		/// Typed as object arrays, so element types are not checked when set dynamically; the same
		/// holds for visualBuildingArtResources.
		/// </summary>
		public global::haxe.root.Array<object> enemies;
		
		public string buildingTemplateID;
		
		public global::haxe.root.Array<object> visualBuildingArtResources;
		
		public string roadTemplateID;
		
		public int walls;
		
		public static object __meta__;
		
		/// <summary>
		/// Float setter for the numeric fields only. Ints are truncated toward zero, so 2.9 stores
		/// 2 and -2.9 stores -2, yet the original double is returned. String and array fields are
		/// not listed, so they reach the base setter.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1159662633:
				{
					this.walls = ((int) (value) );
					return value;
				}
				
				
				case 936679285:
				{
					this.metersPerCell = ((int) (value) );
					return value;
				}
				
				
				case 2058366899:
				{
					this.spaceGridHeight = ((int) (value) );
					return value;
				}
				
				
				case 1979288506:
				{
					this.spaceGridWidth = ((int) (value) );
					return value;
				}
				
				
				case 1029571864:
				{
					// emptyLotChance is the one field stored from the double without conversion.
					this.emptyLotChance = value;
					return value;
				}
				
				
				case 1926267924:
				{
					this.minRoadWidth = ((int) (value) );
					return value;
				}
				
				
				case 1858459842:
				{
					this.maxRoadWidth = ((int) (value) );
					return value;
				}
				
				
				case 1768279402:
				{
					this.maxBlockSize = ((int) (value) );
					return value;
				}
				
				
				case 1836087484:
				{
					this.minBlockSize = ((int) (value) );
					return value;
				}
				
				
				// Unmatched keys are deferred to ModelComponent.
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
				case 1159662633:
				{
					this.walls = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1660889237:
				{
					this.roadTemplateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 861261942:
				{
					this.visualBuildingArtResources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1693329961:
				{
					this.buildingTemplateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1393453222:
				{
					this.enemies = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 936679285:
				{
					this.metersPerCell = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2058366899:
				{
					this.spaceGridHeight = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1979288506:
				{
					this.spaceGridWidth = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1029571864:
				{
					this.emptyLotChance = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1926267924:
				{
					this.minRoadWidth = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1858459842:
				{
					this.maxRoadWidth = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1768279402:
				{
					this.maxBlockSize = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1836087484:
				{
					this.minBlockSize = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Ints come back boxed; the double and references come back as they are. throwErrors and
		/// isCheck only matter to the base, for keys not matched here.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1159662633:
				{
					return this.walls;
				}
				
				
				case 1660889237:
				{
					return this.roadTemplateID;
				}
				
				
				case 861261942:
				{
					return this.visualBuildingArtResources;
				}
				
				
				case 1693329961:
				{
					return this.buildingTemplateID;
				}
				
				
				case 1393453222:
				{
					return this.enemies;
				}
				
				
				case 936679285:
				{
					return this.metersPerCell;
				}
				
				
				case 2058366899:
				{
					return this.spaceGridHeight;
				}
				
				
				case 1979288506:
				{
					return this.spaceGridWidth;
				}
				
				
				case 1029571864:
				{
					return this.emptyLotChance;
				}
				
				
				case 1926267924:
				{
					return this.minRoadWidth;
				}
				
				
				case 1858459842:
				{
					return this.maxRoadWidth;
				}
				
				
				case 1768279402:
				{
					return this.maxBlockSize;
				}
				
				
				case 1836087484:
				{
					return this.minBlockSize;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Widens each int field to double. The string and array fields are not handled here, so
		/// requests for them go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1159662633:
				{
					return ((double) (this.walls) );
				}
				
				
				case 936679285:
				{
					return ((double) (this.metersPerCell) );
				}
				
				
				case 2058366899:
				{
					return ((double) (this.spaceGridHeight) );
				}
				
				
				case 1979288506:
				{
					return ((double) (this.spaceGridWidth) );
				}
				
				
				case 1029571864:
				{
					return this.emptyLotChance;
				}
				
				
				case 1926267924:
				{
					return ((double) (this.minRoadWidth) );
				}
				
				
				case 1858459842:
				{
					return ((double) (this.maxRoadWidth) );
				}
				
				
				case 1768279402:
				{
					return ((double) (this.maxBlockSize) );
				}
				
				
				case 1836087484:
				{
					return ((double) (this.minBlockSize) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's thirteen names before calling the base, so own fields precede
		/// inherited ones. A new field must be added here, in both setters, in both getters and in
		/// the metadata keys.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("walls");
			baseArr.push("roadTemplateID");
			baseArr.push("visualBuildingArtResources");
			baseArr.push("buildingTemplateID");
			baseArr.push("enemies");
			baseArr.push("metersPerCell");
			baseArr.push("spaceGridHeight");
			baseArr.push("spaceGridWidth");
			baseArr.push("emptyLotChance");
			baseArr.push("minRoadWidth");
			baseArr.push("maxRoadWidth");
			baseArr.push("maxBlockSize");
			baseArr.push("minBlockSize");
			base.__hx_getFields(baseArr);
		}
		
	}
}

/*
 * Describes one candidate loading screen: an int weight for the weighted draw, a
 * MissionLoadingType telling what it shows, a minimum gap in hours between views and a
 * requirements list. PlayerMissionLoadingComponent.getLoadingScreen filters these by requirements
 * and, for promotion screens, by the hours gap, then draws one by weight. Instances come from the
 * typed constructor through the static __hx_ctor routine, from positional __hx_create, or from the
 * empty constructor followed by field sets. The reflection methods map hashes onto the four
 * fields, and weight and hoursBetweenViews are also on the double fast path.
 */
using System;
namespace model.component.player
{
	public class LoadingScreenInfo : global::haxe.lang.HxObject
	{
		public LoadingScreenInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoadingScreenInfo(int weight, global::model.component.player.MissionLoadingType missionLoadingType, double hoursBetweenViews, global::haxe.root.Array<object> requirements)
		{
			unchecked
			{
				global::model.component.player.LoadingScreenInfo.__hx_ctor_model_component_player_LoadingScreenInfo(this, weight, missionLoadingType, hoursBetweenViews, requirements);
			}
		}
		
		
		/// <summary>
		/// Copies the arguments unchecked; a null requirements list is stored as is.
		/// </summary>
		public static   void __hx_ctor_model_component_player_LoadingScreenInfo(global::model.component.player.LoadingScreenInfo __temp_me555, int weight, global::model.component.player.MissionLoadingType missionLoadingType, double hoursBetweenViews, global::haxe.root.Array<object> requirements)
		{
			unchecked
			{
				__temp_me555.weight = weight;
				__temp_me555.missionLoadingType = missionLoadingType;
				__temp_me555.hoursBetweenViews = hoursBetweenViews;
				__temp_me555.requirements = requirements;
			}
		}
		
		
		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.LoadingScreenInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Positional layout: 0 weight, 1 loading type, 2 hours between views, 3 requirements. Slot
		/// 1 is cast directly to MissionLoadingType, and slot 3 goes through __hx_cast to become an
		/// Array&lt;object&gt;.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.LoadingScreenInfo(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.component.player.MissionLoadingType) (arr[1]) ), global::haxe.lang.Runtime.toDouble(arr[2]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[3]) ))) ));
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1743930613:
					{
						return this.hoursBetweenViews = value;
					}
					
					
					case 27685240:
					{
						// The int cast truncates toward zero, so 2.7 stores 2, while the caller
						// still gets 2.7 back.
						this.weight = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1245826960:
					{
						// __hx_cast turns the untyped Array into the Array<object> the field
						// needs.
						this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1743930613:
					{
						this.hoursBetweenViews = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1094598250:
					{
						this.missionLoadingType = ((global::model.component.player.MissionLoadingType) (value) );
						return value;
					}
					
					
					case 27685240:
					{
						this.weight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					case 1245826960:
					{
						return this.requirements;
					}
					
					
					case 1743930613:
					{
						return this.hoursBetweenViews;
					}
					
					
					case 1094598250:
					{
						return this.missionLoadingType;
					}
					
					
					case 27685240:
					{
						return this.weight;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1743930613:
					{
						return this.hoursBetweenViews;
					}
					
					
					case 27685240:
					{
						return ((double) (this.weight) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("requirements");
				baseArr.push("hoursBetweenViews");
				baseArr.push("missionLoadingType");
				baseArr.push("weight");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Pushed in list order into the weights array that getLoadingScreen hands to
		/// WeightedRandomDistribution.
		/// </summary>
		public int weight;
		
		public global::model.component.player.MissionLoadingType missionLoadingType;
		
		/// <summary>
		/// getLoadingScreen multiplies this by 3,600,000 to compare it with DateUtils.now()
		/// differences, so 1.5 becomes 5,400,000.
		/// </summary>
		public double hoursBetweenViews;
		
		/// <summary>
		/// Passed whole to RequirementSystem.check; only screens whose check has index 0 stay
		/// candidates.
		/// </summary>
		public global::haxe.root.Array<object> requirements;
		
	}
}

/*
 * Pairs an array of BorrowRewardType values with an untyped array named rewardsForLevel. The class
 * only stores both as given and adds no logic of its own. The overrides let the runtime create the
 * object and read, write and list the two fields by hash.
 */
namespace model.component.player
{
	public class LendRewardCategory : haxe.lang.HxObject
	{
		public LendRewardCategory(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Keeps the references it is given, without copying or checking them, so null or empty
		/// arrays are stored as they are.
		/// </summary>
		public LendRewardCategory(haxe.root.Array<model.component.player.BorrowRewardType> rewardTypes, haxe.root.Array<object> rewardsForLevel)
		{
			#line 30 "src/model/component/player/LendRewardCategory.hx"
			global::model.component.player.LendRewardCategory.__hx_ctor_model_component_player_LendRewardCategory(this, rewardTypes, rewardsForLevel);
		}
		
		
		public static void __hx_ctor_model_component_player_LendRewardCategory(global::model.component.player.LendRewardCategory __temp_me540, haxe.root.Array<model.component.player.BorrowRewardType> rewardTypes, haxe.root.Array<object> rewardsForLevel)
		{
			#line 31 "src/model/component/player/LendRewardCategory.hx"
			__temp_me540.rewardTypes = rewardTypes;
			#line 32 "src/model/component/player/LendRewardCategory.hx"
			__temp_me540.rewardsForLevel = rewardsForLevel;
		}
		
		
		public static new object __hx_createEmpty()
		{
			#line 28 "src/model/component/player/LendRewardCategory.hx"
			return new global::model.component.player.LendRewardCategory(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			#line 28 "src/model/component/player/LendRewardCategory.hx"
			// arr[0] and arr[1] are converted with Array.__hx_cast to the array types the
			// constructor expects.
			return new global::model.component.player.LendRewardCategory(((global::haxe.root.Array<model.component.player.BorrowRewardType>) (global::haxe.root.Array<object>.__hx_cast<model.component.player.BorrowRewardType>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
		}
		
		
		/// <summary>
		/// Write by hash. Each value is converted with __hx_cast to the field's array type, and any
		/// other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			#line 50 "src/model/component/player/LendRewardCategory.hx"
			switch (hash)
			{
				case 81789951:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					this.rewardsForLevel = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return value;
				}
				
				
				case 687469194:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					this.rewardTypes = ((global::haxe.root.Array<model.component.player.BorrowRewardType>) (global::haxe.root.Array<object>.__hx_cast<model.component.player.BorrowRewardType>(((global::haxe.root.Array) (value) ))) );
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return value;
				}
				
				
				default:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Read by hash; the stored array itself is returned, so changes made through the result
		/// affect this object.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#line 50 "src/model/component/player/LendRewardCategory.hx"
			switch (hash)
			{
				case 81789951:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return this.rewardsForLevel;
				}
				
				
				case 687469194:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return this.rewardTypes;
				}
				
				
				default:
				{
					#line 50 "src/model/component/player/LendRewardCategory.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes this class's two field names first, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			#line 50 "src/model/component/player/LendRewardCategory.hx"
			baseArr.push("rewardsForLevel");
			#line 50 "src/model/component/player/LendRewardCategory.hx"
			baseArr.push("rewardTypes");
			{
				#line 50 "src/model/component/player/LendRewardCategory.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::haxe.root.Array<model.component.player.BorrowRewardType> rewardTypes;
		/// <summary>
		/// The element type of this array is not constrained here.
		/// </summary>
		public global::haxe.root.Array<object> rewardsForLevel;
	}
}

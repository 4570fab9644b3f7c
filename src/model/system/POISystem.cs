/*
 * Answers questions about a point of interest at a world location: whether rewards are waiting,
 * which rewards they are, whether the location counts as completed or hidden, and which
 * leaderboard key it uses. Each query reads components from shared entities on every call. The
 * location entity comes from the WorldSystem singleton, the player from the session service, and,
 * for raid locations, the guild from GuildSystem, with each singleton created on first use. Every
 * query returns a Result whose index 0 carries an error string and index 1 the value, and lookup
 * errors are passed through unchanged. hasRewardsToCollect builds on isCompleted and
 * getRewardsToCollect, and the hash-keyed field methods let dynamic callers reach the five queries
 * and the signaler.
 */
using System;

namespace model.system
{
	
	/// <summary>
	/// Declares only the signaler and the static m_instance. Every query re-reads entities and
	/// components, so its answer follows their current state rather than anything cached here.
	/// </summary>
	public class POISystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Goes straight to the base with EmptyObject and skips the static initializer. An instance
		/// built this way has a null signaler until something assigns it, for example
		/// __hx_setField.
		/// </summary>
		public POISystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// All setup is delegated to the static helper below, which takes the instance as a
		/// parameter.
		/// </summary>
		public POISystem()
		{
			global::model.system.POISystem.__hx_ctor_model_system_POISystem(this);
		}
		
		
		/// <summary>
		/// Gives the instance its own DirectSignaler, passing the instance itself as the first
		/// argument and an empty Null&lt;bool&gt; as the second. Apart from __hx_setField, this is
		/// the only place the signaler is assigned.
		/// </summary>
		public static void __hx_ctor_model_system_POISystem(global::model.system.POISystem instance)
		{
			#line 27 "src/model/system/POISystem.hx"
			instance.signaler = ((global::hsl.Signaler<object>) (new global::hsl.DirectSignaler<object>(((object) (instance) ), default(global::haxe.lang.Null<bool>))) );
		}
		
		
		/// <summary>
		/// Sets the static m_instance to null, so the next reader finds no instance. An existing
		/// object and its signaler stay usable by anyone still holding a reference.
		/// </summary>
		public static new void reset()
		{
			#line 45 "src/model/system/POISystem.hx"
			global::model.system.POISystem.m_instance = default(global::model.system.POISystem);
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor, so its signaler is left null.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			#line 27 "src/model/system/POISystem.hx"
			return new global::model.system.POISystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor, so the new instance gets a fresh signaler.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			#line 27 "src/model/system/POISystem.hx"
			return new global::model.system.POISystem();
		}
		
		
		/// <summary>
		/// Decides whether the player can collect something at locationIID, based on which
		/// component the location entity carries. With a POIComponent, the answer is completed AND
		/// has progression AND reward not yet collected. With only a RaidPOIComponent, it is
		/// whether getRewardsToCollect returns a non-null array. With neither, it is false. An
		/// error from the world, session, isCompleted or reward lookup is returned as an Error
		/// instead of a boolean.
		/// </summary>
		public virtual global::model.Result hasRewardsToCollect(string locationIID)
		{
			#line 53 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			// Creates the WorldSystem singleton on first use, so getWorldLocation has an object to
			// run on.
			if (global::model.system.WorldSystem.m_instance == null)
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result worldResult = ((global::model.system.WorldSystem) (global::model.system.WorldSystem.m_instance) ).getWorldLocation(locationIID);
			// Index 0 returns the error at once; index 1 unpacks the location entity, and world is
			// assigned only in that case.
			switch (((int) (worldResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(worldResult.@params[0]);
					#line 55 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity worldLocation = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
					#line 53 "src/model/system/POISystem.hx"
					world = ((global::model.entity.ModelEntity) (worldLocation) );
					break;
				}
				
				
			}
			
			#line 58 "src/model/system/POISystem.hx"
			global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
			global::System.Type componentType = typeof(global::model.component.poi.POIComponent);
			// Takes the component from the entity's type map when it has an entry for this type,
			// and otherwise falls back to getComponent_. The result can be null, and the branches
			// below test for that to classify the location.
			if (world.m_componentTypeMap.exists(componentType))
			{
				poiComponent = ((global::model.component.poi.POIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType).value) )) )) );
			}
			else
			{
				poiComponent = ((global::model.component.poi.POIComponent) (world.getComponent_<object>(componentType)) );
			}
			
			#line 59 "src/model/system/POISystem.hx"
			global::model.component.poi.RaidPOIComponent raidPoiComponent = default(global::model.component.poi.RaidPOIComponent);
			global::System.Type componentType1 = typeof(global::model.component.poi.RaidPOIComponent);
			if (world.m_componentTypeMap.exists(componentType1))
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType1).value) )) )) );
			}
			else
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (world.getComponent_<object>(componentType1)) );
			}
			
			#line 61 "src/model/system/POISystem.hx"
			// Starts false and is overwritten by whichever of the three branches below runs.
			bool result = false;
			
			#line 62 "src/model/system/POISystem.hx"
			// POIComponent is tested before RaidPOIComponent, so a location carrying both is
			// handled as a plain POI here.
			if (poiComponent != null)
			{
				#line 64 "src/model/system/POISystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				// The PlayerSystem singleton is created first, but the player entity itself comes
				// from the ISessionService registered in ServiceLocator.
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (((int) (playerResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						#line 66 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity playerObj = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						#line 64 "src/model/system/POISystem.hx"
						player = ((global::model.entity.ModelEntity) (playerObj) );
						break;
					}
					
					
				}
				
				#line 68 "src/model/system/POISystem.hx"
				global::model.component.poiprogression.POIProgressionComponent progression = default(global::model.component.poiprogression.POIProgressionComponent);
				global::System.Type componentType2 = typeof(global::model.component.poiprogression.POIProgressionComponent);
				// The code that follows calls progression directly, so this path requires the
				// player entity to carry a POIProgressionComponent.
				if (player.m_componentTypeMap.exists(componentType2))
				{
					progression = ((global::model.component.poiprogression.POIProgressionComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(componentType2).value) )) )) );
				}
				else
				{
					progression = ((global::model.component.poiprogression.POIProgressionComponent) (player.getComponent_<object>(componentType2)) );
				}
				
				#line 71 "src/model/system/POISystem.hx"
				// This flag and the completion flag are combined only at the end, so the order in
				// which they are read does not change the result.
				bool vProgress = progression.hasProgression(locationIID);
				
				#line 72 "src/model/system/POISystem.hx"
				bool vIsComplete = false;
				
				#line 73 "src/model/system/POISystem.hx"
				// Reuses isCompleted for the same location, which repeats the world and player
				// lookups; an Error from it is returned as is.
				global::model.Result completedResult = this.isCompleted(locationIID);
				switch (((int) (completedResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(completedResult.@params[0]);
						#line 75 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						bool isCompleted = global::haxe.lang.Runtime.toBool(completedResult.@params[0]);
						#line 73 "src/model/system/POISystem.hx"
						vIsComplete = ((bool) (isCompleted) );
						break;
					}
					
					
				}
				
				#line 78 "src/model/system/POISystem.hx"
				// Example: completed, with progression, reward already collected gives true &&
				// true && !true = false. Completed, with progression, not yet collected gives
				// true.
				result = ((bool) (((bool) ((vIsComplete && vProgress)) ) && ((bool) (!(((bool) (progression.getRewardCollected(locationIID)) ))) )) );
				#line 62 "src/model/system/POISystem.hx"
			}
			else if (raidPoiComponent != null)
			{
				#line 81 "src/model/system/POISystem.hx"
				global::haxe.root.Array<object> rewards = default(global::haxe.root.Array<object>);
				// No rank is passed. This branch is reached only when the location has a
				// RaidPOIComponent, and for such a location getRewardsToCollect takes its raid
				// path, which ignores playerRank.
				global::model.Result rewardsResult = this.getRewardsToCollect(locationIID, default(global::haxe.lang.Null<int>));
				switch (((int) (rewardsResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
						#line 83 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						#line 81 "src/model/system/POISystem.hx"
						global::haxe.root.Array<object> val = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rewardsResult.@params[0]) ))) );
						rewards = val;
						break;
					}
					
					
				}
				
				#line 85 "src/model/system/POISystem.hx"
				// A null array counts as nothing to collect, while any non-null array, even an
				// empty one, gives true.
				result = ((bool) (!(((global::haxe.lang.Runtime.eq(((global::haxe.root.Array<object>) (rewards) ), ((object) (null)))))) ) );
				#line 62 "src/model/system/POISystem.hx"
			}
			else
			{
				#line 87 "src/model/system/POISystem.hx"
				// A location with neither component yields Success(false), not an Error.
				result = false;
			}
			
			#line 90 "src/model/system/POISystem.hx"
			return global::model.Result.Success(((object) (result) ));
		}
		
		
		/// <summary>
		/// Returns the array of rewards the player could collect at locationIID, or Success(null).
		/// Null comes back when the player has no progression there, when a raid location has no
		/// pending guild raid reward, when a plain POI reward is already collected, or when the
		/// location has neither component. playerRank matters only for plain POI locations and must
		/// then be positive.
		/// </summary>
		public virtual global::model.Result getRewardsToCollect(string locationIID, global::haxe.lang.Null<int> playerRank)
		{
			#line 92 "src/model/system/POISystem.hx"
			// A missing rank becomes 0, which the POI branch rejects. For example,
			// getRewardsToCollect(id, null) on a plain POI with progression and an uncollected
			// reward returns an Error, while getRewardsToCollect(id, 3) asks the POIComponent for
			// rank 3.
			int playerRankResolved = ( ! (playerRank.hasValue) ) ? 0 : playerRank.value;
			
			#line 94 "src/model/system/POISystem.hx"
			// Stays null unless a reward branch assigns it. Callers such as hasRewardsToCollect
			// read that null as no rewards.
			global::haxe.root.Array<object> result = default(global::haxe.root.Array<object>);
			
			#line 96 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (((int) (playerResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
					#line 98 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity playerObj = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					#line 96 "src/model/system/POISystem.hx"
					player = ((global::model.entity.ModelEntity) (playerObj) );
					break;
				}
				
				
			}
			
			#line 100 "src/model/system/POISystem.hx"
			global::model.component.poiprogression.POIProgressionComponent progression = default(global::model.component.poiprogression.POIProgressionComponent);
			global::System.Type componentType = typeof(global::model.component.poiprogression.POIProgressionComponent);
			// The progression component is used right after this lookup without a null test, so
			// the player must carry one.
			if (player.m_componentTypeMap.exists(componentType))
			{
				progression = ((global::model.component.poiprogression.POIProgressionComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(componentType).value) )) )) );
			}
			else
			{
				progression = ((global::model.component.poiprogression.POIProgressionComponent) (player.getComponent_<object>(componentType)) );
			}
			
			#line 103 "src/model/system/POISystem.hx"
			// Without player progression the world entity is never looked up, so an unknown
			// locationIID yields Success(null) here rather than a world lookup error.
			if (progression.hasProgression(locationIID))
			{
				#line 105 "src/model/system/POISystem.hx"
				global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
				if (global::model.system.WorldSystem.m_instance == null)
				{
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				// Reached only when progression exists; an unknown location then returns the world
				// lookup's Error.
				global::model.Result worldResult = ((global::model.system.WorldSystem) (global::model.system.WorldSystem.m_instance) ).getWorldLocation(locationIID);
				switch (((int) (worldResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(worldResult.@params[0]);
						#line 107 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity world1 = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
						#line 105 "src/model/system/POISystem.hx"
						world = ((global::model.entity.ModelEntity) (world1) );
						break;
					}
					
					
				}
				
				#line 110 "src/model/system/POISystem.hx"
				global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
				global::System.Type componentType1 = typeof(global::model.component.poi.POIComponent);
				if (world.m_componentTypeMap.exists(componentType1))
				{
					poiComponent = ((global::model.component.poi.POIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType1).value) )) )) );
				}
				else
				{
					poiComponent = ((global::model.component.poi.POIComponent) (world.getComponent_<object>(componentType1)) );
				}
				
				#line 111 "src/model/system/POISystem.hx"
				global::model.component.poi.RaidPOIComponent raidPoiComponent = default(global::model.component.poi.RaidPOIComponent);
				global::System.Type componentType2 = typeof(global::model.component.poi.RaidPOIComponent);
				if (world.m_componentTypeMap.exists(componentType2))
				{
					raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType2).value) )) )) );
				}
				else
				{
					raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (world.getComponent_<object>(componentType2)) );
				}
				
				#line 113 "src/model/system/POISystem.hx"
				// RaidPOIComponent is tested first here, the reverse of hasRewardsToCollect and
				// isCompleted, so this method treats a location with both components as a raid.
				if (raidPoiComponent != null)
				{
					#line 115 "src/model/system/POISystem.hx"
					// A raid location with no pending guild raid reward leaves result null.
					if (progression.hasGuildRaidReward(locationIID))
					{
						#line 117 "src/model/system/POISystem.hx"
						// Rank and template both come from the player's progression, so the
						// caller's playerRank has no effect on raid rewards.
						int rank = progression.getNextGuildRaidRewardRank(locationIID);
						
						#line 118 "src/model/system/POISystem.hx"
						string lookupTemplateID = progression.getNextGuildRaidRewardTemplate(locationIID);
						
						#line 120 "src/model/system/POISystem.hx"
						global::model.component.poi.RaidComponent raid = default(global::model.component.poi.RaidComponent);
						// Finds the RaidComponent through the template ID held in progression
						// rather than through the location entity, passing null as the second
						// argument.
						global::model.Result raidResult = global::model.entity.ModelEntity.getSingletonComponent<object>(lookupTemplateID, null, typeof(global::model.component.poi.RaidComponent));
						switch (((int) (raidResult.index) ))
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(raidResult.@params[0]);
								#line 122 "src/model/system/POISystem.hx"
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								global::model.component.poi.RaidComponent raid1 = ((global::model.component.poi.RaidComponent) (raidResult.@params[0]) );
								#line 120 "src/model/system/POISystem.hx"
								raid = ((global::model.component.poi.RaidComponent) (raid1) );
								break;
							}
							
							
						}
						
						#line 125 "src/model/system/POISystem.hx"
						// The rank chosen by progression selects the reward list the raid returns;
						// an Error from getReward is passed through.
						global::model.Result rewardResult = raid.getReward(rank);
						switch (((int) (rewardResult.index) ))
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(rewardResult.@params[0]);
								#line 127 "src/model/system/POISystem.hx"
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								#line 125 "src/model/system/POISystem.hx"
								global::haxe.root.Array<object> val = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rewardResult.@params[0]) ))) );
								#line 129 "src/model/system/POISystem.hx"
								result = ((global::haxe.root.Array<object>) (val) );
								break;
							}
							
							
						}
						#line 113 "src/model/system/POISystem.hx"
					}
					#line 133 "src/model/system/POISystem.hx"
				}
				else if (poiComponent != null)
				{
					#line 135 "src/model/system/POISystem.hx"
					// Zero and negative ranks are both rejected, including the 0 that a missing
					// playerRank was turned into above.
					if (playerRankResolved <= 0)
					{
						#line 137 "src/model/system/POISystem.hx"
						return global::model.Result.Error("Cannot call getRewardsToCollect for WorldEvent poi type without specifying player rank");
						#line 135 "src/model/system/POISystem.hx"
					}
					
					#line 141 "src/model/system/POISystem.hx"
					// An already collected reward leaves result null instead of returning the same
					// rewards again.
					if (!(((bool) (progression.getRewardCollected(locationIID)) )))
					{
						#line 141 "src/model/system/POISystem.hx"
						// The resolved rank is wrapped back into a Null<int> that carries a value.
						global::model.Result rewardResult = poiComponent.getReward(new global::haxe.lang.Null<int>(((int) (playerRankResolved) ), true));
						switch (((int) (rewardResult.index) ))
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(rewardResult.@params[0]);
								#line 143 "src/model/system/POISystem.hx"
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								#line 141 "src/model/system/POISystem.hx"
								global::haxe.root.Array<object> val1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rewardResult.@params[0]) ))) );
								#line 145 "src/model/system/POISystem.hx"
								result = ((global::haxe.root.Array<object>) (val1) );
								break;
							}
							
							
						}
						#line 141 "src/model/system/POISystem.hx"
					}
					#line 149 "src/model/system/POISystem.hx"
				}
				
				#line 103 "src/model/system/POISystem.hx"
			}
			
			#line 153 "src/model/system/POISystem.hx"
			// Null and non-null arrays alike are wrapped in Success. Errors come only from failed
			// lookups or reward calls, or from the missing-rank case.
			return global::model.Result.Success(((object) (result) ));
		}
		
		
		/// <summary>
		/// Reports whether the location counts as completed. For a plain POI, the component's state
		/// decides. For a raid location, it means the guild's current raid on this POI is no longer
		/// active. A null guild, no active raid ID for the POI, or a location with neither
		/// component each give Success(false).
		/// </summary>
		public virtual global::model.Result isCompleted(string locationIID)
		{
			#line 155 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (((int) (playerResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
					#line 157 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity playerObj = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					#line 155 "src/model/system/POISystem.hx"
					player = ((global::model.entity.ModelEntity) (playerObj) );
					break;
				}
				
				
			}
			
			#line 159 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			if (global::model.system.WorldSystem.m_instance == null)
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result worldResult = ((global::model.system.WorldSystem) (global::model.system.WorldSystem.m_instance) ).getWorldLocation(locationIID);
			switch (((int) (worldResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(worldResult.@params[0]);
					#line 161 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity world1 = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
					#line 159 "src/model/system/POISystem.hx"
					world = ((global::model.entity.ModelEntity) (world1) );
					break;
				}
				
				
			}
			
			#line 164 "src/model/system/POISystem.hx"
			global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
			global::System.Type componentType = typeof(global::model.component.poi.POIComponent);
			if (world.m_componentTypeMap.exists(componentType))
			{
				poiComponent = ((global::model.component.poi.POIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType).value) )) )) );
			}
			else
			{
				poiComponent = ((global::model.component.poi.POIComponent) (world.getComponent_<object>(componentType)) );
			}
			
			#line 165 "src/model/system/POISystem.hx"
			global::model.component.poi.RaidPOIComponent raidPoiComponent = default(global::model.component.poi.RaidPOIComponent);
			global::System.Type componentType1 = typeof(global::model.component.poi.RaidPOIComponent);
			if (world.m_componentTypeMap.exists(componentType1))
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType1).value) )) )) );
			}
			else
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (world.getComponent_<object>(componentType1)) );
			}
			
			#line 168 "src/model/system/POISystem.hx"
			bool result = false;
			
			#line 169 "src/model/system/POISystem.hx"
			// As in hasRewardsToCollect, a location with both components takes the POI branch.
			if (poiComponent != null)
			{
				#line 171 "src/model/system/POISystem.hx"
				// Only state index 2 counts as completed; every other index gives false.
				switch (poiComponent.@state.index)
				{
					case 2:
					{
						#line 173 "src/model/system/POISystem.hx"
						result = true;
						break;
					}
					
					
					default:
					{
						#line 176 "src/model/system/POISystem.hx"
						result = false;
						break;
					}
					
					
				}
				
				#line 169 "src/model/system/POISystem.hx"
			}
			else if (raidPoiComponent != null)
			{
				#line 179 "src/model/system/POISystem.hx"
				global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
				if (global::model.system.GuildSystem.m_instance == null)
				{
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				// The guild comes from GuildSystem.getPlayerGuild, whose singleton is created on
				// first use. A successful lookup can still carry a null guild, which is handled
				// next.
				global::model.Result guildResult = ((global::model.system.GuildSystem) (global::model.system.GuildSystem.m_instance) ).getPlayerGuild();
				switch (((int) (guildResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
						#line 181 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity guild1 = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
						#line 179 "src/model/system/POISystem.hx"
						guild = ((global::model.entity.ModelEntity) (guild1) );
						break;
					}
					
					
				}
				
				#line 183 "src/model/system/POISystem.hx"
				// A null guild is answered with Success(false) rather than an Error;
				// getLeaderboardID treats the same case as an Error.
				if (guild == null)
				{
					#line 183 "src/model/system/POISystem.hx"
					return global::model.Result.Success(((object) (false) ));
				}
				
				#line 185 "src/model/system/POISystem.hx"
				global::model.component.guild.GuildPOIProgressionComponent progression = default(global::model.component.guild.GuildPOIProgressionComponent);
				global::System.Type componentType2 = typeof(global::model.component.guild.GuildPOIProgressionComponent);
				if (guild.m_componentTypeMap.exists(componentType2))
				{
					progression = ((global::model.component.guild.GuildPOIProgressionComponent) (((object) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(componentType2).value) )) )) );
				}
				else
				{
					progression = ((global::model.component.guild.GuildPOIProgressionComponent) (guild.getComponent_<object>(componentType2)) );
				}
				
				#line 187 "src/model/system/POISystem.hx"
				// Asks the guild's POI progression which raid, if any, is active for this
				// location.
				string raidID = progression.getActiveRaidIDForPOI(locationIID);
				
				#line 189 "src/model/system/POISystem.hx"
				// Without a raid ID there is nothing to test, so the location is reported as not
				// completed.
				if (string.Equals(((string) (raidID) ), ((string) (null) )))
				{
					#line 189 "src/model/system/POISystem.hx"
					return global::model.Result.Success(((object) (false) ));
				}
				
				#line 191 "src/model/system/POISystem.hx"
				bool vIsActive = false;
				if (global::model.system.RaidSystem.m_instance == null)
				{
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				// RaidSystem is created on first use and asked whether this guild's raid is still
				// running; an Error from it is passed through.
				global::model.Result activeResult = ((global::model.system.RaidSystem) (global::model.system.RaidSystem.m_instance) ).checkRaidStillActive(((global::model.entity.ModelEntity) (guild) ), ((string) (raidID) ));
				switch (((int) (activeResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(activeResult.@params[0]);
						#line 193 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						bool isActive = global::haxe.lang.Runtime.toBool(activeResult.@params[0]);
						#line 191 "src/model/system/POISystem.hx"
						vIsActive = ((bool) (isActive) );
						break;
					}
					
					
				}
				
				#line 196 "src/model/system/POISystem.hx"
				// Completion is the inverse of activity: an active raid gives false, and an ended
				// one gives true.
				result = ((bool) (!(((bool) (vIsActive) ))) );
				#line 169 "src/model/system/POISystem.hx"
			}
			else
			{
				#line 198 "src/model/system/POISystem.hx"
				// A location with neither component gives Success(false).
				result = false;
			}
			
			#line 201 "src/model/system/POISystem.hx"
			return global::model.Result.Success(((object) (result) ));
		}
		
		
		/// <summary>
		/// Reports whether the location should be hidden. It requires a WorldLocationComponent and
		/// runs that component's visibilityRequirements through RequirementSystem. A failed check
		/// hides the location; otherwise the alwaysHidden flag decides.
		/// </summary>
		public virtual global::model.Result isHidden(string locationIID)
		{
			#line 203 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			if (global::model.system.WorldSystem.m_instance == null)
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result worldResult = ((global::model.system.WorldSystem) (global::model.system.WorldSystem.m_instance) ).getWorldLocation(locationIID);
			switch (((int) (worldResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(worldResult.@params[0]);
					#line 205 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity worldLocation = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
					#line 203 "src/model/system/POISystem.hx"
					world = ((global::model.entity.ModelEntity) (worldLocation) );
					break;
				}
				
				
			}
			
			#line 207 "src/model/system/POISystem.hx"
			global::model.component.world.WorldLocationComponent locationComponent = default(global::model.component.world.WorldLocationComponent);
			global::System.Type componentType = typeof(global::model.component.world.WorldLocationComponent);
			if (world.m_componentTypeMap.exists(componentType))
			{
				locationComponent = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType).value) )) )) );
			}
			else
			{
				locationComponent = ((global::model.component.world.WorldLocationComponent) (world.getComponent_<object>(componentType)) );
			}
			
			#line 210 "src/model/system/POISystem.hx"
			// Unlike the missing POI components elsewhere, a missing WorldLocationComponent is an
			// Error that includes the location's templateID.
			if (locationComponent == null)
			{
				#line 212 "src/model/system/POISystem.hx"
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("No WorldLocationComponent on location ", world.templateID));
				#line 210 "src/model/system/POISystem.hx"
			}
			
			#line 216 "src/model/system/POISystem.hx"
			global::model.system.RequirementCheck visibilityReq = default(global::model.system.RequirementCheck);
			if (global::model.system.RequirementSystem.m_instance == null)
			{
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			// An error from the requirement check itself is passed through, so alwaysHidden is not
			// consulted when the check cannot run.
			global::model.Result checkResult = ((global::model.system.RequirementSystem) (global::model.system.RequirementSystem.m_instance) ).check(locationComponent.visibilityRequirements);
			switch (((int) (checkResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
					#line 218 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.system.RequirementCheck req = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
					#line 216 "src/model/system/POISystem.hx"
					visibilityReq = ((global::model.system.RequirementCheck) (req) );
					break;
				}
				
				
			}
			
			#line 221 "src/model/system/POISystem.hx"
			bool passedVisibilityReq = false;
			// RequirementCheck index 0 is treated as passed; every other case counts as failed.
			switch (((int) (visibilityReq.index) ))
			{
				case 0:
				{
					#line 222 "src/model/system/POISystem.hx"
					passedVisibilityReq = true;
					break;
				}
				
				
				default:
				{
					#line 223 "src/model/system/POISystem.hx"
					passedVisibilityReq = false;
					break;
				}
				
				
			}
			
			#line 225 "src/model/system/POISystem.hx"
			// Failing requirements hide the location whatever alwaysHidden says.
			if (!(((bool) (passedVisibilityReq) )))
			{
				#line 227 "src/model/system/POISystem.hx"
				return global::model.Result.Success(((object) (true) ));
				#line 225 "src/model/system/POISystem.hx"
			}
			
			#line 231 "src/model/system/POISystem.hx"
			// Reached only after the requirements passed, so alwaysHidden can hide a location
			// whose requirements are met.
			if (((bool) (locationComponent.alwaysHidden) ))
			{
				#line 233 "src/model/system/POISystem.hx"
				return global::model.Result.Success(((object) (true) ));
				#line 231 "src/model/system/POISystem.hx"
			}
			
			#line 237 "src/model/system/POISystem.hx"
			// Visible only when the requirements pass and alwaysHidden is false.
			return global::model.Result.Success(((object) (false) ));
		}
		
		
		/// <summary>
		/// Builds the leaderboard key for a location. A raid location gets a guild- and
		/// raid-specific key, which needs the player's guildID, the guild entity and its active
		/// raid ID for the POI. Every other location, including one with only a POIComponent or
		/// none at all, gets a key built from locationIID alone.
		/// </summary>
		public virtual global::model.Result getLeaderboardID(string locationIID)
		{
			#line 239 "src/model/system/POISystem.hx"
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			if (global::model.system.WorldSystem.m_instance == null)
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result worldResult = ((global::model.system.WorldSystem) (global::model.system.WorldSystem.m_instance) ).getWorldLocation(locationIID);
			switch (((int) (worldResult.index) ))
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(worldResult.@params[0]);
					#line 241 "src/model/system/POISystem.hx"
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity worldLocation = ((global::model.entity.ModelEntity) (worldResult.@params[0]) );
					#line 239 "src/model/system/POISystem.hx"
					world = ((global::model.entity.ModelEntity) (worldLocation) );
					break;
				}
				
				
			}
			
			#line 244 "src/model/system/POISystem.hx"
			global::model.component.poi.RaidPOIComponent raidPoiComponent = default(global::model.component.poi.RaidPOIComponent);
			global::System.Type componentType = typeof(global::model.component.poi.RaidPOIComponent);
			if (world.m_componentTypeMap.exists(componentType))
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(componentType).value) )) )) );
			}
			else
			{
				raidPoiComponent = ((global::model.component.poi.RaidPOIComponent) (world.getComponent_<object>(componentType)) );
			}
			
			#line 247 "src/model/system/POISystem.hx"
			// Only RaidPOIComponent is looked up here; no POIComponent is consulted.
			if (raidPoiComponent != null)
			{
				#line 249 "src/model/system/POISystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (((int) (playerResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
						#line 251 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity playerObj = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
						#line 249 "src/model/system/POISystem.hx"
						player = ((global::model.entity.ModelEntity) (playerObj) );
						break;
					}
					
					
				}
				
				#line 253 "src/model/system/POISystem.hx"
				global::model.component.player.PlayerComponent playerC = default(global::model.component.player.PlayerComponent);
				global::System.Type componentType1 = typeof(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(componentType1))
				{
					playerC = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(componentType1).value) )) )) );
				}
				else
				{
					playerC = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(componentType1)) );
				}
				
				#line 255 "src/model/system/POISystem.hx"
				// The guild ID text comes from the PlayerComponent, while the guild entity used
				// for progression comes from GuildSystem.
				string guildID = playerC.guildID;
				
				#line 257 "src/model/system/POISystem.hx"
				global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
				if (global::model.system.GuildSystem.m_instance == null)
				{
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				global::model.Result guildResult = ((global::model.system.GuildSystem) (global::model.system.GuildSystem.m_instance) ).getPlayerGuild();
				switch (((int) (guildResult.index) ))
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
						#line 259 "src/model/system/POISystem.hx"
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity guildObj = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
						#line 257 "src/model/system/POISystem.hx"
						guild = ((global::model.entity.ModelEntity) (guildObj) );
						break;
					}
					
					
				}
				
				// A missing guild is an Error here, whereas isCompleted answers false for the same
				// case.
				if (guild == null)
				{
					return global::model.Result.Error("Player has no guild for raid location leaderboard");
				}
				
				#line 261 "src/model/system/POISystem.hx"
				global::model.component.guild.GuildPOIProgressionComponent progression = default(global::model.component.guild.GuildPOIProgressionComponent);
				global::System.Type componentType2 = typeof(global::model.component.guild.GuildPOIProgressionComponent);
				// The guild was checked for null above, as in isCompleted.
				if (guild.m_componentTypeMap.exists(componentType2))
				{
					progression = ((global::model.component.guild.GuildPOIProgressionComponent) (((object) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(componentType2).value) )) )) );
				}
				else
				{
					progression = ((global::model.component.guild.GuildPOIProgressionComponent) (guild.getComponent_<object>(componentType2)) );
				}
				
				#line 262 "src/model/system/POISystem.hx"
				// The active raid ID for this POI becomes the middle segment of the key.
				string raidID = progression.getActiveRaidIDForPOI(locationIID);
				
				#line 264 "src/model/system/POISystem.hx"
				// Example: guildID "g1" and raidID "r7" give
				// "wz:{guild:id:g1}:raid:r7:leaderboard".
				return global::model.Result.Success(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("wz:{guild:id:", guildID), "}:raid:"), raidID), ":leaderboard")) ));
				#line 247 "src/model/system/POISystem.hx"
			}
			
			#line 267 "src/model/system/POISystem.hx"
			// Example: locationIID "loc1" gives "wz:leaderboard:poi:loc1:leaderboard".
			return global::model.Result.Success(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("wz:leaderboard:poi:", locationIID), ":leaderboard")) ));
		}
		
		
		/// <summary>
		/// Sets a field by hash. The signaler's hash stores the cast value and returns the value it
		/// was given; any other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			int __temp_hash674 = ((int) (hash) );
			if (( __temp_hash674 == 87879893 ))
			{
				#line 27 "src/model/system/POISystem.hx"
				// The value is first cast to Signaler and then converted through
				// Signaler__Statics_.__hx_cast into Signaler<object> before it is stored.
				this.signaler = ((global::hsl.Signaler<object>) (((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) )) );
				#line 27 "src/model/system/POISystem.hx"
				return value;
				
			}
			
			#line 27 "src/model/system/POISystem.hx"
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Reads a field by hash. The five queries come back as Closures bound to this instance
		/// with their name and hash, the signaler's hash returns the field, and any other hash is
		/// left to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1606179681:
				{
					// The hash given to each Closure is the same one that selects that method in
					// __hx_invokeField.
					return new global::haxe.lang.Closure(((object) (this) ), "getRewardsToCollect", 1606179681);
				}
				
				
				case 407233061:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "hasRewardsToCollect", 407233061);
				}
				
				
				case 767121473:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "isCompleted", 767121473);
				}
				
				
				case 1564986786:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getLeaderboardID", 1564986786);
				}
				
				
				case 620731124:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "isHidden", 620731124);
				}
				
				
				case 87879893:
				{
					return ((global::hsl.Signaler<object>) (this.signaler) );
				}
				
				
				default:
				{
					// Hashes not matched above, including those of base class fields, are resolved
					// there.
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a query by hash, converting the dynamic arguments: strings go through
		/// Runtime.toString, and getRewardsToCollect's second argument goes through Null.ofDynamic
		/// into a Null&lt;int&gt;.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1564986786:
				{
					return this.getLeaderboardID(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 620731124:
				{
					return this.isHidden(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 767121473:
				{
					return this.isCompleted(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1606179681:
				{
					return this.getRewardsToCollect(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 407233061:
				{
					return this.hasRewardsToCollect(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					// Hashes that match none of the five queries go to the base class.
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// "signaler" is pushed before the base class adds its own names, so this class's field
			// comes first in baseArr.
			baseArr.push("signaler");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Set by the static helper on normal construction and left null by the EmptyObject
		/// constructor. It can be read and written by hash through the dynamic field methods.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Public static slot for a shared instance, read and written directly like the other
		/// systems' m_instance fields used above, and set to null by reset.
		/// </summary>
		public static global::model.system.POISystem m_instance;
	}
}

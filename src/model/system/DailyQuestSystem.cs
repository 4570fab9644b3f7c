/*
 * Daily quest logic for the current player. Most methods get the player entity from the session
 * service, find its PlayerDailyQuestComponent, and read or change the quest state kept there,
 * passing any upstream failure on as Result.Error. Progress and the cleared new-quest flag go to
 * the server through the shared ServerDispatcher. refreshGuildState asks GuildSystem for the
 * current guild quest and finishes in one of two callback classes, which apply the answer to the
 * component and call the caller's function. getCompletedAndActiveQuests sorts quests into
 * completed and open lists and rolls newly completed quests into pack quest progress.
 */
using haxe.lang;
using model.entity;
using model.network;
using model.service.session;
using model.component;
using model.service;
using model.component.player;
using model.component.dailyquest;
using utils;
namespace model.system
{
	/// <summary>
	/// Holds no quest state of its own; every method works on the player's component.
	/// refreshGuildState is the only method that reports through a callback instead of a returned
	/// Result.
	/// </summary>
	public class DailyQuestSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Public and static, so other code may read or set it directly; instance() fills it when
		/// it is still null.
		/// </summary>
		public static global::model.system.DailyQuestSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.DailyQuestSystem instance() {
			if (( global::model.system.DailyQuestSystem.m_instance == null )) {
				global::model.system.DailyQuestSystem.m_instance = new global::model.system.DailyQuestSystem();
			}
			
			return global::model.system.DailyQuestSystem.m_instance;
		}
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_model_system_DailyQuestSystem. The argument
		/// is ignored and EMPTY is always handed to the base, which is the path __hx_createEmpty
		/// takes.
		/// </summary>
		public DailyQuestSystem(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		public DailyQuestSystem()
		{
			unchecked
			{
				global::model.system.DailyQuestSystem.__hx_ctor_model_system_DailyQuestSystem(this);
			}
		}
		
		/// <summary>
		/// The constructor body is empty, so both construction paths give the same object.
		/// </summary>
		public static     void __hx_ctor_model_system_DailyQuestSystem(global::model.system.DailyQuestSystem instance)
		{
		}
		
		public static   object __hx_createEmpty()
		{
			return new global::model.system.DailyQuestSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// arr is ignored because the constructor takes no arguments.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.system.DailyQuestSystem();
		}
		
		/// <summary>
		/// Adds amount to the player's progress on quests of the given type and, when the component
		/// reports a change, queues a DailyQuestAddProgress request. It returns Nothing.Success
		/// both when progress was added and when it was skipped because the quest log flag is off,
		/// so the caller cannot tell the two apart from the result.
		/// </summary>
		public virtual   global::model.Result addQuestProgress(global::model.component.dailyquest.DailyQuestType type, int amount)
		{
			unchecked
			{
				// Index 0 of DailyQuestType is refused outright, with the type's string form
				// appended to the error text.
				if (((type.index) == 0)) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("cannot use addQuestProgress to add progress on type ", global::haxe.root.Std.@string(((object) (type)))));
				}
				
				bool questInProgress = false;
				model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				
				// PlayerSystem is created on first use; the same check repeats before each read of
				// PlayerSystem.m_instance in this class.
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				
				// Progress counts only once the player's QUEST_LOG_VIEWED flag is true.
				global::model.Result getResult = playerSystem.getFlag(model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
				
				// Result convention used in every switch here: index 1 carries the success value
				// in params[0], and any other index is an error whose params[0] is the message,
				// which is passed on unchanged.
				switch (getResult.index)
				{
					case 1:
					{
						bool questLogViewed = global::haxe.lang.Runtime.toBool(getResult.@params[0]);
						
						questInProgress = questLogViewed;
					}
					break;
					
					default:
					{
						string str = global::haxe.lang.Runtime.toString(getResult.@params[0]);
						
						return global::model.Result.Error(str);
					}
				}
				
				// With the flag off, nothing is recorded and no request is sent, yet the call
				// still succeeds.
				if (!(questInProgress)) {
					return global::model.Nothing.Success;
				}
				
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result pResult = default(global::model.Result);
				model.system.PlayerSystem playerSystem1 = default(global::model.system.PlayerSystem);
				
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem1 = global::model.system.PlayerSystem.m_instance;
				
				// The player entity comes from the ISessionService registered in ServiceLocator,
				// not from PlayerSystem.
				pResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (pResult.index)
				{
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (((object) ( pResult.@params[0] )) ) );
						
						playerEntity = entity;
					}
					break;
					
					default:
					{
						string str1 = global::haxe.lang.Runtime.toString(pResult.@params[0]);
						
						return global::model.Result.Error(str1);
					}
				}
				
				model.component.player.PlayerDailyQuestComponent pdqCom = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type typeof_model_component_player_PlayerDailyQuestComponent = typeof(model.component.player.PlayerDailyQuestComponent);
				
				model.component.player.PlayerDailyQuestComponent component = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type clazz = typeof_model_component_player_PlayerDailyQuestComponent;
				
				// Reads the entity's type map directly when it holds the component type and falls
				// back to getComponent_ otherwise. Every method here that needs the component uses
				// the same two-step lookup.
				if (playerEntity.m_componentTypeMap.exists(clazz)) {
					component = ((model.component.player.PlayerDailyQuestComponent) ((object) ((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(clazz).value) )) );
				}
				else {
					component = ((model.component.player.PlayerDailyQuestComponent) (playerEntity.getComponent_<object>(typeof_model_component_player_PlayerDailyQuestComponent)) );
				}
				
				pdqCom = component;
				
				// Only this method checks for a missing component; the others use the lookup
				// result as it is.
				if ((pdqCom == default(model.component.player.PlayerDailyQuestComponent))) {
					return global::model.Result.Error("player missing PlayerDailyQuestComponent");
				}
				
				bool needsSend = false;
				
				// The bool from addProgress says whether anything changed, and only true leads to
				// a server request.
				global::model.Result addResult = pdqCom.addProgress(type, ((int) (amount) ));
				
				switch (addResult.index)
				{
					case 1:
					{
						bool itemAdded = global::haxe.lang.Runtime.toBool(addResult.@params[0]);
						
						needsSend = itemAdded;
					}
					break;
					
					default:
					{
						string str2 = global::haxe.lang.Runtime.toString(addResult.@params[0]);
						
						return global::model.Result.Error(str2);
					}
				}
				
				if (needsSend) {
					// A type with index 10 still updates the local component but is never sent to
					// the server.
					if (((type.index) != 10)) {
						global::model.network.ServerRequest request = global::model.network.ServerRequest.DailyQuestAddProgress(type, ((int) (amount) ));
						
						model.network.ServerDispatcher serverDispatcher = default(model.network.ServerDispatcher);
						
						if ((model.network.ServerDispatcher.m_instance == default(model.network.ServerDispatcher))) {
							model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
						}
						
						serverDispatcher = model.network.ServerDispatcher.m_instance;
						
						// Sent with immediate set to false, so it waits in the queue for a later
						// send. clearHasNewQuest sends with true.
						serverDispatcher.dispatch(request, new global::haxe.lang.Null<bool>(false, true));
					}
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Brings the player's active guild quest in line with the server and reports by calling
		/// __return with Nothing.Success or Result.Error; nothing is returned. A complete guild
		/// quest whose expirationTime is still ahead ends at once. Every other case calls
		/// GuildSystem.getCurrentGuildQuest with a callback that compares the server's quest UUID
		/// with prevQuestUID and updates pdqCom.
		/// </summary>
		public virtual   void refreshGuildState(global::haxe.lang.Function __return)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result pResult = default(global::model.Result);
				model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				
				pResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				// Because the method is void, a failed session lookup is reported through __return
				// and the guild quest is left as it was.
				switch (pResult.index)
				{
					case 1:
					{
						global::model.entity.ModelEntity playerEnt = ((global::model.entity.ModelEntity) (((object) ( pResult.@params[0] )) ) );
						
						playerEntity = playerEnt;
						
						model.component.player.PlayerDailyQuestComponent pdqCom = default(model.component.player.PlayerDailyQuestComponent);
						
						global::System.Type typeof_model_component_player_PlayerDailyQuestComponent = typeof(model.component.player.PlayerDailyQuestComponent);
						
						model.component.player.PlayerDailyQuestComponent component = default(model.component.player.PlayerDailyQuestComponent);
						
						global::System.Type clazz = typeof_model_component_player_PlayerDailyQuestComponent;
						
						if (playerEntity.m_componentTypeMap.exists(clazz)) {
							component = ((model.component.player.PlayerDailyQuestComponent) ((object) ((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(clazz).value) )) );
						}
						else {
							component = ((model.component.player.PlayerDailyQuestComponent) (playerEntity.getComponent_<object>(typeof_model_component_player_PlayerDailyQuestComponent)) );
						}
						
						pdqCom = component;
						
						// prevQuestUID is taken before any request so the callback can tell
						// whether the server has moved to another quest. It is null when the
						// component holds no guild quest.
						model.component.player.ActiveDailyQuest prevQuest = pdqCom.activeGuildQuest;
						
						string prevQuestUID = default(string);
						
						if ((prevQuest != default(model.component.player.ActiveDailyQuest))) {
							prevQuestUID = prevQuest.uuid;
						}
						else {
							prevQuestUID = default(string);
						}
						
						if ((prevQuest != default(model.component.player.ActiveDailyQuest))) {
							bool expired = false;
							// The branch taken depends on both completion and expiration time, so
							// an isComplete failure must be handled before anything is requested.
							global::model.Result isCompleteResult = prevQuest.isComplete();
							
							switch (isCompleteResult.index)
							{
								case 1:
								{
									bool isComplete = global::haxe.lang.Runtime.toBool(isCompleteResult.@params[0]);
									
									// expired holds the isComplete value, not a time check.
									expired = isComplete;
									
									// Example: a complete quest with expirationTime 5000 and now
									// 4000 succeeds at once with no request. At now 6000, or for
									// any incomplete quest, the else branch asks GuildSystem.
									if ((expired && ( prevQuest.expirationTime > global::utils.DateUtils.now() ))) {
										global::model.network.ServerEvent notify = global::model.network.ServerEvent.GuildQuestChanged(prevQuest);
										
										// The 0 in the double slot is not read, because the
										// callbacks below read the object slot whenever it is not
										// undefined.
										__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
									}
									else {
										// A one-element array, so this method and the callback
										// share one mutable slot for the server's answer.
										object[] newQuest = new object[]{default(object)};
										// From here on the callback, not this method, is
										// responsible for calling __return.
										global::haxe.lang.Function requestQuestUpdate = new global::model.system.DailyQuestSystem_refreshGuildState_264__Fun_0(((string) (prevQuestUID) ), pdqCom, ((object[]) (newQuest) ), __return);
										
										model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
										
										if ((global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem))) {
											global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
										}
										
										guildSystem = global::model.system.GuildSystem.m_instance;
										
										guildSystem.getCurrentGuildQuest(((global::haxe.lang.Function) (requestQuestUpdate) ));
									}
								}
								break;
								
								default:
								{
									string str = global::haxe.lang.Runtime.toString(isCompleteResult.@params[0]);
									
									// An isComplete error ends the refresh without contacting
									// GuildSystem.
									__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str)) ));
								}
								break;
							}
						}
						else {
							// No guild quest at all: prevQuestUID is null here, so the callback
							// treats any server quest with a uuid as new.
							object[] newQuest1 = new object[]{default(object)};
							global::haxe.lang.Function requestQuestUpdate1 = new global::model.system.DailyQuestSystem_refreshGuildState_264__Fun(((string) (prevQuestUID) ), pdqCom, ((object[]) (newQuest1) ), __return);
							
							model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
							
							if ((global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem))) {
								global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
							}
							
							guildSystem = global::model.system.GuildSystem.m_instance;
							
							guildSystem.getCurrentGuildQuest(((global::haxe.lang.Function) (requestQuestUpdate1) ));
						}
					}
					break;
					
					default:
					{
						string str1 = global::haxe.lang.Runtime.toString(pResult.@params[0]);
						
						__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str1)) ));
					}
					break;
				}
			}
		}
		
		
		/// <summary>
		/// Returns Success with a dynamic object holding completed, open, nextPackTID and
		/// nextPackCount. The method also changes state: a newly completed guild quest sets
		/// lastGuildQuestCompletedUUID on the component. Any error from isComplete, countRemaining
		/// or getNextPackQuest aborts with that message, and the partly filled object is discarded.
		/// </summary>
		public virtual   global::model.Result getCompletedAndActiveQuests()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result pResult = default(global::model.Result);
				model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				
				pResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (pResult.index)
				{
					case 1:
					{
						global::model.entity.ModelEntity playerEnt = ((global::model.entity.ModelEntity) (((object) ( pResult.@params[0] )) ) );
						
						playerEntity = playerEnt;
					}
					break;
					
					default:
					{
						string str = global::haxe.lang.Runtime.toString(pResult.@params[0]);
						
						return global::model.Result.Error(str);
					}
				}
				
				model.component.player.PlayerDailyQuestComponent pdqc = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type typeof_model_component_player_PlayerDailyQuestComponent = typeof(model.component.player.PlayerDailyQuestComponent);
				
				model.component.player.PlayerDailyQuestComponent component = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type clazz = typeof_model_component_player_PlayerDailyQuestComponent;
				
				if (playerEntity.m_componentTypeMap.exists(clazz)) {
					component = ((model.component.player.PlayerDailyQuestComponent) ((object) ((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(clazz).value) )) );
				}
				else {
					component = ((model.component.player.PlayerDailyQuestComponent) (playerEntity.getComponent_<object>(typeof_model_component_player_PlayerDailyQuestComponent)) );
				}
				
				pdqc = component;
				
				// The field hashes pair with the names used by the getField and setField calls
				// below: nextPackTID starts null, open and completed start empty, and
				// nextPackCount starts at 0.
				object ret = new global::haxe.lang.DynamicObject(new int[]{401648451, 1236534218, 1329111435}, new object[]{default(object), new global::haxe.root.Array<object>(new object[]{}), new global::haxe.root.Array<object>(new object[]{})}, new int[]{1163399107}, new double[]{((double) (0) )});
				
				{
					int i = 0;
					
					global::haxe.root.Array<object> activeQuests = pdqc.activeQuests;
					
					// Each active quest goes to exactly one list: completed if it is complete and
					// its completion is not yet recorded, open otherwise. A complete quest that is
					// already recorded is therefore listed as open.
					while (( i < activeQuests.length ))
					{
						global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (activeQuests[i]) );
						
						i++;
						
						bool isComplete = false;
						global::model.Result result = quest.isComplete();
						
						switch (result.index)
						{
							case 1:
							{
								bool bl = global::haxe.lang.Runtime.toBool(result.@params[0]);
								
								isComplete = bl;
							}
							break;
							
							default:
							{
								string str1 = global::haxe.lang.Runtime.toString(result.@params[0]);
								
								return global::model.Result.Error(str1);
							}
						}
						
						if ((isComplete && ( !( quest.isCompletionRecorded) ))) {
							((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (ret) ), "completed", 1329111435, true)) ))) ).push(((object) (quest) ));
						}
						else {
							((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (ret) ), "open", 1236534218, true)) ))) ).push(((object) (quest) ));
						}
					}
				}
				
				// The guild quest can only be added to completed, never to open; an incomplete or
				// already recorded guild quest is left out of both lists.
				if ((pdqc.activeGuildQuest != default(model.component.player.ActiveDailyQuest))) {
					model.component.player.ActiveDailyQuest quest1 = pdqc.activeGuildQuest;
					
					bool isComplete1 = false;
					global::model.Result result1 = quest1.isComplete();
					
					switch (result1.index)
					{
						case 1:
						{
							bool bl1 = global::haxe.lang.Runtime.toBool(result1.@params[0]);
							
							isComplete1 = bl1;
						}
						break;
						
						default:
						{
							string str2 = global::haxe.lang.Runtime.toString(result1.@params[0]);
							
							return global::model.Result.Error(str2);
						}
					}
					
					if ((isComplete1 && ( !( quest1.isCompletionRecorded) ))) {
						// Recording the UUID here changes the component as a side effect of
						// building the result.
						pdqc.lastGuildQuestCompletedUUID = quest1.uuid;
						
						((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (ret) ), "completed", 1329111435, true)) ))) ).push(((object) (quest1) ));
					}
				}
				
				// Each entry in completed, including the guild quest, counts as one step of the
				// pack quest. Pack quests pushed by the loop below do not add steps.
				if ((pdqc.activePackQuest != default(model.component.player.ActiveDailyQuest))) {
					model.component.player.ActiveDailyQuest packQuest = pdqc.activePackQuest;
					
					// If nothing new was completed, the loop is skipped and the result keeps this
					// count with nextPackTID still null.
					global::haxe.lang.Runtime.setField_f(((object) (ret) ), "nextPackCount", 1163399107, ((double) (packQuest.currentCount) ));
					
					// partialCount is taken once, before any pack quest is pushed, so those pushes
					// do not feed back into the count.
					int partialCount = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (ret) ), "completed", 1329111435, true)) ))) ).length;
					
					bool nextPackInProgress = false;
					
					// Each pass either stops inside the current pack quest, finishes it exactly,
					// or finishes it and rolls the rest into a fresh quest on the next template.
					// Example with currentCount 2 and countRemaining 3: two completions give
					// nextPackTID null and nextPackCount 4. Three completions push the pack quest
					// into completed, leave 0, and set nextPackTID to the next template with
					// nextPackCount 0.
					while ((partialCount > 0))
					{
						int packAmount = 0;
						global::model.Result result2 = packQuest.countRemaining();
						
						switch (result2.index)
						{
							case 1:
							{
								int amount = global::haxe.lang.Runtime.toInt(result2.@params[0]);
								
								packAmount = amount;
							}
							break;
							
							default:
							{
								string str3 = global::haxe.lang.Runtime.toString(result2.@params[0]);
								
								return global::model.Result.Error(str3);
							}
						}
						
						// Too few completions are left to finish this pack quest. On the first
						// pass nextPackTID stays null because the original quest is still in
						// progress; after a rollover it names the fresh quest's template.
						if ((partialCount < packAmount)) {
							if (nextPackInProgress) {
								global::haxe.lang.Runtime.setField(((object) (ret) ), "nextPackTID", 401648451, ((object) (packQuest.templateID) ));
							}
							else {
								global::haxe.lang.Runtime.setField(((object) (ret) ), "nextPackTID", 401648451, ((object) (default(string)) ));
							}
							
							// The count the in-progress quest would reach, such as 2 left plus a
							// currentCount of 2 giving 4.
							global::haxe.lang.Runtime.setField_f(((object) (ret) ), "nextPackCount", 1163399107, ((double) (( partialCount + packQuest.currentCount )) ));
							
							break;
						}
						
						((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (ret) ), "completed", 1329111435, true)) ))) ).push(((object) (packQuest) ));
						
						// The finished pack quest has already been pushed; its remaining amount is
						// now taken out of the completions.
						partialCount -= packAmount;
						
						nextPackInProgress = true;
						
						// An exact finish stops here with the next template and a count of 0, and
						// no fresh quest object is created.
						if ((partialCount == 0)) {
							global::model.Result nextTIDResult = pdqc.getNextPackQuest(packQuest.templateID);
							
							switch (nextTIDResult.index)
							{
								case 1:
								{
									string type = global::haxe.lang.Runtime.toString(nextTIDResult.@params[0]);
									
									global::haxe.lang.Runtime.setField(((object) (ret) ), "nextPackTID", 401648451, ((object) (type) ));
								}
								break;
								
								default:
								{
									string str4 = global::haxe.lang.Runtime.toString(nextTIDResult.@params[0]);
									
									return global::model.Result.Error(str4);
								}
							}
							
							global::haxe.lang.Runtime.setField_f(((object) (ret) ), "nextPackCount", 1163399107, ((double) (0) ));
							
							break;
						}
						
						string nextTID = default(string);
						global::model.Result nextTIDResult1 = pdqc.getNextPackQuest(packQuest.templateID);
						
						switch (nextTIDResult1.index)
						{
							case 1:
							{
								string type1 = global::haxe.lang.Runtime.toString(nextTIDResult1.@params[0]);
								
								nextTID = type1;
							}
							break;
							
							default:
							{
								string str5 = global::haxe.lang.Runtime.toString(nextTIDResult1.@params[0]);
								
								return global::model.Result.Error(str5);
							}
						}
						
						// The fresh quest gets a new UUID and the next template ID. It exists only
						// in this loop, and in completed if it also finishes; pdqc.activePackQuest
						// is never replaced.
						packQuest = new global::model.component.player.ActiveDailyQuest(((string) (global::utils.UUID.generate()) ), ((string) (nextTID) ), 1, new global::haxe.lang.Null<int>(0, true), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
					}
				}
				
				return global::model.Result.Success(((object) (ret) ));
			}
		}
		
		
		/// <summary>
		/// Keeps only the completed list of getCompletedAndActiveQuests, so it has the same errors
		/// and the same side effect on lastGuildQuestCompletedUUID.
		/// </summary>
		public virtual   global::model.Result getCompleteActiveQuests()
		{
			unchecked
			{
				global::model.Result result = this.getCompletedAndActiveQuests();
				
				object questsInfo = default(object);
				
				switch (result.index)
				{
					case 1:
					{
						object obj = ((object) ( result.@params[0] ));
						
						questsInfo = obj;
					}
					break;
					
					default:
					{
						string str = global::haxe.lang.Runtime.toString(result.@params[0]);
						
						return global::model.Result.Error(str);
					}
				}
				
				return global::model.Result.Success(((object) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(((object) (questsInfo) ), "completed", 1329111435, true)) ))) )) ));
			}
		}
		
		
		/// <summary>
		/// Compares day numbers, not elapsed time: both timestamps are cut into whole days of
		/// 86400000 ms. Example: timeAtLastReroll 172799999 is day 1 and now 172800000 is day 2, so
		/// a reroll is allowed one millisecond later. A timeAtLastReroll later than now gives a
		/// negative difference and false. The caller supplies the component; no player lookup is
		/// done.
		/// </summary>
		public virtual   bool isRerollAvailable(model.component.player.PlayerDailyQuestComponent playerDailyQuestComponent)
		{
			unchecked
			{
				int currentDay = 0;
				double now = global::utils.DateUtils.now();
				
				currentDay = ((int) (global::System.Math.Floor(( now / 86400000.0 ))) );
				
				int lastRerollDay = 0;
				
				lastRerollDay = ((int) (global::System.Math.Floor(( playerDailyQuestComponent.timeAtLastReroll / 86400000.0 ))) );
				
				return ( ( currentDay - lastRerollDay ) >= 1 );
			}
		}
		
		
		/// <summary>
		/// Wraps the component's hasNewQuest bool in Success; only a failed session lookup gives an
		/// error.
		/// </summary>
		public virtual   global::model.Result hasNewQuest()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result pResult = default(global::model.Result);
				model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				
				pResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (pResult.index)
				{
					case 1:
					{
						global::model.entity.ModelEntity playerEnt = ((global::model.entity.ModelEntity) (((object) ( pResult.@params[0] )) ) );
						
						playerEntity = playerEnt;
					}
					break;
					
					default:
					{
						string str = global::haxe.lang.Runtime.toString(pResult.@params[0]);
						
						return global::model.Result.Error(str);
					}
				}
				
				model.component.player.PlayerDailyQuestComponent pdqCom = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type typeof_model_component_player_PlayerDailyQuestComponent = typeof(model.component.player.PlayerDailyQuestComponent);
				
				model.component.player.PlayerDailyQuestComponent component = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type clazz = typeof_model_component_player_PlayerDailyQuestComponent;
				
				if (playerEntity.m_componentTypeMap.exists(clazz)) {
					component = ((model.component.player.PlayerDailyQuestComponent) ((object) ((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(clazz).value) )) );
				}
				else {
					component = ((model.component.player.PlayerDailyQuestComponent) (playerEntity.getComponent_<object>(typeof_model_component_player_PlayerDailyQuestComponent)) );
				}
				
				pdqCom = component;
				
				return global::model.Result.Success(((object) (pdqCom.hasNewQuest()) ));
			}
		}
		
		
		/// <summary>
		/// When the component reports a new quest, this clears isNew on every active quest and on
		/// the guild quest, then sends DailyQuestClearNewFlag. Otherwise nothing changes and no
		/// request goes out. The result is Nothing.Success unless the player lookup fails.
		/// </summary>
		public virtual   global::model.Result clearHasNewQuest()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result pResult = default(global::model.Result);
				model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				
				if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSystem = global::model.system.PlayerSystem.m_instance;
				
				pResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (pResult.index)
				{
					case 1:
					{
						global::model.entity.ModelEntity playerEnt = ((global::model.entity.ModelEntity) (((object) ( pResult.@params[0] )) ) );
						
						playerEntity = playerEnt;
					}
					break;
					
					default:
					{
						string str = global::haxe.lang.Runtime.toString(pResult.@params[0]);
						
						return global::model.Result.Error(str);
					}
				}
				
				model.component.player.PlayerDailyQuestComponent pdqCom = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type typeof_model_component_player_PlayerDailyQuestComponent = typeof(model.component.player.PlayerDailyQuestComponent);
				
				model.component.player.PlayerDailyQuestComponent component = default(model.component.player.PlayerDailyQuestComponent);
				
				global::System.Type clazz = typeof_model_component_player_PlayerDailyQuestComponent;
				
				if (playerEntity.m_componentTypeMap.exists(clazz)) {
					component = ((model.component.player.PlayerDailyQuestComponent) ((object) ((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(clazz).value) )) );
				}
				else {
					component = ((model.component.player.PlayerDailyQuestComponent) (playerEntity.getComponent_<object>(typeof_model_component_player_PlayerDailyQuestComponent)) );
				}
				
				pdqCom = component;
				
				if (pdqCom.hasNewQuest()) {
					{
						int i = 0;
						
						global::haxe.root.Array<object> activeQuests = pdqCom.activeQuests;
						
						while (( i < activeQuests.length ))
						{
							global::model.component.player.ActiveDailyQuest quest = ((global::model.component.player.ActiveDailyQuest) (activeQuests[i]) );
							
							i++;
							
							quest.isNew = false;
						}
					}
					
					// The guild quest is optional, so it is checked before clearing.
					// activePackQuest is not cleared here.
					if ((pdqCom.activeGuildQuest != default(model.component.player.ActiveDailyQuest))) {
						pdqCom.activeGuildQuest.isNew = false;
					}
					
					bool dispatchImmediately = true;
					global::model.network.ServerDispatcher serverDispatcher = default(global::model.network.ServerDispatcher);
					
					if ((global::model.network.ServerDispatcher.m_instance == default(global::model.network.ServerDispatcher))) {
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					serverDispatcher = global::model.network.ServerDispatcher.m_instance;
					
					serverDispatcher.dispatch(global::model.network.ServerRequest.DailyQuestClearNewFlag, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Gives the runtime a method, looked up by name hash, as a Closure bound to this instance.
		/// Hashes not listed go to the base class, so a renamed method needs its hash changed both
		/// here and in __hx_invokeField.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 494263375:
					{
						return new global::haxe.lang.Closure(this, "clearHasNewQuest", 494263375);
					}
					
					case 1407956188:
					{
						return new global::haxe.lang.Closure(this, "hasNewQuest", 1407956188);
					}
					
					case 1609376303:
					{
						return new global::haxe.lang.Closure(this, "isRerollAvailable", 1609376303);
					}
					
					case 667427526:
					{
						return new global::haxe.lang.Closure(this, "getCompleteActiveQuests", 667427526);
					}
					
					case 205897625:
					{
						return new global::haxe.lang.Closure(this, "getCompletedAndActiveQuests", 205897625);
					}
					
					case 754186521:
					{
						return new global::haxe.lang.Closure(this, "refreshGuildState", 754186521);
					}
					
					case 68669134:
					{
						return new global::haxe.lang.Closure(this, "addQuestProgress", 68669134);
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash. Arguments come from dynargs in declaration order, with
		/// amount converted by Runtime.toInt.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 494263375:
					{
						return this.clearHasNewQuest();
					}
					
					case 1407956188:
					{
						return this.hasNewQuest();
					}
					
					case 1609376303:
					{
						return ((object) (this.isRerollAvailable(((global::model.component.player.PlayerDailyQuestComponent) (dynargs[0]) ))) );
					}
					
					case 667427526:
					{
						return this.getCompleteActiveQuests();
					}
					
					case 205897625:
					{
						return this.getCompletedAndActiveQuests();
					}
					
					case 754186521:
					{
						// refreshGuildState returns nothing, so this case breaks out and the
						// method returns null.
						this.refreshGuildState(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					case 68669134:
					{
						return this.addQuestProgress(((global::model.component.dailyquest.DailyQuestType) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) )));
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				
				return default(object);
			}
		}
		
		
	}
	
	
	/// <summary>
	/// Callback for getCurrentGuildQuest when a guild quest existed before the refresh. Its body
	/// matches DailyQuestSystem_refreshGuildState_264__Fun except for the name of the slot field,
	/// so keep the two in step.
	/// </summary>
	public class DailyQuestSystem_refreshGuildState_264__Fun_0 : haxe.lang.Function
	{
		
		/// <summary>
		/// Stores the captured values; newQuest is the array created in refreshGuildState, shared
		/// by reference.
		/// </summary>
		public DailyQuestSystem_refreshGuildState_264__Fun_0(string prevQuestUID, model.component.player.PlayerDailyQuestComponent pdqCom, object[] newQuest, haxe.lang.Function __return) : base(1, 0)
		{
			unchecked
			{
				this.prevQuestUID = prevQuestUID;
				this.pdqCom = pdqCom;
				this.newQuest = newQuest;
				this.__return = __return;
			}
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 // The argument is read from __fn_dyn1 unless that slot is undefined, in which case
			 // the double slot is cast instead. Result values arrive through the object slot.
			 global::model.Result _g = ( ( ( __fn_dyn1 ) == ( global::haxe.lang.Runtime.undefined ) ) ? ( ( global::model.Result )( ( object )( __fn_float1 ) ) ) : ( ( global::model.Result )( __fn_dyn1 ) ) ) ;
			
			switch (_g.index)
			{
				// An error from GuildSystem is forwarded as Result.Error with the same message.
				case 0:
				{
					string str = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str)) ));
				}
				
				break;
				
				
				case 1:
				{
					// The server quest is a dynamic object read by field hash for uuid, templateID
					// and expirationTime; null means the server has no current guild quest.
					object guildQuest = ((object) ( _g.@params[0] ));
					
					newQuest[0] = guildQuest;
					
					string questUID = default(string);
					
					if ((newQuest[0] != default(object))) {
						questUID = global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest[0]) ), "uuid", 1303321147, true)) ));
					}
					else {
						questUID = default(string);
					}
					
					
					// String.Equals treats two nulls as equal, so no old and no new quest changes
					// nothing. A matching UUID likewise leaves pdqCom untouched.
					if ( ! (global::System.String.Equals(prevQuestUID, questUID)) ) {
						if ((newQuest[0] != default(object))) {
							// Built from the server's uuid, templateID and expirationTime. It
							// replaces activeGuildQuest before the history check, so a later
							// template error still leaves the new quest in place.
							global::model.component.player.ActiveDailyQuest guildQuest1 = new global::model.component.player.ActiveDailyQuest(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest[0]) ), "uuid", 1303321147, true)) )), global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest[0]) ), "templateID", 1010707093, true)) )), ((int) (8) ), default(global::haxe.lang.Null<int>), global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(((object) (newQuest[0]) ), "expirationTime", 384374492, true)));
							
							pdqCom.activeGuildQuest = guildQuest1;
							
							bool replayHistory = false;
							global::haxe.root.Array<object> questHistory = pdqCom.questHistory;
							
							// The scan stops at the first history entry with the same uuid.
							bool found = false;
							
							int historyLength = questHistory.length;
							
							{
								int i = 0;
								
								while (( i < historyLength ))
								{
									int index = i++;
									
									if (global::System.String.Equals(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (questHistory[index]) ), "uuid", 1303321147, true)) )), global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest[0]) ), "uuid", 1303321147, true)) )))) {
										found = true;
										break;
									}
									
								}
								
							}
							
							
							replayHistory = found;
							
							// A quest already in questHistory is restored as finished:
							// currentCount jumps to the template's goalCount, isNew is cleared and
							// isCompletionRecorded is set. getCompletedAndActiveQuests will then
							// not add it to completed.
							if (replayHistory) {
								model.component.dailyquest.DailyQuestComponent template = default(model.component.dailyquest.DailyQuestComponent);
								
								// The template is fetched as a singleton DailyQuestComponent keyed
								// by templateID, with null as the second argument.
								global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(pdqCom.activeGuildQuest.templateID, default(string), typeof(model.component.dailyquest.DailyQuestComponent));
								
								switch (templateResult.index)
								{
									case 1:
									{
										model.component.dailyquest.DailyQuestComponent templ = ((model.component.dailyquest.DailyQuestComponent) (((object) ( templateResult.@params[0] )) ) );
										
										template = templ;
										
										pdqCom.activeGuildQuest.currentCount = template.goalCount;
										
										pdqCom.activeGuildQuest.isNew = false;
										pdqCom.activeGuildQuest.isCompletionRecorded = true;
										
										global::model.network.ServerEvent notify = global::model.network.ServerEvent.GuildQuestChanged(pdqCom.activeGuildQuest);
										
										__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
									}
									
									break;
									
									
									default:
									{
										string str1 = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
										
										__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str1)) ));
									}
									
									break;
									
								}
								
							}
							else {
								global::model.network.ServerEvent notify1 = global::model.network.ServerEvent.GuildQuestChanged(pdqCom.activeGuildQuest);
								
								__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
							}
							
						}
						else {
							// The server has no guild quest while the component still held one, so
							// the old quest is dropped.
							pdqCom.activeGuildQuest = null;
							
							__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
						}
						
					}
					else {
						// Same quest as before, so the local progress on it is kept.
						__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					}
					
				}
				
				break;
				
			}
			
			
			return default(object);
		}
		
		
		public   string prevQuestUID;
		
		public   model.component.player.PlayerDailyQuestComponent pdqCom;
		
		/// <summary>
		/// Slot shared with refreshGuildState; the callback writes the server's answer into index
		/// 0.
		/// </summary>
		public   object[] newQuest;
		
		public   haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Callback for getCurrentGuildQuest when no guild quest existed before the refresh. The logic
	/// is the same as in the _Fun_0 class, with the slot field named newQuest1.
	/// </summary>
	public class DailyQuestSystem_refreshGuildState_264__Fun : haxe.lang.Function
	{
		
		public DailyQuestSystem_refreshGuildState_264__Fun(string prevQuestUID, model.component.player.PlayerDailyQuestComponent pdqCom, object[] newQuest1, haxe.lang.Function __return) : base(1, 0)
		{
			unchecked
			{
				this.prevQuestUID = prevQuestUID;
				this.pdqCom = pdqCom;
				this.newQuest1 = newQuest1;
				this.__return = __return;
			}
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 // Uses the same slot convention as the other callback: the object argument wins
			 // unless it is undefined.
			 global::model.Result _g = ( ( ( __fn_dyn1 ) == ( global::haxe.lang.Runtime.undefined ) ) ? ( ( global::model.Result )( ( object )( __fn_float1 ) ) ) : ( ( global::model.Result )( __fn_dyn1 ) ) ) ;
			
			switch (_g.index)
			{
				case 0:
				{
					string str = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str)) ));
				}
				
				break;
				
				
				case 1:
				{
					object guildQuest = ((object) ( _g.@params[0] ));
					
					// Filled before the comparison, so refreshGuildState's shared array sees the
					// server's answer.
					newQuest1[0] = guildQuest;
					
					string questUID = default(string);
					
					if ((newQuest1[0] != default(object))) {
						questUID = global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest1[0]) ), "uuid", 1303321147, true)) ));
					}
					else {
						questUID = default(string);
					}
					
					
					// When built by refreshGuildState, prevQuestUID is null here. A null server
					// answer therefore matches and changes nothing, while any quest with a uuid
					// counts as new.
					if ( ! (global::System.String.Equals(prevQuestUID, questUID)) ) {
						if ((newQuest1[0] != default(object))) {
							global::model.component.player.ActiveDailyQuest guildQuest1 = new global::model.component.player.ActiveDailyQuest(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest1[0]) ), "uuid", 1303321147, true)) )), global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest1[0]) ), "templateID", 1010707093, true)) )), ((int) (8) ), default(global::haxe.lang.Null<int>), global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(((object) (newQuest1[0]) ), "expirationTime", 384374492, true)));
							
							pdqCom.activeGuildQuest = guildQuest1;
							
							bool replayHistory = false;
							global::haxe.root.Array<object> questHistory = pdqCom.questHistory;
							
							bool found = false;
							
							int historyLength = questHistory.length;
							
							{
								int i = 0;
								
								while (( i < historyLength ))
								{
									int index = i++;
									
									if (global::System.String.Equals(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (questHistory[index]) ), "uuid", 1303321147, true)) )), global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (newQuest1[0]) ), "uuid", 1303321147, true)) )))) {
										found = true;
										break;
									}
									
								}
								
							}
							
							
							replayHistory = found;
							
							// A quest found in history gets its count set to the goal and its
							// completion marked as recorded, as in the other callback.
							if (replayHistory) {
								model.component.dailyquest.DailyQuestComponent template = default(model.component.dailyquest.DailyQuestComponent);
								
								global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>(pdqCom.activeGuildQuest.templateID, default(string), typeof(model.component.dailyquest.DailyQuestComponent));
								
								switch (templateResult.index)
								{
									case 1:
									{
										model.component.dailyquest.DailyQuestComponent templ = ((model.component.dailyquest.DailyQuestComponent) (((object) ( templateResult.@params[0] )) ) );
										
										template = templ;
										
										pdqCom.activeGuildQuest.currentCount = template.goalCount;
										
										pdqCom.activeGuildQuest.isNew = false;
										pdqCom.activeGuildQuest.isCompletionRecorded = true;
										
										global::model.network.ServerEvent notify = global::model.network.ServerEvent.GuildQuestChanged(pdqCom.activeGuildQuest);
										
										__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
									}
									
									break;
									
									
									default:
									{
										string str1 = global::haxe.lang.Runtime.toString(templateResult.@params[0]);
										
										__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(str1)) ));
									}
									
									break;
									
								}
								
							}
							else {
								global::model.network.ServerEvent notify1 = global::model.network.ServerEvent.GuildQuestChanged(pdqCom.activeGuildQuest);
								
								__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
							}
							
						}
						else {
							pdqCom.activeGuildQuest = null;
							
							__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
						}
						
					}
					else {
						__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					}
					
				}
				
				break;
				
			}
			
			
			return default(object);
		}
		
		
		public   string prevQuestUID;
		
		public   model.component.player.PlayerDailyQuestComponent pdqCom;
		
		/// <summary>
		/// The array from refreshGuildState's no-quest branch, written at index 0.
		/// </summary>
		public   object[] newQuest1;
		
		public   haxe.lang.Function __return;
		
	}
}

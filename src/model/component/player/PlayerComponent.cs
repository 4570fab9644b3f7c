namespace model.component.player {
	/// <summary>
	/// The player's own record, and the container of the entities the player owns (the
	/// inventory, the current mission, ...): who the player is (playerID, displayName, faction,
	/// language), the guild (guildID, a pending join request, guild XP), the team (currentLoadout
	/// of unit instance IDs and its power), units not yet seen (newUnits), the unit upgrade slots
	/// and the unit upgrading in each (null when idle), rewards waiting to be collected, chat
	/// mutes and lapse packs.
	/// </summary>
	public class PlayerComponent : global::model.component.container.ContainerComponent, global::model.db.IMessageQueueReader {
		public static new object __meta__;

		public static new int ___deflatable_version() {
			return 0;
		}

		public PlayerComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public PlayerComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.player.PlayerComponent.__hx_ctor_model_component_player_PlayerComponent(this);
		}

		public static void __hx_ctor_model_component_player_PlayerComponent(global::model.component.player.PlayerComponent __temp_me) {
			global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(__temp_me);
			__temp_me.faction = global::model.Faction.Human;
			__temp_me.currentLoadout = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.newUnits = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.outstandingRewards = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.unitUpgradeSlots = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.upgradingUnits = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.lapsePacks = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.blockedPlayers = new global::utils.StringSet();
			__temp_me.lastLoginTime = default(global::haxe.lang.Null<double>);
			__temp_me.lastRaidRequest = default(global::haxe.lang.Null<double>);
			__temp_me.hasPlayedBothSides = false;
			__temp_me.achievedTeamPower = 0;
			__temp_me.cachedTeamPower = 0;
			__temp_me.hordeSize = 0;
			__temp_me.guildXP = 0;
			__temp_me.lapseRewardsGiven = 0;
			__temp_me.maxLapseRewards = 0;
		}

		public static new object __hx_createEmpty() {
			return new global::model.component.player.PlayerComponent(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.PlayerComponent();
		}

		public string playerID;
		public string displayName;
		public global::model.Faction faction;
		public global::model.Language lastLanguage;

		/// <summary>
		/// null while the player is in no guild.
		/// </summary>
		public string guildID;

		/// <summary>
		/// The guild the player has asked to join, until a guild is set.
		/// </summary>
		public string requestedGuildID;
		public int guildXP;

		/// <summary>
		/// Instance IDs of the units on the team, in slot order.
		/// </summary>
		public global::haxe.root.Array<object> currentLoadout;

		/// <summary>
		/// Team power as last computed (cachedTeamPower) and the best the player has reached.
		/// </summary>
		public int cachedTeamPower;
		public int achievedTeamPower;

		/// <summary>
		/// The player's base horde size before level bonuses.
		/// </summary>
		public int hordeSize;

		/// <summary>
		/// Instance ID of the map the player is fighting on, null outside combat.
		/// </summary>
		public string currentMapID;
		public string m_currentMissionID;

		/// <summary>
		/// Instance ID of the inventory entity among the contained entities, once known.
		/// </summary>
		public string m_inventoryID;

		/// <summary>
		/// Instance IDs of units the player got and has not looked at yet.
		/// </summary>
		public global::haxe.root.Array<object> newUnits;

		/// <summary>
		/// OutstandingReward values waiting to be collected.
		/// </summary>
		public global::haxe.root.Array<object> outstandingRewards;

		/// <summary>
		/// UnitUpgradeSlot entries; upgradingUnits holds, at the same index, the instance ID of the
		/// unit upgrading in that slot or null.
		/// </summary>
		public global::haxe.root.Array<object> unitUpgradeSlots;
		public global::haxe.root.Array<object> upgradingUnits;

		/// <summary>
		/// Player IDs muted in chat.
		/// </summary>
		public global::utils.StringSet blockedPlayers;
		public bool hasPlayedBothSides;

		/// <summary>
		/// PlayerLapseEntry packs offered to a player who stays away, and how many were given.
		/// </summary>
		public global::haxe.root.Array<object> lapsePacks;
		public int lapseRewardsGiven;
		public int maxLapseRewards;
		public global::haxe.lang.Null<double> lastLoginTime;
		public global::haxe.lang.Null<double> lastRaidRequest;

		public static global::model.component.player.PlayerComponent getComponentFromEntity(global::model.entity.ModelEntity entity) {
			global::System.Type type = typeof(global::model.component.player.PlayerComponent);
			if (entity.m_componentTypeMap.exists(type)) {
				return ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(type).value) )) );
			}
			return ((global::model.component.player.PlayerComponent) (entity.getComponent_<object>(type)) );
		}

		public virtual string get_currentMissionID() {
			return this.m_currentMissionID;
		}

		public virtual string set_currentMissionID(string @value) {
			this.m_currentMissionID = @value;
			return @value;
		}

		/// <summary>
		/// The inventory's instance ID; the first time, the contained entity with an
		/// InventoryComponent is looked up and remembered.
		/// </summary>
		public virtual string get_inventoryID() {
			if (( this.m_inventoryID == null )) {
				global::haxe.root.Array<object> ids = this.getEntityInstanceIDs();
				for (int i = 0; ids != null && i < ids.length; i++) {
					global::model.Result result = this.getEntityByInstanceID(global::haxe.lang.Runtime.toString(ids[i]));
					if (( result.index == 1 )) {
						global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (result.@params[0]) );
						if (( e != null && e.hasComponent(typeof(global::model.component.inventory.InventoryComponent)) )) {
							this.m_inventoryID = e.instanceID;
							break;
						}
					}
				}
			}
			return this.m_inventoryID;
		}

		/// <summary>
		/// Joining or leaving a guild; a guild set ends a pending join request.
		/// </summary>
		public virtual void setGuildID(string id) {
			this.guildID = id;
			if (( id != null )) {
				this.requestedGuildID = null;
			}
		}

		/// <summary>
		/// Records a request to join guildID; refused while the player is in a guild.
		/// </summary>
		public virtual global::model.Result requestToJoinGuild(string id) {
			if (( this.guildID != null )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("Player is already in guild ", this.guildID));
			}
			if (( id == null )) {
				return global::model.Result.Error("No guild to join");
			}
			this.requestedGuildID = id;
			return global::model.Result.Success(((object) (id) ));
		}

		public virtual void earnGuildXP(int xp) {
			this.guildXP = this.guildXP + xp;
		}

		/// <summary>
		/// A unit entered the inventory: it is new until seen.
		/// </summary>
		public virtual void onAddUnit(global::model.entity.ModelEntity unit) {
			if (( unit != null && this.newUnits.indexOf(unit.instanceID, default(global::haxe.lang.Null<int>)) < 0 )) {
				this.newUnits.push(unit.instanceID);
			}
		}

		public virtual void onRemoveUnit(global::model.entity.ModelEntity unit) {
			if (( unit != null )) {
				this.newUnits.@remove(unit.instanceID);
			}
		}

		public virtual void clearNewUnits() {
			this.newUnits = new global::haxe.root.Array<object>(new object[]{});
		}

		public virtual global::model.Result getUnitUpgradeSlotData(int slot) {
			if (( slot < 0 || slot >= this.unitUpgradeSlots.length )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("No unit upgrade slot ", global::haxe.lang.Runtime.toString(slot)));
			}
			return global::model.Result.Success(((object) (this.unitUpgradeSlots[slot]) ));
		}

		/// <summary>
		/// Puts unitID into an idle slot; a busy slot or a unit already upgrading is refused.
		/// </summary>
		public virtual global::model.Result startUnitUpgrade(int slot, string unitID) {
			if (( slot < 0 || slot >= this.unitUpgradeSlots.length )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("No unit upgrade slot ", global::haxe.lang.Runtime.toString(slot)));
			}
			while (( this.upgradingUnits.length < this.unitUpgradeSlots.length )) {
				this.upgradingUnits.push(null);
			}
			if (( this.upgradingUnits[slot] != null )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unit upgrade slot ", global::haxe.lang.Runtime.toString(slot)), " is busy"));
			}
			if (( this.upgradingUnits.indexOf(unitID, default(global::haxe.lang.Null<int>)) >= 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unit ", unitID), " is already upgrading"));
			}
			this.upgradingUnits[slot] = unitID;
			return global::model.Nothing.Success;
		}

		/// <summary>
		/// Frees the slot that unitID was upgrading in.
		/// </summary>
		public virtual global::model.Result completeUnitUpgrade(string unitID) {
			int slot = this.upgradingUnits.indexOf(unitID, default(global::haxe.lang.Null<int>));
			if (( unitID == null || slot < 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unit ", unitID), " is not upgrading"));
			}
			this.upgradingUnits[slot] = null;
			return global::model.Nothing.Success;
		}

		/// <summary>
		/// The player's message queue is kept by the server, as the guild's is: nothing waits
		/// here, so processing is done at once.
		/// </summary>
		public virtual void processMessages(global::haxe.lang.Function __return) {
			__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
		}
	}
}

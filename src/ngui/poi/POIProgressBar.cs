/*
 * Drives the progress bar of a point-of-interest panel for a location entity: setPOI looks up the
 * location's POI or raid component, switches on the matching group under the stored GameObject,
 * and sets a UISlider to a 0..1 share of victory points. For a raid it also asks RaidSystem for
 * the active raid's ID, difficulty, points and threshold, and uses the player's guild rank to pick
 * which control group shows. Each model call returns a Result; an error at any step is passed
 * straight back as Error and ends the update, leaving the groups as set so far. The remaining
 * members expose m_gameObject and setPOI to Haxe runtime reflection by field-name hash.
 */
namespace ngui.poi {
	using System;
	public sealed class POIProgressBar : global::haxe.lang.HxObject, global::continuation.Async {
		
		/// <summary>
		/// Empty constructor used by __hx_createEmpty; it leaves m_gameObject null, so setPOI must
		/// not run until the field is set.
		/// </summary>
		public POIProgressBar(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public POIProgressBar(global::UnityEngine.GameObject gameObject) {
			global::ngui.poi.POIProgressBar.__hx_ctor_ngui_poi_POIProgressBar(this, gameObject);
		}
		
		
		/// <summary>
		/// Shared body of the GameObject constructor; it only stores the panel root and does no
		/// lookups, so all scene searches wait until setPOI.
		/// </summary>
		public static void __hx_ctor_ngui_poi_POIProgressBar(global::ngui.poi.POIProgressBar __temp_me1176, global::UnityEngine.GameObject gameObject) {
			__temp_me1176.m_gameObject = gameObject;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.poi.POIProgressBar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective factory: arr[0] must be the panel root GameObject.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.poi.POIProgressBar(((global::UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Root of the panel; setPOI hides or shows it and searches its children by name for the
		/// groups, slider and labels.
		/// </summary>
		public global::UnityEngine.GameObject m_gameObject;
		
		/// <summary>
		/// Returns Nothing.Success when the panel is hidden or fully updated, or Error with the
		/// first failing system's message. Each component lookup reads m_componentTypeMap first and
		/// falls back to getComponent_ only when the type is not cached there.
		/// </summary>
		public global::model.Result setPOI(global::model.entity.ModelEntity location) {
			global::model.component.poi.POIComponent pointOfInterestComp = null;
			global::System.Type __temp___0free_ternary1 = typeof(global::model.component.poi.POIComponent);
			global::model.component.poi.POIComponent __temp___1free_ternary1 = default(global::model.component.poi.POIComponent);
			global::System.Type __temp_key1175 = __temp___0free_ternary1;
			if (location.m_componentTypeMap.exists(__temp_key1175)) {
				__temp___1free_ternary1 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (location.m_componentTypeMap.@get(__temp_key1175).value) )) );
			}
			else {
				__temp___1free_ternary1 = ((global::model.component.poi.POIComponent) (location.getComponent_<object>(__temp___0free_ternary1)) );
			}
			
			pointOfInterestComp = __temp___1free_ternary1;
			global::model.component.poi.RaidPOIComponent raidPoiComp = null;
			global::System.Type __temp___2free_ternary1 = typeof(global::model.component.poi.RaidPOIComponent);
			global::model.component.poi.RaidPOIComponent __temp___3free_ternary1 = default(global::model.component.poi.RaidPOIComponent);
			global::System.Type __temp_key1180 = __temp___2free_ternary1;
			if (location.m_componentTypeMap.exists(__temp_key1180)) {
				__temp___3free_ternary1 = ((global::model.component.poi.RaidPOIComponent) (((global::model.component.ModelComponent) (location.m_componentTypeMap.@get(__temp_key1180).value) )) );
			}
			else {
				__temp___3free_ternary1 = ((global::model.component.poi.RaidPOIComponent) (location.getComponent_<object>(__temp___2free_ternary1)) );
			}
			
			raidPoiComp = __temp___3free_ternary1;
			// A location with neither component is not a point of interest: the whole panel is
			// hidden and this counts as success.
			if (global::haxe.lang.Runtime.refEq(pointOfInterestComp, default(object)) && global::haxe.lang.Runtime.refEq(raidPoiComp, default(object))) {
				this.m_gameObject.SetActive(false);
				return global::model.Nothing.Success;
			}
			
			this.m_gameObject.SetActive(true);
			// Human is only the default; it is kept if getFaction returns a Result index other
			// than 0 or 1.
			global::model.Faction faction = global::model.Faction.Human;
			{
				// PlayerSystem is created on first use; the same lazy check comes before every
				// system call below.
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				{
					global::model.Result __temp_t1205 = global::model.system.PlayerSystem.m_instance.getFaction();
					// Result index 0 holds an error message, which is passed back at once; index 1
					// holds the value.
					if (( __temp_t1205.index == 0 )) {
						string msg = global::haxe.lang.Runtime.toString(__temp_t1205.@params[0]);
						return global::model.Result.Error(msg);
					}
					else if (( __temp_t1205.index == 1 )) {
						global::model.Faction f = ((global::model.Faction) (((int) (__temp_t1205.@params[0]) )) );
						faction = f;
					}
				}
			}
			
			// All four groups are hidden first so that only one is visible afterwards; soloGroup
			// and eventGroup stay hidden because nothing below turns them on.
			global::UnityEngine.GameObject __temp_var104345439 = global::utils.UnityUtils.findGameObject(this.m_gameObject, "soloGroup");
			__temp_var104345439.SetActive(false);
			global::UnityEngine.GameObject __temp_var104345438 = global::utils.UnityUtils.findGameObject(this.m_gameObject, "eventGroup");
			__temp_var104345438.SetActive(false);
			global::UnityEngine.GameObject __temp_var104345437 = global::utils.UnityUtils.findGameObject(this.m_gameObject, "raidGroup");
			__temp_var104345437.SetActive(false);
			global::UnityEngine.GameObject __temp_var104345436 = global::utils.UnityUtils.findGameObject(this.m_gameObject, "worldGroup");
			__temp_var104345436.SetActive(false);
			global::UnityEngine.GameObject groupToShow = default(global::UnityEngine.GameObject);
			// A raid component picks raidGroup even when a POI component is also present, but the
			// value below is then taken from the POI branch, which is tested first.
			if (!global::haxe.lang.Runtime.refEq(raidPoiComp, default(object))) {
				groupToShow = __temp_var104345437;
			}
			else {
				groupToShow = __temp_var104345436;
			}
			
			groupToShow.SetActive(true);
			double value = ((double) (0) );
			// This slider comes from the chosen group; the raid branch later replaces it with the
			// one inside its control group.
			global::UISlider progressBar = ((global::UISlider) (((object) (global::utils.UnityUtils.findComponent<object>(groupToShow, "progress", typeof(global::UISlider)))) ));
			if (!global::haxe.lang.Runtime.refEq(pointOfInterestComp, default(object))) {
				int defenceVictoryPoints = pointOfInterestComp.getVictoryPoints(global::model.Faction.Zombie);
				int attackVictoryPoints = pointOfInterestComp.getVictoryPoints(global::model.Faction.Human);
				// The value is the Zombie share of all points, e.g. 3 Zombie and 1 Human point
				// give 3 / 4 = 0.75. With no points on either side it is 0.5, which also avoids a
				// 0 / 0 division.
				if (( ( attackVictoryPoints > 0 ) || ( defenceVictoryPoints > 0 ) )) {
					value = ( ( ((double) (defenceVictoryPoints) ) ) / ( ( ((double) (( attackVictoryPoints + defenceVictoryPoints )) ) ) ) );
				}
				else {
					value = ((double) (0.5) );
				}
				
			}
			else if (!global::haxe.lang.Runtime.refEq(raidPoiComp, default(object))) {
				// The raid ID fetched here keys the points and threshold lookups that follow, so
				// it must be read first.
				string raidInvasionID = null;
				{
					if (global::model.system.RaidSystem.m_instance == null) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					{
						global::model.Result __temp_t1206 = global::model.system.RaidSystem.m_instance.getActiveRaidID();
						if (( __temp_t1206.index == 0 )) {
							string msg1 = global::haxe.lang.Runtime.toString(__temp_t1206.@params[0]);
							return global::model.Result.Error(msg1);
						}
						else if (( __temp_t1206.index == 1 )) {
							string id = global::haxe.lang.Runtime.toString(__temp_t1206.@params[0]);
							raidInvasionID = id;
						}
					}
				}
				
				// Difficulty selects which tier icon is shown further down.
				int activeRaidDifficulty = default(int);
				{
					if (global::model.system.RaidSystem.m_instance == null) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					{
						global::model.Result __temp_t1207 = global::model.system.RaidSystem.m_instance.getActiveRaidDifficulty();
						if (( __temp_t1207.index == 0 )) {
							string msg2 = global::haxe.lang.Runtime.toString(__temp_t1207.@params[0]);
							return global::model.Result.Error(msg2);
						}
						else if (( __temp_t1207.index == 1 )) {
							int d = global::haxe.lang.Runtime.toInt(__temp_t1207.@params[0]);
							activeRaidDifficulty = d;
						}
					}
				}
				
				int currentVP = default(int);
				{
					if (global::model.system.RaidSystem.m_instance == null) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					{
						global::model.Result __temp_t1210 = global::model.system.RaidSystem.m_instance.getRaidVictoryPoints(raidInvasionID);
						if (( __temp_t1210.index == 0 )) {
							string msg4 = global::haxe.lang.Runtime.toString(__temp_t1210.@params[0]);
							return global::model.Result.Error(msg4);
						}
						else if (( __temp_t1210.index == 1 )) {
							int num = global::haxe.lang.Runtime.toInt(__temp_t1210.@params[0]);
							currentVP = num;
						}
					}
				}
				
				int totalVPReq = default(int);
				{
					if (global::model.system.RaidSystem.m_instance == null) {
						global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
					}
					
					{
						global::model.Result __temp_t1213 = global::model.system.RaidSystem.m_instance.getRaidThreshold(raidInvasionID);
						if (( __temp_t1213.index == 0 )) {
							string msg6 = global::haxe.lang.Runtime.toString(__temp_t1213.@params[0]);
							return global::model.Result.Error(msg6);
						}
						else if (( __temp_t1213.index == 1 )) {
							int i = global::haxe.lang.Runtime.toInt(__temp_t1213.@params[0]);
							totalVPReq = i;
						}
					}
				}
				
				// Raid progress is points earned over points required, e.g. 30 of 120 gives 0.25.
				// Both are converted to double, so a threshold of 0 gives infinity or NaN rather
				// than an exception.
				value = ( ( ((double) (currentVP) ) ) / ( ((double) (totalVPReq) ) ) );
				global::UnityEngine.GameObject controlGroup = default(global::UnityEngine.GameObject);
				{
					// The player's guild entity supplies the rank check that decides which control
					// group shows.
					global::model.entity.ModelEntity playerEntity = null;
					{
						if (global::model.system.GuildSystem.m_instance == null) {
							global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
						}
						
						{
							global::model.Result __temp_t1215 = global::model.system.GuildSystem.m_instance.getPlayerGuild();
							if (( __temp_t1215.index == 0 )) {
								string msg8 = global::haxe.lang.Runtime.toString(__temp_t1215.@params[0]);
								return global::model.Result.Error(msg8);
							}
							else if (( __temp_t1215.index == 1 )) {
								global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (__temp_t1215.@params[0]) );
								playerEntity = e;
							}
						}
					}
					
					global::model.component.guild.GuildComponent guildComp = null;
					global::System.Type __temp___6free_ternary1 = typeof(global::model.component.guild.GuildComponent);
					global::model.component.guild.GuildComponent __temp___7free_ternary1 = default(global::model.component.guild.GuildComponent);
					global::System.Type __temp_key1186 = __temp___6free_ternary1;
					if (playerEntity.m_componentTypeMap.exists(__temp_key1186)) {
						__temp___7free_ternary1 = ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(__temp_key1186).value) )) );
					}
					else {
						__temp___7free_ternary1 = ((global::model.component.guild.GuildComponent) (playerEntity.getComponent_<object>(__temp___6free_ternary1)) );
					}
					
					guildComp = __temp___7free_ternary1;
					string playerID = default(string);
					{
						if (global::model.system.PlayerSystem.m_instance == null) {
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						// The player ID is read from the session service found through
						// ServiceLocator, not from PlayerSystem.
						playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
					}
					
					// Officer-or-higher players get raidControlsGroup and others get defaultGroup;
					// the group not chosen is hidden.
					bool isPlayerOfficer = guildComp.checkRank(playerID, global::model.component.guild.GuildRank.Officer, new global::haxe.lang.Null<bool>(true, true));
					if (isPlayerOfficer) {
						controlGroup = global::utils.UnityUtils.findGameObject(groupToShow, "raidControlsGroup");
						global::UnityEngine.GameObject __temp_var104345435 = global::utils.UnityUtils.findGameObject(groupToShow, "defaultGroup");
						__temp_var104345435.SetActive(false);
					}
					else {
						controlGroup = global::utils.UnityUtils.findGameObject(groupToShow, "defaultGroup");
						global::UnityEngine.GameObject __temp_var104345434 = global::utils.UnityUtils.findGameObject(groupToShow, "raidControlsGroup");
						__temp_var104345434.SetActive(false);
					}
					
					// The progress slider is taken again from the chosen control group, so the
					// value lands on the bar that is visible.
					progressBar = ((global::UISlider) (((object) (global::utils.UnityUtils.findComponent<object>(controlGroup, "progress", typeof(global::UISlider)))) ));
					controlGroup.SetActive(true);
					// Shows the raw counts, e.g. "30/120".
					string vpText = ( ( ( global::haxe.lang.Runtime.toString(((object) (currentVP) )) + "/" ) + global::haxe.lang.Runtime.toString(((object) (totalVPReq) )) ) );
					global::UILabel vpProgressField = ((global::UILabel) (((object) (global::utils.UnityUtils.findComponent<object>(controlGroup, "progressField", typeof(global::UILabel)))) ));
					vpProgressField.text = vpText;
					global::UISprite vpIcon = ((global::UISprite) (((object) (global::utils.UnityUtils.findComponent<object>(controlGroup, "icon_vp", typeof(global::UISprite)))) ));
					// The points icon follows the player's faction; every faction other than
					// Zombie gets the human icon.
					if (( faction == global::model.Faction.Zombie )) {
						vpIcon.spriteName = "icon_vp_zombie_med";
					}
					else {
						vpIcon.spriteName = "icon_vp_human_med";
					}
					
					{
						// Walks iconTier/tier1 to tier5 and shows only the one whose zero-based
						// index equals the difficulty, e.g. difficulty 2 shows tier3. A difficulty
						// outside 0..4 leaves every tier icon hidden.
						int tierIndex = 0;
						while (( tierIndex < 5 )) {
							int i1 = tierIndex++;
							global::UnityEngine.GameObject __temp_var104345404 = global::utils.UnityUtils.findGameObject(controlGroup, ( "iconTier/tier" + global::haxe.lang.Runtime.toString(((object) (( i1 + 1 )) ))));
							__temp_var104345404.SetActive(( activeRaidDifficulty == i1 ));
						}
						
					}
					
				}
				
			}
			else {
				value = ((double) (0) );
			}
			
			// findComponent may return null when the child or component is missing; the slider is
			// then left unchanged, but the call still succeeds.
			if (progressBar != null) {
				global::ngui.UIUtils.setSliderValue(progressBar, ((float) (value) ));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reflective field write: the m_gameObject hash stores the value, and any other hash goes
		/// to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 683729443:
				{
					this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective field read: setPOI comes back as a Closure bound to this instance,
		/// m_gameObject as its value, and other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1869401864:
				{
					return new global::haxe.lang.Closure((POIProgressBar) this, "setPOI", 1869401864);
				}
				
				
				case 683729443:
				{
					return this.m_gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: only setPOI is handled here, with dynargs[0] cast to a ModelEntity.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1869401864:
				{
					return this.setPOI(( (global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's only data field before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_gameObject");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

/*
 * Finishes building the metagame HUD after a load step reports its Result, filling fields on the
 * captured MetagameHUD and reporting the outcome through a completion callback. Control runs as
 * one chain: faction lookup, six navigation buttons, top bar, settings and guild controls, locale
 * text, three currency slots, optional chat, alerts, and finally event subscriptions. Each
 * fallible step yields a Result. Index 0 carries a message, which is forwarded as Result.Error and
 * ends the chain. Index 1 carries the value, and the next step runs. Only a fully successful chain
 * binds the system signals and reports Nothing.Success.
 */
namespace ngui {
	
	/// <summary>
	/// A one-argument callback object that holds the HUD under construction and the completion
	/// callback. When the load result arrives, it runs the whole setup sequence against that HUD.
	/// </summary>
	public class MetagameHUD_onLoaded_232__Fun : haxe.lang.Function {
		
		/// <summary>
		/// Stores the HUD to populate and the callback to notify. The base constructor receives 1
		/// and 0, and only the one-argument invoke path is overridden here. Neither field is
		/// checked for null, so both must be set before the callback fires.
		/// </summary>
		public  MetagameHUD_onLoaded_232__Fun(global::ngui.MetagameHUD _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Handles the load result. The outcome is never returned: every branch reports through
		/// __return, and the return value is always default(object). The success path reaches the
		/// final bind-and-succeed block by one of four routes. The first three are a loaded guild
		/// with an entity, a null guild, and a guild that is not loaded. These differ only in
		/// whether a message-of-the-day is queued. The fourth route, when the HUD has no chat
		/// child, skips the chat wiring entirely.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The runtime can pass the single argument in either the numeric slot or the object
			// slot. When __fn_dyn1 equals Runtime.undefined, the value came through __fn_float1,
			// so it is boxed and cast to Result. Otherwise the object slot is cast directly.
			global::model.Result __response = ( (  (__fn_dyn1 == haxe.lang.Runtime.undefined) ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			// Result is matched by index throughout the chain: 0 is the error case with a message
			// in params[0], and 1 is the success case with its payload in params[0]. Any other
			// index matches no case, so the chain stops without calling __return.
			switch (__response.index) {
				case 0:
				{
					object msg = __response.@params[0];
					// A failed load is passed on unchanged in meaning. The message object is
					// stringified and rewrapped as Result.Error, and no HUD field has been touched
					// yet.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(haxe.lang.Runtime.toString(msg)));
					break;
				}
				
				// The load succeeded, and its payload is ignored. Everything from here on reads
				// model state through singletons such as PlayerSystem.instance, which must already
				// be populated by the load that just finished.
				case 1:
				{
					// The faction must be resolved before anything else, because it selects the
					// nav icons and labels and the currency list below. If this lookup fails, no
					// UI field is written.
					global::model.Result factionResult = global::model.system.PlayerSystem.instance.getFaction();
					switch (factionResult.index) {
						case 0:
						{
							string msg = haxe.lang.Runtime.toString(factionResult.@params[0]);
							// Errors are reported by calling __return and then breaking out of the
							// switch. That reaches the final return, so nothing after this point
							// runs for this invocation.
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
							break;
						}
						
						case 1:
						{
							// The payload is unboxed to int and then cast to the Faction enum. The
							// loop below compares that int with 0 to choose the human set, and any
							// other value picks the zombie set.
							this._g.m_faction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
							// The nav bar is found by child name under the HUD's own GameObject.
							// All six nav buttons are then searched for beneath it, not beneath
							// the HUD root.
							this._g.m_navBar = global::utils.UnityUtils.findGameObject(this._g.gameObject, "navBar");
							// Exactly six slots are allocated, and the next steps fill indexes 0
							// through 5 in the order Train, Team, Store, Attack, Resources,
							// Research. The icon loop below walks the full array length, so a slot
							// left unfilled would fail there. Each failed create stops the chain
							// before that loop.
							this._g.m_navButtons = new global::ngui._MetagameHUD.NavButton[( (int) (6) )];
							// Each nav button gets its own wrapper function around a Closure bound
							// to the HUD's onClickTab. These wrapper classes live outside this
							// file and presumably let one handler tell the tabs apart. The Result
							// from NavButton.create is checked before the button is stored.
							global::model.Result trainResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnTrain"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_238__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
							switch (trainResult.index) {
								case 0:
								{
									string msg = haxe.lang.Runtime.toString(trainResult.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
									break;
								}
								
								case 1:
								{
									// The slot index fixes the button's position in the icon and
									// label tables. Train goes in slot 0, so it reads
									// HUMAN_ICONS[0] or ZOMBIE_ICONS[0] in the loop below.
									this._g.m_navButtons[0] = ((global::ngui._MetagameHUD.NavButton) (trainResult.@params[0]) );
									// The team button follows the same pattern as train, and a
									// failure here leaves slot 0 filled but slots 1 to 5 null.
									// Because the chain stops, the HUD is left partly built, with
									// no signals bound.
									global::model.Result teamResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnTeam"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_239__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
									switch (teamResult.index) {
										case 0:
										{
											string msg = haxe.lang.Runtime.toString(teamResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
											break;
										}
										
										case 1:
										{
											this._g.m_navButtons[1] = ((global::ngui._MetagameHUD.NavButton) (teamResult.@params[0]) );
											// The store button fills slot 2, and its own wrapper
											// function again routes to onClickTab.
											global::model.Result storeResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnStore"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_240__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
											switch (storeResult.index) {
												case 0:
												{
													string msg = haxe.lang.Runtime.toString(storeResult.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
													break;
												}
												
												case 1:
												{
													this._g.m_navButtons[2] = ((global::ngui._MetagameHUD.NavButton) (storeResult.@params[0]) );
													// The attack button fills slot 3. Each create nests
													// one switch deeper, so the ordering of these
													// buttons is the ordering of error checks.
													global::model.Result attackResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnAttack"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_241__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
													switch (attackResult.index) {
														case 0:
														{
															string msg = haxe.lang.Runtime.toString(attackResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
															break;
														}
														
														case 1:
														{
															this._g.m_navButtons[3] = ((global::ngui._MetagameHUD.NavButton) (attackResult.@params[0]) );
															// The resources button fills slot 4.
															global::model.Result resourcesResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnResources"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_242__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
															switch (resourcesResult.index) {
																case 0:
																{
																	string msg = haxe.lang.Runtime.toString(resourcesResult.@params[0]);
																	this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																	break;
																}
																
																case 1:
																{
																	this._g.m_navButtons[4] = ((global::ngui._MetagameHUD.NavButton) (resourcesResult.@params[0]) );
																	// The research button is the last of the six and
																	// fills slot 5. Once it succeeds, every slot of
																	// m_navButtons is non-null and the decoration loop
																	// can run.
																	global::model.Result researchResult = global::ngui._MetagameHUD.NavButton.create(global::utils.UnityUtils.findGameObject(this._g.m_navBar, "btnResearch"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_243__Fun(new haxe.lang.Closure(this._g, "onClickTab", 1248151340))) ));
																	switch (researchResult.index) {
																		case 0:
																		{
																			string msg = haxe.lang.Runtime.toString(researchResult.@params[0]);
																			this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																			break;
																		}
																		
																		case 1:
																		{
																			this._g.m_navButtons[5] = ((global::ngui._MetagameHUD.NavButton) (researchResult.@params[0]) );
																			// The loop visits every nav slot and picks strings
																			// from parallel tables indexed by slot. For example,
																			// with faction value 1 and i = 3 (btnAttack), the
																			// icon is ZOMBIE_ICONS[3] and the label is
																			// ZOMBIE_LABELS[3]. The tables must have at least
																			// six entries each.
																			int index = 0;
																			int count = ( (int) (((System.Array) (this._g.m_navButtons) ).Length) );
																			while (( index < count )) {
																				int i = index++;
																				// The faction test is repeated for the icon and the
																				// label, but both use the same m_faction, so a
																				// button never mixes a human icon with a zombie
																				// label. Icons are stringified through the runtime,
																				// while labels are passed straight from their
																				// tables.
																				this._g.m_navButtons[i].setIcon(( ( ((int) (this._g.m_faction) ) == 0 ) ? (haxe.lang.Runtime.toString(MetagameHUD.HUMAN_ICONS[i])) : (haxe.lang.Runtime.toString(MetagameHUD.ZOMBIE_ICONS[i])) ));
																				this._g.m_navButtons[i].setLabel(( ( ((int) (this._g.m_faction) ) == 0 ) ? (MetagameHUD.HUMAN_LABELS[i]) : (MetagameHUD.ZOMBIE_LABELS[i]) ));
																			}
																			
																			// The input blocker is looked up and forced
																			// inactive, so the HUD starts out accepting input.
																			// Other HUD code can later activate it through
																			// m_inputBlocker.
																			this._g.m_inputBlocker = global::utils.UnityUtils.findGameObject(this._g.gameObject, "input_blocker");
																			this._g.m_inputBlocker.SetActive(false);
																			this._g.m_topBar = global::utils.UnityUtils.findGameObject(this._g.gameObject, "topBar");
																			// The player frame becomes a ProgressInfo wrapper
																			// under the top bar. The guild frame below uses the
																			// same wrapper type.
																			this._g.m_playerInfo = new global::ngui._MetagameHUD.ProgressInfo(global::utils.UnityUtils.findGameObject(this._g.m_topBar, "playerFrame"));
																			// The settings button is wired to onClickSettings.
																			// Its visibility is decided only after the FTUE
																			// check below, so it exists even when it is hidden.
																			this._g.m_settingsButton = new global::ngui.Button(this._g.m_topBar, "btnSettings", new haxe.lang.Closure(this._g, "onClickSettings", 93562028), null);
																			this._g.m_settingsButton.setIcon("icon_settings");
																			// Whether the HeroUnitReceived tutorial step has
																			// been reached decides if settings are shown. A
																			// lookup error aborts the chain here, after the nav
																			// bar and top bar have already been populated.
																			global::model.Result settingsResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.HeroUnitReceived);
																			switch (settingsResult.index) {
																				case 0:
																				{
																					string msg = haxe.lang.Runtime.toString(settingsResult.@params[0]);
																					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																					break;
																				}
																				
																				case 1:
																				{
																					bool hasCompleted = haxe.lang.Runtime.toBool(settingsResult.@params[0]);
																					// The flag is kept on the HUD as m_showSettings as
																					// well as applied at once, so other HUD code can
																					// consult it later. A player who has not yet reached
																					// HeroUnitReceived sees no settings button.
																					this._g.m_showSettings = hasCompleted;
																					this._g.m_settingsButton.setShowing(this._g.m_showSettings);
																					// The guild frame, guild button and join-guild group
																					// are all built regardless of guild membership. The
																					// guild button and the join group both call
																					// onClickGuild.
																					this._g.m_guildInfo = new global::ngui._MetagameHUD.ProgressInfo(global::utils.UnityUtils.findGameObject(this._g.m_topBar, "guildFrame"));
																					this._g.m_guildButton = new global::ngui.Button(this._g.m_topBar, "btnGuild", new haxe.lang.Closure(this._g, "onClickGuild", 883872330), null);
																					this._g.m_guildButton.setIcon("icon_guild");
																					this._g.m_joinGuildGroup = new global::ngui.Button(this._g.m_topBar, "joinGuildGroup", new haxe.lang.Closure(this._g, "onClickGuild", 883872330), null);
																					// Locale.m_template is a shared static cache. It is
																					// filled from the "locale" singleton component on
																					// first use, and later calls reuse it without a
																					// lookup.
																					if (( Locale.m_template == null )) {
																						global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
																						if (( localeResult.index == 1 )) {
																							Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
																						}
																						else {
																							// This is the only branch that leaves the method
																							// with an explicit early return instead of a break.
																							// The effect matches the other error paths: __return
																							// gets Result.Error and no later setup runs.
																							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(haxe.lang.Runtime.toString(localeResult.@params[0])));
																							return default(object);
																						}
																						
																					}
																					
																					// The locale entry meta_join_guild is translated and
																					// written into the UILabel at "joinGuildGroup/Label"
																					// under the top bar. Null is passed as translate's
																					// second argument.
																					global::model.component.locale.LocaleComponent locale = Locale.m_template;
																					((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_topBar, "joinGuildGroup/Label", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(locale.meta_join_guild, null);
																					// The currency list depends on faction. Only the
																					// first three entries are used, so the list must
																					// hold at least three for the loop below.
																					haxe.root.Array<object> currencies = global::model.system.InventorySystem.getCurrencies(this._g.m_faction);
																					// Both arrays hold three entries, one per top-bar
																					// currency slot. The display and button at the same
																					// index refer to the same currency.
																					this._g.m_currencyButtons = new global::ngui.Button[( (int) (3) )];
																					this._g.m_currencyDisplays = new CurrencyDisplay[( (int) (3) )];
																					int currencyIndex = 0;
																					// Slot names are one-based while array indexes are
																					// zero-based. For c = 0 the display is
																					// "currencyDisplay1" and its buy button is
																					// "currencyDisplay1/btn_buy1". For c = 2 they are
																					// "currencyDisplay3" and
																					// "currencyDisplay3/btn_buy1".
																					while (( currencyIndex < 3 )) {
																						int c = currencyIndex++;
																						// The display is bound to a child of the top bar and
																						// to the currency at the same index in the faction's
																						// list. The same string is passed to the buy
																						// button's handler.
																						CurrencyDisplay display = new CurrencyDisplay(global::utils.UnityUtils.findGameObject(this._g.m_topBar, haxe.lang.Runtime.concat("currencyDisplay", haxe.lang.Runtime.toString(((object) (( c + 1 )) )))), haxe.lang.Runtime.toString(currencies[c]));
																						this._g.m_currencyDisplays[c] = display;
																						// Each buy button wraps onClickCurrency together
																						// with its currency string. A click is therefore
																						// tied to that one currency rather than to the slot
																						// index.
																						global::ngui.Button button = new global::ngui.Button(this._g.m_topBar, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("currencyDisplay", haxe.lang.Runtime.toString(((object) (( c + 1 )) ))), "/btn_buy1"), ((haxe.lang.Function) (new global::ngui.MetagameHUD_onLoaded_273__Fun(new haxe.lang.Closure(this._g, "onClickCurrency", 362491674), haxe.lang.Runtime.toString(currencies[c]))) ), null);
																						this._g.m_currencyButtons[c] = button;
																					}
																					
																					// Chat is optional. If no "chat" child is found, the
																					// else branch at the end skips all chat wiring and
																					// goes straight to alert setup.
																					this._g.m_chatGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "chat");
																					// Casting to UnityEngine.Object makes the comparison
																					// use Unity's overloaded equality. Under that
																					// overload, a destroyed object also compares equal
																					// to null.
																					if (( ((UnityEngine.Object) (this._g.m_chatGroup) ) != ((UnityEngine.Object) (null) ) )) {
																						this._g.m_chatButton = new global::ngui.Button(this._g.m_chatGroup, "btnChat", new haxe.lang.Closure(this._g, "onClickChat", 1124183585), null);
																						this._g.m_chatButton.setIcon("icon_btn_chat");
																						this._g.m_chatPreviewGroup = global::utils.UnityUtils.findGameObject(this._g.m_chatGroup, "chatPreviewGroup");
																						this._g.m_chatPreviewLabel = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_chatPreviewGroup, "chatField", typeof(UILabel))) );
																						// A fresh ChatViewModel is created on every load. A
																						// guild message-of-the-day, if any, is queued into
																						// it before the jewel is first updated.
																						this._g.m_chatViewModel = new ChatViewModel();
																						// The session service comes from the ServiceLocator.
																						// It is asked first whether guild data is loaded,
																						// and then for the guild and player entities.
																						global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
																						// Guild loading is checked before the guild is
																						// fetched. When it is not loaded, the else branch
																						// further down builds the same chat UI without a
																						// message-of-the-day.
																						global::model.Result guildLoadedResult = sessionService.isGuildLoaded();
																						switch (guildLoadedResult.index) {
																							case 0:
																							{
																								string msg = haxe.lang.Runtime.toString(guildLoadedResult.@params[0]);
																								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																								break;
																							}
																							
																							case 1:
																							{
																								bool isGuildLoaded = haxe.lang.Runtime.toBool(guildLoadedResult.@params[0]);
																								if (isGuildLoaded) {
																									// This runs only when isGuildLoaded is true. Even
																									// then, the guild entity may be null, and that case
																									// is handled by the branch that omits the
																									// message-of-the-day.
																									global::model.Result guildResult = sessionService.getGuild();
																									switch (guildResult.index) {
																										case 0:
																										{
																											string msg = haxe.lang.Runtime.toString(guildResult.@params[0]);
																											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																											break;
																										}
																										
																										case 1:
																										{
																											global::model.entity.ModelEntity guild = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
																											if (( guild != null )) {
																												// The player entity supplies lastLoginTime for the
																												// message-of-the-day. The service is fetched from
																												// the ServiceLocator again here rather than reusing
																												// sessionService.
																												global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
																												switch (playerResult.index) {
																													case 0:
																													{
																														string msg = haxe.lang.Runtime.toString(playerResult.@params[0]);
																														this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																														break;
																													}
																													
																													case 1:
																													{
																														global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
																														global::model.component.player.PlayerComponent playerComponent = null;
																														// Components are read from the entity's type map
																														// when present, with getComponent_ as the fallback.
																														// The same two-step lookup is used for the guild
																														// component below.
																														if (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent))) {
																															playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) )) );
																														}
																														else {
																															playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) );
																														}
																														
																														// lastLoginTime is a nullable double taken as-is. It
																														// is handed to MOTDMessageData without any check.
																														haxe.lang.Null<double> lastLoginTime = playerComponent.lastLoginTime;
																														global::model.component.guild.GuildComponent guildComponent = null;
																														if (guild.m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent))) {
																															guildComponent = ((global::model.component.guild.GuildComponent) (((object) (guild.m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) )) );
																														}
																														else {
																															guildComponent = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
																														}
																														
																														// A message-of-the-day is queued only when the
																														// guild's messageOfTheDay is neither null nor empty.
																														// It goes on the guild channel keyed by guildID, and
																														// it is added before the jewel is updated, so it can
																														// count toward the jewel state.
																														if (!(global::utils.StringUtils.isNullOrEmpty(guildComponent.messageOfTheDay))) {
																															this._g.m_chatViewModel.addMessage(global::model.ChatChannel.Guild(guildComponent.guildID), new global::model.chat.MOTDMessageData(guildComponent.messageOfTheDay, lastLoginTime));
																														}
																														
																														// The notification jewel lives under the chat
																														// preview group. Creating it can fail, and that
																														// failure ends the chain before the chat group's
																														// visibility is set.
																														global::model.Result jewelResult = global::ngui.JewelNotification.create(global::utils.UnityUtils.findGameObject(this._g.m_chatPreviewGroup, "notificationJewel"));
																														switch (jewelResult.index) {
																															case 0:
																															{
																																string msg = haxe.lang.Runtime.toString(jewelResult.@params[0]);
																																this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																break;
																															}
																															
																															case 1:
																															{
																																this._g.m_chatJewel = ((global::ngui.JewelNotification) (jewelResult.@params[0]) );
																																// The jewel is refreshed once, right after creation,
																																// and reflects whatever messages are already in
																																// m_chatViewModel. A failed refresh aborts the
																																// chain.
																																global::model.Result jewelUpdateResult = this._g.updateChatJewel();
																																switch (jewelUpdateResult.index) {
																																	case 0:
																																	{
																																		string msg = haxe.lang.Runtime.toString(jewelUpdateResult.@params[0]);
																																		this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																		break;
																																	}
																																	
																																	case 1:
																																	{
																																		// This Button is not kept in a field. It is
																																		// constructed with m_chatPreviewGroup as parent,
																																		// null as the child name, and onClickChat as the
																																		// handler.
																																		new global::ngui.Button(this._g.m_chatPreviewGroup, null, new haxe.lang.Closure(this._g, "onClickChat", 1124183585), null);
																																		// The CHAT_DISABLE configuration flag defaults to
																																		// false. The chat group is therefore active unless
																																		// the configuration sets that flag to true.
																																		this._g.m_chatGroup.SetActive(( !(((bool) (((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getBool("CHAT_DISABLE", new haxe.lang.Null<bool>(false, true))) )) ));
																																		// Alert setup is the same on every route. A new
																																		// AlertViewModel is created, and the
																																		// "systemMessageGroup" child supplies the message
																																		// label, the close button and the notification
																																		// button.
																																		this._g.m_inGameNotificationViewModel = new global::ngui.AlertViewModel();
																																		this._g.m_inGameNotificationGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "systemMessageGroup");
																																		this._g.m_inGameNotificationLabel = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_inGameNotificationGroup, "messageField", typeof(UILabel))) );
																																		// Closing an alert calls onAlertDismissed, and
																																		// tapping it calls onAlertClicked. Both handlers are
																																		// bound to the HUD by name through Closure.
																																		this._g.m_inGameNotificationDismissButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnClose", new haxe.lang.Closure(this._g, "onAlertDismissed", 886134956), null);
																																		this._g.m_inGameNotificationButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnNotif", new haxe.lang.Closure(this._g, "onAlertClicked", 1887996522), null);
																																		// The FirstPackOpen tutorial step controls the store
																																		// alerts. Before that step, no pack offer or starter
																																		// pack alert is queued at all.
																																		global::model.Result packOpenResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.FirstPackOpen);
																																		switch (packOpenResult.index) {
																																			case 0:
																																			{
																																				string msg = haxe.lang.Runtime.toString(packOpenResult.@params[0]);
																																				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																				break;
																																			}
																																			
																																			case 1:
																																			{
																																				bool hasOpenedPack = haxe.lang.Runtime.toBool(packOpenResult.@params[0]);
																																				if (hasOpenedPack) {
																																					// Once the first pack has been opened, the
																																					// "store_group" singleton component is required. If
																																					// it is missing, the chain ends with an error before
																																					// any alert is added.
																																					global::model.Result storeGroupResult = global::model.entity.ModelEntity.getSingletonComponent<object>("store_group", null, typeof(global::model.component.store.StoreGroupComponent));
																																					switch (storeGroupResult.index) {
																																						case 0:
																																						{
																																							string msg = haxe.lang.Runtime.toString(storeGroupResult.@params[0]);
																																							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																							break;
																																						}
																																						
																																						case 1:
																																						{
																																							global::model.component.store.StoreGroupComponent storeGroup = ((global::model.component.store.StoreGroupComponent) (storeGroupResult.@params[0]) );
																																							// The pack offer alert is built from the store group
																																							// and is always queued first. A starter pack alert,
																																							// when allowed, comes after it in the view model.
																																							global::model.Result packOfferResult = global::model.activity.PackOfferAlert.create(storeGroup);
																																							switch (packOfferResult.index) {
																																								case 0:
																																								{
																																									string msg = haxe.lang.Runtime.toString(packOfferResult.@params[0]);
																																									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																									break;
																																								}
																																								
																																								case 1:
																																								{
																																									global::model.activity.PackOfferAlert packOffer = ((global::model.activity.PackOfferAlert) (packOfferResult.@params[0]) );
																																									this._g.m_inGameNotificationViewModel.addAlert(packOffer);
																																									// shouldShowAlert decides whether the starter pack
																																									// alert is added in addition to the pack offer. Its
																																									// answer is unwrapped as a bool.
																																									global::model.Result starterCheckResult = global::model.activity.StarterPackAlert.shouldShowAlert();
																																									switch (starterCheckResult.index) {
																																										case 0:
																																										{
																																											string msg = haxe.lang.Runtime.toString(starterCheckResult.@params[0]);
																																											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																											break;
																																										}
																																										
																																										case 1:
																																										{
																																											bool canShow = haxe.lang.Runtime.toBool(starterCheckResult.@params[0]);
																																											if (canShow) {
																																												// The starter pack alert is created with no
																																												// arguments. Its creation can still fail, and that
																																												// ends the chain even though the pack offer was
																																												// already queued.
																																												global::model.Result starterResult = global::model.activity.StarterPackAlert.create();
																																												switch (starterResult.index) {
																																													case 0:
																																													{
																																														string msg = haxe.lang.Runtime.toString(starterResult.@params[0]);
																																														this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																														break;
																																													}
																																													
																																													case 1:
																																													{
																																														global::model.activity.StarterPackAlert starterPack = ((global::model.activity.StarterPackAlert) (starterResult.@params[0]) );
																																														this._g.m_inGameNotificationViewModel.addAlert(starterPack);
																																														// The group's visibility follows m_showingAlert as
																																														// it stands on the HUD. The alerts added above do
																																														// not change that field here.
																																														this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																														// The HUD subscribes to eight system signalers:
																																														// guild, player, inventory, advancement, unit,
																																														// skill, harvest and PvP. This happens only at the
																																														// end of a fully successful chain, so a failed load
																																														// leaves the HUD unsubscribed. Each load that
																																														// succeeds binds another set of closures.
																																														global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																														global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																														global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																														global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																														global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																														global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																														global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																														global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																														// Success is reported only after all eight
																																														// subscriptions are bound. Code reacting to
																																														// Nothing.Success can therefore rely on the HUD
																																														// already receiving system events.
																																														this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																														break;
																																													}
																																													
																																												}
																																												
																																											} else {
																																												// When no starter pack alert is due, the HUD still
																																												// gets the pack offer. The same visibility setting,
																																												// subscriptions and success follow.
																																												this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																												global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																												global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																												global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																												global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																												global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																												global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																												global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																												global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																												this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																											}
																																											
																																											break;
																																										}
																																										
																																									}
																																									
																																									break;
																																								}
																																								
																																							}
																																							
																																							break;
																																						}
																																						
																																					}
																																					
																																				} else {
																																					// If the first pack has not been opened, the alert
																																					// view model stays empty. The HUD still completes,
																																					// with identical subscriptions and Nothing.Success.
																																					this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																					global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																					global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																					global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																					global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																					global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																					global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																					global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																					global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																				}
																																				
																																				break;
																																			}
																																			
																																		}
																																		
																																		break;
																																	}
																																	
																																}
																																
																																break;
																															}
																															
																														}
																														
																														break;
																													}
																													
																												}
																												
																											} else {
																												// This is the guild-loaded branch with a null guild
																												// entity. It repeats the jewel, chat button,
																												// CHAT_DISABLE and alert steps exactly, and only the
																												// message-of-the-day is left out.
																												global::model.Result jewelResult = global::ngui.JewelNotification.create(global::utils.UnityUtils.findGameObject(this._g.m_chatPreviewGroup, "notificationJewel"));
																												switch (jewelResult.index) {
																													case 0:
																													{
																														string msg = haxe.lang.Runtime.toString(jewelResult.@params[0]);
																														this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																														break;
																													}
																													
																													case 1:
																													{
																														this._g.m_chatJewel = ((global::ngui.JewelNotification) (jewelResult.@params[0]) );
																														// As in the guild branch, the jewel is refreshed
																														// immediately. Here the chat view model is still
																														// empty when that happens.
																														global::model.Result jewelUpdateResult = this._g.updateChatJewel();
																														switch (jewelUpdateResult.index) {
																															case 0:
																															{
																																string msg = haxe.lang.Runtime.toString(jewelUpdateResult.@params[0]);
																																this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																break;
																															}
																															
																															case 1:
																															{
																																new global::ngui.Button(this._g.m_chatPreviewGroup, null, new haxe.lang.Closure(this._g, "onClickChat", 1124183585), null);
																																// The configuration is read through the
																																// ServiceLocator at this point rather than cached. A
																																// change to CHAT_DISABLE takes effect at the next
																																// load.
																																this._g.m_chatGroup.SetActive(( !(((bool) (((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getBool("CHAT_DISABLE", new haxe.lang.Null<bool>(false, true))) )) ));
																																this._g.m_inGameNotificationViewModel = new global::ngui.AlertViewModel();
																																this._g.m_inGameNotificationGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "systemMessageGroup");
																																this._g.m_inGameNotificationLabel = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_inGameNotificationGroup, "messageField", typeof(UILabel))) );
																																this._g.m_inGameNotificationDismissButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnClose", new haxe.lang.Closure(this._g, "onAlertDismissed", 886134956), null);
																																this._g.m_inGameNotificationButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnNotif", new haxe.lang.Closure(this._g, "onAlertClicked", 1887996522), null);
																																// The FirstPackOpen decision here and in the
																																// following lines mirrors the one made on the
																																// loaded-guild route.
																																global::model.Result packOpenResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.FirstPackOpen);
																																switch (packOpenResult.index) {
																																	case 0:
																																	{
																																		string msg = haxe.lang.Runtime.toString(packOpenResult.@params[0]);
																																		this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																		break;
																																	}
																																	
																																	case 1:
																																	{
																																		bool hasOpenedPack = haxe.lang.Runtime.toBool(packOpenResult.@params[0]);
																																		if (hasOpenedPack) {
																																			global::model.Result storeGroupResult = global::model.entity.ModelEntity.getSingletonComponent<object>("store_group", null, typeof(global::model.component.store.StoreGroupComponent));
																																			switch (storeGroupResult.index) {
																																				case 0:
																																				{
																																					string msg = haxe.lang.Runtime.toString(storeGroupResult.@params[0]);
																																					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																					break;
																																				}
																																				
																																				case 1:
																																				{
																																					global::model.component.store.StoreGroupComponent storeGroup = ((global::model.component.store.StoreGroupComponent) (storeGroupResult.@params[0]) );
																																					// The pack offer is created from the store group,
																																					// and an error from it is forwarded as on every
																																					// other route.
																																					global::model.Result packOfferResult = global::model.activity.PackOfferAlert.create(storeGroup);
																																					switch (packOfferResult.index) {
																																						case 0:
																																						{
																																							string msg = haxe.lang.Runtime.toString(packOfferResult.@params[0]);
																																							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																							break;
																																						}
																																						
																																						case 1:
																																						{
																																							global::model.activity.PackOfferAlert packOffer = ((global::model.activity.PackOfferAlert) (packOfferResult.@params[0]) );
																																							this._g.m_inGameNotificationViewModel.addAlert(packOffer);
																																							// The starter pack check is repeated for this route.
																																							// A false answer leads to the branch that binds the
																																							// signals without adding a second alert.
																																							global::model.Result starterCheckResult = global::model.activity.StarterPackAlert.shouldShowAlert();
																																							switch (starterCheckResult.index) {
																																								case 0:
																																								{
																																									string msg = haxe.lang.Runtime.toString(starterCheckResult.@params[0]);
																																									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																									break;
																																								}
																																								
																																								case 1:
																																								{
																																									bool canShow = haxe.lang.Runtime.toBool(starterCheckResult.@params[0]);
																																									if (canShow) {
																																										global::model.Result starterResult = global::model.activity.StarterPackAlert.create();
																																										switch (starterResult.index) {
																																											case 0:
																																											{
																																												string msg = haxe.lang.Runtime.toString(starterResult.@params[0]);
																																												this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																												break;
																																											}
																																											
																																											case 1:
																																											{
																																												global::model.activity.StarterPackAlert starterPack = ((global::model.activity.StarterPackAlert) (starterResult.@params[0]) );
																																												this._g.m_inGameNotificationViewModel.addAlert(starterPack);
																																												// Visibility is again copied from m_showingAlert
																																												// after the alerts are queued, as on the other
																																												// success paths.
																																												this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																												global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																												global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																												global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																												global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																												global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																												global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																												global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																												global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																												this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																												break;
																																											}
																																											
																																										}
																																										
																																									} else {
																																										// This is the no-starter-pack ending for the
																																										// null-guild route. It is identical to the other
																																										// endings apart from which alerts were queued.
																																										this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																										global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																										global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																										global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																										global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																										global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																										global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																										global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																										global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																										this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																									}
																																									
																																									break;
																																								}
																																								
																																							}
																																							
																																							break;
																																						}
																																						
																																					}
																																					
																																					break;
																																				}
																																				
																																			}
																																			
																																		} else {
																																			// On the null-guild route, a player who has not
																																			// opened a first pack still completes setup with an
																																			// empty alert list.
																																			this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																			global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																			global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																			global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																			global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																			global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																			global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																			global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																			global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																			this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																		}
																																		
																																		break;
																																	}
																																	
																																}
																																
																																break;
																															}
																															
																														}
																														
																														break;
																													}
																													
																												}
																												
																											}
																											
																											break;
																										}
																										
																									}
																									
																								} else {
																									// Guild data is not loaded, so no guild or player
																									// entity is fetched. The chat UI is built exactly as
																									// on the null-guild route.
																									global::model.Result jewelResult = global::ngui.JewelNotification.create(global::utils.UnityUtils.findGameObject(this._g.m_chatPreviewGroup, "notificationJewel"));
																									switch (jewelResult.index) {
																										case 0:
																										{
																											string msg = haxe.lang.Runtime.toString(jewelResult.@params[0]);
																											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																											break;
																										}
																										
																										case 1:
																										{
																											this._g.m_chatJewel = ((global::ngui.JewelNotification) (jewelResult.@params[0]) );
																											// The jewel is refreshed with an empty chat view
																											// model, because no message-of-the-day can be queued
																											// on this route.
																											global::model.Result jewelUpdateResult = this._g.updateChatJewel();
																											switch (jewelUpdateResult.index) {
																												case 0:
																												{
																													string msg = haxe.lang.Runtime.toString(jewelUpdateResult.@params[0]);
																													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																													break;
																												}
																												
																												case 1:
																												{
																													new global::ngui.Button(this._g.m_chatPreviewGroup, null, new haxe.lang.Closure(this._g, "onClickChat", 1124183585), null);
																													// The chat group's visibility again depends only on
																													// CHAT_DISABLE, whatever the guild state.
																													this._g.m_chatGroup.SetActive(( !(((bool) (((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getBool("CHAT_DISABLE", new haxe.lang.Null<bool>(false, true))) )) ));
																													this._g.m_inGameNotificationViewModel = new global::ngui.AlertViewModel();
																													this._g.m_inGameNotificationGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "systemMessageGroup");
																													this._g.m_inGameNotificationLabel = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_inGameNotificationGroup, "messageField", typeof(UILabel))) );
																													this._g.m_inGameNotificationDismissButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnClose", new haxe.lang.Closure(this._g, "onAlertDismissed", 886134956), null);
																													this._g.m_inGameNotificationButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnNotif", new haxe.lang.Closure(this._g, "onAlertClicked", 1887996522), null);
																													// From here on, the alert and subscription steps
																													// repeat the routes above, step for step.
																													global::model.Result packOpenResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.FirstPackOpen);
																													switch (packOpenResult.index) {
																														case 0:
																														{
																															string msg = haxe.lang.Runtime.toString(packOpenResult.@params[0]);
																															this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																															break;
																														}
																														
																														case 1:
																														{
																															bool hasOpenedPack = haxe.lang.Runtime.toBool(packOpenResult.@params[0]);
																															if (hasOpenedPack) {
																																global::model.Result storeGroupResult = global::model.entity.ModelEntity.getSingletonComponent<object>("store_group", null, typeof(global::model.component.store.StoreGroupComponent));
																																switch (storeGroupResult.index) {
																																	case 0:
																																	{
																																		string msg = haxe.lang.Runtime.toString(storeGroupResult.@params[0]);
																																		this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																		break;
																																	}
																																	
																																	case 1:
																																	{
																																		global::model.component.store.StoreGroupComponent storeGroup = ((global::model.component.store.StoreGroupComponent) (storeGroupResult.@params[0]) );
																																		// A store-group failure and a pack offer failure
																																		// both leave the chat UI built but the alerts
																																		// unfinished and the signals unbound.
																																		global::model.Result packOfferResult = global::model.activity.PackOfferAlert.create(storeGroup);
																																		switch (packOfferResult.index) {
																																			case 0:
																																			{
																																				string msg = haxe.lang.Runtime.toString(packOfferResult.@params[0]);
																																				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																				break;
																																			}
																																			
																																			case 1:
																																			{
																																				global::model.activity.PackOfferAlert packOffer = ((global::model.activity.PackOfferAlert) (packOfferResult.@params[0]) );
																																				this._g.m_inGameNotificationViewModel.addAlert(packOffer);
																																				global::model.Result starterCheckResult = global::model.activity.StarterPackAlert.shouldShowAlert();
																																				switch (starterCheckResult.index) {
																																					case 0:
																																					{
																																						string msg = haxe.lang.Runtime.toString(starterCheckResult.@params[0]);
																																						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																						break;
																																					}
																																					
																																					case 1:
																																					{
																																						// The starter pack decision on the guild-not-loaded
																																						// route behaves the same as on the other routes.
																																						bool canShow = haxe.lang.Runtime.toBool(starterCheckResult.@params[0]);
																																						if (canShow) {
																																							global::model.Result starterResult = global::model.activity.StarterPackAlert.create();
																																							switch (starterResult.index) {
																																								case 0:
																																								{
																																									string msg = haxe.lang.Runtime.toString(starterResult.@params[0]);
																																									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																									break;
																																								}
																																								
																																								case 1:
																																								{
																																									global::model.activity.StarterPackAlert starterPack = ((global::model.activity.StarterPackAlert) (starterResult.@params[0]) );
																																									this._g.m_inGameNotificationViewModel.addAlert(starterPack);
																																									// This is the full-success ending for the
																																									// guild-not-loaded route. The pack offer and starter
																																									// pack alerts are queued, and all eight signals are
																																									// bound.
																																									this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																									global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																									global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																									global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																									global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																									global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																									global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																									global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																									global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																									break;
																																								}
																																								
																																							}
																																							
																																						} else {
																																							// On this route, when the starter pack is not due,
																																							// only the pack offer alert remains queued.
																																							this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																							global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																							global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																							global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																							global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																							global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																							global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																							global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																							global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																						}
																																						
																																						break;
																																					}
																																					
																																				}
																																				
																																				break;
																																			}
																																			
																																		}
																																		
																																		break;
																																	}
																																	
																																}
																																
																															} else {
																																// This is the guild-not-loaded ending for a player
																																// who has not opened a first pack. It binds the
																																// signals with no alerts queued.
																																this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																															}
																															
																															break;
																														}
																														
																													}
																													
																													break;
																												}
																												
																											}
																											
																											break;
																										}
																										
																									}
																									
																								}
																								
																								break;
																							}
																							
																						}
																						
																					} else {
																						// No chat child exists, so m_chatButton,
																						// m_chatJewel, m_chatPreviewLabel and
																						// m_chatViewModel are never assigned on this route.
																						// Alert setup starts directly.
																						this._g.m_inGameNotificationViewModel = new global::ngui.AlertViewModel();
																						this._g.m_inGameNotificationGroup = global::utils.UnityUtils.findGameObject(this._g.gameObject, "systemMessageGroup");
																						this._g.m_inGameNotificationLabel = ((UILabel) (global::utils.UnityUtils.findComponent<object>(this._g.m_inGameNotificationGroup, "messageField", typeof(UILabel))) );
																						this._g.m_inGameNotificationDismissButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnClose", new haxe.lang.Closure(this._g, "onAlertDismissed", 886134956), null);
																						this._g.m_inGameNotificationButton = new global::ngui.Button(this._g.m_inGameNotificationGroup, "btnNotif", new haxe.lang.Closure(this._g, "onAlertClicked", 1887996522), null);
																						// The tutorial and store checks are the same as on
																						// the chat routes. Only the chat fields stay unset.
																						global::model.Result packOpenResult = global::model.system.PlayerSystem.instance.hasReachedFTUEStep(global::model.component.player.FTUEStepType.FirstPackOpen);
																						switch (packOpenResult.index) {
																							case 0:
																							{
																								string msg = haxe.lang.Runtime.toString(packOpenResult.@params[0]);
																								this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																								break;
																							}
																							
																							case 1:
																							{
																								bool hasOpenedPack = haxe.lang.Runtime.toBool(packOpenResult.@params[0]);
																								if (hasOpenedPack) {
																									global::model.Result storeGroupResult = global::model.entity.ModelEntity.getSingletonComponent<object>("store_group", null, typeof(global::model.component.store.StoreGroupComponent));
																									switch (storeGroupResult.index) {
																										case 0:
																										{
																											string msg = haxe.lang.Runtime.toString(storeGroupResult.@params[0]);
																											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																											break;
																										}
																										
																										case 1:
																										{
																											global::model.component.store.StoreGroupComponent storeGroup = ((global::model.component.store.StoreGroupComponent) (storeGroupResult.@params[0]) );
																											// The pack offer is built from the store group here
																											// too, and it is queued before the starter pack
																											// check.
																											global::model.Result packOfferResult = global::model.activity.PackOfferAlert.create(storeGroup);
																											switch (packOfferResult.index) {
																												case 0:
																												{
																													string msg = haxe.lang.Runtime.toString(packOfferResult.@params[0]);
																													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																													break;
																												}
																												
																												case 1:
																												{
																													global::model.activity.PackOfferAlert packOffer = ((global::model.activity.PackOfferAlert) (packOfferResult.@params[0]) );
																													this._g.m_inGameNotificationViewModel.addAlert(packOffer);
																													global::model.Result starterCheckResult = global::model.activity.StarterPackAlert.shouldShowAlert();
																													switch (starterCheckResult.index) {
																														case 0:
																														{
																															string msg = haxe.lang.Runtime.toString(starterCheckResult.@params[0]);
																															this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																															break;
																														}
																														
																														case 1:
																														{
																															bool canShow = haxe.lang.Runtime.toBool(starterCheckResult.@params[0]);
																															// The starter pack is shown only when
																															// shouldShowAlert allows it, and it is always queued
																															// after the pack offer.
																															if (canShow) {
																																global::model.Result starterResult = global::model.activity.StarterPackAlert.create();
																																switch (starterResult.index) {
																																	case 0:
																																	{
																																		string msg = haxe.lang.Runtime.toString(starterResult.@params[0]);
																																		this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(msg));
																																		break;
																																	}
																																	
																																	case 1:
																																	{
																																		global::model.activity.StarterPackAlert starterPack = ((global::model.activity.StarterPackAlert) (starterResult.@params[0]) );
																																		this._g.m_inGameNotificationViewModel.addAlert(starterPack);
																																		// This is the full-success ending without chat. Both
																																		// alerts are queued, visibility follows
																																		// m_showingAlert, and the signals are bound before
																																		// success is reported.
																																		this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																		global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																		global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																		global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																		global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																		global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																		global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																		global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																		global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																		this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																																		break;
																																	}
																																	
																																}
																																
																															} else {
																																// Without chat and without a due starter pack, only
																																// the pack offer alert remains.
																																this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																																global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																																global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																																global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																																global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																																global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																																global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																																global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																																global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																																this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																															}
																															
																															break;
																														}
																														
																													}
																													
																													break;
																												}
																												
																											}
																											
																											break;
																										}
																										
																									}
																									
																								} else {
																									// This is the simplest success ending: no chat UI,
																									// no alerts, then the same eight subscriptions and
																									// Nothing.Success.
																									this._g.m_inGameNotificationGroup.SetActive(this._g.m_showingAlert);
																									global::model.system.GuildSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onGuildEvent", 602935142));
																									global::model.system.PlayerSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPlayerEvent", 1603111450));
																									global::model.system.InventorySystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onInventoryEvent", 1964136797));
																									global::model.system.AdvancementSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onAdvancementEvent", 1264146457));
																									global::model.system.UnitSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onUnitEvent", 384479703));
																									global::model.system.SkillSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onSkillEvent", 484079304));
																									global::model.system.HarvestSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onHarvestEvent", 969786800));
																									global::model.system.PVPSystem.instance.signaler.bind(new haxe.lang.Closure(this._g, "onPVPEvent", 1635630159));
																									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
																								}
																								
																								break;
																							}
																							
																						}
																						
																					}
																					
																					break;
																				}
																				
																			}
																			
																			break;
																		}
																		
																	}
																	
																	break;
																}
																
															}
															
															break;
														}
														
													}
													
													break;
												}
												
											}
											
											break;
										}
										
									}
									
									break;
								}
								
							}
							
							break;
						}
						
					}
					
					break;
				}
				
			}
			
			// Outcomes never travel through this return value. They are delivered only through
			// __return on the branches above.
			return default(object);
		}
		
		/// <summary>
		/// The HUD instance being populated. Every field written by this callback belongs to it,
		/// and every Closure created here calls a handler method on it by name.
		/// </summary>
		public global::ngui.MetagameHUD _g;
		/// <summary>
		/// The completion callback. It is called with a Result whose type is Result.Error carrying
		/// a message, or with Nothing.Success after all setup and subscriptions.
		/// </summary>
		public haxe.lang.Function __return;
	}
}

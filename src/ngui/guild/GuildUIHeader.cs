/*
 * Fills a guild info panel from a guild entity. The constructor resolves each label, slider and
 * group under the given panel object by child path and writes the fixed headings from the locale
 * table, so it must run before setGuild. setGuild reads the guild's GuildComponent and
 * GuildAdvancementComponent through getEntityComponent and writes the name, description, message,
 * member count, XP and recruitment status. It then asks the session service whether the player's
 * loaded guild is this one, and through setPlayerInGuild shows either the bank and MOTD groups or
 * the recruitment status. The __hx_ methods let the runtime read, write, list and call these
 * members by a hash of their names.
 */
namespace ngui.guild {
	using System;
	using global::haxe.lang;
	using model.entity;
	using model.service.session;
	using global::model.system;
	using global::model.component.skill;
	using global::ngui.hud;
	using global::model.component.mission;
	using model.component.locale;
	using utils;
	using model.service;
	using model.component.guild;
	public class GuildUIHeader : HxObject, global::continuation.Async {
		public UILabel description;
		
		public UILabel level;
		
		public UILabel name;
		
		/// <summary>
		/// Found at the child path 'vpProgress'; setGuild sets it to current XP divided by the XP
		/// needed for the next level.
		/// </summary>
		public UISlider xpProgress;
		
		/// <summary>
		/// Holds the guild's message of the day and sits inside guildMOTDGroup, so it hides with
		/// that group.
		/// </summary>
		public UILabel motd;
		
		public UILabel xp;
		
		public UILabel members;
		
		/// <summary>
		/// Shows the guild's own currency count, which is written only when the displayed guild is
		/// the player's.
		/// </summary>
		public UILabel guildCurrency;
		
		/// <summary>
		/// Parent of the bank title and currency labels, switched on and off as a whole by
		/// setPlayerInGuild.
		/// </summary>
		public global::UnityEngine.GameObject guildCurrencyGroup;
		
		/// <summary>
		/// Visible only when the displayed guild is not the player's own, the inverse of the bank
		/// and MOTD groups.
		/// </summary>
		public UILabel recruitmentStatus;
		
		public global::UnityEngine.GameObject guildMOTDGroup;
		
		/// <summary>
		/// Builds an instance without running the field setup, so every field stays null until it
		/// is assigned, for example through __hx_setField.
		/// </summary>
		public GuildUIHeader(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		/// <summary>
		/// infoGroup must contain every child path that the setup below looks up.
		/// </summary>
		public GuildUIHeader(global::UnityEngine.GameObject infoGroup) {
			unchecked {
				global::ngui.guild.GuildUIHeader.__hx_ctor_ngui_guild_GuildUIHeader(this, infoGroup);
			}
		}
		
		/// <summary>
		/// Resolves each widget once, by its path relative to infoGroup, so these paths must match
		/// the panel's child names as they stand. The last four statements write fixed heading
		/// texts from the locale table instead of storing those labels in fields.
		/// </summary>
		public static void __hx_ctor_ngui_guild_GuildUIHeader(global::ngui.guild.GuildUIHeader me, global::UnityEngine.GameObject infoGroup) {
			unchecked {
				global::UnityEngine.Transform parent = infoGroup.transform;
				me.description = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("guildDescriptionField"), typeof(global::UILabel))) );
				me.level = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("guildLevelField"), typeof(global::UILabel))) );
				me.name = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("guildNameField"), typeof(global::UILabel))) );
				me.motd = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("motdGroup/motdField"), typeof(global::UILabel))) );
				me.xp = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("xpField"), typeof(global::UILabel))) );
				me.xpProgress = ((global::UISlider) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("vpProgress"), typeof(global::UISlider))) );
				me.members = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("memberCountField"), typeof(global::UILabel))) );
				me.guildCurrency = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("guildBankGroup/currencyField"), typeof(global::UILabel))) );
				// The groups are kept as GameObjects rather than labels because setPlayerInGuild
				// switches them whole.
				me.guildCurrencyGroup = global::utils.UnityUtils.findGameObject(infoGroup, "guildBankGroup");
				me.guildMOTDGroup = global::utils.UnityUtils.findGameObject(infoGroup, "motdGroup");
				me.recruitmentStatus = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(parent.Find("appTypeField"), typeof(global::UILabel))) );
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(infoGroup, "guildBankGroup/bankTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (getLocaleTemplate().guild_currency_confirm_bank_title) ), default(global::haxe.root.Array<object>));
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(infoGroup, "membersField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (getLocaleTemplate().guild_members) ), default(global::haxe.root.Array<object>));
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(infoGroup, "motdGroup/motdTitleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (getLocaleTemplate().guild_settings_motd) ), default(global::haxe.root.Array<object>));
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(infoGroup, "guildDescriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (getLocaleTemplate().guild_settings_description) ), default(global::haxe.root.Array<object>));
			}
		}
		
		/// <summary>
		/// Caches the locale table in Locale.m_template after the first successful lookup of the
		/// 'locale' singleton. If the result is not the success case (index 1), the cache stays
		/// null, null is returned, and the next call tries the lookup again.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate() {
			unchecked {
				if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					global::model.Result result = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent))) );
					if (result.index == 1) {
						Locale.m_template = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
					}
				}
				return Locale.m_template;
			}
		}
		
		/// <summary>
		/// Uses the entity's type map entry for the type when one exists, and falls back to
		/// getComponent_ only when the map has none.
		/// </summary>
		private static object getEntityComponent(global::model.entity.ModelEntity entity, global::System.Type type) {
			unchecked {
				if (entity.m_componentTypeMap.exists(type)) {
					return entity.m_componentTypeMap.@get(type).value;
				}
				return entity.getComponent_<object>(type);
			}
		}
		
		/// <summary>
		/// Reflection factory that creates an instance with no fields set.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.guild.GuildUIHeader(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory; arr[0] must be the panel GameObject.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.guild.GuildUIHeader(((global::UnityEngine.GameObject) (arr[0]) ));
			}
		}
		
		/// <summary>
		/// Returns Success without touching any widget when guild is null. Otherwise every label is
		/// rewritten before the session checks. If a session or inventory call then fails, the
		/// method returns that Error with the labels already updated and the bank, MOTD and status
		/// visibility left as it was.
		/// </summary>
		public virtual global::model.Result setGuild(global::model.entity.ModelEntity guild) {
			unchecked {
				if (guild != default(global::model.entity.ModelEntity)) {
					global::model.component.guild.GuildComponent guildComponent = ((global::model.component.guild.GuildComponent) (getEntityComponent(guild, typeof(global::model.component.guild.GuildComponent))) );
					{
						this.name.text = guildComponent.name;
						this.description.text = guildComponent.description;
						this.motd.text = guildComponent.messageOfTheDay;
						global::model.component.guild.GuildAdvancementComponent advancement = ((global::model.component.guild.GuildAdvancementComponent) (getEntityComponent(guild, typeof(global::model.component.guild.GuildAdvancementComponent))) );
						int xpNeeded = advancement.getXPRequiredForNextLevel();
						int xpCurrent = advancement.getXPForCurrentLevel();
						// Worked example: 250 of 1000 XP gives 0.25 on the slider. Both numbers
						// are also shown as text through formatInt, giving something like
						// '250/1000'.
						double xpPercent = ( ( ((double) (xpCurrent) ) ) / ( ((double) (xpNeeded) ) ) );
						// The text is the member count, a slash, then the size cap; 12 members
						// with a cap of 30 give '12/30'.
						this.members.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(global::haxe.root.Lambda.count<object>(guildComponent.members, default(global::haxe.lang.Function)))), "/"), global::haxe.lang.Runtime.toString(guildComponent.maxGuildSize));
						this.xp.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::ngui.UIUtils.formatInt(xpCurrent)), "/"), global::ngui.UIUtils.formatInt(xpNeeded));
						this.level.text = global::haxe.root.Std.@string(advancement.getLevel());
						global::ngui.UIUtils.setSliderValue(this.xpProgress, ((float) (xpPercent) ));
						// Holds a locale key id, not display text. It is passed as a translated
						// parameter into the guild_settings_status template, so the status word is
						// localized inside that sentence.
						int text = default(int);
						switch (guildComponent.recruitmentStatus) {
							case global::model.component.guild.GuildRecruitmentStatus.Open:
							{
								text = ((int) (getLocaleTemplate().guild_settings_type_open) );
								break;
							}
							
							
							case global::model.component.guild.GuildRecruitmentStatus.ApplicationOnly:
							{
								text = ((int) (getLocaleTemplate().guild_settings_type_application) );
								break;
							}
							
							
							case global::model.component.guild.GuildRecruitmentStatus.InviteOnly:
							{
								text = ((int) (getLocaleTemplate().guild_settings_type_invite) );
								break;
							}
							
						}
						this.recruitmentStatus.text = global::utils.LocaleUtils.translate(((int) (getLocaleTemplate().guild_settings_status) ), new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(((int) (text) ), null)}));
						// The bank and MOTD groups show only when the session has a guild loaded
						// and it is the guild passed in. Another guild shows the not-in-guild
						// layout.
						global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
						bool hasGuild = default(bool);
						global::model.Result loadedResult = ((global::model.Result) (sessionService.isGuildLoaded()) );
						// Result index 0 is the error case and 1 the success case, as in every
						// Result switch in this class.
						switch (loadedResult.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(loadedResult.@params[0]);
								return global::model.Result.Error(error);
							}
							
							
							case 1:
							{
								bool yes = global::haxe.lang.Runtime.toBool(loadedResult.@params[0]);
								hasGuild = yes;
								break;
							}
							
						}
						if (hasGuild) {
							global::model.entity.ModelEntity guildEntity = null;
							{
								global::model.Result guildResult = ((global::model.Result) (sessionService.getGuild()) );
								switch (guildResult.index) {
									case 0:
									{
										string error1 = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
										return global::model.Result.Error(error1);
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity yes1 = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
										guildEntity = yes1;
										break;
									}
									
								}
								
							}
							// With a guild loaded but a null entity returned, or a different guild
							// shown, the view falls back to the not-in-guild layout.
							if (guildEntity != default(global::model.entity.ModelEntity) && string.Equals(((global::model.component.guild.GuildComponent) (getEntityComponent(guildEntity, typeof(global::model.component.guild.GuildComponent))) ).guildID, guildComponent.guildID)) {
								// The bank amount is the count of the 'item_currency_guild'
								// template owned by the guild. It is shown as a plain number,
								// unlike the XP values.
								int numGold = 0;
								// InventorySystem is created on first use when no instance exists
								// yet.
								if (global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem)) {
									global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
								}
								global::model.system.InventorySystem inventorySystem = global::model.system.InventorySystem.m_instance;
								global::model.Result amountResult = ((global::model.Result) (inventorySystem.getAmountByTemplateID("item_currency_guild", global::model.system.InventoryOwner.Guild)) );
								switch (amountResult.index) {
									case 0:
									{
										string error2 = global::haxe.lang.Runtime.toString(amountResult.@params[0]);
										return global::model.Result.Error(error2);
									}
									
									
									case 1:
									{
										int num = global::haxe.lang.Runtime.toInt(amountResult.@params[0]);
										numGold = num;
										break;
									}
									
								}
								this.guildCurrency.text = global::haxe.root.Std.@string(numGold);
								this.setPlayerInGuild(true);
							}
							else {
								this.setPlayerInGuild(false);
							}
						}
						else {
							this.setPlayerInGuild(false);
						}
					}
					
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// When inGuild is true, shows the bank and MOTD groups and hides the recruitment status
		/// label, and when false does the reverse, so exactly one of the two sides is visible.
		/// </summary>
		public virtual void setPlayerInGuild(bool inGuild) {
			unchecked {
				this.guildCurrencyGroup.SetActive(inGuild);
				this.guildMOTDGroup.SetActive(inGuild);
				this.recruitmentStatus.gameObject.SetActive(! (inGuild) );
			}
		}
		
		
		/// <summary>
		/// Dynamic write path: each case matches a field's name hash, casts value to that field's
		/// type, stores it and returns it. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 442314875:
					{
						return this.guildCurrencyGroup = ((global::UnityEngine.GameObject) (value) );
					}
					
					
					case 1926754340:
					{
						return this.guildCurrency = ((global::UILabel) (value) );
					}
					
					
					case 443559129:
					{
						return this.members = ((global::UILabel) (value) );
					}
					
					
					case 26872:
					{
						return this.xp = ((global::UILabel) (value) );
					}
					
					
					case 1214308690:
					{
						return this.motd = ((global::UILabel) (value) );
					}
					
					
					case 1281545413:
					{
						return this.xpProgress = ((global::UISlider) (value) );
					}
					
					
					case 1224700491:
					{
						return this.name = ((global::UILabel) (value) );
					}
					
					
					case 1919096196:
					{
						return this.level = ((global::UILabel) (value) );
					}
					
					
					case 1595738364:
					{
						return this.description = ((global::UILabel) (value) );
					}
					
					
					case 1120231546:
					{
						return this.guildMOTDGroup = ((global::UnityEngine.GameObject) (value) );
					}
					
					
					case 826424494:
					{
						return this.recruitmentStatus = ((global::UILabel) (value) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read path: the two method hashes return a bound Closure so the method can be
		/// called later, field hashes return the current value, and anything else goes to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 706751153:
					{
						return new global::haxe.lang.Closure(this, "setGuild", 706751153);
					}
					
					
					case 1887701291:
					{
						return new global::haxe.lang.Closure(this, "setPlayerInGuild", 1887701291);
					}
					
					
					case 442314875:
					{
						return this.guildCurrencyGroup;
					}
					
					
					case 1926754340:
					{
						return this.guildCurrency;
					}
					
					
					case 443559129:
					{
						return this.members;
					}
					
					
					case 26872:
					{
						return this.xp;
					}
					
					
					case 1214308690:
					{
						return this.motd;
					}
					
					
					case 1281545413:
					{
						return this.xpProgress;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1919096196:
					{
						return this.level;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 1120231546:
					{
						return this.guildMOTDGroup;
					}
					
					
					case 826424494:
					{
						return this.recruitmentStatus;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// setPlayerInGuild returns nothing, so its case breaks out and the method returns null.
		/// setGuild returns its Result directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1887701291:
					{
						this.setPlayerInGuild(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 706751153:
					{
						return this.setGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("guildMOTDGroup");
				baseArr.push("recruitmentStatus");
				baseArr.push("guildCurrencyGroup");
				baseArr.push("guildCurrency");
				baseArr.push("members");
				baseArr.push("xp");
				baseArr.push("motd");
				baseArr.push("xpProgress");
				baseArr.push("name");
				baseArr.push("level");
				baseArr.push("description");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

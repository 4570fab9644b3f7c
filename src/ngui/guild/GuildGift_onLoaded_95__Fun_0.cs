/*
 * Continuation that runs when the guild gift dialog's atlas object has loaded; it takes a Result
 * and builds the dialog around it. On success it stores the atlas on the GuildGift instance and
 * creates the confirm and close buttons. It then sets up either the currency-dial layout (state
 * index 1) or the pack layout (state index 0), which choose the recipient callback, the
 * remaining-count label and the confirm button. Next it tints the reward frame, builds the member
 * list for the player's faction and fills it from the player's guild. The outcome goes to
 * __return: a new Error on a load, frame, faction or guild failure, otherwise Nothing.Success.
 */
using System;
using haxe.lang;
namespace ngui.guild
{
	public class GuildGift_onLoaded_95__Fun_0 : Function
	{
		
		/// <summary>
		/// Each argument becomes a field read later by __hx_invoke1_o. atlasObj keeps the caller's
		/// array instance, so a write to slot 0 is visible to the caller.
		/// </summary>
		public GuildGift_onLoaded_95__Fun_0(UISprite rewardSprite, UnityEngine.GameObject rewardGroup, model.component.item.ItemComponent itemCom, model.entity.ModelEntity item, UnityEngine.GameObject[] atlasObj, GuildGift _g2, Function __return) : base(1, 0)
		{
			this.rewardSprite = rewardSprite;
			this.rewardGroup = rewardGroup;
			this.itemCom = itemCom;
			this.item = item;
			this.atlasObj = atlasObj;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Called with the load Result. The Result normally arrives in __fn_dyn1; when that holds
		/// the runtime's undefined marker, the float argument is boxed and cast instead. The return
		/// value carries nothing, and all output goes through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result loadResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)))) : ((model.Result) (__fn_dyn1)) );
			// Index 0 is the error case, with a message in params[0]. Index 1 is the success case,
			// with the loaded GameObject in params[0]. Any other index does nothing and never
			// calls __return.
			switch (loadResult.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
					// The message is wrapped in a fresh Error Result, and the rest of the setup is
					// skipped.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(message)) ));
					break;
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject loadedObject = ((global::UnityEngine.GameObject) (loadResult.@params[0]) );
					{
						// Slot 0 of the shared array receives the loaded object, so the holder of
						// the array can reach it after this callback.
						this.atlasObj[0] = loadedObject;
						// The UIAtlas component of the loaded object becomes the dialog's atlas.
						// It is assigned to the reward sprite before either layout sets that
						// sprite's name.
						this._g2.m_atlas = ((global::UIAtlas) (global::hugs.GameObjectMethods.getTypedComponent<global::UIAtlas>(this.atlasObj[0], typeof(global::UIAtlas))) );
						this.rewardSprite.atlas = this._g2.m_atlas;
						// memberGroup is looked up once. It is reused as the parent of btnConfirm
						// here and of the member list later.
						this._g2.m_memberGroup = global::utils.UnityUtils.findGameObject(this._g2.gameObject, "memberGroup");
						// The gift button wraps btnConfirm and calls the dialog's onGift method,
						// which a Closure binds by name.
						this._g2.m_giftButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this._g2.m_memberGroup) ), "btnConfirm", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g2) ), "onGift", ((int) (1726941359) ))) ), default(global::ngui.ButtonToggleType));
						// Locale lazy load: when the cached template is null, the "locale"
						// singleton component is fetched and cached in Locale.m_template. On a
						// lookup error the message is dropped and the cache stays as it was. The
						// same pattern runs before each localized label below.
						global::model.component.locale.LocaleComponent confirmCache = global::ngui.Locale.m_template;
						if (( ((global::model.component.locale.LocaleComponent) (confirmCache) ) == default(global::model.component.locale.LocaleComponent) ))
						{
							global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
							switch (lookup.index)
							{
								case 0:
								{
									string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
									break;
								}
								
								
								case 1:
								{
									global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
									{
										global::ngui.Locale.m_template = loadedTemplate;
									}
									break;
								}
								
								
							}
							
							
						}
						
						
						global::model.component.locale.LocaleComponent confirmTemplate = global::ngui.Locale.m_template;
						// The gift button gets its confirm label and starts disabled.
						this._g2.m_giftButton.setLabel(confirmTemplate.guild_gift_btn_confirm, null);
						this._g2.m_giftButton.enable(false);
						{
							// The close button is not kept; it only passes clicks on to onClose.
							new global::ngui.Button(((global::UnityEngine.GameObject) (this._g2.gameObject) ), "btnClose", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g2) ), "onClose", ((int) (1587590681) ))) ), default(global::ngui.ButtonToggleType));
							// currencyLabel holds the locale id for the dialog title. It is
							// guild_gift_currency by default and is replaced by guild_gift_packs
							// in the pack layout.
							int currencyLabel = 0;
							global::model.component.locale.LocaleComponent currencyCache = global::ngui.Locale.m_template;
							if (( ((global::model.component.locale.LocaleComponent) (currencyCache) ) == default(global::model.component.locale.LocaleComponent) ))
							{
								global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
								switch (lookup.index)
								{
									case 0:
									{
										string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
										{
											global::ngui.Locale.m_template = loadedTemplate;
										}
										break;
									}
									
									
								}
								
								
							}
							
							
							global::model.component.locale.LocaleComponent currencyTemplate = global::ngui.Locale.m_template;
							currencyLabel = currencyTemplate.guild_gift_currency;
							// selectRecipient is the callback handed to the member list for its
							// entries. It is onOpenCurrencySelect for the currency layout and is
							// swapped for onPackSelect in the pack layout.
							global::haxe.lang.Function selectRecipient = new global::haxe.lang.Closure(((object) (this._g2) ), "onOpenCurrencySelect", ((int) (126846870) ));
							global::ngui.guild.GiftState giftState = this._g2.m_state;
							// Index 1 builds the currency-dial layout and index 0 the pack layout.
							// Any other state sets neither the sprite name nor the remaining
							// label, then continues with the shared steps after the switch.
							switch (giftState.index)
							{
								case 1:
								{
									// Currency layout: the reward icon comes from the item
									// component, the remaining count is shown in currencyField,
									// and packsField is hidden.
									this.rewardSprite.spriteName = this.itemCom.rewardIcon;
									this._g2.m_remainingLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_inventoryGroup) ), "currencyField", typeof(global::UILabel))) );
									global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this._g2.m_inventoryGroup) ), "packsField").SetActive(false);
									((global::UnityEngine.Component) (this._g2.m_remainingLabel) ).gameObject.SetActive(true);
									// The dial group holds a tabGroup header row, a listEntry
									// template and its own cancel, clear and confirm buttons.
									this._g2.m_currencyDialsGroup = global::utils.UnityUtils.findGameObject(this._g2.gameObject, "currencyDialsGroup");
									// Each header label is a locale id, read after the template is
									// lazily loaded and translated with LocaleUtils.translate. The
									// columns are set in this order: level, name, title, guild XP
									// and receiving amount.
									int levelLabel = 0;
									global::model.component.locale.LocaleComponent levelCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (levelCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent levelTemplate = global::ngui.Locale.m_template;
									// Level column header.
									levelLabel = levelTemplate.guild_members_tab_level;
									( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "tabGroup/levelField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(levelLabel, null);
									int nameLabel = 0;
									global::model.component.locale.LocaleComponent nameCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (nameCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent nameTemplate = global::ngui.Locale.m_template;
									// Name column header.
									nameLabel = nameTemplate.guild_members_tab_name;
									( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "tabGroup/nameField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(nameLabel, null);
									int titleLabel = 0;
									global::model.component.locale.LocaleComponent titleCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (titleCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent titleTemplate = global::ngui.Locale.m_template;
									// Title column header.
									titleLabel = titleTemplate.guild_members_tab_title;
									( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "tabGroup/titleField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(titleLabel, null);
									int xpLabel = 0;
									global::model.component.locale.LocaleComponent xpCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (xpCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent xpTemplate = global::ngui.Locale.m_template;
									// Guild XP column header, written into the label found at the
									// tabGroup/guldXPField path.
									xpLabel = xpTemplate.guild_members_tab_xp;
									( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "tabGroup/guldXPField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(xpLabel, null);
									int amountLabel = 0;
									global::model.component.locale.LocaleComponent amountCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (amountCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent amountTemplate = global::ngui.Locale.m_template;
									// Amount column header, written into tabGroup/receivingField.
									amountLabel = amountTemplate.guild_gift_tab_amount;
									( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "tabGroup/receivingField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(amountLabel, null);
									// In the list-entry template, defaultGroup is hidden and only
									// chooserGroup stays visible.
									global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "listEntry/defaultGroup").SetActive(false);
									global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "listEntry/chooserGroup").SetActive(true);
									// Placeholder is stored as m_currencySelectionWidgetGroup for
									// later use by the dialog.
									this._g2.m_currencySelectionWidgetGroup = global::utils.UnityUtils.findGameObject(this._g2.m_currencyDialsGroup, "Placeholder");
									// Cancel calls onCancelCurrencySelect. Its label comes from
									// the preload locale rather than the main template.
									global::ngui.Button cancelButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "btnCancel", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g2) ), "onCancelCurrencySelect", ((int) (200442630) ))) ), default(global::ngui.ButtonToggleType));
									// The preload locale has its own cache, Locale.m_preload,
									// filled from the "preload_locale" singleton under the same
									// lazy-load rule.
									global::model.component.locale.PreloadLocaleComponent cancelCache = global::ngui.Locale.m_preload;
									if (( ((global::model.component.locale.PreloadLocaleComponent) (cancelCache) ) == default(global::model.component.locale.PreloadLocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.PreloadLocaleComponent>("preload_locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.PreloadLocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_preload = loadedPreload;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.PreloadLocaleComponent cancelTemplate = global::ngui.Locale.m_preload;
									cancelButton.setLabel(cancelTemplate.button_cancel, null);
									// Clear calls onClearCurrencySelect and is labelled
									// guild_gift_btn_clear.
									global::ngui.Button clearButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "btnClear", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g2) ), "onClearCurrencySelect", ((int) (2102383035) ))) ), default(global::ngui.ButtonToggleType));
									global::model.component.locale.LocaleComponent clearCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (clearCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent clearTemplate = global::ngui.Locale.m_template;
									clearButton.setLabel(clearTemplate.guild_gift_btn_clear, null);
									// In this layout m_confirmButton is a second button, the dial
									// group's btnConfirm, which calls onEndCurrencySelect. It uses
									// the same label text as the gift button but is a different
									// object.
									this._g2.m_confirmButton = new global::ngui.Button(((global::UnityEngine.GameObject) (this._g2.m_currencyDialsGroup) ), "btnConfirm", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g2) ), "onEndCurrencySelect", ((int) (284956233) ))) ), default(global::ngui.ButtonToggleType));
									global::model.component.locale.LocaleComponent dialConfirmCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (dialConfirmCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent dialConfirmTemplate = global::ngui.Locale.m_template;
									this._g2.m_confirmButton.setLabel(dialConfirmTemplate.guild_gift_btn_confirm, null);
									break;
								}
								
								
								case 0:
								{
									// Pack layout: the title id switches to guild_gift_packs.
									global::model.component.locale.LocaleComponent packsCache = global::ngui.Locale.m_template;
									if (( ((global::model.component.locale.LocaleComponent) (packsCache) ) == default(global::model.component.locale.LocaleComponent) ))
									{
										global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(global::haxe.lang.Null<global::haxe.root.ValueType>), typeof(global::model.component.locale.LocaleComponent));
										switch (lookup.index)
										{
											case 0:
											{
												string lookupError = global::haxe.lang.Runtime.toString(lookup.@params[0]);
												break;
											}
											
											
											case 1:
											{
												global::model.component.locale.LocaleComponent loadedTemplate = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
												{
													global::ngui.Locale.m_template = loadedTemplate;
												}
												break;
											}
											
											
										}
										
										
									}
									
									
									global::model.component.locale.LocaleComponent packsTemplate = global::ngui.Locale.m_template;
									currencyLabel = packsTemplate.guild_gift_packs;
									// The PackComponent is read straight from the item's type map
									// when an entry exists; otherwise it is fetched through
									// getComponent_.
									global::System.Type packType = typeof(global::model.component.pack.PackComponent);
									global::model.component.pack.PackComponent pack = null;
									if (this.item.m_componentTypeMap.exists(packType))
									{
										pack = ((global::model.component.pack.PackComponent) (((object) (((global::model.component.ModelComponent) (this.item.m_componentTypeMap.@get(packType).value) )) )) );
									}
									else
									{
										pack = ((global::model.component.pack.PackComponent) (this.item.getComponent_<global::model.component.pack.PackComponent>(packType)) );
									}
									
									
									// The reward icon comes from the pack rather than the item
									// component. The remaining count uses packsField, and
									// currencyField is hidden.
									this.rewardSprite.spriteName = pack.rewardIcon;
									this._g2.m_remainingLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.m_inventoryGroup) ), "packsField", typeof(global::UILabel))) );
									global::utils.UnityUtils.findGameObject(this._g2.m_inventoryGroup, "currencyField").SetActive(false);
									((global::UnityEngine.Component) (this._g2.m_remainingLabel) ).gameObject.SetActive(true);
									// Choosing a member in this layout calls onPackSelect.
									selectRecipient = new global::haxe.lang.Closure(((object) (this._g2) ), "onPackSelect", ((int) (85143732) ));
									// There is no separate dial confirm here: m_confirmButton and
									// m_giftButton are the same Button, so enabling one enables
									// the other.
									this._g2.m_confirmButton = this._g2.m_giftButton;
									break;
								}
								
								
							}
							
							
							( ((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(((global::UnityEngine.GameObject) (this._g2.gameObject) ), "titleField", typeof(global::UILabel))) ) ).text = global::utils.LocaleUtils.translate(currencyLabel, null);
							// Both layouts rejoin here once the title label has received the
							// translated currencyLabel. The reward frame must be found under
							// rewardGroup, or the callback reports an Error.
							global::UISprite frame = null;
							// The DynamicObject passes this method's name, class and source-file
							// name to findRequiredComponent along with the lookup.
							global::model.Result frameResult = global::utils.UnityUtils.findRequiredComponent<global::UISprite>(((global::UnityEngine.GameObject) (this.rewardGroup) ), "frame", typeof(global::UISprite), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoaded", "ngui.guild.GuildGift", "GuildGift.hx"}, new int[]{1981972957}, new double[]{((double) (151) )}));
							switch (frameResult.index)
							{
								case 0:
								{
									string frameError = global::haxe.lang.Runtime.toString(frameResult.@params[0]);
									// A missing frame stops the setup: the error is reported, and
									// the faction and guild steps do not run.
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(frameError)) ));
									break;
								}
								
								
								case 1:
								{
									global::UISprite foundFrame = ((global::UISprite) (frameResult.@params[0]) );
									{
										frame = foundFrame;
										( ((global::UIWidget) (frame) ) ).color = global::utils.UnitUtils.getRarityColor(this.itemCom.rarity);
										this.rewardGroup.SetActive(true);
										// Human is the initial value. It is replaced by the
										// looked-up faction before use and is never read on a
										// faction error.
										global::model.Faction playerFaction = global::model.Faction.Human;
										// PlayerSystem is a lazily created singleton: whichever
										// caller first finds m_instance null creates it.
										global::model.system.PlayerSystem cachedPlayerSystem = global::model.system.PlayerSystem.m_instance;
										if (( ((global::model.system.PlayerSystem) (cachedPlayerSystem) ) == default(global::model.system.PlayerSystem) ))
										{
											global::model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
										}
										
										
										global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
										global::model.Result factionResult = playerSystem.getFaction();
										switch (factionResult.index)
										{
											case 0:
											{
												string factionError = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
												// A faction failure is reported, and no member list
												// is built.
												this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(factionError)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Faction foundFaction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
												{
													playerFaction = foundFaction;
												}
												// The member list is built under memberGroup for the
												// player's faction. It uses Gift entry mode carrying
												// the current state and takes selectRecipient as its
												// entry callback.
												this._g2.m_memberList = new global::ngui.guild.GuildMemberList(((global::ngui.UI) (this._g2) ), ((global::UnityEngine.GameObject) (this._g2.m_memberGroup) ), playerFaction, global::ngui.guild.ListEntryMode.Gift(this._g2.m_state), selectRecipient);
												global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
												// GuildSystem follows the same lazy singleton rule
												// before the player's guild entity is requested.
												global::model.system.GuildSystem cachedGuildSystem = global::model.system.GuildSystem.m_instance;
												if (( ((global::model.system.GuildSystem) (cachedGuildSystem) ) == default(global::model.system.GuildSystem) ))
												{
													global::model.system.GuildSystem.m_instance = new model.system.GuildSystem();
												}
												
												
												global::model.system.GuildSystem guildSystem = global::model.system.GuildSystem.m_instance;
												global::model.Result guildResult = guildSystem.getPlayerGuild();
												switch (guildResult.index)
												{
													case 0:
													{
														string guildError = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
														// A guild lookup failure is reported after the
														// member list already exists but before it is
														// filled.
														this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(guildError)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.entity.ModelEntity foundEntity = ((global::model.entity.ModelEntity) (guildResult.@params[0]) );
														{
															playerEntity = foundEntity;
														}
														global::System.Type guildType = typeof(global::model.component.guild.GuildComponent);
														global::model.component.guild.GuildComponent guild = null;
														// The GuildComponent lookup follows the same order
														// as the pack lookup: type map first, then
														// getComponent_.
														if (playerEntity.m_componentTypeMap.exists(guildType))
														{
															guild = ((global::model.component.guild.GuildComponent) (((object) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(guildType).value) )) )) );
														}
														else
														{
															guild = ((global::model.component.guild.GuildComponent) (playerEntity.getComponent_<global::model.component.guild.GuildComponent>(guildType)) );
														}
														
														
														// The list is filled only when the guild has member
														// info. Success is reported either way, so a guild
														// without member info still counts as success.
														if (( guild.memberInfo != null ))
														{
															this._g2.m_memberList.setGuild(guild.memberInfo, playerEntity, null);
														}
														
														
														// This point is reached only when the atlas, frame,
														// faction and guild all resolved.
														this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success)) );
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
							
							
						}
						break;
					}
					
					
				}
				
				
			}
			
			
			// Results are delivered only through __return; the return value carries nothing.
			return default(object);
		}
		
		
		/// <summary>
		/// Sprite that shows the reward icon. It gets the loaded atlas and a sprite name chosen by
		/// the layout.
		/// </summary>
		public global::UISprite rewardSprite;
		
		public global::UnityEngine.GameObject rewardGroup;
		
		/// <summary>
		/// Item data read for the currency layout's icon and for the frame's rarity colour.
		/// </summary>
		public global::model.component.item.ItemComponent itemCom;
		
		/// <summary>
		/// Entity searched for a PackComponent in the pack layout.
		/// </summary>
		public global::model.entity.ModelEntity item;
		
		public global::UnityEngine.GameObject[] atlasObj;
		
		/// <summary>
		/// The GuildGift dialog whose fields this callback fills and whose methods the buttons call
		/// by name.
		/// </summary>
		public global::ngui.guild.GuildGift _g2;
		
		/// <summary>
		/// Continuation that receives the outcome as a Result.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
	
	
}

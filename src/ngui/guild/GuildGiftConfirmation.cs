/*
 * Shows a guild gift confirmation popup that lists each recipient with the amount or pack they
 * will receive, then sends the gift through GuildSystem when the player confirms. show builds the
 * popup and hands it to the shared PopupManager. onLoaded fills the prefab's labels, the reward
 * slot and one list row per entry of m_gifts, and reports either the first failed lookup or
 * Success through its callback. The give button runs onConfirm, which maps m_gifts to id and
 * amount records and calls GuildSystem.give; handleGiveFailure turns known failure results into a
 * localized notification. Cancel, close and outside clicks all go through onClose, which removes
 * the popup before running m_closeCallback.
 */
using System;
using UnityEngine;
using model;
using model.component;
using model.system.@event;
using utils;
using ui;
using haxe.root;
using haxe.lang;
using model.component.locale;
using model.entity;
using model.component.item;
using model.component.pack;
using model.system;
using controller.gamemode;

namespace ngui.guild {

/// <summary>
/// A popup whose six m_ fields are set once by the static constructor helper and later read by
/// onLoaded, onConfirm, onGive and onClose; the reflection overrides at the end read and write the
/// same six fields by hash.
/// </summary>
public sealed class GuildGiftConfirmation : UI {
	
	/// <summary>
	/// Key of the gift's model entity; onLoaded looks up both the entity and its ItemComponent with
	/// it, and onConfirm passes it to GuildSystem.give.
	/// </summary>
	public string                m_giftTID;
	/// <summary>
	/// One dynamic record per recipient, read for playerInfo (name and id) and giftAmount; its
	/// length sets how many list rows onLoaded fills and how many give records onConfirm builds.
	/// </summary>
	public Array<object>         m_gifts;
	/// <summary>
	/// Sent unchanged as the second argument of GuildSystem.give; nothing else in this class reads
	/// it.
	/// </summary>
	public int                   m_startingAmount;
	/// <summary>
	/// Assigned to the reward icon sprite so that the icon's sprite name is looked up in this
	/// atlas.
	/// </summary>
	public UIAtlas               m_atlas;
	/// <summary>
	/// Run by onGive after the popup is removed; when null the call is skipped, and an error Result
	/// it returns is passed back as a new error with the same message.
	/// </summary>
	public Function              m_giveCallback;
	/// <summary>
	/// Run by onClose after the popup is removed, with the same null and error handling as
	/// m_giveCallback.
	/// </summary>
	public Function              m_closeCallback;

	///////////////////////////////////////////
	// constructor
	///////////////////////////////////////////

	public GuildGiftConfirmation( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY) {}

	/// <summary>
	/// Delegates all setup to the static helper below, so reflective creation and normal
	/// construction share one path.
	/// </summary>
	public GuildGiftConfirmation( string giftTID
	                            , Array<object> gifts
	                            , int startingAmount
	                            , UIAtlas atlas
	                            , Function giveCallback
	                            , Function closeCallback ) : base(haxe.lang.EmptyObject.EMPTY) {
		
		__hx_ctor_ngui_guild_GuildGiftConfirmation(this, giftTID, gifts, startingAmount, atlas, giveCallback, closeCallback);
	}

	/// <summary>
	/// Runs the UI base initialisation before storing the arguments; no argument is checked, so
	/// null gifts or callbacks are stored as given.
	/// </summary>
	public static void __hx_ctor_ngui_guild_GuildGiftConfirmation( GuildGiftConfirmation __temp_me1151
	                                                             , string giftTID
	                                                             , Array<object> gifts
	                                                             , int startingAmount
	                                                             , UIAtlas atlas
	                                                             , Function giveCallback
	                                                             , Function closeCallback ) {
		UI.__hx_ctor_ngui_UI(__temp_me1151);
		__temp_me1151.m_giftTID = giftTID;
		__temp_me1151.m_gifts = gifts;
		__temp_me1151.m_startingAmount = startingAmount;
		__temp_me1151.m_atlas = atlas;
		__temp_me1151.m_giveCallback = giveCallback;
		__temp_me1151.m_closeCallback = closeCallback;
	}


	/// <summary>
	/// Creates the popup and hands it to PopupManager, creating that singleton on first use; it
	/// returns Success as soon as the popup is handed over, without waiting for onLoaded.
	/// </summary>
	public static Result show( string giftTID
	                         , Array<object> gifts
	                         , int startingAmount
			                 , UIAtlas atlas
			                 , Function giveCallback
			                 , Function closeCallback ) {

		GuildGiftConfirmation ep = new GuildGiftConfirmation( giftTID, gifts, startingAmount, atlas, giveCallback, closeCallback );

		// ErrorGameMode.onResult is passed to PopupManager.show as the handler for the popup's
		// result.
		Function onResult = new Closure(typeof(ErrorGameMode), "onResult", 1748066140);

		PopupManager instance = null;
		// Lazy singleton check; the same block recurs in onClose, onGive and handleGiveFailure, so
		// each works even if no other method created the manager first.
		if (PopupManager.s_instance == null) {
			PopupManager.s_instance = new PopupManager();
		}

		instance = PopupManager.s_instance;

		instance.show<object>( ep, new haxe.lang.Null<bool>(true, true), onResult );

		return Nothing.Success;
	}
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, skipping field setup, for reflective
	/// creation by the Haxe runtime.
	/// </summary>
	public static object __hx_createEmpty() {
		return new GuildGiftConfirmation( haxe.lang.EmptyObject.EMPTY );
	}

	/// <summary>
	/// Rebuilds the popup from a dynamic argument array in constructor order: gift key, gifts
	/// array, starting amount, atlas, give callback, close callback; the key goes through
	/// Runtime.toString and the amount through Runtime.toInt.
	/// </summary>
	public static object __hx_create(haxe.root.Array arr) {
		return new GuildGiftConfirmation( global::haxe.lang.Runtime.toString( arr[0] ),
		                                  (Array<object>) Array<object>.__hx_cast<object>( ((haxe.root.Array) (arr[1]) ) ),
		                                  global::haxe.lang.Runtime.toInt( arr[2] ),
		                                  (UIAtlas) (arr[3]),
		                                  (global::haxe.lang.Function) (arr[4]),
		                                  (global::haxe.lang.Function) (arr[5]) );
	}

	///////////////////////////////////////////
	// methods
	///////////////////////////////////////////

	public override string getPrefabName() {
		// Prefab loaded for this popup; onLoaded looks up children such as titleField,
		// reward/rewardGroup, membersGroup and btnClear by name, so renaming them in the prefab
		// breaks those lookups.
		return "UI/Layouts/layout_ConfirmGift";
	}

	/// <summary>
	/// Fills the loaded prefab and reports through __return once: an error Result at the first
	/// failed lookup, or Success at the end. Each step is nested inside the success case of the
	/// previous lookup, so nothing after a failure runs.
	/// </summary>
	public override void onLoaded( Function __return ) {
		// Outside clicks are turned on here; onClickOutside then closes the popup.
		setAllowOutsideClicks( true );

		ModelEntity entity = null;
		Result entityResult = ModelEntity.getSingleton( m_giftTID, null );
		// In every Result switch of this file, index 0 carries an error message in params[0] and
		// index 1 carries the value.
		switch( entityResult.index ) {
		case 0:
			string message = global::haxe.lang.Runtime.toString( entityResult.@params[0] );
			__return.__hx_invoke1_o( 0.0, Result.Error( message ) );
			break;

		case 1:
			ModelEntity entity2 = (ModelEntity) entityResult.@params[0];
			entity = entity2;
			
			// isPack chooses the layout: packs get the receiving tab label, a pack icon per row
			// and the pack's reward icon, while other items get the amount tab label, a per-row
			// amount and the item's reward icon.
			bool isPack = entity.hasComponent( typeof(PackComponent) );

			ItemComponent itc = null;
			// The ItemComponent is needed for packs too, because its name fills the description
			// and its rarity colours the frame.
			Result itemResult = ModelEntity.getSingletonComponent<object>( m_giftTID, null, typeof(global::model.component.item.ItemComponent) );
			switch ( itemResult.index ) {
			case 0:
				string message2 = global::haxe.lang.Runtime.toString( itemResult.@params[0] );
				__return.__hx_invoke1_o( 0.0, Result.Error( message2 ) );
				break;

			case 1:
				ItemComponent itemComponent = (ItemComponent) itemResult.@params[0];
				itc = itemComponent;
				
				int confirmTitleTID = 0;
				LocaleComponent localeTemplate = null;
				// Locale.m_template is loaded lazily from the "locale" entity; if that lookup
				// fails the cache stays null and is tried again at the next use. The same block is
				// repeated before each localized string below.
				if( Locale.m_template == null ) {
					Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
					switch( localeResult.index ) {
						case 0:
							break;

						case 1:
							LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
							Locale.m_template = locale;
							
							break;

					}
				}
				localeTemplate = Locale.m_template;
				confirmTitleTID = localeTemplate.guild_gift_confirm;
				((UILabel) utils.UnityUtils.findComponent<object>( base.gameObject, "titleField", typeof(UILabel) )).text = utils.LocaleUtils.translate( confirmTitleTID, null );
				
				int confirmDescTID = 0;
				LocaleComponent localeTemplate2 = null;
				if( Locale.m_template == null ) {
					Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
					switch( localeResult.index ) {
						case 0:
							break;

						case 1:
							LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
							Locale.m_template = locale;
							
							break;

					}
				}
				localeTemplate2 = Locale.m_template;
				confirmDescTID = localeTemplate2.guild_gift_confirm_description;
				// The item's name is translated first and passed as the description string's
				// parameter.
				Array<object> titleParams = new Array<object>(new object[]{utils.StringParams.Translated( itc.name, null )});
				((UILabel) utils.UnityUtils.findComponent<object>( base.gameObject, "descriptionField", typeof(UILabel) )).text = utils.LocaleUtils.translate( confirmDescTID, titleParams );
				
				int nameTID = 0;
				LocaleComponent localeTemplate3 = null;
				if( Locale.m_template == null ) {
					Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
					switch( localeResult.index ) {
						case 0:
							break;

						case 1:
							LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
							Locale.m_template = locale;
							
							break;

					}
				}
				localeTemplate3 = Locale.m_template;
				nameTID = localeTemplate3.guild_gift_confirm_tab_player;
				((UILabel) utils.UnityUtils.findComponent<object>( base.gameObject, "nameField", typeof(UILabel) )).text = utils.LocaleUtils.translate( nameTID, null );
				
				int receivesTID = 0;
				if( isPack ) {
					LocaleComponent localeTemplate4 = null;
					if( Locale.m_template == null ) {
						Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
						switch( localeResult.index ) {
							case 0:
								break;

							case 1:
								LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
								Locale.m_template = locale;
								
								break;

						}
					}
					localeTemplate4 = Locale.m_template;
					receivesTID = localeTemplate4.guild_gift_confirm_tab_receiving;
				} else {
					LocaleComponent localeTemplate5 = null;
					if( Locale.m_template == null ) {
						Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
						switch( localeResult.index ) {
							case 0:
								break;

							case 1:
								LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
								Locale.m_template = locale;
								
								break;

						}
					}
					localeTemplate5 = Locale.m_template;
					receivesTID = localeTemplate5.guild_gift_confirm_tab_amount;
				}
				((UILabel) utils.UnityUtils.findComponent<object>( base.gameObject, "receivesField", typeof(UILabel) )).text = utils.LocaleUtils.translate( receivesTID, null );
				
				// Hides the default mission group and the pressed-state overlay so the reward
				// group shows as a plain, unselected slot.
				utils.UnityUtils.findGameObject( base.gameObject, "reward/defaultMissionGroup" ).SetActive( false );
				
				GameObject rewardGroup = utils.UnityUtils.findGameObject( base.gameObject, "reward/rewardGroup" );
				
				utils.UnityUtils.findGameObject( rewardGroup, "selected_pressed" ).SetActive( false );

				UISprite icon = null;
				// findRequiredComponent returns a Result instead of null; the DynamicObject
				// carries the calling method, class and file names for context in its error
				// message.
				Result iconResult = utils.UnityUtils.findRequiredComponent<object>( rewardGroup, "icon_unit_slot", typeof(UISprite), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351},new object[]{"onLoaded", "ngui.guild.GuildGiftConfirmation", "GuildGiftConfirmation.hx"},new int[]{1981972957},new double[]{81.0}) );
				switch( iconResult.index ) {
				case 0:
					string message8 = global::haxe.lang.Runtime.toString( iconResult.@params[0] );
					__return.__hx_invoke1_o( 0.0, Result.Error( message8 ) );
					break;

				case 1:
					UISprite icon2 = (UISprite) iconResult.@params[0];
					icon = icon2;
					
					icon.atlas = m_atlas;
					string rewardIcon = null;
					if( isPack ) {
						PackComponent pack = null;
						System.Type packType = typeof(PackComponent);
						// Reads the PackComponent from the entity's type map when it is present
						// there, and otherwise asks getComponent_ for it.
						if( entity.m_componentTypeMap.exists( packType ) ) {
							pack = (PackComponent) (object) (ModelComponent) entity.m_componentTypeMap.@get( packType ).value;
						} else {
							pack = (PackComponent) entity.getComponent_<object>( packType );
						}
						rewardIcon = pack.rewardIcon;
					} else {
						rewardIcon = itc.rewardIcon;
					}
					icon.spriteName = rewardIcon;
					
					UISprite frame = null;
					Result frameResult = utils.UnityUtils.findRequiredComponent<object>( rewardGroup, "frame", typeof(UISprite), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351},new object[]{"onLoaded", "ngui.guild.GuildGiftConfirmation", "GuildGiftConfirmation.hx"},new int[]{1981972957},new double[]{85.0}) );
					switch( frameResult.index ) {
					case 0:
						string message9 = global::haxe.lang.Runtime.toString( frameResult.@params[0] );
						__return.__hx_invoke1_o( 0.0, Result.Error( message9 ) );
						break;

					case 1:
						UISprite frame2 = (UISprite) frameResult.@params[0];
						frame = frame2;
						
						// The frame colour always comes from the item's rarity, packs included.
						frame.color = UnitUtils.getRarityColor( itc.rarity );
						
						// The reward group is switched on only after its icon and frame are set.
						rewardGroup.SetActive( true );
						
						// setupList returns one row object per gift, in a vertical list under
						// membersGroup built from the listEntry template; row i matches
						// m_gifts[i]. With zero gifts no rows are filled, but the buttons are
						// still wired.
						Array<object> memberEntries = UIUtils.setupList( base.gameObject, "membersGroup", "listEntry", this.m_gifts.length, UIListMovement.Vertical, default(haxe.lang.Null<bool>) );
						
						for( int i = 0, l = this.m_gifts.length; i < l; ++i ) {
							((UILabel) utils.UnityUtils.findComponent<object>( (GameObject) memberEntries[i], "playerNameField", typeof(UILabel) )).text = ((PlayerInfo) global::haxe.lang.Runtime.getField( m_gifts[i], "playerInfo", 679285871, true )).name;
							
							// Pack rows show only the pack icon and hide the currency group, so no
							// per-player amount is shown for packs.
							if( isPack ) {
								utils.UnityUtils.findGameObject( (GameObject) memberEntries[i], "packIcon" ).SetActive( true );
								utils.UnityUtils.findGameObject( (GameObject) memberEntries[i], "currencyGroup" ).SetActive( false );
							} else {
								// giftAmount is read through the float field path and truncated to
								// int before formatting, e.g. 1500.0 becomes 1500, which is then
								// inserted as the string parameter of guild_gift_currency_amount.
								string amount = UIUtils.formatInt( (int) global::haxe.lang.Runtime.getField_f( m_gifts[i], "giftAmount", 241506792, true ) );
								
								GameObject currentGroup = utils.UnityUtils.findGameObject( (GameObject) memberEntries[i], "currencyGroup" );
								UILabel currencyLabel = (UILabel) utils.UnityUtils.findComponent<object>( currentGroup, "currencyField", typeof(UILabel) );
								LocaleComponent localeTemplate6 = null;
								if( Locale.m_template == null ) {
									Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
									switch( localeResult.index ) {
										case 0:
											break;

										case 1:
											LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
											Locale.m_template = locale;
											
											break;

									}
								}
								localeTemplate6 = Locale.m_template;
								currencyLabel.text = utils.LocaleUtils.translate( localeTemplate6.guild_gift_currency_amount, new Array<object>(new object[]{ utils.StringParams.String( amount )}) );
								// The guild XP icon inside the currency group is hidden, leaving
								// only the currency amount.
								utils.UnityUtils.findGameObject( currentGroup, "guildXPIcon" ).SetActive( false );
							}
							
							// Odd rows hide their bgList background so the rows alternate: rows 0
							// and 2 keep it, rows 1 and 3 lose it.
							if( ( i % 2 ) != 0 ) {
								utils.UnityUtils.findGameObject( (GameObject) memberEntries[i], "bgList" ).SetActive( false );
							}
						}

						// Both btnCancel and btnClose call onClose; only btnClear calls onConfirm.
						Button cancelBtn = new Button( base.gameObject, "btnCancel", new Closure(this, "onClose", 1587590681), null );
						PreloadLocaleComponent preloadLocaleTemplate = null;
						// The cancel label comes from the preload locale, which is cached in
						// Locale.m_preload with the same lazy lookup as m_template.
						if( Locale.m_preload == null ) {
							Result preloadResult = ModelEntity.getSingletonComponent<object>( "preload_locale", null, typeof(PreloadLocaleComponent) );
							switch( preloadResult.index ) {
								case 0:
									break;

								case 1:
									PreloadLocaleComponent locale = (PreloadLocaleComponent) preloadResult.@params[0];
									Locale.m_preload = locale;
									
									break;

							}
						}
						preloadLocaleTemplate = Locale.m_preload;
						cancelBtn.setLabel( preloadLocaleTemplate.button_cancel, null );
						
						Button btn = new Button( base.gameObject, "btnClear", new Closure(this, "onConfirm", 1743017377), null );
						LocaleComponent localeTemplate7 = null;
						if( Locale.m_template == null ) {
							Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
							switch( localeResult.index ) {
								case 0:
									break;

								case 1:
									LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
									Locale.m_template = locale;
									
									break;

							}
						}
						localeTemplate7 = Locale.m_template;
						btn.setLabel( localeTemplate7.guild_gift_confirm_give, null );
						
						new Button( base.gameObject, "btnClose", new Closure(this, "onClose", 1587590681), null );

						// Success is reported only after every lookup has succeeded and all three
						// buttons exist.
						__return.__hx_invoke1_o( 0.0, Nothing.Success );
						break;

					}
					break;

				}
				break;

			}
			break;

		}
	}

	/// <summary>
	/// An outside click does exactly what cancel does, including running m_closeCallback.
	/// </summary>
	public override Result onClickOutside() {
		return onClose();
	}

	/// <summary>
	/// Removes the popup first, then runs m_closeCallback. An error from the callback comes back as
	/// a new error Result with the same message; a successful or missing callback yields Success.
	/// </summary>
	public Result onClose() {
		PopupManager instance = null;
		if (PopupManager.s_instance == null) {
			PopupManager.s_instance = new PopupManager();
		}

		instance = PopupManager.s_instance;

		instance.remove( this );

		if( m_closeCallback != null ) {
			Result result = (Result) this.m_closeCallback.__hx_invoke0_o();
			switch (result.index) {
			case 0:
				string message = global::haxe.lang.Runtime.toString( result.@params[0] );
				return Result.Error( message );

			case 1:
				Nothing nothing2 = (Nothing) result.@params[0];
				Nothing nothing = nothing2;
				
				break;

			}
		}

		return Nothing.Success;
	}

	/// <summary>
	/// Same flow as onClose but with m_giveCallback; it can also be invoked by name through
	/// __hx_invokeField.
	/// </summary>
	public Result onGive() {
		PopupManager instance = null;
		if (PopupManager.s_instance == null) {
			PopupManager.s_instance = new PopupManager();
		}

		instance = PopupManager.s_instance;

		instance.remove( this );

		if( m_giveCallback != null ) {
			Result result = (Result) this.m_giveCallback.__hx_invoke0_o();
			switch( result.index ) {
			case 0:
				string message = global::haxe.lang.Runtime.toString( result.@params[0] );
				return Result.Error( message );

			case 1:
				Nothing nothing2 = (Nothing) result.@params[0];
				Nothing nothing = nothing2;
				
				break;

			}
		}

		return Nothing.Success;
	}

	/// <summary>
	/// Shows the activity indicator, turns m_gifts into give records and starts GuildSystem.give.
	/// It returns Success at once; the server's outcome arrives later through the system callback.
	/// The popup itself is not removed here.
	/// </summary>
	public Result onConfirm() {
		GuildGiftConfirmation self = this;
		ActivityIndicator.show();

		GuildGiftConfirmation_onConfirm_140__Fun createGiveInfo;
		// The mapping function holds no state, so one instance is cached in __hx_current and
		// reused on every later confirm.
		if( GuildGiftConfirmation_onConfirm_140__Fun.__hx_current != null ) {
			createGiveInfo = GuildGiftConfirmation_onConfirm_140__Fun.__hx_current;
		} else {
			createGiveInfo = new GuildGiftConfirmation_onConfirm_140__Fun();
			GuildGiftConfirmation_onConfirm_140__Fun.__hx_current = createGiveInfo;
		}
		Function memberCreateGiveInfo = createGiveInfo;
		// Each gift becomes a record holding the player's id and its integer giftAmount, in the
		// same order as m_gifts.
		Array<object> giveInfo = m_gifts.map<object>( memberCreateGiveInfo );
		
		GuildGiftConfirmation_onConfirm_178__Fun resultHandler;
		// The result handler is stateless too and is cached the same way.
		if( GuildGiftConfirmation_onConfirm_178__Fun.__hx_current != null ) {
			resultHandler = GuildGiftConfirmation_onConfirm_178__Fun.__hx_current;
		} else {
			resultHandler = new GuildGiftConfirmation_onConfirm_178__Fun();
			GuildGiftConfirmation_onConfirm_178__Fun.__hx_current = resultHandler;
		}
		Function onResult = resultHandler;

		// A one-element array lets callbacks that share it store and read the server's
		// GuildGiveResult; the slot starts as null.
		GuildGiveResult [] serverResult = new GuildGiveResult[]{null};
		// The system callback is built with the shared result slot, this popup and the result
		// handler.
		Function systemCallback = new GuildGiftConfirmation_onConfirm_144__Fun( serverResult, self, onResult );
		
		GuildSystem instance = null;
		// GuildSystem is created on first use, like PopupManager.
		if (GuildSystem.m_instance == null) {
			GuildSystem.m_instance = new GuildSystem();
		}

		instance = GuildSystem.m_instance;

		// Sends the gift key, m_startingAmount and the mapped records together with the system
		// callback.
		instance.give( self.m_giftTID, self.m_startingAmount, giveInfo, systemCallback );
		
		return Nothing.Success;
	}
	
	/// <summary>
	/// Maps GuildGiveResult indexes 2, 3 and 4 to the not-in-guild, bad-rank and amount-mismatch
	/// messages and shows them in a notification; for example index 3 shows
	/// guild_gift_error_bad_rank under guild_gift_error_title. Any other index returns an error
	/// Result naming the result, and no notification is shown.
	/// </summary>
	public Result handleGiveFailure( GuildGiveResult giveResult ) {
		int errorMessage = 0;
		switch( giveResult.index ) {
		case 2:
			LocaleComponent localeTemplate = null;
			if( Locale.m_template == null ) {
				Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
				switch( localeResult.index ) {
					case 0:
						break;

					case 1:
						LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
						Locale.m_template = locale;
						
						break;

				}
			}
			localeTemplate = Locale.m_template;
			errorMessage = localeTemplate.guild_gift_error_not_in_guild;
			
			break;

		case 3:
			LocaleComponent localeTemplate2 = null;
			if( Locale.m_template == null ) {
				Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
				switch( localeResult.index ) {
					case 0:
						break;

					case 1:
						LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
						Locale.m_template = locale;
						
						break;

				}
			}
			localeTemplate2 = Locale.m_template;
			errorMessage = localeTemplate2.guild_gift_error_bad_rank;
			
			break;

		case 4:
			LocaleComponent localeTemplate3 = null;
			if( Locale.m_template == null ) {
				Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
				switch( localeResult.index ) {
					case 0:
						break;

					case 1:
						LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
						Locale.m_template = locale;
						
						break;

				}
			}
			localeTemplate3 = Locale.m_template;
			errorMessage = localeTemplate3.guild_gift_error_amount_mismatch;
			
			break;

		default:
			// Std.string renders the result for the error text, so the message names the exact
			// value that was not handled.
			return Result.Error( haxe.lang.Runtime.concat( "Unhandled give result: ", (global::haxe.root.Std.@string( giveResult )) ) );

		}
		
		// The title and the OK label are fetched after the switch, so all three handled cases
		// share them.
		LocaleComponent localeTemplate4 = null;
		if( Locale.m_template == null ) {
			Result localeResult = ModelEntity.getSingletonComponent<object>( "locale", null, typeof(LocaleComponent) );
			switch( localeResult.index ) {
				case 0:
					break;

				case 1:
					LocaleComponent locale = (LocaleComponent) localeResult.@params[0];
					Locale.m_template = locale;
					
					break;

			}
		}
		localeTemplate4 = Locale.m_template;
		
		PreloadLocaleComponent preloadLocaleTemplate = null;
		if( Locale.m_preload == null ) {
			Result preloadResult = ModelEntity.getSingletonComponent<object>( "preload_locale", null, typeof(PreloadLocaleComponent) );
			switch( preloadResult.index ) {
				case 0:
					break;

				case 1:
					PreloadLocaleComponent locale = (PreloadLocaleComponent) preloadResult.@params[0];
					Locale.m_preload = locale;
					
					break;

			}
		}
		preloadLocaleTemplate = Locale.m_preload;
		
		// The notification's button handler is built with the failing giveResult.
		Function onResult = new GuildGiftConfirmation_handleGiveFailure_203__Fun( giveResult );
		// Arguments used here: title id, message id errorMessage, OK label and handler; the
		// remaining slots are left empty or default.
		Notification errorNotification = new Notification( localeTemplate4.guild_gift_error_title, null, errorMessage, null, preloadLocaleTemplate.button_ok, onResult, default(haxe.lang.Null<int>), null, null, null );
		
		// ErrorGameMode.onResult handles the popup manager's result for the notification, as it
		// does in show.
		Function onResult2 = new Closure(typeof(ErrorGameMode), "onResult", 1748066140);

		PopupManager instance = null;
		if (PopupManager.s_instance == null) {
			PopupManager.s_instance = new PopupManager();
		}

		instance = PopupManager.s_instance;

		instance.show<object>( errorNotification, new haxe.lang.Null<bool>(true, true), onResult2 );
		
		return Nothing.Success;
	}
	
	///////////////////////////////
	// fields
	///////////////////////////////
	
	public override double __hx_setField_f( string field, int hash, double value, bool handleProperties ) {
		// Float setter: only the starting amount's hash is handled here, truncated by the int
		// cast, e.g. 7.9 stores 7; any other hash goes to the base class.
		int num = hash;

		if (num == 1941250698) {
			this.m_startingAmount = (int) value;
			return value;
		} else {
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
	}
	
	/// <summary>
	/// Dynamic setter: each case hash selects one of the six fields and converts value to that
	/// field's type; unknown hashes fall through to UI.
	/// </summary>
	public override object __hx_setField( string field, int hash, object value, bool handleProperties ) {
		switch (hash) {
		case 931322635:
			this.m_closeCallback = (global::haxe.lang.Function) value;
			return value;

		case 1237593864:
			this.m_giveCallback = (global::haxe.lang.Function) value;
			return value;

		case 1466442937:
			this.m_atlas = (UIAtlas) value;
			return value;

		case 1941250698:
			this.m_startingAmount = global::haxe.lang.Runtime.toInt( value );
			return value;

		case 1149618673:
			this.m_gifts = (global::haxe.root.Array<object>) haxe.root.Array<object>.__hx_cast<object>( ((haxe.root.Array) (value) ) );
			return value;

		case 1223270957:
			this.m_giftTID = global::haxe.lang.Runtime.toString( value );
			return value;

		default:
			return base.__hx_setField(field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Method hashes return a new Closure bound to this instance on every read; field hashes return
	/// the stored value, with the starting amount boxed.
	/// </summary>
	public override object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ) {
		switch (hash) {
		case 1720662961:
			return new Closure(this, "handleGiveFailure", 1720662961);

		case 1743017377:
			return new Closure(this, "onConfirm", 1743017377);

		case 1726944912:
			return new Closure(this, "onGive", 1726944912);

		case 1587590681:
			return new Closure(this, "onClose", 1587590681);

		case 41431420:
			return new Closure(this, "onClickOutside", 41431420);

		case 941375108:
			return new Closure(this, "onLoaded", 941375108);

		case 2025283365:
			return new Closure(this, "getPrefabName", 2025283365);

		case 931322635:
			return this.m_closeCallback;

		case 1237593864:
			return this.m_giveCallback;

		case 1466442937:
			return this.m_atlas;

		case 1941250698:
			return this.m_startingAmount;

		case 1149618673:
			return this.m_gifts;

		case 1223270957:
			return this.m_giftTID;

		default:
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}
	
	/// <summary>
	/// Float getter: returns the starting amount for its hash and defers every other hash to the
	/// base class.
	/// </summary>
	public override double __hx_getField_f( string field, int hash, bool throwErrors, bool handleProperties ) {
		int num = hash;
		
		if (num == 1941250698) {
			return this.m_startingAmount;
		} else {
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
	}
	
	/// <summary>
	/// onClickOutside, onLoaded and getPrefabName go through slowCallField; the other methods are
	/// called directly, and handleGiveFailure casts its first argument to GuildGiveResult.
	/// </summary>
	public override object __hx_invokeField( string field, int hash, haxe.root.Array dynargs ) {
		switch (hash) {
		case 41431420:
		case 941375108:
		case 2025283365:
			return haxe.lang.Runtime.slowCallField( this, field, dynargs );

		case 1720662961:
			return handleGiveFailure( (GuildGiveResult) (dynargs[0]) );

		case 1743017377:
			return onConfirm();

		case 1726944912:
			return onGive();

		case 1587590681:
			return onClose();

		default:
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}

	/// <summary>
	/// Adds this class's six field names before the base class appends its own.
	/// </summary>
	public override void __hx_getFields( Array<object> baseArr ) {
		baseArr.push( "m_closeCallback" );
		baseArr.push( "m_giveCallback" );
		baseArr.push( "m_atlas" );
		baseArr.push( "m_startingAmount" );
		baseArr.push( "m_gifts" );
		baseArr.push( "m_giftTID" );
		base.__hx_getFields(baseArr);
	}
}


/// <summary>
/// Stateless mapping function used by onConfirm: turns one gift record into a dynamic object
/// holding the player's id string and the gift amount as an int.
/// </summary>
public class GuildGiftConfirmation_onConfirm_140__Fun : haxe.lang.Function {
	
	public static GuildGiftConfirmation_onConfirm_140__Fun __hx_current;
	
	public GuildGiftConfirmation_onConfirm_140__Fun() : base(1, 0) {
	}
	
	
	public override object __hx_invoke1_o( double __fn_float1, object __fn_dyn1 ) {
		// The value is taken from the float slot when the dynamic slot holds Runtime.undefined,
		// and from the dynamic slot otherwise.
		object player = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1;
		string id = global::haxe.lang.Runtime.toString( global::haxe.lang.Runtime.getField( global::haxe.lang.Runtime.getField(player, "playerInfo", 679285871, true), "id", 23515, true ) );
		// giftAmount is truncated to int, e.g. 25.0 gives 25.
		int giftAmount = (int)((global::haxe.lang.Runtime.getField_f(player, "giftAmount", 241506792, true)));
		// The id goes into the object's dynamic fields and the amount into its float fields.
		return new haxe.lang.DynamicObject(new int[]{1213433212},new object[]{id},new int[]{1426264536}, new double[]{giftAmount});
	}
	
}


/// <summary>
/// Result handler used by onConfirm: hides the activity indicator that onConfirm showed, forwards
/// the Result to ErrorGameMode.onResult, and returns null.
/// </summary>
public class GuildGiftConfirmation_onConfirm_178__Fun : haxe.lang.Function {
	
	public static GuildGiftConfirmation_onConfirm_178__Fun __hx_current;
	
	public GuildGiftConfirmation_onConfirm_178__Fun() : base(1, 0) {
	}
	
	
	public override object __hx_invoke1_o( double __fn_float1, object __fn_dyn1 ) {
		Result result = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((Result) ((object) __fn_float1)) : ((Result) (__fn_dyn1));
		
		ActivityIndicator.hide();
		ErrorGameMode.onResult( result );
		
		return null;
	}
	
}


/// <summary>
/// Event filter holding the array it was constructed with: for a GuildEvent with index 14 it stores
/// the event's GuildGiveResult in slot 0 and returns true; any other event leaves the slot
/// unchanged and returns false.
/// </summary>
public class GuildGiftConfirmation_onConfirm_153__Fun_0 : haxe.lang.Function {
	
	public GuildGiveResult [] serverResult;
	
	public GuildGiftConfirmation_onConfirm_153__Fun_0( GuildGiveResult [] serverResult ) : base(1, 0) {
		this.serverResult = serverResult;
	}
	
	
	public override object __hx_invoke1_o( double __fn_float1, object __fn_dyn1 ) {
		GuildEvent e = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((GuildEvent) ((object) __fn_float1)) : ((GuildEvent) (__fn_dyn1));
		GuildGiveResult result;
		switch( e.index ) {
		case 14:
			result = (GuildGiveResult)e.@params[0];
			// Writing into the array instead of a local makes the result visible to every holder
			// of the same array.
			serverResult[0] = result;
			return true;

		}
		return false;
	}
	
}


} // end namespace ngui.guild

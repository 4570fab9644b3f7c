/*
 * Handles the outcome of buying a guild store item through function objects that share captured
 * state. The event filter copies the buy result out of a matching GuildEvent into a one-element
 * array. The completion function later reads that same slot, so the filter must have matched
 * before completion runs. Completion hides the activity indicator, plays the purchase sound, shows
 * a localized notification for most result cases, then refreshes bank and packs and reports the
 * final Result through the captured return callback. The click wrapper passes a Result through the
 * bank-and-confirm function and hands its output to ErrorGameMode.onResult.
 */
using controller.gamemode;
using model.component.locale;
using model.entity;
using model.system;
using model.system.@event;

namespace ngui.store {
    /// <summary>
    /// Click handler that passes its one argument through updateBankAndConfirm and forwards
    /// whatever Result comes back to ErrorGameMode.onResult; it returns null in every case.
    /// </summary>
    public class GuildStoreItem_onClickBuy_134__Fun : haxe.lang.Function {
        public haxe.lang.Function updateBankAndConfirm;

        public GuildStoreItem_onClickBuy_134__Fun(haxe.lang.Function updateBankAndConfirm) : base(1, 0) {
            this.updateBankAndConfirm = updateBankAndConfirm;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A dynamic argument equal to Runtime.undefined means the value arrived in the float
            // slot, so it is cast from there; any other value is cast directly to Result.
            model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.Result)(object)__fn_float1 : (model.Result)__fn_dyn1;
            // updateBankAndConfirm has to return a model.Result, or this cast throws before
            // onResult is reached.
            ErrorGameMode.onResult((model.Result)updateBankAndConfirm.__hx_invoke1_o(0d, result));
            return null;
        }
    }

    public class GuildStoreItem_purchase_146__Fun_0 : haxe.lang.Function {
        /// <summary>
        /// One-element array shared with the completion function, so a value written here is
        /// visible there; slot 0 holds the GuildBuyResult once a matching event is seen.
        /// </summary>
        public GuildBuyResult[] result;

        public GuildStoreItem_purchase_146__Fun_0(GuildBuyResult[] result) : base(1, 0) {
            this.result = result;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Same unpacking rule as the click handler: the float slot is used only when the
            // dynamic argument is Runtime.undefined.
            GuildEvent guildEvent = __fn_dyn1 == haxe.lang.Runtime.undefined ? (GuildEvent)(object)__fn_float1 : (GuildEvent)__fn_dyn1;
            // Only event index 13 is taken as the buy result, read from its first parameter; every
            // other event returns false and leaves result[0] untouched.
            if (guildEvent.index == 13) {
                result[0] = (GuildBuyResult)guildEvent.@params[0];
                return true;
            }
            return false;
        }
    }

    public class GuildStoreItem_purchase_163__Fun_0 : haxe.lang.Function {
        /// <summary>
        /// Instance is created lazily by the completion function on first use and then reused as
        /// the notification callback.
        /// </summary>
        public static GuildStoreItem_purchase_163__Fun_0 __hx_current;

        public GuildStoreItem_purchase_163__Fun_0() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            // Notification callback that does nothing but return Nothing.Success.
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_174__Fun_0 : haxe.lang.Function {
        public static GuildStoreItem_purchase_174__Fun_0 __hx_current;

        public GuildStoreItem_purchase_174__Fun_0() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_185__Fun_0 : haxe.lang.Function {
        public static GuildStoreItem_purchase_185__Fun_0 __hx_current;

        public GuildStoreItem_purchase_185__Fun_0() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_196__Fun_0 : haxe.lang.Function {
        public static GuildStoreItem_purchase_196__Fun_0 __hx_current;

        public GuildStoreItem_purchase_196__Fun_0() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_207__Fun_0 : haxe.lang.Function {
        public static GuildStoreItem_purchase_207__Fun_0 __hx_current;

        public GuildStoreItem_purchase_207__Fun_0() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_146__Fun : haxe.lang.Function {
        public GuildBuyResult[] result;
        public GuildStoreItem _g;
        /// <summary>
        /// Receives the final Result: an Error carrying a message, or Nothing.Success when bank and
        /// packs both refresh.
        /// </summary>
        public haxe.lang.Function __return;

        public GuildStoreItem_purchase_146__Fun(GuildBuyResult[] result, GuildStoreItem _g, haxe.lang.Function __return) : base(0, 0) {
            this.result = result;
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke0_o() {
            // Indicator hiding and the sound happen before the result is inspected, so they occur
            // for every outcome, errors included.
            ui.ActivityIndicator.hide();
            utils.ResourceDomain domain = _g.m_storeTab.getUIDomain();
            // SoundManager is created on first use when no instance exists yet.
            if (sound.SoundManager.m_instance == null) {
                sound.SoundManager.m_instance = new sound.SoundManager();
            }
            sound.SoundManager.m_instance.playSound(null, "sound_ui_store_purchase", default(haxe.lang.Null<double>), domain);

            // result[0] must already be filled by the event filter. Cases 4, 3, 0, 2 and 5 each
            // show a notification built from the locale keys in their call and then refresh bank
            // and packs. Case 1 reports an Error with no popup or refresh. Any other index ends
            // without calling __return.
            switch (haxe.lang.Runtime.toInt((object)result[0].index)) {
            case 4: {
                // Both lookups return the same cached LocaleComponent; the preload component
                // supplies the button label.
                LocaleComponent titleLocale = GetLocale();
                LocaleComponent descriptionLocale = GetLocale();
                PreloadLocaleComponent preload = GetPreloadLocale();
                if (GuildStoreItem_purchase_163__Fun_0.__hx_current == null) {
                    GuildStoreItem_purchase_163__Fun_0.__hx_current = new GuildStoreItem_purchase_163__Fun_0();
                }
                ShowError(titleLocale.store_guild_error_currency_title, descriptionLocale.store_guild_error_currency_description, preload.button_ok, GuildStoreItem_purchase_163__Fun_0.__hx_current);
                UpdateBankAndPacks();
                break;
            }
            case 3: {
                LocaleComponent titleLocale = GetLocale();
                LocaleComponent descriptionLocale = GetLocale();
                PreloadLocaleComponent preload = GetPreloadLocale();
                if (GuildStoreItem_purchase_174__Fun_0.__hx_current == null) {
                    GuildStoreItem_purchase_174__Fun_0.__hx_current = new GuildStoreItem_purchase_174__Fun_0();
                }
                ShowError(titleLocale.store_guild_error_officer_title, descriptionLocale.store_guild_error_officer_description, preload.button_ok, GuildStoreItem_purchase_174__Fun_0.__hx_current);
                UpdateBankAndPacks();
                break;
            }
            case 0: {
                LocaleComponent titleLocale = GetLocale();
                LocaleComponent descriptionLocale = GetLocale();
                PreloadLocaleComponent preload = GetPreloadLocale();
                if (GuildStoreItem_purchase_185__Fun_0.__hx_current == null) {
                    GuildStoreItem_purchase_185__Fun_0.__hx_current = new GuildStoreItem_purchase_185__Fun_0();
                }
                // Unlike the other cases, this notification uses button_continue rather than
                // button_ok.
                ShowError(titleLocale.store_guild_error_purchase_title, descriptionLocale.store_guild_error_purchase_description, preload.button_continue, GuildStoreItem_purchase_185__Fun_0.__hx_current);
                UpdateBankAndPacks();
                break;
            }
            case 2: {
                LocaleComponent titleLocale = GetLocale();
                LocaleComponent descriptionLocale = GetLocale();
                PreloadLocaleComponent preload = GetPreloadLocale();
                if (GuildStoreItem_purchase_196__Fun_0.__hx_current == null) {
                    GuildStoreItem_purchase_196__Fun_0.__hx_current = new GuildStoreItem_purchase_196__Fun_0();
                }
                ShowError(titleLocale.store_guild_error_not_in_guild_title, descriptionLocale.store_guild_error_not_in_guild_description, preload.button_ok, GuildStoreItem_purchase_196__Fun_0.__hx_current);
                UpdateBankAndPacks();
                break;
            }
            case 5: {
                LocaleComponent titleLocale = GetLocale();
                LocaleComponent descriptionLocale = GetLocale();
                PreloadLocaleComponent preload = GetPreloadLocale();
                if (GuildStoreItem_purchase_207__Fun_0.__hx_current == null) {
                    GuildStoreItem_purchase_207__Fun_0.__hx_current = new GuildStoreItem_purchase_207__Fun_0();
                }
                ShowError(titleLocale.store_guild_error_full_title, descriptionLocale.store_guild_error_full_description, preload.button_ok, GuildStoreItem_purchase_207__Fun_0.__hx_current);
                UpdateBankAndPacks();
                break;
            }
            case 1:
                // The Pending case reports an Error directly, skipping both the popup and the bank
                // refresh.
                __return.__hx_invoke1_o(0d, model.Result.Error("Server returned Pending from GuildSystem.buy, which should never happen"));
                break;
            }
            return null;
        }

        /// <summary>
        /// Fills Locale.m_template from the "locale" singleton on the first call and returns the
        /// cached value afterwards. Lookup index 1 is the success case, carrying the component in
        /// params[0]. On any other index the cache stays null, null is returned, and the lookup is
        /// retried on the next call.
        /// </summary>
        private static LocaleComponent GetLocale() {
            if (Locale.m_template == null) {
                model.Result lookup = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
                if (lookup.index == 1) {
                    Locale.m_template = (LocaleComponent)lookup.@params[0];
                }
            }
            return Locale.m_template;
        }

        /// <summary>
        /// Same caching rule as GetLocale, using the "preload_locale" singleton and the
        /// Locale.m_preload field.
        /// </summary>
        private static PreloadLocaleComponent GetPreloadLocale() {
            if (Locale.m_preload == null) {
                model.Result lookup = ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(PreloadLocaleComponent));
                if (lookup.index == 1) {
                    Locale.m_preload = (PreloadLocaleComponent)lookup.@params[0];
                }
            }
            return Locale.m_preload;
        }

        /// <summary>
        /// Shows a notification with the given title, description and button locale ids, and wires
        /// in the callback. The popup's own result is routed to ErrorGameMode.onResult through a
        /// closure over that static method. PopupManager is created on first use.
        /// </summary>
        private static void ShowError(int title, int description, int button, haxe.lang.Function callback) {
            haxe.lang.Function onResult = new haxe.lang.Closure(typeof(ErrorGameMode), "onResult", 1748066140);
            if (PopupManager.s_instance == null) {
                PopupManager.s_instance = new PopupManager();
            }
            PopupManager.s_instance.show<object>(new Notification(title, (haxe.root.Array<object>)null, description, (haxe.root.Array<object>)null, button, callback, default(haxe.lang.Null<int>), (haxe.lang.Function)null, (haxe.lang.Function)null, (NotificationUIType)null), new haxe.lang.Null<bool>(true, true), onResult);
        }

        /// <summary>
        /// Refreshes the bank first, then the packs, and stops at the first failure. A bank Result
        /// with index 0 sends its first parameter as an Error message and never calls updatePacks.
        /// Only when both succeed does __return get Nothing.Success. Example: the bank returns
        /// index 1 and the packs return index 0 with "x", so __return receives Error("x").
        /// </summary>
        private void UpdateBankAndPacks() {
            model.Result bankResult = _g.m_storeTab.updateBank();
            switch (bankResult.index) {
            case 0:
                // The failure message is taken from params[0] and converted to a string before
                // being wrapped in an Error.
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(bankResult.@params[0])));
                break;
            case 1:
                // Runs only after a successful bank refresh, so the packs never update against a
                // failed bank state.
                model.Result packsResult = _g.m_storeTab.updatePacks();
                switch (packsResult.index) {
                case 0:
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(packsResult.@params[0])));
                    break;
                case 1:
                    __return.__hx_invoke1_o(0d, model.Nothing.Success);
                    break;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Takes no arguments and returns Nothing.Success; it keeps its own lazily filled __hx_current
    /// slot, separate from the one on the _Fun_0 variant.
    /// </summary>
    public class GuildStoreItem_purchase_163__Fun : haxe.lang.Function {
        public static GuildStoreItem_purchase_163__Fun __hx_current;

        public GuildStoreItem_purchase_163__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_174__Fun : haxe.lang.Function {
        public static GuildStoreItem_purchase_174__Fun __hx_current;

        public GuildStoreItem_purchase_174__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_185__Fun : haxe.lang.Function {
        public static GuildStoreItem_purchase_185__Fun __hx_current;

        public GuildStoreItem_purchase_185__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    public class GuildStoreItem_purchase_196__Fun : haxe.lang.Function {
        public static GuildStoreItem_purchase_196__Fun __hx_current;

        public GuildStoreItem_purchase_196__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }

    /// <summary>
    /// Same no-argument shape as the other Success-returning functions, with its own static
    /// __hx_current slot.
    /// </summary>
    public class GuildStoreItem_purchase_207__Fun : haxe.lang.Function {
        public static GuildStoreItem_purchase_207__Fun __hx_current;

        public GuildStoreItem_purchase_207__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
    }
}

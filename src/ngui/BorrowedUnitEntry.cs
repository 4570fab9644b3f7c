/*
 * Builds and refreshes one UI entry for a borrowable unit on a Unity GameObject. create constructs
 * the entry and runs init. init locates child objects and labels, fills the static texts from the
 * locale, and builds the unit card and three buttons. It then calls setBorrowable, which shows or
 * hides labels and buttons to match the unit. Every button press goes through handleCallback,
 * which passes the card's current unit to the stored choose or remove callback. setBorrowable and
 * handleCallback depend on fields set in init, so init must run first. Failures come back as
 * model.Result errors rather than exceptions.
 */
using System;
using continuation;

namespace ngui {
    public class BorrowedUnitEntry : haxe.lang.HxObject, continuation.Async {

        /// <summary>
        /// Leaves every field null. __hx_createEmpty uses it so fields can be filled later, for
        /// example through __hx_setField.
        /// </summary>
        public BorrowedUnitEntry(haxe.lang.EmptyObject empty) {
        }

        public BorrowedUnitEntry(UnityEngine.GameObject gameObject, haxe.lang.Function choose, haxe.lang.Function remove) {
            // Only stores the root object and both callbacks; nothing is looked up until init
            // runs.
            ngui.BorrowedUnitEntry.__hx_ctor_ngui_BorrowedUnitEntry(this, gameObject, choose, remove);
        }

        public static void __hx_ctor_ngui_BorrowedUnitEntry(ngui.BorrowedUnitEntry __temp_me1027, UnityEngine.GameObject gameObject, haxe.lang.Function choose, haxe.lang.Function remove) {
            __temp_me1027.gameObject = gameObject;
            __temp_me1027.m_chooseCallback = choose;
            __temp_me1027.m_removeCallback = remove;
        }

        /// <summary>
        /// Returns Success wrapping the new entry, or init's Error message unchanged. On error the
        /// partly built entry is not returned.
        /// </summary>
        public static model.Result create(UnityEngine.GameObject gameObject, utils.ResourceDomain domain, model.Faction faction, model.component.player.BorrowableUnit borrowable, haxe.lang.Function chooseCallback, haxe.lang.Function removeCallback) {
            ngui.BorrowedUnitEntry entry = new ngui.BorrowedUnitEntry(gameObject, chooseCallback, removeCallback);
            model.Result _g = entry.init(domain, faction, borrowable);
            switch (_g.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    model.Nothing result = ((model.Nothing) (_g.@params[0]) );
                    {
                        // init's Success payload carries no data; only its error branch affects
                        // the outcome.
                        model.Nothing _g1 = result;
                    }

                    break;
                }
            }
            return model.Result.Success(entry);
        }

        public static object __hx_createEmpty() {
            return new ngui.BorrowedUnitEntry(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Expects the array in constructor order: gameObject, choose callback, remove callback. A
        /// wrong element type makes the cast throw InvalidCastException.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new ngui.BorrowedUnitEntry(((UnityEngine.GameObject) (arr[0]) ), ((haxe.lang.Function) (arr[1]) ), ((haxe.lang.Function) (arr[2]) ));
        }

        /// <summary>
        /// Steps run in a fixed order, and the first failed lookup returns its Error at once.
        /// Fields assigned before that point stay set, while later ones stay null. The card is
        /// built before setBorrowable, which calls m_card.setUnit.
        /// </summary>
        public virtual model.Result init(utils.ResourceDomain domain, model.Faction faction, model.component.player.BorrowableUnit borrowable) {
            // The row button is built on the root object with no child name, unlike btnChoose and
            // btnRemove below. It binds handleCallback to m_chooseCallback, so pressing it runs
            // the same path as the choose button.
            ngui.BorrowedUnitEntry_init_342__Fun _g = new ngui.BorrowedUnitEntry_init_342__Fun(new haxe.lang.Closure(this, "handleCallback", 1289601421), this.m_chooseCallback);
            this.m_buttonRow = new ngui.Button(this.gameObject, null, _g, null);
            UnityEngine.GameObject activeGroup = null;
            // The DynamicObject passed to each lookup carries the method, class and file names and
            // a position number. Only the position number changes from one lookup to the next.
            model.Result _g1 = utils.UnityUtils.findRequiredObject(this.gameObject, "activeGroup", new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{343})));
            switch (_g1.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    UnityEngine.GameObject result = ((UnityEngine.GameObject) (_g1.@params[0]) );
                    activeGroup = result;
                    break;
                }
            }
            // The group is switched on here; setBorrowable later shows or hides individual labels
            // inside it.
            activeGroup.SetActive(true);
            model.Result _g2 = utils.UnityUtils.findRequiredComponent<object>(activeGroup, "fromField", typeof(UILabel), new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{345})));
            switch (_g2.index) {
                case 0:
                {
                    string error1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                    return model.Result.Error(error1);
                }

                case 1:
                {
                    UILabel result1 = ((UILabel) (_g2.@params[0]) );
                    this.m_fromLabel = result1;
                    break;
                }
            }
            model.component.locale.LocaleComponent locale = null;
            // The locale component is cached in the static ngui.Locale.m_template and fetched only
            // while that cache is empty. A failed fetch discards its message and caches nothing.
            if (ngui.Locale.m_template == null) {
                model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (_g3.index) {
                    case 0:
                    {
                        string error2 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                        int _g4 = 0;
                        break;
                    }

                    case 1:
                    {
                        model.component.locale.LocaleComponent result2 = ((model.component.locale.LocaleComponent) (_g3.@params[0]) );
                        ngui.Locale.m_template = result2;
                        break;
                    }
                }
            }
            locale = ngui.Locale.m_template;
            // The from label gets its text from LocaleUtils.translate applied to the borrow_from
            // entry.
            string translate = utils.LocaleUtils.translate(locale.borrow_from, null);
            this.m_fromLabel.text = translate;
            model.Result _g5 = utils.UnityUtils.findRequiredComponent<object>(activeGroup, "playerNameField", typeof(UILabel), new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{347})));
            switch (_g5.index) {
                case 0:
                {
                    string error3 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
                    return model.Result.Error(error3);
                }

                case 1:
                {
                    UILabel result3 = ((UILabel) (_g5.@params[0]) );
                    this.m_nameLabel = result3;
                    break;
                }
            }
            model.Result _g6 = utils.UnityUtils.findRequiredComponent<object>(activeGroup, "durationTitleField", typeof(UILabel), new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{348})));
            switch (_g6.index) {
                case 0:
                {
                    string error4 = global::haxe.lang.Runtime.toString(_g6.@params[0]);
                    return model.Result.Error(error4);
                }

                case 1:
                {
                    UILabel result4 = ((UILabel) (_g6.@params[0]) );
                    this.m_timeTitleLabel = result4;
                    break;
                }
            }
            model.component.locale.LocaleComponent locale1 = null;
            // This is the same cached lookup; once a fetch has succeeded, this block is skipped.
            if (ngui.Locale.m_template == null) {
                model.Result _g7 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (_g7.index) {
                    case 0:
                    {
                        string error5 = global::haxe.lang.Runtime.toString(_g7.@params[0]);
                        int _g8 = 0;
                        break;
                    }

                    case 1:
                    {
                        model.component.locale.LocaleComponent result5 = ((model.component.locale.LocaleComponent) (_g7.@params[0]) );
                        ngui.Locale.m_template = result5;
                        break;
                    }
                }
            }
            locale1 = ngui.Locale.m_template;
            string translate1 = utils.LocaleUtils.translate(locale1.borrow_duration_title, null);
            this.m_timeTitleLabel.text = translate1;
            model.Result _g9 = utils.UnityUtils.findRequiredComponent<object>(activeGroup, "durationField", typeof(UILabel), new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{350})));
            switch (_g9.index) {
                case 0:
                {
                    string error6 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
                    return model.Result.Error(error6);
                }

                case 1:
                {
                    UILabel result6 = ((UILabel) (_g9.@params[0]) );
                    this.m_timeLabel = result6;
                    break;
                }
            }
            // The choose button binds handleCallback to m_chooseCallback, the same pairing the row
            // button uses.
            ngui.BorrowedUnitEntry_init_351__Fun _g10 = new ngui.BorrowedUnitEntry_init_351__Fun(new haxe.lang.Closure(this, "handleCallback", 1289601421), this.m_chooseCallback);
            this.m_buttonChoose = new ngui.Button(activeGroup, "btnChoose", _g10, null);
            model.component.locale.LocaleComponent _g11 = null;
            if (ngui.Locale.m_template == null) {
                model.Result _g12 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (_g12.index) {
                    case 0:
                    {
                        string error7 = global::haxe.lang.Runtime.toString(_g12.@params[0]);
                        int _g13 = 0;
                        break;
                    }

                    case 1:
                    {
                        model.component.locale.LocaleComponent result7 = ((model.component.locale.LocaleComponent) (_g12.@params[0]) );
                        ngui.Locale.m_template = result7;
                        break;
                    }
                }
            }
            _g11 = ngui.Locale.m_template;
            // Unlike the labels above, the button receives the locale entry directly, without
            // going through LocaleUtils.translate here.
            this.m_buttonChoose.setLabel(_g11.borrow_button_choose, null);
            UnityEngine.GameObject unitGroup = null;
            model.Result _g14 = utils.UnityUtils.findRequiredObject(activeGroup, "unit", new haxe.lang.DynamicObject(new global::haxe.root.Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::haxe.root.Array<object>(new object[]{"init", "ngui.BorrowedUnitEntry", "Borrow.hx"}), new global::haxe.root.Array<int>(new int[]{1981972957}), new global::haxe.root.Array<double>(new double[]{353})));
            switch (_g14.index) {
                case 0:
                {
                    string error8 = global::haxe.lang.Runtime.toString(_g14.@params[0]);
                    return model.Result.Error(error8);
                }

                case 1:
                {
                    UnityEngine.GameObject result8 = ((UnityEngine.GameObject) (_g14.@params[0]) );
                    unitGroup = result8;
                    break;
                }
            }
            // The card is created with the faction and resource domain, and it holds the unit that
            // handleCallback later reads.
            this.m_card = new ngui.BorrowableCard(unitGroup, faction, domain);
            // The remove button pairs handleCallback with m_removeCallback, so it passes the same
            // current unit to a different callback.
            ngui.BorrowedUnitEntry_init_355__Fun _g15 = new ngui.BorrowedUnitEntry_init_355__Fun(new haxe.lang.Closure(this, "handleCallback", 1289601421), this.m_removeCallback);
            this.m_buttonRemove = new ngui.Button(activeGroup, "btnRemove", _g15, null);
            // The initial unit is applied last, once all labels and buttons exist. A null unit
            // leaves the entry in its empty state.
            model.Result _g16 = this.setBorrowable(borrowable);
            switch (_g16.index) {
                case 0:
                {
                    string error9 = global::haxe.lang.Runtime.toString(_g16.@params[0]);
                    return model.Result.Error(error9);
                }

                case 1:
                {
                    model.Nothing result9 = ((model.Nothing) (_g16.@params[0]) );
                    {
                        model.Nothing _g17 = result9;
                    }

                    break;
                }
            }
            return model.Nothing.Success;
        }

        /// <summary>
        /// A null callback is a no-op that reports Success. Otherwise the callback gets the card's
        /// current unit and must return a model.Result; any other non-null return makes the cast
        /// throw. The callback's Error is forwarded with its message.
        /// </summary>
        public virtual model.Result handleCallback(haxe.lang.Function callback) {
            if (callback != null) {
                model.component.player.BorrowableUnit borrow = null;
                // With no card, for instance when init stopped before building it, the callback
                // receives null.
                if (this.m_card == null) {
                    borrow = null;
                }
                else {
                    borrow = this.m_card.m_borrowable;
                }
                model.Result _g = ((model.Result) (callback.__hx_invoke1_o(((double) (0) ), borrow)) );
                switch (_g.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return model.Result.Error(error);
                    }

                    case 1:
                    {
                        model.Nothing result = ((model.Nothing) (_g.@params[0]) );
                        {
                            model.Nothing _g1 = result;
                        }

                        break;
                    }
                }
            }
            return model.Nothing.Success;
        }

        /// <summary>
        /// The card is updated first. If setUnit fails, the labels and buttons keep their previous
        /// state.
        /// </summary>
        public virtual model.Result setBorrowable(model.component.player.BorrowableUnit borrowable) {
            model.Result _g = this.m_card.setUnit(borrowable);
            switch (_g.index) {
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    model.Nothing result = ((model.Nothing) (_g.@params[0]) );
                    {
                        model.Nothing _g1 = result;
                    }

                    break;
                }
            }
            // A non-null unit shows the from and name labels and enables choose and row. A null
            // unit hides every label, disables those two buttons and hides remove.
            if (borrowable != null) {
                this.m_fromLabel.gameObject.SetActive(true);
                this.m_nameLabel.gameObject.SetActive(true);
                {
                    // For type index 0, the name shows the local player's guild name when one
                    // exists, time and remove are hidden. For index 1, it shows the unit's
                    // playerName, the clamped time left and the remove button.
                    model.component.player.BorrowableUnitType _g2 = borrowable.@type;
                    switch (_g2.index) {
                        case 0:
                        {
                            string text = borrowable.playerName;
                            model.entity.ModelEntity guild = null;
                            model.system.GuildSystem _g3 = null;
                            // GuildSystem is created on first use and shared through its static
                            // m_instance.
                            if (model.system.GuildSystem.m_instance == null) {
                                model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                            }
                            _g3 = model.system.GuildSystem.m_instance;
                            model.Result _g4 = _g3.getPlayerGuild();
                            switch (_g4.index) {
                                case 0:
                                {
                                    string error1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
                                    return model.Result.Error(error1);
                                }

                                case 1:
                                {
                                    model.entity.ModelEntity result1 = ((model.entity.ModelEntity) (_g4.@params[0]) );
                                    guild = result1;
                                    break;
                                }
                            }
                            // With no guild, the label keeps borrowable.playerName. Otherwise the
                            // GuildComponent's name replaces it.
                            if (guild != null) {
                                model.component.guild.GuildComponent guildComponent = null;
                                System.Type c = typeof(model.component.guild.GuildComponent);
                                model.component.guild.GuildComponent returnValue = null;
                                System.Type c1 = c;
                                // The entity's type map is checked first, and getComponent_ is
                                // used only when the type is missing from it.
                                if (guild.m_componentTypeMap.exists(c1)) {
                                    returnValue = ((model.component.guild.GuildComponent) ((object) ((model.component.ModelComponent) (guild.m_componentTypeMap.get(c1).value) )) );
                                }
                                else {
                                    returnValue = (( model.component.guild.GuildComponent)(guild.getComponent_<object>(c)));
                                }
                                guildComponent = returnValue;
                                text = guildComponent.name;
                            }
                            this.m_nameLabel.text = text;
                            this.m_timeTitleLabel.gameObject.SetActive(false);
                            this.m_timeLabel.gameObject.SetActive(false);
                            this.m_buttonRemove.setShowing(false);
                            break;
                        }

                        case 1:
                        {
                            this.m_nameLabel.text = borrowable.playerName;
                            this.m_timeTitleLabel.gameObject.SetActive(true);
                            this.m_timeLabel.gameObject.SetActive(true);
                            double timeLeft = ((double) (0) );
                            model.system.BorrowSystem _g5 = null;
                            // BorrowSystem is created on first use and shared through its static
                            // m_instance.
                            if (model.system.BorrowSystem.m_instance == null) {
                                model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
                            }
                            _g5 = model.system.BorrowSystem.m_instance;
                            model.Result _g6 = _g5.getBorrowableTimeLeft(borrowable);
                            switch (_g6.index) {
                                case 0:
                                {
                                    string error2 = global::haxe.lang.Runtime.toString(_g6.@params[0]);
                                    return model.Result.Error(error2);
                                }

                                case 1:
                                {
                                    double result2 = ((double) (global::haxe.lang.Runtime.toDouble(_g6.@params[0])) );
                                    timeLeft = result2;
                                    break;
                                }
                            }
                            // Negative remaining time is clamped. For example, -30 becomes 0
                            // before formatTimeRemaining is called, so the label never shows a
                            // negative value.
                            if (timeLeft <= ((double) (0) )) {
                                timeLeft = ((double) (0) );
                            }
                            this.m_timeLabel.text = utils.DateUtils.formatTimeRemaining(timeLeft, null, null);
                            this.m_buttonRemove.setShowing(true);
                            break;
                        }
                    }
                }
                // Both the choose button and the row button are enabled for either type once a
                // unit is present.
                this.m_buttonChoose.enable(true);
                this.m_buttonRow.enable(true);
            }
            else {
                this.m_fromLabel.gameObject.SetActive(false);
                this.m_nameLabel.gameObject.SetActive(false);
                this.m_timeTitleLabel.gameObject.SetActive(false);
                this.m_timeLabel.gameObject.SetActive(false);
                this.m_buttonChoose.enable(false);
                this.m_buttonRow.enable(false);
                // Remove is hidden with setShowing rather than disabled, the same way the index-0
                // branch handles it.
                this.m_buttonRemove.setShowing(false);
            }
            return model.Nothing.Success;
        }

        /// <summary>
        /// Dynamic field write keyed by hash; each case stores into the field it names and returns
        /// the value. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1921091112:
                {
                    this.m_buttonRemove = ((ngui.Button) (value) );
                    return value;
                }

                case 783107259:
                {
                    this.m_buttonChoose = ((ngui.Button) (value) );
                    return value;
                }

                case 1593182485:
                {
                    this.m_timeLabel = ((UILabel) (value) );
                    return value;
                }

                case 971386491:
                {
                    this.m_timeTitleLabel = ((UILabel) (value) );
                    return value;
                }

                case 599392791:
                {
                    this.m_nameLabel = ((UILabel) (value) );
                    return value;
                }

                case 1586372248:
                {
                    this.m_fromLabel = ((UILabel) (value) );
                    return value;
                }

                case 162631202:
                {
                    this.m_card = ((ngui.BorrowableCard) (value) );
                    return value;
                }

                case 173842870:
                {
                    this.m_buttonRow = ((ngui.Button) (value) );
                    return value;
                }

                case 1648271611:
                {
                    this.m_removeCallback = ((haxe.lang.Function) (value) );
                    return value;
                }

                case 234334862:
                {
                    this.m_chooseCallback = ((haxe.lang.Function) (value) );
                    return value;
                }

                case 1471506513:
                {
                    this.gameObject = ((UnityEngine.GameObject) (value) );
                    return value;
                }

                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }

        /// <summary>
        /// Method hashes return a new Closure on every call, and field hashes return the field's
        /// current value. Anything else is handled by the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1482743697:
                {
                    return new haxe.lang.Closure(this, "setBorrowable", 1482743697);
                }

                case 1289601421:
                {
                    return new haxe.lang.Closure(this, "handleCallback", 1289601421);
                }

                case 1169898256:
                {
                    return new haxe.lang.Closure(this, "init", 1169898256);
                }

                case 1921091112:
                {
                    return this.m_buttonRemove;
                }

                case 783107259:
                {
                    return this.m_buttonChoose;
                }

                case 1593182485:
                {
                    return this.m_timeLabel;
                }

                case 971386491:
                {
                    return this.m_timeTitleLabel;
                }

                case 599392791:
                {
                    return this.m_nameLabel;
                }

                case 1586372248:
                {
                    return this.m_fromLabel;
                }

                case 162631202:
                {
                    return this.m_card;
                }

                case 173842870:
                {
                    return this.m_buttonRow;
                }

                case 1648271611:
                {
                    return this.m_removeCallback;
                }

                case 234334862:
                {
                    return this.m_chooseCallback;
                }

                case 1471506513:
                {
                    return this.gameObject;
                }

                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }

        /// <summary>
        /// init's second argument is unboxed to int before becoming a model.Faction, so it must be
        /// a boxed int; any other boxed type throws InvalidCastException.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1482743697:
                {
                    return this.setBorrowable(((model.component.player.BorrowableUnit) (dynargs[0]) ));
                }

                case 1289601421:
                {
                    return this.handleCallback(((haxe.lang.Function) (dynargs[0]) ));
                }

                case 1169898256:
                {
                    return this.init(((utils.ResourceDomain) (dynargs[0]) ), ((model.Faction) ((int) (dynargs[1]) ) ), ((model.component.player.BorrowableUnit) (dynargs[2]) ));
                }

                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }
        }

        /// <summary>
        /// Adds this class's eleven field names, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_buttonRemove");
            baseArr.push("m_buttonChoose");
            baseArr.push("m_timeLabel");
            baseArr.push("m_timeTitleLabel");
            baseArr.push("m_nameLabel");
            baseArr.push("m_fromLabel");
            baseArr.push("m_card");
            baseArr.push("m_buttonRow");
            baseArr.push("m_removeCallback");
            baseArr.push("m_chooseCallback");
            baseArr.push("gameObject");
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// The root object; init searches for the child objects under it.
        /// </summary>
        public UnityEngine.GameObject gameObject;

        /// <summary>
        /// Called through handleCallback with the current unit, and must return a model.Result.
        /// </summary>
        public haxe.lang.Function m_chooseCallback;

        /// <summary>
        /// Called the same way as the choose callback, but only from the remove button.
        /// </summary>
        public haxe.lang.Function m_removeCallback;

        /// <summary>
        /// The button on the root object; it is enabled or disabled together with m_buttonChoose.
        /// </summary>
        public ngui.Button m_buttonRow;

        /// <summary>
        /// Holds the displayed unit, which handleCallback reads when a button is pressed.
        /// </summary>
        public ngui.BorrowableCard m_card;

        public UILabel m_fromLabel;

        public UILabel m_nameLabel;

        /// <summary>
        /// Shown only for type index 1; its text is set once in init.
        /// </summary>
        public UILabel m_timeTitleLabel;

        public UILabel m_timeLabel;

        public ngui.Button m_buttonChoose;

        /// <summary>
        /// Shown only for type index 1 and hidden for index 0 and for a null unit.
        /// </summary>
        public ngui.Button m_buttonRemove;
    }
}

/*
 * Wraps a tab-style navigation button's GameObject and drives its labels, icons, background and
 * two notification badges. create builds an instance and runs init, which finds the child objects
 * by path, wraps the click callback in a Button and hides both badges. After that, setLabel,
 * setIcon, setEnabled, setTabPressed and showNotification change what is shown. Fields carry state
 * between calls: m_tabPressed and m_button.m_enabled decide the background in updateBackground,
 * and m_notificationType keeps the last requested badge so setEnabled can hide or restore it. init
 * must succeed before any other method is used, because they read fields that only init fills.
 */
namespace ngui._MetagameHUD {
    /// <summary>
    /// Get instances from create, which pairs construction with init. The GameObject constructor
    /// alone leaves m_button, m_background, m_jewel and m_attackNotification null, so later calls
    /// on them would fail.
    /// </summary>
    public class NavButton : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        public UnityEngine.GameObject gameObject;
        public Button m_button;
        public UnityEngine.GameObject m_background;
        /// <summary>
        /// init fills this with three UILabels, in the order checkmark, background, disabled.
        /// setLabel writes the same text to all of them.
        /// </summary>
        public haxe.root.Array<object> m_labels;
        /// <summary>
        /// init fills this with three UISprites in the same order as m_labels. setIcon writes one
        /// sprite name to each.
        /// </summary>
        public haxe.root.Array<object> m_icons;
        public JewelNotification m_jewel;
        public UnityEngine.GameObject m_attackNotification;
        /// <summary>
        /// Last type passed to showNotification. It is stored even when the button is disabled and
        /// nothing is shown, so setEnabled can later act on it.
        /// </summary>
        public NotificationType m_notificationType;
        /// <summary>
        /// Mirrors the pressed state handed to m_button; updateBackground reads it.
        /// </summary>
        public bool m_tabPressed;
        /// <summary>
        /// Constructor for blank instances. It assigns nothing, so every field, including the
        /// arrays, stays null or false.
        /// </summary>
        public NavButton(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Sets up only the fields that need no lookups; init does the hierarchy work.
        /// </summary>
        public NavButton(UnityEngine.GameObject gameObject) {
            ngui._MetagameHUD.NavButton.__hx_ctor_ngui__MetagameHUD_NavButton(this, gameObject);
        }
        /// <summary>
        /// Stores the root object and starts both arrays empty. init's pushes then leave exactly
        /// three entries in each, while a second init call would leave six.
        /// </summary>
        public static void __hx_ctor_ngui__MetagameHUD_NavButton(ngui._MetagameHUD.NavButton instance, UnityEngine.GameObject gameObject) {
            unchecked {
                #line 5 "src/ngui/_MetagameHUD/NavButton.hx"
                instance.gameObject = gameObject;
                instance.m_labels = new haxe.root.Array<object>(new object[]{});
                instance.m_icons = new haxe.root.Array<object>(new object[]{});
                instance.m_tabPressed = false;
            }
        }
        /// <summary>
        /// Builds a blank instance through the empty constructor, for creation without arguments.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new ngui._MetagameHUD.NavButton(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        /// <summary>
        /// arr[0] must be the root GameObject; a value of another type fails the cast.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new ngui._MetagameHUD.NavButton(((UnityEngine.GameObject) (arr[0]) ));
            }
        }
        /// <summary>
        /// Factory that constructs and then runs init. An init error becomes a string error Result;
        /// on success the NavButton itself is wrapped in Success rather than the Nothing that init
        /// returns. For example, if the jewel cannot be created, the caller gets Error with that
        /// message and the partly set-up instance is dropped.
        /// </summary>
        public static model.Result create(UnityEngine.GameObject gameObject, haxe.lang.Function onClickCallback) {
            unchecked {
                #line 9 "src/ngui/_MetagameHUD/NavButton.hx"
                ngui._MetagameHUD.NavButton instance = new ngui._MetagameHUD.NavButton(((UnityEngine.GameObject) (gameObject) ));
                model.Result result = instance.init(((haxe.lang.Function) (onClickCallback) ));
                // Index 0 is the error case with its value in params[0], and index 1 is success
                // carrying Nothing. Both the success case and any other index fall through to
                // return the instance.
                switch (((int) (result.index) )) {
                    case 0:
                    {
                        object error = ((object) (result.@params[0]) );
                        #line 11 "src/ngui/_MetagameHUD/NavButton.hx"
                        string error1 = haxe.lang.Runtime.toString(error);
                        #line 11 "src/ngui/_MetagameHUD/NavButton.hx"
                        return model.Result.Error(error1);
                    }
                    
                    
                    case 1:
                    {
                        model.Nothing nothing = ((model.Nothing) (result.@params[0]) );
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                #line 13 "src/ngui/_MetagameHUD/NavButton.hx"
                return model.Result.Success(instance);
            }
        }
        /// <summary>
        /// Looks up every child by a path relative to gameObject and stores it. The only step that
        /// can make this return Error is JewelNotification.create; the other lookups are used as
        /// returned. It ends with showNotification(None), which needs m_button, m_jewel and
        /// m_attackNotification, so that call must stay after they are assigned.
        /// </summary>
        public virtual model.Result init(haxe.lang.Function onClickCallback) {
            unchecked {
                #line 18 "src/ngui/_MetagameHUD/NavButton.hx"
                // The click callback goes to the Button, so clicks reach the caller through it.
                // The text argument is left at its default.
                this.m_button = new ngui.Button(this.gameObject, default(string), onClickCallback, ngui.ButtonToggleType.Tab(((int) (11) )));
                #line 19 "src/ngui/_MetagameHUD/NavButton.hx"
                // Sound event name stored on the wrapped Button.
                this.m_button.soundEvent = "sound_ui_tab_select";
                #line 20 "src/ngui/_MetagameHUD/NavButton.hx"
                // Shown or hidden only by updateBackground, depending on the pressed and enabled
                // state.
                this.m_background = utils.UnityUtils.findGameObject(this.gameObject, "Background");
                #line 21 "src/ngui/_MetagameHUD/NavButton.hx"
                // Each component found is cast and pushed, so m_labels order is checkmark,
                // background, disabled, and the same goes for m_icons below.
                object checkmarkLabel = utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/Label", typeof(UILabel));
                #line 21 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_labels.push(((UILabel) (checkmarkLabel) ));
                #line 22 "src/ngui/_MetagameHUD/NavButton.hx"
                object backgroundLabel = utils.UnityUtils.findComponent<object>(this.gameObject, "Background/Label", typeof(UILabel));
                #line 22 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_labels.push(((UILabel) (backgroundLabel) ));
                #line 23 "src/ngui/_MetagameHUD/NavButton.hx"
                object disabledLabel = utils.UnityUtils.findComponent<object>(this.gameObject, "disabledGroup/Label", typeof(UILabel));
                #line 23 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_labels.push(((UILabel) (disabledLabel) ));
                #line 25 "src/ngui/_MetagameHUD/NavButton.hx"
                object checkmarkIcon = utils.UnityUtils.findComponent<object>(this.gameObject, "Checkmark/icon", typeof(UISprite));
                #line 25 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_icons.push(((UISprite) (checkmarkIcon) ));
                #line 26 "src/ngui/_MetagameHUD/NavButton.hx"
                object backgroundIcon = utils.UnityUtils.findComponent<object>(this.gameObject, "Background/icon", typeof(UISprite));
                #line 26 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_icons.push(((UISprite) (backgroundIcon) ));
                #line 27 "src/ngui/_MetagameHUD/NavButton.hx"
                object disabledIcon = utils.UnityUtils.findComponent<object>(this.gameObject, "disabledGroup/icon", typeof(UISprite));
                #line 27 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_icons.push(((UISprite) (disabledIcon) ));
                #line 30 "src/ngui/_MetagameHUD/NavButton.hx"
                // This child is switched off once here and never touched again by this class.
                // Badges use notificationJewel and notificationAttackJewel instead.
                UnityEngine.GameObject hideNotificationJewel = utils.UnityUtils.findGameObject(this.gameObject, "notificationField");
                #line 29 "src/ngui/_MetagameHUD/NavButton.hx"
                hideNotificationJewel.SetActive(false);
                #line 33 "src/ngui/_MetagameHUD/NavButton.hx"
                // On error this returns before m_attackNotification is assigned and before
                // showNotification runs, so a failed instance has those unset; create drops it
                // anyway.
                model.Result jewelResult = ngui.JewelNotification.create(utils.UnityUtils.findGameObject(this.gameObject, "notificationJewel"));
                #line 33 "src/ngui/_MetagameHUD/NavButton.hx"
                switch (((int) (jewelResult.index) )) {
                    case 0:
                    {
                        object error = ((object) (jewelResult.@params[0]) );
                        #line 34 "src/ngui/_MetagameHUD/NavButton.hx"
                        string error1 = haxe.lang.Runtime.toString(error);
                        #line 34 "src/ngui/_MetagameHUD/NavButton.hx"
                        return model.Result.Error(error1);
                    }
                    
                    
                    case 1:
                    {
                        // The success payload is cast to JewelNotification and kept in m_jewel for
                        // showNotification and setEnabled.
                        object jewel = ((object) (jewelResult.@params[0]) );
                        #line 36 "src/ngui/_MetagameHUD/NavButton.hx"
                        ngui.JewelNotification jewel1 = ((ngui.JewelNotification) (jewel) );
                        #line 33 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_jewel = jewel1;
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
                #line 38 "src/ngui/_MetagameHUD/NavButton.hx"
                // Badge used only for the attack case (index 5) in showNotification and
                // setEnabled.
                this.m_attackNotification = utils.UnityUtils.findGameObject(this.gameObject, "notificationAttackJewel");
                #line 40 "src/ngui/_MetagameHUD/NavButton.hx"
                // Records None in m_notificationType and hides both badges, because None leaves
                // both show flags false whatever the enabled state.
                NotificationType none = ((NotificationType) (NotificationType.None) );
                #line 40 "src/ngui/_MetagameHUD/NavButton.hx"
                this.showNotification(none);
                #line 42 "src/ngui/_MetagameHUD/NavButton.hx"
                return model.Nothing.Success;
            }
        }
        /// <summary>
        /// The button must be enabled or disabled first, because updateBackground reads
        /// m_button.m_enabled. For example, with m_tabPressed false, setEnabled(true) shows the
        /// background and setEnabled(false) hides it.
        /// </summary>
        public virtual void setEnabled(bool enabled) {
            unchecked {
                #line 47 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_button.enable(enabled);
                #line 48 "src/ngui/_MetagameHUD/NavButton.hx"
                // Runs after the enable call so the background uses the new state.
                this.updateBackground();
                #line 50 "src/ngui/_MetagameHUD/NavButton.hx"
                // This toggles jewel visibility for types 1 to 4. It does not call setType
                // again, so after re-enabling, the jewel shows whatever type was last applied to
                // it while the tab was enabled. For the attack type (5), the attack badge follows
                // enabled. For None, neither badge is touched here.
                NotificationType notificationType = this.m_notificationType;
                #line 50 "src/ngui/_MetagameHUD/NavButton.hx"
                switch (((int) (notificationType.index) )) {
                    case 0:
                    {
                        break;
                    }
                    
                    
                    case 1:
                    
                    case 2:
                    
                    case 3:
                    
                    case 4:
                    {
                        #line 53 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_jewel.setShowing(enabled);
                        break;
                    }
                    
                    
                    case 5:
                    {
                        this.m_attackNotification.SetActive(enabled);
                        break;
                    }
                    
                    
                    default:
                    {
                        break;
                    }
                    
                }
            }
        }
        /// <summary>
        /// The field is stored before updateBackground reads it, and the Button is told too, so its
        /// tab state and this flag stay the same.
        /// </summary>
        public virtual void setTabPressed(bool pressed) {
            unchecked {
                #line 59 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_tabPressed = pressed;
                #line 60 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_button.setTabPressed(pressed);
                #line 61 "src/ngui/_MetagameHUD/NavButton.hx"
                this.updateBackground();
            }
        }
        /// <summary>
        /// The background is shown only when the tab is not pressed and the button is enabled. For
        /// example, after setTabPressed(true) on an enabled button, showBackground = !true
        /// &amp;&amp; true = false. After setEnabled(false) it is also false, whatever the pressed
        /// state.
        /// </summary>
        public virtual void updateBackground() {
            unchecked {
                #line 65 "src/ngui/_MetagameHUD/NavButton.hx"
                bool showBackground = !this.m_tabPressed && this.m_button.m_enabled;
                #line 66 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_background.SetActive(showBackground);
            }
        }
        /// <summary>
        /// Writes one sprite name to every entry of m_icons, so all three states show the same
        /// icon. Before init the array is empty and nothing changes; on a blank instance the array
        /// is null.
        /// </summary>
        public virtual void setIcon(string name) {
            unchecked {
                #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                {
                    #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                    int i = 0;
                    #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                    haxe.root.Array<object> icons = this.m_icons;
                    #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                    // The element is read before i is incremented, so each index from 0 to
                    // length-1 is visited once.
                    while (((bool) (((int) (i) ) < icons.length) )) {
                        #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                        UISprite icon = ((UISprite) (icons[i]) );
                        #line 70 "src/ngui/_MetagameHUD/NavButton.hx"
                        i++;
                        #line 72 "src/ngui/_MetagameHUD/NavButton.hx"
                        icon.spriteName = name;
                    }
                }
            }
        }
        /// <summary>
        /// text is a numeric locale key, not display text. It is translated once with a null second
        /// argument, and the result goes to every label.
        /// </summary>
        public virtual void setLabel(int text) {
            unchecked {
                #line 77 "src/ngui/_MetagameHUD/NavButton.hx"
                string translation = utils.LocaleUtils.translate(((int) (text) ), null);
                #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                {
                    #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                    int i = 0;
                    #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                    haxe.root.Array<object> labels = this.m_labels;
                    #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                    // Same index walk as in setIcon: each of the labels pushed by init gets the
                    // same translated string.
                    while (((bool) (((int) (i) ) < labels.length) )) {
                        #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                        UILabel label = ((UILabel) (labels[i]) );
                        #line 78 "src/ngui/_MetagameHUD/NavButton.hx"
                        i++;
                        #line 80 "src/ngui/_MetagameHUD/NavButton.hx"
                        label.text = translation;
                    }
                }
            }
        }
        /// <summary>
        /// The type is stored first, whatever the button state, then two show flags are worked out.
        /// When the button is disabled both flags stay false, so nothing is shown and both badges
        /// are hidden. On the enabled path, indexes 1 to 4 set the jewel's type before it is shown
        /// and 5 selects the attack badge.
        /// </summary>
        public virtual void showNotification(ngui.NotificationType type) {
            unchecked {
                #line 85 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_notificationType = type;
                #line 86 "src/ngui/_MetagameHUD/NavButton.hx"
                bool showTabNotification = false;
                #line 87 "src/ngui/_MetagameHUD/NavButton.hx"
                bool showAttackNotification = false;
                #line 88 "src/ngui/_MetagameHUD/NavButton.hx"
                // This guard makes a disabled tab show no badge, even when a non-None type is
                // requested.
                if (this.m_button.m_enabled) {
                    #line 90 "src/ngui/_MetagameHUD/NavButton.hx"
                    NotificationType current = type;
                    #line 90 "src/ngui/_MetagameHUD/NavButton.hx"
                    switch (((int) (current.index) )) {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        // General notification with no data: the jewel is switched to its General
                        // type.
                        case 1:
                        {
                            #line 92 "src/ngui/_MetagameHUD/NavButton.hx"
                            showTabNotification = true;
                            #line 93 "src/ngui/_MetagameHUD/NavButton.hx"
                            JewelNotificationType general = ((JewelNotificationType) (JewelNotificationType.General) );
                            #line 93 "src/ngui/_MetagameHUD/NavButton.hx"
                            this.m_jewel.setType(general);
                            break;
                        }
                        
                        
                        case 2:
                        {
                            // The amount in params[0] is turned into an int and passed on. For
                            // example, a notification carrying 3 becomes
                            // JewelNotificationType.Integer(3) and shows the jewel.
                            int amount = ((int) (haxe.lang.Runtime.toInt(current.@params[0])) );
                            #line 95 "src/ngui/_MetagameHUD/NavButton.hx"
                            showTabNotification = true;
                            #line 96 "src/ngui/_MetagameHUD/NavButton.hx"
                            JewelNotificationType integer = ((JewelNotificationType) (JewelNotificationType.Integer(((int) (amount) ))) );
                            #line 96 "src/ngui/_MetagameHUD/NavButton.hx"
                            this.m_jewel.setType(integer);
                            break;
                        }
                        
                        
                        case 3:
                        {
                            // The end time in params[0] is read as a double and given unchanged to
                            // the jewel's Timer type.
                            double endTime = ((double) (haxe.lang.Runtime.toDouble(current.@params[0])) );
                            #line 98 "src/ngui/_MetagameHUD/NavButton.hx"
                            showTabNotification = true;
                            #line 99 "src/ngui/_MetagameHUD/NavButton.hx"
                            JewelNotificationType timer = ((JewelNotificationType) (JewelNotificationType.Timer(((double) (endTime) ))) );
                            #line 99 "src/ngui/_MetagameHUD/NavButton.hx"
                            this.m_jewel.setType(timer);
                            break;
                        }
                        
                        
                        case 4:
                        {
                            // The progress value in params[0] is read as a double and given
                            // unchanged to the jewel's Progress type.
                            double progress = ((double) (haxe.lang.Runtime.toDouble(current.@params[0])) );
                            #line 101 "src/ngui/_MetagameHUD/NavButton.hx"
                            showTabNotification = true;
                            #line 102 "src/ngui/_MetagameHUD/NavButton.hx"
                            JewelNotificationType progress1 = ((JewelNotificationType) (JewelNotificationType.Progress(((double) (progress) ))) );
                            #line 102 "src/ngui/_MetagameHUD/NavButton.hx"
                            this.m_jewel.setType(progress1);
                            break;
                        }
                        
                        
                        // The attack case carries no data and does not touch the jewel's type;
                        // only the separate attack badge is shown.
                        case 5:
                        {
                            #line 104 "src/ngui/_MetagameHUD/NavButton.hx"
                            showAttackNotification = true;
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                }
                #line 109 "src/ngui/_MetagameHUD/NavButton.hx"
                // Both visibility calls run on every path, so at most one badge is shown. For
                // example, going from the attack case to case 2 hides the attack badge and shows
                // the jewel.
                this.m_jewel.setShowing(showTabNotification);
                #line 110 "src/ngui/_MetagameHUD/NavButton.hx"
                this.m_attackNotification.SetActive(showAttackNotification);
            }
        }
        /// <summary>
        /// Sets a field by name hash: each case casts the value to that field's type, arrays are
        /// converted with __hx_cast, and unknown hashes go to the base class. It returns the value
        /// passed in. Setting m_tabPressed or m_notificationType this way does not call
        /// updateBackground or showNotification, so what is shown is not refreshed.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1288322719:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_tabPressed = haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 802294423:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_notificationType = ((ngui.NotificationType) (value) );
                        return value;
                    }
                    
                    
                    case 282093221:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_attackNotification = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2082571825:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_jewel = ((ngui.JewelNotification) (value) );
                        return value;
                    }
                    
                    
                    case 1734507080:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_icons = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 309252305:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_labels = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1999179200:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_background = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 584190660:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.m_button = ((ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 1471506513:
                    {
                        #line 5 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.gameObject = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Reads a member by name hash. For a method it returns a new Closure bound to this
        /// instance with the method's name and hash, which is later called through
        /// __hx_invokeField. For a field it returns the current value, and anything else goes to
        /// the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2056920968:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("showNotification") ), ((int) (2056920968) ));
                    }
                    
                    
                    case 2112059122:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("setLabel") ), ((int) (2112059122) ));
                    }
                    
                    
                    case 188164155:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("setIcon") ), ((int) (188164155) ));
                    }
                    
                    
                    case 1879663447:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("updateBackground") ), ((int) (1879663447) ));
                    }
                    
                    
                    case 490144527:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("setTabPressed") ), ((int) (490144527) ));
                    }
                    
                    
                    case 1360013567:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("setEnabled") ), ((int) (1360013567) ));
                    }
                    
                    
                    case 1169898256:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), ((string) ("init") ), ((int) (1169898256) ));
                    }
                    
                    
                    // The field cases return the stored values directly, as boxed objects for the
                    // bool and enum fields.
                    case 1288322719:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_tabPressed;
                    }
                    
                    
                    case 802294423:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_notificationType;
                    }
                    
                    
                    case 282093221:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_attackNotification;
                    }
                    
                    
                    case 2082571825:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_jewel;
                    }
                    
                    
                    case 1734507080:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_icons;
                    }
                    
                    
                    case 309252305:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_labels;
                    }
                    
                    
                    case 1999179200:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_background;
                    }
                    
                    
                    case 584190660:
                    {
                        #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.m_button;
                    }
                    
                    
                    case 1471506513:
                    {
                        #line 5 "src/ngui/_MetagameHUD/NavButton.hx"
                        return this.gameObject;
                    }
                    
                    
                    // Hashes not matched here, such as inherited members, go to the base class
                    // with the same flags.
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Calls a method by name hash, converting dynargs[0] to the parameter type: toInt for
        /// setLabel, toBool for the two setters, toString for setIcon, and a cast for the rest.
        /// Only init returns a value (its Result); the void methods break out and return null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 2056920968:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.showNotification(((ngui.NotificationType) (((object) (dynargs[0]) )) ));
                        break;
                    }
                    
                    
                    case 2112059122:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.setLabel(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 188164155:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.setIcon(haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1879663447:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.updateBackground();
                        break;
                    }
                    
                    
                    case 490144527:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.setTabPressed(haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1360013567:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        this.setEnabled(haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1169898256:
                    {
                        #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                        // init's Result is returned, so dynamic callers can see the same Error or
                        // Success that create checks.
                        return this.init(((haxe.lang.Function) (((object) (dynargs[0]) )) ));
                    }
                    
                    
                    default:
                    {
                        // Unknown hashes go to the base class, which also receives the argument
                        // array.
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                #line 10 "src/ngui/_MetagameHUD/NavButton.hx"
                // Reached only by the cases that break, meaning the void methods, so those calls
                // return null.
                return default(object);
            }
        }
        /// <summary>
        /// Appends this class's stored field names, methods excluded, then lets the base class
        /// append its own to the same array.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_tabPressed");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_notificationType");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_attackNotification");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_jewel");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_icons");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_labels");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_background");
                #line 7 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("m_button");
                #line 5 "src/ngui/_MetagameHUD/NavButton.hx"
                baseArr.push("gameObject");
                #line 3 "src/ngui/_MetagameHUD/NavButton.hx"
                base.__hx_getFields(baseArr);
            }
        }
    }
}

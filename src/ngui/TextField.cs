/*
 * Wraps an NGUI UIInput found on a GameObject as a text field whose keyboard, masking and
 * character filter are chosen by a TextFieldType at construction. The constructor configures the
 * input once. After that, the getters and setters read and write the input's value or its label.
 * The add and remove listener pairs register this object's onChange and onSubmit with the input's
 * event lists, and each forwards to one stored callback; a submit's result goes to
 * ErrorGameMode.onResult. The reflection overrides at the end expose the same fields and methods
 * by name and hash to dynamic code through the haxe runtime.
 */
namespace ngui {
    using System;
    using System.Collections.Generic;
    using haxe.lang;



    public sealed class TextField : haxe.lang.HxObject {
        /// <summary>
        /// The input this wrapper drives. Every accessor and listener method dereferences it, so it
        /// must be set before any of them is called, as the full constructor does.
        /// </summary>
        public UIInput m_input;
        /// <summary>
        /// Read only during construction to choose the input settings, so changing it later, for
        /// example through __hx_setField, does not reconfigure the input.
        /// </summary>
        public TextFieldType m_type;
        /// <summary>
        /// Only one change callback is kept, and a later addChangeListener replaces it. It is
        /// invoked with no arguments and its return value is ignored.
        /// </summary>
        public haxe.lang.Function m_onChangeCallback;
        /// <summary>
        /// Submit callback. Its return value is cast to model.Result when the input submits, so it
        /// must return a Result or null.
        /// </summary>
        public haxe.lang.Function m_onSubmitCallback;
        /// <summary>
        /// Bare constructor for the empty-object path. No field is set, so the instance cannot be
        /// used until its fields are filled, for example through __hx_setField.
        /// </summary>
        public TextField(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// charLimit goes straight to the input's characterLimit, and labelDisplay is a locale id
        /// translated for the label. A null type means Default, and a null blockedUI skips the
        /// keyboard blocker.
        /// </summary>
        public TextField(UnityEngine.GameObject textFieldObj, int charLimit, int labelDisplay, haxe.lang.Null<TextFieldType> type, UI blockedUI) {
            global::ngui.TextField.__hx_ctor_ngui_TextField(this, textFieldObj, charLimit, labelDisplay, type, blockedUI);
        }
        
        
        /// <summary>
        /// Shared construction body, so the public constructor and __hx_create run the same steps
        /// in the same order: resolve the type, find the UIInput, set the label and limit,
        /// configure by type, then attach the blocker.
        /// </summary>
        public static void __hx_ctor_ngui_TextField(global::ngui.TextField me, UnityEngine.GameObject textFieldObj, int charLimit, int labelDisplay, haxe.lang.Null<TextFieldType> type, UI blockedUI) {
            unchecked {
                // An absent type falls back to Default, so a caller passing null gets the standard
                // keyboard with the general validateInput filter.
                if (!( type.hasValue )) {
                    type = new haxe.lang.Null<TextFieldType>(TextFieldType.Default, true);
                }
                me.m_type = type.@value;
                // Looks up the UIInput on the given object. Every later line writes to it, so the
                // object must carry that component.
                me.m_input = ((UIInput) (hugs.GameObjectMethods.getTypedComponent<object>(textFieldObj, typeof(UIInput)) )) ;
                // The label shows the translated text for the numeric labelDisplay id, with no
                // format arguments.
                me.m_input.label.text = utils.LocaleUtils.translate(labelDisplay, default(haxe.root.Array));
                me.m_input.characterLimit = charLimit;
                TextFieldType tmp = me.m_type;
                // Each case sets the input type, keyboard type and built-in validation, and every
                // case except Integer also sets a custom filter. Example: Password masks the text
                // through InputType.Password and filters with validateLoginInput, the same filter
                // Email uses.
                switch (tmp) {
                    case TextFieldType.Default:
                    {
                        me.m_input.inputType = UIInput.InputType.Standard;
                        me.m_input.keyboardType = UIInput.KeyboardType.Default;
                        me.m_input.validation = UIInput.Validation.None;
                        me.m_input.onValidate = new UIInput.OnValidate(ui.TextFieldFilter.validateInput);
                        break;
                    }
                    
                    
                    case TextFieldType.Email:
                    {
                        me.m_input.inputType = UIInput.InputType.Standard;
                        me.m_input.keyboardType = UIInput.KeyboardType.EmailAddress;
                        me.m_input.validation = UIInput.Validation.None;
                        me.m_input.onValidate = new UIInput.OnValidate(ui.TextFieldFilter.validateLoginInput);
                        break;
                    }
                    
                    
                    case TextFieldType.Password:
                    {
                        me.m_input.inputType = UIInput.InputType.Password;
                        me.m_input.keyboardType = UIInput.KeyboardType.Default;
                        me.m_input.validation = UIInput.Validation.None;
                        me.m_input.onValidate = new UIInput.OnValidate(ui.TextFieldFilter.validateLoginInput);
                        break;
                    }
                    
                    
                    // Integer relies on the built-in Integer validation and the number pad and
                    // assigns no onValidate, so the input keeps whatever filter it already had.
                    case TextFieldType.Integer:
                    {
                        me.m_input.inputType = UIInput.InputType.Standard;
                        me.m_input.keyboardType = UIInput.KeyboardType.NumberPad;
                        me.m_input.validation = UIInput.Validation.Integer;
                        break;
                    }
                    
                    
                    case TextFieldType.AutoCorrect:
                    {
                        me.m_input.inputType = UIInput.InputType.AutoCorrect;
                        me.m_input.keyboardType = UIInput.KeyboardType.Default;
                        me.m_input.validation = UIInput.Validation.None;
                        me.m_input.onValidate = new UIInput.OnValidate(ui.TextFieldFilter.validateInput);
                        break;
                    }
                    
                    
                }
                
                // Only when a UI to block is given does the object get a KeyboardBlocker, obtained
                // through ensureComponent on the same GameObject and handed both that UI and this
                // input.
                if (blockedUI != default(UI)) {
                    ngui.KeyboardBlocker b = ((ngui.KeyboardBlocker) (utils.UnityUtils.ensureComponent<object>(textFieldObj, typeof(ngui.KeyboardBlocker)) )) ;
                    b.blockedUI = blockedUI;
                    b.uiInput = me.m_input;
                }
                
            }
            #line default
        }
        
        /// <summary>
        /// Creates an instance with no fields set, for the runtime to fill in afterwards.
        /// </summary>
        public static object __hx_createEmpty() {
            #line default
            #line 8 "TextField.cs"
            return new ngui.TextField(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// Builds a configured field from a positional argument array in constructor order: object,
        /// character limit, label id, type, blocked UI. The numbers go through Runtime.toInt and
        /// the type is made nullable, so a null at index 3 yields Default.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            #line default
            #line 8 "TextField.cs"
            return new ngui.TextField(((UnityEngine.GameObject) (arr[0]) ), ((int) (haxe.lang.Runtime.toInt(arr[1])) ), ((int) (haxe.lang.Runtime.toInt(arr[2])) ), ((haxe.lang.Null<ngui.TextFieldType>) (haxe.lang.Null<object>.ofDynamic<ngui.TextFieldType>(arr[3])) ), ((ngui.UI) (arr[4]) ));
            #line default
        }
        
        /// <summary>
        /// Overwrites the label text directly and skips the locale lookup the constructor uses. The
        /// input's value is left unchanged.
        /// </summary>
        public void setDisplayText(string text) {
            #line 97 "TextField.cs"
            this.m_input.label.text = text;
        }
        
        
        /// <summary>
        /// Replaces the input's value, which getText and getInt read back.
        /// </summary>
        public void setText(string text) {
            #line 101 "TextField.cs"
            this.m_input.value = text;
        }
        
        
        public string getText() {
            #line 105 "TextField.cs"
            return this.m_input.value;
        }
        
        
        /// <summary>
        /// Stores the integer as its decimal string, so 42 becomes "42" and getInt on an unedited
        /// field then returns 42.
        /// </summary>
        public void setInt(int val) {
            #line 115 "TextField.cs"
            this.m_input.value = global::haxe.root.Std.@string(val);
        }
        
        
        /// <summary>
        /// Parses the current text with Std.parseInt and unwraps the nullable result. For values
        /// written by setInt, or kept numeric by the Integer type's validation, this returns the
        /// number.
        /// </summary>
        public int getInt() {
            unchecked {
                #line 123 "TextField.cs"
                return global::haxe.root.Std.parseInt(this.getText()).@value;
            }
            #line default
        }
        
        
        /// <summary>
        /// Toggles the collider on the input's GameObject rather than the component itself. A
        /// disabled field stops receiving touches and clicks, while setText and getText still work.
        /// </summary>
        public void setInputEnabled(bool inputEnabled) {
            #line 128 "TextField.cs"
            ( (UnityEngine.Component) (this.m_input) ).collider.enabled = inputEnabled;
        }
        
        
        /// <summary>
        /// Registered with the input's onChange list. The null check lets it run harmlessly if it
        /// fires after removeChangeListener has cleared the callback.
        /// </summary>
        public void onChange() {
            #line 131 "TextField.cs"
            if (this.m_onChangeCallback != default(haxe.lang.Function)) {
                #line 133 "TextField.cs"
                this.m_onChangeCallback.__hx_invoke0_o();
            }
            #line default
        }
        
        
        /// <summary>
        /// Stores the callback before registering onChange, so the first change event already finds
        /// it. Only one callback is kept, and calling again replaces the stored one.
        /// </summary>
        public void addChangeListener(haxe.lang.Function onChangeCallback) {
            #line 140 "TextField.cs"
            this.m_onChangeCallback = onChangeCallback;
            #line 141 "TextField.cs"
            global::EventDelegate.Add(this.m_input.onChange, new global::EventDelegate.Callback(this.onChange));
        }
        
        
        /// <summary>
        /// Clears the callback first, then removes onChange from the input's list using a new
        /// delegate for the same method.
        /// </summary>
        public void removeChangeListener() {
            #line 146 "TextField.cs"
            this.m_onChangeCallback = default(haxe.lang.Function);
            #line 147 "TextField.cs"
            global::EventDelegate.Remove(this.m_input.onChange, new global::EventDelegate.Callback(this.onChange));
        }
        
        
        /// <summary>
        /// Invokes the submit callback and passes its result, cast to model.Result, to
        /// ErrorGameMode.onResult. Without a stored callback, a submit does nothing here.
        /// </summary>
        public void onSubmit() {
            #line 153 "TextField.cs"
            if (this.m_onSubmitCallback != default(haxe.lang.Function)) {
                #line 155 "TextField.cs"
                global::controller.gamemode.ErrorGameMode.onResult(((model.Result) (this.m_onSubmitCallback.__hx_invoke0_o()) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Sets onReturnKey to Submit so the return key submits the input, then stores the callback
        /// and registers onSubmit with the input's submit list.
        /// </summary>
        public void addSubmitListener(haxe.lang.Function onSubmitCallback) {
            #line 163 "TextField.cs"
            this.m_input.onReturnKey = UIInput.OnReturnKey.Submit;
            #line 164 "TextField.cs"
            this.m_onSubmitCallback = onSubmitCallback;
            #line 165 "TextField.cs"
            global::EventDelegate.Add(this.m_input.onSubmit, new global::EventDelegate.Callback(this.onSubmit));
        }
        
        
        /// <summary>
        /// Undoes addSubmitListener step by step: the return key goes back to Default, the callback
        /// is cleared, and onSubmit is removed from the submit list.
        /// </summary>
        public void removeSubmitListener() {
            #line 175 "TextField.cs"
            this.m_input.onReturnKey = UIInput.OnReturnKey.Default;
            #line 176 "TextField.cs"
            this.m_onSubmitCallback = default(haxe.lang.Function);
            #line 177 "TextField.cs"
            global::EventDelegate.Remove(this.m_input.onSubmit, new global::EventDelegate.Callback(this.onSubmit));
        }
        
        
        /// <summary>
        /// Reflective field write. Each case pairs one hash with one of the four fields and returns
        /// the written value, and any other hash goes to the base class. The m_type case unboxes an
        /// int before converting, so its value must be a boxed int.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 618018510:
                    {
                        #line 8 "TextField.cs"
                        this.m_onSubmitCallback = ((haxe.lang.Function) (@value) );
                        #line 8 "TextField.cs"
                        return @value;
                    }
                    
                    
                    case 1369409574:
                    {
                        #line 8 "TextField.cs"
                        this.m_onChangeCallback = ((haxe.lang.Function) (@value) );
                        #line 8 "TextField.cs"
                        return @value;
                    }
                    
                    
                    case 352346892:
                    {
                        #line 8 "TextField.cs"
                        this.m_type = ((global::ngui.TextFieldType) (((int) (@value) )) );
                        #line 8 "TextField.cs"
                        return @value;
                    }
                    
                    
                    case 1856543608:
                    {
                        #line 8 "TextField.cs"
                        this.m_input = ((UIInput) (@value) );
                        #line 8 "TextField.cs"
                        return @value;
                    }
                    
                    
                    default:
                    {
                        #line 8 "TextField.cs"
                        return base.__hx_setField(@field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflective field read. A method hash returns a Closure bound to this instance, carrying
        /// the method's name and the same hash; a field hash returns the stored value; any other
        /// hash falls back to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1504807952:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("removeSubmitListener") ), ((int) (1504807952) ))) );
                    }
                    
                    
                    case 779520685:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("addSubmitListener") ), ((int) (779520685) ))) );
                    }
                    
                    
                    case 2041794199:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("onSubmit") ), ((int) (2041794199) ))) );
                    }
                    
                    
                    case 108715368:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("removeChangeListener") ), ((int) (108715368) ))) );
                    }
                    
                    
                    case 1530911749:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("addChangeListener") ), ((int) (1530911749) ))) );
                    }
                    
                    
                    case 387942383:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("onChange") ), ((int) (387942383) ))) );
                    }
                    
                    
                    case 890450009:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("setInputEnabled") ), ((int) (890450009) ))) );
                    }
                    
                    
                    case 589252089:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("getInt") ), ((int) (589252089) ))) );
                    }
                    
                    
                    case 1869060717:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("setInt") ), ((int) (1869060717) ))) );
                    }
                    
                    
                    case 528252003:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("getText") ), ((int) (528252003) ))) );
                    }
                    
                    
                    case 310250863:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("setText") ), ((int) (310250863) ))) );
                    }
                    
                    
                    case 1554687885:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.HxObject) (this) ), ((string) ("setDisplayText") ), ((int) (1554687885) ))) );
                    }
                    
                    
                    // These four field hashes match those in __hx_setField, so a value written
                    // there is read back here.
                    case 618018510:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (this.m_onSubmitCallback) );
                    }
                    
                    
                    case 1369409574:
                    {
                        #line 8 "TextField.cs"
                        return ((haxe.lang.Function) (this.m_onChangeCallback) );
                    }
                    
                    
                    case 352346892:
                    {
                        #line 8 "TextField.cs"
                        return this.m_type;
                    }
                    
                    
                    case 1856543608:
                    {
                        #line 8 "TextField.cs"
                        return this.m_input;
                    }
                    
                    
                    default:
                    {
                        #line 8 "TextField.cs"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflective call by hash, using the same method hashes as __hx_getField. Arguments are
        /// taken from dynargs by position and converted with Runtime helpers. Void methods break
        /// out and the call returns null, while getInt and getText return their results.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1504807952:
                    {
                        #line 8 "TextField.cs"
                        this.removeSubmitListener();
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 779520685:
                    {
                        #line 8 "TextField.cs"
                        this.addSubmitListener(((haxe.lang.Function) (dynargs[0]) ));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 2041794199:
                    {
                        #line 8 "TextField.cs"
                        this.onSubmit();
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 108715368:
                    {
                        #line 8 "TextField.cs"
                        this.removeChangeListener();
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 1530911749:
                    {
                        #line 8 "TextField.cs"
                        this.addChangeListener(((haxe.lang.Function) (dynargs[0]) ));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 387942383:
                    {
                        #line 8 "TextField.cs"
                        this.onChange();
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 890450009:
                    {
                        #line 8 "TextField.cs"
                        this.setInputEnabled(haxe.lang.Runtime.toBool(dynargs[0]));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 589252089:
                    {
                        #line 8 "TextField.cs"
                        // getInt's result is passed through Runtime.toInt and boxed as an object
                        // for the dynamic caller.
                        return ((object) (((int) (global::haxe.lang.Runtime.toInt(this.getInt())) )) );
                    }
                    
                    
                    case 1869060717:
                    {
                        #line 8 "TextField.cs"
                        this.setInt(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 528252003:
                    {
                        #line 8 "TextField.cs"
                        return this.getText();
                    }
                    
                    
                    case 310250863:
                    {
                        #line 8 "TextField.cs"
                        this.setText(haxe.lang.Runtime.toString(dynargs[0]));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    case 1554687885:
                    {
                        #line 8 "TextField.cs"
                        this.setDisplayText(haxe.lang.Runtime.toString(dynargs[0]));
                        #line 8 "TextField.cs"
                        break;
                    }
                    
                    
                    default:
                    {
                        #line 8 "TextField.cs"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
            #line 8 "TextField.cs"
            // Reached only by the void-method cases, which break out of the switch, so those calls
            // return null.
            return default(object);
            #line default
        }
        
        
        /// <summary>
        /// Adds the four instance field names to the list, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                #line 8 "TextField.cs"
                baseArr.push("m_onSubmitCallback");
                #line 8 "TextField.cs"
                baseArr.push("m_onChangeCallback");
                #line 8 "TextField.cs"
                baseArr.push("m_type");
                #line 8 "TextField.cs"
                baseArr.push("m_input");
                #line 8 "TextField.cs"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
    }
}

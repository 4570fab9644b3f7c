/*
 * Loads a key=value configuration text from the Unity resource "generated/config" each time it is
 * fully constructed. When BundleSettings.bananagram is set, the bytes are first decrypted with RC4
 * using it as the key. JavaPropertyReader then parses the text into the static m_config table.
 * Every instance reads and writes that one table, so the most recent construction decides its
 * contents. The typed getters all go through getProperty, which converts the stored raw value or
 * falls back to the caller's default. __hx_getField and __hx_invokeField expose the same methods
 * for dynamic lookup and calls by field-name hash.
 */
using System;

namespace model.service.configuration {
    public class FileConfiguration : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IService, IConfiguration {
        /// <summary>
        /// Shared by every instance and replaced by each full construction; it stays null until the
        /// first one, which is why hasProperty checks it for null.
        /// </summary>
        public static System.Collections.Hashtable m_config;

        /// <summary>
        /// Takes the EmptyObject marker and skips all setup, so no resource is loaded and m_config
        /// is left as it was; __hx_createEmpty uses this path.
        /// </summary>
        public FileConfiguration(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// Full construction runs the static initializer below, which throws if the resource cannot
        /// be found.
        /// </summary>
        public FileConfiguration() {
            unchecked {
#line 3 "FileConfiguration.hx"
                global::model.service.configuration.FileConfiguration.__hx_ctor_model_service_configuration_FileConfiguration(this);
            }
#line default
        }

        /// <summary>
        /// Receives the instance but sets nothing on it; every result lands in the static m_config,
        /// in the order load, check, optionally decrypt, then parse into a fresh table.
        /// </summary>
        public static void __hx_ctor_model_service_configuration_FileConfiguration(global::model.service.configuration.FileConfiguration __temp_me757) {
            unchecked {
#line 19 "FileConfiguration.hx"
                string path = "generated/config";
                global::UnityEngine.Object tmp = ((global::UnityEngine.Object) (global::UnityEngine.Resources.Load(path, ((global::System.Type) (typeof(global::UnityEngine.TextAsset))))) );
                // Resources.Load returns null when no TextAsset exists at the path, so
                // construction fails here with "Configuration resource generated/config not found"
                // instead of failing on a null further down.
                if (tmp == null)
                                {
#line 21 "FileConfiguration.hx"
                    throw ((global::System.Exception) (global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Configuration resource ", path), " not found"))) );
                }
#line 23 "FileConfiguration.hx"
                global::UnityEngine.TextAsset txtasset = ((global::UnityEngine.TextAsset) (tmp) );
#line 23 "FileConfiguration.hx"
                byte[] buf = ((byte[]) (((global::UnityEngine.TextAsset) (txtasset) ).bytes) );
                // Decryption only happens when a key is configured; with a null key the asset
                // bytes are parsed as they are.
                if (global::BundleSettings.bananagram != null) {
                    // RC4 is a stream cipher, so decrypting with Init(false) yields exactly one
                    // output byte per input byte; that is why outBytes is sized to buf.Length.
                    global::Org.BouncyCastle.Crypto.Engines.RC4Engine rc4 = new global::Org.BouncyCastle.Crypto.Engines.RC4Engine();
                    global::Org.BouncyCastle.Crypto.Parameters.KeyParameter key = new global::Org.BouncyCastle.Crypto.Parameters.KeyParameter(((byte[]) (global::BundleSettings.bananagram) ));
                    rc4.Init(false, ((global::Org.BouncyCastle.Crypto.ICipherParameters) (key) ));
#line 27 "FileConfiguration.hx"
                    byte[] outBytes = ((byte[]) (new byte[((byte[]) (buf) ).Length]) );
#line 27 "FileConfiguration.hx"
                    rc4.ProcessBytes(((byte[]) (buf) ), 0, ((int) (((byte[]) (buf) ).Length) ), ((byte[]) (outBytes) ), 0);
                    // From here on buf holds the text to parse, whichever branch ran.
                    buf = ((byte[]) (outBytes) );
                }
#line 30 "FileConfiguration.hx"
                // A new table replaces any earlier one, so keys from a previous load or from
                // setProperty do not survive a reconstruction.
                global::System.Collections.Hashtable _this1 = new global::System.Collections.Hashtable();
#line 30 "FileConfiguration.hx"
                global::model.service.configuration.FileConfiguration.m_config = ((global::System.Collections.Hashtable) (_this1) );
#line 31 "FileConfiguration.hx"
                // The reader is given the shared table itself, so Parse fills m_config in place
                // rather than producing a separate copy.
                global::Kajabity.Tools.Java.JavaPropertyReader reader = new global::Kajabity.Tools.Java.JavaPropertyReader(((global::System.Collections.Hashtable) (global::model.service.configuration.FileConfiguration.m_config) ));
#line 33 "FileConfiguration.hx"
                global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(((byte[]) (buf) ));
#line 35 "FileConfiguration.hx"
                reader.Parse(((global::System.IO.Stream) (stream) ));
            }
#line default
        }

        #pragma warning disable 3005

        /// <summary>
        /// Lets the runtime create an instance without loading the configuration.
        /// </summary>
        new public static object __hx_createEmpty() {
#line 3 "FileConfiguration.hx"
            return new global::model.service.configuration.FileConfiguration(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
#line default
        }

        #pragma warning restore 3005

        #pragma warning disable 3005

        /// <summary>
        /// Ignores the argument array and performs a full load.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
#line 3 "FileConfiguration.hx"
            return new global::model.service.configuration.FileConfiguration();
#line default
        }

        #pragma warning restore 3005

        /// <summary>
        /// Returns convert applied to the stored raw value when id is present, and otherwise def's
        /// value. A missing id whose default has no value logs a WARNING "Property &lt;id&gt; not
        /// found" and still returns def.value. For example, getInt("X", 5) with X absent returns 5
        /// without logging.
        /// </summary>
        public virtual T getProperty<T>(string id, global::haxe.lang.Function convert, global::haxe.lang.Null<T> def) {
            unchecked {
#line 41 "FileConfiguration.hx"
                bool _hx_bool = this.hasProperty(id);
#line 41 "FileConfiguration.hx"
                global::haxe.lang.Null<T> result = def;
#line 41 "FileConfiguration.hx"
                if (_hx_bool) {
#line 43 "FileConfiguration.hx"
                    // The raw value straight from the parsed table, normally text, or whatever
                    // setProperty stored.
                    object obj = ((object) (global::model.service.configuration.FileConfiguration.m_config[id]) );
#line 43 "FileConfiguration.hx"
                    // The converted value is always wrapped as present, so a conversion that
                    // yields null still counts as found and def is ignored.
                    result = new global::haxe.lang.Null<T>(((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (convert.__hx_invoke1_o(0d, ((object) (obj) ))) )))) , true);
                }
                else {
#line 45 "FileConfiguration.hx"
                    // Only a default without a value triggers the warning; a caller that supplies
                    // any default gets a silent fallback.
                    if (!def.hasValue) {
#line 45 "FileConfiguration.hx"
                        object e = null;
#line 46 "FileConfiguration.hx"
                        string msg = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Property ", id), " not found");
#line 47 "FileConfiguration.hx"
                        int min = 57;
#line 48 "FileConfiguration.hx"
                        // Source-position record attached to the log entry, naming this method,
                        // its class and its file.
                        global::haxe.lang.DynamicObject pos = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getProperty", "model.service.configuration.FileConfiguration", "FileConfiguration.hx"}, new int[]{1981972957}, new double[]{((double) (min) )});
#line 49 "FileConfiguration.hx"
                        object extraData = ((object) (e) );
#line 43 "FileConfiguration.hx"
                        global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, ((string) (msg) ), ((object) (extraData) ), pos);
                    }
                }
#line 51 "FileConfiguration.hx"
                return result.value;
            }
#line default
        }

        /// <summary>
        /// Wraps def as a present value even when it is null, so a missing id never logs a warning
        /// here; the stored value goes through Std.string and then Runtime.toString.
        /// </summary>
        public virtual string getString(string id, string def) {
            unchecked {
#line 57 "FileConfiguration.hx"
                global::haxe.lang.Null<object> def1 = new global::haxe.lang.Null<object>(((string) (def) ), true);
#line 57 "FileConfiguration.hx"
                object value = this.getProperty<object>(id, ((global::haxe.lang.Function) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::System.Type) (typeof(global::haxe.root.Std))), "string", 288368849))) )), ((global::haxe.lang.Null<object>) (def1) ));
#line 57 "FileConfiguration.hx"
                return global::haxe.lang.Runtime.toString(((object) (value) ));
            }
#line default
        }

        /// <summary>
        /// Parses the stored text with Std.parseInt, so "42" gives 42; passing a def with no value
        /// makes a missing id log a warning.
        /// </summary>
        public virtual int getInt(string id, global::haxe.lang.Null<int> def) {
            unchecked {
#line 62 "FileConfiguration.hx"
                global::haxe.lang.Function _g = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::System.Type) (typeof(global::haxe.root.Std))), "parseInt", 1450317436)) );
#line 62 "FileConfiguration.hx"
                return this.getProperty<int>(id, ((global::haxe.lang.Function) (_g) ), ((global::haxe.lang.Null<int>) (def) ));
            }
#line default
        }

        /// <summary>
        /// Works like getInt but parses with Std.parseFloat, so "0.5" gives 0.5.
        /// </summary>
        public virtual double getFloat(string id, global::haxe.lang.Null<double> def) {
            unchecked {
#line 67 "FileConfiguration.hx"
                global::haxe.lang.Function _g = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::System.Type) (typeof(global::haxe.root.Std))), "parseFloat", 746065001)) );
#line 67 "FileConfiguration.hx"
                return this.getProperty<double>(id, ((global::haxe.lang.Function) (_g) ), ((global::haxe.lang.Null<double>) (def) ));
            }
#line default
        }

        /// <summary>
        /// Reuses one cached converter across calls; it treats only the exact text "true" as true,
        /// so "True", "1" or "yes" all read as false.
        /// </summary>
        public virtual bool getBool(string id, global::haxe.lang.Null<bool> def) {
            unchecked {
#line 71 "FileConfiguration.hx"
                global::model.service.configuration.FileConfiguration_getBool_75__Fun convert = default(global::model.service.configuration.FileConfiguration_getBool_75__Fun);
#line 71 "FileConfiguration.hx"
                if (global::model.service.configuration.FileConfiguration_getBool_75__Fun.__hx_current != null) {
#line 71 "FileConfiguration.hx"
                    convert = global::model.service.configuration.FileConfiguration_getBool_75__Fun.__hx_current;
                }
                else {
#line 71 "FileConfiguration.hx"
                    convert = new global::model.service.configuration.FileConfiguration_getBool_75__Fun();
#line 71 "FileConfiguration.hx"
                    global::model.service.configuration.FileConfiguration_getBool_75__Fun.__hx_current = convert;
                }
#line 71 "FileConfiguration.hx"
                return this.getProperty<bool>(id, ((global::haxe.lang.Function) (convert) ), ((global::haxe.lang.Null<bool>) (def) ));
            }
#line default
        }

        /// <summary>
        /// False both when the key is absent and before any instance has loaded the table.
        /// </summary>
        public virtual bool hasProperty(string id) {
            unchecked {
#line 79 "FileConfiguration.hx"
                return global::model.service.configuration.FileConfiguration.m_config != null && global::model.service.configuration.FileConfiguration.m_config.ContainsKey(((object) (id) ));
            }
#line default
        }

        /// <summary>
        /// Writes into the shared table, so the value is seen by every instance until the next full
        /// construction replaces the table; m_config must already have been created by a
        /// constructor.
        /// </summary>
        public virtual void setProperty(string id, object value) {
            unchecked {
#line 86 "FileConfiguration.hx"
                global::model.service.configuration.FileConfiguration.m_config[id] = value;
            }
#line default
        }

        /// <summary>
        /// Hands out a closure bound to this instance for each public method name, and passes any
        /// other name to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
#line 3 "FileConfiguration.hx"
                switch (hash) {
                    case 1553535511:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "setProperty", 1553535511);
                    }

                    case 2129604047:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "hasProperty", 2129604047);
                    }

                    case 329135072:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getBool", 329135072);
                    }

                    case 1651365158:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getFloat", 1651365158);
                    }

                    case 589252089:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getInt", 589252089);
                    }

                    case 226931207:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getString", 226931207);
                    }

                    case 1378618123:
                    {
#line 3 "FileConfiguration.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getProperty", 1378618123);
                    }

                    default:
                    {
#line 3 "FileConfiguration.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Dynamic call entry: converts the argument list to each method's typed parameters,
        /// turning default arguments into nullables with ofDynamic; setProperty has no result, so
        /// that case falls through to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
#line 3 "FileConfiguration.hx"
                switch (hash) {
                    case 1553535511:
                    {
#line 86 "FileConfiguration.hx"
                        this.setProperty(global::haxe.lang.Runtime.toString(dynargs[0]), ((object) (dynargs[1]) ));
#line 3 "FileConfiguration.hx"
                        break;
                    }

                    case 2129604047:
                    {
#line 84 "FileConfiguration.hx"
                        return this.hasProperty(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }

                    case 329135072:
                    {
#line 83 "FileConfiguration.hx"
                        return this.getBool(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
                    }

                    case 1651365158:
                    {
#line 82 "FileConfiguration.hx"
                        return this.getFloat(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1])) ));
                    }

                    case 589252089:
                    {
#line 81 "FileConfiguration.hx"
                        return this.getInt(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
                    }

                    case 226931207:
                    {
#line 80 "FileConfiguration.hx"
                        return this.getString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }

                    case 1378618123:
                    {
#line 76 "FileConfiguration.hx"
                        return this.getProperty<object>(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ), ((global::haxe.lang.Null<object>) (global::haxe.lang.Null<object>.ofDynamic<object>(dynargs[2])) ));
                    }

                    default:
                    {
#line 3 "FileConfiguration.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }
#line 3 "FileConfiguration.hx"
                return null;
#line default
            }
        }
    }
}


namespace model.service.configuration {
    /// <summary>
    /// Conversion function used by getBool, kept in the static __hx_current after its first use.
    /// </summary>
    public class FileConfiguration_getBool_75__Fun : global::haxe.lang.Function {
        public FileConfiguration_getBool_75__Fun() : base(1, 0) {
        }

        public static model.service.configuration.FileConfiguration_getBool_75__Fun __hx_current;

        /// <summary>
        /// When the object slot holds the undefined marker, the number in the numeric slot is
        /// turned into text instead; the comparison is ordinal and case-sensitive.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            string value = ((string) (((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((object) (global::haxe.lang.Runtime.toString(((object) (__fn_float1) )))) : ((object) (global::haxe.lang.Runtime.toString(((object) (__fn_dyn1) )))))) );
#line 73 "FileConfiguration.hx"
            return string.Equals(value, "true");
        }
    }
}

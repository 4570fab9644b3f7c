/*
 * Keeps player settings and small bits of client state in Unity's PlayerPrefs store, and pushes
 * some of them out to the sound and client-system singletons. init is the entry point: it can wipe
 * the store while keeping the two server addresses, ensures a player ID exists, applies the stored
 * mute and power-save choices, and sets the culture from the chosen language. Most other methods
 * are paired readers and writers over one fixed key each, and most writers call PlayerPrefs.Save
 * straight away. Doubles go through playerPrefsSetDouble and playerPrefsGetDouble, which store
 * them as text. The __hx_ members let the haxe runtime reach fields and methods by name hash.
 */
using haxe.lang;
using System;
namespace preferences
{
	/// <summary>
	/// The only per-instance state is m_playerID and m_cultureInfo. Every other value is read from
	/// PlayerPrefs on each call, so two instances see the same settings.
	/// </summary>
	public class PreferencesManager : HxObject
	{
		/// <summary>
		/// Builds an instance without running __hx_ctor_preferences_PreferencesManager.
		/// __hx_createEmpty uses this path when the runtime needs a blank object to fill in.
		/// </summary>
		public PreferencesManager(haxe.lang.EmptyObject empty)
		{
		}
		
		/// <summary>
		/// The normal constructor sends its setup through the static __hx_ctor_ helper. That helper
		/// does nothing here, so both fields stay null until init or a setter runs.
		/// </summary>
		public PreferencesManager()
		{
			unchecked
			{
				preferences.PreferencesManager.__hx_ctor_preferences_PreferencesManager(this);
			}
		}
		
		
		/// <summary>
		/// Setup hook shared by constructor calls. It has an empty body, so a new instance starts
		/// with null m_playerID and m_cultureInfo.
		/// </summary>
		public static   void __hx_ctor_preferences_PreferencesManager(preferences.PreferencesManager __temp_me1272)
		{
		}
		
		
		/// <summary>
		/// Stores a double as text so that no precision is lost. PlayerPrefs.SetFloat would narrow
		/// the value to single precision.
		/// </summary>
		public static   void playerPrefsSetDouble(string key, double value)
		{
			unchecked
			{
				// Uses one fixed culture, chosen by its numeric identifier, for both writing and
				// parsing, so the text does not depend on the device's locale. If one side
				// switched to the current culture, a device that uses a comma as the decimal
				// separator would write text the other side cannot parse.
				global::System.Globalization.CultureInfo cultureInfo = global::System.Globalization.CultureInfo.GetCultureInfo(((int) (1033) ));
				// The "r" round-trip format writes enough digits for Double.Parse to give back the
				// exact same double. For example, 0.1 is stored as "0.1", while 1.0/3 gets its
				// full digit string.
				string valueToSet = ((double) (value) ).ToString(((string) ("r") ), ((global::System.IFormatProvider) (cultureInfo) ));
				global::UnityEngine.PlayerPrefs.SetString(((string) (key) ), ((string) (valueToSet) ));
			}
		}
		
		
		/// <summary>
		/// Reads a double that playerPrefsSetDouble wrote, or returns valueDefault when nothing is
		/// stored. Text that is present but not a number is passed on to Double.Parse, which throws
		/// a FormatException.
		/// </summary>
		public static   double playerPrefsGetDouble(string key, double valueDefault)
		{
			unchecked
			{
				// A missing key comes back as String.Empty because of the default given here, so
				// the empty check below covers both an absent key and an empty stored value.
				string str = global::UnityEngine.PlayerPrefs.GetString(((string) (key) ), ((string) (global::System.String.Empty) ));
				if (global::utils.StringUtils.isNullOrEmpty(((string) (str) )))
				{
					return ((double) (valueDefault) );
				}
				
				// This must be the same culture as in playerPrefsSetDouble, or a value such as
				// "1.5" could fail to parse or be read with a different meaning.
				global::System.Globalization.CultureInfo cultureInfo = global::System.Globalization.CultureInfo.GetCultureInfo(((int) (1033) ));
				return ((double) (global::System.Double.Parse(((string) (str) ), ((global::System.IFormatProvider) (cultureInfo) ))) );
			}
		}
		
		
		/// <summary>
		/// Tells whether the guild-invite keys belong to someone other than playerID. It returns
		/// true when no owner is stored at all, and also when the stored owner differs by ordinal
		/// string comparison. The getters use it to hide data that belongs to another player, and
		/// the setters use it to clear that data.
		/// </summary>
		public static   bool isWrongPlayerID(string playerID)
		{
			unchecked
			{
				string storedPlayerID = global::UnityEngine.PlayerPrefs.GetString(((string) ("guild_invite_player_id") ), ((string) (global::System.String.Empty) ));
				// An empty stored ID counts as wrong even if playerID is also empty, so an
				// unclaimed store never matches any caller.
				return ( ( global::utils.StringUtils.isNullOrEmpty(((string) (storedPlayerID) )) ) || ( ! (global::System.String.Equals(((string) (storedPlayerID) ), ((string) (playerID) ))) )  );
			}
		}
		
		
		/// <summary>
		/// Runtime factory that makes an instance without running the setup hook, by way of the
		/// EmptyObject constructor.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::preferences.PreferencesManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Runtime factory for constructing by name. It ignores arr, because the constructor takes
		/// no arguments.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::preferences.PreferencesManager();
			}
		}
		
		
		/// <summary>
		/// Startup sequence, and the order matters. The optional reset must come first, so that the
		/// player ID and settings are then read from the cleaned store. The player ID must exist
		/// before anything else asks for it. The last four calls apply the stored settings to the
		/// sound system, the client system and the culture.
		/// </summary>
		public virtual   void init()
		{
			unchecked
			{
				// Looks up the configuration service by its interface type and casts the result. A
				// missing service would leave configuration null, and the getBool call below would
				// then throw.
				global::model.service.configuration.IConfiguration configuration = ( (global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				// RESET_PREFS defaults to false when the configuration does not set it. When it is
				// true, the reset_toggle flag is raised, so the check below wipes the store on
				// this same call. With the flag left on, every launch wipes the store again.
				if (((global::model.service.configuration.IConfiguration) (configuration) ).getBool(((string) ("RESET_PREFS") ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) )))
				{
					global::UnityEngine.PlayerPrefs.SetInt(((string) ("reset_toggle") ), ((int) (1) ));
				}
				
				// The reset is driven by the stored reset_toggle and not by the configuration
				// value alone, so a flag of 1 set anywhere else also causes the wipe the next time
				// init runs.
				if (( global::UnityEngine.PlayerPrefs.GetInt(((string) ("reset_toggle") ), ((int) (0) )) == 1 ))
				{
					object logger = default(object);
					object error = logger;
					// The log call passes no error object, and the dynamic object carries the
					// method, class and file names as position information for the logger.
					global::logging.Logging.getLogger(null).log(global::logging.Level.DEBUG, "Resetting prefs", ((object) (error) ), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "preferences.PreferencesManager", "PreferencesManager.hx"}, new int[]{1981972957}, new double[]{71}) )));
					// The two server addresses are read before DeleteAll, which would otherwise
					// erase them. This lets a reset clear player data while keeping the
					// environment the client connects to.
					string serverIp = global::UnityEngine.PlayerPrefs.GetString(((string) ("server_ip") ), ((string) (default(string)) ));
					string papiIp = global::UnityEngine.PlayerPrefs.GetString(((string) ("papi_ip") ), ((string) (default(string)) ));
					// This also deletes reset_toggle, player_id, language and every other key
					// written by this class, so createPlayerIDIfNecessary below mints a fresh ID
					// and sets new_player_flag.
					global::UnityEngine.PlayerPrefs.DeleteAll();
					// Writes the flag back as 0 so that a later init does not wipe the store
					// again, unless RESET_PREFS raises the flag once more.
					global::UnityEngine.PlayerPrefs.SetInt(((string) ("reset_toggle") ), ((int) (0) ));
					// Only a non-empty saved address is restored. A key that was absent stays
					// absent instead of being stored as an empty string.
					if (( ! (global::utils.StringUtils.isNullOrEmpty(((string) (serverIp) ))) ))
					{
						global::UnityEngine.PlayerPrefs.SetString(((string) ("server_ip") ), ((string) (serverIp) ));
					}
					
					if (( ! (global::utils.StringUtils.isNullOrEmpty(((string) (papiIp) ))) ))
					{
						global::UnityEngine.PlayerPrefs.SetString(((string) ("papi_ip") ), ((string) (papiIp) ));
					}
					
					// Saves everything at once: the cleared toggle and the restored addresses.
					global::UnityEngine.PlayerPrefs.Save();
				}
				
				// Runs after any reset, so a wiped store always gets a new ID before the settings
				// below are applied.
				this.createPlayerIDIfNecessary();
				this.updateMuteMusic();
				this.updateMuteSounds();
				this.updatePowerSaveMode();
				// Resolves the language first, from the stored choice or else from the system
				// language, and then builds the CultureInfo that getCultureInfo returns.
				this.setCultureInfo(this.getLanguage());
			}
		}
		
		
		/// <summary>
		/// Loads the persisted player ID into m_playerID, or creates one when none exists. Creating
		/// an ID also raises new_player_flag, so callers can tell a first run by using
		/// hasNewPlayerFlag.
		/// </summary>
		public virtual   void createPlayerIDIfNecessary()
		{
			unchecked
			{
				if (( ! (global::UnityEngine.PlayerPrefs.HasKey(((string) ("player_id") ))) ))
				{
					// The flag is written before setPlayerID, and setPlayerID's Save then persists
					// both values together.
					global::UnityEngine.PlayerPrefs.SetInt(((string) ("new_player_flag") ), ((int) (1) ));
					this.setPlayerID(((string) (global::utils.UUID.generate()) ));
				}
				else
				{
					// GetString without a default is safe here, because HasKey has just confirmed
					// the key exists.
					this.m_playerID = global::UnityEngine.PlayerPrefs.GetString(((string) ("player_id") ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Reports whether createPlayerIDIfNecessary minted a new ID since the flag was last
		/// cleared. An absent flag reads as 0, which means false.
		/// </summary>
		public virtual   bool hasNewPlayerFlag()
		{
			unchecked
			{
				return ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("new_player_flag") ), ((int) (0) )) ) == 1 );
			}
		}
		
		
		/// <summary>
		/// Lowers the first-run flag and saves it, so hasNewPlayerFlag gives false from now on,
		/// even after a restart.
		/// </summary>
		public virtual   void clearNewPlayerFlag()
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("new_player_flag") ), ((int) (0) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Returns the ID cached in m_playerID. It is null until init, createPlayerIDIfNecessary or
		/// setPlayerID has run on this instance.
		/// </summary>
		public virtual   string getPlayerID()
		{
			unchecked
			{
				return ((string) (this.m_playerID) );
			}
		}
		
		
		/// <summary>
		/// Updates both the in-memory copy and the stored copy, so getPlayerID and the next launch
		/// agree.
		/// </summary>
		public virtual   void setPlayerID(string playerID)
		{
			unchecked
			{
				this.m_playerID = playerID;
				global::UnityEngine.PlayerPrefs.SetString(((string) ("player_id") ), ((string) (playerID) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Persists the music-mute choice as 1 or 0, then re-applies it to the SoundManager. It
		/// does this through updateMuteMusic, which reads the value back from storage.
		/// </summary>
		public virtual   void setMuteMusic(bool muted)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("mute_music") ), ( (muted) ? (((int) (1) )) : (((int) (0) )) ));
				global::UnityEngine.PlayerPrefs.Save();
				this.updateMuteMusic();
			}
		}
		
		
		/// <summary>
		/// Same pattern as setMuteMusic, for sound effects: store the value, save it, then push it
		/// to SoundManager.m_settingsMuteSfx through updateMuteSounds.
		/// </summary>
		public virtual   void setMuteSounds(bool muted)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("mute_sounds") ), ( (muted) ? (((int) (1) )) : (((int) (0) )) ));
				global::UnityEngine.PlayerPrefs.Save();
				this.updateMuteSounds();
			}
		}
		
		
		/// <summary>
		/// Stores the power-save choice, with one override. On a device where
		/// ClientSystem.usingMetal() is false, a request to turn power save off is logged as an
		/// error and stored as on. On a Metal device the value is stored as given.
		/// updatePowerSaveMode then applies the result.
		/// </summary>
		public virtual   void setPowerSave(bool powerSave)
		{
			unchecked
			{
				// Lazily creates the ClientSystem singleton when it does not exist yet, so this
				// method works even before anything else has touched it.
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				if (( global::model.system.ClientSystem.m_instance == null ))
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				bool usingMetal = ((global::model.system.ClientSystem) (clientSystem) ).usingMetal();
				// canSetPowerSave is true only on non-Metal devices. forcePowerSave stays false on
				// Metal devices, because it is assigned only inside this branch.
				bool canSetPowerSave = ! (usingMetal);
				bool forcePowerSave = default(bool);
				if (canSetPowerSave)
				{
					forcePowerSave = ! (powerSave);
				}
				
				// True only on a non-Metal device when powerSave was false. For example, a
				// non-Metal device with powerSave=false gives true, and the value is forced to
				// true below. A Metal device with powerSave=false gives false, and false is
				// stored.
				bool cannotSetPowerSave = ( canSetPowerSave && forcePowerSave );
				if (cannotSetPowerSave)
				{
					object logger = default(object);
					object error = logger;
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, "Cannot turn Power Save off on non-Metal device.", ((object) (error) ), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setPowerSave", "preferences.PreferencesManager", "PreferencesManager.hx"}, new int[]{1981972957}, new double[]{139}) )));
					powerSave = true;
				}
				
				// Writes the value that may have been forced, as 1 or 0.
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("power_save") ), ( (powerSave) ? (((int) (1) )) : (((int) (0) )) ));
				global::UnityEngine.PlayerPrefs.Save();
				this.updatePowerSaveMode();
			}
		}
		
		
		/// <summary>
		/// Stores a new language and rebuilds the culture, but only when the language differs from
		/// the current one. It returns true when it made a change and false when the language was
		/// the same.
		/// </summary>
		public virtual   bool setLanguage(global::model.Language language)
		{
			unchecked
			{
				// getLanguage may return a value derived from the system language when nothing is
				// stored. In that case, asking for the same language counts as no change, and no
				// key is written.
				global::model.Language oldLanguage = this.getLanguage();
				// Compares object identity, not constructor names.
				bool result = ( ( ((object) (oldLanguage) ) != ((object) (language) ) ) );
				if (result)
				{
					// Stores the constructor name of the enum value, which getLanguage later turns
					// back into a Language through Type.createEnum.
					global::UnityEngine.PlayerPrefs.SetString(((string) ("language") ), global::haxe.root.Type.enumConstructor(((object) (language) )));
					global::UnityEngine.PlayerPrefs.Save();
					// Keeps m_cultureInfo in step with the new choice at once, without waiting for
					// the next init.
					this.setCultureInfo(language);
					return true;
				}
				else
				{
					return false;
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the culture that setCultureInfo last built. It is null before init or
		/// setLanguage has run.
		/// </summary>
		public virtual   global::System.Globalization.CultureInfo getCultureInfo()
		{
			unchecked
			{
				return this.m_cultureInfo;
			}
		}
		
		
		/// <summary>
		/// Maps a Language, by its constructor index, to a fixed culture name and builds a new
		/// CultureInfo for it. An index outside 0 to 10 matches no case, and m_cultureInfo keeps
		/// its previous value, which may still be null.
		/// </summary>
		public virtual   void setCultureInfo(global::model.Language language)
		{
			unchecked
			{
				// Only the numeric index is used, so changing the order of the Language
				// constructors would change which culture each one gets.
				switch (language.index)
				{
					case 0:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("en-US") ));
						break;
					}
					
					
					case 1:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("fr-FR") ));
						break;
					}
					
					
					case 2:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("it-IT") ));
						break;
					}
					
					
					case 3:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("de-DE") ));
						break;
					}
					
					
					case 4:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("es-ES") ));
						break;
					}
					
					
					case 5:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("zh-CN") ));
						break;
					}
					
					
					// Indices 5 and 6 both produce zh-CN.
					case 6:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("zh-CN") ));
						break;
					}
					
					
					case 7:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("ru-RU") ));
						break;
					}
					
					
					case 8:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("ja-JP") ));
						break;
					}
					
					
					case 9:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("ko-KR") ));
						break;
					}
					
					
					case 10:
					{
						this.m_cultureInfo = new global::System.Globalization.CultureInfo(((string) ("pt-BR") ));
						break;
					}
					
					
				}
				
			}
		}
		
		
		/// <summary>
		/// An absent mute_music key reads as 0, so music is unmuted by default.
		/// </summary>
		public virtual   bool getMuteMusic()
		{
			unchecked
			{
				return ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("mute_music") ), ((int) (0) )) ) == 1 );
			}
		}
		
		
		/// <summary>
		/// An absent mute_sounds key reads as 0, so sound effects are unmuted by default.
		/// </summary>
		public virtual   bool getMuteSounds()
		{
			unchecked
			{
				return ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("mute_sounds") ), ((int) (0) )) ) == 1 );
			}
		}
		
		
		/// <summary>
		/// Returns the effective power-save state, not simply the stored one. On a non-Metal device
		/// it is always true, whatever is stored. On a Metal device it is the stored flag, and an
		/// absent key means false.
		/// </summary>
		public virtual   bool getPowerSave()
		{
			unchecked
			{
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				if (( global::model.system.ClientSystem.m_instance == null ))
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				bool usingMetal = ((global::model.system.ClientSystem) (clientSystem) ).usingMetal();
				bool canSetPowerSave = ! (usingMetal);
				bool value = default(bool);
				// The stored key is consulted only on Metal devices. For example, a Metal device
				// with power_save=1 gives true, and with no key it gives false.
				if ( ! (canSetPowerSave) )
				{
					value = ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("power_save") ), ((int) (0) )) ) == 1 );
				}
				
				// The result is true when canSetPowerSave is true, which is the non-Metal case, or
				// when the stored flag is set.
				return ( ( canSetPowerSave ) || ( value ) );
			}
		}
		
		
		/// <summary>
		/// Resolves the active language. A stored constructor name wins. If the key is missing, or
		/// its text cannot be turned into a Language, the system language is mapped instead. A
		/// system language with no match falls back to English.
		/// </summary>
		public virtual   global::model.Language getLanguage()
		{
			unchecked
			{
				try
				{
					// Type.createEnum builds the Language from the stored constructor name, the
					// one that setLanguage wrote, with no arguments. A name that matches no
					// constructor throws and lands in the catch below.
					if (global::UnityEngine.PlayerPrefs.HasKey(((string) ("language") )))
					{
						return ((global::model.Language) (global::haxe.root.Type.createEnum<object>(typeof(global::model.Language), ((string) (global::UnityEngine.PlayerPrefs.GetString(((string) ("language") ))) ), ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ))) );
					}
					
				}
				catch (global::System.Exception __temp_catchallException472)
				{
					// Records the caught exception in the runtime's shared slot before it is
					// unwrapped.
					haxe.lang.Exceptions.exception = __temp_catchallException472;
					object e = __temp_catchallException472;
					{
						if (object.ReferenceEquals(e, __temp_catchallException472))
						{
							// A HaxeException is unwrapped to the object it carries, and any other
							// exception is kept as it is.
							e = ((haxe.lang.Runtime.slowCheckStaticCast((__temp_catchallException472 as global::System.Exception), typeof(global::haxe.lang.HaxeException))) ? (((global::haxe.lang.HaxeException) (__temp_catchallException472) ).obj) : (__temp_catchallException472));
						}
						
						object err = e;
						// The warning quotes the unreadable stored text. Execution then falls
						// through to the system-language mapping instead of rethrowing, so a bad
						// stored value never stops startup.
						string msg = global::haxe.lang.Runtime.concat(((string) ("Unable to parse language preference: ") ), ((string) (global::UnityEngine.PlayerPrefs.GetString(((string) ("language") ))) ));
						object err1 = default(object);
						object error = err1;
						global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, msg, ((object) (error) ), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLanguage", "preferences.PreferencesManager", "PreferencesManager.hx"}, new int[]{1981972957}, new double[]{199}) )));
					}
					
				}
				
				// Reached when no language is stored or when it failed to parse. The stored key is
				// left as it is, so a bad value is logged again on every call.
				global::UnityEngine.SystemLanguage useAppLanguage = ((global::UnityEngine.SystemLanguage) (global::UnityEngine.Application.systemLanguage) );
				switch (((global::UnityEngine.SystemLanguage) (useAppLanguage) ))
				{
					case global::UnityEngine.SystemLanguage.English:
					{
						return ((global::model.Language) (global::model.Language.English) );
					}
					
					
					case global::UnityEngine.SystemLanguage.French:
					{
						return ((global::model.Language) (global::model.Language.French) );
					}
					
					
					case global::UnityEngine.SystemLanguage.Italian:
					{
						return ((global::model.Language) (global::model.Language.Italian) );
					}
					
					
					case global::UnityEngine.SystemLanguage.German:
					{
						return ((global::model.Language) (global::model.Language.German) );
					}
					
					
					case global::UnityEngine.SystemLanguage.Spanish:
					{
						return ((global::model.Language) (global::model.Language.Spanish) );
					}
					
					
					case global::UnityEngine.SystemLanguage.Japanese:
					{
						return ((global::model.Language) (global::model.Language.Japanese) );
					}
					
					
					case global::UnityEngine.SystemLanguage.Korean:
					{
						return ((global::model.Language) (global::model.Language.Korean) );
					}
					
					
					case global::UnityEngine.SystemLanguage.Russian:
					{
						return ((global::model.Language) (global::model.Language.Russian) );
					}
					
					
					// Any Portuguese system locale is mapped to the Brazilian variant.
					case global::UnityEngine.SystemLanguage.Portuguese:
					{
						return ((global::model.Language) (global::model.Language.PortugueseBrazil) );
					}
					
					
					// A system language of Chinese is mapped to ChineseSimplified. Other Chinese
					// values from SystemLanguage fall into the default case.
					case global::UnityEngine.SystemLanguage.Chinese:
					{
						return ((global::model.Language) (global::model.Language.ChineseSimplified) );
					}
					
					
					// Every other system language is logged at debug level and treated as English.
					default:
					{
						string msg1 = global::haxe.lang.Runtime.concat(((string) ("Unsupported system language: ") ), global::haxe.root.Std.@string(((object) (global::UnityEngine.Application.systemLanguage) )));
						object err2 = default(object);
						object error1 = err2;
						global::logging.Logging.getLogger(null).log(global::logging.Level.DEBUG, msg1, ((object) (error1) ), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLanguage", "preferences.PreferencesManager", "PreferencesManager.hx"}, new int[]{1981972957}, new double[]{217}) )));
						return ((global::model.Language) (global::model.Language.English) );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Copies the stored music-mute flag into the SoundManager singleton and asks it to
		/// recompute its mute state. The singleton is created on first use.
		/// </summary>
		public virtual   void updateMuteMusic()
		{
			unchecked
			{
				global::sound.SoundManager soundManager = default(global::sound.SoundManager);
				if (( global::sound.SoundManager.m_instance == null ))
				{
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				soundManager = global::sound.SoundManager.m_instance;
				bool value = this.getMuteMusic();
				// The field must be set before updateMute runs, so that the recompute sees the new
				// value.
				soundManager.m_settingsMuteMusic = ((bool) (value) );
				((global::sound.SoundManager) (soundManager) ).updateMute();
			}
		}
		
		
		/// <summary>
		/// Sound-effects counterpart of updateMuteMusic. It writes m_settingsMuteSfx and then calls
		/// updateMute.
		/// </summary>
		public virtual   void updateMuteSounds()
		{
			unchecked
			{
				global::sound.SoundManager soundManager = default(global::sound.SoundManager);
				if (( global::sound.SoundManager.m_instance == null ))
				{
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				soundManager = global::sound.SoundManager.m_instance;
				bool value = this.getMuteSounds();
				soundManager.m_settingsMuteSfx = ((bool) (value) );
				((global::sound.SoundManager) (soundManager) ).updateMute();
			}
		}
		
		
		/// <summary>
		/// Applies the effective power-save state to ClientSystem. It uses getPowerSave, so a
		/// non-Metal device always receives true, whatever is stored.
		/// </summary>
		public virtual   void updatePowerSaveMode()
		{
			unchecked
			{
				bool powerSave = this.getPowerSave();
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				if (( global::model.system.ClientSystem.m_instance == null ))
				{
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				clientSystem.setPowerSave(((bool) (powerSave) ));
			}
		}
		
		
		/// <summary>
		/// Returns true only when the guild-invite keys belong to playerID and guild_invite_is_done
		/// holds a non-zero value. If they belong to someone else, or to nobody, it returns false.
		/// </summary>
		public virtual   bool getGuildInviteIsDone(string playerID)
		{
			unchecked
			{
				if (global::preferences.PreferencesManager.isWrongPlayerID(((string) (playerID) )))
				{
					return ((bool) (false) );
				}
				
				// Any non-zero value counts as done, although setGuildInviteDone writes 1.
				return ( ! ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("guild_invite_is_done") ), ((int) (0) )) ) == 0 ) );
			}
		}
		
		
		/// <summary>
		/// Returns the stored guild ID for playerID. If the keys belong to another player, it
		/// returns an empty string, and it also returns an empty string when no ID is stored.
		/// </summary>
		public virtual   string getGuildInviteGuildID(string playerID)
		{
			unchecked
			{
				if (global::preferences.PreferencesManager.isWrongPlayerID(((string) (playerID) )))
				{
					return ((string) (global::System.String.Empty) );
				}
				
				return ((string) (global::UnityEngine.PlayerPrefs.GetString(((string) ("guild_invite_guild_id") ), ((string) (global::System.String.Empty) ))) );
			}
		}
		
		
		/// <summary>
		/// Returns the stored invite start time for playerID, or -1. The -1 comes back when the
		/// keys belong to another player and also when no start time is stored.
		/// </summary>
		public virtual   double getGuildInviteStartTime(string playerID)
		{
			unchecked
			{
				if (global::preferences.PreferencesManager.isWrongPlayerID(((string) (playerID) )))
				{
					return ((double) (-1) );
				}
				
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(((string) ("guild_invite_start_time") ), ((double) (-1) ))) );
			}
		}
		
		
		/// <summary>
		/// Marks the invite as done for playerID. The guild ID and start time are dropped, and the
		/// ownership moves to playerID. If it is already done for this same player, nothing is
		/// written.
		/// </summary>
		public virtual   void setGuildInviteDone(string playerID)
		{
			unchecked
			{
				// For a different player, getGuildInviteIsDone returns false, so the block below
				// runs and takes the keys over for the caller.
				if (( ! (this.getGuildInviteIsDone(((string) (playerID) ))) ))
				{
					global::UnityEngine.PlayerPrefs.SetInt(((string) ("guild_invite_is_done") ), ((int) (1) ));
					// Only the done flag survives, so after this call getGuildInviteGuildID gives
					// an empty string and getGuildInviteStartTime gives -1.
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_guild_id") ));
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_start_time") ));
					global::UnityEngine.PlayerPrefs.SetString(((string) ("guild_invite_player_id") ), ((string) (playerID) ));
					global::UnityEngine.PlayerPrefs.Save();
				}
				
			}
		}
		
		
		/// <summary>
		/// Records the guild ID and claims the invite keys for playerID. If they belonged to
		/// another player, that player's done flag and start time are deleted first, so nothing
		/// stale carries over to the new owner.
		/// </summary>
		public virtual   void setGuildInviteGuildID(string playerID, string guildID)
		{
			unchecked
			{
				if (global::preferences.PreferencesManager.isWrongPlayerID(((string) (playerID) )))
				{
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_is_done") ));
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_start_time") ));
				}
				
				// Written in every case, including the ownership-change case, after the stale keys
				// have been removed.
				global::UnityEngine.PlayerPrefs.SetString(((string) ("guild_invite_guild_id") ), ((string) (guildID) ));
				global::UnityEngine.PlayerPrefs.SetString(((string) ("guild_invite_player_id") ), ((string) (playerID) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Records the invite start time as a full-precision double and claims the keys for
		/// playerID. If they belonged to someone else, that player's done flag and guild ID are
		/// deleted first.
		/// </summary>
		public virtual   void setGuildInviteStartTime(string playerID, double startTime)
		{
			unchecked
			{
				if (global::preferences.PreferencesManager.isWrongPlayerID(((string) (playerID) )))
				{
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_is_done") ));
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("guild_invite_guild_id") ));
				}
				
				// playerPrefsSetDouble only stages the value, and the Save below persists it
				// together with the owner ID.
				global::preferences.PreferencesManager.playerPrefsSetDouble(((string) ("guild_invite_start_time") ), ((double) (startTime) ));
				global::UnityEngine.PlayerPrefs.SetString(((string) ("guild_invite_player_id") ), ((string) (playerID) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// An absent or empty key gives -1, which callers can read as "not set".
		/// </summary>
		public virtual   double getPlayBothSidesStartTime()
		{
			unchecked
			{
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(((string) ("play_both_sides_start_time") ), ((double) (-1) ))) );
			}
		}
		
		
		/// <summary>
		/// Stores the time as round-trip text through playerPrefsSetDouble, so
		/// getPlayBothSidesStartTime gives back exactly this value.
		/// </summary>
		public virtual   void setPlayBothSidesStartTime(double startTime)
		{
			unchecked
			{
				global::preferences.PreferencesManager.playerPrefsSetDouble(((string) ("play_both_sides_start_time") ), ((double) (startTime) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Same -1 default as getPlayBothSidesStartTime, read from its own key.
		/// </summary>
		public virtual   double getPlayBothSidesRetryTime()
		{
			unchecked
			{
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(((string) ("play_both_sides_retry_time") ), ((double) (-1) ))) );
			}
		}
		
		
		/// <summary>
		/// Writes the retry time, which is named startTime here, under the retry key and saves it.
		/// </summary>
		public virtual   void setPlayBothSidesRetryTime(double startTime)
		{
			unchecked
			{
				global::preferences.PreferencesManager.playerPrefsSetDouble(((string) ("play_both_sides_retry_time") ), ((double) (startTime) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Returns true only when the flag was set to 1 by ftueLocalNotificationPromptSeen. An
		/// absent key means false.
		/// </summary>
		public virtual   bool hasSeenFtueLocalNotificationPrompt()
		{
			unchecked
			{
				return ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("ftue_local_notif_seen") ), ((int) (0) )) ) == 1 );
			}
		}
		
		
		/// <summary>
		/// Sets a one-way flag. This class has no method that sets it back to 0, apart from the
		/// DeleteAll reset in init.
		/// </summary>
		public virtual   void ftueLocalNotificationPromptSeen()
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("ftue_local_notif_seen") ), ((int) (1) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// The value comes from a float key, so it holds only single-precision detail, unlike the
		/// text-stored doubles elsewhere in this class. An absent key gives 0.
		/// </summary>
		public virtual   double getLastNotificationPromptTime()
		{
			unchecked
			{
				return ((double) (global::UnityEngine.PlayerPrefs.GetFloat(((string) ("push_notif_ask_time") ), ((float) (((float) (0) )) ))) );
			}
		}
		
		
		/// <summary>
		/// The double is narrowed to float before storing, so large time values lose their
		/// low-order digits.
		/// </summary>
		public virtual   void setLastNotificationPromptTime(double time)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetFloat(((string) ("push_notif_ask_time") ), ((float) (((float) (time) )) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Number of times notificationPromptSeen has run. An absent key gives 0.
		/// </summary>
		public virtual   int getNotificationPromptSeenCount()
		{
			unchecked
			{
				return ((int) (global::UnityEngine.PlayerPrefs.GetInt(((string) ("push_notif_times_asked") ), ((int) (0) ))) );
			}
		}
		
		
		public virtual   void notificationPromptSeen()
		{
			unchecked
			{
				// GetInt without a default gives 0 for a missing key, so the first call stores 1.
				// This is a read and then a separate write, not one step.
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("push_notif_times_asked") ), ((int) (( ((int) (global::UnityEngine.PlayerPrefs.GetInt(((string) ("push_notif_times_asked") ))) ) + 1 ))) );
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Stores the denied state as 1 or 0. This class has no reader for the key.
		/// </summary>
		public virtual   void setNotificationsDenied(bool denied)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("push_notif_denied") ), ( (denied) ? (((int) (1) )) : (((int) (0) )) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Returns a stable device ID for tracking, and creates it and saves it the first time it
		/// is asked for. After that, every call returns the same value until the store is wiped.
		/// </summary>
		public virtual   string getTrackingDeviceID()
		{
			unchecked
			{
				if (( ! (global::UnityEngine.PlayerPrefs.HasKey(((string) ("tracking_device_id") ))) ))
				{
					global::UnityEngine.PlayerPrefs.SetString(((string) ("tracking_device_id") ), ((string) (global::utils.UUID.generate()) ));
					global::UnityEngine.PlayerPrefs.Save();
				}
				
				// The key was ensured just above, so the null default applies only if that write
				// failed.
				return ((string) (global::UnityEngine.PlayerPrefs.GetString(((string) ("tracking_device_id") ), ((string) (default(string)) ))) );
			}
		}
		
		
		/// <summary>
		/// Returns the current counter value and stores the value plus one. Calls therefore give 0,
		/// 1, 2 and so on: the first call returns 0 and leaves 1 stored. The sequence starts again
		/// at 0 after a reset in init.
		/// </summary>
		public virtual   int nextTrackingSequenceNumber()
		{
			unchecked
			{
				int lastSeqNum = ((int) (global::UnityEngine.PlayerPrefs.GetInt(((string) ("tracking_next_sequence_number") ), ((int) (0) ))) );
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("tracking_next_sequence_number") ), ((int) (( lastSeqNum + 1 ))) );
				global::UnityEngine.PlayerPrefs.Save();
				// The value before the increment is returned, so the stored number is always the
				// next one to hand out.
				return ((int) (lastSeqNum) );
			}
		}
		
		
		/// <summary>
		/// Returns null when no version has been stored, because the default passed is null.
		/// </summary>
		public virtual   string getTrackingVersion()
		{
			unchecked
			{
				return ((string) (global::UnityEngine.PlayerPrefs.GetString(((string) ("tracking_version") ), ((string) (default(string)) ))) );
			}
		}
		
		
		public virtual   void setTrackingVersion(string version)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetString(((string) ("tracking_version") ), ((string) (version) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Overwrites the single stored value with notif. It does not add to a list, so only the
		/// last value written is kept.
		/// </summary>
		public virtual   void addPendingGoogleNotification(int notif)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("max_google_notification") ), ((int) (notif) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Reads the stored value, resets it to 0 and returns the old value. For example, if 5 is
		/// stored, the call returns 5 and leaves 0, and the next call returns 0.
		/// </summary>
		public virtual   int clearPendingGoogleNotifications()
		{
			unchecked
			{
				int max = global::UnityEngine.PlayerPrefs.GetInt(((string) ("max_google_notification") ), ((int) (0) ));
				// Resets through addPendingGoogleNotification, which also saves.
				this.addPendingGoogleNotification(((int) (0) ));
				return ((int) (max) );
			}
		}
		
		
		/// <summary>
		/// Takes the comma-separated ID list out of storage and returns it as ints, deleting the
		/// key so that each list is handed out only once. With no key stored, it returns an empty
		/// array and writes nothing.
		/// </summary>
		public virtual   global::haxe.root.Array<int> clearOldPendingNotifications()
		{
			unchecked
			{
				global::haxe.root.Array<int> allLocalIDs = new global::haxe.root.Array<int>();
				if (global::UnityEngine.PlayerPrefs.HasKey(((string) ("pending_notification_ids") )))
				{
					string ids = global::UnityEngine.PlayerPrefs.GetString(((string) ("pending_notification_ids") ));
					global::haxe.root.Array<int> __temp_allLocalIDs1468 = new global::haxe.root.Array<int>();
					int __temp_i1469 = default(int);
					__temp_i1469 = 0;
					// Example: the stored text "3,7,12" splits into three strings, and the loop
					// below returns [3, 7, 12].
					global::haxe.root.Array<string> idStrings = global::haxe.lang.StringExt.split(((string) (ids) ), ((string) (",") ));
					while (( __temp_i1469 < idStrings.length ))
					{
						string idString = global::haxe.lang.Runtime.toString(((object) (idStrings[__temp_i1469]) ));
						__temp_i1469++;
						// Each piece goes through Std.parseInt, and the .value of the nullable
						// result is pushed.
						__temp_allLocalIDs1468.push(((int) (global::haxe.root.Std.parseInt(((string) (idString) )).value) ));
					}
					
					allLocalIDs = ((global::haxe.root.Array<int>) (__temp_allLocalIDs1468) );
					// The key is deleted only after the whole list has been parsed.
					global::UnityEngine.PlayerPrefs.DeleteKey(((string) ("pending_notification_ids") ));
					global::UnityEngine.PlayerPrefs.Save();
				}
				
				return ((global::haxe.root.Array<int>) (allLocalIDs) );
			}
		}
		
		
		/// <summary>
		/// An absent key means false. Only a stored 1 counts as reviewed.
		/// </summary>
		public virtual   bool hasReviewedApp()
		{
			unchecked
			{
				return ( ( global::UnityEngine.PlayerPrefs.GetInt(((string) ("app_reviewed") ), ((int) (0) )) ) == 1 );
			}
		}
		
		
		/// <summary>
		/// Stores the reviewed state as 1 or 0, so it can also be cleared.
		/// </summary>
		public virtual   void reviewedApp(bool reviewed)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("app_reviewed") ), ( (reviewed) ? (((int) (1) )) : (((int) (0) )) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		public virtual   int getReviewAppSeenCount()
		{
			unchecked
			{
				return ((int) (global::UnityEngine.PlayerPrefs.GetInt(((string) ("app_review_times_asked") ), ((int) (0) ))) );
			}
		}
		
		
		/// <summary>
		/// Same read, add one, write pattern as notificationPromptSeen. A missing key counts as 0,
		/// so the first call stores 1.
		/// </summary>
		public virtual   void reviewAppSeen()
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetInt(((string) ("app_review_times_asked") ), ((int) (( ((int) (global::UnityEngine.PlayerPrefs.GetInt(((string) ("app_review_times_asked") ))) ) + 1 ))) );
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Reads the text stored under pref and parses it into a BootCrashManagerStep, with None as
		/// the fallback value passed to the parser. It takes the key as a parameter, while
		/// getBootStep supplies the fixed key.
		/// </summary>
		public virtual   global::utils.BootCrashManagerStep _getBootStep(string pref)
		{
			unchecked
			{
				string valueStr = global::UnityEngine.PlayerPrefs.GetString(((string) (pref) ), ((string) (default(string)) ));
				// A missing key reaches the parser as null, because the default passed to
				// GetString above is null.
				return ((global::utils.BootCrashManagerStep) (global::utils.TypeUtils.parseEnum<object>(typeof(global::utils.BootCrashManagerStep), ((string) (valueStr) ), ((global::utils.BootCrashManagerStep) (global::utils.BootCrashManagerStep.None) ))) );
			}
		}
		
		
		public virtual   global::utils.BootCrashManagerStep getBootStep()
		{
			unchecked
			{
				return ((global::utils.BootCrashManagerStep) (this._getBootStep(((string) ("boot_crash_manager_step") ))) );
			}
		}
		
		
		/// <summary>
		/// Stores the step as its Std.string text, which _getBootStep parses back into the enum. It
		/// is saved at once, so the step survives a crash right after this call.
		/// </summary>
		public virtual   void setBootStep(global::utils.BootCrashManagerStep step)
		{
			unchecked
			{
				global::UnityEngine.PlayerPrefs.SetString(((string) ("boot_crash_manager_step") ), global::haxe.root.Std.@string(((object) (step) )));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		/// <summary>
		/// Keeps one last-seen time per chat channel, under a key built from the index. For
		/// example, channel 2 uses "chat_seen_time[2]".
		/// </summary>
		public virtual   void setLastChatSeen(int channelIndex, double time)
		{
			unchecked
			{
				global::preferences.PreferencesManager.playerPrefsSetDouble(global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("chat_seen_time[") ), global::haxe.lang.Runtime.toString(((object) (channelIndex) )))) ), ((string) ("]") )), ((double) (time) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		public virtual   double getLastChatSeen(int channelIndex)
		{
			unchecked
			{
				// Uses the same key format as setLastChatSeen. A channel never seen gives 0.
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("chat_seen_time[") ), global::haxe.lang.Runtime.toString(((object) (channelIndex) )))) ), ((string) ("]") )), ((double) (0) ))) );
			}
		}
		
		
		/// <summary>
		/// Stored as round-trip text, so the exact double comes back.
		/// </summary>
		public virtual   void setLastStarterPackDismissedTime(double time)
		{
			unchecked
			{
				global::preferences.PreferencesManager.playerPrefsSetDouble(((string) ("last_starter_pack_dismiss_time") ), ((double) (time) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		public virtual   double getLastStarterPackDismissedTime()
		{
			unchecked
			{
				// Gives 0 when no dismissal has been recorded.
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(((string) ("last_starter_pack_dismiss_time") ), ((double) (0) ))) );
			}
		}
		
		
		/// <summary>
		/// Keeps one time per priority. The index is appended directly to the key, so priority 1
		/// uses "last_dismissed_alert_time_p1".
		/// </summary>
		public virtual   void setLastDismissedAlertTime(int priorityIndex, double time)
		{
			unchecked
			{
				global::preferences.PreferencesManager.playerPrefsSetDouble(global::haxe.lang.Runtime.concat(((string) ("last_dismissed_alert_time_p") ), global::haxe.lang.Runtime.toString(((object) (priorityIndex) ))), ((double) (time) ));
				global::UnityEngine.PlayerPrefs.Save();
			}
		}
		
		
		public virtual   double getLastDismissedAlertTime(int priorityIndex)
		{
			unchecked
			{
				// Uses the same key format as setLastDismissedAlertTime, and gives 0 for a
				// priority with no stored time.
				return ((double) (global::preferences.PreferencesManager.playerPrefsGetDouble(global::haxe.lang.Runtime.concat(((string) ("last_dismissed_alert_time_p") ), global::haxe.lang.Runtime.toString(((object) (priorityIndex) ))), ((double) (0) ))) );
			}
		}
		
		
		/// <summary>
		/// Runtime write of a field by name hash. Only the two instance fields are handled here,
		/// and any other hash is passed to the base class. It returns the value it was given.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 667600746:
					{
						this.m_cultureInfo = ((global::System.Globalization.CultureInfo) (value) );
						return value;
					}
					
					
					case 1872660174:
					{
						// The value is converted to a string with Runtime.toString, not cast, so
						// non-string values are also accepted.
						this.m_playerID = global::haxe.lang.Runtime.toString(((object) (value) ));
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime read by name hash. For a method name it returns a Closure bound to this
		/// instance. For one of the two fields it returns the field's current value. Anything else
		/// goes to the base class, which applies throwErrors and isCheck.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					// Each method case wraps this instance, the method name and its hash in a
					// Closure. Calling that closure later goes through __hx_invokeField with the
					// same hash.
					case 1837515596:
					{
						string field1 = "getLastDismissedAlertTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field1) ), ((int) (1837515596) ))) );
					}
					
					
					case 1507657560:
					{
						string field2 = "setLastDismissedAlertTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field2) ), ((int) (1507657560) ))) );
					}
					
					
					case 1436638234:
					{
						string field3 = "getLastStarterPackDismissedTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field3) ), ((int) (1436638234) ))) );
					}
					
					
					case 140816678:
					{
						string field4 = "setLastStarterPackDismissedTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field4) ), ((int) (140816678) ))) );
					}
					
					
					case 1375321759:
					{
						string field5 = "getLastChatSeen";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field5) ), ((int) (1375321759) ))) );
					}
					
					
					case 1304771499:
					{
						string field6 = "setLastChatSeen";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field6) ), ((int) (1304771499) ))) );
					}
					
					
					case 13394528:
					{
						string field7 = "setBootStep";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field7) ), ((int) (13394528) ))) );
					}
					
					
					case 1985960788:
					{
						string field8 = "getBootStep";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field8) ), ((int) (1985960788) ))) );
					}
					
					
					case 1550387541:
					{
						string field9 = "_getBootStep";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field9) ), ((int) (1550387541) ))) );
					}
					
					
					case 536244740:
					{
						string field10 = "reviewAppSeen";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field10) ), ((int) (536244740) ))) );
					}
					
					
					case 1233450593:
					{
						string field11 = "getReviewAppSeenCount";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field11) ), ((int) (1233450593) ))) );
					}
					
					
					case 1469558506:
					{
						string field12 = "reviewedApp";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field12) ), ((int) (1469558506) ))) );
					}
					
					
					case 1226961328:
					{
						string field13 = "hasReviewedApp";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field13) ), ((int) (1226961328) ))) );
					}
					
					
					case 1929776779:
					{
						string field14 = "clearOldPendingNotifications";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field14) ), ((int) (1929776779) ))) );
					}
					
					
					case 1110902661:
					{
						string field15 = "clearPendingGoogleNotifications";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field15) ), ((int) (1110902661) ))) );
					}
					
					
					case 938894874:
					{
						string field16 = "addPendingGoogleNotification";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field16) ), ((int) (938894874) ))) );
					}
					
					
					case 1248550687:
					{
						string field17 = "setTrackingVersion";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field17) ), ((int) (1248550687) ))) );
					}
					
					
					case 1841048747:
					{
						string field18 = "getTrackingVersion";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field18) ), ((int) (1841048747) ))) );
					}
					
					
					case 471045332:
					{
						string field19 = "nextTrackingSequenceNumber";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field19) ), ((int) (471045332) ))) );
					}
					
					
					case 1691060478:
					{
						string field20 = "getTrackingDeviceID";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field20) ), ((int) (1691060478) ))) );
					}
					
					
					case 1859677217:
					{
						string field21 = "setNotificationsDenied";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field21) ), ((int) (1859677217) ))) );
					}
					
					
					case 1705874442:
					{
						string field22 = "notificationPromptSeen";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field22) ), ((int) (1705874442) ))) );
					}
					
					
					case 1677116271:
					{
						string field23 = "getNotificationPromptSeenCount";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field23) ), ((int) (1677116271) ))) );
					}
					
					
					case 2081745876:
					{
						string field24 = "setLastNotificationPromptTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field24) ), ((int) (2081745876) ))) );
					}
					
					
					case 977088968:
					{
						string field25 = "getLastNotificationPromptTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field25) ), ((int) (977088968) ))) );
					}
					
					
					case 655228759:
					{
						string field26 = "ftueLocalNotificationPromptSeen";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field26) ), ((int) (655228759) ))) );
					}
					
					
					case 107987399:
					{
						string field27 = "hasSeenFtueLocalNotificationPrompt";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field27) ), ((int) (107987399) ))) );
					}
					
					
					case 1996210608:
					{
						string field28 = "setPlayBothSidesRetryTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field28) ), ((int) (1996210608) ))) );
					}
					
					
					case 178584996:
					{
						string field29 = "getPlayBothSidesRetryTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field29) ), ((int) (178584996) ))) );
					}
					
					
					case 751379370:
					{
						string field30 = "setPlayBothSidesStartTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field30) ), ((int) (751379370) ))) );
					}
					
					
					case 1081237406:
					{
						string field31 = "getPlayBothSidesStartTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field31) ), ((int) (1081237406) ))) );
					}
					
					
					case 55623381:
					{
						string field32 = "setGuildInviteStartTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field32) ), ((int) (55623381) ))) );
					}
					
					
					case 668700692:
					{
						string field33 = "setGuildInviteGuildID";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field33) ), ((int) (668700692) ))) );
					}
					
					
					case 1143733500:
					{
						string field34 = "setGuildInviteDone";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field34) ), ((int) (1143733500) ))) );
					}
					
					
					case 15685065:
					{
						string field35 = "getGuildInviteStartTime";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field35) ), ((int) (15685065) ))) );
					}
					
					
					case 1406321160:
					{
						string field36 = "getGuildInviteGuildID";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field36) ), ((int) (1406321160) ))) );
					}
					
					
					case 164797714:
					{
						string field37 = "getGuildInviteIsDone";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field37) ), ((int) (164797714) ))) );
					}
					
					
					case 600865436:
					{
						string field38 = "updatePowerSaveMode";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field38) ), ((int) (600865436) ))) );
					}
					
					
					case 1267500006:
					{
						string field39 = "updateMuteSounds";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field39) ), ((int) (1267500006) ))) );
					}
					
					
					case 565194691:
					{
						string field40 = "updateMuteMusic";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field40) ), ((int) (565194691) ))) );
					}
					
					
					case 537215758:
					{
						string field41 = "getLanguage";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field41) ), ((int) (537215758) ))) );
					}
					
					
					case 925795948:
					{
						string field42 = "getPowerSave";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field42) ), ((int) (925795948) ))) );
					}
					
					
					case 1578307763:
					{
						string field43 = "getMuteSounds";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field43) ), ((int) (1578307763) ))) );
					}
					
					
					case 1635515286:
					{
						string field44 = "getMuteMusic";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field44) ), ((int) (1635515286) ))) );
					}
					
					
					case 915006714:
					{
						string field45 = "setCultureInfo";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field45) ), ((int) (915006714) ))) );
					}
					
					
					case 376044678:
					{
						string field46 = "getCultureInfo";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field46) ), ((int) (376044678) ))) );
					}
					
					
					case 712133146:
					{
						string field47 = "setLanguage";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field47) ), ((int) (712133146) ))) );
					}
					
					
					case 1277667808:
					{
						string field48 = "setPowerSave";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field48) ), ((int) (1277667808) ))) );
					}
					
					
					case 588837567:
					{
						string field49 = "setMuteSounds";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field49) ), ((int) (588837567) ))) );
					}
					
					
					case 1987387146:
					{
						string field50 = "setMuteMusic";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field50) ), ((int) (1987387146) ))) );
					}
					
					
					case 2025082686:
					{
						string field51 = "setPlayerID";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field51) ), ((int) (2025082686) ))) );
					}
					
					
					case 1850165298:
					{
						string field52 = "getPlayerID";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field52) ), ((int) (1850165298) ))) );
					}
					
					
					case 1271537248:
					{
						string field53 = "clearNewPlayerFlag";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field53) ), ((int) (1271537248) ))) );
					}
					
					
					case 142996595:
					{
						string field54 = "hasNewPlayerFlag";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field54) ), ((int) (142996595) ))) );
					}
					
					
					case 693734202:
					{
						string field55 = "createPlayerIDIfNecessary";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field55) ), ((int) (693734202) ))) );
					}
					
					
					case 1169898256:
					{
						string field56 = "init";
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, ((string) (field56) ), ((int) (1169898256) ))) );
					}
					
					
					// The field cases return the live value, which may be null before init.
					case 667600746:
					{
						return this.m_cultureInfo;
					}
					
					
					case 1872660174:
					{
						return this.m_playerID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1837515596:
					{
						// dynargs must hold at least as many entries as the method takes, because
						// the indexes are read without a length check.
						return this.getLastDismissedAlertTime(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
					}
					
					
					case 1507657560:
					{
						this.setLastDismissedAlertTime(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(((object) (dynargs[1]) )));
						break;
					}
					
					
					case 1436638234:
					{
						return this.getLastStarterPackDismissedTime();
					}
					
					
					case 140816678:
					{
						this.setLastStarterPackDismissedTime(global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1375321759:
					{
						return this.getLastChatSeen(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
					}
					
					
					case 1304771499:
					{
						this.setLastChatSeen(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(((object) (dynargs[1]) )));
						break;
					}
					
					
					case 13394528:
					{
						// Enum arguments are cast directly, so an argument of the wrong type
						// throws InvalidCastException instead of being converted.
						this.setBootStep(((global::utils.BootCrashManagerStep) (dynargs[0]) ));
						break;
					}
					
					
					case 1985960788:
					{
						return this.getBootStep();
					}
					
					
					case 1550387541:
					{
						return this._getBootStep(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					}
					
					
					case 536244740:
					{
						this.reviewAppSeen();
						break;
					}
					
					
					case 1233450593:
					{
						return ((object) (this.getReviewAppSeenCount()) );
					}
					
					
					case 1469558506:
					{
						this.reviewedApp(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1226961328:
					{
						return ((object) (this.hasReviewedApp()) );
					}
					
					
					case 1929776779:
					{
						return this.clearOldPendingNotifications();
					}
					
					
					case 1110902661:
					{
						return ((object) (this.clearPendingGoogleNotifications()) );
					}
					
					
					case 938894874:
					{
						this.addPendingGoogleNotification(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1248550687:
					{
						this.setTrackingVersion(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1841048747:
					{
						return this.getTrackingVersion();
					}
					
					
					case 471045332:
					{
						return ((object) (this.nextTrackingSequenceNumber()) );
					}
					
					
					case 1691060478:
					{
						return this.getTrackingDeviceID();
					}
					
					
					case 1859677217:
					{
						this.setNotificationsDenied(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1705874442:
					{
						this.notificationPromptSeen();
						break;
					}
					
					
					case 1677116271:
					{
						return ((object) (this.getNotificationPromptSeenCount()) );
					}
					
					
					case 2081745876:
					{
						this.setLastNotificationPromptTime(global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 977088968:
					{
						return ((object) (this.getLastNotificationPromptTime()) );
					}
					
					
					case 655228759:
					{
						this.ftueLocalNotificationPromptSeen();
						break;
					}
					
					
					case 107987399:
					{
						return ((object) (this.hasSeenFtueLocalNotificationPrompt()) );
					}
					
					
					case 1996210608:
					{
						this.setPlayBothSidesRetryTime(global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 178584996:
					{
						return ((object) (this.getPlayBothSidesRetryTime()) );
					}
					
					
					case 751379370:
					{
						this.setPlayBothSidesStartTime(global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1081237406:
					{
						return ((object) (this.getPlayBothSidesStartTime()) );
					}
					
					
					case 55623381:
					{
						this.setGuildInviteStartTime(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toDouble(((object) (dynargs[1]) )));
						break;
					}
					
					
					case 668700692:
					{
						this.setGuildInviteGuildID(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
						break;
					}
					
					
					case 1143733500:
					{
						this.setGuildInviteDone(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 15685065:
					{
						return ((object) (this.getGuildInviteStartTime(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
					}
					
					
					case 1406321160:
					{
						return this.getGuildInviteGuildID(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					}
					
					
					case 164797714:
					{
						return ((object) (this.getGuildInviteIsDone(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
					}
					
					
					case 600865436:
					{
						this.updatePowerSaveMode();
						break;
					}
					
					
					case 1267500006:
					{
						this.updateMuteSounds();
						break;
					}
					
					
					case 565194691:
					{
						this.updateMuteMusic();
						break;
					}
					
					
					case 537215758:
					{
						return this.getLanguage();
					}
					
					
					case 925795948:
					{
						return ((object) (this.getPowerSave()) );
					}
					
					
					case 1578307763:
					{
						return ((object) (this.getMuteSounds()) );
					}
					
					
					case 1635515286:
					{
						return ((object) (this.getMuteMusic()) );
					}
					
					
					case 915006714:
					{
						this.setCultureInfo(((global::model.Language) (dynargs[0]) ));
						break;
					}
					
					
					case 376044678:
					{
						return this.getCultureInfo();
					}
					
					
					case 712133146:
					{
						return ((object) (this.setLanguage(((global::model.Language) (dynargs[0]) ))) );
					}
					
					
					case 1277667808:
					{
						this.setPowerSave(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 588837567:
					{
						this.setMuteSounds(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1987387146:
					{
						this.setMuteMusic(global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 2025082686:
					{
						this.setPlayerID(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1850165298:
					{
						return this.getPlayerID();
					}
					
					
					case 1271537248:
					{
						this.clearNewPlayerFlag();
						break;
					}
					
					
					case 142996595:
					{
						return ((object) (this.hasNewPlayerFlag()) );
					}
					
					
					case 693734202:
					{
						this.createPlayerIDIfNecessary();
						break;
					}
					
					
					case 1169898256:
					{
						this.init();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only after a void method's break, so dynamic callers get null for
				// methods that return nothing.
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds the names of the two instance fields to the runtime's field list, then lets the
		/// base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push(((object) ("m_cultureInfo") ));
				baseArr.push(((object) ("m_playerID") ));
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Static slot for a shared PreferencesManager. It follows the same m_instance pattern as
		/// the SoundManager and ClientSystem singletons that this class creates lazily.
		/// </summary>
		public static   global::preferences.PreferencesManager m_instance;
		
		/// <summary>
		/// Cached player ID. createPlayerIDIfNecessary and setPlayerID keep it equal to the stored
		/// player_id.
		/// </summary>
		public   string m_playerID;
		
		/// <summary>
		/// Culture built by setCultureInfo from the active language. It is replaced only for
		/// language indices 0 to 10.
		/// </summary>
		public   global::System.Globalization.CultureInfo m_cultureInfo;
	}
}

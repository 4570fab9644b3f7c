/*
 * Plays sound effects through a fixed pool of slots per sound type, plays one looping music clip,
 * and applies global cooldowns and pause muting. The play helpers (playSound, playSoundAt,
 * playAndUnloadSound) all pass through playSoundAndGetState, which looks up the event template and
 * hands it to the shared m_instance's playSoundEvent. playSoundEvent builds the slot pools the
 * first time it runs, checks the global cooldown and asks findSlotForSound for a free or reusable
 * slot. The slot's completion callback records any global cooldown in m_cooldowns and
 * m_eventsCoolingDown, and onUpdate counts those down each frame while ticking every slot. pause
 * and resume keep a nesting counter that updateMute turns into zero or default volumes.
 */
using System;
using model.component.sound;
using haxe.lang;
using haxe.root;
using logging;
using model.service;
using model.tpl;
using model.entity;
using model;
using hugs;
using UnityEngine;
using utils;
using controller.gamemode;
using controller;

namespace sound
{
	/// <summary>
	/// Keeps slot pools, cooldown lists and mute state for all sound effects, plus a single
	/// AudioSource for music; the static m_instance is the copy that playSoundAndGetState actually
	/// plays on.
	/// </summary>
	public class SoundManager : HxObject, global::continuation.Async, IHxObject
	{
		/// <summary>
		/// Leaves every field at its default and skips the real setup; __hx_createEmpty uses this
		/// path.
		/// </summary>
		public SoundManager(global::haxe.lang.EmptyObject empty)
		{
		}
	
		/// <summary>
		/// Runs the full setup, which adds an AudioSource to the scene object found by name, so
		/// that object must exist when a manager is built.
		/// </summary>
		public SoundManager()
		{
			unchecked
			{
				global::sound.SoundManager.__hx_ctor_sound_SoundManager(this);
			}
		}
	
	
		/// <summary>
		/// Created lazily by playSoundAndGetState; every template-based play goes to this instance,
		/// whichever manager received the call.
		/// </summary>
		public static   SoundManager m_instance;
	
		/// <summary>
		/// Shared GameObject that hosts all 2D effect slots; it is created in initializeSoundTypes.
		/// </summary>
		public   GameObject globalSource;
	
		/// <summary>
		/// Volume handed to each slot when a sound starts; updateMute sets it to 0.4 normally or 0
		/// when muted or paused.
		/// </summary>
		public   double sfxVolume;
	
		public   string m_musicAsset;
	
		public   AudioSource m_musicSource;
	
		/// <summary>
		/// Slot lists in the same index order as m_sfxTypes, so m_sfxSlotsByType[i] holds the pool
		/// for m_sfxTypes[i]; it stays null until initializeSoundTypes runs.
		/// </summary>
		public   Array<object>[] m_sfxSlotsByType;
	
		/// <summary>
		/// Sound type names; findSlotForSound uses a name's index here to pick its pool.
		/// </summary>
		public   Array<object> m_sfxTypes;
	
		public   bool m_sfxEnabled;
	
		public   ResourceDomain m_soundResourceDomain;
	
		public   ResourceDomain m_musicResourceDomain;
	
		/// <summary>
		/// Becomes true only after initializeSoundTypes succeeds, so a failed lookup of the types
		/// component is retried on the next playSoundEvent.
		/// </summary>
		public   bool m_initialized;
	
		/// <summary>
		/// Nesting depth of pause calls; any nonzero value silences both music and effects and
		/// freezes slot and cooldown updates.
		/// </summary>
		public   int m_pauseCount;
	
		/// <summary>
		/// Event template IDs that are under a global cooldown, kept in step with the entries in
		/// m_cooldowns.
		/// </summary>
		public   StringSet m_eventsCoolingDown;
	
		/// <summary>
		/// Pending Cooldown records; onUpdate removes them by swapping with the last element, so
		/// their order is not kept.
		/// </summary>
		public   Array<object> m_cooldowns;
	
		public   bool m_settingsMuteMusic;
	
		public   bool m_settingsMuteSfx;
	
		/// <summary>
		/// Sets up two child resource domains, the music AudioSource at volume 0.3, empty type and
		/// cooldown lists, effects enabled with volume 0.4, and no pauses; the slot pools are left
		/// for initializeSoundTypes.
		/// </summary>
		public static   void __hx_ctor_sound_SoundManager(SoundManager __temp_me1293)
		{
			unchecked 
			{
				__temp_me1293.m_soundResourceDomain = global::utils.ResourceDomain.root.addChild("Global Sound Domain");
				__temp_me1293.m_musicResourceDomain = global::utils.ResourceDomain.root.addChild("Music");
				__temp_me1293.m_musicAsset = null;
				// The music source is added to a scene object found by name, not to globalSource,
				// so music keeps working even before any sound types are loaded.
				__temp_me1293.m_musicSource = ((AudioSource) (global::hugs.GameObjectMethods.addTypedComponent<object>(GameObject.Find("GameDemo"), typeof(AudioSource)) ));
				__temp_me1293.m_musicSource.volume = 0.3f;
				__temp_me1293.m_sfxSlotsByType = null;
				__temp_me1293.m_sfxTypes = new Array<object>();
				__temp_me1293.sfxVolume = 0.4;
				__temp_me1293.m_sfxEnabled = true;
				__temp_me1293.m_initialized = false;
				__temp_me1293.m_eventsCoolingDown = new global::utils.StringSet();
				__temp_me1293.m_cooldowns = new Array<object>();
				__temp_me1293.m_pauseCount = 0;
			}
		}
	
		/// <summary>
		/// Builds an instance without running the setup, for the runtime's reflection-style
		/// creation.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::sound.SoundManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	
		/// <summary>
		/// Ignores the argument array and runs the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::sound.SoundManager();
		}
	
		/// <summary>
		/// Calls nest: two pauses need two resumes before audio comes back, because updateMute
		/// restores volumes only when the count is zero.
		/// </summary>
		public virtual   void pause()
		{
			unchecked 
			{
				this.m_pauseCount++;
				this.updateMute();
			}
		}
	
	
		/// <summary>
		/// Reverses one pause; volumes return to their defaults only when the count reaches zero
		/// again.
		/// </summary>
		public virtual   void resume()
		{
			unchecked 
			{
				this.m_pauseCount--;
				this.updateMute();
			}
		}
	
	
		/// <summary>
		/// Builds one pool per entry in the component's soundTypeLimits map, each holding as many
		/// slots as that type's limit. For example, limits ui=2 and combat=3 give two types and
		/// pools of two and three slots, ordered as the map's key iterator returns them. A limit of
		/// 0 gives an empty pool, and no sound of that type can then be played.
		/// </summary>
		public virtual   void initializeSoundTypes(SoundTypesComponent typesCom)
		{
			unchecked 
			{
				Array<object> handles = new Array<object>();
				 // Walks the map keys through the dynamic iterator protocol, calling hasNext and
				 // next, and collects the type names.
				 object _g = typesCom.soundTypeLimits.keys();
				
				while (Runtime.toBool(Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
				{
					string limit = Runtime.toString(Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null) )));
					handles.push(limit);
				}
				
				this.m_sfxTypes = handles;
				// Sizes the pool array to match m_sfxTypes, so both share the same index.
				this.m_sfxSlotsByType = new Array<object>[this.m_sfxTypes.length];
				// All 2D slots attach to this one object; DontDestroyOnLoad keeps it alive across
				// Unity scene loads.
				this.globalSource = new GameObject("2D Sound Source");
				UnityEngine.Object.DontDestroyOnLoad(this.globalSource);
				{
					int _g1 = 0;
					int _g2 = this.m_sfxTypes.length;
					
					while (_g1 < _g2)
					{
						int t = _g1++;
						string name = Runtime.toString(Runtime.toString(this.m_sfxTypes[t]));
						// Reads the limit again by name; each name came from this same map, so the
						// lookup finds a value.
						int limit1 = ( typesCom.soundTypeLimits.get(name) ).value;
						Array<object> slots = new Array<object>();
						{
							int _g21 = 0;
							
							while (_g21 < limit1)
							{
								int i = _g21++;
								slots.push(new global::sound._SoundManager.SoundTypeSlot(this.globalSource));
							}
						}
						
						
						this.m_sfxSlotsByType[t] = slots;
					}
				}
				
				this.m_initialized = true;
			}
		}
	
	
		public virtual   global::sound._SoundManager.SoundTypeSlot findSlotForSound(GameObject audioSource, SoundEventComponent soundEvent, string type, global::sound.LoopType loopType)
		{
			unchecked 
			{
				// An unknown type, or a call made before the pools exist while m_sfxTypes is still
				// empty, logs a warning and returns null so that nothing plays.
				int index = this.m_sfxTypes.indexOf(type, default(Null<int>));
				if (index == - 1)
				{
					object _params = null;
					object posInfo = _params;
					Logging.getLogger(null).log(global::logging.Level.WARNING, Runtime.concat("No sound slots of type ", soundEvent.soundType), posInfo, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"findSlotForSound", "sound.SoundManager", "SoundManager.hx"}, new int[]{1981972957}, new double[]{164d}));
					return default(global::sound._SoundManager.SoundTypeSlot);
				}
				
				 // The event's template ID is matched against each slot's last played event to
				 // count the voices already active for this event.
				 string eventID = soundEvent.entity.templateID;
				 int voiceLimit = soundEvent.voiceLimit;
				
				
				int active = 0;
				 global::sound._SoundManager.SoundTypeSlot best = default(global::sound._SoundManager.SoundTypeSlot);
				 global::sound._SoundManager.SoundTypeSlot fromSource = default(global::sound._SoundManager.SoundTypeSlot);
				global::haxe.root.Array<object> _g = this.m_sfxSlotsByType[index];
				int _g1 = 0;
				while (_g1 < _g.length)
				{
					 global::sound._SoundManager.SoundTypeSlot slot = ((global::sound._SoundManager.SoundTypeSlot) (_g[_g1]) );
					_g1++;
					// A slot is a free candidate only if nothing is in play on it, its AudioSource
					// is missing or silent, and its per-source cooldown has run out; the last such
					// slot in the pool wins.
					if (slot.m_inPlayCount == 0)
					{
						if (( ( slot.m_audioSource == null ) || ! ( slot.m_audioSource.isPlaying ) ))
						{
							if (( slot.m_cooldownForSource <= 0.0 ))
							{
								best = slot;
							}
							
						}
					}
					
					// fromSource ends up as the last slot that played this event; for a 3D event
					// it must also have played from the same GameObject.
					if (string.Equals(slot.m_lastPlayedEvent, eventID))
					{
						if ((( ! ( soundEvent.is3D ) ) || ( ( slot.m_lastPlayedSource == audioSource ) )))
						{
							fromSource = slot;
						}
						
						if (( ( slot.m_audioSource != null ) && slot.m_audioSource.isPlaying ))
						{
							// Counts playing voices of this event. When the count reaches
							// voiceLimit, the loop type decides: index 1 or 2 can take over the
							// playing fromSource slot, and index 0 gives up at once. With
							// voiceLimit 0 the first playing voice already triggers this.
							if ((++ active >= voiceLimit))
							{
								switch (loopType.index)
								{
									// Returning the already playing slot lets a looping request
									// restart that voice instead of adding one; if fromSource is
									// not playing, only the switch is left and the scan goes on.
									case 1:case 2:
									{
										if (( ( ( fromSource != default(global::sound._SoundManager.SoundTypeSlot) ) && ( fromSource.m_audioSource != null ) ) && fromSource.m_audioSource.isPlaying ))
										{
											return fromSource;
										}
										
										break;
									}
				
				
									// This loop type never takes over a voice, so reaching the
									// limit means the sound is dropped.
									case 0:
									{
										return default(global::sound._SoundManager.SoundTypeSlot);
									}
				
				
								}
								
							}
							
						}
						
					}
					
				}
				
				
				// Catches cases the scan did not return from, such as a limit reached under loop
				// type 1 or 2 with no playing fromSource. With voiceLimit 0 this is always true,
				// so nothing ever plays.
				if ((active >= voiceLimit))
				{
					return default(global::sound._SoundManager.SoundTypeSlot);
				}
				
				
				// A 3D event whose last slot for this source is still on its per-source cooldown
				// is dropped, which keeps one emitter from retriggering too quickly.
				if (( ( soundEvent.is3D && ( fromSource != default(global::sound._SoundManager.SoundTypeSlot) ) ) && ( fromSource.m_cooldownForSource > 0.0 ) ))
				{
					return default(global::sound._SoundManager.SoundTypeSlot);
				}
				
				
				// May be null when every slot is busy or cooling down; callers treat null as
				// "nothing played".
				return best;
			}
		}
	
	
		/// <summary>
		/// Per-frame tick; while paused, no slot time passes and no cooldown counts down.
		/// </summary>
		public virtual   void onUpdate(double deltaTime)
		{
			unchecked 
			{
				// Slots are ticked only after initializeSoundTypes has created the pools.
				if (( this.m_pauseCount == 0 ))
				{
					if (( this.m_sfxSlotsByType != null ))
					{
						global::haxe.root.Array<object>[] _g = this.m_sfxSlotsByType;
						int _g1 = 0;
						while (_g1 < ( (global::System.Array) (_g) ).Length)
						{
							global::haxe.root.Array<object> array = _g[_g1];
							_g1++;
							global::haxe.root.Array<object> _g2 = array;
							int _g11 = 0;
							while (_g11 < _g2.length)
							{
								 global::sound._SoundManager.SoundTypeSlot slot = ((global::sound._SoundManager.SoundTypeSlot) (_g2[_g11]) );
								_g11++;
								slot.onUpdate(deltaTime);
							}
							
						}
						
					}
					
					
					// Counts down global cooldowns; expired ones leave m_eventsCoolingDown, so the
					// event can play again.
					int i = 0;
					while (( i < this.m_cooldowns.length ))
					{
						 global::sound._SoundManager.Cooldown cooldown = ((global::sound._SoundManager.Cooldown) (this.m_cooldowns[i]) );
						cooldown.timeLeft -= deltaTime;
						if ((cooldown.timeLeft <= 0.0))
						{
							this.m_eventsCoolingDown.remove(cooldown.@event);
							 global::haxe.root.Array<object> obj = this.m_cooldowns;
							 int i1 = i;
							 // Removes the expired entry by popping the last element and moving it
							 // into slot i. For [A,B,C] with A expired at i=0, C is popped and
							 // written to index 0, giving [C,B]. If the expired entry is itself
							 // last, i equals the new length and nothing is written.
							 global::sound._SoundManager.Cooldown other = ((global::sound._SoundManager.Cooldown) (obj.pop().value) );
							// i is not increased after a removal, so the element moved into i is
							// checked in the same pass.
							if (( i1 != ( ( global::haxe.root.Array<object> ) (obj) ).length ))
							{
								obj[i1] = other;
							}
							
						}
						else
						{
							// Moves on only when the current cooldown has not expired.
							i++;
						}
						
					}
					
				}
				
			}
		}
	
	
		/// <summary>
		/// Plays an already resolved event and always finishes through __return with a Result.
		/// Success(null) means nothing was played because of a cooldown or no free slot;
		/// Success(state) means a sound started.
		/// </summary>
		public virtual   void playSoundEvent(GameObject gameObject, SoundEventComponent soundEvent, LoopType loopType, string forceType, bool skipCooldown, ResourceDomain domain, global::haxe.lang.Function __return)
		{
			unchecked 
			{
				SoundManager __temp_me1296 = ( (SoundManager) (this) );
				// Lazy setup: reads the singleton "sound_types" component. On error it only logs,
				// and the call carries on without pools.
				if (( ! ( this.m_initialized ) ))
				{
					Result _g = ModelEntity.getSingletonComponent<object>("sound_types",null, typeof(SoundTypesComponent));
					switch (_g.index)
					{
						case 0:
						{
							 string err = Runtime.toString(_g.@params[0]);
							object _params = null;
							object posInfo = _params;
							Logging.getLogger(null).log(global::logging.Level.WARNING, err, posInfo, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playSoundEvent", "sound.SoundManager", "SoundManager.hx"}, new int[]{1981972957}, new double[]{257d}));
							break;
						}
				
				
						// Builds the pools from the component; this sets m_initialized, so later
						// calls skip the lookup.
						case 1:
						{
							 SoundTypesComponent comp = ((SoundTypesComponent) (_g.@params[0]) );
							__temp_me1296.initializeSoundTypes(comp);
							break;
						}
				
				
					}
					
				}
				
				
				// A null domain falls back to the manager's global sound domain, which then holds
				// the loaded clip.
				if (( domain == null ))
				{
					domain = this.m_soundResourceDomain;
				}
				
				
				 string contentID = soundEvent.entity.templateID;
				// The set blocks a play only if the caller did not ask to skip it, the event has a
				// positive maxCooldown, and its cooldown is global.
				if ((( ( ! ( skipCooldown ) && ( soundEvent.maxCooldown > 0.0 ) ) && soundEvent.cooldownIsGlobal ) && this.m_eventsCoolingDown.exists(contentID)))
				{
					__return.__hx_invoke1_o(default(double), Result.@Success(null));
					return;
				}
				
				
				 string type = default(string);
				if (( forceType != default(string) ))
				{
					type = forceType;
				}
				else
				{
					type = soundEvent.soundType;
				}
				
				
				 // forceType replaces the event's own sound type when choosing the pool.
				 global::sound._SoundManager.SoundTypeSlot slot = this.findSlotForSound(gameObject, soundEvent, type, loopType);
				if (( slot != default(global::sound._SoundManager.SoundTypeSlot) ))
				{
					PlaySoundState[] state = new PlaySoundState[]{null};
					// The one-element state array is filled by the completion callback, which also
					// records a global cooldown for this event ID if the slot reports one.
					slot.play(gameObject, soundEvent, domain, this.sfxVolume, loopType, new global::sound.SoundManager_playSoundEvent_281__Fun(state, slot, contentID, __temp_me1296, __return));
				}
				else
				{
					// No slot is available, so the call ends as a success with no state instead of
					// as an error.
					__return.__hx_invoke1_o(default(double), Result.@Success(null));
				}
				
			}
		}
	
	
		/// <summary>
		/// Entry point that resolves a template ID to its SoundEventComponent. If effects are
		/// disabled or template data is not loaded yet, it ends with Success(null); a lookup
		/// failure ends with Error.
		/// </summary>
		public virtual   void playSoundAndGetState(GameObject go, string soundEventTemplateID, LoopType loopType, string forceType, ResourceDomain domain, Null<bool> skipCooldown, global::haxe.lang.Function __return)
		{
			unchecked 
			{
				if (( ! ( this.m_sfxEnabled ) ))
				{
					__return.__hx_invoke1_o(default(double), Result.@Success(null));
					return;
				}
				
				
				 // The template store is fetched from the service locator and cast to its concrete
				 // type.
				 TemplateDataStore templateDataStore = ((TemplateDataStore) (ServiceLocator.getService<object>(typeof(ITemplateDataStore))) );
				if (templateDataStore.hasLoadedTemplateData())
				{
					Result _g = ModelEntity.getSingletonComponent<object>(soundEventTemplateID,null, typeof(SoundEventComponent));
					switch (_g.index)
					{
						case 0:
						{
							 string err = Runtime.toString(_g.@params[0]);
							__return.__hx_invoke1_o(default(double), Result.@Error(err));
							break;
						}
				
				
						case 1:
						{
							 SoundEventComponent soundEvent = ((SoundEventComponent) (_g.@params[0]) );
							// The shared instance is created on first use, and the play goes to it
							// rather than to this object.
							if (( SoundManager.m_instance == null ))
							{
								SoundManager.m_instance = new global::sound.SoundManager();
							}
							
							 SoundManager soundManager = SoundManager.m_instance;
							// skipCooldown is read through .value here, so callers pass a value
							// that has one.
							soundManager.playSoundEvent(go, soundEvent, loopType, forceType, skipCooldown.@value, domain, __return);
							break;
						}
				
				
					}
					
				}
				else
				{
					// Before template data loads, requests complete quietly as "nothing played".
					__return.__hx_invoke1_o(default(double), Result.@Success(null));
				}
				
			}
		}
	
	
		/// <summary>
		/// Fire-and-forget play on an existing GameObject; a null template ID does nothing. A
		/// missing or non-positive loopDuration plays once, and a positive one becomes a timed
		/// loop, for example 2.5 gives TimedLoop(2.5).
		/// </summary>
		public virtual   void playSound(GameObject go, string soundEventTemplateID, Null<double> loopDuration, ResourceDomain domain)
		{
			unchecked 
			{
				double __temp_loopDuration287 = ( ( ! ( loopDuration.hasValue ) ) ? ( default(double) ) : ( ( ( loopDuration ).@value ) ) );
				SoundManager __temp_me1297 = this;
				if (( ! ( string.Equals(soundEventTemplateID, null) ) ))
				{
					 SoundManager __temp_me1298 = ( (SoundManager) (__temp_me1297) );
					GameObject __temp_go286 = go;
					string __temp_soundEventTemplateID285 = soundEventTemplateID;
					// The loop type is chosen from the duration value alone; 0 and negative values
					// both mean NoLoop.
					LoopType __temp_loopType284 = ( ( ( __temp_loopDuration287 > 0.0 ) ) ? ( LoopType.TimedLoop(__temp_loopDuration287) ) : ( LoopType.NoLoop ) );
					ResourceDomain __temp_domain283 = domain;
					Null<bool> __temp_skipCooldown282 = default(Null<bool>);
					global::sound.SoundManager_playSound_319__Fun __temp_callback281 = null;
					// The completion callback holds no state, so one instance is cached in a
					// static field and reused by every call.
					if (( global::sound.SoundManager_playSound_319__Fun.__hx_current != null ))
					{
						__temp_callback281 = global::sound.SoundManager_playSound_319__Fun.__hx_current;
					}
					else
					{
						__temp_callback281 = new global::sound.SoundManager_playSound_319__Fun();
						global::sound.SoundManager_playSound_319__Fun.__hx_current = __temp_callback281;
					}
					
					__temp_me1298.playSoundAndGetState(__temp_go286,__temp_soundEventTemplateID285,__temp_loopType284,null,__temp_domain283,__temp_skipCooldown282,__temp_callback281);
				}
				
			}
		}
	
	
		/// <summary>
		/// Plays a sound by ID in its own temporary resource domain and disposes that domain once
		/// the sound has finished or failed. A missing skipCooldown counts as false.
		/// </summary>
		public virtual   void playAndUnloadSound(string soundID, string forceType, Null<bool> skipCooldown)
		{
			unchecked 
			{
				bool skip = ( ( skipCooldown.hasValue ) ? ( ( ( skipCooldown ).@value ) ) : ( false ) );
				SoundManager __temp_me1299 = this;
				 // A fresh child domain per call keeps this clip apart from the shared sound
				 // domain, so disposing it affects only this play.
				 ResourceDomain domain = ResourceDomain.root.addChild(Runtime.concat("tempSoundDomain:", soundID));
				// No GameObject is passed, so the sound goes to a slot without a source of its
				// own.
				__temp_me1299.playSoundAndGetState(default(GameObject), soundID, global::sound.LoopType.NoLoop, forceType, domain, new Null<bool>(skip,true), new global::sound.SoundManager_playAndUnloadSound_333__Fun(domain));
			}
		}
	
	
		/// <summary>
		/// Plays at a world position on a temporary GameObject that is destroyed when playback ends
		/// or when nothing plays; a null template ID does nothing.
		/// </summary>
		public virtual   void playSoundAt(Vector3 pos, string soundEventTemplateID, Null<double> loopDuration, ResourceDomain domain)
		{
			unchecked 
			{
				double __temp_loopDuration293 = ( ( ! ( loopDuration.hasValue ) ) ? ( default(double) ) : ( ( ( loopDuration ).@value ) ) );
				SoundManager __temp_me1300 = this;
				if (( ! ( string.Equals(soundEventTemplateID, null) ) ))
				{
					// The object is named after the template ID and placed at pos before playback,
					// so a 3D sound starts at that point.
					GameObject source = new GameObject(Runtime.concat("Sound Source: ", soundEventTemplateID));
					source.transform.position = pos;
					 LoopType loopType = default(LoopType);
					if ((__temp_loopDuration293 > 0.0))
					{
						loopType = LoopType.TimedLoop(__temp_loopDuration293);
					}
					else
					{
						loopType = LoopType.NoLoop;
					}
					
					// The global cooldown is always respected here, because skipCooldown is false.
					__temp_me1300.playSoundAndGetState(source,soundEventTemplateID,loopType,null,domain,new Null<bool>(false,true),new SoundManager_playSoundAt_353__Fun(source));
				}
				
			}
		}
	
	
		/// <summary>
		/// Switches the music track: asking for the current asset does nothing, otherwise the old
		/// track stops, the music domain is cleared, and the new clip is loaded, then played on a
		/// loop.
		/// </summary>
		public virtual   void fadeMusicIn(string music)
		{
			unchecked 
			{
				SoundManager __temp_me1301 = ( (SoundManager) (this) );
				// Compares by value, so repeated calls with the same name do not restart the
				// track.
				if (( ! ( string.Equals(__temp_me1301.m_musicAsset, music) ) ))
				{
					__temp_me1301.m_musicSource.Stop();
					__temp_me1301.m_musicAsset = music;
					__temp_me1301.m_musicResourceDomain.clear(default(Null<bool>));
					 ResourceDomain d = __temp_me1301.m_musicResourceDomain;
					 string id = music;
					global::haxe.lang.Function cb = new global::sound.SoundManager_fadeMusicIn_376__Fun_0(__temp_me1301);
					
					 ResourceDomain _g1 = d;
					{
						int _g = 0;
						// Adds one to the domain's in-flight count for this ID before loading
						// starts; for example, absent becomes 1, and a second overlapping load
						// makes it 2.
						if (_g1.m_loadingResources.exists(id))
						{
							_g = ( _g1.m_loadingResources.get(id) ).value;
						}
						
						{
							 int uses = _g + 1;
							_g1.m_loadingResources.set(id, uses);
						}
						
					}
					
					
					// The load callback first lowers the in-flight count, then forwards the result
					// to cb, which assigns the clip and starts playback.
					d.getResource_<object>(id,typeof(UnityEngine.AudioClip),null, new global::sound.SoundManager_fadeMusicIn_376__Fun(id, _g1, cb));
				}
				
			}
		}
	
	
		/// <summary>
		/// Applies mute settings and the pause count: music becomes 0.3 or 0 right away on its
		/// source, and effects get 0.4 or 0 through sfxVolume, which playSoundEvent passes to each
		/// slot when a sound starts.
		/// </summary>
		public virtual   void updateMute()
		{
			unchecked 
			{
				// Either the music mute setting or any active pause silences music.
				this.m_musicSource.volume = ( ( ( this.m_settingsMuteMusic || ( this.m_pauseCount != 0 ) ) ) ? ( 0.0f ) : ( 0.3f ) );
				if (( this.m_settingsMuteSfx || ( this.m_pauseCount != 0 ) ))
				{
					this.sfxVolume = 0.0;
				}
				else
				{
					this.sfxVolume = 0.4;
				}
				
			}
		}
	
		/// <summary>
		/// Numeric-typed dynamic setter for the two number fields, the pause count and effect
		/// volume; any other hash goes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1894210507:
					{
						this.m_pauseCount = ((int) (value) );
						return value;
					}
				
				
					case 511896639:
					{
						this.sfxVolume = ((double) (value) );
						return value;
					}
				
				
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				
				}
				
			}
		}
	
	
		/// <summary>
		/// Dynamic setter that picks a field by name hash and converts the boxed value to that
		/// field's type; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 826801527:
					{
						this.m_settingsMuteSfx = ((bool) (Runtime.toBool(value)) );
						return value;
					}
				
				
					case 651874839:
					{
						this.m_settingsMuteMusic = ((bool) (Runtime.toBool(value)) );
						return value;
					}
				
				
					case 783683798:
					{
						this.m_cooldowns = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
				
				
					case 1033112720:
					{
						this.m_eventsCoolingDown = ((global::utils.StringSet) (value) );
						return value;
					}
				
				
					case 1894210507:
					{
						this.m_pauseCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
				
				
					case 1343165186:
					{
						this.m_initialized = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
				
				
					case 1529227301:
					{
						this.m_musicResourceDomain = ((global::utils.ResourceDomain) (value) );
						return value;
					}
				
				
					case 166795727:
					{
						this.m_soundResourceDomain = ((global::utils.ResourceDomain) (value) );
						return value;
					}
				
				
					case 1507251278:
					{
						this.m_sfxEnabled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
				
				
					case 323863302:
					{
						this.m_sfxTypes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
				
				
					case 1733013779:
					{
						this.m_sfxSlotsByType = ((global::haxe.root.Array<object>[]) (value) );
						return value;
					}
				
				
					case 225549646:
					{
						this.m_musicSource = ((UnityEngine.AudioSource) (value) );
						return value;
					}
				
				
					case 667421917:
					{
						this.m_musicAsset = global::haxe.lang.Runtime.toString(value);
						return value;
					}
				
				
					case 511896639:
					{
						this.sfxVolume = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
				
				
					case 276824734:
					{
						this.globalSource = ((UnityEngine.GameObject) (value) );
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
		/// Dynamic getter: method hashes return a Closure bound to this object, field hashes return
		/// the current value, and anything else goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 18504066:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateMute", 18504066)) );
					}
				
				
					case 1921490382:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "fadeMusicIn", 1921490382)) );
					}
				
				
					case 2063611918:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playSoundAt", 2063611918)) );
					}
				
				
					case 1243550413:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playAndUnloadSound", 1243550413)) );
					}
				
				
					case 565230139:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playSound", 565230139)) );
					}
				
				
					case 359517463:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playSoundAndGetState", 359517463)) );
					}
				
				
					case 1097697247:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playSoundEvent", 1097697247)) );
					}
				
				
					case 1722973320:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) );
					}
				
				
					case 1457908477:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "findSlotForSound", 1457908477)) );
					}
				
				
					case 390430362:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initializeSoundTypes", 390430362)) );
					}
				
				
					case 142895533:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "resume", 142895533)) );
					}
				
				
					case 1029166838:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "pause", 1029166838)) );
					}
				
				
					case 826801527:
					{
						return this.m_settingsMuteSfx;
					}
				
				
					case 651874839:
					{
						return this.m_settingsMuteMusic;
					}
				
				
					case 783683798:
					{
						return this.m_cooldowns;
					}
				
				
					case 1033112720:
					{
						return this.m_eventsCoolingDown;
					}
				
				
					case 1894210507:
					{
						return this.m_pauseCount;
					}
				
				
					case 1343165186:
					{
						return this.m_initialized;
					}
				
				
					case 1529227301:
					{
						return this.m_musicResourceDomain;
					}
				
				
					case 166795727:
					{
						return this.m_soundResourceDomain;
					}
				
				
					case 1507251278:
					{
						return this.m_sfxEnabled;
					}
				
				
					case 323863302:
					{
						return this.m_sfxTypes;
					}
				
				
					case 1733013779:
					{
						return this.m_sfxSlotsByType;
					}
				
				
					case 225549646:
					{
						return this.m_musicSource;
					}
				
				
					case 667421917:
					{
						return this.m_musicAsset;
					}
				
				
					case 511896639:
					{
						return this.sfxVolume;
					}
				
				
					case 276824734:
					{
						return this.globalSource;
					}
				
				
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
		}
	
	
		/// <summary>
		/// Numeric getter for the pause count, widened to double, and the effect volume.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1894210507:
					{
						return ((double) (this.m_pauseCount) );
					}
				
				
					case 511896639:
					{
						return this.sfxVolume;
					}
				
				
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				
				}
				
			}
		}
	
	
		/// <summary>
		/// Dynamic call dispatch by method hash, unpacking arguments from dynargs by position and
		/// casting each to the parameter type.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 18504066:
					{
						this.updateMute();
						break;
					}
				
				
					case 1921490382:
					{
						this.fadeMusicIn(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
				
				
					case 2063611918:
					{
						this.playSoundAt(((UnityEngine.Vector3) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]), ((global::utils.ResourceDomain) (dynargs[3]) ));
						break;
					}
				
				
					case 1243550413:
					{
						this.playAndUnloadSound(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
						break;
					}
				
				
					case 565230139:
					{
						this.playSound(((UnityEngine.GameObject) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]), ((global::utils.ResourceDomain) (dynargs[3]) ));
						break;
					}
				
				
					case 359517463:
					{
						this.playSoundAndGetState(((UnityEngine.GameObject) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::sound.LoopType) (dynargs[2]) ), global::haxe.lang.Runtime.toString(dynargs[3]), ((global::utils.ResourceDomain) (dynargs[4]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[5]), ((global::haxe.lang.Function) (dynargs[6]) ));
						break;
					}
				
				
					case 1097697247:
					{
						this.playSoundEvent(((UnityEngine.GameObject) (dynargs[0]) ), ((global::model.component.sound.SoundEventComponent) (dynargs[1]) ), ((global::sound.LoopType) (dynargs[2]) ), global::haxe.lang.Runtime.toString(dynargs[3]), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[4])) ), ((global::utils.ResourceDomain) (dynargs[5]) ), ((global::haxe.lang.Function) (dynargs[6]) ));
						break;
					}
				
				
					case 1722973320:
					{
						this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
				
				
					case 1457908477:
					{
						// findSlotForSound is the only dispatched method whose value is returned;
						// the rest fall through to return null.
						return this.findSlotForSound(((UnityEngine.GameObject) (dynargs[0]) ), ((global::model.component.sound.SoundEventComponent) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::sound.LoopType) (dynargs[3]) ));
					}
				
				
					case 390430362:
					{
						this.initializeSoundTypes(((global::model.component.sound.SoundTypesComponent) (dynargs[0]) ));
						break;
					}
				
				
					case 142895533:
					{
						this.resume();
						break;
					}
				
				
					case 1029166838:
					{
						this.pause();
						break;
					}
				
				
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
				}
				
				// Methods without a result give null to the dynamic caller.
				return default(object);
			}
		}
	
	
		/// <summary>
		/// Appends this class's field names, then the base class's names.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("m_settingsMuteSfx");
				baseArr.push("m_settingsMuteMusic");
				baseArr.push("m_cooldowns");
				baseArr.push("m_eventsCoolingDown");
				baseArr.push("m_pauseCount");
				baseArr.push("m_initialized");
				baseArr.push("m_musicResourceDomain");
				baseArr.push("m_soundResourceDomain");
				baseArr.push("m_sfxEnabled");
				baseArr.push("m_sfxTypes");
				baseArr.push("m_sfxSlotsByType");
				baseArr.push("m_musicSource");
				baseArr.push("m_musicAsset");
				baseArr.push("sfxVolume");
				baseArr.push("globalSource");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	
	}
}


namespace sound
{
	/// <summary>
	/// Completion callback for one slot play. It forwards errors unchanged, and on success stores
	/// the state, starts a global cooldown if the slot reports one, and passes the state to the
	/// original caller.
	/// </summary>
	public class SoundManager_playSoundEvent_281__Fun : Function
	{
		public SoundManager_playSoundEvent_281__Fun(PlaySoundState[] state, global::sound._SoundManager.SoundTypeSlot slot, string eventID, global::sound.SoundManager _g, Function __return) : base(1, 0)
		{
			this.state = state;
			this.slot = slot;
			this.eventID = eventID;
			this._g = _g;
			this.__return = __return;
		}
	
	
		public PlaySoundState[] state;
	
		public global::sound._SoundManager.SoundTypeSlot slot;
	
		public   string eventID;
	
		public   global::sound.SoundManager _g;
	
		public   Function __return;
	
		/// <summary>
		/// A Result may come in either argument slot; if the object argument is the runtime's
		/// undefined marker, the double argument is boxed and cast instead.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				// Index 0 of Result carries an error string and index 1 carries the success
				// payload, which is how every callback here branches.
				Result __temp_e294 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				 Result _g = __temp_e294;
				switch (_g.index)
				{
					case 0:
					{
						 string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						this.__return.__hx_invoke1_o(default(double), global::model.Result.@Error(err));
						break;
					}
				
				
					case 1:
					{
						 PlaySoundState newState = ((PlaySoundState) (_g.@params[0]) );
						this.state[0] = newState;
						// The cooldown length comes from the slot that just played, and the event
						// ID is added to the set at the same time, so playSoundEvent's check and
						// onUpdate's expiry stay in step.
						if (( this.slot.m_lastPlayedGlobalCooldown > 0.0 ))
						{
							 global::haxe.root.Array<object> obj = this._g.m_cooldowns;
							 global::sound._SoundManager.Cooldown value = new global::sound._SoundManager.Cooldown(this.eventID, this.slot.m_lastPlayedGlobalCooldown);
							obj.push(value);
							this._g.m_eventsCoolingDown.set(this.eventID);
						}
						
						// The caller receives the same state that was stored in the shared array.
						this.__return.__hx_invoke1_o(default(double), global::model.Result.@Success(this.state[0]));
						break;
					}
				
				
				}
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Stateless completion for playSound: on success it frees the returned state at once, since
	/// that caller never uses it; errors and null states are ignored.
	/// </summary>
	public class SoundManager_playSound_319__Fun : Function
	{
		public SoundManager_playSound_319__Fun() : base(1, 0)
		{
		}
		/// <summary>
		/// Holds the single reused instance that playSound hands out.
		/// </summary>
		public static SoundManager_playSound_319__Fun __hx_current;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				Result __temp_e301 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				 Result result = __temp_e301;
				 Result _g = result;
				 PlaySoundState state_c = default(PlaySoundState);
				switch (_g.index)
				{
					case 0:
					{
						state_c = default(PlaySoundState);
						break;
					}
				
				
					case 1:
					{
						 PlaySoundState state = ((PlaySoundState) (_g.@params[0]) );
						state_c = state;
						break;
					}
				
				
				}
				
				 PlaySoundState state_ = state_c;
				// Success(null), meaning nothing played, has no state to free.
				if (( state_ != default(PlaySoundState) ))
				{
					state_.free();
				}
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Runs after a temporary sound finishes: disposes its domain, then reports the stored play
	/// result through ErrorGameMode.onResult.
	/// </summary>
	public class SoundManager_playAndUnloadSound_338__Fun : Function
	{
		public SoundManager_playAndUnloadSound_338__Fun(global::model.Result result, ResourceDomain domain) : base(0, 0)
		{
			this.result = result;
			this.domain = domain;
		}
	
	
		public global::model.Result result;
	
		public ResourceDomain domain;
	
		/// <summary>
		/// The domain is disposed before the result is reported.
		/// </summary>
		public override   object __hx_invoke0_o()
		{
			unchecked 
			{
				this.domain.dispose();
				global::controller.gamemode.ErrorGameMode.onResult(this.result);
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Completion for playAndUnloadSound: on error or a null state the temporary domain is disposed
	/// at once; otherwise disposal waits until playback is done.
	/// </summary>
	public class SoundManager_playAndUnloadSound_333__Fun : Function
	{
		public SoundManager_playAndUnloadSound_333__Fun(ResourceDomain domain) : base(1, 0)
		{
			this.domain = domain;
		}
	
	
		public ResourceDomain domain;
	
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				Result __temp_e305 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				 Result result = __temp_e305;
				 Result _g = result;
				switch (_g.index)
				{
					case 0:
					{
						this.domain.dispose();
						global::controller.gamemode.ErrorGameMode.onResult(result);
						break;
					}
				
				
					case 1:
					{
						 PlaySoundState state = ((PlaySoundState) (_g.@params[0]) );
						// A null state means nothing played, so there is nothing to wait for.
						if (( state != null ))
						{
							state.waitUntilDone(new global::sound.SoundManager_playAndUnloadSound_338__Fun(result, this.domain));
						}
						else
						{
							this.domain.dispose();
							global::controller.gamemode.ErrorGameMode.onResult(result);
						}
						
						break;
					}
				
				
				}
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Runs when a positioned sound finishes and destroys its temporary GameObject unless it has
	/// already been destroyed.
	/// </summary>
	public class SoundManager_playSoundAt_358__Fun : Function
	{
		public SoundManager_playSoundAt_358__Fun(GameObject source) : base(0, 0)
		{
			this.source = source;
		}
	
	
		public global::UnityEngine.GameObject source;
	
		public override   object __hx_invoke0_o()
		{
			unchecked 
			{
				// The check avoids destroying an object that was already torn down, for example by
				// a scene change during playback.
				if (( ! ( global::utils.UnityUtils.isDestroyed(this.source) ) ))
				{
					global::UnityEngine.Object.Destroy(this.source);
				}
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Completion for playSoundAt: errors are reported through ErrorGameMode; on success the source
	/// object is removed after playback, or at once if nothing played.
	/// </summary>
	public class SoundManager_playSoundAt_353__Fun : Function
	{
		public SoundManager_playSoundAt_353__Fun(GameObject source) : base(1, 0)
		{
			this.source = source;
		}
	
	
		public GameObject source;
	
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				Result __temp_e308 = ( ( __fn_dyn1 == Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				Result _g = __temp_e308;
				switch (_g.index)
				{
					case 0:
					{
						 string err = Runtime.toString(_g.@params[0]);
						ErrorGameMode.onResult(global::model.Result.@Error(err));
						break;
					}
				
				
					case 1:
					{
						 PlaySoundState state = ((PlaySoundState) (_g.@params[0]) );
						// Waiting on the state keeps the source object alive until the sound has
						// finished.
						if (( state != null ))
						{
							state.waitUntilDone(new SoundManager_playSoundAt_358__Fun(this.source));
						}
						else
						{
							if (( ! ( global::utils.UnityUtils.isDestroyed(this.source) ) ))
							{
								global::UnityEngine.Object.Destroy(this.source);
							}
							
						}
						
						break;
					}
				
				
				}
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Final music step: assigns the loaded clip, which is null on error, then starts it and marks
	/// it to loop.
	/// </summary>
	public class SoundManager_fadeMusicIn_376__Fun_0 : Function
	{
		public SoundManager_fadeMusicIn_376__Fun_0(global::sound.SoundManager _g) : base(1, 0)
		{
			this._g = _g;
		}
	
	
		public   global::sound.SoundManager _g;
	
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				Result __temp_e314 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				Result _g = __temp_e314;
				AudioClip clip_c = null;
				switch (_g.index)
				{
					case 0:
					{
						clip_c = null;
						break;
					}
				
				
					case 1:
					{
						 AudioClip clip = ((AudioClip) (_g.@params[0]) );
						clip_c = clip;
						break;
					}
				
				
				}
				
				// On a load error the source gets a null clip and Play is still called.
				this._g.m_musicSource.clip = clip_c;
				this._g.m_musicSource.Play();
				this._g.m_musicSource.loop = true;
				
				return null;
			}
		}
	
	
	}
}


namespace sound
{
	/// <summary>
	/// Load callback for fadeMusicIn that undoes the in-flight count added before the request, then
	/// passes the result on unchanged.
	/// </summary>
	public class SoundManager_fadeMusicIn_376__Fun : Function
	{
		public SoundManager_fadeMusicIn_376__Fun(string id, global::utils.ResourceDomain _g1, Function __return) : base(1, 0)
		{
			this.id = id;
			this._g1 = _g1;
			this.__return = __return;
		}
	
	
		public   string id;
	
		public   ResourceDomain _g1;
	
		public   Function __return;
	
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked 
			{
				Result __temp_e316 = ( ( __fn_dyn1 == Runtime.undefined ) ? ( ( Result ) ((object) (__fn_float1) ) ) : ( ( Result )__fn_dyn1 ) );
				Result r = __temp_e316;
				// Lowers the count by one, or removes the entry when it is at 1; for example, 2
				// becomes 1, and 1 is removed.
				if (this._g1.m_loadingResources.exists(this.id))
				{
					 Null<int> uses = this._g1.m_loadingResources.get(this.id);
					if ((uses.value > 1))
					{
						 int nuses = (uses.value - 1);
						this._g1.m_loadingResources.set(this.id, nuses);
					}
					else
					{
						this._g1.m_loadingResources.remove(this.id);
					}
					
				}
				
				// Forwarded only after the bookkeeping, so the next step sees the count already
				// updated.
				this.__return.__hx_invoke1_o(default(double), r);
				return null;
			}
		}
	
	
	}
}

/*
 * Tracks one sound per slot on Unity AudioSources and starts, loops and stops it. It also keeps
 * cooldown, loop and play-ID bookkeeping for that sound. SoundTypeSlot.play counts the request as
 * in flight and hands off to play_. play_ either answers at once when the slot's source is still
 * playing, or asks a ResourceDomain for a clip. Two callback objects then release the domain's
 * load count and configure and start an AudioSource, and results reach the caller's callback as a
 * Result. onUpdate and removeLoopRef later stop and release the source; Cooldown pairs an event
 * name with a remaining time, and the hash-keyed overrides give dynamic access to fields and
 * methods by name.
 */
using System;
using global::haxe.lang;
using global::UnityEngine;

namespace sound
{
	namespace _SoundManager
	{
		/// <summary>
		/// One sound slot: holds one current AudioSource in m_audioSource, plus the loop, cooldown
		/// and play-ID state for what it last started.
		/// </summary>
		public class SoundTypeSlot : global::haxe.lang.HxObject, global::continuation.Async
		{
			/// <summary>
			/// Leaves every field at its default; __hx_createEmpty uses it, so m_playID stays 0
			/// here instead of the -1 set by the other constructor.
			/// </summary>
			public SoundTypeSlot(global::haxe.lang.EmptyObject empty)
			{
			}
			
			
			/// <summary>
			/// globalSource is the GameObject on which the shared non-3D AudioSource is added the
			/// first time a 2D sound plays.
			/// </summary>
			public SoundTypeSlot(global::UnityEngine.GameObject globalSource)
			{
				unchecked
				{
					global::sound._SoundManager.SoundTypeSlot.__hx_ctor_sound__SoundManager_SoundTypeSlot(this, globalSource);
				}
			}
			
			
			/// <summary>
			/// Play IDs start at 0 and the counter is shared by all slots.
			/// </summary>
			static SoundTypeSlot()
			{
				unchecked
				{
					global::sound._SoundManager.SoundTypeSlot.s_nextPlayID = 0;
				}
			}
			
			
			/// <summary>
			/// Starts the slot with no loop refs, no expiration, no cooldown and m_playID -1 before
			/// anything has played; the two AudioSource fields are not set here and stay null.
			/// </summary>
			public static void __hx_ctor_sound__SoundManager_SoundTypeSlot(global::sound._SoundManager.SoundTypeSlot __temp_me1294, global::UnityEngine.GameObject globalSource)
			{
				unchecked
				{
					__temp_me1294.m_lastPlayedSource = default(global::UnityEngine.GameObject);
					__temp_me1294.m_lastPlayedGlobalCooldown = ((double) (0) );
					__temp_me1294.m_lastPlayedEvent = default(string);
					__temp_me1294.m_cooldownForSource = ((double) (0) );
					__temp_me1294.m_inPlayCount = default(int);
					__temp_me1294.m_playID = -1;
					__temp_me1294.m_loopExpiration = ((double) (0) );
					__temp_me1294.m_loopRefs = default(int);
					__temp_me1294.m_globalSource = globalSource;
				}
			}
			
			
			public static new object __hx_createEmpty()
			{
				unchecked
				{
					return new global::sound._SoundManager.SoundTypeSlot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
				}
			}
			
			
			/// <summary>
			/// Builds a slot from a dynamic argument list whose first element is the global
			/// GameObject.
			/// </summary>
			public static new object __hx_create(global::haxe.root.Array arr)
			{
				unchecked
				{
					return new global::sound._SoundManager.SoundTypeSlot(((global::UnityEngine.GameObject) (arr[0]) ));
				}
			}
			
			
			/// <summary>
			/// Next ID handed out when a clip actually starts; post-incremented, so the first
			/// successful play gets 0 and the counter becomes 1.
			/// </summary>
			public static int s_nextPlayID;
			
			public global::UnityEngine.GameObject m_globalSource;
			
			/// <summary>
			/// AudioSource on m_globalSource, created on first 2D use and reused afterwards; the
			/// stop paths in this class stop it but never destroy it.
			/// </summary>
			public global::UnityEngine.AudioSource m_defaultAudioSource;
			
			/// <summary>
			/// Source currently owned by the slot, null when idle; if it is not
			/// m_defaultAudioSource it was added to a target GameObject and is destroyed when
			/// stopped.
			/// </summary>
			public global::UnityEngine.AudioSource m_audioSource;
			
			/// <summary>
			/// Reference count for ref-counted loops: set to 1 on start, raised by repeat plays
			/// while playing, lowered by removeLoopRef; the sound stops when it falls to 0.
			/// </summary>
			public int m_loopRefs;
			
			/// <summary>
			/// Seconds left for a timed loop; 0 means no time limit, and onUpdate counts it down
			/// only while it is positive.
			/// </summary>
			public double m_loopExpiration;
			
			/// <summary>
			/// ID of the latest started playback, passed into each PlaySoundState; -1 before any
			/// play.
			/// </summary>
			public int m_playID;
			
			/// <summary>
			/// Number of play calls whose result callback has not yet fired.
			/// </summary>
			public int m_inPlayCount;
			
			/// <summary>
			/// Remaining per-source cooldown in seconds; reduced every onUpdate and not clamped, so
			/// it can go below zero.
			/// </summary>
			public double m_cooldownForSource;
			
			/// <summary>
			/// templateID of the sound event last started.
			/// </summary>
			public string m_lastPlayedEvent;
			
			/// <summary>
			/// Cooldown of the last started event when that event's cooldown is global; zeroed when
			/// a per-source cooldown is used instead.
			/// </summary>
			public double m_lastPlayedGlobalCooldown;
			
			/// <summary>
			/// GameObject of the last 3D sound; null when the last sound was 2D.
			/// </summary>
			public global::UnityEngine.GameObject m_lastPlayedSource;
			
			
			/// <summary>
			/// Counts the request in m_inPlayCount before delegating, and wraps __return so the
			/// count drops again when a result arrives, whether success or error.
			/// </summary>
			public virtual void play(global::UnityEngine.GameObject gameObject, global::model.component.sound.SoundEventComponent soundEvent, global::utils.ResourceDomain domain, double sfxVolume, global::sound.LoopType loopType, global::haxe.lang.Function __return)
			{
				unchecked
				{
					global::sound._SoundManager.SoundTypeSlot _gthis = this;
					{
						int _g = this.m_inPlayCount;
						this.m_inPlayCount = ( _g + 1 );
					}
					
					this.play_(gameObject, soundEvent, domain, sfxVolume, loopType, new global::sound._SoundManager.SoundTypeSlot_play_451__Fun(_gthis, __return));
				}
			}
			
			
			/// <summary>
			/// Two paths: if the slot's source is still playing, the answer depends on loopType and
			/// nothing is loaded; otherwise a new clip is chosen, loaded through the domain and the
			/// source is rebuilt.
			/// </summary>
			public virtual void play_(global::UnityEngine.GameObject gameObject, global::model.component.sound.SoundEventComponent soundEvent, global::utils.ResourceDomain domain, double sfxVolume, global::sound.LoopType loopType, global::haxe.lang.Function __return)
			{
				unchecked
				{
					global::sound._SoundManager.SoundTypeSlot _gthis = this;
					if (( ( this.m_audioSource != default(global::UnityEngine.AudioSource) ) && this.m_audioSource.isPlaying )) 
						{
						global::sound.LoopType _gg = loopType;
						// Cases by loopType index: 0 rejects a second play, 2 adds a loop
						// reference to the running sound, 1 renews the timed loop's expiration.
						switch (((int) (_gg.index) ))
						{
							case 0:
							{
								// A one-shot that is already playing is not restarted; the caller
								// gets an error naming the event's template.
								__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Error(global::haxe.lang.Runtime.concat("Cannot call play twice on non-loop sound ", soundEvent.entity.templateID))) )) ));
								break;
							}
							
							
							case 2:
							{
								// A playing ref-counted loop with no refs is reported as an error
								// rather than joined.
								if (( this.m_loopRefs <= 0 )) 
								{
									__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("looping sound ", soundEvent.entity.templateID), " is playing without refs"))) )) ));
								}
								else
								{
									{
										int _g1 = this.m_loopRefs;
										this.m_loopRefs = ( _g1 + 1 );
									}
									
									// Joins the running playback: the state carries the current
									// m_playID, and its flag is true only when loopType is the
									// RefCountLoop value itself, compared by reference.
									global::sound.PlaySoundState state = global::sound.PlaySoundState.alloc(this, this.m_playID, ( ((object) (loopType) ) == ((object) (global::sound.LoopType.RefCountLoop) ) ));
									__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Success(state)) )) ));
								}
								
								break;
							}
							
							
							case 1:
							{
								// Replaces rather than adds to the remaining time: with 0.4s left
								// and a parameter of 2, m_loopExpiration becomes 2.
								double targetExpiration = ((double) (global::haxe.lang.Runtime.toDouble(((object) (loopType.@params[0]) ))) );
								this.m_loopExpiration = targetExpiration;
								global::sound.PlaySoundState state1 = global::sound.PlaySoundState.alloc(this, this.m_playID, ( ((object) (loopType) ) == ((object) (global::sound.LoopType.RefCountLoop) ) ));
								__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Success(state1)) )) ));
								break;
							}
							
						}
						
					}
					else
					{
						// Picks the next clip name along with volume, pitch and the other selected
						// values on the event, which the load callback reads later.
						soundEvent.generateNextSound();
						// One-element array so the load callback can hold the loaded clip.
						global::UnityEngine.AudioClip[] clipResource = new global::UnityEngine.AudioClip[1];
						string id = soundEvent.selectedSoundName;
						// Callback chain: the domain answers the inner callback, which updates the
						// load count and forwards to this one, which starts the sound and answers
						// __return.
						global::haxe.lang.Function __return1 = new global::sound._SoundManager.SoundTypeSlot_play__475__Fun_0(soundEvent, sfxVolume, loopType, gameObject, clipResource, _gthis, __return);
						global::utils.ResourceDomain _g1 = domain;
						// Marks id as loading in the domain: a missing entry counts as 0, so the
						// first load stores 1 and an overlapping second load of the same id stores
						// 2.
						int _g11 = ( _g1.m_loadingResources.exists(id) ? ((int) (_g1.m_loadingResources.@get(id).value) ) : 0 );
						int _g2 = _g11 + 1;
						_g1.m_loadingResources.@set(id, _g2);
						// Nothing is returned here; the result reaches __return only through the
						// callbacks, possibly after play_ has returned.
						_g1.getResource_<object>(id, typeof(global::UnityEngine.AudioClip), null, new global::sound._SoundManager.SoundTypeSlot_play__475__Fun(id, _g1, __return1));
					}
				}
			}
			
			
			/// <summary>
			/// Drops one loop reference; at 0 or below the count is clamped to 0 and the source is
			/// stopped, destroyed if it is a per-object source, and cleared. Example: with 2 refs
			/// the first call leaves 1 and the sound plays on, and the second call stops it.
			/// </summary>
			public virtual void removeLoopRef()
			{
				unchecked
				{
					this.m_loopRefs--;
					if (( this.m_loopRefs <= 0 )) 
					{
						this.m_loopRefs = 0;
						if (( this.m_audioSource != default(global::UnityEngine.AudioSource) )) 
						{
							this.m_audioSource.Stop();
							if (( this.m_audioSource != this.m_defaultAudioSource )) 
							{
								global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.m_audioSource) ));
							}
							
							this.m_audioSource = default(global::UnityEngine.AudioSource);
						}
						
					}
					
				}
			}
			
			
			/// <summary>
			/// Per-frame tick: counts down the per-source cooldown, ends timed loops whose time
			/// runs out, and releases any held source that is no longer playing.
			/// </summary>
			public virtual void onUpdate(double deltaTime)
			{
				unchecked
				{
					this.m_cooldownForSource -= deltaTime;
					if (( ( this.m_audioSource != default(global::UnityEngine.AudioSource) ) && this.m_audioSource.isPlaying )) 
					{
						// Only timed loops get a positive expiration; one-shots and ref-counted
						// loops keep 0 and are skipped here.
						if (( this.m_loopExpiration > ((double) (0) ) )) 
						{
							this.m_loopExpiration -= deltaTime;
							// Example: 0.5s left and two ticks of 0.3s give 0.2, then -0.1, which
							// stops the loop and resets the value to 0.
							if (( this.m_loopExpiration <= ((double) (0) ) )) 
							{
								this.m_loopExpiration = ((double) (0) );
								if (( this.m_audioSource != default(global::UnityEngine.AudioSource) )) 
								{
									this.m_audioSource.Stop();
									if (( this.m_audioSource != this.m_defaultAudioSource )) 
									{
										global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.m_audioSource) ));
									}

									this.m_audioSource = default(global::UnityEngine.AudioSource);
								}
								
							}
							
						}
						
					}
					else if (( this.m_audioSource != default(global::UnityEngine.AudioSource) ))
					{
							// The source stopped on its own, such as a one-shot clip reaching its
							// end, so it is released the same way as an expired loop.
							this.m_audioSource.Stop();
							if (( this.m_audioSource != this.m_defaultAudioSource )) 
							{
								global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.m_audioSource) ));
							}

							this.m_audioSource = default(global::UnityEngine.AudioSource);
						}
					
				}
			}
			
			/// <summary>
			/// Sets numeric fields by hashed name; int fields take the value truncated by the cast,
			/// and unknown hashes go to the base class.
			/// </summary>
			public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 925338025:
						{
							this.m_lastPlayedGlobalCooldown = value;
							return value;
						}
						
						
						case 1691935751:
						{
							this.m_cooldownForSource = value;
							return value;
						}
						
						
						case 559083396:
						{
							this.m_inPlayCount = ((int) (value) );
							return value;
						}
						
						
						case 11172769:
						{
							this.m_playID = ((int) (value) );
							return value;
						}
						
						
						case 1626092933:
						{
							this.m_loopExpiration = value;
							return value;
						}
						
						
						case 1700799894:
						{
							this.m_loopRefs = ((int) (value) );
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
			/// Sets any field from a dynamic value, converting numbers and strings with the runtime
			/// helpers; unknown hashes go to the base class.
			/// </summary>
			public override object __hx_setField(string field, int hash, object value, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 434176063:
						{
							this.m_audioSource = ((global::UnityEngine.AudioSource) (value) );
							return value;
						}
						
						
						case 559083396:
						{
							this.m_inPlayCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
							return value;
						}
						
						
						case 667874134:
						{
							this.m_lastPlayedSource = ((global::UnityEngine.GameObject) (value) );
							return value;
						}
						
						
						case 848342527:
						{
							this.m_lastPlayedEvent = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 925338025:
						{
							this.m_lastPlayedGlobalCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}
						
						
						case 951444194:
						{
							this.m_defaultAudioSource = ((global::UnityEngine.AudioSource) (value) );
							return value;
						}
						
						
						case 1455101168:
						{
							this.m_globalSource = ((global::UnityEngine.GameObject) (value) );
							return value;
						}
						
						
						case 1691935751:
						{
							this.m_cooldownForSource = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}
						
						
						case 1700799894:
						{
							this.m_loopRefs = ((int) (global::haxe.lang.Runtime.toInt(value)) );
							return value;
						}
						
						
						case 1626092933:
						{
							this.m_loopExpiration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}
						
						
						case 11172769:
						{
							this.m_playID = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
			/// Returns a field value or, for a method hash, a Closure bound to this slot; unknown
			/// hashes go to the base class.
			/// </summary>
			public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 434176063:
						{
							return this.m_audioSource;
						}
						
						
						case 1247423988:
						{
							return new global::haxe.lang.Closure(this, "play", 1247423988);
						}
						
						
						case 559083396:
						{
							return this.m_inPlayCount;
						}
						
						
						case 667874134:
						{
							return this.m_lastPlayedSource;
						}
						
						
						case 2032557419:
						{
							return new global::haxe.lang.Closure(this, "removeLoopRef", 2032557419);
						}
						
						
						case 848342527:
						{
							return this.m_lastPlayedEvent;
						}
						
						
						case 1722973320:
	{
		return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
	}
	
						
						case 951444194:
						{
							return this.m_defaultAudioSource;
						}
						
						
						case 1455101168:
						{
							return this.m_globalSource;
						}
						
						
						case 925338025:
						{
							return this.m_lastPlayedGlobalCooldown;
						}
						
						
						case 1691935751:
						{
							return this.m_cooldownForSource;
						}
						
						
						case 1700799894:
						{
							return this.m_loopRefs;
						}
						
						
						case 1150158827:
						{
							return new global::haxe.lang.Closure(this, "play_", 1150158827);
						}
						
						
						case 1626092933:
						{
							return this.m_loopExpiration;
						}
						
						
						case 11172769:
						{
							return this.m_playID;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
			}
			
			
			/// <summary>
			/// Numeric-only read path; int fields are widened to double.
			/// </summary>
			public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 1700799894:
						{
							return ((double) (this.m_loopRefs) );
						}
						
						
						case 1691935751:
						{
							return this.m_cooldownForSource;
						}
						
						
						case 559083396:
						{
							return ((double) (this.m_inPlayCount) );
						}
						
						
						case 925338025:
						{
							return this.m_lastPlayedGlobalCooldown;
						}
						
						
						case 1626092933:
						{
							return this.m_loopExpiration;
						}
						
						
						case 11172769:
						{
							return ((double) (this.m_playID) );
						}
						
						
						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}
						
					}
					
				}
			}
			
			
			/// <summary>
			/// Calls a method by hash with arguments unpacked from dynargs in declaration order;
			/// these methods return nothing, so null is returned.
			/// </summary>
			public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
			{
				unchecked
				{
					switch (hash)
					{
						case 2032557419:
						{
							this.removeLoopRef();
							break;
						}
						
						
						case 1247423988:
						{
							this.play(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::model.component.sound.SoundEventComponent) (dynargs[1]) ), ((global::utils.ResourceDomain) (dynargs[2]) ), global::haxe.lang.Runtime.toDouble(dynargs[3]), ((global::sound.LoopType) (dynargs[4]) ), ((global::haxe.lang.Function) (dynargs[5]) ));
							break;
						}
						
						
						case 1722973320:
						{
							this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
							break;
						}
						
						
						case 1150158827:
						{
							this.play_(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::model.component.sound.SoundEventComponent) (dynargs[1]) ), ((global::utils.ResourceDomain) (dynargs[2]) ), global::haxe.lang.Runtime.toDouble(dynargs[3]), ((global::sound.LoopType) (dynargs[4]) ), ((global::haxe.lang.Function) (dynargs[5]) ));
							break;
						}
						
						
						default:
						{
							return base.__hx_invokeField(field, hash, dynargs);
						}
						
					}
					
					return default(object);
				}
			}
			
			
			/// <summary>
			/// Adds this class's field names ahead of those of the base class.
			/// </summary>
			public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
			{
				unchecked
				{
					baseArr.push("m_lastPlayedSource");
					baseArr.push("m_lastPlayedGlobalCooldown");
					baseArr.push("m_lastPlayedEvent");
					baseArr.push("m_cooldownForSource");
					baseArr.push("m_inPlayCount");
					baseArr.push("m_playID");
					baseArr.push("m_loopExpiration");
					baseArr.push("m_loopRefs");
					baseArr.push("m_audioSource");
					baseArr.push("m_defaultAudioSource");
					baseArr.push("m_globalSource");
					{
						base.__hx_getFields(baseArr);
					}
					
				}
			}
			
		}
		
		
	}
}


namespace sound
{
	namespace _SoundManager
	{
		/// <summary>
		/// Wrapper made by play: forwards the result unchanged after decrementing the slot's
		/// in-flight counter.
		/// </summary>
		public class SoundTypeSlot_play_451__Fun : global::haxe.lang.Function
		{
			public SoundTypeSlot_play_451__Fun(global::sound._SoundManager.SoundTypeSlot _g, global::haxe.lang.Function __return) : base(1, 0)
			{
				unchecked
				{
					this._g = _g;
					this.__return = __return;
				}
			}
			
			
			public global::sound._SoundManager.SoundTypeSlot _g;
			
			public global::haxe.lang.Function __return;
			
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				unchecked
				{
					// A result may arrive in either argument slot; the float one is used only when
					// the object one holds the undefined marker.
					global::model.Result _param = ((global::model.Result) (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) (((object) (__fn_float1) )) ) : ( (global::model.Result) (((object) (__fn_dyn1) )) )) );
					{
						// The decrement comes first, so m_inPlayCount is already updated when the
						// caller's callback runs.
						this._g.m_inPlayCount--;
						this.__return.__hx_invoke1_o(((double) (0) ), _param);
					}
					
					return default(object);
				}
			}
			
		}
		
		
	}
}


namespace sound
{
	namespace _SoundManager
	{
		/// <summary>
		/// Load completion for play_: turns the loaded clip into a configured, started AudioSource
		/// and reports a PlaySoundState, or passes on the error.
		/// </summary>
		public class SoundTypeSlot_play__475__Fun_0 : global::haxe.lang.Function
		{
			public SoundTypeSlot_play__475__Fun_0(global::model.component.sound.SoundEventComponent soundEvent, double sfxVolume, global::sound.LoopType loopType, global::UnityEngine.GameObject gameObject, global::UnityEngine.AudioClip[] clipResource, global::sound._SoundManager.SoundTypeSlot _g, global::haxe.lang.Function __return) : base(1, 0)
			{
				unchecked
				{
					this.soundEvent = soundEvent;
					this.sfxVolume = sfxVolume;
					this.loopType = loopType;
					this.gameObject = gameObject;
					this.clipResource = clipResource;
					this._g = _g;
					this.__return = __return;
				}
			}
			
			
			public global::model.component.sound.SoundEventComponent soundEvent;
			
			public double sfxVolume;
			
			public global::sound.LoopType loopType;
			
			public global::UnityEngine.GameObject gameObject;
			
			/// <summary>
			/// Shared with play_; filled at index 0 when the clip arrives.
			/// </summary>
			public global::UnityEngine.AudioClip[] clipResource;
			
			public global::sound._SoundManager.SoundTypeSlot _g;
			
			public global::haxe.lang.Function __return;
			
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				unchecked
				{
					global::model.Result _param = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) (((object) (__fn_float1) )) ) : ( (global::model.Result) (((object) (__fn_dyn1) )) );
					switch (_param.index)
					{
						case 0:
						{
							string err = ((string) (global::haxe.lang.Runtime.toString(_param.@params[0])) );
							// A disposed domain is not reported as a failure: the caller receives
							// a success whose state has play ID -1, and nothing is played.
							if (( err == "ResourceDomain is disposed" ))
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Success(global::sound.PlaySoundState.alloc(this._g, -1, ( ((object) (this.loopType) ) == ((object) (global::sound.LoopType.RefCountLoop) ) )))) )) ));
							}
							else
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Error(err)) )) ));
							}
							
							break;
						}
						
						
						case 1:
						{
							global::UnityEngine.AudioClip response = ((global::UnityEngine.AudioClip) (_param.@params[0]) );
							this.clipResource[0] = ((global::UnityEngine.AudioClip) (response) );
							// Any source still held is stopped first, and destroyed if it is
							// per-object, before a new one is assigned.
							if (( this._g.m_audioSource != default(global::UnityEngine.AudioSource) ))
							{
								this._g.m_audioSource.Stop();
								if (( this._g.m_audioSource != this._g.m_defaultAudioSource ))
								{
									global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this._g.m_audioSource) ));
								}

								this._g.m_audioSource = default(global::UnityEngine.AudioSource);
							}
							
							global::UnityEngine.AudioSource defaultAudioSource;
							bool _hx_3D = false;
							// 2D path when there is no target object or the event is not 3D: reuse
							// the shared source on m_globalSource, creating it on first use.
							if (( ( this.gameObject == default(global::UnityEngine.GameObject) ) || ( !(this.soundEvent.is3D) )))
							{
								if (( this._g.m_defaultAudioSource == default(global::UnityEngine.AudioSource) ))
								{
									this._g.m_defaultAudioSource = ((global::UnityEngine.AudioSource) (global::hugs.GameObjectMethods.addTypedComponent<object>(this._g.m_globalSource, typeof(global::UnityEngine.AudioSource))) );
								}
								defaultAudioSource = this._g.m_defaultAudioSource;
								_hx_3D = false;
							}
							else
							{
								// 3D path: a fresh AudioSource is added to the target object for
								// this playback, and the stop paths destroy it later.
								defaultAudioSource = ((global::UnityEngine.AudioSource) (global::hugs.GameObjectMethods.addTypedComponent<object>(this.gameObject, typeof(global::UnityEngine.AudioSource))) );
								_hx_3D = true;
							}

							// Unity's overloaded == also counts a destroyed component as null; in
							// that case the error is returned and the slot is left with no source.
							if (( defaultAudioSource == default(global::UnityEngine.AudioSource) ))
							{
								this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Error("AudioSource has been deleted.")) )) ));
								break;
							}
							this._g.m_audioSource = defaultAudioSource;
							defaultAudioSource.clip = this.clipResource[0];
							// Volume is the event's volume scaled by the effects volume: 0.8 and
							// 0.5 give 0.4.
							defaultAudioSource.volume = ((float) (( this.soundEvent.selectedVolume * this.sfxVolume )) );
							defaultAudioSource.pitch = ((float) (this.soundEvent.selectedPitch) );
							// Doppler is off and rolloff is logarithmic on both the 2D and 3D
							// paths.
							defaultAudioSource.dopplerLevel = 0;
							defaultAudioSource.rolloffMode = global::UnityEngine.AudioRolloffMode.Logarithmic;

							if (_hx_3D)
							{
								defaultAudioSource.minDistance = ((float) (this.soundEvent.selectedMinDistance) );
								defaultAudioSource.maxDistance = ((float) (this.soundEvent.selectedMaxDistance) );
								defaultAudioSource.panLevel = 1;
							}
							else
							{
								// 2D sounds are unpanned and given min and max distances of 1e6,
								// so distance does not attenuate them.
								defaultAudioSource.panLevel = 0;
								defaultAudioSource.minDistance = 1E+06f;
								defaultAudioSource.maxDistance = 1E+06f;
							}

							// Loop setup by loopType index: 0 plays once, 1 loops for the seconds
							// in its parameter, 2 loops holding one reference that removeLoopRef
							// later drops.
							switch (global::haxe.lang.Runtime.toInt(((object) (this.loopType.index) )))
							{
								case 0:
								{
									defaultAudioSource.loop = false;
									this._g.m_loopRefs = 0;
									this._g.m_loopExpiration = ((double) (0) );
									break;
								}
								
								
								case 1:
								{
									double expiration = ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.loopType.@params[0]) ))) );
									defaultAudioSource.loop = true;
									this._g.m_loopRefs = 0;
									this._g.m_loopExpiration = expiration;
									break;
								}
								
								
								case 2:
								{
									defaultAudioSource.loop = true;
									this._g.m_loopRefs = 1;
									this._g.m_loopExpiration = ((double) (0) );
									break;
								}
								
							}
							
							// The bookkeeping below runs only after Play, so an error result
							// leaves the last-played fields and the play ID unchanged.
							defaultAudioSource.Play();
							this._g.m_lastPlayedEvent = this.soundEvent.entity.templateID;
							if (_hx_3D)
							{
								this._g.m_lastPlayedSource = this.gameObject;
							}
							else
							{
								this._g.m_lastPlayedSource = default(global::UnityEngine.GameObject);
							}

							// Exactly one of the two cooldown fields takes the event's cooldown;
							// the other is zeroed.
							if (this.soundEvent.cooldownIsGlobal)
							{
								this._g.m_lastPlayedGlobalCooldown = this.soundEvent.selectedCooldown;
								this._g.m_cooldownForSource = ((double) (0) );
							}
							else
							{
								this._g.m_cooldownForSource = this.soundEvent.selectedCooldown;
								this._g.m_lastPlayedGlobalCooldown = ((double) (0) );
							}

							{
								// Takes the shared counter and advances it: if s_nextPlayID is 5,
								// this play gets 5 and the next started play gets 6.
								int _g1 = global::sound._SoundManager.SoundTypeSlot.s_nextPlayID++;
								this._g.m_playID = _g1;
							}
							
							// The state carries the fresh play ID, unlike the joining paths in
							// play_, which reuse the current one.
							global::sound.PlaySoundState state = global::sound.PlaySoundState.alloc(this._g, this._g.m_playID, ( ((object) (this.loopType) ) == ((object) (global::sound.LoopType.RefCountLoop) ) ));
							this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (((object) (global::model.Result.Success(state)) )) ));
							break;
						}
						
						
					}
					
					return default(object);
				}
			}
			
		}
		
		
	}
}


namespace sound
{
	namespace _SoundManager
	{
		/// <summary>
		/// Inner load callback: releases this id's loading count in the domain, then forwards the
		/// result unchanged.
		/// </summary>
		public class SoundTypeSlot_play__475__Fun : global::haxe.lang.Function
		{
			public SoundTypeSlot_play__475__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return1) : base(1, 0)
			{
				unchecked
				{
					this.id = id;
					this._g1 = _g1;
					this.__return1 = __return1;
				}
			}
			
			
			public string id;
			
			public global::utils.ResourceDomain _g1;
			
			public global::haxe.lang.Function __return1;
			
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				unchecked
				{
					global::model.Result _param = ((global::model.Result) (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) (((object) (__fn_float1) )) ) : ( (global::model.Result) (((object) (__fn_dyn1) )) )) );
					// A count above 1 is decremented and a count of 1 removes the entry, so two
					// overlapping loads of one id go 2, 1, then absent.
					if (this._g1.m_loadingResources.exists(this.id))
					{
						global::haxe.lang.Null<int> loadCount = ((global::haxe.lang.Null<int>) (this._g1.m_loadingResources.@get(this.id)) );
						if (( loadCount.value > 1 ))
						{
							int _g = loadCount.value - 1;
							this._g1.m_loadingResources.@set(this.id, _g);
						}
						else
						{
							this._g1.m_loadingResources.@remove(this.id);
						}
						
					}
					
					// Forwarded whether or not id was still registered in the domain.
					this.__return1.__hx_invoke1_o(((double) (0) ), _param);
					return default(object);
				}
			}
			
		}
		
		
	}
}


namespace sound
{
	namespace _SoundManager
	{
		/// <summary>
		/// Plain record of an event name and its remaining cooldown time in timeLeft.
		/// </summary>
		public class Cooldown : global::haxe.lang.HxObject
		{
			public Cooldown(global::haxe.lang.EmptyObject empty)
			{
			}
			
			
			/// <summary>
			/// duration is stored as the starting timeLeft.
			/// </summary>
			public Cooldown(string @event, double duration)
			{
				unchecked
				{
					global::sound._SoundManager.Cooldown.__hx_ctor_sound__SoundManager_Cooldown(this, @event, duration);
				}
			}
			
			
			public static void __hx_ctor_sound__SoundManager_Cooldown(global::sound._SoundManager.Cooldown __temp_me1295, string @event, double duration)
			{
				unchecked
				{
					__temp_me1295.@event = @event;
					__temp_me1295.timeLeft = duration;
				}
			}
			
			
			public static new object __hx_createEmpty()
			{
				unchecked
				{
					return new global::sound._SoundManager.Cooldown(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
				}
			}
			
			
			/// <summary>
			/// Builds from dynamic arguments: event name first, duration second.
			/// </summary>
			public static new object __hx_create(global::haxe.root.Array arr)
			{
				unchecked
				{
					return new global::sound._SoundManager.Cooldown(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
				}
			}
			
			
			public double timeLeft;
			
			public string @event;
			
			
			/// <summary>
			/// Only timeLeft is numeric; other hashes go to the base class.
			/// </summary>
			public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 1745980084:
						{
							this.timeLeft = value;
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
			/// Sets timeLeft or event from a dynamic value, converting with the runtime helpers.
			/// </summary>
			public override object __hx_setField(string field, int hash, object value, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 1745980084:
						{
							this.timeLeft = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}
						
						
						case 1975830554:
						{
							this.@event = global::haxe.lang.Runtime.toString(value);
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
			/// Reads timeLeft or event by hash; unknown hashes go to the base class.
			/// </summary>
			public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 1745980084:
						{
							return this.timeLeft;
						}
						
						
						case 1975830554:
						{
							return this.@event;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
					
				}
			}
			
			
			public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
			{
				unchecked
				{
					switch (hash)
					{
						case 1745980084:
						{
							return this.timeLeft;
						}
						
						
						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}
						
					}
					
				}
			}
			
			
			/// <summary>
			/// Adds this class's two field names ahead of those of the base class.
			/// </summary>
			public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
			{
				unchecked
				{
					baseArr.push("event");
					baseArr.push("timeLeft");
					{
						base.__hx_getFields(baseArr);
					}
					
				}
			}
			
		}
		
		
	}
}

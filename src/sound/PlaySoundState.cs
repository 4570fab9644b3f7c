/*
 * Tracks one play of a sound on a SoundTypeSlot through pooled instances: alloc takes one from
 * s_pool or creates it, and free returns it after releasing the slot's loop reference when that
 * reference still belongs to this play. A state counts as current only while the slot's m_playID
 * equals the ID captured at alloc; isPlaying additionally needs the slot's AudioSource to be
 * playing. waitUntilDone polls isPlaying through update callbacks on MainObject.instance and calls
 * its callback once playback has stopped. After free, the instance may be handed out again by
 * alloc, so a caller must not keep using it.
 */
namespace sound {
	using System;
	public class PlaySoundState : global::haxe.lang.HxObject, global::continuation.Async {
		
		/// <summary>
		/// The pool exists before any call to alloc.
		/// </summary>
		static PlaySoundState() {
			global::sound.PlaySoundState.s_pool = new global::haxe.root.Array<object>();
		}
		
		
		public    PlaySoundState(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    PlaySoundState() {
			global::sound.PlaySoundState.__hx_ctor_sound_PlaySoundState(this);
		}
		
		
		public static   void __hx_ctor_sound_PlaySoundState(global::sound.PlaySoundState __temp_me1289) {
		}
		
		
		/// <summary>
		/// All three fields are overwritten here, so a reused instance carries nothing from its
		/// earlier play.
		/// </summary>
		public static   global::sound.PlaySoundState alloc(global::sound._SoundManager.SoundTypeSlot source, int playID, bool hasLoopRef) {
			global::sound.PlaySoundState ps = default(global::sound.PlaySoundState);
			if ((global::sound.PlaySoundState.s_pool.length > 0)) {
				// pop yields a wrapper whose value is cast back to PlaySoundState.
				ps = ((global::sound.PlaySoundState) (global::sound.PlaySoundState.s_pool.pop().@value) );
			}
			else {
				ps = new global::sound.PlaySoundState();
			}
			
			ps.m_source = source;
			ps.m_playID = playID;
			ps.m_hasLoopRef = hasLoopRef;
			return ps;
		}
		
		
		/// <summary>
		/// Holds freed instances for alloc to reuse; free pushes without a limit.
		/// </summary>
		public static   global::haxe.root.Array<object> s_pool;
		
		public static new object __hx_createEmpty() {
			return new global::sound.PlaySoundState(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::sound.PlaySoundState();
		}
		
		
		public global::sound._SoundManager.SoundTypeSlot m_source;
		
		/// <summary>
		/// Compared with the slot's current m_playID; a mismatch makes isPlaying false and keeps
		/// free from touching the loop reference.
		/// </summary>
		public int m_playID;
		
		public bool m_hasLoopRef;
		
		public virtual   void free() {
			// Example: a state allocated with playID 4 and hasLoopRef true, on a slot now at
			// playID 5, removes nothing.
			if ((( this.m_source.m_playID == this.m_playID ) && this.m_hasLoopRef)) {
				this.m_source.removeLoopRef();
			}
			
			// m_source is not cleared, so the pooled instance still points at its last slot until
			// the next alloc.
			global::sound.PlaySoundState.s_pool.push(((object) (this) ));
		}
		
		
		public virtual   bool isPlaying() {
			bool rv0 = ( this.m_source.m_playID == this.m_playID );
			global::sound._SoundManager.SoundTypeSlot this1 = this.m_source;
			// A null AudioSource counts as not playing; UnityEngine overloads == so a destroyed
			// object also compares equal to null here.
			bool rv = ( rv0 && ( ( (! (( this1.m_audioSource == default(global::UnityEngine.AudioSource) ))) ? (this1.m_audioSource.isPlaying) : (false) ) ) );
			return rv;
		}
		
		
		public virtual   string getEventTemplateID() {
			// No play ID check is made, so this is whatever the slot played last, possibly a later
			// play.
			return this.m_source.m_lastPlayedEvent;
		}
		
		
		/// <summary>
		/// The one-element array lets the loop body refer to itself; the first check runs
		/// synchronously, so if nothing is playing the callback fires before waitUntilDone returns.
		/// </summary>
		public virtual   void waitUntilDone(global::haxe.lang.Function __return) {
			global::sound.PlaySoundState _gthis = this;
			global::sound.PlaySoundState_waitUntilDone_377__Fun __break_805 = new global::sound.PlaySoundState_waitUntilDone_377__Fun(__return);
			global::haxe.lang.Function[] __continue_804 = new global::haxe.lang.Function[1];
			__continue_804[0] = new global::sound.PlaySoundState_waitUntilDone_382__Fun(_gthis, __continue_804, __break_805);
			__continue_804[0].__hx_invoke0_o();
		}
		
		
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			// Only m_playID is numeric; other hashes go to the base class.
			switch (hash) {
				case 11172769:
				{
					this.m_playID = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			// m_source is cast directly, so a value of another type throws InvalidCastException.
			switch (hash) {
				case 2083218151:
				{
					this.m_hasLoopRef = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 11172769:
				{
					this.m_playID = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2065914285:
				{
					this.m_source = ((global::sound._SoundManager.SoundTypeSlot) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 546343691:
				{
					return new global::haxe.lang.Closure(this, "waitUntilDone", 546343691);
				}
				
				
				case 316308313:
				{
					return new global::haxe.lang.Closure(this, "getEventTemplateID", 316308313);
				}
				
				
				case 236358820:
				{
					return new global::haxe.lang.Closure(this, "isPlaying", 236358820);
				}
				
				
				case 1136827564:
				{
					return new global::haxe.lang.Closure(this, "free", 1136827564);
				}
				
				
				case 2083218151:
				{
					return this.m_hasLoopRef;
				}
				
				
				case 11172769:
				{
					return this.m_playID;
				}
				
				
				case 2065914285:
				{
					return this.m_source;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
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
		
		
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			// waitUntilDone and free return nothing, so the call yields null.
			switch (hash) {
				case 546343691:
				{
					this.waitUntilDone(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 316308313:
				{
					return this.getEventTemplateID();
				}
				
				
				case 236358820:
				{
					return this.isPlaying();
				}
				
				
				case 1136827564:
				{
					this.free();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_hasLoopRef");
			baseArr.push("m_playID");
			baseArr.push("m_source");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	/// <summary>
	/// Ends the wait by invoking the caller's callback and yields null.
	/// </summary>
	public class PlaySoundState_waitUntilDone_377__Fun : global::haxe.lang.Function {
		
		public    PlaySoundState_waitUntilDone_377__Fun(global::haxe.lang.Function __return) : base(0, 0) {
			this.__return = __return;
		}
		
		
		public  global::haxe.lang.Function __return;
		
		public override  object __hx_invoke0_o() {
			this.__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}
	/// <summary>
	/// When the update callback runs, it re-enters the loop body stored in slot 0 of the shared
	/// array.
	/// </summary>
	public class PlaySoundState_waitUntilDone_72__Fun : global::haxe.lang.Function {
		
		public    PlaySoundState_waitUntilDone_72__Fun(global::haxe.lang.Function[] __continue_804) : base(0, 0) {
			this.__continue_804 = __continue_804;
		}
		
		
		public  global::haxe.lang.Function[] __continue_804;
		
		public override  object __hx_invoke0_o() {
			this.__continue_804[0].__hx_invoke0_o();
			return default(object);
		}
		
		
	}
	/// <summary>
	/// Loop body of waitUntilDone: each invocation makes one isPlaying check.
	/// </summary>
	public class PlaySoundState_waitUntilDone_382__Fun : global::haxe.lang.Function {
		
		public    PlaySoundState_waitUntilDone_382__Fun(global::sound.PlaySoundState _g, global::haxe.lang.Function[] __continue_804, global::haxe.lang.Function __break_805) : base(0, 0) {
			this._g = _g;
			this.__continue_804 = __continue_804;
			this.__break_805 = __break_805;
		}
		
		
		public  global::sound.PlaySoundState _g;
		
		public  global::haxe.lang.Function[] __continue_804;
		
		public  global::haxe.lang.Function __break_805;
		
		public override  object __hx_invoke0_o() {
			if (this._g.isPlaying()) {
				// The next check is scheduled on MainObject.instance instead of looping in place,
				// so waiting never blocks the caller.
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::sound.PlaySoundState_waitUntilDone_72__Fun(this.__continue_804));
			}
			else {
				this.__break_805.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
		
	}
}

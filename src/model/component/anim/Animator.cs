/*
 * Plays named, frame-based animations for one owner, choosing an oriented variant by rotation and
 * stepping frames from elapsed time. The owner calls onAwaken with the animation set and a
 * callback, then play to start a clip, then update each tick. onSleep drops the set and the
 * current animation but keeps the id, flip flag, frame and timing, so a later onAwaken can restore
 * them. An m_currentAnimID of -1 means nothing is playing, and play, stop and update all key off
 * it. The callback gets onAnimChanged on start, stop and orientation switches, onFrame on each
 * frame step, and onTrigger for every trigger stored on a frame.
 */
using System;


namespace model.component.anim {
	public class Animator : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Builds the class metadata object: one entry whose value maps the hashes used for
		/// m_callback, list, currentAnim and currentData to objects that each hold a single
		/// null-valued tag.
		/// </summary>
		static Animator() {
			{
				object _g = null;
				object _g1 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				object _g2 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				object _g3 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				object _g4 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				_g = new global::haxe.lang.DynamicObject(new int[]{642882327, 1202920542, 2030264042, 2062888707}, new object[]{_g4, _g1, _g2, _g3}, new int[]{}, new double[]{});
				global::model.component.anim.Animator.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{_g}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// Skips all initialisation and leaves fields at their C# defaults, so m_currentAnimID is 0
		/// here rather than -1; __hx_createEmpty uses this constructor.
		/// </summary>
		public Animator(global::haxe.lang.EmptyObject empty) {
		}
		
		public Animator() {
			global::model.component.anim.Animator.__hx_ctor_model_component_anim_Animator(this);
		}
		
		/// <summary>
		/// Starts in the not-playing state: id -1, rotation 0 and no time owed to a frame. Every
		/// other field, list and currentData included, stays at its default.
		/// </summary>
		public static void __hx_ctor_model_component_anim_Animator(global::model.component.anim.Animator __temp_me456) {
			__temp_me456.m_rotation = ((double) (0) );
			__temp_me456.m_timeLeftInCurrentFrame = ((double) (0) );
			__temp_me456.m_currentAnimID = ((int) (-1) );
		}
		
		public static object __hx_createEmpty() {
			return new global::model.component.anim.Animator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores its argument array and builds a fresh, non-playing animator.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.anim.Animator();
		}
		
		/// <summary>
		/// Source of clips by name and by id. onAwaken sets it and onSleep clears it, and play
		/// dereferences it, so play needs the animator awake.
		/// </summary>
		public global::model.component.anim.AnimationDataComponent list;
		
		/// <summary>
		/// The variant chosen by play, or the parent of the restored oriented data; it supplies
		/// framesPerSecond and the per-frame trigger lists.
		/// </summary>
		public global::model.component.anim.AnimationData currentAnim;
		
		/// <summary>
		/// Reused target that getOrientedAnimation fills with the frames and flip for the current
		/// rotation. onAwaken creates a new one on each call.
		/// </summary>
		public global::model.component.anim.OrientedAnimation currentData;
		
		public string currentName;
		
		/// <summary>
		/// Index into currentData.data.frames and into currentAnim.triggers; stop sets it to -1.
		/// </summary>
		public int currentFrame;
		
		public global::model.component.anim.LoopMode currentLoopMode;
		
		public double currentSpeed;
		
		/// <summary>
		/// Seconds into the current update's deltaTime at which the frame being stepped begins.
		/// After update it keeps the offset reached by the last step, or 0 if no frame changed.
		/// </summary>
		public double offsetIntoUpdate;
		
		/// <summary>
		/// Id of the oriented animation being played, or -1 when stopped. It survives onSleep and
		/// is the key onAwaken looks up in animationsById.
		/// </summary>
		public int m_currentAnimID;
		
		public bool m_currentAnimFlipped;
		
		/// <summary>
		/// Last rotation passed to update, or 0. It is compared by exact equality, so any change at
		/// all triggers a new orientation lookup.
		/// </summary>
		public double m_rotation;
		
		public global::model.component.anim.IAnimatorCallback m_callback;
		
		/// <summary>
		/// Seconds left before the next frame step. play starts it at one full frame duration, 1 /
		/// framesPerSecond / speed.
		/// </summary>
		public double m_timeLeftInCurrentFrame;
		
		/// <summary>
		/// Restores playback after sleep by resolving the saved id through animationsById and
		/// taking currentAnim from the result's parent. The name, frame, speed and timing fields
		/// are left as they were. Because a new OrientedAnimation is made on each call, references
		/// held to an earlier currentData are not updated.
		/// </summary>
		public virtual void onAwaken(global::model.component.anim.AnimationDataComponent list, global::model.component.anim.IAnimatorCallback callback) {
			this.list = list;
			this.currentData = new global::model.component.anim.OrientedAnimation();
			this.m_callback = callback;
			if ((this.m_currentAnimID >= 0)) {
				global::model.component.anim.OrientedAnimationData correspondingState = ((global::model.component.anim.OrientedAnimationData) (list.animationsById.get(this.m_currentAnimID).value) );
				this.currentData.setFrom(correspondingState, this.m_currentAnimFlipped);
				this.currentAnim = correspondingState.parent;
			}
		}
		
		
		/// <summary>
		/// The id is kept. Frame, speed and time left are kept, and currentAnim must be
		/// restored by onAwaken before update runs again.
		/// </summary>
		public virtual void onSleep() {
			this.list = default(global::model.component.anim.AnimationDataComponent);
			this.currentAnim = default(global::model.component.anim.AnimationData);
			this.currentData = default(global::model.component.anim.OrientedAnimation);
		}
		
		
		/// <summary>
		/// Fraction of the current animation already shown. Example: 10 fps at speed 2 gives 0.05 s
		/// per frame; with 4 frames the clip lasts 0.2 s, so frame 1 with 0.05 s left gives
		/// 0.05/0.2 = 0.25.
		/// </summary>
		public virtual double get_percentComplete() {
			// Returns 0 while currentData is null, as after onSleep. After stop, with currentAnim
			// still set, frame -1 and 0 s left give -d + (d - 0) = 0, so a stopped but awake
			// animator also reports 0.
			if ((this.currentData != default(global::model.component.anim.OrientedAnimation))) {
				double currentAnimAsSeconds = default(double);
				if ((this.currentData != default(global::model.component.anim.OrientedAnimation))) {
					currentAnimAsSeconds = ((1 / this.currentAnim.framesPerSecond) / this.currentSpeed) * this.currentData.data.frames.length;
				}
				else {
					currentAnimAsSeconds = global::haxe.root.Math.NaN;
				}
				
				double currentFrameAsSeconds = (1 / this.currentAnim.framesPerSecond) / this.currentSpeed;
				// The time already spent in the current frame is added to the completed frames.
				double totalTimeElapsed = (this.currentFrame * currentFrameAsSeconds) + (currentFrameAsSeconds - this.m_timeLeftInCurrentFrame);
				return totalTimeElapsed / currentAnimAsSeconds;
			}
			else {
				return 0.0;
			}
		}
		
		
		/// <summary>
		/// Inverse of the getter. Example: percent 0.5 of a 0.2 s clip is 0.1 s, which gives frame
		/// floor(0.1/0.05)=2 and 0.05 s left. Needs currentAnim set and speed nonzero.
		/// </summary>
		public virtual double set_percentComplete(double percent) {
			double currentAnimAsSeconds = default(double);
			if ((this.currentData != default(global::model.component.anim.OrientedAnimation))) {
				currentAnimAsSeconds = ((1 / this.currentAnim.framesPerSecond) / this.currentSpeed) * this.currentData.data.frames.length;
			}
			else {
				currentAnimAsSeconds = global::haxe.root.Math.NaN;
			}
			
			currentAnimAsSeconds = currentAnimAsSeconds * percent;
			double currentFrameAsSeconds = (1 / this.currentAnim.framesPerSecond) / this.currentSpeed;
			// Floor picks the frame the target time falls in, and the remainder becomes time left
			// in it. Example: 0.12 s with 0.05 s frames gives frame 2, and 0.05 - (0.12 - 0.10) =
			// 0.03 s left.
			this.currentFrame = ((int) (global::System.Math.Floor(( (currentAnimAsSeconds / currentFrameAsSeconds) ))) );
			this.m_timeLeftInCurrentFrame = currentFrameAsSeconds - (currentAnimAsSeconds - (this.currentFrame * currentFrameAsSeconds));
			// Only the frame and time left change. The id, loop mode and callbacks are untouched,
			// and no onFrame or trigger fires.
			return percent;
		}
		
		
		/// <summary>
		/// Starts the named clip from frame 0 and returns true. It returns false when the name is
		/// absent or no oriented animation fits the current rotation, leaving the id, name, frame
		/// and timing fields as they were. Calling it while already playing restarts from frame 0.
		/// </summary>
		public virtual bool play(string name, global::haxe.lang.Null<int> variantIndex, global::model.component.anim.LoopMode loopMode, double speed, global::utils.RNG rng) {
			// A null variantIndex becomes -1, which means choose a variant instead of using a
			// fixed one.
			global::haxe.lang.Null<int> realVariantIndex = (( (!variantIndex.hasValue) ) ? (new global::haxe.lang.Null<int>(-1, true)) : (variantIndex));
			if (this.list.animations.exists(name)) {
				global::haxe.root.Array<object> variantsForName = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.list.animations.get(name).value) ))) );
				global::model.component.anim.AnimationData specificVariant = default(global::model.component.anim.AnimationData);
				// An explicit index is used as given; there is no range check here.
				if ((realVariantIndex.value >= 0)) {
					specificVariant = ((global::model.component.anim.AnimationData) (variantsForName[realVariantIndex.value]) );
				}
				else {
					int index = default(int);
					if ((rng != default(global::utils.RNG))) {
						// The random value is scaled by the variant count and truncated. Example:
						// 0.7 with 3 variants gives 2.1, so index 2. Without an rng the first
						// variant is used.
						double randomNumber = rng.random() * variantsForName.length;
						index = ((int) (randomNumber) );
					}
					else {
						index = 0;
					}
					
					specificVariant = ((global::model.component.anim.AnimationData) (variantsForName[index]) );
				}
				
				// getOrientedAnimation fills the shared currentData for m_rotation. currentData
				// must therefore exist, which needs onAwaken to have run.
				if ( !(specificVariant.getOrientedAnimation(this.m_rotation, this.currentData)) ) {
					return false;
				}
				
				this.m_currentAnimID = this.currentData.data.id;
				this.m_currentAnimFlipped = this.currentData.flipped;
				this.currentAnim = specificVariant;
				this.currentName = name;
				this.currentLoopMode = loopMode;
				this.currentSpeed = speed;
				this.currentFrame = 0;
				// The first frame gets one full frame duration. Example: 10 fps at speed 2 gives
				// 0.05 s before update moves to frame 1.
				this.m_timeLeftInCurrentFrame = ((1 / this.currentAnim.framesPerSecond) / this.currentSpeed);
				// onAnimChanged runs before the frame-0 triggers, and both are skipped when there
				// is no callback. triggers is indexed by frame, and a null list or a null entry
				// for frame 0 means no triggers.
				if ((this.m_callback != default(global::model.component.anim.IAnimatorCallback))) {
					this.m_callback.onAnimChanged();
					global::haxe.root.Array<object> triggersForCurrentFrame = default(global::haxe.root.Array<object>);
					if ((this.currentAnim.triggers != null)) {
						triggersForCurrentFrame = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array<object>) (this.currentAnim.triggers) )[0]) ))) );
					}
					else {
						triggersForCurrentFrame = default(global::haxe.root.Array<object>);
					}
					
					if ((triggersForCurrentFrame != default(global::haxe.root.Array<object>))) {
						{
							int _g = 0;
							while (( _g < triggersForCurrentFrame.length )) {
								global::model.component.anim.AnimationTriggerData trigger = ((global::model.component.anim.AnimationTriggerData) (triggersForCurrentFrame[_g]) );
								 ++ _g;
								this.m_callback.onTrigger(trigger);
							}
						}
					}
				}
				
				return true;
			}
			else {
				return false;
			}
		}
		
		
		/// <summary>
		/// Returns true only if something was playing. A second call returns false and sends no
		/// second onAnimChanged. currentAnim and currentData are kept, so percentComplete can still
		/// read them.
		/// </summary>
		public virtual bool stop() {
			if ((this.m_currentAnimID >= 0)) {
				this.currentName = default(string);
				this.currentFrame = -1;
				this.currentLoopMode = global::model.component.anim.LoopMode.PlayOnce;
				this.currentSpeed = 1.0;
				this.m_currentAnimID = -1;
				this.m_currentAnimFlipped = false;
				this.m_timeLeftInCurrentFrame = 0.0;
				if ((this.m_callback != default(global::model.component.anim.IAnimatorCallback))) {
					this.m_callback.onAnimChanged();
				}
				
				return true;
			}
			else {
				return false;
			}
		}
		
		
		/// <summary>
		/// Advances playback by deltaTime seconds and does nothing while stopped. rotationDegrees
		/// is compared with the last value, and a change selects the oriented frames again.
		/// </summary>
		public virtual void update(double deltaTime, double rotationDegrees) {
			global::model.component.anim.Animator _gthis = this;
			if ((this.m_currentAnimID < 0)) {
				return;
			}
			
			// A new rotation may map to different frames or a flip, and when none fits the clip
			// stops. Only a change of id or flip counts as an animation change, and the current
			// frame index is kept across the switch.
			if (( rotationDegrees != this.m_rotation )) {
				this.m_rotation = rotationDegrees;
				if ( !(this.currentAnim.getOrientedAnimation(this.m_rotation, this.currentData)) ) {
					this.stop();
					return;
				}
				
				if ((this.currentData.data.id != this.m_currentAnimID || this.currentData.flipped != this.m_currentAnimFlipped)) {
					this.m_currentAnimID = this.currentData.data.id;
					this.m_currentAnimFlipped = this.currentData.flipped;
					if ((this.m_callback != default(global::model.component.anim.IAnimatorCallback))) {
						this.m_callback.onAnimChanged();
					}
					
				}
				
			}
			
			// The current frame ends m_timeLeftInCurrentFrame seconds into this update, and each
			// step adds one frame duration. Example: 0.05 s frames, 0.02 s left and a delta of 0.1
			// give steps at 0.02 and 0.07, so two frames advance. The offset reaches 0.12, and
			// 0.02 s carries into the next update.
			this.offsetIntoUpdate = this.m_timeLeftInCurrentFrame;
			double timeLeftOver = 0.0;
			while (( ( this.m_currentAnimID >= 0 ) && ( this.offsetIntoUpdate < deltaTime ) )) {
				 ++ this.currentFrame;
				// Zero while the callbacks run, so a percentComplete read from inside a callback
				// counts the current frame as fully used.
				this.m_timeLeftInCurrentFrame = 0.0;
				bool updateFrame = true;
				// Reaching the frame count marks the end of the clip, and the loop mode decides
				// what happens next.
				if ((this.currentFrame == this.currentData.data.frames.length)) {
					global::model.component.anim.LoopMode switcher = this.currentLoopMode;
					switch ((switcher)) {
						case global::model.component.anim.LoopMode.Loop:
						{
							this.currentFrame = 0;
							break;
						}
						
						
						// StickEnd steps back to the last frame and skips onFrame and triggers.
						// The offset still advances, so the loop uses up the rest of the delta on
						// the last frame.
						case global::model.component.anim.LoopMode.StickEnd:
						{
							 -- this.currentFrame;
							updateFrame = false;
							break;
						}
						
						
						// PlayOnce calls stop, which sets the id to -1. The offset is then not
						// advanced, the loop condition ends the loop, and the time left ends up 0.
						case global::model.component.anim.LoopMode.PlayOnce:
						{
							this.stop();
							if ((this.m_currentAnimID >= 0)) {
								this.offsetIntoUpdate += ((1 / _gthis.currentAnim.framesPerSecond) / _gthis.currentSpeed);
							}
							
							timeLeftOver = this.offsetIntoUpdate;
							continue;
						}
						
						
					}
					
				}
				
				// onFrame fires once per stepped frame, followed by the triggers stored for the
				// new frame index in array order.
				if (updateFrame) {
					if ((this.m_callback != default(global::model.component.anim.IAnimatorCallback))) {
						this.m_callback.onFrame();
					}
					
					if ((this.m_callback != default(global::model.component.anim.IAnimatorCallback))) {
						global::haxe.root.Array<object> triggersForCurrentFrame = default(global::haxe.root.Array<object>);
						if ((this.currentAnim.triggers != null)) {
							triggersForCurrentFrame = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array<object>) (this.currentAnim.triggers) )[this.currentFrame]) ))) );
						}
						else {
							triggersForCurrentFrame = default(global::haxe.root.Array<object>);
						}
						
						if ((triggersForCurrentFrame != default(global::haxe.root.Array<object>))) {
							{
								int _g1 = 0;
								while (( _g1 < triggersForCurrentFrame.length )) {
									global::model.component.anim.AnimationTriggerData trigger = ((global::model.component.anim.AnimationTriggerData) (triggersForCurrentFrame[_g1]) );
									 ++ _g1;
									this.m_callback.onTrigger(trigger);
								}
							}
						}
						
					}
					
				}
				
				// Skipped if a callback stopped playback; the loop then ends at the next check.
				if ((this.m_currentAnimID >= 0)) {
					this.offsetIntoUpdate += ((1 / _gthis.currentAnim.framesPerSecond) / _gthis.currentSpeed);
				}
				
				timeLeftOver = this.offsetIntoUpdate;
			}
			
			// The time left is how far the last stepped frame's end lies beyond deltaTime; after a
			// stop it is 0.
			if ((this.m_currentAnimID >= 0)) {
				this.m_timeLeftInCurrentFrame = this.offsetIntoUpdate - deltaTime;
			}
			else {
				this.m_timeLeftInCurrentFrame = 0.0;
			}
			
			// timeLeftOver stays 0 when no frame was stepped, so offsetIntoUpdate resets to 0 in
			// that case.
			this.offsetIntoUpdate = timeLeftOver;
		}
		
		
		/// <summary>
		/// Writes numeric fields by hash. percentComplete goes through set_percentComplete, so it
		/// moves the frame and time left instead of storing a value. Int fields are truncated from
		/// the double.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1667475295:
				{
					this.m_timeLeftInCurrentFrame = value;
					return value;
				}
				
				
				case 802242192:
				{
					this.m_rotation = value;
					return value;
				}
				
				
				case 1966973619:
				{
					this.m_currentAnimID = ((int) (value) );
					return value;
				}
				
				
				case 1607742622:
				{
					this.set_percentComplete(value);
					return value;
				}
				
				
				case 490039356:
				{
					this.offsetIntoUpdate = value;
					return value;
				}
				
				
				case 1215659150:
				{
					this.currentSpeed = value;
					return value;
				}
				
				
				case 1301241140:
				{
					this.currentFrame = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Object-valued counterpart that converts the boxed value for each field. The loop mode
		/// case unboxes straight to int, so the boxed value must be an int.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1667475295:
				{
					this.m_timeLeftInCurrentFrame = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 642882327:
				{
					this.m_callback = ((global::model.component.anim.IAnimatorCallback) (value) );
					return value;
				}
				
				
				case 802242192:
				{
					this.m_rotation = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 284090954:
				{
					this.m_currentAnimFlipped = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1966973619:
				{
					this.m_currentAnimID = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1607742622:
				{
					this.set_percentComplete(global::haxe.lang.Runtime.toDouble(value));
					return value;
				}
				
				
				case 490039356:
				{
					this.offsetIntoUpdate = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1215659150:
				{
					this.currentSpeed = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 253780288:
				{
					this.currentLoopMode = ((global::model.component.anim.LoopMode) ((int) (value) ));
					return value;
				}
				
				
				case 1301241140:
				{
					this.currentFrame = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 26299172:
				{
					this.currentName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2062888707:
				{
					this.currentData = ((global::model.component.anim.OrientedAnimation) (value) );
					return value;
				}
				
				
				case 2030264042:
				{
					this.currentAnim = ((global::model.component.anim.AnimationData) (value) );
					return value;
				}
				
				
				case 1202920542:
				{
					this.list = ((global::model.component.anim.AnimationDataComponent) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a closure bound to this instance. Data names return the field, and
		/// percentComplete is computed by the getter on each read.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1281093634:
				{
					return new global::haxe.lang.Closure(this, "stop", 1281093634);
				}
				
				
				case 1247423988:
				{
					return new global::haxe.lang.Closure(this, "play", 1247423988);
				}
				
				
				case 662435521:
				{
					return new global::haxe.lang.Closure(this, "set_percentComplete", 662435521);
				}
				
				
				case 1793000373:
				{
					return new global::haxe.lang.Closure(this, "get_percentComplete", 1793000373);
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 1667475295:
				{
					return this.m_timeLeftInCurrentFrame;
				}
				
				
				case 642882327:
				{
					return this.m_callback;
				}
				
				
				case 802242192:
				{
					return this.m_rotation;
				}
				
				
				case 284090954:
				{
					return this.m_currentAnimFlipped;
				}
				
				
				case 1966973619:
				{
					return this.m_currentAnimID;
				}
				
				
				case 1607742622:
				{
					return this.get_percentComplete();
				}
				
				
				case 490039356:
				{
					return this.offsetIntoUpdate;
				}
				
				
				case 1215659150:
				{
					return this.currentSpeed;
				}
				
				
				case 253780288:
				{
					return this.currentLoopMode;
				}
				
				
				case 1301241140:
				{
					return this.currentFrame;
				}
				
				
				case 26299172:
				{
					return this.currentName;
				}
				
				
				case 2062888707:
				{
					return this.currentData;
				}
				
				
				case 2030264042:
				{
					return this.currentAnim;
				}
				
				
				case 1202920542:
				{
					return this.list;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric-only reads; int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1667475295:
				{
					return this.m_timeLeftInCurrentFrame;
				}
				
				
				case 802242192:
				{
					return this.m_rotation;
				}
				
				
				case 1966973619:
				{
					return ((double) (this.m_currentAnimID) );
				}
				
				
				case 1607742622:
				{
					return this.get_percentComplete();
				}
				
				
				case 490039356:
				{
					return this.offsetIntoUpdate;
				}
				
				
				case 1215659150:
				{
					return this.currentSpeed;
				}
				
				
				case 1301241140:
				{
					return ((double) (this.currentFrame) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls methods by hash, taking arguments from dynargs in parameter order. Methods with no
		/// result fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 117802505:
				{
					this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					break;
				}
				
				
				case 1281093634:
				{
					return this.stop();
				}
				
				
				case 1247423988:
				{
					// variantIndex is rebuilt as a nullable int, so a missing value still means
					// choose a variant.
					return this.play(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::model.component.anim.LoopMode) ((int) (dynargs[2]) )), global::haxe.lang.Runtime.toDouble(dynargs[3]), ((global::utils.RNG) (dynargs[4]) ));
				}
				
				
				case 662435521:
				{
					return this.set_percentComplete(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 1793000373:
				{
					return this.get_percentComplete();
				}
				
				
				case 352476024:
				{
					this.onSleep();
					break;
				}
				
				
				case 1835612744:
				{
					this.onAwaken(((global::model.component.anim.AnimationDataComponent) (dynargs[0]) ), ((global::model.component.anim.IAnimatorCallback) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's member names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_timeLeftInCurrentFrame");
			baseArr.push("m_callback");
			baseArr.push("m_rotation");
			baseArr.push("m_currentAnimFlipped");
			baseArr.push("m_currentAnimID");
			baseArr.push("percentComplete");
			baseArr.push("currentDuration");
			baseArr.push("offsetIntoUpdate");
			baseArr.push("playing");
			baseArr.push("currentSpeed");
			baseArr.push("currentLoopMode");
			baseArr.push("currentFrame");
			baseArr.push("currentName");
			baseArr.push("currentData");
			baseArr.push("currentAnim");
			baseArr.push("list");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
	}
}

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// One named clip of a legacy Animation component, put on the GameObject that carries that
	/// Animation. play starts the clip (reversed when m_reverse is set) and reports the end through
	/// its callback with a model.Result: true when the clip ran out, false when the owner or its
	/// Animation went away first. A missing clip gives no UIAnimation at all (findAndCreateAnim
	/// answers null).
	/// </summary>
	public class UIAnimation : global::UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Puts every Animation under root into its resting state: the components stay off until
		/// one of their clips is played through a UIAnimation.
		/// </summary>
		public static void initAllAnimations(global::UnityEngine.GameObject root)
		{
			if (((global::UnityEngine.Object) (root) ) == null)
			{
				return;
			}
			
			global::UnityEngine.Animation[] anims = root.GetComponentsInChildren<global::UnityEngine.Animation>(true);
			for (int i = 0; i < anims.Length; i++)
			{
				anims[i].enabled = false;
			}
			
		}
		
		
		/// <summary>
		/// Looks under root (inactive objects included) for the Animation that holds a clip named
		/// animName and answers the UIAnimation for it, reusing one made before for the same clip.
		/// </summary>
		public static global::ngui.UIAnimation findAndCreateAnim(global::UnityEngine.GameObject root, string animName)
		{
			return global::ngui.UIAnimation.findAndCreateMatchingAnim(root, global::ngui.AnimNameMatcher.Exact(animName));
		}
		
		
		public static global::ngui.UIAnimation findAndCreateMatchingAnim(global::UnityEngine.GameObject root, global::ngui.AnimNameMatcher matcher)
		{
			if (( ((global::UnityEngine.Object) (root) ) == null ) || ( matcher == null ))
			{
				return null;
			}
			
			global::UnityEngine.Animation[] anims = root.GetComponentsInChildren<global::UnityEngine.Animation>(true);
			for (int i = 0; i < anims.Length; i++)
			{
				global::UnityEngine.Animation animCom = anims[i];
				string animName = global::ngui.UIAnimation.findClipName(animCom, matcher);
				if (animName != null)
				{
					global::UnityEngine.GameObject go = animCom.gameObject;
					global::ngui.UIAnimation[] existing = go.GetComponents<global::ngui.UIAnimation>();
					for (int j = 0; j < existing.Length; j++)
					{
						if (( existing[j].m_animName == animName ) && ( ((global::UnityEngine.Object) (existing[j].m_animCom) ) == ((global::UnityEngine.Object) (animCom) ) ))
						{
							return existing[j];
						}
						
					}
					
					global::ngui.UIAnimation anim = go.AddComponent<global::ngui.UIAnimation>();
					anim.m_animCom = animCom;
					anim.m_animName = animName;
					return anim;
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// The name of the first clip of animCom that the matcher accepts, or null. An exact name is
		/// looked up directly; a suffix needs the clip list, read through the component's own
		/// enumeration of its states.
		/// </summary>
		static string findClipName(global::UnityEngine.Animation animCom, global::ngui.AnimNameMatcher matcher)
		{
			switch (matcher.index)
			{
				case 0:
				{
					string name = global::haxe.lang.Runtime.toString(matcher.@params[0]);
					return ( animCom[name] != null ) ? name : null;
				}
				
				
				case 1:
				{
					string ending = global::haxe.lang.Runtime.toString(matcher.@params[0]);
					global::System.Collections.IEnumerable states = ((object) (animCom) ) as global::System.Collections.IEnumerable;
					if (states != null)
					{
						foreach (object state in states)
						{
							string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(state, "name", 1224700491, false));
							if (( name != null ) && name.EndsWith(ending, global::System.StringComparison.Ordinal))
							{
								return name;
							}
							
						}
						
					}
					
					return null;
				}
				
				
			}
			
			return null;
		}
		
		
		public virtual void OnDestroy()
		{
			this.m_destroyed = true;
		}
		
		
		/// <summary>
		/// Starts the clip at the given speed (1 when none is given; negative when m_reverse is set)
		/// and calls onDone, when one is given, with the Result of doAnimCallback once it ends.
		/// </summary>
		public virtual void play(global::haxe.lang.Null<double> speed, global::haxe.lang.Function onDone)
		{
			global::UnityEngine.AnimationState state = ( ((global::UnityEngine.Object) (this.m_animCom) ) != null ) ? this.m_animCom[this.m_animName] : null;
			if (state != null)
			{
				double s = ( speed.hasValue ) ? speed.@value : 1.0;
				if (this.m_reverse)
				{
					s = -s;
				}
				
				this.m_animCom.enabled = true;
				state.speed = ((float) (s) );
				state.wrapMode = ( this.m_loop ) ? global::UnityEngine.WrapMode.Loop : global::UnityEngine.WrapMode.Once;
				state.enabled = true;
				this.m_normalizedPosition = ( this.m_reverse ) ? 1.0 : 0.0;
			}
			
			this.isPlaying = true;
			this.doAnimCallback(new global::ngui.UIAnimation_play__Fun(onDone));
		}
		
		
		/// <summary>
		/// Stops the clip where it stands; a wait in progress then ends as finished.
		/// </summary>
		public virtual void stop()
		{
			global::UnityEngine.AnimationState state = ( ((global::UnityEngine.Object) (this.m_animCom) ) != null ) ? this.m_animCom[this.m_animName] : null;
			if (state != null)
			{
				state.enabled = false;
			}
			
			this.isPlaying = false;
		}
		
		
		/// <summary>
		/// Puts the clip at a point between its start (0) and its end (1).
		/// </summary>
		public virtual void setNormalizedPosition(double position)
		{
			this.m_normalizedPosition = position;
		}
		
		
		/// <summary>
		/// Calls callback with the Result of the running play once it ends, or at once with success
		/// when nothing plays.
		/// </summary>
		public virtual void waitUntilFinished(global::haxe.lang.Function callback)
		{
			if (this.isPlaying)
			{
				this.doAnimCallback(callback);
			}
			else
			{
				callback.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Success(true)) ));
			}
			
		}
		
		
		/// <summary>
		/// Polls the clip once an update (doAnimCallback_382) until it stops, then reports success
		/// through __return (doAnimCallback_377).
		/// </summary>
		public virtual void doAnimCallback(global::haxe.lang.Function __return)
		{
			global::haxe.lang.Function[] __continue_620 = new global::haxe.lang.Function[]{null};
			global::haxe.lang.Function __break_621 = new global::ngui.UIAnimation_doAnimCallback_377__Fun(this, __return);
			__continue_620[0] = new global::ngui.UIAnimation_doAnimCallback_382__Fun(this, __return, __continue_620, __break_621);
			__continue_620[0].__hx_invoke0_o();
		}
		
		
		public global::UnityEngine.Animation m_animCom;
		
		public string m_animName;
		
		public bool isPlaying;
		
		public bool m_loop;
		
		public bool m_reverse;
		
		public bool m_destroyed;
		
		public double m_normalizedPosition;
		
		/// <summary>
		/// Length of the clip in seconds, read from its state; 0 when the clip is missing.
		/// </summary>
		public double m_duration {
			get {
				global::UnityEngine.AnimationState state = ( ((global::UnityEngine.Object) (this.m_animCom) ) != null ) ? this.m_animCom[this.m_animName] : null;
				return ( state != null ) ? ((double) (state.length) ) : 0.0;
			}
		}
		
	}
}


namespace ngui
{
	/// <summary>
	/// The end of a play: passes the Result on to the caller's callback when there is one.
	/// </summary>
	public class UIAnimation_play__Fun : global::haxe.lang.Function
	{
		public UIAnimation_play__Fun(global::haxe.lang.Function onDone) : base(1, 0)
		{
			this.onDone = onDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (this.onDone != null)
			{
				this.onDone.__hx_invoke1_o(__fn_float1, __fn_dyn1);
			}
			
			return default(object);
		}
		
		
		public global::haxe.lang.Function onDone;
		
	}
}

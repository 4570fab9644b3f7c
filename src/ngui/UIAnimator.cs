#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// Drives a screen's animation states by name: setGoalState moves the screen to a state, and a
	/// callback set with setStateEnterCallback runs (with the state's name) each time that state
	/// is entered; its Result goes to ErrorGameMode.onResult. Nothing is animated in between, so a
	/// goal state is entered at once.
	/// </summary>
	public class UIAnimator : global::haxe.lang.HxObject
	{
		public UIAnimator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UIAnimator(global::UnityEngine.GameObject gameObject)
		{
			global::ngui.UIAnimator.__hx_ctor_ngui_UIAnimator(this, gameObject);
		}
		
		
		public static void __hx_ctor_ngui_UIAnimator(global::ngui.UIAnimator __temp_me, global::UnityEngine.GameObject gameObject)
		{
			__temp_me.gameObject = gameObject;
			__temp_me.m_currentState = null;
			__temp_me.m_goalState = null;
			__temp_me.m_enterCallbacks = new global::haxe.ds.StringMap<object>();
		}
		
		
		/// <summary>
		/// The animator of gameObject; an error when there is no object.
		/// </summary>
		public static global::model.Result create(global::UnityEngine.GameObject gameObject)
		{
			if (( ((global::UnityEngine.Object) (gameObject) ) == null ))
			{
				return global::model.Result.Error("UIAnimator needs a GameObject");
			}
			
			return global::model.Result.Success(new global::ngui.UIAnimator(gameObject));
		}
		
		
		public virtual void setStateEnterCallback(string state, global::haxe.lang.Function callback)
		{
			this.m_enterCallbacks.@set(state, callback);
		}
		
		
		public virtual void setGoalState(string state)
		{
			this.m_goalState = state;
			if (string.Equals(this.m_currentState, state))
			{
				return;
			}
			
			this.m_currentState = state;
			if (this.m_enterCallbacks.exists(state))
			{
				global::haxe.lang.Function callback = ((global::haxe.lang.Function) (this.m_enterCallbacks.@get(state).@value) );
				global::haxe.lang.Function enter = new global::ngui.UIAnimator_setStateEnterCallback_100__Fun(callback, state);
				global::controller.gamemode.ErrorGameMode.onResult(((global::model.Result) (enter.__hx_invoke0_o()) ));
			}
			
		}
		
		
		public virtual string getCurrentState()
		{
			return this.m_currentState;
		}
		
		
		public global::UnityEngine.GameObject gameObject;
		
		public string m_currentState;
		
		public string m_goalState;
		
		public global::haxe.ds.StringMap<object> m_enterCallbacks;
		
	}
}

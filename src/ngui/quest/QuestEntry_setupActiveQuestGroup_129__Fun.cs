/*
 * Holds the two animations and the entry that setupActiveQuestGroup schedules. When called after
 * the delay, it plays the one-shot objective animation and then the looping new-quest animation,
 * skipping both if the entry's UI is destroyed or has no GameObject.
 */
using haxe.lang;
using haxe.root;


namespace ngui.quest
{
	public class QuestEntry_setupActiveQuestGroup_129__Fun : global::haxe.lang.Function
	{
		
		/// <summary>
		/// base(0, 0) makes this a zero-argument function, invoked through __hx_invoke0_o.
		/// </summary>
		public QuestEntry_setupActiveQuestGroup_129__Fun(global::ngui.UIAnimation animLoop, global::ngui.UIAnimation anim, global::ngui.quest.QuestEntry _g) : base(0, 0)
		{
			unchecked
			{
				global::ngui.UIAnimation animLoop2 = animLoop;
				this.animLoop = animLoop2;
				global::ngui.UIAnimation anim2 = anim;
				this.anim = anim2;
				global::ngui.quest.QuestEntry _g2 = _g;
				this._g = _g2;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				bool bool1 = default(bool);
				global::ngui.UI this1 = this._g.ui;
				// m_destroyed is checked first, so gameObject is read only from a UI not marked as
				// destroyed.
				if (!(this1.m_destroyed))
				{
					global::UnityEngine.GameObject gameObject = this1.gameObject;
					bool1 = gameObject == default(global::UnityEngine.GameObject);
				}
				else
				{
					bool1 = true;
				}
				
				if (!(bool1))
				{
					global::ngui.UIAnimation this3 = this.anim;
					this3.play(default(global::haxe.lang.Null<double>), null);
					global::ngui.UIAnimation animLoop = this.animLoop;
					bool m_loop = true;
					// Looping is switched on just before play, so animLoop repeats while anim runs
					// once.
					animLoop.m_loop = m_loop;
					global::ngui.UIAnimation this6 = this.animLoop;
					this6.play(default(global::haxe.lang.Null<double>), null);
				}
				
				return default(object);
			}
		}
		
		
		public global::ngui.UIAnimation animLoop;
		
		public global::ngui.UIAnimation anim;
		
		public global::ngui.quest.QuestEntry _g;
		
	}
}

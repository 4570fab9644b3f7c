using System;

namespace model.component.ai {
	using model.component.ai.ability;
	using model.component.player;
	using model.component.steering;
	using model.component.space.body;
	using model.component.space;
	using model.component.physics;
	using model.component.visual;
	using model.component;
	using model.entity;
	using model.events;
	using model.component.ui;
	using haxe.root;

	/// <summary>
	/// Update for the Intro state. It leaves for Default as soon as the animator's current
	/// animation is no longer the intro.
	/// </summary>
	public class MobAIComponent__state_MobAIComponent__Intro_282__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Intro_282__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// Any animation change, such as the intro finishing or being replaced, counts as the
			// end. A mob without a sprite leaves at once.
			if (( ( this.self.sprite == default(global::model.component.visual.SpriteComponent) ) || !(string.Equals(this.self.sprite.animator.currentName, this.self.introAnimation)) )) {
				this.self.gotoState("Default", default(global::haxe.lang.Null<bool>));
			}
			
			return default(object);
		}
		

	}
}

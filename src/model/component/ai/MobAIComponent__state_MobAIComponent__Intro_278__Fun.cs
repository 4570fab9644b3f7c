/*
 * Plays the mob's introAnimation on sprite animation layer 1. The mob leaves its intro state once
 * the sprite's current animation name no longer matches introAnimation, or at once if it has no
 * sprite.
 */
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

	public class MobAIComponent__state_MobAIComponent__Intro_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Intro_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			string anim = this.self.introAnimation;
			bool doStartAnim = true;
			// Nothing is played when the mob has no sprite or the intro animation name is null.
			if (( ( this.self.sprite != default(global::model.component.visual.SpriteComponent) ) && ( !(string.Equals(anim, (default(string)))) ) )) {
				if (( doStartAnim || ((bool)(( this.self.sprite.getAnimationLayers()[1] == default(global::model.component.visual._SpriteComponent.AnimationOnLayer) ))) )) {
					// The animation goes on layer 1, so it runs separately from the jump
					// animation, which uses layer 3.
					this.self.sprite.playOnLayer(anim, ((int)(1) ), default(bool), ((double)(1) ));
				}
				
			}
			
			return default(object);
		}
		

	}
}

/*
 * Queues a DisplaySpriteEvent with false on the mob's entity. The event carries the animator's
 * offsetIntoUpdate and the entity's current updateStamp. The pull's exit code queues the same kind
 * of event with true.
 */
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

	public class MobAIComponent__state_MobAIComponent__Pulled_292__Fun_0 : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Pulled_292__Fun_0(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool didFinish = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toBool(((object) (((double) (__fn_float1) )) )) : global::haxe.lang.Runtime.toBool(((object) (__fn_dyn1) ));
			global::model.entity.ModelEntity this1 = this.self.entity;
			// The sprite must be present, since its animator is read directly.
			global::model.entity.ModelEntityEvent entityEvent = new global::model.events.DisplaySpriteEvent(this.self.sprite.animator.offsetIntoUpdate, false);
			entityEvent.stamp = this1.updateStamp;
			entityEvent.next = null;
			// Appends to the entity's singly linked event queue. An empty queue, shown by a null
			// tail, takes the event as both head and tail; otherwise the event is linked after the
			// old tail, which keeps events in order.
			if (( this1.m_eventsTail == null )) {
				this1.m_eventsHead = (this1.m_eventsTail = entityEvent);
			}
			
			else {
				this1.m_eventsTail.next = entityEvent;
				this1.m_eventsTail = entityEvent;
			}
			
			return default(object);
		}
		

	}
}

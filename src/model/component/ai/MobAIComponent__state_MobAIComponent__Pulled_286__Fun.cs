/*
 * Finishes a pull and restores the collision group and include mask saved when it began. If the
 * mob still has hitpoints, it moves to the pull's end position when the space reports that
 * position valid for its template, and the pull's trigger is sent if there is one. Finally it
 * queues a DisplaySpriteEvent with true and clears m_pullData.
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

	public class MobAIComponent__state_MobAIComponent__Pulled_286__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Pulled_286__Fun(global::model.component.ai.MobAIComponent self, long[] oldCollisionIncludes, long[] oldCollisionGroup) : base(0, 0) {
			this.self = self;
			this.oldCollisionIncludes = oldCollisionIncludes;
			this.oldCollisionGroup = oldCollisionGroup;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public long[] oldCollisionIncludes;
		
		public long[] oldCollisionGroup;
		
		public override object __hx_invoke0_o() {
			this.self.physics.body.collisionGroup = ((long)(oldCollisionGroup[0]) );
			this.self.physics.body.collisionIncludes = ((long)(oldCollisionIncludes[0]) );
			// A mob with 0 or fewer hitpoints is neither moved nor triggered, but its collision is
			// still restored and the sprite event is still queued.
			if (( this.self.m_hitpoints.hitpoints > 0 )) {
				// If the end position is not valid, the mob stays where the pull left it.
				if (this.self.physics.space.getValidPlacementForEntity(this.self.physics.entity.templateID, this.self.physics.entity.templateParameters, this.self.m_pullData.endPosition, default(global::haxe.lang.Null<bool>))) {
					this.self.physics.body.position = this.self.m_pullData.endPosition;
				}
				
				if (( this.self.m_pullData.trigger != null )) {
					this.self.sendTrigger(this.self.m_pullData.trigger);
				}
				
			}
			
			global::model.entity.ModelEntity this1 = this.self.entity;
			global::model.entity.ModelEntityEvent entityEvent = new global::model.events.DisplaySpriteEvent(this.self.sprite.animator.offsetIntoUpdate, true);
			entityEvent.stamp = this1.updateStamp;
			entityEvent.next = null;
			// Appends to the entity's singly linked event queue. A null tail makes the event both
			// head and tail; otherwise it goes after the old tail.
			if (( this1.m_eventsTail == null )) {
				this1.m_eventsHead = (this1.m_eventsTail = entityEvent);
			}
			
			else {
				this1.m_eventsTail.next = entityEvent;
				this1.m_eventsTail = entityEvent;
			}
			
			// m_pullData is cleared last because the steps above read it.
			this.self.m_pullData = null;
			return default(object);
		}
		

	}
}

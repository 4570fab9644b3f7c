/*
 * Prepares a mob for its default behaviour. It allows both movement and rotation for the state and
 * applies them to physics without overriding an ability that is still running. It then re-picks
 * the pursue target and queues a ShowLevelWidgetEvent on the entity.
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

	public class MobAIComponent__state_MobAIComponent__Default_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Default_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			this.self.m_stateMovementAllowed = true;
			this.self.m_stateRotationAllowed = true;
			global::model.component.ai.ability.AbilityComponent lastAbility = this.self.m_lastChosenAbility;
			// The state's own flags apply directly in two cases: there is no last ability, or that
			// ability is neither Active nor a Cooldown with repeats left. For example, a Cooldown
			// ability with m_repeatsLeft 2 still limits the mob, while one with 0 does not.
			if (( ( lastAbility == default(global::model.component.ai.ability.AbilityComponent) ) || ( ( lastAbility.state != global::model.component.ai.ability.AbilityState.@Active ) && ( ( lastAbility.state != global::model.component.ai.ability.AbilityState.@Cooldown ) || ( lastAbility.m_repeatsLeft <= 0 ) ) ) )) {
				global::model.component.physics.PhysicsComponent spb = this.self.physics;
				bool value = this.self.m_stateMovementAllowed;
				// The body may be absent, so it is updated only when present. The component's own
				// flag is set in either case.
				if (( spb.body != null )) {
					spb.body.allowMovement = value;
				}
				
				spb.allowMovement = value;
				global::model.component.physics.PhysicsComponent spb1 = this.self.physics;
				spb1.allowRotation = this.self.m_stateRotationAllowed;
			}
			
			else {
				global::model.component.physics.PhysicsComponent spb2 = this.self.physics;
				// A running ability can only narrow the permissions, because each of its flags is
				// ANDed with the state's flag.
				bool value1 = ( lastAbility.allowMovement && this.self.m_stateMovementAllowed );
				if (( spb2.body != null )) {
					spb2.body.allowMovement = value1;
				}
				
				spb2.allowMovement = value1;
				global::model.component.physics.PhysicsComponent spb3 = this.self.physics;
				spb3.allowRotation = ( lastAbility.allowRotation && this.self.m_stateRotationAllowed );
			}
			
			this.self.reevaluatePursueTarget();
			global::model.entity.ModelEntity this1 = this.self.entity;
			global::model.entity.ModelEntityEvent entityEvent = new global::model.entity.ModelEntityEvent("ShowLevelWidgetEvent");
			entityEvent.stamp = this1.updateStamp;
			entityEvent.next = null;
			// Appends the event to the entity's singly linked queue. A null tail means the queue
			// is empty, so the event becomes both head and tail; otherwise it is linked after the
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

/*
 * Aggro evaluator contract: reset, plus next, which takes an AI and an ability component and
 * returns a PhysicsComponent.
 */
namespace model.component.ai.aggro
{
    public interface IAggroEvaluator : haxe.lang.IHxObject
    {
        void reset();

        model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability);
    }
}

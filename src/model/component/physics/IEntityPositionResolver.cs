/*
 * Single-method contract mapping a PhysicsComponent to a math.Vec2D position.
 */
namespace model.component.physics
{
    public interface IEntityPositionResolver : haxe.lang.IHxObject
    {
        math.Vec2D resolve(model.component.physics.PhysicsComponent physics);
    }
}

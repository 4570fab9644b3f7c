/*
 * Position contract: getters for a Vec2D position and a double rotation, plus addToSpace with
 * space, position and orientation, and removeFromSpace.
 */
namespace model.component.position
{
    public interface IPositionComponent : haxe.lang.IHxObject
    {
        math.Vec2D get_position();

        double get_rotation();

        void addToSpace(model.component.space.SpaceComponent space, math.Vec2D position, double orientation);

        void removeFromSpace();
    }
}

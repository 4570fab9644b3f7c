/*
 * Six physics notifications, each naming the reporting component as from. Collision start and stop
 * add the other component, sensor entered and left add the sensor and the colliding component, and
 * the space add and remove calls carry nothing else.
 */
namespace model.component.physics
{
    public interface IPhysicsCallbacks : haxe.lang.IHxObject
    {
        void onCollisionStart(model.component.physics.PhysicsComponent from, model.component.physics.PhysicsComponent other);

        void onCollisionStop(model.component.physics.PhysicsComponent from, model.component.physics.PhysicsComponent other);

        void onSensorEntered(model.component.physics.PhysicsComponent from, model.component.physics.PhysicsSensor sensor, model.component.physics.PhysicsComponent collider);

        void onSensorLeft(model.component.physics.PhysicsComponent from, model.component.physics.PhysicsSensor sensor, model.component.physics.PhysicsComponent collider);

        void onAddedToSpace(model.component.physics.PhysicsComponent from);

        void onRemovedFromSpace(model.component.physics.PhysicsComponent from);
    }
}

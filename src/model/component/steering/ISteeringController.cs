/*
 * Defines one steering step that takes elapsed time, physics state and a visualizer, and writes
 * its results into a caller-supplied output object, since it returns nothing.
 */
using haxe.lang;
using model.component.physics;
using math;

namespace model.component.steering {
    public interface ISteeringController : IHxObject {
        
        void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output);
        
    }
}

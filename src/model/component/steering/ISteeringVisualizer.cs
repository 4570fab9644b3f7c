/*
 * Drawing contract for steering shapes: a color given as a three-component vector, and lines,
 * circles and boxes placed by 2D positions.
 */
using haxe.lang;
using math;

namespace model.component.steering {
    public interface ISteeringVisualizer : IHxObject {
        
        void setColor(Vec3D color);
        
        void drawLine(Vec2D from, Vec2D to);
        
        void drawCircle(double radius, Vec2D pos);
        
        void drawBox(double width, double height, Vec2D pos);
        
    }
}

/*
 * Progress value that can be set and read back as a double.
 */
using haxe.lang;


namespace utils {
    public interface IProgressObject : IHxObject {

        void set(double p);		

        double get();
    }

}

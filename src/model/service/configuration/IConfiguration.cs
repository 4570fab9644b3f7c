/*
 * Typed lookups of configuration properties by id, each with a default argument, plus a check for
 * whether a property exists. Numeric and bool defaults are nullable; the string default is a plain
 * string.
 */
using haxe.lang;
using continuation;
using continuation.cont;

namespace model.service.configuration {
    public interface IConfiguration : Async, IHxObject, IService {
        
        string getString(string id, string def);

        int getInt(string id, Null<int> def);

        double getFloat(string id, Null<double> def);

        bool getBool(string id, Null<bool> def);

        bool hasProperty(string id);

    }
}

/*
 * Asynchronous service that takes a string to clean and answers through a callback.
 */
using haxe.lang;
using continuation;
using continuation.cont;

namespace model.service.profanity {
    public interface IProfanityService : Async, IHxObject, IService {
        
        void cleanString(string @string, Function __return);

   }
}

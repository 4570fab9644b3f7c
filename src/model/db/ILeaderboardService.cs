/*
 * Service whose one declared operation destroys an entry by string id and reports completion
 * through a callback.
 */
using haxe.lang;
using continuation;
using model.service;
using continuation.cont;

namespace model.db {
    public interface ILeaderboardService : Async, IHxObject, IService {
        
        void destroy(string id, Function __return);
        
    }
}

/*
 * Asynchronous service that takes a map entity to save as a frame, with a completion callback.
 */
using haxe.lang;
using continuation;
using model.service;
using continuation.cont;
using model.entity;

namespace model.db {
    public interface IMapSnapshotService : Async, IHxObject, IService {
        
        void saveFrame(ModelEntity map, Function completion);
        
    }
}

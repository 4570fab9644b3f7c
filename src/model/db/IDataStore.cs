using haxe.lang;
using continuation;
using model.service;
using continuation.cont;

namespace model.db {
    /// <summary>
    /// Keyed blob storage whose operations are asynchronous and report through a __return callback
    /// instead of return values. A read can ask for a write lock, and a write or delete takes a
    /// flag saying whether that lock is released immediately.
    /// </summary>
    public interface IDataStore : Async, IHxObject, IService {
        
        void getBlob(string id, bool acquireWriteLock, Function __return);
        
        void hasBlob(string id, Function __return);
        
        void createBlob(string id, Storable blob, Function __return);
        
        void deleteBlob(string id, bool releaseLockImmediately, Function __return);
        
        void setBlob(string id, Storable blob, bool releaseLockImmediately, Function __return);
        
    }
}

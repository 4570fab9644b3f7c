/*
 * Non-generic side of a worker whose data lives in files: it gets file lengths and positions,
 * initializes through a callback with a flush flag, reads between positions and marks a position.
 * flushExistingFiles and readExistingFiles return Results.
 */
using haxe.lang;

using continuation;
using continuation.cont;
using model;

namespace utils {
    [GenericInterface(typeof(FileBackedWorker<object>))]
    public interface FileBackedWorker : IHxObject, IGenericObject {
        
        object utils_FileBackedWorker_cast<IN_c>();
        
        int fileLen(string file);
        
        void init(bool flush, Function __return);
        
        void startRead();
        
        /// <summary>
        /// A position here is a pair of a file index and an offset within that file, so a read
        /// spans from the current pair to the last pair.
        /// </summary>
        object doRead(int currentFile, int currentPosition, int lastFile, int lastPosition);
        
        void doMarkPosition(int currentFile, int endFile, int endPosition);
        
        Result flushExistingFiles();
        
        Result readExistingFiles();
        
        int getPosition(string file);
    }
    
}

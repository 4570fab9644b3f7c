/*
 * Lists two client tracking types and declares a service that can be reset and that accepts typed
 * tracking events with a filter and a payload.
 */
using System;
using haxe.lang;
using continuation;
using continuation.cont;

namespace model.service.tracking {
    public enum ClientTrackingType {
        PZ, Kinesis
    }
    
    public interface ITrackingService : Async, IHxObject, IService {
        
        void reset();
        
        void addEvent<T>(TrackingFilter filter, Type type, TrackingPayload payload);
        
    }
}

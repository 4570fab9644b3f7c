/*
 * Network endpoint that sends a handshake, tracking payloads and requests, is ticked with elapsed
 * time, and can be enabled or disabled. drain and dispatchTracking report through callbacks, while
 * dispatch returns at once and takes a nullable immediate flag.
 */
using System;
using haxe.lang;
using haxe.root;
using continuation;
using model;
using continuation.cont;

namespace model.network {
    public interface IServer : Async, IHxObject {
        
        void dispatchHandshake();
        
        void dispatchTracking(Array<object> payload, Function __return);
        
        void drain(Function __return);
        
        void dispatch(ServerRequest request, Null<bool> immediate);
        
        void onUpdate(double deltaTime);
        
        void enable();
        
        void disable();

    }
    
}

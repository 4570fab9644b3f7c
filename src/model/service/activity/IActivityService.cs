/*
 * Pairs a non-generic handle, tied by GenericInterface to its generic form, with the generic
 * activity service whose addMessage posts data of type D to a feed key of type K and signals a
 * completion callback. Message data exposes a sender id.
 */
using haxe.lang;
using continuation;
using continuation.cont;

namespace model.service.activity {
    [GenericInterface(typeof(IActivityService<object, object>))]
    public interface IActivityService : IHxObject, IGenericObject {
        object model_service_activity_IActivityService_cast<K_c, D_c>();
    }

    public interface IActivityService<K, D> : Async, IHxObject, IGenericObject, IService, IActivityService {
        void addMessage(K feed, D data, Function completion);
    }
   
    public interface IMessageData : IHxObject {
        string get_senderID();
    }
}

/*
 * Asynchronous lookup of metadata for a list of ids of one metadata type, answered through a
 * callback.
 */
using System;
using haxe.lang;
using haxe.root;
using continuation;
using continuation.cont;

namespace model.service.metadata {
    public interface IMetadataService : Async, IHxObject, IService {

        void getMetadatas<T>(Array<object> ids, MetadataType type, Function __return);
	}
}

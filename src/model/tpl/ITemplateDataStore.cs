/*
 * Template data source that gives a template by id, the list of template ids, and a string-keyed
 * map of integer component priorities. These lookups return directly, though the store is also
 * declared Async.
 */
using System;
using haxe.lang;
using haxe.root;

using model.service;
using model.entity;
using model;
using ds = haxe.ds;
using continuation;
using continuation.cont;

namespace model.tpl {
    public interface ITemplateDataStore : Async, IHxObject, IService {
        
        ModelEntityTemplate getTemplateData(string templateID);
        
        ds::StringMap<int> getComponentPriorities();

        Array<object> getTemplateIDs();
        
    }
}

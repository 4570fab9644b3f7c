/*
 * Translation lookups by numeric id with parameters, either without a language argument or for an
 * explicit Language.
 */
using System;
using haxe.lang;
using haxe.root;
using continuation;
using continuation.cont;

namespace model.service.translation {
    public interface ITranslationService : Async, IHxObject, IService {
        
        string translate(int id, Array<object> @params);

        string translateTo(Language lang, int id, Array<object> @params);

   }
}

/*
 * Asynchronous account access: logs in with a session id and fetches the account, with a nullable
 * write-lock flag, both through callbacks.
 */
using haxe.lang;
using continuation;
using continuation.cont;

namespace model.service.account {
    public interface IAccountService : Async, IHxObject, IService {
        
        void loginAccount(string sessionID, Function __return);
        
        void getAccount(Null<bool> writeLock, Function __return);

    }
}

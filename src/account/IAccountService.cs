/*
 * Async account calls keyed by email, password or access token; create, login, logout,
 * getAccountID and resetPassword take a handler Function and return nothing, while getErrorForCode
 * returns an int directly.
 */
namespace account
{
    public interface IAccountService : continuation.Async, haxe.lang.IHxObject
    {
        void create(string email, string password, haxe.lang.Function handler);

        void login(string email, string password, haxe.lang.Function handler);

        void logout(haxe.lang.Function handler);

        void getAccountID(string accessToken, haxe.lang.Function handler);

        int getErrorForCode(int code);

        void resetPassword(string email, haxe.lang.Function handler);

        void listSubscribe(string accessToken);
    }
}

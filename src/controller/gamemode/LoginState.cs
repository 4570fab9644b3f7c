/*
 * Eleven int-backed login states, PAPILogin = 0 to LockedOut = 10; reordering members changes
 * their int values.
 */
namespace controller.gamemode
{
    public enum LoginState : int
    {
        PAPILogin,
        WZLogin,
        RetryWZLogin,
        Banned,
        WaitListed,
        CreatePlayer,
        CreateAccountAndPlayer,
        RetryPlayerName,
        LoginPlayer,
        RetryLoginPlayer,
        LockedOut
    }
}

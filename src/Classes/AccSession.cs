/*
 * Holds the signed-in user and rights as static state for the whole run. SignIn replaces both from
 * one rights object, and SignOut clears the name and resets Rights to an empty AccUserRightsInfo.
 */
using MelvinixDataLib.Accounting;

namespace NortaBex.Classes
{
    /// <summary>
    /// The signed-in user for the accounting module (static, lifetime = app run).
    /// UserName is null until SignIn().
    /// </summary>
    public static class AccSession
    {
        public static string UserName { get; private set; }   // null = not signed in
        public static bool SignedIn => !string.IsNullOrEmpty(UserName);

        // Rights of the signed-in user — set at sign-in.
        public static AccUserRightsInfo Rights { get; private set; } = new AccUserRightsInfo();

        public static void SignIn(AccUserRightsInfo rights)
        {
            Rights   = rights ?? new AccUserRightsInfo();
            // A null rights argument leaves UserName null, so SignedIn stays false even though
            // Rights is reset.
            UserName = rights?.UserName;
        }

        public static void SignOut()
        {
            UserName = null;
            Rights   = new AccUserRightsInfo();
        }
    }
}

// Stand-in for Microsoft.Xna.Framework.GamerServices (Xbox sign-in and marketplace), which MonoGame
// does not have. Only the members the games call. Nobody signs in here, the game stays a trial
// unless a test sets it, and the marketplace completes no purchase.
namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        /// <summary>True (unpaid); only a test's own call may set it.</summary>
        public static bool IsTrialMode { get; internal set; } = true;

        /// <summary>There is no marketplace here: nothing is bought.</summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
        }
    }

    public class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();

        public string Gamertag { get; }
    }

    public class SignedInGamer : Gamer
    {
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get; }
    }

    public class SignedInGamerCollection
    {
        /// <summary>No profile is signed in on any pad here, so every index gives null.</summary>
        public SignedInGamer this[PlayerIndex index] => null;
    }

    /// <summary>Gamer services need no pumping here: a plain component.</summary>
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game)
        {
        }
    }
}

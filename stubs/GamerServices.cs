// Stand-in for Microsoft.Xna.Framework.GamerServices, the console's sign-in and marketplace
// services, which MonoGame does not have and which are not rebuilt here. It holds only the
// members the games call. The marketplace answers "trial, unpaid": Guide.IsTrialMode is true
// unless a test's own call sets SimulateTrialMode, and ShowMarketplace buys nothing. No profile
// is signed in until a test calls SignedInGamer.SignIn.
using System;
using Microsoft.Xna.Framework;

namespace Microsoft.Xna.Framework.GamerServices
{
	public class GamerServicesComponent : GameComponent
	{
		public GamerServicesComponent(Game game) : base(game)
		{
		}
	}

	public static class Guide
	{
		public static bool SimulateTrialMode = true;

		public static bool IsTrialMode
		{
			get { return SimulateTrialMode; }
		}

		// Opens no store: nothing is bought, so the game stays in trial.
		public static void ShowMarketplace(PlayerIndex player)
		{
		}
	}

	public class GamerPrivileges
	{
		public bool AllowOnlineSessions;
		public bool AllowTradeContent;
	}

	public class Gamer
	{
		public string Gamertag;

		public static readonly SignedInGamerCollection SignedInGamers = new SignedInGamerCollection();
	}

	public class SignedInGamerCollection
	{
		internal readonly SignedInGamer[] gamers = new SignedInGamer[4];

		public SignedInGamer this[PlayerIndex index]
		{
			get { return gamers[(int)index]; }
		}
	}

	public class SignedInEventArgs : EventArgs
	{
		public SignedInGamer Gamer;
	}

	public class SignedOutEventArgs : EventArgs
	{
		public SignedInGamer Gamer;
	}

	public class SignedInGamer : Gamer
	{
		public PlayerIndex PlayerIndex;
		public bool IsSignedInToLive;
		public GamerPrivileges Privileges = new GamerPrivileges();

		public static event EventHandler<SignedInEventArgs> SignedIn;
		public static event EventHandler<SignedOutEventArgs> SignedOut;

		// A test signs a profile in on a pad; this raises SignedIn as the console would.
		public static SignedInGamer SignIn(PlayerIndex index, string gamertag, bool live, bool online_sessions, bool trade_content)
		{
			SignedInGamer gamer = new SignedInGamer();
			gamer.PlayerIndex = index;
			gamer.Gamertag = gamertag;
			gamer.IsSignedInToLive = live;
			gamer.Privileges.AllowOnlineSessions = online_sessions;
			gamer.Privileges.AllowTradeContent = trade_content;
			SignedInGamers.gamers[(int)index] = gamer;
			if (SignedIn != null)
				SignedIn(null, new SignedInEventArgs { Gamer = gamer });
			return gamer;
		}

		// Signs the profile on that pad out and raises SignedOut.
		public static void SignOut(PlayerIndex index)
		{
			SignedInGamer gamer = SignedInGamers.gamers[(int)index];
			if (gamer == null)
				return;
			SignedInGamers.gamers[(int)index] = null;
			if (SignedOut != null)
				SignedOut(null, new SignedOutEventArgs { Gamer = gamer });
		}
	}
}

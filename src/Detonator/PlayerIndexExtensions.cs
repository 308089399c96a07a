using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace Detonator
{
	public static class PlayerIndexExtensions
	{
		/// <summary>
		/// Whether the profile on that pad may buy the game: signed in to Live with the privilege
		/// to trade content.
		/// </summary>
		public static bool CanBuyGame(this PlayerIndex player)
		{
			SignedInGamer gamer = Gamer.SignedInGamers[player];
			return gamer != null && gamer.IsSignedInToLive && gamer.Privileges.AllowTradeContent;
		}
	}
}

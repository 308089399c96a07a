using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

namespace Crossfire
{
	/// <summary>
	/// Keeps an IOnlineSyncTarget in step with other consoles. While started it runs a sync round
	/// every SLEEP_DURATION milliseconds over a network session: the target's records are sent,
	/// and every record received is handed back to the target to merge.
	/// </summary>
	public class OnlineDataSyncManager : GameComponent
	{
		public int SLEEP_DURATION = 150;

		private int session_property;
		private NetworkSession session;
		private IOnlineSyncTarget target;
		private PacketWriter writer = new PacketWriter();
		private double wait_ms;

		public OnlineDataSyncManager(int session_property, Game game) : base(game)
		{
			this.session_property = session_property;
		}

		public bool IsRunning
		{
			get { return session != null; }
		}

		public void start(SignedInGamer gamer, IOnlineSyncTarget target)
		{
			force_stop();
			this.target = target;
			session = NetworkSession.Create(session_property);
			wait_ms = 0;
		}

		/// <summary>
		/// Stops after the round in progress (rounds run inside Update, so none is) and then calls
		/// after_stop, when given.
		/// </summary>
		public void stop(AfterStopDelegate after_stop)
		{
			force_stop();
			if (after_stop != null)
				after_stop();
		}

		public void force_stop()
		{
			if (session != null)
				session.Dispose();
			session = null;
			target = null;
		}

		public override void Update(GameTime gameTime)
		{
			if (session != null)
			{
				wait_ms -= gameTime.ElapsedGameTime.TotalMilliseconds;
				if (wait_ms <= 0)
				{
					wait_ms = SLEEP_DURATION;
					RunRound();
				}
			}
			base.Update(gameTime);
		}

		private void RunRound()
		{
			target.startSynchronization();
			target.prepareForSending();
			while (target.writeTransferRecord(writer))
			{
			}
			session.SendData(writer);

			PacketReader reader;
			while ((reader = session.ReceiveData()) != null)
			{
				while (target.readTransferRecord(reader))
				{
				}
			}
			target.endSynchronization();
		}
	}
}

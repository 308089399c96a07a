using System;
using System.IO;
using System.Reflection;
using Crossfire;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;
using Xunit;

namespace Crossfire.Tests
{
	/// <summary>
	/// What only the full game does: saving and the online top scores. Each test sets the trial
	/// stand-in to full and puts it back.
	/// </summary>
	public class SaveAndOnlineTests : IDisposable
	{
		public SaveAndOnlineTests()
		{
			Guide.SimulateTrialMode = false;
		}

		public void Dispose()
		{
			Guide.SimulateTrialMode = true;
			SignedInGamer.SignOut(PlayerIndex.One);
		}

		private static T Field<T>(CrossfireGame game, string name)
		{
			return (T)typeof(CrossfireGame).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(game);
		}

		private static void ToMainMenu(GameRun run)
		{
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.game.sub_state == 1);
		}

		[Fact]
		public void A_save_is_loaded_back_by_a_fresh_game()
		{
			string root = Path.Combine(Path.GetTempPath(), "crossfire-save-" + Guid.NewGuid().ToString("N"));
			string file = Path.Combine(root, "Crossfire", "Crossfire2.xml");
			try
			{
				using (GameRun run = new GameRun(root))
				{
					ToMainMenu(run);
					run.game.stats.high_wave = 25;
					run.game.stats.high_wave_plus = 3;
					run.game.stats.AddLocalScore(12345, 7, "SAVED");
					// Into a game: CONQUEST, wave 1, difficulty, controls.
					while (run.game.game_state != GameState.GS_GAMEPLAY)
						run.Tap("A");
					// B skips the story, Start twice leaves the wave's upgrade shop with its points
					// unspent; then Start pauses and Back quits.
					run.Tap("B");
					run.Frames(5);
					run.Tap("Start");
					run.Tap("Start");
					run.Until(() => run.game.sub_state == (int)GameSubState.GAMEPLAY);
					run.Tap("Start");
					run.Tap("Back");
					run.Until(() => File.Exists(file));
				}

				using (GameRun run = new GameRun(root))
				{
					Assert.Equal(0, run.game.stats.high_wave);
					ToMainMenu(run);
					run.Until(() => run.game.stats.high_wave == 25);
					Assert.Equal(3, run.game.stats.high_wave_plus);
					Assert.Equal(12345, run.game.stats.GetPlayerBestScore("SAVED"));
					Assert.Equal(7, run.game.stats.local_parts[Array.IndexOf(run.game.stats.local_names, "SAVED")]);
				}
			}
			finally
			{
				if (Directory.Exists(root))
					Directory.Delete(root, true);
			}
		}

		[Fact]
		public void A_signed_in_profile_starts_the_sync_and_its_scores_reach_another_list()
		{
			SignedInGamer.SignIn(PlayerIndex.One, "SYNCER", true, true, true);
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				run.Until(() => Field<OnlineDataSyncManager>(run.game, "m_sync_manager").IsRunning);
				Assert.Equal("SYNCER", run.game.player_name);

				// A finished run's score goes into the online list as well as the local one.
				run.game.score_total = 5000;
				run.game.AddToLifetimeScore();
				TopScoreListContainer mine = Field<TopScoreListContainer>(run.game, "top_scores");

				// What this list writes through IOnlineSyncTarget another console's list reads
				// and merges in score order, keeping each gamertag's best.
				TopScoreListContainer theirs = new TopScoreListContainer(1, 1000, run.game);
				theirs.addEntry(LEADERBOARD_TYPE.LB_LOCAL, new TopScoreEntry("OTHER", 9000, 40), null);
				theirs.addEntry(LEADERBOARD_TYPE.LB_LOCAL, new TopScoreEntry("SYNCER", 100, 2), null);
				PacketWriter writer = new PacketWriter();
				IOnlineSyncTarget sender = mine;
				sender.prepareForSending();
				while (sender.writeTransferRecord(writer))
				{
				}
				PacketReader reader = new PacketReader(writer.ToArray());
				while (((IOnlineSyncTarget)theirs).readTransferRecord(reader))
				{
				}

				TopScoreEntry[] page = new TopScoreEntry[10];
				theirs.fillPageFromFullList(0, 0, page);
				Assert.Equal(2, theirs.getFullListSize(0));
				Assert.Equal(new[] { "OTHER", "SYNCER" }, new[] { page[0].Gamertag, page[1].Gamertag });
				Assert.Equal(5000, page[1].Score);
				Assert.Equal(2, page[1].RankAtLastPageFill);
				Assert.Null(page[2]);
			}
		}
	}
}

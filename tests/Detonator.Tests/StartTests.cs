/*
 * Steps a new game ten frames, then checks the title state, the PRESS START text and the loaded
 * refraction effect.
 */
using Detonator;
using Xunit;

namespace Detonator.Tests
{
	public class StartTests
	{
		[Fact]
		public void The_game_loads_its_content_and_shows_the_title()
		{
			using (GameRun run = new GameRun())
			{
				run.Frames(10);
				Assert.Equal(GameState.GS_START, run.game.game_state);
				Assert.True(run.Shows("PRESS START"));
				Assert.NotNull(run.game.refraction_effect);
			}
		}
	}
}

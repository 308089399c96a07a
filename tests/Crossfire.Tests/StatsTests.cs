/*
 * Tests Stats.AddLocalScore with no game running: the return value is the row the score took, or
 * -1 when a full table refuses it.
 */
using Crossfire;
using Xunit;

namespace Crossfire.Tests
{
	public class StatsTests
	{
		[Fact]
		public void AddLocalScore_keeps_the_table_ordered_and_drops_the_lowest_when_full()
		{
			Stats stats = new Stats();

			Assert.Equal(0, stats.AddLocalScore(500, 3, "A"));
			Assert.Equal(0, stats.AddLocalScore(900, 5, "B"));
			// 700 ranks between 900 and 500, so it returns 1 and pushes 500 down to row 2.
			Assert.Equal(1, stats.AddLocalScore(700, 4, "C"));
			Assert.Equal(new long[] { 900, 700, 500 }, stats.local_scores[..3]);
			Assert.Equal(new[] { "B", "C", "A" }, stats.local_names[..3]);
			Assert.Equal(new[] { 5, 4, 3 }, stats.local_parts[..3]);

			// Descending scores 400 - i fill every remaining row, so the last row holds 400 -
			// (MAX_LOCALS - 1).
			for (int i = 3; i < Stats.MAX_LOCALS; i++)
				stats.AddLocalScore(400 - i, 1, "F");
			Assert.Equal(400 - (Stats.MAX_LOCALS - 1), stats.local_scores[Stats.MAX_LOCALS - 1]);

			// A full table: a score below the last is not entered, one above it pushes it out.
			Assert.Equal(-1, stats.AddLocalScore(1, 1, "LOW"));
			// 600 goes in below 700, everything under it moves down one, and the old last score
			// drops out, leaving 400 - (MAX_LOCALS - 2) last.
			Assert.Equal(2, stats.AddLocalScore(600, 2, "NEW"));
			Assert.Equal(400 - (Stats.MAX_LOCALS - 2), stats.local_scores[Stats.MAX_LOCALS - 1]);
			Assert.Equal(600, stats.local_scores[2]);
			Assert.Equal(500, stats.local_scores[3]);
		}
	}
}

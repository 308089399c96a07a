namespace Crossfire
{
	/// <summary>
	/// One row of an online top-score list. RankAtLastPageFill is the 1-based rank the entry had
	/// when a page was last filled with it.
	/// </summary>
	public class TopScoreEntry
	{
		public string Gamertag;
		public long Score;
		public int Stages;
		public int RankAtLastPageFill;

		public TopScoreEntry(string gamertag, long score, int stages)
		{
			Gamertag = gamertag;
			Score = score;
			Stages = stages;
		}
	}
}

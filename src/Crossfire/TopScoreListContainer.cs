using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

namespace Crossfire
{
	/// <summary>
	/// The online top-score lists: one list per index, each ordered from the highest score and
	/// capped at maxEntries, holding one entry per gamertag. Pages are 10 rows. The lists are
	/// exchanged with other consoles record by record through IOnlineSyncTarget; the save thread
	/// reads them too, so every access takes the lock.
	/// </summary>
	public class TopScoreListContainer : IOnlineSyncTarget
	{
		private List<TopScoreEntry>[] lists;
		private int max_entries;
		private readonly object list_lock = new object();

		// Sending walks every list in order: send_list and send_index point at the next record.
		private int send_list;
		private int send_index;

		public TopScoreListContainer(int listCount, int maxEntries, Game game)
		{
			lists = new List<TopScoreEntry>[listCount];
			for (int i = 0; i < listCount; i++)
				lists[i] = new List<TopScoreEntry>();
			max_entries = maxEntries;
		}

		public int getFullListSize(int list)
		{
			lock (list_lock)
				return lists[list].Count;
		}

		/// <summary>
		/// Appends an entry as stored, without ordering or merging: the load path adds a saved
		/// list that is already ordered.
		/// </summary>
		public void AddEntryRaw(int list, TopScoreEntry entry)
		{
			lock (list_lock)
			{
				if (lists[list].Count < max_entries)
					lists[list].Add(entry);
			}
		}

		/// <summary>
		/// Adds a score made on this console to the list of that type; the sync manager sends it
		/// with the rest of the list on its next round.
		/// </summary>
		public void addEntry(LEADERBOARD_TYPE type, TopScoreEntry entry, OnlineDataSyncManager sync_manager)
		{
			lock (list_lock)
				MergeEntry(lists[(int)type], entry);
		}

		// A gamertag keeps only its best score. A new entry goes below any equal score, and the
		// lowest entry drops off a full list.
		private void MergeEntry(List<TopScoreEntry> list, TopScoreEntry entry)
		{
			int old = list.FindIndex(e => e.Gamertag == entry.Gamertag);
			if (old > -1)
			{
				if (list[old].Score >= entry.Score)
					return;
				list.RemoveAt(old);
			}

			int at = 0;
			while (at < list.Count && list[at].Score >= entry.Score)
				at++;
			if (at >= max_entries)
				return;
			list.Insert(at, entry);
			if (list.Count > max_entries)
				list.RemoveAt(list.Count - 1);
		}

		public void fillPageFromFullList(int list, int page, TopScoreEntry[] dest)
		{
			lock (list_lock)
				FillPage(lists[list], page, dest);
		}

		public void fillPageFromFilteredList(int list, int page, TopScoreEntry[] dest, SignedInGamer gamer)
		{
			lock (list_lock)
				FillPage(Filtered(list, gamer), page, dest);
		}

		/// <summary>
		/// Fills the page of the filtered list that holds the gamer's entry, and returns that
		/// page's number (0 when the gamer has no entry).
		/// </summary>
		public int fillPageThatContainsGamertagFromFilteredList(int list, TopScoreEntry[] dest, SignedInGamer gamer)
		{
			lock (list_lock)
				return FillPageOf(Filtered(list, gamer), gamer.Gamertag, dest);
		}

		public int fillPageThatContainsGamertagFromFullList(int list, TopScoreEntry[] dest, string gamertag)
		{
			lock (list_lock)
				return FillPageOf(lists[list], gamertag, dest);
		}

		// The filtered list holds the entries of the given profile.
		private List<TopScoreEntry> Filtered(int list, SignedInGamer gamer)
		{
			return lists[list].FindAll(e => e.Gamertag == gamer.Gamertag);
		}

		private int FillPageOf(List<TopScoreEntry> source, string gamertag, TopScoreEntry[] dest)
		{
			int page = System.Math.Max(0, source.FindIndex(e => e.Gamertag == gamertag)) / dest.Length;
			FillPage(source, page, dest);
			return page;
		}

		// Slots past the end of the list are set to null.
		private void FillPage(List<TopScoreEntry> source, int page, TopScoreEntry[] dest)
		{
			for (int i = 0; i < dest.Length; i++)
			{
				int rank = page * dest.Length + i;
				if (rank < source.Count)
				{
					dest[i] = source[rank];
					dest[i].RankAtLastPageFill = rank + 1;
				}
				else
					dest[i] = null;
			}
		}

		public void startSynchronization()
		{
		}

		public void endSynchronization()
		{
		}

		public void prepareForSending()
		{
			send_list = 0;
			send_index = 0;
		}

		/// <summary>
		/// Writes the next entry of the lists as one record: list index, gamertag, score, stages.
		/// </summary>
		public bool writeTransferRecord(PacketWriter writer)
		{
			lock (list_lock)
			{
				while (send_list < lists.Length && send_index >= lists[send_list].Count)
				{
					send_list++;
					send_index = 0;
				}
				if (send_list >= lists.Length)
					return false;

				TopScoreEntry entry = lists[send_list][send_index++];
				writer.Write((byte)send_list);
				writer.Write(entry.Gamertag);
				writer.Write(entry.Score);
				writer.Write(entry.Stages);
				return true;
			}
		}

		/// <summary>
		/// Reads one record another console wrote and merges it into that list.
		/// </summary>
		public bool readTransferRecord(PacketReader reader)
		{
			if (reader.Position >= reader.Length)
				return false;
			int list = reader.ReadByte();
			TopScoreEntry entry = new TopScoreEntry(reader.ReadString(), reader.ReadInt64(), reader.ReadInt32());
			lock (list_lock)
			{
				if (list < lists.Length)
					MergeEntry(lists[list], entry);
			}
			return true;
		}
	}
}

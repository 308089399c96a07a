/*
 * Keeps best waves and fixed-size parallel score, parts and name arrays, where zero scores mark
 * empty slots. Local entries stay in descending score order, and lookups stop at the first empty
 * slot.
 */
namespace Crossfire {
	public class Stats {
		public const int MAX_LOCALS = 100;
		public const int MAX_GLOBALS = 1000;
		public int high_wave;
		public int high_wave_plus;
		public long[] local_scores = new long[MAX_LOCALS];
		public int[] local_parts = new int[MAX_LOCALS];
		public string[] local_names = new string[MAX_LOCALS];
		public long[] global_scores = new long[MAX_GLOBALS];
		public int[] global_parts = new int[MAX_GLOBALS];
		public string[] global_names = new string[MAX_GLOBALS];

		public Stats() {
			for (int i = 0; i < MAX_LOCALS; i++) {
				local_scores[i] = 0;
				local_parts[i] = 0;
				local_names[i] = "";
			}
			for (int i = 0; i < MAX_GLOBALS; i++) {
				global_scores[i] = 0;
				global_parts[i] = 0;
				global_names[i] = "";
			}
		}

		// Adds a local score, returns position in the list
		public int AddLocalScore(long score, int parts, string name) {
			for (int i = 0; i < MAX_LOCALS; i++) {
				if (score > local_scores[i]) {
					// Shifts from the end toward i, so the entry in the last slot is dropped.
					for (int j = MAX_LOCALS - 1; j > i; j--) {
						local_scores[j] = local_scores[j - 1];
						local_parts[j] = local_parts[j - 1];
						local_names[j] = local_names[j - 1];
					}
					local_scores[i] = score;
					local_parts[i] = parts;
					local_names[i] = name;
					return i;
				}
			}
			// A score not above any stored one, including zero, is not kept.
			return -1;
		}

		public long GetPlayerBestScore(string name) {
			for (int i = 0; i < MAX_LOCALS; i++) {
				if (name == local_names[i]) {
					return local_scores[i];
				}
				// An empty slot ends the filled part, so the search stops here.
				if (local_scores[i] == 0) {
					return 0;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns the first empty slot's index, which is the count of filled entries, or 100 when
		/// full.
		/// </summary>
		public int GetWorstScoreRank() {
			for (int i = 0; i < MAX_LOCALS; i++) {
				if (local_scores[i] == 0) {
					return i;
				}
			}
			return MAX_LOCALS;
		}
	}
}

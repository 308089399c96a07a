namespace Crossfire
{
    /// <summary>
    /// Parallel arrays per table: index i in scores, parts and names describes the same entry, so
    /// any reorder or insert must move all three together.
    /// </summary>
    public class GameSaveData
    {

        public const int MAX_LOCALS = 100;
        /// <summary>
        /// Global table is ten times the local one.
        /// </summary>
        public const int MAX_GLOBALS = 1000;

        // High wave values
        public int high_wave;
        public int high_wave_plus;

        // Local scores are saved per-device and are used for small-scale comparisons
        public long[] local_scores = new long[MAX_LOCALS];
        public int[] local_parts = new int[MAX_LOCALS];
        public string[] local_names = new string[MAX_LOCALS];

        // Global scores are backed up periodically for large-scale comparisons
        public long[] global_scores = new long[MAX_GLOBALS];
        public int[] global_parts = new int[MAX_GLOBALS];
        public string[] global_names = new string[MAX_GLOBALS];

    }
}

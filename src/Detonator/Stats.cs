/*
 * Holds persistent progress as plain fields and fixed-size arrays: eight upgrade unlocks, 32
 * upgrades, and four each of drones, bombs and keys.
 */
namespace Detonator
{
    public class Stats
    {
        public bool new_game_plus;
        public int difficulty, level, total_gold, upgrade_slots_unlocked;
        public int[] upgrade_unlocks = new int[8];
        public int[] player_upgrades = new int[32];
        public int[] player_drones = new int[4];
        public int[] player_bombs = new int[4];
        public int[] player_keys = new int[4];
    }
}

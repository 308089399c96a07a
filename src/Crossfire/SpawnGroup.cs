/*
 * Spawns a wave of enemies on a grid in timed steps. Initialize stores the pattern, the region and
 * the timing, and derives the step count from the pattern. Each Update call advances a timer by
 * one frame and fires, in order, every step whose scheduled time has passed, tracking progress in
 * next_spawn. A step passes a row, one or two columns or rows, or a diagonal band to the spawn
 * helpers. The helpers create an enemy for each cell of that line that lies inside the row1..row2,
 * col1..col2 rectangle. Because this is a struct, Update must be called on the stored value and
 * not on a copy, or the timer and progress are lost.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;

namespace Crossfire
{
    public struct SpawnGroup
    {
        /// <summary>
        /// Must run before Update, because it resets the timer and the progress. The region bounds
        /// are inclusive grid indices.
        /// </summary>
        public void Initialize(CrossfireGame g, EnemyType et, SpawnPattern pat, SpawnSwoop swp, float start, float inc, 
                               int r1, int c1, int r2, int c2)
        {
            game = g;
            enemy_type = et;
            pattern = pat;
            swoop = swp;
            this.spawn_start = start;
            this.spawn_inc = inc;
            this.next_spawn = 0;
            // GetMaxSpawn reads the pattern field, so this line must come after pattern is
            // assigned or it would use the previous pattern.
            this.max_spawn = GetMaxSpawn();
            this.timer = 0;
            this.reinforce1 = false;
            this.reinforce2 = false;
            this.row1 = r1;
            this.row2 = r2;
            this.col1 = c1;
            this.col2 = c2;
            this.flipped = false;
            this.rotated = false;
            this.done = false;
        }

        /// <summary>
        /// Gives the number of timed steps for each pattern. Paired patterns need half the steps
        /// because each step places two lines; for example, TB_INWARD covers rows 0 and 5, then
        /// rows 1 and 4, then rows 2 and 3. An unlisted pattern gives 0, so Update spawns nothing.
        /// </summary>
        public int GetMaxSpawn()
        {
            switch (pattern)
            {
                case SpawnPattern.BOTTOM_TO_TOP:
                case SpawnPattern.TOP_TO_BOTTOM:
                    return 6;

                case SpawnPattern.TB_INWARD:
                case SpawnPattern.TB_OUTWARD:
                    return 3;

                case SpawnPattern.RIGHT_TO_LEFT:
                case SpawnPattern.LEFT_TO_RIGHT:
                    return 12;

                case SpawnPattern.LR_INWARD:
                case SpawnPattern.LR_OUTWARD:
                    return 6;

                case SpawnPattern.DIAG_INWARD:
                case SpawnPattern.DIAG_OUTWARD:
                    return 9;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Fills the first of the two slots that is still free; once both are taken, further calls
        /// are ignored. A filled first slot keeps Update from ever setting done.
        /// </summary>
        public void AddReinforcements(EnemyType et, float delay)
        {
            if (!reinforce1)
            {
                reinforce1 = true;
                reinforce1_type = et;
                reinforce1_delay = delay;
            }
            else if (!reinforce2)
            {
                reinforce2 = true;
                reinforce2_type = et;
                reinforce2_delay = delay;
            }
        }

        public void Update()
        {
            timer += CrossfireGame.FRAMETIME;

            if (!done)
            {
                // next_spawn advances with i, so each step fires only once, and the loop stops at
                // the first step whose time is still in the future. Several steps can fire in one
                // call if they are all due. For example, with start 1.0 and inc 0.5, step 2 fires
                // on the first update where the timer is above 2.0.
                for (int i = next_spawn; i < max_spawn; i++, next_spawn++)
                {
                    if (timer > spawn_start + spawn_inc * i)
                    {
                        switch (pattern)
                        {
                            case SpawnPattern.BOTTOM_TO_TOP:
                                // Counts down from row 5 to row 0.
                                SpawnTopToBottom(5 - i);
                                break;
                            case SpawnPattern.TOP_TO_BOTTOM:
                                SpawnTopToBottom(i);
                                break;

                            case SpawnPattern.TB_INWARD:
                                SpawnTopToBottom(i);
                                SpawnTopToBottom(5 - i);
                                break;
                            case SpawnPattern.TB_OUTWARD:
                                // Starts at the middle pair, rows 3 and 2, and ends at rows 5 and
                                // 0.
                                SpawnTopToBottom(3 + i);
                                SpawnTopToBottom(2 - i);
                                break;

                            case SpawnPattern.RIGHT_TO_LEFT:
                                SpawnLeftToRight(11 - i);
                                break;
                            case SpawnPattern.LEFT_TO_RIGHT:
                                SpawnLeftToRight(i);
                                break;

                            case SpawnPattern.LR_INWARD:
                                SpawnLeftToRight(i);
                                SpawnLeftToRight(11 - i);
                                break;
                            case SpawnPattern.LR_OUTWARD:
                                SpawnLeftToRight(6 + i);
                                SpawnLeftToRight(5 - i);
                                break;

                            case SpawnPattern.DIAG_INWARD:
                                SpawnQuadDiagonal(i);
                                break;
                            case SpawnPattern.DIAG_OUTWARD:
                                // Reverses the order: step 0 spawns band 8, the innermost, and the
                                // last step spawns the corner cells of band 0.
                                SpawnQuadDiagonal(max_spawn - 1 - i);
                                break;
                        }
                    }
                    else
                        break;
                }
            }

            // Completion is judged by elapsed time, one increment after the last step's scheduled
            // time, and only when no reinforcement has been added.
            if (!reinforce1 && timer > spawn_start + spawn_inc * max_spawn)
                done = true;
        }

        public void SpawnQuadDiagonal(int d)
        {
            // Each quarter of the grid fills along diagonals from its outer corner: step d places
            // the cells whose row and column distances from the nearest edges add up to d.
            for (int i = row1; i < row2 + 1; i++)
            {
                for (int j = col1; j < col2 + 1; j++)
                {
                    // For example, cell (1,2), when it is nearer the top and left edges, has
                    // distances 1 and 2 and so falls in band 3.
                    if (System.Math.Min(i, RowManager.NUM_ROWS - 1 - i) + System.Math.Min(j, RowManager.NUM_COLUMNS - 1 - j) == d)
                    {
                        if (flipped)
                            game.enemy_manager.CreateEnemyFlipped(GetSpawnLocation(i, j), enemy_type, i, j);
                        else
                            game.enemy_manager.CreateEnemy(GetSpawnLocation(i, j), enemy_type, i, j);
                    }
                }
            }
        }

        public void SpawnLeftToRight(int c)
        {
            // A column outside the group's range spawns nothing, so a pattern can sweep the full
            // width while only cells inside the rectangle appear.
            if (c >= col1 && c <= col2)
            {
                for (int i = row1; i < row2 + 1; i++)
                {
                    if (flipped)
                        game.enemy_manager.CreateEnemyFlipped(GetSpawnLocation(i, c), enemy_type, i, c);
                    else
                        game.enemy_manager.CreateEnemy(GetSpawnLocation(i, c), enemy_type, i, c);
                }
            }
        }

        public void SpawnTopToBottom(int r)
        {
            if (r >= row1 && r <= row2)
            {
                for (int i = col1; i < col2 + 1; i++)
                {
                    if (flipped)
                        game.enemy_manager.CreateEnemyFlipped(GetSpawnLocation(r, i), enemy_type, r, i);
                    else
                        game.enemy_manager.CreateEnemy(GetSpawnLocation(r, i), enemy_type, r, i);
                }
            }
        }

        /// <summary>
        /// Turns a grid cell into a position through the row manager.
        /// </summary>
        public Vector2 GetSpawnLocation(int r, int c)
        {
            return game.row_manager.CalculatePosition(r, c);
        }

        public EnemyType enemy_type;
        public SpawnPattern pattern;
        public float spawn_start;
        public float spawn_inc;
        public SpawnSwoop swoop;
        /// <summary>
        /// Index of the first step not yet spawned; once it reaches max_spawn, spawning stops.
        /// </summary>
        public int next_spawn;
        public int max_spawn;
        /// <summary>
        /// Time accumulated since Initialize, increased by one FRAMETIME on each Update.
        /// </summary>
        public float timer;
        public bool done;

        /// <summary>
        /// When set, every spawned enemy is made with CreateEnemyFlipped instead of CreateEnemy.
        /// </summary>
        public bool flipped;
        public bool rotated;

        // Normal spawning area
        public int row1, row2;
        public int col1, col2;

        // Reinforcement
        public bool reinforce1;
        public EnemyType reinforce1_type;
        public float reinforce1_delay;
        public bool reinforce2;
        public EnemyType reinforce2_type;
        public float reinforce2_delay;

        private CrossfireGame game;
    }
}

/*
 * Owns the fixed pool of players and runs group-level logic, mostly over the first num_players of
 * them. CreatePlayers spawns players in quadrants around a point and seeds avg_position. Each
 * GetCenter call then smooths that shared center toward the living players. Update updates each
 * living player and springs any who stray outside the separation box around the center back toward
 * it. The class also answers level-end questions (all exited, all killed), banks gold and forwards
 * each player's shake state to its controller as vibration.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Detonator
{
    public class PlayerManager
    {
		public static int MAX_PLAYERS = 4;
        public const float MAX_Y_SEPARATION = 425.0f;
        public const float MAX_X_SEPARATION = 700.0f;
        /// <summary>
        /// Slots beyond num_players exist but most methods here skip them; DestroyAll and
        /// UpdateVibration still loop over all MAX_PLAYERS.
        /// </summary>
        public int num_players = 1;
        public Player[] player;
        public BrivoLor game;
        /// <summary>
        /// The smoothed point the other methods treat as the group center: CapDistance measures
        /// from it and GetCenter moves it.
        /// </summary>
        public Vector2 avg_position;
        public float single_fade; //For moving to players so smooth rather than jump.

        public float X_OFFSET = 50;
        public float Y_OFFSET = 50;

        public float MAX_SEPARATION;
        /// <summary>
        /// The largest player offset from avg_position found in the current Update, with downward Y
        /// offsets weighted by 1.65.
        /// </summary>
        public float longest_dist;

        public PlayerManager(BrivoLor g)
        {
            game = g;
            player = new Player[MAX_PLAYERS];
            for (int i = 0; i < MAX_PLAYERS; i++)
            {
                player[i] = new Player(game);
            }
            // sqrt(700² + 425²) ≈ 818.9, the diagonal of the allowed separation box.
            MAX_SEPARATION = (MAX_X_SEPARATION * Vector2.UnitX + MAX_Y_SEPARATION * Vector2.UnitY).Length();
        }

        /// <summary>
        /// Any living player makes this false at once. With none alive it is true only if at least
        /// one player exited, so a team where everyone died returns false.
        /// </summary>
        public bool PlayersExited() {
            int exit = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)//res if any player is alive, lose!
                {
                    return false;
                }
                else if (player[i].exited)
                {
                    exit++;
                }
            }
            if (exit > 0)//res if someone exited, win!
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears alive on all four slots directly, without calling Player.Destroy, so no death
        /// handling runs.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PLAYERS; i++)
            {
                player[i].alive = false;
            }
        }

        public void ForceExit()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive && !player[i].exited)
                {
                    player[i].Exit();
                }
            }
        }

        /// <summary>
        /// Banks gold only for players still in the level (alive and not exited), zeroing theirs,
        /// before AddLevelGold.
        /// </summary>
        public void GatherLevelGold()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive && !player[i].exited)
                {
                    game.AddTotalGold(player[i].gold);
                    player[i].gold = 0;
                }
            }

            game.AddLevelGold();
        }

        public void CreatePlayers(Vector2 p, float rot)
        {
            // The group is placed at p shifted by 50 on both axes.
            Vector2 pos = p + Vector2.One * 50;

            if (num_players == 1)
            {
                player[0].Create(pos, rot, 0);
            }
            else
            {
                // With several players, each one is offset by the quadrant of its assigned
                // controller index rather than its slot; a single player spawns exactly at pos.
                player[0].Create(pos + PlayerSpawnBase(game.player_controller[0]), rot, 0);
            }
            if (num_players >= 2)
            {
                player[1].Create(pos + PlayerSpawnBase(game.player_controller[1]), rot, 1);
            }
            if (num_players >= 3)
            {
                player[2].Create(pos + PlayerSpawnBase(game.player_controller[2]), rot, 2);
            }
            if (num_players == 4)
            {
                player[3].Create(pos + PlayerSpawnBase(game.player_controller[3]), rot, 3);
            }

            Vector2 avg = Vector2.Zero;
            for (int i = 0; i < num_players; i++)
            {
                avg += player[i].position;
                player[i].SpawnHeal();
            }
            // Seeds the center from the spawn positions so that the first GetCenter smoothing
            // starts near the players.
            avg_position = avg / num_players;

            game.audio.PlayCue("player_spawn");


        }

        /// <summary>
        /// Controllers 0 to 3 map to offsets (-X,-Y), (+X,-Y), (-X,+Y) and (+X,+Y) using X_OFFSET
        /// and Y_OFFSET; for example, 1 gives (50, -50). Any other value gives no offset.
        /// </summary>
        public Vector2 PlayerSpawnBase(int i)
        {
            Vector2 ret = Vector2.Zero;
            switch (i)
            {
                case 0:
                    ret = Vector2.UnitX * (-X_OFFSET) + Vector2.UnitY * (-Y_OFFSET);
                    break;
                case 1:
                    ret = Vector2.UnitX * (X_OFFSET) + Vector2.UnitY * (-Y_OFFSET);
                    break;
                case 2:
                    ret = Vector2.UnitX * (-X_OFFSET) + Vector2.UnitY * (Y_OFFSET);
                    break;
                case 3:
                    ret = Vector2.UnitX * (X_OFFSET) + Vector2.UnitY * (Y_OFFSET);
                    break;
            }
            return ret;
        }

        public int TotalDroneCount()
        {
            int ret = 0;

            for (int i = 0; i < num_players; i++)
            {
                ret += player[i].ammo_drones;
            }

            return ret;
        }

        public void InitializePlayerData()
        {
            for (int i = 0; i < num_players; i++)
            {
                player[i].InitializePlayerData();
                // quad stores the controller index this player uses.
                player[i].quad = game.player_controller[i];
            }
        }

        /// <summary>
        /// Snaps the center to the plain average of the living players, without smoothing.
        /// </summary>
        public void ResetCenter()
        {
            Vector2 avg = Vector2.Zero;
            int avg_cnt = 0;

            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    avg_cnt++;
                    avg += player[i].position;
                }
            }

            avg_position = avg / avg_cnt;
        }

        public Vector2 GetCenter()
        {
            Vector2 mins = Vector2.Zero;
            Vector2 maxs = Vector2.Zero;

            maxs = Vector2.Zero;
            // mins starts at twice ARENA_CENTER and maxs at zero, so any position inside that box
            // replaces both bounds.
            mins = BrivoLor.ARENA_CENTER * 2;

            int cnt = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    cnt++;
                    if (player[i].position.X > maxs.X)
                    {
                        maxs.X = player[i].position.X;
                    }
                    if (player[i].position.Y > maxs.Y)
                    {
                        maxs.Y = player[i].position.Y;
                    }

                    if (player[i].position.X < mins.X)
                    {
                        mins.X = player[i].position.X;
                    }
                    if (player[i].position.Y < mins.Y)
                    {
                        mins.Y = player[i].position.Y;
                    }
                }
            }

            //This is for smoothly moving to single player.
            if (cnt > 0)
            {
                // With one survivor, single_fade rises by about 1/240 per call and reaches 1 after
                // 240 calls, when the center locks onto that player. Until then the center blends
                // the player's position with a point 20% of the way from the old center to the
                // player, weighted by single_fade.
                if (cnt == 1)
                {
                    single_fade = Math.Min(single_fade + 0.004166667f, 1);
                    if (single_fade >= 1.0f)
                    {
                        avg_position = mins;
                    }
                    else
                    {
                        Vector2 playerpos = (mins + maxs) * 0.5f;
                        Vector2 newPos = playerpos * 0.2f + avg_position * 0.8f;
                        avg_position = (playerpos * single_fade) + (newPos * (1 - single_fade));
                    }
                }
                else
                {
                    single_fade = 0.0f;
                    // (mins + maxs) × 0.1 is 0.2 times the box midpoint, so each call moves the
                    // center 20% of the way to the middle of all living players.
                    avg_position = (mins + maxs) * 0.1f + avg_position * 0.8f;
                }
            }

            // With no living players the center is left unchanged.
            return avg_position;
        }

        public void Update()
        {
            // Reset each frame so the value reflects only the current positions.
            longest_dist = 0.0f;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].Update();
                    // Measures against avg_position as it stands; Update itself does not move the
                    // center.
                    CapDistance(i);
                }
            }
            UpdateVibration();
        }

        public void CapDistance(int i)
        {
            Vector2 v = player[i].position - avg_position;

            float d = v.Length();
            longest_dist = Math.Max(longest_dist, d);
            // Only downward (positive Y) offsets get the 1.65 weight.
            if (v.Y * 1.65f > longest_dist)
            {
                longest_dist = v.Y * 1.65f;
            }

            float x = Math.Abs(v.X);
            float y = Math.Abs(v.Y);

            // f is how far the player sits outside the 700 × 425 box around the center, on
            // whichever axis is worse.
            float f = Math.Max(x - MAX_X_SEPARATION, y - MAX_Y_SEPARATION);

            if (f > 0)
            {
                v.Normalize();
                // The push is 1 plus 3% of the overshoot: a player 760 to the side with no
                // vertical offset gives f = 60 and amt = 1.8, a push of 2.8 toward the center.
                float amt = Math.Max(0.0f, f * 0.030f); //This is the spring version
                player[i].AddMotion(-(1.0f + amt)* v);
            }
        }

        public void UpdateVibration()
        {
            // Covers all MAX_PLAYERS slots and uses the slot index as the controller index.
            for (int i = 0; i < MAX_PLAYERS; i++)
            {
                player[i].UpdateShakes(false);
                player[i].input.SetControllerVibration(i, player[i].vibr_left, player[i].vibr_right);
            }
        }

        public void PauseVibrationOnly()
        {
            for (int i = 0; i < num_players; i++)
            {
                // Passing true to UpdateShakes marks the pause path; only in-play slots are
                // refreshed here.
                player[i].UpdateShakes(true);
                player[i].input.SetControllerVibration(i, player[i].vibr_left, player[i].vibr_right);
            }
        }

        /// <summary>
        /// True only when every in-play player is dead and none of them exited.
        /// </summary>
        public bool Killed()
        {
            int killed = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (!player[i].alive && !player[i].exited)
                {
                    killed++;
                }
            }

            if(killed == num_players)
            {
                return true;
            }

            return false;
        }

        public void Destroy()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].Destroy();
                }
            }
        }

        public bool Unpause()
        {
            for (int i = 0; i < num_players; i++)
            {
                // Stops at the first player whose Unpause returns true; later players' Unpause is
                // not called on that pass.
                if (player[i].Unpause())
                {
                    return true;
                }
            }
            return false;
        }

        public void ExplosionShake(Vector2 pos, float s)
        {
            // The shake radius scales with s, and intensity falls linearly to 0 at max_v and is
            // capped at 1. Example: s = 0.5 gives max_v = 750, so a player 300 away gets 0.5 × 450
            // / 750 = 0.3.
            float v, max_v = s * 1500.0f;

            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    v = (pos - player[i].position).Length();

                    if (v < max_v)
                    {
                        player[i].PlayShake(VibrationType.ENEMY_EXPLODE, Math.Min( (s * (max_v - v)) / max_v, 1.0f), false);
                    }
                }
            }
        }

        public void AllShake(VibrationType vt, float s)
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    // Strength is capped at 1, as in ExplosionShake.
                    player[i].PlayShake(vt, Math.Min( s, 1.0f), false);
                }
            }
        }
    }
}

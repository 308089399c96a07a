/*
 * Holds a fixed array of two Player objects and runs game-wide actions on them, such as spawning,
 * updating, health, upgrade points, shakes and controller vibration. Most loops cover only the
 * first num_players entries, and many skip dead players. UpdateVibration covers every slot so that
 * each controller still gets its values. Killed and Unpause sum up the players' state for the game
 * loop.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Crossfire
{
    public class PlayerManager
    {
        /// <summary>
        /// The array size; both Player objects are made up front and reused rather than created
        /// again when players join or respawn.
        /// </summary>
        public static int MAX_PLAYERS=2;
        public Player[] player;
        public CrossfireGame game;
        /// <summary>
        /// How many players are in play, 1 or 2; most loops stop here instead of at MAX_PLAYERS.
        /// </summary>
        public int num_players=1;

        public PlayerManager(CrossfireGame g)
        {
            game = g;
            player = new Player[MAX_PLAYERS];
            for(int i=0;i<MAX_PLAYERS;i++)
            {
                player[i] = new Player(game);
            }
        }

        public void RespawnPlayers(Vector2 p)
        {
            bool switch_players = false;
            // Only dead players are created again at p, so a player who is still alive keeps its
            // state.
            if (!player[0].alive)
            {
                player[0].Create(p, 0);
                switch_players = true;
                UpgradePlayers(0);
            }
            // The second player comes back only in a two-player game.
            if (!player[1].alive&&num_players==2)
            {
                player[1].Create(p, 1);
                switch_players = true;
                UpgradePlayers(1);
            }
        }

        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PLAYERS; i++)
            {
                player[i].alive = false;
            }

            // Two-player mode is cleared here, so a later CreatePlayers makes only player 0 unless
            // num_players is set to 2 again.
            num_players = 1;
        }

        public void CreatePlayers(Vector2 p)
        {
            player[0].Create(p, 0);
            if (num_players == 2)
            {
                player[1].Create(p, 1);
            }
            game.new_upgrades = false;
        }

        public Vector2 GetCenter()
        {
            // Always player 0's position, whether or not that player is alive.
            return player[0].position;
        }

        public void Update()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                   player[i].Update();
                }
            }
            UpdateVibration();
        }

        public void UpdateVibration()
        {
            // Runs over all slots rather than num_players, so the second controller's vibration is
            // still set in a one-player game.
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
                // The true argument is passed to UpdateShakes while paused; only the active
                // players are updated here.
                player[i].UpdateShakes(true);
                player[i].input.SetControllerVibration(i, player[i].vibr_left, player[i].vibr_right);
            }
        }

        public bool Killed()
        {
            int num_dead = 0;
            for (int i=0;i<num_players;i++)
            {
                if (player[i].alive==false)
                {
                    num_dead++;
                }
            }
            // True only when every active player is dead. With num_players at 0 this would also be
            // true.
            if (num_dead == num_players)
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
                // Stops at the first player whose Unpause returns true, so later players are not
                // called in that frame.
                if (player[i].Unpause())
                {
                    return true;
                }
            }
            return false;
        }

        public void ExplosionShake(Vector2 pos, float s)
        {
            float dist;
            // The reach grows with strength, and the shake fades linearly toward the edge and is
            // capped at 1. For example, s 0.5 gives a radius of 750, and at a distance of 375 the
            // intensity is 0.5 × 375 / 750 = 0.25.
            float radius = s * 1500.0f;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    dist = (pos - player[i].position).Length();
                    if (dist < radius)
                    {
                        player[i].PlayShake(VibrationType.ENEMY_EXPLODE, System.Math.Min((s * (radius - dist)) / radius, 1.0f), false);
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
                    player[i].PlayShake(vt, System.Math.Min(s, 1.0f), false);
                }
            }
        }

        public void UpdateHealth()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].UpdateHealth();
                }
            }
        }

        public void SaveHealth()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].SaveHealth();
                }
            }
        }

        public void AddUpgradePoints(int amt)
        {
            // Points go to dead players as well, unlike most of the other loops here.
            for (int i = 0; i < num_players; i++)
            {
                player[i].upgrade_points += amt;
            }
        }

        public void SetHealth()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    // Restores full health and plays the heal effect, but only for living players.
                    player[i].health = player[i].GetHealthMax();
                    player[i].PlayHeal();
                }
            }
        }

        public void UpgradePlayers(int i)
        {
        }
    }
}

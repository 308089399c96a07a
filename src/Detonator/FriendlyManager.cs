/*
 * Keeps up to four friendlies in fixed slots chosen by the caller, and on each update advances the
 * live ones and resolves their collisions.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    public class FriendlyManager
    {
        public static int MAX_FRIENDLIES = 4;
        public int num_friendlies;
        public BrivoLor game;
        public Friendly[] friendly;

        public FriendlyManager(BrivoLor g)
        {
            game = g;
            friendly = new Friendly[MAX_FRIENDLIES];
            for(int i = 0; i < MAX_FRIENDLIES; ++i)
                friendly[i] = new Friendly(game);
        }

        /// <summary>
        /// Marks every slot dead and zeroes the count.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_FRIENDLIES; ++i)
                friendly[i].alive = false;
            num_friendlies = 0;
        }

        /// <summary>
        /// num picks the slot directly, so it must lie between 0 and MAX_FRIENDLIES - 1.
        /// </summary>
        public void CreateFriendly(Vector2 p, float rot, int num)
        {
            friendly[num].Create(p, num, rot);
            num_friendlies++;
        }

        /// <summary>
        /// Scans all slots rather than the first num_friendlies, because friendlies occupy slots by
        /// index. Blocker collision runs only when CollideWithBorders returns false.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < MAX_FRIENDLIES; ++i)
            {
                if (friendly[i].alive == true)
                {
                    friendly[i].Update();
                    if(!friendly[i].CollideWithBorders())
                    {
                        friendly[i].CollideWithBlockers();
                    }
                }
            }
        }
    }
}

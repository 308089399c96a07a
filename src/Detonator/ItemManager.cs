/*
 * Owns a fixed pool of 400 Item objects allocated once in the constructor and reused through
 * Item.Create. next_item is the slot the next CreateItem fills and num_items the live count;
 * Item.Destroy decrements that count, so kills go through it or the count is reset directly.
 * Update drives each live item's fade, motion and collisions on every call.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
    public class ItemManager
    {
        public static int MAX_ITEMS = 400;
        public int num_items;
        public int next_item;
        public Item[] item;
        public BrivoLor game;

        public ItemManager(BrivoLor g)
        {
            game = g;
            item = new Item[MAX_ITEMS];
            for (int i = 0; i < MAX_ITEMS; i++)
                item[i] = new Item(game);
        }

        /// <summary>
        /// Destroy(-1) kills without particle bursts; num_items is then set to 0 outright.
        /// </summary>
        public void DestroyAll()
        {
            for(int i = 0; i < MAX_ITEMS; i++)
            {
                if(item[i].alive == true)
                    item[i].Destroy(-1);
            }
            num_items = 0;
        }

        /// <summary>
        /// Only clears alive flags, skipping Destroy and its effects, then zeroes the count.
        /// </summary>
        public void DestroyAllClear()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
                item[i].alive = false;
            num_items = 0;
        }

        /// <summary>
        /// p is passed to Destroy, so a player index plays bursts while -1 does not.
        /// </summary>
        public void DestroyType(ItemType it, int p)
        {
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                if (item[i].alive == true)
                    if (item[i].type == it)
                        item[i].Destroy(p);
            }
        }

        /// <summary>
        /// Fills next_item without checking it, so when the pool is full it overwrites the live
        /// item FindNextItem chose.
        /// </summary>
        public int CreateItem(Vector2 pos, ItemType it)
        {
            item[next_item].Create(pos, next_item, it);
            num_items += 1;
            int result = next_item;
            FindNextItem();
            return result;
        }

        public void FindNextItem()
        {
            // Below capacity, take the lowest free slot.
            if(num_items < MAX_ITEMS)
            {
                for(int i = 0; i < MAX_ITEMS; i++)
                {
                    if(item[i].alive == false)
                    {
                        next_item = i;
                        return;
                    }
                }
            }
            else
            {
                // At capacity, advance round-robin to recycle a live slot and lower the count
                // first, since CreateItem adds one back; e.g. at 400 live, next_item 5 becomes 6
                // and num_items 399, then 400 again after the overwrite.
                next_item = (next_item + 1) % MAX_ITEMS;
                num_items -= 1;
            }
        }

        public void Update()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                if (item[i].alive == true)
                {
                    item[i].Update();
                    // Border and blocker checks run only for items still moving.
                    if (item[i].speed > 0.001f)
                    {
                        item[i].CollideWithBorders();
                        item[i].CollideWithBlockers();
                    }
                    item[i].CollideWithPlayers();
                }
            }
        }

        /// <summary>
        /// Returns a presence flag, 1 if any live item has the type and 0 otherwise, not a count.
        /// </summary>
        public int CurrentPowerups(ItemType it)
        {
            for(int i = 0; i < MAX_ITEMS; i++)
            {
                if (item[i].alive == true)
                    if (item[i].type == it)
                        return 1;
            }
            return 0;
        }
    }
}

using System;
using Microsoft.Xna.Framework;

namespace Detonator
{
    /// <summary>
    /// One square of the grid: the entity numbers and types registered in it, the first num_objs
    /// entries of each array being current.
    /// </summary>
    public class Cell
    {
        public int num_objs;
        public int[] object_nums = new int[16];
        public EntityType[] object_types = new EntityType[16];
    }

    /// <summary>
    /// Uniform grid over the whole world (ARENA_MAX_WIDTH by ARENA_MAX_HEIGHT), cells numbered row
    /// by row, so that collision checks only look at the cell of an entity and its 8 neighbours.
    /// A cell is as wide as the largest pair of normal enemies that can touch (36 + 36), so no
    /// touching pair is ever more than one cell apart.
    /// </summary>
    public class CellManager
    {
        const float CELL_SIZE = 80.0f;

        int cells_wide;
        int cells_high;
        public Cell[] cells;

        /// <summary>
        /// Added to a cell number, these give the cell itself and its 8 neighbours.
        /// </summary>
        public int[] cell_offset;

        public CellManager(BrivoLor g)
        {
            cells_wide = (int)Math.Ceiling(BrivoLor.ARENA_MAX_WIDTH / CELL_SIZE);
            cells_high = (int)Math.Ceiling(BrivoLor.ARENA_MAX_HEIGHT / CELL_SIZE);
            cells = new Cell[cells_wide * cells_high];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = new Cell();
            }

            cell_offset = new int[9] { 0, -1, 1, -cells_wide, cells_wide,
                -cells_wide - 1, -cells_wide + 1, cells_wide - 1, cells_wide + 1 };
        }

        /// <summary>
        /// Positions outside the world, and those in its outermost ring of cells, are put in the
        /// nearest inner cell, so every cell returned has all 8 neighbours inside the grid.
        /// </summary>
        public int GetCellFromPosition(Vector2 pos)
        {
            int x = Math.Clamp((int)(pos.X / CELL_SIZE), 1, cells_wide - 2);
            int y = Math.Clamp((int)(pos.Y / CELL_SIZE), 1, cells_high - 2);
            return y * cells_wide + x;
        }

        public void AddEntity(int cell, int num, EntityType et)
        {
            Cell c = cells[cell];
            // A crowded cell doubles its room rather than losing an entry.
            if (c.num_objs == c.object_nums.Length)
            {
                Array.Resize(ref c.object_nums, c.num_objs * 2);
                Array.Resize(ref c.object_types, c.num_objs * 2);
            }
            c.object_nums[c.num_objs] = num;
            c.object_types[c.num_objs] = et;
            c.num_objs++;
        }

        /// <summary>
        /// Removes one registration of that entity from the cell, moving the last entry into its
        /// place; nothing happens when it is not there.
        /// </summary>
        public void RemoveEntity(int cell, int num, EntityType et)
        {
            Cell c = cells[cell];
            for (int i = 0; i < c.num_objs; i++)
            {
                if (c.object_nums[i] == num && c.object_types[i] == et)
                {
                    c.num_objs--;
                    c.object_nums[i] = c.object_nums[c.num_objs];
                    c.object_types[i] = c.object_types[c.num_objs];
                    return;
                }
            }
        }
    }
}

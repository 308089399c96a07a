/*
 * Builds four level layouts as methods on SpawnManager. Each method sizes the level and then
 * places its content by calling placement helpers with fixed coordinates. Every level follows the
 * same order: SetLevelSize first, then blockers of several shapes inside the waypoints region,
 * then enemies, the player start and items, except that Level03 places two items before its player
 * start. The methods return nothing and read no fields directly, so all their effects go through
 * the helpers they call. Coordinates are centred on zero, and every x and y in a level stays
 * within plus or minus the first two SetLevelSize arguments of that level.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    public partial class SpawnManager
    {
        public BrivoLor game;

        /// <summary>
        /// Lays out the first level: 54 blockers, eight enemies that are all TANK, the player start
        /// at (-950, -750) and twelve items, including the level's single EXIT and single
        /// UPGRADE_STATION.
        /// </summary>
        public void Level01()
        {            
            // Here x values run from -950 to 950 and y values from -775 to 750, so every placement
            // below stays inside the 1000 and 800 passed here.
            SetLevelSize(1000, 800, 50);

            #region waypoints

            AddBlockerCircle(-150, 0, 50, false);
            // The laser calls take no trailing boolean, unlike the solid blockers, and put 15 in
            // the narrow position: the fourth argument for this wide laser and the third for the
            // tall laser at (250, 0) further down.
            AddBlockerLaserWide(-750, -300, 250, 15);
            AddBlockerCornerLL(-950, 200, 50, false);
            AddBlockerWide(-300, 0, 150, 50, false);
            AddBlockerCornerLL(350, 350, 50, false);
            // The circles at (750, -150) and (750, 150) mirror each other across y = 0 and share
            // their rows with the wide blockers at (900, -150) and (900, 150); the EXIT item at
            // (900, 0) lies midway between those two rows.
            AddBlockerCircle(750, -150, 50, false);
            AddBlockerCircle(750, 150, 50, false);
            AddBlockerCornerLR(950, -250, 50, false);
            AddBlockerWide(900, -150, 150, 50, false);
            AddBlockerWide(900, 150, 150, 50, false);
            AddBlockerCornerUR(950, 250, 50, false);
            AddBlockerTall(250, -300, 50, 150, false);
            AddBlockerCornerUR(950, -50, 50, false);
            AddBlockerCornerLR(950, 50, 50, false);
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(250, -450, 50, false);
            AddBlockerCircle(-450, 0, 50, false);
            AddBlockerTall(-750, -775, 50, 75, false);
            AddBlockerCircle(-450, -300, 50, false);
            AddBlockerCircle(-750, -700, 50, false);
            AddBlockerWide(400, 450, 150, 50, false);
            AddBlockerCircle(550, 450, 50, false);
            AddBlockerTall(-450, -575, 50, 275, false);
            AddBlockerCornerLL(350, 750, 50, false);
            AddBlockerCornerLR(150, 750, 50, false);
            AddBlockerCircle(-450, 300, 50, false);
            AddBlockerCornerUL(-650, -750, 50, false);
            AddBlockerCornerUL(-950, 400, 50, false);
            AddBlockerCircle(-150, -300, 50, false);
            AddBlockerLaserTall(250, 0, 15, 100);
            AddBlockerWide(650, -450, 400, 50, false);
            AddBlockerCornerLR(950, -550, 50, false);
            AddBlockerCornerUR(950, -350, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCornerUL(350, 550, 50, false);
            AddBlockerCornerUR(-850, -750, 50, false);
            AddBlockerCornerUR(-550, -750, 50, false);
            AddBlockerWide(-750, 300, 300, 50, false);
            AddBlockerCircle(-150, 300, 50, false);
            AddBlockerTall(-150, 150, 50, 150, false);
            AddBlockerTall(-150, -150, 50, 150, false);
            AddBlockerCircle(50, -150, 50, false);
            AddBlockerCircle(50, 150, 50, false);
            AddBlockerCornerLR(-250, -100, 50, false);
            AddBlockerCornerUR(-250, 100, 50, false);
            AddBlockerCornerUL(350, -350, 50, false);
            AddBlockerCornerUL(-350, -750, 50, false);
            AddBlockerWide(150, -150, 100, 50, false);
            AddBlockerCircle(250, -150, 50, false);
            AddBlockerTall(250, 500, 50, 350, false);
            AddBlockerWide(150, 150, 100, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCornerLR(150, -250, 50, false);
            AddBlockerCornerUR(150, 250, 50, false);


            #endregion waypoints

            // The third enemy argument is always 0, 2, 4 or 6 in these levels, the same set of
            // values PlayerStart receives as its own third argument.
            AddEnemy(50, -300, 0, EnemyType.TANK);
            AddEnemy(400, 300, 0, EnemyType.TANK);
            AddEnemy(50, 300, 4, EnemyType.TANK);
            AddEnemy(800, -650, 6, EnemyType.TANK);
            AddEnemy(-750, 550, 2, EnemyType.TANK);
            AddEnemy(400, -300, 4, EnemyType.TANK);
            AddEnemy(600, 300, 0, EnemyType.TANK);
            AddEnemy(600, -300, 4, EnemyType.TANK);


            // The player begins at (-950, -750), the minimum corner of both coordinate ranges,
            // while the EXIT at (900, 0) is on the far side in x.
            PlayerStart(-950, -750, 4);
            AddItem(-750, 0, ItemType.HINT, false);
            AddItem(900, 0, ItemType.EXIT, false);
            AddItem(900, -650, ItemType.AMMO_KEY, false);
            AddItem(900, -300, ItemType.GOLD_MED, false);
            AddItem(-900, 400, ItemType.GOLD_MED, false);
            AddItem(-900, 700, ItemType.GOLD_MED, false);
            AddItem(-900, 550, ItemType.GOLD_MED, false);
            // The trailing boolean differs per item; in this level only this second HINT and the
            // UPGRADE_STATION pass true.
            AddItem(100, 0, ItemType.HINT, true);
            AddItem(400, 700, ItemType.GOLD_MED, false);
            AddItem(-600, -700, ItemType.AMMO_KEY, false);
            AddItem(400, 600, ItemType.GOLD_MED, false);
            AddItem(-900, -450, ItemType.UPGRADE_STATION, true);

        }

        /// <summary>
        /// Lays out a 1200 by 800 level with 54 blockers, seven enemies (three SWARM, four TANK)
        /// and nineteen items.
        /// </summary>
        public void Level02()
        {
            // This level is 200 wider in x than the first, and the placements use that room: x
            // reaches -1150 and 1150 while y stays between -750 and 750.
            SetLevelSize(1200, 800, 50);

            #region waypoints

            AddBlockerWide(-550, 450, 400, 50, false);
            AddBlockerTall(-950, 450, 50, 400, false);
            AddBlockerCircle(-150, 450, 50, false);
            AddBlockerCircle(-950, 50, 50, false);
            AddBlockerCircle(-950, -350, 50, false);
            AddBlockerTall(-650, -600, 50, 250, false);
            AddBlockerCircle(-650, -350, 50, false);
            AddBlockerWide(-800, -350, 150, 50, false);
            AddBlockerCircle(-650, 150, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-350, -50, 50, false);
            AddBlockerCircle(-650, -50, 50, false);
            AddBlockerCircle(150, 450, 50, false);
            AddBlockerWide(700, 450, 550, 50, false);
            // Of the two lasers, the wide one at (0, 450) sits between the circles at (-150, 450)
            // and (150, 450), 150 units to each side, with the same 15 thickness as in the first
            // level.
            AddBlockerLaserTall(-950, -150, 15, 150);
            AddBlockerLaserWide(0, 450, 100, 15);
            AddBlockerCircle(-50, -550, 50, false);
            AddBlockerCircle(-50, 150, 50, false);
            AddBlockerWide(350, 150, 400, 50, false);
            AddBlockerCircle(750, 150, 50, false);
            AddBlockerCircle(750, -550, 50, false);
            AddBlockerCircle(750, -150, 50, false);
            AddBlockerTall(-50, -200, 50, 350, false);
            AddBlockerTall(750, -350, 50, 200, false);
            AddBlockerWide(350, -550, 400, 50, false);
            AddBlockerCircle(-350, -550, 50, false);
            AddBlockerTall(-350, -700, 50, 150, false);
            AddBlockerCircle(350, -50, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            // Circles at x 1050 paired with wide blockers at x 1150 repeat on y -150 and 150, and
            // the HEALTH item at (1100, 0) sits between those rows, just as the EXIT did in the
            // first level.
            AddBlockerCircle(1050, -150, 50, false);
            AddBlockerCircle(1050, 150, 50, false);
            AddBlockerWide(1150, -150, 100, 50, false);
            AddBlockerWide(1150, 150, 100, 50, false);
            AddBlockerCircle(-250, 650, 50, false);
            AddBlockerCircle(250, 650, 50, false);
            AddBlockerCircle(950, 650, 50, false);
            AddBlockerCornerUL(-550, -750, 50, false);
            AddBlockerCornerUL(-250, -750, 50, false);
            AddBlockerCornerUR(-450, -750, 50, false);
            AddBlockerCornerLR(-750, -450, 50, false);
            AddBlockerCornerLL(-850, 350, 50, false);
            AddBlockerCornerUL(-850, 550, 50, false);
            AddBlockerCornerLR(-1050, 750, 50, false);
            AddBlockerCornerLL(-850, 750, 50, false);
            AddBlockerCornerLL(50, 50, 50, false);
            AddBlockerCornerUL(50, -450, 50, false);
            AddBlockerCornerUR(650, -450, 50, false);
            AddBlockerCornerUR(1150, -50, 50, false);
            AddBlockerCornerUR(1150, 250, 50, false);
            AddBlockerCornerUR(1150, 550, 50, false);
            AddBlockerCornerLR(1150, 350, 50, false);
            AddBlockerCornerLR(1150, 50, 50, false);
            AddBlockerCornerLR(1150, -250, 50, false);
            AddBlockerCornerUR(-750, -750, 50, false);


            #endregion waypoints

            // Enemies are grouped in the listing: two SWARM in the middle, TANK pairs at x 900 and
            // x 800 on the right, and a last SWARM at (-400, 650).
            AddEnemy(-500, 50, 0, EnemyType.SWARM);
            AddEnemy(350, -200, 2, EnemyType.SWARM);

            AddEnemy(900, -700, 6, EnemyType.TANK);
            AddEnemy(900, 300, 6, EnemyType.TANK);

            AddEnemy(800, 600, 6, EnemyType.TANK);
            AddEnemy(800, 700, 6, EnemyType.TANK);

            AddEnemy(-400, 650, 2, EnemyType.SWARM);

            // The EXIT at (-800, 650) shares the start's y of 650 and is 350 units away from it in
            // x.
            PlayerStart(-1150, 650, 0);

            AddItem(-800, -500, ItemType.AMMO_KEY, false);

            // The eight AMMO_DRONE items form two clusters of four over y -750 to -600. In each, y
            // steps by 50 while x alternates by 50: -1100 and -1150 in the first cluster, -800 and
            // -750 in the second.
            AddItem(-1150, -700, ItemType.AMMO_DRONE, false);
            AddItem(-1100, -750, ItemType.AMMO_DRONE, false);
            AddItem(-1150, -600, ItemType.AMMO_DRONE, false);
            AddItem(-1100, -650, ItemType.AMMO_DRONE, false);
            AddItem(-800, -650, ItemType.AMMO_DRONE, false);
            AddItem(-750, -600, ItemType.AMMO_DRONE, false);
            AddItem(600, -400, ItemType.HEALTH, true);
            AddItem(-800, -750, ItemType.AMMO_DRONE, false);
            AddItem(-750, -700, ItemType.AMMO_DRONE, false);
            AddItem(-950, -700, ItemType.HINT, false);
            AddItem(-800, 650, ItemType.EXIT, false);

            AddItem(100, -200, ItemType.AMMO_KEY, false);
            AddItem(-500, -700, ItemType.HEALTH, false);

            // The UPGRADE_STATION at (-950, -650) sits between the two drone clusters, 50 units
            // from the HINT at (-950, -700).
            AddItem(-950, -650, ItemType.UPGRADE_STATION, true);

            // The column at x = 1100 stacks four rewards at y 650, 300, 0 and -300.
            AddItem(1100, 650, ItemType.GOLD_LARGE, false);
            AddItem(1100, 0, ItemType.HEALTH, false);
            AddItem(1100, 300, ItemType.GOLD_MED, false);
            AddItem(1100, -300, ItemType.GOLD_MED, false);

        }

        /// <summary>
        /// Lays out an 800 by 1200 level, taller than it is wide, with 84 blockers, seven enemies
        /// (five SWARM, two TANK) and both an EXIT and the file's only BONUS_EXIT.
        /// </summary>
        public void Level03()
        {
            // The proportions of the earlier levels are swapped here: x stays between -800 and
            // 750, while y runs from -1150 to 1150.
            SetLevelSize(800, 1200, 50);

            #region waypoints

            AddBlockerCircle(150, 950, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerTall(150, 1100, 50, 150, false);
            AddBlockerWide(500, 650, 350, 50, false);
            AddBlockerCornerUR(750, 750, 50, false);
            AddBlockerCornerLR(750, 550, 50, false);
            AddBlockerCornerLL(250, 1150, 50, false);
            AddBlockerCornerLR(50, 1150, 50, false);
            AddBlockerLaserTall(150, 800, 15, 100);
            AddBlockerWide(100, -350, 250, 50, false);
            AddBlockerCircle(-350, 350, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerCircle(150, -650, 50, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerWide(-350, -650, 200, 50, false);
            AddBlockerTall(-450, -950, 50, 300, false);
            AddBlockerCircle(-550, -350, 50, false);
            // The two 50 by 50 wide blockers, here and at (-600, 650), are the smallest wide
            // blockers in the file, and each sits 50 units in x from a circle.
            AddBlockerWide(-800, -650, 50, 50, false);
            AddBlockerCircle(-550, -650, 50, false);
            AddBlockerWide(500, -650, 350, 50, false);
            AddBlockerCircle(350, -150, 50, false);
            AddBlockerCircle(350, 150, 50, false);
            AddBlockerWide(-600, -150, 250, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-350, -150, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(-350, -350, 50, false);
            AddBlockerWide(600, -150, 250, 50, false);
            AddBlockerTall(350, -250, 50, 100, false);
            AddBlockerWide(0, 150, 350, 50, false);
            AddBlockerWide(600, 150, 250, 50, false);
            AddBlockerWide(-100, 650, 250, 50, false);
            AddBlockerCircle(-350, 650, 50, false);
            AddBlockerTall(-350, 500, 50, 150, false);
            AddBlockerTall(150, 500, 50, 150, false);
            AddBlockerTall(150, -800, 50, 150, false);
            AddBlockerCircle(150, -950, 50, false);
            AddBlockerCircle(550, -1050, 50, false);
            AddBlockerCircle(550, -850, 50, false);
            AddBlockerTall(550, -950, 50, 100, false);
            AddBlockerLaserWide(0, -650, 100, 15);
            AddBlockerCircle(-350, 950, 50, false);
            AddBlockerTall(-350, 800, 50, 150, false);
            AddBlockerCornerUL(-750, -550, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerTall(550, -500, 50, 150, false);
            AddBlockerCircle(50, -150, 50, false);
            AddBlockerTall(50, 0, 50, 150, false);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCornerUL(650, -550, 50, false);
            AddBlockerTall(-550, -250, 50, 100, false);
            AddBlockerCornerLR(750, 50, 50, false);
            AddBlockerCornerLR(750, -250, 50, false);
            AddBlockerCornerLR(750, -750, 50, false);
            AddBlockerCornerUR(750, -550, 50, false);
            AddBlockerCornerUR(750, -50, 50, false);
            AddBlockerCornerUR(750, 250, 50, false);
            AddBlockerCornerLL(250, 550, 50, false);
            AddBlockerCornerUL(-250, 750, 50, false);
            AddBlockerCornerLL(-250, 550, 50, false);
            AddBlockerCornerLL(150, 50, 50, false);
            AddBlockerCornerLR(-50, 50, 50, false);
            AddBlockerCornerLL(-450, -250, 50, false);
            AddBlockerCornerLR(-650, -250, 50, false);
            AddBlockerCornerLL(-750, -750, 50, false);
            AddBlockerCornerLL(-350, -750, 50, false);
            AddBlockerCornerLL(250, -750, 50, false);
            AddBlockerCornerLL(450, -250, 50, false);
            AddBlockerCornerUR(250, -250, 50, false);
            AddBlockerCornerUL(-350, -1150, 50, false);
            AddBlockerCornerUR(-550, -1150, 50, false);
            AddBlockerCornerLR(-550, -750, 50, false);
            AddBlockerCornerUL(-750, -50, 50, false);
            AddBlockerCornerLR(50, 550, 50, false);
            AddBlockerCornerLL(-750, -250, 50, false);
            AddBlockerCornerUR(450, -550, 50, false);
            AddBlockerCircle(-150, -350, 50, false);
            AddBlockerCircle(-550, 650, 50, false);
            AddBlockerWide(-600, 650, 50, 50, false);
            AddBlockerCircle(-150, -950, 50, false);
            AddBlockerTall(-150, -800, 50, 150, false);
            AddBlockerCornerLR(-250, -750, 50, false);
            // The only AddBlockerFakeWide call takes no trailing boolean; it sits at (-650, -650),
            // on the same x as the HINT at (-650, -950) and the BONUS_EXIT at (-650, -1100).
            AddBlockerFakeWide(-650, -650, 100, 50);


            #endregion waypoints

            // SWARM enemies make up most of this level's enemies, in pairs near y 500 and a group
            // along x 700 and 500; the two TANKs come last at y -500.
            AddEnemy(-600, 500, 4, EnemyType.SWARM);
            AddEnemy(300, 500, 2, EnemyType.SWARM);

            AddEnemy(700, -800, 0, EnemyType.SWARM);
            AddEnemy(700, -1100, 0, EnemyType.SWARM);
            AddEnemy(500, 0, 6, EnemyType.SWARM);

            AddEnemy(-700, -500, 2, EnemyType.TANK);
            AddEnemy(400, -500, 6, EnemyType.TANK);

            // These two items are placed before PlayerStart, unlike in the other levels; both sit
            // at y 1100, close to the start at (650, 1050).
            AddItem(300, 1100, ItemType.UPGRADE_STATION, false);
            AddItem(450, 1100, ItemType.HINT, false);

            PlayerStart(650, 1050, 6);

            // These drones, together with the ones added further down, trace one zig-zag line: x
            // drops by 50 from 750 to 400 while y alternates 800, 750, 800 and so on, ending at
            // (400, 750).
            AddItem(750, 800, ItemType.AMMO_DRONE, false);
            AddItem(700, 750, ItemType.AMMO_DRONE, false);
            AddItem(650, 800, ItemType.AMMO_DRONE, false);
            AddItem(600, 750, ItemType.AMMO_DRONE, false);
            AddItem(550, 800, ItemType.AMMO_DRONE, true);

            // Both exits lie at the far negative-y end, opposite the start at y 1050.
            AddItem(-300, -800, ItemType.EXIT, false);
            AddItem(-650, -1100, ItemType.BONUS_EXIT, false);

            AddItem(-700, -300, ItemType.HEALTH, false);

            AddItem(500, 750, ItemType.AMMO_DRONE, true);
            AddItem(700, 500, ItemType.AMMO_KEY, false);
 
            AddItem(700, 0, ItemType.HEALTH, false);

            AddItem(700, -950, ItemType.GOLD_LARGE, false);
            AddItem(700, -500, ItemType.GOLD_MED, false);
            AddItem(700, -400, ItemType.GOLD_MED, false);

            AddItem(-200, 500, ItemType.GOLD_MED, false);
            AddItem(0, 500, ItemType.GOLD_MED, false);

            // In this level the trailing boolean is true for this AMMO_KEY, the HEALTH at (600,
            // 0), the HINT at (-650, -950) and four of the eight AMMO_DRONE items.
            AddItem(300, 800, ItemType.AMMO_KEY, true);
            AddItem(600, 0, ItemType.HEALTH, true);
            AddItem(-650, -950, ItemType.HINT, true);
            AddItem(450, 800, ItemType.AMMO_DRONE, true);
            AddItem(400, 750, ItemType.AMMO_DRONE, true);

        }

        /// <summary>
        /// Lays out a 1000 by 1000 level with 74 blockers, 16 enemies and 24 items; it is the only
        /// level here that uses AddBlockerBreakable or MINE enemies.
        /// </summary>
        public void Level04()
        {
            SetLevelSize(1000, 1000, 50);

            #region waypoints

            // The fifteen breakable blockers take three arguments and no boolean. Ten of them fill
            // a block from x -350 to -50 and y 350 to 750; the other five lie at x -750 or near
            // (-400, -200).
            AddBlockerBreakable(-250, 650, 50);
            AddBlockerBreakable(-150, 450, 50);
            AddBlockerBreakable(-50, 450, 50);
            AddBlockerBreakable(-50, 550, 50);
            AddBlockerBreakable(-250, 450, 50);
            AddBlockerBreakable(-250, 350, 50);
            AddBlockerBreakable(-250, 550, 50);
            AddBlockerBreakable(-350, 350, 50);
            AddBlockerBreakable(-50, 750, 50);
            AddBlockerBreakable(-350, 450, 50);
            AddBlockerBreakable(-750, 50, 50);
            AddBlockerBreakable(-350, -150, 50);
            AddBlockerBreakable(-750, 150, 50);
            AddBlockerBreakable(-450, -250, 50);
            AddBlockerBreakable(-750, 350, 50);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCircle(550, -650, 50, false);
            AddBlockerTall(550, -850, 50, 200, false);
            AddBlockerWide(800, -350, 250, 50, false);
            AddBlockerTall(-750, -850, 50, 200, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(-250, -650, 50, false);
            AddBlockerWide(-500, -650, 250, 50, false);
            AddBlockerWide(300, -650, 250, 50, false);
            AddBlockerCircle(50, -650, 50, false);
            AddBlockerCircle(750, -50, 50, false);
            AddBlockerWide(400, -50, 350, 50, false);
            AddBlockerCircle(50, -50, 50, false);
            AddBlockerTall(50, -200, 50, 150, false);
            AddBlockerCircle(50, -350, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerTall(-250, -200, 50, 450, false);
            AddBlockerWide(-500, 250, 250, 50, false);
            AddBlockerCircle(-750, 250, 50, false);
            AddBlockerCircle(-750, -50, 50, false);
            AddBlockerWide(-900, -50, 150, 50, false);
            AddBlockerCircle(-750, -250, 50, false);
            AddBlockerCircle(-550, -250, 50, false);
            AddBlockerWide(-650, -250, 100, 50, false);
            AddBlockerTall(-750, -150, 50, 100, false);
            AddBlockerTall(50, 800, 50, 250, false);
            AddBlockerCircle(50, 550, 50, false);
            AddBlockerWide(800, 550, 250, 50, false);
            AddBlockerCircle(550, 550, 50, false);
            AddBlockerCircle(250, 550, 50, false);
            AddBlockerWide(150, 550, 100, 50, false);
            // This wide laser lies midway between the circles at (250, 550) and (550, 550), 150
            // units to each side, the same spacing as the wide laser in Level02.
            AddBlockerLaserWide(400, 550, 100, 15);
            AddBlockerLaserWide(-900, 250, 100, 15);
            AddBlockerCornerUR(-350, -550, 50, false);
            AddBlockerCircle(250, 250, 50, false);
            AddBlockerCircle(550, 250, 50, false);
            AddBlockerWide(400, 250, 150, 50, false);

            AddBlockerCornerLL(150, 950, 50, false);
            AddBlockerWide(-500, 650, 150, 50, false);
            AddBlockerCircle(-350, 650, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerCornerLR(-50, 950, 50, false);
            AddBlockerCornerUL(-650, -950, 50, false);
            AddBlockerCornerUR(-850, -950, 50, false);
            AddBlockerCornerUR(450, -950, 50, false);
            AddBlockerCornerUL(650, -950, 50, false);
            AddBlockerCornerLR(950, -450, 50, false);
            AddBlockerCornerUR(950, -250, 50, false);
            AddBlockerCornerLR(950, 450, 50, false);
            AddBlockerCornerUR(950, 650, 50, false);
            AddBlockerCornerUL(150, 650, 50, false);
            AddBlockerCornerUL(-650, -150, 50, false);
            AddBlockerCornerLL(-650, -750, 50, false);
            AddBlockerCornerLR(-850, -150, 50, false);
            AddBlockerCornerLR(-350, 150, 50, false);
            AddBlockerCornerLL(150, -150, 50, false);
            AddBlockerCornerLR(450, -750, 50, false);
            AddBlockerCornerLL(-950, -150, 50, false);
            AddBlockerCornerUL(-950, 50, 50, false);


            #endregion waypoints

            // These two mines, together with the three added further down, form a plus shape
            // centred on (-500, 0), with arms 100 units long; the GOLD_MED items at (-600, -100)
            // and (-400, 100) fill two of its diagonal gaps.
            AddEnemy(-600, 0, 4, EnemyType.MINE);
            AddEnemy(-500, 100, 4, EnemyType.MINE);

            // Three mines at (500, 900), (300, 900) and (400, 800) surround the AMMO_KEY placed at
            // (400, 900), each 100 units from it.
            AddEnemy(500, 900, 0, EnemyType.MINE);
            AddEnemy(300, 900, 0, EnemyType.MINE);
            AddEnemy(400, 800, 0, EnemyType.MINE);
            AddEnemy(100, 400, 6, EnemyType.SWARM);
            AddEnemy(700, 400, 2, EnemyType.SWARM);

            AddEnemy(-100, -850, 4, EnemyType.TANK);
            AddEnemy(-500, -850, 2, EnemyType.SWARM);

            AddEnemy(-900, 800, 0, EnemyType.SWARM);
            AddEnemy(-800, 900, 2, EnemyType.SWARM);

            AddEnemy(-500, 0, 4, EnemyType.MINE);
            AddEnemy(-400, 0, 4, EnemyType.MINE);
            // The two TANKs stand 100 apart at x -750, inside the wall of blockers between y -650
            // and -250.
            AddEnemy(-750, -500, 2, EnemyType.TANK);
            AddEnemy(-750, -400, 2, EnemyType.TANK);
            AddEnemy(-500, -100, 4, EnemyType.MINE);

            // The player starts at (850, -950) and the EXIT at (-900, -900) lies across nearly the
            // full width, while the UPGRADE_STATION at (900, -500) is close to the start.
            PlayerStart(850, -950, 4);

            AddItem(900, -500, ItemType.UPGRADE_STATION, false);
            AddItem(-900, -900, ItemType.EXIT, false);
            AddItem(-600, -850, ItemType.AMMO_KEY, false);
            AddItem(400, 900, ItemType.AMMO_KEY, false);
            AddItem(-900, -300, ItemType.GOLD_MED, false);
            AddItem(900, 700, ItemType.GOLD_MED, false);
            AddItem(400, -850, ItemType.HEALTH, false);
            AddItem(900, 900, ItemType.GOLD_MED, false);
            AddItem(-600, -100, ItemType.GOLD_MED, false);
            AddItem(-900, 900, ItemType.HEALTH, false);
            AddItem(-900, -200, ItemType.GOLD_MED, false);

            // The six AMMO_DRONE items alternate x between 700 and 650 while y rises by 50 from
            // -950 to -700; only the last two pass true.
            AddItem(700, -950, ItemType.AMMO_DRONE, false);
            AddItem(650, -900, ItemType.AMMO_DRONE, false);
            AddItem(700, -850, ItemType.AMMO_DRONE, false);
            AddItem(650, -800, ItemType.AMMO_DRONE, false);
            AddItem(700, -750, ItemType.AMMO_DRONE, true);
            AddItem(650, -700, ItemType.AMMO_DRONE, true);

            AddItem(-400, 100, ItemType.GOLD_MED, false);
            // Of the four HEALTH items in this level, only this one and the one at (300, -850)
            // pass true.
            AddItem(-100, 900, ItemType.HEALTH, true);
            AddItem(900, 800, ItemType.GOLD_MED, false);
            AddItem(300, -850, ItemType.HEALTH, true);

            AddItem(900, 400, ItemType.GOLD_MED, false);
            // This is the level's only HINT, placed near the breakable blockers at x -750.
            AddItem(-900, 100, ItemType.HINT, false);
            AddItem(900, -200, ItemType.GOLD_MED, false);
        }
    }
}

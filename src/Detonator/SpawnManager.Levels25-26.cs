/*
 * Builds two fixed stages by calling the SpawnManager's level-building helpers in order with
 * hard-coded coordinates. Each method first sets the level's bounds, then places solid, fake,
 * breakable or laser blockers, then enemies, the player start and items. The methods keep no state
 * of their own. Each one only passes values to shared members of the partial class, so the result
 * depends on how those helpers store and later spawn what they receive. Positions sit on a 50-unit
 * grid, and many shapes are joined by matching arithmetic between their arguments, so coordinates
 * must be edited in groups rather than one at a time.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
    /* =================================
     * Spawn Manager
     * * Handles enemies and blocker spawns per level.
     * ================================= */

    public partial class SpawnManager
    {
        /// <summary>
        /// Lays out a dense maze in which every solid blocker passes false as its last argument. It
        /// adds eighteen fake blockers and forty enemies, and places the player start near the
        /// exit.
        /// </summary>
        public void Level25() {
            // Every position passed in this method stays within ±1700 horizontally and ±1300
            // vertically, the first two arguments here. Its blockers use 50 as their size
            // argument, matching the third.
            SetLevelSize(1700, 1300, 50);
            // Bars and circles are paired so that each circle sits at the bar's center plus or
            // minus its length argument. The tall bar at y 1100 with length 250 ends at 850, where
            // this circle is, and the bar at y 300 with length 350 reaches 650, the next circle.
            // Changing a length without moving its circle breaks the join.
            AddBlockerCircle(950, 850, 50, false);
            AddBlockerTall(950, 1100, 50, 250, false);

            AddBlockerCircle(950, 650, 50, false);
            AddBlockerTall(950, 300, 50, 350, false);

            // The same rule applies on the x axis: 1200 plus 250 gives 1450, the first circle. The
            // circle at 1650 lies 200 further on, and the gap between them is filled later by the
            // fake wide blocker at 1550.
            AddBlockerWide(1200, 450, 250, 50, false);
            AddBlockerCircle(1450, 450, 50, false);
            AddBlockerCircle(1650, 450, 50, false);

            AddBlockerTall(1350, 900, 50, 450, false);

            // 600 minus 350 gives 250, this circle's x. The circle at 50 lies 200 beyond it, with
            // a fake blocker placed at 150 in the gap.
            AddBlockerWide(600, 250, 350, 50, false);
            AddBlockerCircle(250, 250, 50, false);
            AddBlockerCircle(50, 250, 50, false);

            // On row y -50, the circles at 1050 and 1250 leave a 200-unit gap centered on 1150,
            // which a fake wide blocker near the end of the method occupies.
            AddBlockerCircle(950, -50, 50, false);
            AddBlockerWide(1500, -50, 250, 50, false);
            AddBlockerCircle(1250, -50, 50, false);
            AddBlockerCircle(1050, -50, 50, false);

            AddBlockerWide(1000, -50, 50, 50, false);
            AddBlockerTall(550, -200, 50, 450, false);
            AddBlockerCircle(550, -650, 50, false);
            AddBlockerWide(350, -450, 500, 50, false);
            AddBlockerCircle(850, -450, 50, false);
            AddBlockerCircle(1050, -450, 50, false);
            AddBlockerWide(1400, -450, 350, 50, false);
            AddBlockerTall(1350, -250, 50, 200, false);

            // -1350 plus the length 500 gives -850, exactly where the circle after the tall bar
            // stands on the same row.
            AddBlockerWide(-1350, -950, 500, 50, false);
            AddBlockerTall(-1350, -900, 50, 450, false);
            AddBlockerCircle(-850, -950, 50, false);

            AddBlockerCircle(-950, -450, 50, false);
            AddBlockerCircle(-1450, -450, 50, false);
            AddBlockerCircle(-1650, -450, 50, false);

            AddBlockerWide(-1700, -450, 50, 50, false);

            AddBlockerWide(-1200, -450, 250, 50, false);
            AddBlockerWide(-350, -950, 300, 50, false);
            AddBlockerCircle(-650, -950, 50, false);
            AddBlockerCircle(-50, -950, 50, false);

            AddBlockerTall(-150, -350, 50, 600, false);
            AddBlockerWide(-850, 250, 400, 50, false);
            AddBlockerTall(250, -1150, 50, 200, false);

            AddBlockerWide(500, -950, 350, 50, false);
            AddBlockerCircle(150, -950, 50, false);
            AddBlockerCircle(850, -950, 50, false);

            AddBlockerTall(850, -1000, 50, 50, false);
            AddBlockerTall(1150, -1150, 50, 200, false);

            // -600 minus 150 reaches -750, the first circle on column 1150. The circle at -950 is
            // 200 further, with a fake tall blocker at -850 between them.
            AddBlockerTall(1150, -600, 50, 150, false);
            AddBlockerCircle(1150, -750, 50, false);
            AddBlockerCircle(1150, -950, 50, false);

            AddBlockerCircle(550, -850, 50, false);
            AddBlockerTall(550, -900, 50, 50, false);

            AddBlockerTall(850, -1300, 50, 50, false);
            AddBlockerCircle(850, -1250, 50, false);
            AddBlockerCircle(850, -1050, 50, false);

            // The two circles at y -250 and -50 bracket the gap at -150 that a fake tall blocker
            // fills. The tall bars run out from them: -350 plus 100 reaches -250, and 100 minus
            // 150 reaches -50.
            AddBlockerCircle(-950, -250, 50, false);
            AddBlockerCircle(-950, -50, 50, false);
            AddBlockerTall(-950, -350, 50, 100, false);
            AddBlockerTall(-950, 100, 50, 150, false);

            AddBlockerCircle(-1250, 250, 50, false);
            AddBlockerCircle(-1450, 250, 50, false);
            AddBlockerWide(-1600, 250, 150, 50, false);

            // The tall bar at x -50 with length 350 reaches y 950. The wide bar at 200 with length
            // 250 spans x -50 to 450, so both meet circles at those points.
            AddBlockerTall(-50, 600, 50, 350, false);
            AddBlockerCircle(-50, 950, 50, false);
            AddBlockerCircle(450, 950, 50, false);
            AddBlockerCircle(650, 950, 50, false);
            AddBlockerWide(800, 950, 150, 50, false);
            AddBlockerWide(200, 950, 250, 50, false);

            // The bracket pattern repeats on column 150. Circles at 1050 and 1250 have short tall
            // pieces at 1000 and 1300 beyond them, and a fake tall blocker at 1150 between.
            AddBlockerCircle(150, 1050, 50, false);
            AddBlockerCircle(150, 1250, 50, false);
            AddBlockerTall(150, 1000, 50, 50, false);
            AddBlockerTall(150, 1300, 50, 50, false);

            AddBlockerWide(-200, 750, 150, 50, false);
            AddBlockerCircle(-350, 750, 50, false);
            AddBlockerCircle(-550, 750, 50, false);
            AddBlockerCircle(-750, 550, 50, false);

            AddBlockerTall(-750, 950, 50, 400, false);
            AddBlockerWide(-650, 750, 100, 50, false);
            AddBlockerCircle(-750, 350, 50, false);
            AddBlockerTall(-750, 300, 50, 50, false);

            AddBlockerWide(-100, 250, 150, 50, false);

            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(-450, 250, 50, false);

            AddBlockerWide(1700, 450, 50, 50, false);

            // Every corner piece in this method sits at odd multiples of 50 with size 50. The four
            // corner methods take identical arguments, so the method chosen is the only difference
            // between two pieces placed at the same point.
            AddBlockerCornerUL(-1650, -850, 50, false);

            AddBlockerCornerUL(-1250, -850, 50, false);
            AddBlockerCornerUL(-1250, -1250, 50, false);

            AddBlockerCornerUL(350, -1250, 50, false);

            AddBlockerCornerUL(950, -1250, 50, false);
            AddBlockerCornerUL(1250, -1250, 50, false);

            AddBlockerCornerLL(1250, -550, 50, false);

            AddBlockerCornerUL(1450, -350, 50, false);
            AddBlockerCornerUL(650, -350, 50, false);
            AddBlockerCornerUL(-50, -350, 50, false);

            AddBlockerCornerUL(-50, -850, 50, false);
            AddBlockerCornerUL(-1650, -350, 50, false);

            AddBlockerCornerUL(-1650, 350, 50, false);
            AddBlockerCornerUR(-850, 350, 50, false);

            AddBlockerCornerUL(-650, 850, 50, false);
            AddBlockerCornerUR(-150, 850, 50, false);

            AddBlockerCornerLR(-150, 650, 50, false);

            AddBlockerCornerLL(50, 850, 50, false);
            AddBlockerCornerUL(50, 350, 50, false);
            AddBlockerCornerUR(-150, 350, 50, false);
            AddBlockerCornerLR(-250, 150, 50, false);
            AddBlockerCornerLL(-650, 650, 50, false);

            AddBlockerCornerLL(-650, 1250, 50, false);
            AddBlockerCornerLR(-850, 1250, 50, false);

            AddBlockerCornerUL(-650, 350, 50, false);
            AddBlockerCornerLL(-850, 150, 50, false);
            AddBlockerCornerLL(-1650, 150, 50, false);
            AddBlockerCornerLR(-1050, 150, 50, false);

            AddBlockerCornerUR(-1050, -350, 50, false);
            AddBlockerCornerLL(-1250, -550, 50, false);
            AddBlockerCornerLR(-1450, -550, 50, false);
            AddBlockerCornerLL(-1650, -550, 50, false);
            
            AddBlockerCornerLL(-1650, -1050, 50, false);
            AddBlockerCornerLL(-1250, -1050, 50, false);

            AddBlockerCornerUR(-250, -850, 50, false);
            AddBlockerCornerLL(-50, -550, 50, false);
            AddBlockerCornerLR(150, -1050, 50, false);
            AddBlockerCornerLR(-1450, -1050, 50, false);
            AddBlockerCornerUR(-1450, -1250, 50, false);
            AddBlockerCornerLL(350, -1050, 50, false);

            AddBlockerCornerLR(750, -1050, 50, false);
            AddBlockerCornerUR(750, -1250, 50, false);
            AddBlockerCornerUR(1050, -1250, 50, false);

            AddBlockerCornerLR(1050, -550, 50, false);
            AddBlockerCornerLR(450, -550, 50, false);

            AddBlockerCornerLL(650, -550, 50, false);
            AddBlockerCornerUR(450, -350, 50, false);

            AddBlockerCornerUR(150, -1250, 50, false);

            AddBlockerCornerLR(450, 150, 50, false);
            AddBlockerCornerLL(-50, 150, 50, false);

            AddBlockerCornerUR(850, 350, 50, false);

            AddBlockerCornerLL(650, 150, 50, false);
            AddBlockerCornerLR(850, 150, 50, false);

            AddBlockerCornerLR(1250, -150, 50, false);
            AddBlockerCornerUR(1250, -350, 50, false);
            AddBlockerCornerLL(1450, -150, 50, false);
            AddBlockerCornerLR(1650, -150, 50, false);
            AddBlockerCornerUR(1650, -350, 50, false);
            AddBlockerCornerLR(1650, -550, 50, false);
            AddBlockerCornerUL(650, -850, 50, false);
            AddBlockerCornerUR(450, -850, 50, false);

            AddBlockerCornerLR(850, 850, 50, false);
            AddBlockerCornerLR(850, 1250, 50, false);

            AddBlockerCornerLR(50, 1250, 50, false);
            AddBlockerCornerUR(50, 1050, 50, false);
            AddBlockerCornerUR(850, 1050, 50, false);

            AddBlockerCornerUL(250, 1050, 50, false);

            AddBlockerCornerUL(1050, 550, 50, false);
            AddBlockerCornerUR(1250, 550, 50, false);
            AddBlockerCornerLL(1050, 1250, 50, false);
            AddBlockerCornerLR(1250, 1250, 50, false);

            AddBlockerCornerLL(1450, 1250, 50, false);
            AddBlockerCornerUL(1450, 550, 50, false);

            AddBlockerCornerUR(1650, 550, 50, false);

            AddBlockerCornerLR(1650, 350, 50, false);
            AddBlockerCornerLL(1050, 350, 50, false);

            AddBlockerCornerUL(1050, 50, 50, false);
            AddBlockerCornerUR(1650, 50, 50, false);

            AddBlockerCornerLL(250, 1250, 50, false);

            // The two rectangles share the center (-1250, 800). The four circles sit 100 to either
            // side in x and 150 in y from that center, so all six calls form one block and must
            // move together.
            AddBlockerCircle(-1350, 650, 50, false);
            AddBlockerCircle(-1150, 650, 50, false);
            AddBlockerCircle(-1150, 950, 50, false);
            AddBlockerCircle(-1350, 950, 50, false);
            AddBlockerWide(-1250, 800, 100, 200, false);
            AddBlockerTall(-1250, 800, 150, 150, false);

            AddBlockerCornerUR(-1450, -850, 50, false);

            // Each of these eighteen fake blockers sits exactly halfway between two circles 200
            // apart on the same row or column, and uses a length argument of 100, half that gap.
            // For example, (-950, -150) lies between circles at y -250 and -50. Moving a
            // bracketing circle leaves its fake blocker off-center. Unlike the solid blockers,
            // these calls take no trailing bool.
            AddBlockerFakeTall(-950, -150, 50, 100);
            AddBlockerFakeWide(-1350, 250, 100, 50);
            AddBlockerFakeWide(-1550, -450, 100, 50);
            AddBlockerFakeWide(-350, 250, 100, 50);
            AddBlockerFakeTall(-750, 450, 50, 100);
            AddBlockerFakeWide(-450, 750, 100, 50);
            AddBlockerFakeTall(150, 1150, 50, 100);
            AddBlockerFakeWide(550, 950, 100, 50);
            AddBlockerFakeTall(950, 750, 50, 100);
            AddBlockerFakeWide(150, 250, 100, 50);
            AddBlockerFakeWide(-750, -950, 100, 50);
            AddBlockerFakeWide(50, -950, 100, 50);
            AddBlockerFakeTall(550, -750, 50, 100);
            AddBlockerFakeTall(850, -1150, 50, 100);
            AddBlockerFakeTall(1150, -850, 50, 100);
            AddBlockerFakeWide(950, -450, 100, 50);
            AddBlockerFakeWide(1150, -50, 100, 50);
            AddBlockerFakeWide(1550, 450, 100, 50);

            // Warpers are the only enemies here with a nonzero third argument, either 2 or 6. All
            // nine skaters and twenty-five bulks pass 0.
            AddEnemy(-1550, -1150, 2, EnemyType.WARPER);
            AddEnemy(1550, -250, 6, EnemyType.WARPER);
            AddEnemy(550, -1150, 6, EnemyType.WARPER);
            AddEnemy(350, 1150, 2, EnemyType.WARPER);
            AddEnemy(-1550, 450, 2, EnemyType.WARPER);
            AddEnemy(-1100, -700, 2, EnemyType.WARPER);

            AddEnemy(350, 1250, 0, EnemyType.SKATER);
            AddEnemy(550, 850, 0, EnemyType.SKATER);
            AddEnemy(-1250, 1250, 0, EnemyType.SKATER);
            AddEnemy(-350, 650, 0, EnemyType.SKATER);
            AddEnemy(-1550, -550, 0, EnemyType.SKATER);
            AddEnemy(150, -550, 0, EnemyType.SKATER);
            AddEnemy(1450, -550, 0, EnemyType.SKATER);
            AddEnemy(1350, 350, 0, EnemyType.SKATER);
            AddEnemy(250, 150, 0, EnemyType.SKATER);

            // Most bulks come in pairs on a shared row, 200 or 300 apart. The last four form a
            // rectangle at x 1500 and 1600, y 700 and 1100.
            AddEnemy(100, -100, 0, EnemyType.BULK);
            AddEnemy(300, -100, 0, EnemyType.BULK);
            AddEnemy(-200, 1100, 0, EnemyType.BULK);
            AddEnemy(-500, 1100, 0, EnemyType.BULK);
            AddEnemy(-400, 500, 0, EnemyType.BULK);
            AddEnemy(-1050, 1050, 0, EnemyType.BULK);
            AddEnemy(-1050, 550, 0, EnemyType.BULK);
            AddEnemy(-700, -400, 0, EnemyType.BULK);
            AddEnemy(-400, -400, 0, EnemyType.BULK);
            AddEnemy(-1200, -100, 0, EnemyType.BULK);
            AddEnemy(-1500, -100, 0, EnemyType.BULK);
            AddEnemy(-1050, -1150, 0, EnemyType.BULK);
            AddEnemy(-550, -1150, 0, EnemyType.BULK);
            AddEnemy(-50, -1150, 0, EnemyType.BULK);
            AddEnemy(750, -750, 0, EnemyType.BULK);
            AddEnemy(950, -750, 0, EnemyType.BULK);
            AddEnemy(1350, 200, 0, EnemyType.BULK);
            AddEnemy(750, -250, 0, EnemyType.BULK);
            AddEnemy(1150, -250, 0, EnemyType.BULK);
            AddEnemy(1450, -650, 0, EnemyType.BULK);
            AddEnemy(1450, -1150, 0, EnemyType.BULK);
            AddEnemy(1500, 1100, 0, EnemyType.BULK);
            AddEnemy(1600, 1100, 0, EnemyType.BULK);
            AddEnemy(1600, 700, 0, EnemyType.BULK);
            AddEnemy(1500, 700, 0, EnemyType.BULK);

            // The start point (1100, 1150) is 450 units along x from the exit placed next at
            // (1550, 1200).
            PlayerStart(1100, 1150, 0);

            // The last argument is true for six items: the four ammo drones forming the square at
            // x -350 and -250, y -850 and -750, and two health items. The other five ammo drones
            // run in a column at x 1050 from y 550 to 950, in steps of 100.
            AddItem(1550, 1200, ItemType.EXIT, false);
            AddItem(1200, 600, ItemType.UPGRADE_STATION, false);
            AddItem(-350, -750, ItemType.AMMO_DRONE, true);
            AddItem(1050, 550, ItemType.AMMO_DRONE, false);
            AddItem(1050, 650, ItemType.AMMO_DRONE, false);
            AddItem(1050, 750, ItemType.AMMO_DRONE, false);
            AddItem(1050, 850, ItemType.AMMO_DRONE, false);
            AddItem(1050, 950, ItemType.AMMO_DRONE, false);
            AddItem(-250, -850, ItemType.AMMO_DRONE, true);
            AddItem(-350, -850, ItemType.AMMO_DRONE, true);
            AddItem(-250, -750, ItemType.AMMO_DRONE, true);

            // The two large gold items at x -1550 are stacked 100 apart in y. The remaining gold,
            // bomb and health pickups are spread singly across the map, each passing false except
            // the two health items noted above.
            AddItem(-1550, -750, ItemType.GOLD_LARGE, false);
            AddItem(-1550, -650, ItemType.GOLD_LARGE, false);
            AddItem(400, -1150, ItemType.AMMO_BOMB, false);
            AddItem(-800, 100, ItemType.GOLD_LARGE, false);
            AddItem(1600, -1200, ItemType.GOLD_LARGE, false);
            AddItem(1000, -1200, ItemType.HEALTH, false);
            AddItem(-1600, 1200, ItemType.HEALTH, false);
            AddItem(-900, 1200, ItemType.HEALTH, true);
            AddItem(-1200, -1200, ItemType.HEALTH, false);
            AddItem(100, -1200, ItemType.HEALTH, true);
            AddItem(0, -600, ItemType.GOLD_LARGE, false);
            AddItem(1600, -600, ItemType.GOLD_LARGE, false);
            AddItem(0, -300, ItemType.GOLD_LARGE, false);
            AddItem(700, 100, ItemType.GOLD_LARGE, false);
        }
        /// <summary>
        /// Builds a smaller stage around breakable blockers and two laser circles, with the player
        /// start and the exit at opposite corners, (-1350, 850) and (1300, -900).
        /// </summary>
        public void Level26() {
            // Positions here stay within ±1400 horizontally and ±1000 vertically. The third
            // argument is 100, double that of Level25, matching the 100 size used by most solid
            // blockers in this method.
            SetLevelSize(1400, 1000, 100);
            // Forty breakable blockers follow. All but the one at (-675, -400) put size-100 pieces
            // on multiples of 100 and size-50 pieces on odd multiples of 50; keep that pairing of
            // size and position when adding more.
            AddBlockerBreakable(650, -450, 50);
            AddBlockerBreakable(750, -450, 50);
            AddBlockerBreakable(-600, 100, 100);
            AddBlockerBreakable(-675, -400, 100);
            AddBlockerBreakable(-250, -650, 50);
            AddBlockerBreakable(-250, -750, 50);
            AddBlockerBreakable(100, -400, 100);
            AddBlockerBreakable(-400, 600, 100);
            AddBlockerBreakable(-800, 200, 100);
            AddBlockerBreakable(-650, 250, 50);
            AddBlockerBreakable(-1000, 200, 100);
            AddBlockerBreakable(-950, 350, 50);
            AddBlockerBreakable(-650, 650, 50);
            AddBlockerBreakable(50, 450, 50);
            AddBlockerBreakable(50, 550, 50);
            AddBlockerBreakable(200, 600, 100);
            AddBlockerBreakable(800, 600, 100);
            AddBlockerBreakable(1050, 350, 50);
            AddBlockerBreakable(1150, 950, 50);
            AddBlockerBreakable(1050, 950, 50);
            AddBlockerBreakable(1350, 750, 50);
            AddBlockerBreakable(1150, -850, 50);
            AddBlockerBreakable(1150, -550, 50);
            AddBlockerBreakable(1000, -500, 100);
            AddBlockerBreakable(550, -450, 50);
            AddBlockerBreakable(800, -100, 100);
            AddBlockerBreakable(950, -150, 50);
            AddBlockerBreakable(950, -50, 50);
            AddBlockerBreakable(550, -50, 50);
            AddBlockerBreakable(-1000, -200, 100);
            AddBlockerBreakable(-1150, -150, 50);
            AddBlockerBreakable(-950, -50, 50);
            AddBlockerBreakable(-850, -150, 50);
            AddBlockerBreakable(-650, -150, 50);
            AddBlockerBreakable(-950, -450, 50);
            AddBlockerBreakable(-1100, -800, 100);
            AddBlockerBreakable(-450, 850, 50);
            AddBlockerBreakable(-800, 0, 100);
            AddBlockerBreakable(550, 750, 50);
            AddBlockerBreakable(1150, 850, 50);

            // The bar-and-circle rule from Level25 holds here at the larger size. -825 plus 225
            // gives -600, where the circle at x -400 stands. The wide bar at x -1275 with length
            // 175 reaches -1100, meeting the circle at (-1100, -600).
            AddBlockerTall(-400, -825, 100, 225, false);
            AddBlockerCircle(-400, -600, 100, false);
            AddBlockerCircle(-1100, -600, 100, false);
            AddBlockerCircle(-700, -600, 100, false);
            AddBlockerCircle(-400, -300, 100, false);
            AddBlockerCircle(-1100, 0, 100, false);
            AddBlockerWide(-1275, -600, 175, 100, false);
            AddBlockerCornerUL(-1300, -400, 100, false);
            AddBlockerWide(-1275, 400, 175, 100, false);
            AddBlockerTall(-1100, 500, 100, 100, false);
            AddBlockerCircle(-400, 100, 100, false);

            // 1075 minus 375 gives 700, the circle's x on row -300. The wide piece at (600, -600)
            // with length 100 spans from the circle at 500 to the one at 700, and the tall bar at
            // x 700 ends on the circle at y -600.
            AddBlockerCircle(700, -300, 100, false);
            AddBlockerWide(1075, -300, 375, 100, false);
            AddBlockerCircle(-100, -600, 100, false);
            AddBlockerCircle(200, -600, 100, false);
            AddBlockerCircle(500, -600, 100, false);
            AddBlockerCircle(700, -600, 100, false);
            AddBlockerTall(700, -825, 100, 225, false);
            AddBlockerWide(600, -600, 100, 100, false);

            // Corner pieces in this method sit on multiples of 100 with size 100, the same grid
            // the larger solid blockers use.
            AddBlockerCornerUL(-200, -900, 100, false);
            AddBlockerCornerUL(900, -900, 100, false);
            AddBlockerCornerUR(500, -900, 100, false);
            AddBlockerCornerLR(500, -800, 100, false);
            AddBlockerCornerUR(-600, -900, 100, false);
            AddBlockerCornerUR(-1300, 600, 100, false);
            AddBlockerCornerLL(-1300, -800, 100, false);
            AddBlockerCornerLL(-1300, 200, 100, false);
            AddBlockerCornerUL(-1300, 600, 100, false);

            // These calls form a cross-shaped cluster. The wide bar at -250 with length 150 joins
            // circles at x -400 and -100 on row 100. The tall bar at y 250 with length 150 joins
            // circles at y 100 and 400 on column -100.
            AddBlockerCircle(-100, 100, 100, false);
            AddBlockerCircle(-100, 400, 100, false);
            AddBlockerWide(-250, 100, 150, 100, false);
            AddBlockerTall(-100, 250, 100, 150, false);
            AddBlockerCornerUR(-300, 300, 100, false);
            // 975 minus 75 gives 900, the circle's y, both for this stub at x -1100 and for the
            // matching stub at x -100. Corner pieces 200 to either side at y 900 flank each stub.
            AddBlockerCircle(-1100, 900, 100, false);
            AddBlockerTall(-1100, 975, 100, 75, false);
            AddBlockerCornerLR(-1300, 900, 100, false);
            AddBlockerCornerLL(-900, 900, 100, false);
            AddBlockerCircle(-1100, 600, 100, false);
            AddBlockerCircle(-1100, 400, 100, false);
            AddBlockerCircle(-100, 900, 100, false);
            AddBlockerTall(-100, 975, 100, 75, false);
            AddBlockerCornerLR(-300, 900, 100, false);
            AddBlockerCornerLL(100, 900, 100, false);
            // The tall bar at y 350 with length 250 runs between the circles at y 100 and 600 on
            // column 500. The wide bar at 975 with length 475 reaches back to the circle at x 500.
            AddBlockerCircle(500, 100, 100, false);
            AddBlockerCircle(500, 600, 100, false);
            AddBlockerWide(975, 100, 475, 100, false);
            AddBlockerTall(500, 350, 100, 250, false);
            AddBlockerCornerUL(700, 300, 100, false);
            AddBlockerCornerLR(1300, -100, 100, false);
            AddBlockerCornerUR(1300, 300, 100, false);
            AddBlockerCornerUR(1300, -100, 100, false);
            AddBlockerCornerLR(1300, -500, 100, false);
            
            // The first laser circle shares its coordinates with the exit item. The second shares
            // its coordinates with the bomb ammo item and a corner piece, so moving any one of
            // them leaves the others behind.
            AddBlockerLaserCircle(1300, -900, 100);
            AddBlockerLaserCircle(-1300, 200, 100);

            // Jammers pass 0 as the third argument, while circlers use 4 or 6 and spinners 2 or 4,
            // the same kind of split by type as in Level25.
            AddEnemy(1100, -700, 0, EnemyType.JAMMER);
            AddEnemy(200, 100, 0, EnemyType.JAMMER);
            AddEnemy(-300, 300, 6, EnemyType.CIRCLER);
            AddEnemy(1000, 600, 6, EnemyType.CIRCLER);
            AddEnemy(-300, 900, 6, EnemyType.CIRCLER);
            AddEnemy(1250, -650, 2, EnemyType.SPINNER);
            AddEnemy(-100, -200, 2, EnemyType.SPINNER);
            AddEnemy(900, -900, 0, EnemyType.JAMMER);
            AddEnemy(300, -800, 4, EnemyType.SPINNER);
            AddEnemy(800, 400, 4, EnemyType.SPINNER);
            AddEnemy(1200, 400, 2, EnemyType.SPINNER);
            AddEnemy(-900, -600, 0, EnemyType.JAMMER);
            AddEnemy(-650, -850, 4, EnemyType.CIRCLER);
            AddEnemy(-750, -850, 4, EnemyType.CIRCLER);
            AddEnemy(1300, -500, 0, EnemyType.JAMMER);
            AddEnemy(1050, -850, 4, EnemyType.SPINNER);

            // The upgrade station at (-1300, 600) and the four ammo drones near x -900 are the
            // items closest to this start point.
            PlayerStart(-1350, 850, 0);

            AddItem(1300, -900, ItemType.EXIT, false);
            AddItem(500, -800, ItemType.HEALTH, true);
            AddItem(-1300, 600, ItemType.UPGRADE_STATION, false);
            // The last argument is true for the four ammo drones and two health items. The drones
            // form a staggered group: x steps by 50 from -950 to -800 while y alternates between
            // 900 and 950.
            AddItem(-950, 900, ItemType.AMMO_DRONE, true);
            // Both key ammo items sit at x -1300, at y -900 and -800, and the second shares its
            // point with the corner piece placed at (-1300, -800).
            AddItem(-1300, -900, ItemType.AMMO_KEY, false);
            AddItem(-1300, -800, ItemType.AMMO_KEY, false);
            AddItem(-1300, 200, ItemType.AMMO_BOMB, false);
            AddItem(-900, 950, ItemType.AMMO_DRONE, true);
            AddItem(1300, 900, ItemType.HEALTH, false);
            AddItem(500, -900, ItemType.HEALTH, false);
            AddItem(1300, -100, ItemType.GOLD_LARGE, false);
            AddItem(-1300, -400, ItemType.GOLD_LARGE, false);
            AddItem(1200, -100, ItemType.GOLD_LARGE, false);
            AddItem(-200, -900, ItemType.GOLD_LARGE, false);
            AddItem(700, 300, ItemType.GOLD_LARGE, false);
            AddItem(1300, 300, ItemType.HEALTH, true);
            AddItem(-850, 900, ItemType.AMMO_DRONE, true);
            AddItem(-800, 950, ItemType.AMMO_DRONE, true);
        }
    }
}

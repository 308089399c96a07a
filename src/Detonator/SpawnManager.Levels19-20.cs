/*
 * Builds two fixed maps, levels 19 and 20, as parameterless methods on the partial SpawnManager
 * class. Each method does nothing but call the class's placement helpers with literal numbers.
 * Both begin with SetLevelSize, then place blockers, enemies, the player start and items, and
 * Level19 also adds a trigger before its blockers. Positions are (x, y) pairs around the origin,
 * and every one used here stays within the first two values passed to SetLevelSize. Many walls are
 * a straight blocker whose ends land exactly on small circle blockers, so moving one piece means
 * moving its caps too.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
#endregion

namespace Detonator
{
    public partial class SpawnManager
    {
        // Level 19
        public void Level19()
        {            
            // Levelsize
            SetLevelSize(1500, 1500, 150);
            // Blockers
            AddTrigger(0, 0, 400, 400);
            // The trigger above is centred on the origin, the same point as the exit item and both
            // laser circles. In this method the trailing true flag on blockers appears only where
            // both coordinates lie within 850 of the origin. Several blockers inside that square
            // still pass false, such as the circles at (-550, -550) and (-550, 550).
            AddBlockerWide(0, -550, 550, 150, true);
            AddBlockerWide(0, 550, 550, 150, true);
            AddBlockerCircle(-1050, -1050, 150, false);
            AddBlockerCornerLL(-1350, -1350, 150, false);
            AddBlockerCircle(550, 550, 150, true);
            AddBlockerCircle(550, -550, 150, true);
            AddBlockerCircle(-550, -550, 150, false);
            AddBlockerCornerUR(250, -250, 150, true);
            AddBlockerTall(550, 0, 150, 550, true);
            AddBlockerCornerLR(250, 250, 150, true);
            AddBlockerCircle(-550, 550, 150, false);
            AddBlockerCircle(-550, -250, 150, true);
            AddBlockerCircle(-550, 250, 150, true);
            AddBlockerTall(-550, 400, 150, 150, true);
            AddBlockerTall(-550, -400, 150, 150, true);
            AddBlockerCornerUL(-250, -250, 150, true);
            // This is the first of two laser circles centred on the origin. It passes 300, and the
            // later one passes 150.
            AddBlockerLaserCircle(0, 0, 300);
            AddBlockerCornerLL(-250, 250, 150, true);
            AddBlockerWide(-800, -550, 250, 150, false);
            AddBlockerCircle(-1050, -550, 150, false);
            AddBlockerTall(-1050, -800, 150, 250, false);
            AddBlockerCornerUR(-1350, -750, 150, false);
            AddBlockerCornerLL(-750, -850, 150, false);
            AddBlockerCornerUR(-850, -250, 150, true);
            AddBlockerCircle(-150, -1050, 150, false);
            AddBlockerCornerLR(1350, -1250, 150, false);
            AddBlockerCornerUR(1350, -850, 150, false);
            AddBlockerCornerLR(1350, 200, 150, false);
            AddBlockerCornerUR(1350, 600, 150, false);
            AddBlockerCornerUL(-1350, -750, 150, false);
            AddBlockerWide(-1300, -1050, 250, 150, false);
            AddBlockerCircle(-1050, 550, 150, false);
            AddBlockerCircle(-550, 1050, 150, false);
            AddBlockerCircle(550, 1050, 150, false);            
            AddBlockerCircle(-550, -1050, 150, false);
            AddBlockerCircle(550, -1050, 150, false);
            AddBlockerCircle(1050, -200, 50, false);
            AddBlockerCircle(1050, 400, 50, false);
            // The wide blocker's centre lies 100 along x from the circle at (1350, 400), equal to
            // its width argument. The same circle-plus-straight cap repeats at (1350, -400),
            // (1350, -1050) and (-1350, ±550).
            AddBlockerWide(1450, 400, 100, 50, false);
            AddBlockerCircle(1350, 400, 50, false);
            AddBlockerCircle(150, -1050, 150, false);
            AddBlockerWide(0, -1050, 150, 150, false);
            AddBlockerWide(0, 1050, 150, 150, false);
            AddBlockerCircle(150, 1050, 150, false);
            AddBlockerCircle(-150, 1050, 150, false);
            
            // This is the same cap along y. The tall blocker at (550, 1450) sits 100 from the
            // circle at (550, 1350), matching its height argument. Corner pieces 200 to either
            // side, at x = 350 and x = 750, close off the pocket.
            AddBlockerCircle(550, 1350, 50, false);
            AddBlockerTall(550, 1450, 50, 100, false);
            AddBlockerCornerLR(350, 1350, 150, false);
            AddBlockerCornerLL(750, 1350, 150, false);

            // This group is the point mirror of the one above through the origin. Every coordinate
            // is negated, LR becomes UL and LL becomes UR.
            AddBlockerCircle(-550, -1350, 50, false);
            AddBlockerTall(-550, -1450, 50, 100, false);
            AddBlockerCornerUR(-750, -1350, 150, false);
            AddBlockerCornerUL(-350, -1350, 150, false);

            
            AddBlockerCircle(1050, -1050, 150, false);
            AddBlockerWide(800, -1050, 250, 150, false);
            AddBlockerCircle(1050, -400, 50, false);
            AddBlockerCircle(850, -400, 50, false);
            AddBlockerCircle(1050, 1050, 150, false);
            AddBlockerCornerLR(1350, 750, 150, false);
            AddBlockerCornerUR(1350, 1350, 150, false);
            AddBlockerWide(1300, 1050, 250, 150, false);
            AddBlockerWide(-800, 550, 250, 150, false);
            AddBlockerTall(-550, 800, 150, 250, false);
            AddBlockerCornerUR(-850, 850, 150, false);
            AddBlockerCornerLR(-850, 250, 150, true);
            AddBlockerCornerUL(-250, 850, 150, true);
            AddBlockerCircle(1050, 200, 50, false);
            AddBlockerCircle(850, 400, 50, false);
            AddBlockerWide(850, -200, 200, 50, false);
            AddBlockerWide(850, 200, 200, 50, false);
            AddBlockerCircle(-1050, 0, 150, false);
            // The same circle, tall and flanking-corner group appears again at (1050, -1350), with
            // its corners 200 away at x = 850 and x = 1250.
            AddBlockerCircle(1050, -1350, 50, false);
            AddBlockerTall(1050, -1450, 50, 100, false);
            AddBlockerCornerUR(850, -1350, 150, false);
            AddBlockerCornerUL(1250, -1350, 150, false);
            AddBlockerCircle(1350, -1050, 50, false);
            AddBlockerWide(1450, -1050, 100, 50, false);
            AddBlockerCircle(-550, 1350, 50, false);
            AddBlockerTall(-550, 1450, 50, 100, false);
            AddBlockerWide(-1450, 550, 100, 50, false);
            AddBlockerWide(-1450, -550, 100, 50, false);
            AddBlockerCircle(-1350, 550, 50, false);
            AddBlockerCircle(-1350, -550, 50, false);
            AddBlockerCornerLR(-750, 1350, 150, false);
            AddBlockerCornerLL(-350, 1350, 150, false);
            AddBlockerCornerUL(-1350, 750, 150, false);
            AddBlockerCornerLL(-1350, 350, 150, false);
            AddBlockerCornerLL(-1350, -750, 150, false);
            AddBlockerCornerUL(-1350, -350, 150, false);
            // This is the second laser circle at the origin, passing 150 against the 300 of the
            // first.
            AddBlockerLaserCircle(0, 0, 150);
            AddBlockerCircle(650, -200, 50, false);
            AddBlockerCircle(650, 200, 50, false);
            AddBlockerCornerLL(850, -400, 150, true);
            AddBlockerCornerUL(850, 400, 150, true);
            // The four corner calls after this tall blocker share the centre (850, 0), one of each
            // variant. The second AMMO_KEY item is later placed on that same point.
            AddBlockerTall(1050, 0, 50, 200, false);
            AddBlockerCornerUL(850, 0, 150, true);
            AddBlockerCornerLL(850, 0, 150, true);
            AddBlockerCornerUR(850, 0, 150, false);
            AddBlockerCornerLR(850, 0, 150, false);
            AddBlockerCircle(1350, -400, 50, false);
            AddBlockerWide(1450, -400, 100, 50, false);
            AddBlockerCornerLR(1350, -600, 150, false);
            AddBlockerCornerUR(1350, -200, 150, false);
            // Enemies
            AddEnemy(0, -1350, 0, EnemyType.SPINNER);
            // The enemy third argument takes only 0, 4 or 6 in this method. The two spinners at
            // (0, ±1350) mirror each other across the x-axis.
            AddEnemy(0, 1350, 6, EnemyType.SPINNER);

            // Tanks at x = ±150 and rockets at x = ±550 sit on the line y = -800, with a matching
            // tank pair at y = 800. Each tank pair brackets a GOLD_LARGE item placed later at (0,
            // ±800).
            AddEnemy(-150, -800, 0, EnemyType.TANK);
            AddEnemy(150, -800, 0, EnemyType.TANK);
            AddEnemy(-550, -800, 0, EnemyType.ROCKET);
            AddEnemy(550, -800, 0, EnemyType.ROCKET);
            AddEnemy(550, 800, 4, EnemyType.ROCKET);
            AddEnemy(-800, 0, 4, EnemyType.ROCKET);
            AddEnemy(-1300, 0, 4, EnemyType.ROCKET);
            AddEnemy(-150, 800, 4, EnemyType.TANK);
            AddEnemy(150, 800, 4, EnemyType.TANK);

            AddEnemy(1350, -1350, 6, EnemyType.SPINNER);

            AddEnemy(1400, 200, 6, EnemyType.SPINNER);
            AddEnemy(1400, -200, 0, EnemyType.SPINNER);

            AddEnemy(-1300, 1300, 4, EnemyType.SPINNER);
            AddEnemy(-900, 900, 6, EnemyType.SPINNER);

            // Mines come in mirrored pairs at (±350, 1050), (-1050, ±200), (-1050, ±350) and later
            // (±350, -1050).
            AddEnemy(350, 1050, 0, EnemyType.MINE);
            AddEnemy(-350, 1050, 0, EnemyType.MINE);
            AddEnemy(-1050, 350, 0, EnemyType.MINE);
            AddEnemy(-1050, 200, 0, EnemyType.MINE);
            AddEnemy(-1050, -200, 0, EnemyType.MINE);
            AddEnemy(-1050, -350, 0, EnemyType.MINE);
            // These eight mines lie on the axes, four at distance 100 and four at 200 from the
            // exit. For example, (-100, 0) is 100 from the origin, below the 150 of the smaller
            // laser circle, while (200, 0) falls between 150 and 300.
            AddEnemy(-100, 0, 0, EnemyType.MINE);
            AddEnemy(0, -100, 0, EnemyType.MINE);
            AddEnemy(100, 0, 0, EnemyType.MINE);
            AddEnemy(0, 100, 0, EnemyType.MINE);
            AddEnemy(200, 0, 0, EnemyType.MINE);
            AddEnemy(0, -200, 0, EnemyType.MINE);
            AddEnemy(-200, 0, 0, EnemyType.MINE);
            AddEnemy(0, 200, 0, EnemyType.MINE);
            AddEnemy(350, -1050, 0, EnemyType.MINE);
            AddEnemy(-350, -1050, 0, EnemyType.MINE);
            AddEnemy(1200, 1350, 4, EnemyType.SPINNER);
            // The player starts in a corner, about 1980 in a straight line from the exit at the
            // origin (1400 × √2 ≈ 1980).
            PlayerStart(-1400, -1400, 2);
            // Items
            AddItem(0, 0, ItemType.EXIT);
            // AddItem's optional fourth argument is passed as true only for AMMO_DRONE and HEALTH
            // items in both levels. Here five flagged drones sit between x = -850 and -800 and y =
            // -1150 and -950, near the upgrade station at (-1050, -1300).
            AddItem(-850, -1050, ItemType.AMMO_DRONE, true);
            AddItem(-800, -1100, ItemType.AMMO_DRONE, true);
            AddItem(-1050, -1300, ItemType.UPGRADE_STATION);
            AddItem(-850, -950, ItemType.AMMO_DRONE, true);
            AddItem(-850, -1150, ItemType.AMMO_DRONE, true);
            AddItem(-800, -1000, ItemType.AMMO_DRONE, true);
            // This AMMO_KEY shares (1350, 1350) with the CornerUR blocker placed earlier, and a
            // spinner waits 150 away at (1200, 1350).
            AddItem(1350, 1350, ItemType.AMMO_KEY);
            AddItem(-1350, -750, ItemType.AMMO_BOMB);

            AddItem(-550, -1250, ItemType.GOLD_MED);
            AddItem(1050, -1250, ItemType.GOLD_MED);
            AddItem(1250, -1050, ItemType.GOLD_MED);
            AddItem(550, 1250, ItemType.GOLD_MED);
            AddItem(950, 400, ItemType.GOLD_MED);
            AddItem(-550, 1250, ItemType.GOLD_MED);
            AddItem(1400, 0, ItemType.HEALTH);

            // Flagged HEALTH items sit in the two corners at (1400, -1400) and (-1400, 1400), each
            // near a spinner at (1350, -1350) or (-1300, 1300).
            AddItem(1400, -1400, ItemType.HEALTH, true);
            AddItem(-1400, 1400, ItemType.HEALTH, true);
            // Three unflagged drones at x = 1450 are spaced 100 apart at y = 575, 675 and 775. The
            // two flagged drones added last at x = 1400 fall on the midpoints 625 and 725.
            AddItem(1450, 775, ItemType.AMMO_DRONE);
            AddItem(1450, 675, ItemType.AMMO_DRONE);
            AddItem(1450, 575, ItemType.AMMO_DRONE);
            // GOLD_LARGE at (0, ±800) sits midway between the tank pairs at (±150, ±800).
            AddItem(0, 800, ItemType.GOLD_LARGE);
            AddItem(0, -800, ItemType.GOLD_LARGE);
            // GOLD_MED at (0, ±350) lies between the 300 laser circle and the wide blockers at y =
            // ±550.
            AddItem(0, -350, ItemType.GOLD_MED);
            AddItem(0, 350, ItemType.GOLD_MED);
            // This AMMO_KEY sits on the point shared by the four corner blockers at (850, 0).
            AddItem(850, 0, ItemType.AMMO_KEY);
            AddItem(-1250, 550, ItemType.GOLD_MED);
            AddItem(-1250, -550, ItemType.GOLD_MED);
            AddItem(950, -400, ItemType.GOLD_MED);
            AddItem(1400, 625, ItemType.AMMO_DRONE, true);
            AddItem(1400, 725, ItemType.AMMO_DRONE, true);
        }

        // Level 20
        public void Level20()
        {
            // Levelsize
            SetLevelSize(1700, 1500, 150);
            // Blockers
            AddBlockerLaserCircle(1550, -1350, 150);

            // From here the blocker calls pass no trailing flag, so those helpers accept calls
            // with or without it. The laser circle above shares its centre (1550, -1350) with the
            // exit item.
            AddBlockerCircle(1350, -1150, 50);
            // The tall blocker's centre is 200 from the circle at (1350, -1150), equal to its
            // height argument.
            AddBlockerTall(1350, -1350, 50, 200);
            // The span 950 ± 400 runs from x = 550 to 1350. Its right end meets the circle at
            // (1350, -1150) and its left end meets the long wall at x = 550.
            AddBlockerWide(950, -1150, 400, 50);
            AddBlockerCircle(550, 250, 50);
            AddBlockerCircle(550, -1350, 50);
            // Centre -550 with height 800 gives y from -1350 to 250, exactly the two circle caps
            // just placed at (550, -1350) and (550, 250). Keep these three calls consistent when
            // editing.
            AddBlockerTall(550, -550, 50, 800);

            AddBlockerCornerUL(1550, -1350, 150);
            AddBlockerCornerUR(1150, -1350, 150);
            AddBlockerCornerLL(750, -1350, 150);
            AddBlockerCornerLR(1150, -1350, 150);

            AddBlockerCircle(1350, -950, 50);
            AddBlockerCircle(950, -750, 50);
            AddBlockerTall(1150, -950, 50, 200);
            AddBlockerWide(1550, -950, 200, 50);
            // The span 1250 ± 300 runs from x = 950 to 1550, meeting the circles at (950, -750)
            // and (1550, -750).
            AddBlockerWide(1250, -750, 300, 50);
            AddBlockerCircle(1550, -750, 50);
            
            AddBlockerCircle(1550, -550, 50);
            // The span 1150 ± 400 runs from x = 750 to 1550, capped by the circles at (750, -550)
            // and (1550, -550).
            AddBlockerWide(1150, -550, 400, 50);
            AddBlockerCircle(750, -550, 50);
            AddBlockerTall(750, -750, 50, 200);
            AddBlockerCircle(750, -950, 50);

            AddBlockerCornerUL(750, -950, 150);
            AddBlockerCornerLL(1350, -950, 150);
            AddBlockerCornerLR(1550, -1150, 150);
            AddBlockerCornerUR(1550, -750, 150);
            AddBlockerCornerLL(950, -750, 150);
            AddBlockerCornerUL(1350, -950, 150);
            AddBlockerCornerUR(950, -950, 150);

            AddBlockerCircle(1550, -150, 50);
            AddBlockerTall(1550, -350, 50, 200);
            AddBlockerWide(750, -150, 200, 50);
            AddBlockerCircle(950, -150, 50);
            AddBlockerTall(950, -350, 50, 200);

            AddBlockerCornerUR(750, -350, 150);
            AddBlockerCornerLR(750, -350, 150);
            AddBlockerCornerLL(750, -350, 150);
            AddBlockerCornerLR(950, -950, 150);
            AddBlockerCornerUR(1350, -350, 150);
            AddBlockerCornerUL(1150, -350, 150);

            AddBlockerCircle(1150, -150, 50);
            AddBlockerWide(1350, -150, 200, 50);

            AddBlockerCircle(750, 50, 50);
            // The span 1250 ± 500 runs from x = 750, where the circle at (750, 50) caps it, to
            // 1750.
            AddBlockerWide(1250, 50, 500, 50);
            AddBlockerWide(750, 250, 200, 50);
            AddBlockerCircle(950, 250, 50);
            AddBlockerCircle(1150, 250, 50);
            AddBlockerWide(1350, 250, 200, 50);
            AddBlockerCircle(1550, 250, 50);
            AddBlockerCircle(1550, 650, 50);
            AddBlockerTall(1550, 450, 50, 200);
            AddBlockerCornerUR(1350, 450, 150);
            AddBlockerCornerUR(1550, 250, 150);
            AddBlockerCornerLR(1550, -150, 150);
            AddBlockerCornerLR(1350, -350, 150);
            AddBlockerCornerLL(750, 50, 150);
            AddBlockerCornerUL(750, 50, 150);

            AddBlockerCircle(350, 650, 50);
            // The span 950 ± 600 runs from x = 350 to 1550, matching the circles at (350, 650) and
            // (1550, 650).
            AddBlockerWide(950, 650, 600, 50);
            AddBlockerCornerLR(1350, 450, 150);
            AddBlockerCircle(1350, 450, 50);
            AddBlockerWide(750, 450, 600, 50);

            AddBlockerWide(1250, 1050, 500, 50);
            AddBlockerCircle(750, 1050, 50);
            AddBlockerTall(750, 850, 50, 200);

            // These two strips pass 75, the thickest straight blockers in this method. y = 1475 is
            // 25 short of the 1500, and x = -1675 is 25 short of the -1700, passed to
            // SetLevelSize, so they line the positive-y and negative-x sides.
            AddBlockerWide(0, 1475, 1750, 75);
            AddBlockerTall(-1675, -25, 75, 1575);

            AddBlockerCornerLR(1550, 1250, 150);
            AddBlockerCornerUR(1550, 1250, 150);
            AddBlockerCornerLR(1550, 850, 150);
            AddBlockerCornerLL(950, 850, 150);
            AddBlockerCornerUL(950, 850, 150);
            AddBlockerCornerUR(550, 850, 150);
            AddBlockerCornerUL(-1450, -1350, 150);
            AddBlockerCornerLL(-1450, 1250, 150);

            AddBlockerCircle(150, 450, 50);
            AddBlockerWide(350, -350, 200, 50);
            AddBlockerCircle(150, -350, 50);
            AddBlockerTall(150, 50, 50, 400);
            AddBlockerCornerLL(350, 250, 150);
            AddBlockerCornerUL(350, -150, 150);
            AddBlockerCornerUR(350, -150, 150);
            AddBlockerCircle(-250, 250, 50);
            AddBlockerCircle(-250, 850, 50);
            AddBlockerCircle(550, 850, 50);
            AddBlockerWide(150, 850, 400, 50);
            AddBlockerTall(-250, 550, 50, 300);
            AddBlockerWide(-50, 250, 200, 50);
            AddBlockerCornerLL(-50, 650, 150);
            AddBlockerCornerUL(-50, 450, 150);
            AddBlockerCornerUR(-50, 450, 150);
            AddBlockerCornerLR(-50, 50, 150);
            AddBlockerCornerLR(350, -550, 150);
            AddBlockerCircle(150, 650, 50);
            AddBlockerCircle(-50, 650, 50);
            AddBlockerCircle(-50, 450, 50);
            AddBlockerWide(50, 650, 100, 50);
            AddBlockerTall(-50, 550, 50, 100);
            AddBlockerCornerLL(150, 450, 150);
            // -750 ± 800 gives y from -1550 to 50, ending at the circle at (-250, 50).
            AddBlockerTall(-250, -750, 50, 800);
            AddBlockerCircle(-250, 50, 50);
            AddBlockerCornerUL(-50, -1350, 150);
            AddBlockerCircle(-250, 1050, 50);
            AddBlockerTall(-250, 1250, 50, 200);
            AddBlockerCornerLL(-50, 1250, 150);
            AddBlockerCornerLR(-450, 1250, 150);
            AddBlockerCornerUR(-450, -1350, 150);
            AddBlockerCircle(-50, 1250, 50);
            // The span 750 ± 800 runs from x = -50 to 1550, meeting the circles at (-50, 1250) and
            // (1550, 1250) on either side of this call.
            AddBlockerWide(750, 1250, 800, 50);
            AddBlockerCircle(1550, 1250, 50);
            AddBlockerTall(-50, 1050, 50, 200);
            AddBlockerCornerUR(-250, 1050, 150);
            AddBlockerCircle(550, 1050, 50);
            AddBlockerCornerUL(150, 1050, 150);
            AddBlockerTall(550, 950, 50, 100);
            AddBlockerWide(-150, 50, 100, 50);
            AddBlockerCircle(-50, -150, 50);
            AddBlockerCircle(-50, 50, 50);
            // -550 ± 400 gives y from -950 to -150, meeting the circles at (-50, -950) and (-50,
            // -150).
            AddBlockerTall(-50, -550, 50, 400);
            AddBlockerWide(250, -950, 300, 50);
            AddBlockerCircle(-50, -950, 50);            
            AddBlockerCornerUL(150, -750, 150);
            AddBlockerCornerUR(350, -750, 150);           
            AddBlockerCornerLL(-50, -150, 150);
            AddBlockerCircle(150, -550, 50);
            AddBlockerCircle(150, -750, 50);
            AddBlockerCircle(350, -750, 50);
            AddBlockerTall(150, -650, 50, 100);
            AddBlockerWide(250, -750, 100, 50);
            AddBlockerCornerUL(350, -550, 150);
            AddBlockerTall(350, -1350, 50, 200);
            AddBlockerCircle(350, -1150, 50);
            AddBlockerCircle(150, -1350, 50);
            AddBlockerCircle(-50, -1350, 50);
            AddBlockerCornerUL(150, -1150, 150);
            AddBlockerCornerLL(150, -1150, 150);
            AddBlockerWide(50, -1350, 100, 50);
            AddBlockerTall(-50, -1150, 50, 200);
            AddBlockerCornerUR(150, -1350, 150);
            AddBlockerCornerUL(550, -1350, 150);
            AddBlockerCircle(1550, 850, 50);
            AddBlockerCircle(950, 850, 50);
            AddBlockerCircle(1150, 850, 50);
            AddBlockerCornerUR(350, 1050, 150);
            AddBlockerCornerLL(150, 1050, 150);
            AddBlockerCircle(-1350, -50, 150);
            AddBlockerWide(-800, 550, 550, 150);

            AddBlockerCornerLR(-450, 250, 150);
            AddBlockerCornerUR(-450, 850, 150);

            AddBlockerCircle(-1350, 1150, 150);
            // 550 ± 600 gives y from -50 to 1150. This 150-wide wall therefore joins the 150-size
            // circles at (-1350, -50) and (-1350, 1150).
            AddBlockerTall(-1350, 550, 150, 600);

            AddBlockerCornerLL(-1050, 250, 150);
            AddBlockerCornerUL(-1050, 850, 150);

            AddBlockerCornerUL(-550, -1350, 150);
            AddBlockerCornerUR(-1350, -1350, 150);
            // Two short walls at x = -1150 and x = -750 run from y = -1350 to circles at y =
            // -1150. They form a pocket around (-950, -1350), where the AMMO_KEY and two mines
            // sit.
            AddBlockerTall(-1150, -1350, 50, 200);
            AddBlockerTall(-750, -1350, 50, 200);
            AddBlockerCircle(-750, -1150, 50);
            AddBlockerCircle(-1150, -1150, 50);
            AddBlockerCornerUL(-950, -1350, 150);
            AddBlockerCornerUR(-950, -1350, 150);
            AddBlockerCircle(-950, -50, 150);
            AddBlockerCircle(-550, -50, 150);
            AddBlockerCircle(-950, -650, 150);            

            AddBlockerCircle(-1250, -650, 50);

            AddBlockerCircle(-750, 1050, 150);
            AddBlockerCircle(-450, 1050, 50);

            AddBlockerCircle(-650, -650, 50);            
            AddBlockerCircle(-1050, 1050, 50);         
   
            AddBlockerCornerLR(350, -1150, 150);
            AddBlockerCircle(1350, 850, 50);
            AddBlockerCircle(350, 250, 50);
            AddBlockerCircle(350, -150, 50);

            // Enemies
            AddEnemy(-850, -1350, 4, EnemyType.MINE);
            AddEnemy(-1050, -1350, 4, EnemyType.MINE);
            AddEnemy(-1400, -1300, 4, EnemyType.SWARM);
            AddEnemy(-500, -1300, 4, EnemyType.SWARM);
            AddEnemy(-950, -350, 4, EnemyType.ROCKET);
            AddEnemy(1550, -1150, 4, EnemyType.TANK);
            AddEnemy(-1400, -1150, 4, EnemyType.SPINNER);
            AddEnemy(-500, -1150, 6, EnemyType.SPINNER);
            AddEnemy(-550, 1050, 4, EnemyType.ROCKET);
            AddEnemy(-950, 1050, 4, EnemyType.ROCKET);
            AddEnemy(-750, 850, 4, EnemyType.SPINNER);
            AddEnemy(-750, 1250, 6, EnemyType.SPINNER);
            AddEnemy(1350, 550, 4, EnemyType.ROCKET);
            AddEnemy(1050, -150, 4, EnemyType.SWARM);
            AddEnemy(-950, -950, 4, EnemyType.ROCKET);

            // Four mines surround the swarm at (150, -1150). Three are 100 away, and the one at
            // (75, -1150) is 75 away.
            AddEnemy(150, -1150, 4, EnemyType.SWARM);
            AddEnemy(150, -1050, 4, EnemyType.MINE);
            AddEnemy(250, -1150, 4, EnemyType.MINE);
            AddEnemy(150, -1250, 4, EnemyType.MINE);            
            AddEnemy(75, -1150, 4, EnemyType.MINE);


            // Each group of four mines forms a diamond 100 out from a GOLD_LARGE item placed
            // later, at (350, -550), (750, -350) and (1350, -350).
            AddEnemy(250, -550, 4, EnemyType.MINE);
            AddEnemy(350, -650, 4, EnemyType.MINE);
            AddEnemy(450, -550, 4, EnemyType.MINE);
            AddEnemy(350, -450, 4, EnemyType.MINE);
            AddEnemy(750, -450, 4, EnemyType.MINE);
            AddEnemy(850, -350, 4, EnemyType.MINE);
            AddEnemy(750, -250, 4, EnemyType.MINE);
            AddEnemy(650, -350, 4, EnemyType.MINE);
            AddEnemy(1250, -350, 4, EnemyType.MINE);
            AddEnemy(1350, -450, 4, EnemyType.MINE);
            AddEnemy(1450, -350, 4, EnemyType.MINE);
            AddEnemy(1350, -250, 4, EnemyType.MINE);
            // This is the same diamond of mines around the GOLD_LARGE at (150, 1050).
            AddEnemy(150, 950, 4, EnemyType.MINE);
            AddEnemy(50, 1050, 4, EnemyType.MINE);
            AddEnemy(150, 1150, 4, EnemyType.MINE);
            AddEnemy(250, 1050, 4, EnemyType.MINE);
            // The tanks at (950, 750) and (950, 950) flank the AMMO_BOMB item at (850, 850).
            AddEnemy(950, 750, 2, EnemyType.TANK);
            AddEnemy(950, 950, 2, EnemyType.TANK);
            AddEnemy(450, -150, 4, EnemyType.TANK);
            AddEnemy(250, -150, 4, EnemyType.TANK);

            AddEnemy(1050, 250, 6, EnemyType.SPINNER);
            AddEnemy(550, 750, 0, EnemyType.SPINNER);
            AddEnemy(1650, 1250, 0, EnemyType.SPINNER);
            AddEnemy(1650, -650, 0, EnemyType.SPINNER);
            AddEnemy(1550, -1050, 2, EnemyType.SPINNER);

            AddItem(1550, -1350, ItemType.EXIT);
            // The player starts at (1100, -1400), 450 along x from the exit at (1550, -1350). The
            // tall wall at x = 1350, spanning y = -1350 to -1150, stands between them.
            PlayerStart(1100, -1400, 6);
            // Items
            AddItem(1550, -1350, ItemType.EXIT);
            // The flagged drones at x = 850 to 950 and y = -1300 to -1250 sit beside this upgrade
            // station, close to the start.
            AddItem(750, -1350, ItemType.UPGRADE_STATION);
            // This AMMO_KEY shares (-950, -1350) with the CornerUL and CornerUR blockers and lies
            // between the mines at x = -850 and x = -1050.
            AddItem(-950, -1350, ItemType.AMMO_KEY);            
            AddItem(-450, -1400, ItemType.GOLD_MED);
            AddItem(-550, -1400, ItemType.GOLD_MED);
            AddItem(-1350, -1400, ItemType.GOLD_MED);
            AddItem(350, -550, ItemType.GOLD_LARGE);
            AddItem(750, -350, ItemType.GOLD_LARGE);
            AddItem(1250, 850, ItemType.HEALTH);
            // Items in the column x = -1550 lie between the edge strip at x = -1675 and the tall
            // wall at x = -1350.
            AddItem(-1550, -50, ItemType.AMMO_DRONE);
            AddItem(-1550, 550, ItemType.HEALTH);
            AddItem(-1550, 50, ItemType.AMMO_DRONE);
            AddItem(-1550, 1050, ItemType.AMMO_DRONE);
            AddItem(-1550, 1150, ItemType.AMMO_DRONE);
            AddItem(850, 850, ItemType.AMMO_BOMB);
            AddItem(1350, -350, ItemType.GOLD_LARGE);
            // This is the only flagged HEALTH item in this level, at (350, 50).
            AddItem(350, 50, ItemType.HEALTH, true);

            AddItem(850, -1250, ItemType.AMMO_DRONE, true);
            AddItem(900, -1300, ItemType.AMMO_DRONE, true);
            AddItem(950, -1250, ItemType.AMMO_DRONE, true);

            // These GOLD_MED items ring the small group of circles and short walls between x = -50
            // and 150 around y = 550.
            AddItem(-150, 650, ItemType.GOLD_MED);
            AddItem(-50, 750, ItemType.GOLD_MED);
            AddItem(150, 1050, ItemType.GOLD_LARGE);
            AddItem(-1450, -1400, ItemType.GOLD_MED);
            AddItem(350, -250, ItemType.AMMO_BOMB);
            AddItem(-150, 450, ItemType.GOLD_MED);
            AddItem(50, 450, ItemType.GOLD_MED);
            AddItem(150, 550, ItemType.GOLD_MED);
            AddItem(150, 750, ItemType.GOLD_MED);
        }
    }
}

/*
 * Builds levels 16, 17 and 18 as three public methods on the partial SpawnManager, each a fixed
 * script of calls to its placement helpers with hard-coded integer coordinates. Each method calls
 * SetLevelSize first, then adds blockers (circles, tall and wide bars, four kinds of corner, laser
 * shapes and, in Level17, one fake bar), then enemies, then the player start and items. Level18 is
 * the exception: it adds its exit item just before PlayerStart. Nothing is returned and no field
 * is touched directly, so everything a level contains comes from these helper calls. Coordinates
 * are mostly multiples of 50, with a few pickups and enemies offset by 25 or 75.
 */
using Microsoft.Xna.Framework;
using EasyStorage;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Every centre passed below has an x between -1450 and 1450 and a y between -1050 and
        /// 1050, inside the 1500 and 1100 given to SetLevelSize.
        /// </summary>
        public void Level16()
        {

            // The third argument, 150, is the same value every corner and every large circle in
            // these three methods uses as its size.
            SetLevelSize(1500, 1100, 150);

            //edge blocks
            AddBlockerCircle(-1350, -450, 50, false);

            // The small circles at x -1350 and -750 and the wide bars at x -1450 and -650 line the
            // y -450 row that the laser bar added further down crosses.
            AddBlockerCircle(-750, -450, 50, false);

            /*
             * Manual additions
             */
            AddBlockerCircle(-450, -650, 150, false);
            AddBlockerCircle(-450, -150, 150, false);
            // Read as half-sizes, this bar's 250 around y -400 spans -650 to -150, exactly the
            // centres of the two 150 circles just above it, and its width of 150 matches theirs.
            // The rest of the method follows the same pattern, so that reading is the one used in
            // the comments below.
            AddBlockerTall(-450, -400, 150, 250, false);
            // Under the half-size reading this bar covers x -750 to -550, running from the small
            // circle at (-750, -450) into the pillar at x -450.
            AddBlockerWide(-650, -450, 100, 50, false);

            AddBlockerCircle(650, 250, 150, false);

            AddBlockerCornerLL(-750, 950, 150, false);

            AddBlockerCornerLR(-750, -650, 150, false);

            AddBlockerCircle(-650, 250, 150, false);

            AddBlockerTall(650, -300, 150, 550, false);

            AddBlockerCornerLL(-1350, -50, 150, false);

            AddBlockerCornerUR(-750, -250, 150, false);

            AddBlockerCircle(650, -850, 150, false);

            // Centred on (1350, 950), the same point where the EXIT item is added, so the exit
            // sits inside this laser circle.
            AddBlockerLaserCircle(1350, 950, 150);

            AddBlockerCircle(150, -650, 50, false);

            AddBlockerCircle(-1050, 250, 150, false);


            AddBlockerCornerUL(-1350, 550, 150, false);

            AddBlockerCircle(-1050, 650, 150, false);

            AddBlockerTall(-1050, 900, 150, 250, false);

            AddBlockerWide(-1300, 250, 250, 150, false);

            AddBlockerCornerLR(-1350, 950, 150, false);

            AddBlockerCircle(250, 250, 150, false);

            AddBlockerCornerLR(-550, 950, 150, false);

            AddBlockerTall(-350, 750, 50, 400, false);

            AddBlockerCornerUR(-550, 550, 150, false);

            AddBlockerWide(-200, 250, 450, 150, false);

            AddBlockerCornerLL(-150, 950, 150, false);

            AddBlockerCornerUL(-150, 550, 150, false);

            AddBlockerWide(100, -450, 450, 50, false);

            AddBlockerCornerUL(-150, -250, 150, false);

            AddBlockerCornerUR(350, -250, 150, false);

            // (350, -650) also gets a CornerLL and a 50 circle further down, so three shapes share
            // this centre; (-150, -650) likewise gets both a CornerLL here and a CornerLR centred
            // 100 to its right.
            AddBlockerCornerLR(350, -650, 150, false);

            AddBlockerCornerLL(-150, -650, 150, false); 

            AddBlockerCircle(-850, -850, 150, false);

            AddBlockerCircle(-1250, -850, 150, false);

            AddBlockerCircle(350, -950, 50, false);

            AddBlockerCircle(-150, -250, 50, false);

            AddBlockerCircle(350, -250, 50, false);

            AddBlockerWide(-1450, -450, 100, 50, false);

            AddBlockerCornerLL(-1350, -650, 150, false);

            AddBlockerCornerUL(-1350, -250, 150, false);

            // With 250 as a half-width around x -1050 the laser spans -1300 to -800, exactly from
            // the edge of the 50 circle at x -1350 to the edge of the one at x -750. The 15 makes
            // it a thin beam rather than a wall.
            AddBlockerLaserWide(-1050, -450, 250, 15);

            AddBlockerCircle(-1050, -150, 150, false);

            AddBlockerCircle(650, 950, 50, false);

            AddBlockerTall(650, 1050, 50, 100, false);

            AddBlockerCornerLR(450, 950, 150, false);
            AddBlockerCornerLL(850, 950, 150, false);

            // The vertical twin of the laser bar above: 250 around y 650 spans 400 to 900, from
            // the edge of the 150 circle at (650, 250) to the edge of the 50 circle at (650, 950).
            AddBlockerLaserTall(650, 650, 15, 250);

            AddBlockerCircle(50, 750, 150, false);

            AddBlockerCornerLL(350, -650, 150, false);

            AddBlockerCornerLR(-50, -650, 150, false);

            AddBlockerCircle(150, -950, 50, false);

            AddBlockerCornerUL(350, -950, 150, false);

            AddBlockerCornerUR(-50, -950, 150, false);

            // These two bars run off x 150: one spans y -650 to -450, meeting the wide bar on the
            // y -450 row, and the other spans -1150 to -950, ending on the small circle at (150,
            // -950).
            AddBlockerTall(150, -550, 50, 100, false);
            AddBlockerTall(150, -1050, 50, 100, false);

            AddBlockerCircle(1050, 250, 150, false);


            AddBlockerWide(1300, 250, 250, 150, false);

            AddBlockerCornerLR(1350, -50, 150, false);
            AddBlockerCornerUR(1350, 550, 150, false);

            AddBlockerWide(900, -250, 150, 50, false);
            AddBlockerWide(900, -650, 150, 50, false);

            AddBlockerCircle(1050, -650, 50, false);
            AddBlockerCircle(1050, -250, 50, false);

            AddBlockerCircle(1250, -450, 50, false);

            AddBlockerWide(1400, -450, 150, 50, false);

            AddBlockerCornerUL(950, -50, 150, false);
            // (950, -450) receives both a CornerUL and a CornerLL, and the corners at x 950 and
            // 1350 frame the wide bars on y -250 and -650.
            AddBlockerCornerUL(950, -450, 150, false);
            AddBlockerCornerLR(1350, -650, 150, false);
            AddBlockerCornerUR(1350, -250, 150, false);
            AddBlockerCornerLL(950, -450, 150, false);
            AddBlockerCornerLL(950, -850, 150, false);

            AddBlockerCircle(-650, 950, 50, false);
            AddBlockerCircle(350, -650, 50, false);

            AddBlockerCircle(1250, -250, 50, false);
            AddBlockerCircle(1250, -650, 50, false);
            // Completes a 2 by 3 grid of small circles at x 1050 and 1250 on y -650, -450 and
            // -250.
            AddBlockerCircle(1050, -450, 50, false);
            /*
             * Enemies!
             */

            AddEnemy(-800, 1000, 0, EnemyType.TANK, null);
            // AddEnemy takes x, y, a small integer (0 to 6 across these levels) and an EnemyType;
            // every call in this file passes null last.
            AddEnemy(-500, 1000, 0, EnemyType.TANK, null);
            AddEnemy(-150, -150, 0, EnemyType.SPINNER, null);
            AddEnemy(350, -150, 2, EnemyType.SPINNER, null);
            AddEnemy(-100, -650, 2, EnemyType.SPINNER, null);
            AddEnemy(-100, -950, 4, EnemyType.SPINNER, null);
            AddEnemy(-1400, 0, 2, EnemyType.TANK, null);
            AddEnemy(-1400, -300, 2, EnemyType.TANK, null);
            AddEnemy(-1250, -1050, 2, EnemyType.SWARM, null);
            AddEnemy(-850, -1050, 2, EnemyType.SWARM, null);
            AddEnemy(-650, 850, 2, EnemyType.SWARM, null);
            AddEnemy(-200, 550, 2, EnemyType.TANK, null);
            AddEnemy(-200, 950, 2, EnemyType.TANK, null);
            AddEnemy(350, -800, 2, EnemyType.SWARM, null);
            AddEnemy(1350, 700, 2, EnemyType.SWARM, null);
            AddEnemy(-450, -950, 4, EnemyType.TANK, null);
            AddEnemy(1150, -650, 0, EnemyType.TANK, null);
            AddEnemy(1150, -250, 0, EnemyType.TANK, null);
            AddEnemy(850, 950, 4, EnemyType.SPINNER, null);
            AddEnemy(1350, 550, 2, EnemyType.SPINNER, null);
            AddEnemy(1250, 950, 2, EnemyType.SPINNER, null);
            AddEnemy(1350, 850, 4, EnemyType.SPINNER, null);
            AddEnemy(850, 250, 2, EnemyType.SWARM, null);
            AddEnemy(1350, -950, 2, EnemyType.SWARM, null);
            AddEnemy(250, 650, 2, EnemyType.TANK, null);
            AddEnemy(450, 250, 0, EnemyType.TANK, null);
            AddEnemy(1100, 950, 2, EnemyType.SWARM, null);
            // Together with the swarms at x -1250 and -850 this puts three swarms on y -1050, 200
            // apart, below the two 150 circles on y -850.
            AddEnemy(-1050, -1050, 2, EnemyType.SWARM, null);
            AddEnemy(250, 850, 2, EnemyType.TANK, null);
            
            /*
             * Player start, and key items.
             */

            PlayerStart(-1400, 900, 0);

            // Shares (1350, 950) with the laser circle, so changing one coordinate without the
            // other separates the exit from it.
            AddItem(1350, 950, ItemType.EXIT, false);

            // Placed 50 left of the CornerUL centred at (-1350, 550).
            AddItem(-1400, 550, ItemType.UPGRADE_STATION, false);

            AddItem(-1050, -850, ItemType.AMMO_KEY, false);
            AddItem(-650, 1050, ItemType.AMMO_KEY, false);
            AddItem(350, -550, ItemType.AMMO_KEY, false);

            AddItem(-200, 700, ItemType.GOLD_LARGE, false);
            AddItem(-200, 800, ItemType.GOLD_LARGE, false);

            // AddItem's last argument is true for only a few items in this method: the healths at
            // (850, -450) and (-450, 50) and the drones at (1450, -50), (1450, -250) and the three
            // near (-1300, 750).
            AddItem(850, -450, ItemType.HEALTH, true);
            AddItem(-1400, -150, ItemType.HEALTH, false);

            AddItem(-50, -600, ItemType.GOLD_MED, false);
            AddItem(-450, 50, ItemType.HEALTH, true);
            AddItem(-200, -350, ItemType.AMMO_DRONE, false);
            AddItem(300, -350, ItemType.AMMO_DRONE, false);
            AddItem(1350, -1050, ItemType.GOLD_MED, false);
            AddItem(1450, -950, ItemType.GOLD_MED, false);
            AddItem(350, -1050, ItemType.HEALTH, false);
            AddItem(-150, -600, ItemType.GOLD_MED, false);
            AddItem(1450, -50, ItemType.AMMO_DRONE, true);
            AddItem(1450, -250, ItemType.AMMO_DRONE, true);
            AddItem(-100, -350, ItemType.AMMO_DRONE, false);
            AddItem(-250, -250, ItemType.GOLD_MED, false);
            // These three drones form a triangle, (-1250, 700), (-1300, 750) and (-1250, 800), 50
            // apart on each axis. The same three-point shape, also flagged true, appears in
            // Level17 and Level18.
            AddItem(-1250, 700, ItemType.AMMO_DRONE, true);
            AddItem(-1300, 750, ItemType.AMMO_DRONE, true);
            AddItem(-1250, 800, ItemType.AMMO_DRONE, true);
            AddItem(450, -250, ItemType.GOLD_MED, false);
            AddItem(400, -350, ItemType.AMMO_DRONE, false);
                        
        }

        /// <summary>
        /// Centres here reach x ±1850 and y ±850, inside the 1900 and 900 passed to SetLevelSize.
        /// Several pieces come in pairs mirrored across x = 0, such as the 700 wide bars at x ±850
        /// on y -150, the circles at (±150, ±150) and the tanks at (±1550, 0).
        /// </summary>
        public void Level17()
        {

            SetLevelSize(1900, 900, 150);

            //Central block with laser circle

            AddBlockerLaserCircle(0, -750, 150);

            //Central block
            AddBlockerCircle(-150, -150, 50, false);
            // These four small circles ring the laser circle at the origin, where a GOLD_LARGE is
            // placed and spinners sit at (0, 100) and (0, -100).
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(150, 150, 50, false);
            AddBlockerCircle(-150, 150, 50, false);

            AddBlockerCircle(-1550, 150, 50, false);
            AddBlockerCornerUL(-1750, 50, 150, false);

            AddBlockerCircle(1550, -150, 50, false);
            AddBlockerCircle(1450, 750, 150, false);
            AddBlockerCircle(1450, 350, 150, false);
            AddBlockerWide(1050, 150, 900, 50, false);
            AddBlockerWide(850, -150, 700, 50, false);
            AddBlockerWide(-850, -150, 700, 50, false);
            AddBlockerWide(-1250, 150, 300, 50, false);
            AddBlockerTall(1450, 250, 150, 100, false);
            AddBlockerTall(1450, 850, 150, 100, false);
            AddBlockerCornerUL(1750, -150, 150, false);
            AddBlockerCornerUR(1750, -150, 150, false);
            AddBlockerCornerLR(1750, -50, 150, false);
            AddBlockerCornerUL(1750, 350, 150, false);
            AddBlockerCornerUR(1750, 350, 150, false);
            AddBlockerCornerLL(1750, 750, 150, false);
            AddBlockerCornerLR(1150, 750, 150, false);
            AddBlockerCornerUR(1150, 350, 150, false);
            AddBlockerWide(1750, -350, 200, 50, false);
            AddBlockerCornerLR(1750, -550, 150, false);
            AddBlockerCircle(1550, -350, 50, false);
            AddBlockerCornerLR(1350, -350, 150, false);
            AddBlockerTall(1550, -250, 50, 100, false);

            // Shares (0, 0) with the GOLD_LARGE item added at the end.
            AddBlockerLaserCircle(0, 0, 150);

            AddBlockerCornerLL(-1750, -350, 150, false);



            AddBlockerTall(150, 350, 50, 200, false);
            AddBlockerCircle(150, 550, 50, false);
            AddBlockerCircle(-150, 550, 50, false);
            AddBlockerTall(-150, 750, 50, 200, false);

            AddBlockerCircle(-950, 150, 50, false);
            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerWide(-450, 150, 300, 50, false);


            // Under the half-size reading this bar spans x -450 to 1750, ending on the small
            // circles at (-450, -550) and (1750, -550) added right after it.
            AddBlockerWide(650, -550, 1100, 50, false);

            AddBlockerCircle(-450, -550, 50, false);
            AddBlockerCircle(1750, -550, 50, false);

            AddBlockerCircle(200, -750, 50, false);
            AddBlockerCircle(-200, -750, 50, false);

            // Each bar spans y -750 to -550, linking the small circles at x ±200 on y -750 to the
            // long bar on the y -550 row.
            AddBlockerTall(200, -650, 50, 100, false);
            AddBlockerTall(-200, -650, 50, 100, false);



            // Four corners flank the exit at (0, -750): CornerLL and CornerLR both sit on that
            // centre, with a CornerLR at x -400 and a CornerLL at x 400 on the outer ends.
            AddBlockerCornerLR(-400, -750, 150, false);
            AddBlockerCornerLL(0, -750, 150, false);
            AddBlockerCornerLR(0, -750, 150, false);
            AddBlockerCornerLL(400, -750, 150, false);


            AddBlockerCircle(-450, -350, 50, false);
            AddBlockerTall(-450, -450, 50, 100, false);
            AddBlockerCornerUL(-250, -350, 150, false);


            AddBlockerCircle(1050, 550, 50, false);


            // Spans x 150 to 1050, from the small circle at (150, 550) to the one at (1050, 550).
            AddBlockerWide(600, 550, 450, 50, false);
            AddBlockerCornerUL(350, 350, 150, false);
            AddBlockerCornerLL(350, 350, 150, false);

            AddBlockerCornerLR(-350, 750, 150, false);
            AddBlockerCornerLL(50, 750, 150, false);



            AddBlockerCircle(-450, 650, 150, false);
            AddBlockerCircle(-450, 450, 150, false);
            AddBlockerCircle(-1250, 450, 150, false);
            AddBlockerCircle(-1250, 650, 150, false);
            AddBlockerTall(-450, 550, 150, 100, false);
            AddBlockerTall(-1250, 550, 150, 100, false);
            AddBlockerCircle(-850, 550, 50, false);
            AddBlockerTall(-850, 750, 50, 200, false);
            AddBlockerCornerLR(-1050, 750, 150, false);
            AddBlockerCornerLL(-650, 750, 150, false);



            AddBlockerCircle(-1550, 750, 50, false);
            // Spans y 150 to 750 between the small circles at (-1550, 150) and (-1550, 750); the
            // bar at x -1750 below does the same from y 50 to 750.
            AddBlockerTall(-1550, 450, 50, 300, false);
            AddBlockerCornerUL(-1350, 350, 150, false);
            AddBlockerCircle(-1750, 50, 50, false);
            AddBlockerCircle(-1750, 750, 50, false);
            AddBlockerTall(-1750, 400, 50, 350, false);


            AddBlockerCircle(-650, -750, 150, false);

            AddBlockerCircle(-1750, -350, 50, false);
            AddBlockerCornerUR(-1350, -350, 150, false);


            AddBlockerCornerLR(-650, -550, 150, false);

            AddBlockerWide(-1300, -650, 150, 150, false);

            AddBlockerCircle(-1450, -650, 150, false);

            AddBlockerTall(-650, -850, 150, 100, false);

            AddBlockerTall(-1350, -800, 250, 150, false);


            AddBlockerCornerUR(-950, -750, 150, false);
            AddBlockerCornerUL(-350, -750, 150, false);

            // (-950, -750) now holds both a CornerUR and a CornerUL; (-1350, -350) likewise gets a
            // CornerUR and a CornerLR.
            AddBlockerCornerUL(-950, -750, 150, false);
            AddBlockerCornerUR(-1750, -750, 150, false);

            AddBlockerCornerLR(-1350, -350, 150, false);

            AddBlockerCircle(1750, -750, 50, false);

            AddBlockerTall(1750, -650, 50, 100, false);

            AddBlockerCornerLR(1550, -750, 150, false);
            AddBlockerCornerLL(1550, -750, 150, false);

            AddBlockerCornerLR(1150, -750, 150, false);

            AddBlockerCircle(1350, -750, 50, false);
            AddBlockerTall(1350, -650, 50, 100, false);


            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(450, -350, 50, false);
            AddBlockerCircle(950, -350, 50, false);
            AddBlockerCircle(1250, -350, 50, false);
            AddBlockerCircle(-150, -350, 50, false);


            AddBlockerTall(-1150, -550, 50, 400, false);

            AddBlockerCornerLL(-950, -350, 150, false);

            AddBlockerWide(-700, -350, 250, 50, false);

            AddBlockerCircle(-950, -350, 50, false);

            AddBlockerCircle(-1550, -150, 50, false);

            AddBlockerCircle(-1750, -150, 50, false);

            // This bar spans x -1950 to -1750 on y -150, and the fake bar below fills -1750 to
            // -1550 between the circles at x -1750 and -1550.
            AddBlockerWide(-1850, -150, 100, 50, false);

            AddBlockerCircle(650, -350, 50, false);


            AddBlockerCircle(475, 750, 50, false);
            AddBlockerCircle(750, 750, 50, false);
            AddBlockerCircle(150, 750, 50, false);
            AddBlockerCircle(1050, 750, 50, false);


            // The only blocker call here without a trailing flag. Its centre mirrors the MINE at
            // (1650, -150) across x = 0.
            AddBlockerFakeWide(-1650, -150, 100, 50);

            //Add all the enemies!
            AddEnemy(-1650, -650, 4, EnemyType.TANK, null);

            AddEnemy(150, 650, 2, EnemyType.TANK, null);

            
            AddEnemy(-1250, 850, 2, EnemyType.SWARM, null);
            AddEnemy(-1250, 250, 2, EnemyType.SWARM, null);
            AddEnemy(-450, 250, 2, EnemyType.SWARM, null);
            AddEnemy(-450, 850, 2, EnemyType.SWARM, null);

            // Mirrors the tank at (-1550, 0) in position but passes 6 rather than 2.
            AddEnemy(1550, 0, 6, EnemyType.TANK, null);
            AddEnemy(-1550, 0, 2, EnemyType.TANK, null);


            // Spinners at (0, ±100) pass 5 and 3, and the pair at x 500 pass 4 and 6, so
            // neighbouring spinners differ in that argument.
            AddEnemy(0, 100, 5, EnemyType.SPINNER, null);
            AddEnemy(0, -100, 3, EnemyType.SPINNER, null);
            AddEnemy(500, 400, 4, EnemyType.SPINNER, null);
            AddEnemy(500, 300, 6, EnemyType.SPINNER, null);

            AddEnemy(150, 850, 2, EnemyType.TANK, null);

            AddEnemy(950, -450, 6, EnemyType.TANK, null);
            AddEnemy(950, -250, 6, EnemyType.TANK, null);

            AddEnemy(250, 0, 2, EnemyType.TANK, null);

            AddEnemy(-1850, -650, 4, EnemyType.TANK, null);

            AddEnemy(400, -750, 2, EnemyType.SWARM, null);

            AddEnemy(1150, -750, 2, EnemyType.SWARM, null);

            // The four mines sit 75 from the exit at (0, -750) along each axis, at (0, -675),
            // (-75, -750), (0, -825) and (75, -750), ringing the exit and its laser circle.
            AddEnemy(0, -675, 0, EnemyType.MINE, null);

            AddEnemy(-75, -750, 0, EnemyType.MINE, null);

            AddEnemy(0, -825, 0, EnemyType.MINE, null);

            AddEnemy(75, -750, 0, EnemyType.MINE, null);

            AddEnemy(-250, 0, 6, EnemyType.TANK, null);

            AddEnemy(775, -750, 2, EnemyType.SWARM, null);

            AddEnemy(-650, -500, 5, EnemyType.SPINNER, null);
            AddEnemy(-950, -500, 3, EnemyType.SPINNER, null);

            AddEnemy(1650, -150, 0, EnemyType.MINE, null);
            AddEnemy(1850, -150, 0, EnemyType.MINE, null);

            // These mines sit 100 above and below the AMMO_KEY at (350, 350).
            AddEnemy(350, 250, 0, EnemyType.MINE, null);
            AddEnemy(350, 450, 0, EnemyType.MINE, null);


            PlayerStart(1700, 700, 0);

            // Shares (0, -750) with the first laser circle, inside the ring of four mines.
            AddItem(0, -750, ItemType.EXIT, false);

            AddItem(1750, 350, ItemType.UPGRADE_STATION, false);
            AddItem(0, 0, ItemType.GOLD_LARGE, false);

            // The only BONUS_EXIT in these levels; its centre matches the CornerUR at (-1750,
            // -750).
            AddItem(-1750, -750, ItemType.BONUS_EXIT, false);

            // This key shares (1750, -150) with the CornerUL and CornerUR pair; the one at (350,
            // 350) shares its centre with a CornerUL and CornerLL pair.
            AddItem(1750, -150, ItemType.AMMO_KEY, false);
            AddItem(350, 350, ItemType.AMMO_KEY, false);

            // The three-point drone triangle again: (1850, 600), (1850, 500) and (1800, 550), all
            // flagged true.
            AddItem(1850, 600, ItemType.AMMO_DRONE, true);
            AddItem(1850, 500, ItemType.AMMO_DRONE, true);
            AddItem(1800, 550, ItemType.AMMO_DRONE, true);

            AddItem(250, -350, ItemType.GOLD_MED, false);
            AddItem(750, -350, ItemType.GOLD_MED, false);
            AddItem(350, -350, ItemType.GOLD_MED, false);

            AddItem(-1750, -50, ItemType.AMMO_DRONE, true);
            AddItem(-1750, 850, ItemType.AMMO_DRONE, true);

            AddItem(-1850, 400, ItemType.HEALTH, false);
            AddItem(-1850, 750, ItemType.GOLD_MED, false);
            AddItem(-1650, 750, ItemType.GOLD_MED, false);

            AddItem(-1850, 50, ItemType.GOLD_MED, false);
            AddItem(-1650, 50, ItemType.GOLD_MED, false);

            AddItem(-1650, 400, ItemType.HEALTH, false);

            AddItem(1550, -700, ItemType.HEALTH, false);
            // The two healths straddle the corner pair at (1550, -750), 50 above and below, and
            // only this one is flagged true.
            AddItem(1550, -800, ItemType.HEALTH, true);

            AddItem(-950, -800, ItemType.GOLD_LARGE, false);

            AddItem(850, -350, ItemType.GOLD_MED, false);
            AddItem(-1650, 300, ItemType.AMMO_DRONE, false);

            // With (-1650, 300) these drones mark the corners of a 200 square, x -1850 to -1650
            // and y 300 to 500, with the two healths on y 400 between them.
            AddItem(-1850, 300, ItemType.AMMO_DRONE, false);
            AddItem(-1850, 500, ItemType.AMMO_DRONE, false);
            AddItem(-1650, 500, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// Centres reach ±1250, inside the 1300 by 1300 size. Of the three levels, only this one
        /// uses ROCKET enemies and an AMMO_BOMB item.
        /// </summary>
        public void Level18()
        {
            SetLevelSize(1300, 1300, 150);

            // Shares (-550, -1150) with the EXIT item, which also sits on the CornerLL and
            // CornerUL pair centred there.
            AddBlockerLaserCircle(-550, -1150, 150);

            //1 central block
            AddBlockerTall(-450, 300, 150, 550, false);

            AddBlockerCircle(-1150, -950, 50, false);

            AddBlockerCircle(-950, -950, 50, false);
            AddBlockerCircle(-550, -950, 50, false);
            AddBlockerWide(-1250, -950, 100, 50, false);

            // Spans x -950 to -550 between the small circles at (-950, -950) and (-550, -950); the
            // bar at x -1250 spans -1350 to -1150 and ends on the circle at (-1150, -950).
            AddBlockerWide(-750, -950, 200, 50, false);

            AddBlockerTall(-750, -900, 50, 450, false);


            AddBlockerCornerLL(-1150, -1150, 150, false);
            AddBlockerCornerLL(-550, -1150, 150, false);
            AddBlockerCornerUL(-550, -1150, 150, false);

            AddBlockerCornerUR(-950, -1150, 150, false);
            AddBlockerCornerLR(-950, -1150, 150, false);

            // Spans x -950 to 150 with a half-height of 150, joining the 150 circles at (-950,
            // -350) and (150, -350) into one thick wall.
            AddBlockerWide(-400, -350, 550, 150, false);

            AddBlockerCircle(150, -350, 150, false);

            AddBlockerCircle(-950, -350, 150, false);

            AddBlockerCornerLR(-950, -650, 150, false);

            AddBlockerCornerLL(-550, -650, 150, false);

            AddBlockerCornerUL(-550, -750, 150, false);

            AddBlockerCornerUR(-950, -750, 150, false);

            AddBlockerCircle(850, -350, 150, false);

            // Spans x 850 to 1350, running from the 150 circle at (850, -350).
            AddBlockerWide(1100, -350, 250, 150, false);

            AddBlockerCircle(-950, 250, 150, false);
            AddBlockerCircle(-950, 850, 150, false);

            AddBlockerCornerLL(-150, 550, 150, false);

            AddBlockerCornerUR(-750, -50, 150, false);

            AddBlockerCornerUL(-150, -50, 150, false);

            AddBlockerCornerUR(1150, -50, 150, false);
            AddBlockerCornerLR(1150, -650, 150, false);

            AddBlockerWide(-1150, 250, 200, 150, false);

            // Spans x -950 to -150, joining the 150 circles at (-950, 850) and (-150, 850); the
            // bar at x -1150 does the same for (-950, 250), from -1350 to -950.
            AddBlockerWide(-550, 850, 400, 150, false);

            AddBlockerCornerLL(-1150, -50, 150, false);
            AddBlockerCornerLR(-750, 550, 150, false);

            AddBlockerCornerUL(-1150, 550, 150, false);
            AddBlockerCornerUL(-1150, -750, 150, false);
            AddBlockerCircle(-150, 850, 150, false);

            AddBlockerCircle(350, 850, 150, false);

            AddBlockerCircle(1150, 850, 150, false);

            AddBlockerWide(1250, 850, 100, 150, false);

            AddBlockerCornerLR(1150, 550, 150, false);

            AddBlockerCornerUR(1150, 1150, 150, false);

            AddBlockerCircle(650, 850, 150, false);

            // Spans x 350 to 650 between the 150 circles at (350, 850) and (650, 850).
            AddBlockerWide(500, 850, 150, 150, false);

            // Spans x -150 to 1150, ending on the tall bars at x -150 and 1150. Each of those bars
            // spans y 50 to 450 between its pair of small circles.
            AddBlockerWide(500, 250, 650, 50, false);


            AddBlockerTall(-150, 250, 50, 200, false);
            AddBlockerTall(1150, 250, 50, 200, false);
            AddBlockerCircle(-150, 450, 50, false);
            AddBlockerCircle(-150, 50, 50, false);
            AddBlockerCircle(1150, 50, 50, false);
            AddBlockerCircle(1150, 450, 50, false);

            // The corners, circles and bar around here are symmetric about x 500: corners at x 50
            // and 950, then 200 and 800, and the bar at x 500 spans y 50 to 450 between the two
            // 150 circles.
            AddBlockerCornerUL(50, 450, 150, false);
            AddBlockerCornerLL(50, 50, 150, false);
            AddBlockerCornerLR(950, 50, 150, false);
            AddBlockerCornerUR(950, 450, 150, false);

            AddBlockerCircle(500, 450, 150, false);
            AddBlockerCircle(500, 50, 150, false);
            AddBlockerTall(500, 250, 150, 200, false);
            AddBlockerCornerUR(200, 450, 150, false);
            AddBlockerCornerLR(200, 50, 150, false);
            AddBlockerCornerLL(800, 50, 150, false);
            AddBlockerCornerUL(800, 450, 150, false);

            // Four 150 circles on y -850, 400 apart; the wide bar spans 250 to 650 and joins the
            // middle two.
            AddBlockerCircle(-150, -850, 150, false);
            AddBlockerCircle(250, -850, 150, false);
            AddBlockerCircle(650, -850, 150, false);
            AddBlockerCircle(1050, -850, 150, false);
            AddBlockerWide(450, -850, 200, 150, false);
            AddBlockerTall(450, -1150, 50, 200, false);
            AddBlockerCornerUL(650, -1150, 150, false);
            AddBlockerCornerLL(650, -1150, 150, false);
            AddBlockerCornerUR(250, -1150, 150, false);
            // The corner pairs at (650, -1150) and (250, -1150) are where the two AMMO_KEY items
            // are placed.
            AddBlockerCornerLR(250, -1150, 150, false);


            // Shares (1150, 1150) with the AMMO_BOMB, which has GOLD_LARGE items 75 above and
            // below it.
            AddBlockerLaserCircle(1150, 1150, 150);

            AddBlockerCircle(-950, 1150, 50, false);
            AddBlockerCircle(-150, 1150, 50, false);
            AddBlockerCircle(-550, 1150, 50, false);

            // The bars alternate: those at x -950 and -150 centre on y 1250, and the one at x -550
            // on 1050, each running from a small circle on y 1150.
            AddBlockerTall(-950, 1250, 50, 100, false);
            AddBlockerTall(-550, 1050, 50, 100, false);
            AddBlockerTall(-150, 1250, 50, 100, false);

            AddBlockerCornerUL(-350, 1150, 150, false);
            AddBlockerCornerLR(-350, 1150, 150, false);
            AddBlockerCornerLL(50, 1150, 150, false);
            AddBlockerCornerLL(-750, 1150, 150, false);
            AddBlockerCornerUR(-750, 1150, 150, false);
            AddBlockerCornerLR(-1150, 1150, 150, false);

            AddBlockerCircle(350, 1150, 50, false);

            AddBlockerCircle(625, 1150, 50, false);



            AddEnemy(500, 1150, 6, EnemyType.ROCKET, null);

            AddEnemy(-700, 250, 0, EnemyType.ROCKET, null);
            AddEnemy(-1200, 850, 0, EnemyType.ROCKET, null);

            // These spinners and the pair on y 0 sit at x 125 and 875, symmetric about x 500, with
            // drones on y 150 and 350 between them.
            AddEnemy(125, 500, 4, EnemyType.SPINNER, null);
            AddEnemy(875, 500, 6, EnemyType.SPINNER, null);

            AddEnemy(-1200, -350, 0, EnemyType.ROCKET, null);

            AddEnemy(125, 0, 6, EnemyType.SPINNER, null);
            AddEnemy(875, 0, 4, EnemyType.SPINNER, null);

            AddEnemy(900, 850, 4, EnemyType.SWARM, null);
            AddEnemy(100, 850, 4, EnemyType.SWARM, null);

            AddEnemy(150, -600, 4, EnemyType.ROCKET, null);
            AddEnemy(850, -600, 4, EnemyType.ROCKET, null);

            // Four spinners on the y -1150 row pass 4, 6, 6 and 0.
            AddEnemy(-250, -1150, 4, EnemyType.SPINNER, null);
            AddEnemy(150, -1150, 6, EnemyType.SPINNER, null);
            AddEnemy(750, -1150, 6, EnemyType.SPINNER, null);
            AddEnemy(1150, -1150, 0, EnemyType.SPINNER, null);

            AddEnemy(-950, 550, 6, EnemyType.SPINNER, null);
            AddEnemy(-950, -50, 0, EnemyType.SPINNER, null);

            //Upgrade Station and Exit
            AddItem(-550, -1150, ItemType.EXIT, false);
            // Unlike the starts in the other two levels, this one passes 2 as its third argument.
            PlayerStart(-1200, -1200, 2);
            AddItem(-950, -1150, ItemType.UPGRADE_STATION, false);
            // Sits inside the laser circle at (1150, 1150).
            AddItem(1150, 1150, ItemType.AMMO_BOMB, false);
            AddItem(650, -1150, ItemType.AMMO_KEY, false);
            AddItem(250, -1150, ItemType.AMMO_KEY, false);

            AddItem(1150, 1075, ItemType.GOLD_LARGE, false);
            AddItem(1150, 1225, ItemType.GOLD_LARGE, false);

            // Five drones, all flagged true, cluster between x -900 and -850 from y -800 to -600,
            // beside the corners centred on x -950. The other two are added at the end of the
            // method.
            AddItem(-850, -750, ItemType.AMMO_DRONE, true);
            AddItem(-900, -700, ItemType.AMMO_DRONE, true);
            AddItem(-850, -650, ItemType.AMMO_DRONE, true);


            AddItem(125, 350, ItemType.AMMO_DRONE, false);
            AddItem(875, 350, ItemType.AMMO_DRONE, false);

            AddItem(875, 150, ItemType.AMMO_DRONE, false);
            AddItem(125, 150, ItemType.AMMO_DRONE, false);


            AddItem(-1150, 1200, ItemType.HEALTH, false);
            // The two healths sit 50 either side of the CornerLR at (-1150, 1150), and only this
            // one is flagged true.
            AddItem(-1150, 1100, ItemType.HEALTH, true);

            AddItem(1250, 250, ItemType.HEALTH, false);

            AddItem(-250, 250, ItemType.HEALTH, true);

            AddItem(-750, 1050, ItemType.GOLD_MED, false);

            AddItem(-750, 1250, ItemType.GOLD_MED, false);

            AddItem(-350, 1250, ItemType.GOLD_MED, false);
            AddItem(-350, 1050, ItemType.GOLD_MED, false);

            // A column of three GOLD_MED at x -600, 100 apart, beside the corners centred on x
            // -550.
            AddItem(-600, -600, ItemType.GOLD_MED, false);
            AddItem(-600, -700, ItemType.GOLD_MED, false);
            AddItem(-600, -800, ItemType.GOLD_MED, false);


            AddItem(-900, -600, ItemType.AMMO_DRONE, true);
            AddItem(-900, -800, ItemType.AMMO_DRONE, true);
        }
    }
}

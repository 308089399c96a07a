/*
 * Lays out one level as a fixed script: Level07 on the partial SpawnManager class first calls
 * SetLevelSize, then places blockers of several shapes, then enemies, the player start, the exit
 * and pickups. Every placement uses literal values and nothing is computed, read back or returned,
 * so the level's content is exactly this sequence of helper calls. Many pieces line up on shared x
 * or y values with their neighbours, so moving one piece usually means moving the related calls
 * with it.
 */
namespace Detonator
{
    public partial class SpawnManager
    {

        /// <summary>
        /// Every blocker call here that takes a trailing bool passes false. Breakable, laser and
        /// fake blockers take no bool.
        /// </summary>
        public void Level07()
        {
            // The x values placed below run from -1550 to 1550 and the y values from -750 to 800,
            // inside the 1600 and 800 passed here. y reaches exactly 800 at two Tall blockers, so
            // a smaller second argument should be checked against them.
            SetLevelSize(1600, 800, 50f);

            // Breakable blockers all take three arguments with 50f last. These first eight form a
            // cluster between x -1250 and -950 and y -50 and 250, which also holds the MINE spawns
            // at (-1150, 50) and (-1150, 250).
            AddBlockerBreakable(-1150, -50, 50f);
            AddBlockerBreakable(-1050, -50, 50f);
            AddBlockerBreakable(-1050, 150, 50f);
            AddBlockerBreakable(-950, 150, 50f);
            AddBlockerBreakable(-950, 250, 50f);
            AddBlockerBreakable(-1150, 150, 50f);
            AddBlockerBreakable(-1250, 50, 50f);
            AddBlockerBreakable(-1050, 50, 50f);

            AddBlockerBreakable(-750, 250, 50f);
            AddBlockerBreakable(-150, 650, 50f);
            AddBlockerBreakable(-50, 750, 50f);
            AddBlockerBreakable(650, 650, 50f);
            AddBlockerBreakable(-1150, 450, 50f);
            AddBlockerBreakable(-1050, 550, 50f);
            AddBlockerBreakable(-750, -550, 50f);
            AddBlockerBreakable(-450, -750, 50f);
            AddBlockerBreakable(-250, -450, 50f);

            AddBlockerBreakable(250, 250, 50f);
            AddBlockerBreakable(150, 250, 50f);
            AddBlockerBreakable(1050, 350, 50f);

            // Tall calls take 50f third and their varying length fourth, while Wide calls take the
            // length third and 50f fourth. The laser and fake variants keep the same order as
            // their plain counterparts, so the arguments must not be swapped when changing a
            // call's shape.
            AddBlockerTall(150, 0, 50f, 150, false);
            AddBlockerCircle(-150, -150, 50f, false);
            AddBlockerCircle(-150, 150, 50f, false);
            AddBlockerWide(150, 150, 300, 50f, false);

            AddBlockerCircle(-150, 350, 50f, false);
            AddBlockerWide(300, 550, 650, 50f, false);
            AddBlockerCircle(450, -150, 50f, false);
            AddBlockerCircle(450, 150, 50f, false);
            AddBlockerWide(150, -150, 300, 50f, false);
            AddBlockerTall(-150, -250, 50f, 100, false);
            AddBlockerTall(-150, 250, 50f, 100, false);
            AddBlockerTall(650, 0, 50f, 350, false);
            AddBlockerCircle(650, 350, 50f, false);
            AddBlockerWide(350, 350, 300, 50f, false);
            AddBlockerCircle(50, 350, 50f, false);
            AddBlockerWide(650, -350, 300, 50f, false);
            AddBlockerCircle(150, -350, 50f, false);
            AddBlockerCircle(350, -350, 50f, false);
            AddBlockerWide(-700, 350, 550, 50f, false);
            AddBlockerCircle(-1250, 350, 50f, false);
            AddBlockerCircle(-1250, -350, 50f, false);
            AddBlockerWide(-550, -350, 700, 50f, false);
            AddBlockerTall(-1250, -200, 50f, 150, false);
            AddBlockerCircle(-1250, 150, 50f, false);
            AddBlockerCircle(-1250, -50, 50f, false);

            // This laser sits at (450, 0), halfway between the circles at (450, -150) and (450,
            // 150). Its 15f takes the slot where solid Tall blockers take 50f, and its fourth
            // argument is 100.
            AddBlockerLaserTall(450, 0, 15f, 100);

            AddBlockerTall(-1450, 150, 50f, 500, false);
            AddBlockerCircle(-1450, -350, 50f, false);
            AddBlockerCircle(-1450, 650, 50f, false);
            AddBlockerCircle(-350, 650, 50f, false);
            AddBlockerTall(-350, 500, 50f, 150, false);
            AddBlockerWide(-900, 650, 550, 50f, false);
            AddBlockerTall(450, -600, 50f, 250, false);

            // Along y -650, circles stand every 200 from x -1250 to 150. The 100-long Wide bars at
            // x -1150, -750, -350 and 50 sit midway between one pair of circles, and the MINE
            // spawns at x -950, -550 and -150 sit midway between the next pairs. For example,
            // -1150 is halfway between -1250 and -1050. Bars and mines therefore alternate along
            // the row.
            AddBlockerWide(-1150, -650, 100, 50f, false);
            AddBlockerCircle(-1250, -650, 50f, false);
            AddBlockerCircle(-1050, -650, 50f, false);
            AddBlockerCircle(-850, -650, 50f, false);
            AddBlockerCircle(-650, -650, 50f, false);
            AddBlockerCircle(-450, -650, 50f, false);
            AddBlockerCircle(-250, -650, 50f, false);
            AddBlockerCircle(150, -650, 50f, false);
            AddBlockerTall(150, -750, 50f, 100, false);
            AddBlockerCircle(-50, -650, 50f, false);
            AddBlockerWide(-750, -650, 100, 50f, false);
            AddBlockerWide(-350, -650, 100, 50f, false);
            AddBlockerWide(50, -650, 100, 50f, false);

            // Along y -50, the row runs Wide at 800, circle at 950, laser at 1150, circle at 1350,
            // Wide at 1500. The laser is centred between the two circles, and each outer Wide lies
            // 150 beyond its circle.
            AddBlockerWide(800, -50, 150, 50f, false);
            AddBlockerWide(1500, -50, 150, 50f, false);
            AddBlockerCircle(950, -50, 50f, false);
            AddBlockerCircle(1350, -50, 50f, false);
            AddBlockerLaserWide(1150, -50, 150, 15f);
            AddBlockerCircle(950, 550, 50f, false);
            AddBlockerCircle(950, 350, 50f, false);
            AddBlockerTall(950, 450, 50f, 100, false);
            AddBlockerCircle(1350, 350, 50f, false);
            AddBlockerTall(1350, 150, 50f, 200, false);

            AddBlockerCircle(-150, 750, 50f, false);
            AddBlockerCircle(750, 650, 50f, false);
            AddBlockerCircle(150, 650, 50f, false);
            AddBlockerCircle(450, 750, 50f, false);
            AddBlockerTall(450, 800, 50f, 50, false);
            AddBlockerTall(750, 600, 50f, 50, false);
            AddBlockerTall(150, 600, 50f, 50, false);
            AddBlockerTall(-150, 800, 50f, 50, false);

            AddBlockerCornerLR(-250, 750, 50f, false);
            AddBlockerCornerLR(350, 750, 50f, false);
            AddBlockerCornerLL(550, 750, 50f, false);

            AddBlockerCircle(950, -350, 50f, false);
            // These two circles pass 100 rather than 50f, the only circles in this method to do
            // so. They share x 1300 and are 300 apart on y.
            AddBlockerCircle(1300, -300, 100, false);
            AddBlockerCircle(1300, -600, 100, false);

            // upper left corners
            AddBlockerTall(-1250, -750, 50f, 100, false);
            // (-1150, -750) is also given a CornerLL call further down, so two corner calls are
            // made at this point.
            AddBlockerCornerUL(-1150, -750, 50f, false);
            
            AddBlockerCornerUL(250, -750, 50f, false);
            AddBlockerCornerUL(550, -750, 50f, false);
            AddBlockerCornerUL(1450, 50, 50f, false);
            AddBlockerCornerUL(750, -250, 50f, false);
            // (-50, -250) is reused by a CornerLL call and by a HEALTH item later in this method,
            // so those calls must be moved together with this one.
            AddBlockerCornerUL(-50, -250, 50f, false);
            AddBlockerCornerUL(-1150, -250, 50f, false);
            AddBlockerCornerUL(-250, 450, 50f, false);
            AddBlockerCornerUL(-250, 650, 50f, false);
            AddBlockerCornerUL(750, 50, 50f, false);

            // lower left corners
            AddBlockerCornerLL(-1350, 550, 50f, false);
            // Despite the heading, this run also holds a CornerUL and a CornerLR. (-250, 450)
            // repeats the point of the CornerUL above and of a SWARM spawn below.
            AddBlockerCornerLL(-250, 450, 50f, false);
            AddBlockerCornerLL(250, 50, 50f, false);
            AddBlockerCornerUL(250, -50, 50f, false);
            AddBlockerCornerLR(50, 50, 50f, false);

            // upper right corners
            AddBlockerCornerUR(50, -50, 50f, false);
            AddBlockerCornerUR(-250, -250, 50f, false);
            // (50, -750) also receives a CornerLR call under the next heading.
            AddBlockerCornerUR(50, -750, 50f, false);
            AddBlockerCornerUR(350, -750, 50f, false);
            AddBlockerCornerUR(-1350, -750, 50f, false);

            // lower right corners
            AddBlockerCornerLR(-250, 250, 50f, false);
            // The calls under this heading mix LR, UR, LL and UL corners. This LR at (-450, 550)
            // and the UR at (-450, 450) stack on x -450, 100 apart.
            AddBlockerCornerLR(-450, 550, 50f, false);
            AddBlockerCornerUR(-450, 450, 50f, false);
            AddBlockerCornerLR(550, 250, 50f, false);
            AddBlockerCornerLL(-50, -250, 50f, false);
            AddBlockerCornerLL(550, -450, 50f, false);
            AddBlockerCornerLR(350, -450, 50f, false);
            AddBlockerCornerLR(50, -750, 50f, false);
            AddBlockerCornerLL(750, -150, 50f, false);
            AddBlockerCornerLR(850, 450, 50f, false);
            AddBlockerCornerUR(550, -250, 50f, false);
            AddBlockerCornerUR(1550, 50, 50f, false);
            AddBlockerCornerLR(1550, -150, 50f, false);
            AddBlockerCornerLL(-1150, -750, 50f, false);
            AddBlockerCornerUL(-50, 250, 50f, false);

            AddBlockerCircle(1350, 550, 50f, false);
            AddBlockerWide(1500, 550, 150, 50f, false);
            AddBlockerCornerUR(1550, 650, 50f, false);
            AddBlockerCornerLR(1550, 450, 50f, false);

            AddBlockerCornerLL(-50, 750, 50f, false);
            AddBlockerCornerUR(50, 650, 50f, false);
            AddBlockerCornerUL(250, 650, 50f, false);
            AddBlockerCornerUL(850, 650, 50f, false);
            AddBlockerCornerUR(650, 650, 50f, false);

            // FakeWide takes the Wide argument order, 100 before 50f. It sits at (250, -350),
            // midway between the circles at (150, -350) and (350, -350).
            AddBlockerFakeWide(250, -350, 100, 50f);

            // enemy spawns
            AddEnemy(-800, 550, 4, EnemyType.MINE);
            AddEnemy(-800, 450, 4, EnemyType.MINE);
            // AddEnemy takes x, y, an integer and a type. MINE calls here pass 2 or 4, while SWARM
            // and BULK calls pass 0, 2, 4 or 6. The literal -0 is the integer 0, so this spawn is
            // at x 0.
            AddEnemy(-0, -750, 6, EnemyType.SWARM);
            AddEnemy(-1100, -750, 2, EnemyType.SWARM);
            AddEnemy(-250, 450, 2, EnemyType.SWARM);
            AddEnemy(-50, 250, 2, EnemyType.BULK);
            AddEnemy(900, -200, 2, EnemyType.BULK);
            AddEnemy(1500, -200, 6, EnemyType.BULK);
            AddEnemy(-1350, -350, 4, EnemyType.MINE);
            AddEnemy(-950, -650, 4, EnemyType.MINE);
            AddEnemy(-550, -650, 4, EnemyType.MINE);
            AddEnemy(-150, -650, 4, EnemyType.MINE);
            AddEnemy(-1150, 50, 4, EnemyType.MINE);
            AddEnemy(-1150, 250, 4, EnemyType.MINE);
            AddEnemy(-1550, 650, 4, EnemyType.MINE);
            AddEnemy(-1550, -350, 4, EnemyType.MINE);
            // The only enemy call in this method that passes 0 as its third argument.
            AddEnemy(-1550, 750, 0, EnemyType.SWARM);
            AddEnemy(1000, 700, 6, EnemyType.SWARM);
            AddEnemy(1300, 700, 6, EnemyType.SWARM);
            AddEnemy(600, -500, 2, EnemyType.MINE);
            AddEnemy(700, -600, 2, EnemyType.MINE);
            AddEnemy(600, -700, 2, EnemyType.MINE);
            AddEnemy(1100, -700, 4, EnemyType.SWARM);
            AddEnemy(550, 250, 2, EnemyType.BULK);
            AddEnemy(1350, 450, 6, EnemyType.SWARM);

            PlayerStart(-50, -50, 6);

            // The exit at (300, 0) is midway on y 0 between the Tall blocker at x 150 and the
            // laser at x 450.
            AddItem(300, 0, ItemType.EXIT, false);

            // level items
            AddItem(750, 100, ItemType.AMMO_DRONE, true);
            AddItem(-600, 500, ItemType.HEALTH, true);
            AddItem(-750, -750, ItemType.GOLD_MED, false);
            AddItem(800, 50, ItemType.AMMO_DRONE, true);
            AddItem(1400, 700, ItemType.HEALTH, true);

            AddItem(-300, -200, ItemType.UPGRADE_STATION, false);
            // These four AMMO_DRONE items form a diamond around (-300, 200), each 50 from that
            // point. The two on the left and top pass true and the other two pass false.
            AddItem(-350, 200, ItemType.AMMO_DRONE, true);
            AddItem(-300, 150, ItemType.AMMO_DRONE, true);
            AddItem(-250, 200, ItemType.AMMO_DRONE, false);
            AddItem(-300, 250, ItemType.AMMO_DRONE, false);
            AddItem(-500, 500, ItemType.HEALTH, false);
            AddItem(-350, -750, ItemType.GOLD_MED, false);
            
            // sneaky stuff
            AddItem(-1400, -700, ItemType.AMMO_KEY, false);
            // Both AMMO_KEY items lie on y -700, 100 apart, at x -1400 and -1500.
            AddItem(-1500, -700, ItemType.AMMO_KEY, false);

            // The MINE spawns at (600, -500), (700, -600) and (600, -700) each sit 100 from this
            // GOLD_LARGE.
            AddItem(600, -600, ItemType.GOLD_LARGE, false);
            // Three GOLD_MED items stand on x 1500, stepping 100 on y from 100 to 300.
            AddItem(1500, 100, ItemType.GOLD_MED, false);
            AddItem(1500, 200, ItemType.GOLD_MED, false);
            AddItem(1500, 300, ItemType.GOLD_MED, false);

            // This item and the two GOLD_MED items at the end of the method line up on x 300 at y
            // -500, -700 and -600, each 100 from the next.
            AddItem(300, -500, ItemType.GOLD_MED, false);
            AddItem(800, -200, ItemType.AMMO_BOMB, false);

            AddItem(-50, -250, ItemType.HEALTH, false);
            AddItem(1500, 700, ItemType.HEALTH, false);

            AddItem(300, -700, ItemType.GOLD_MED, false);
            AddItem(300, -600, ItemType.GOLD_MED, false);
        }
    }
}

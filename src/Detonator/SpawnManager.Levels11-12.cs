/*
 * Two methods of this partial class each fill in one level with a fixed run of calls and no
 * branching or loops. The order is SetLevelSize first, then the blocker shapes, then AddEnemy
 * calls, then one PlayerStart, then AddItem calls. Every argument is a literal number, a false or
 * true flag, or an EnemyType or ItemType value. Nothing is read back from the helpers, so any
 * state they build up lives in the class itself. Level11 and Level12 do not call each other.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Every position passed here is a multiple of 50. The first value lies within -1350 to
        /// 1350 and the second within -750 to 750, which is 50 inside the 1400 and 800 given to
        /// SetLevelSize.
        /// </summary>
        public void Level11()
        {
            // Both methods make this call before any blocker, enemy, player or item call.
            SetLevelSize(1400, 800, 50);

            // Each circle and corner call in both methods passes 50 and false after its two
            // position values. Only the Tall and Wide calls vary their size values.
            AddBlockerCircle(-1150, 250, 50, false);
            AddBlockerCircle(-1150, -50, 50, false);
            // The varying size equals half the spacing of the two circles it sits between. Here
            // the circles are at -50 and 250 on -1150, 300 apart, so this call is centred at 100
            // with length 150.
            AddBlockerTall(-1150, 100, 50, 150, false);
            // Only one circle shares this row, at -1150, which is 150 from this call's -1300.
            AddBlockerWide(-1300, -50, 150, 50, false);
            AddBlockerCornerLL(-1050, 750, 50, false);
            AddBlockerTall(-1150, 700, 50, 150, false);
            AddBlockerCircle(-1050, -150, 50, false);
            AddBlockerCircle(-1150, 550, 50, false);
            AddBlockerCircle(-450, -450, 50, false);
            AddBlockerCircle(-850, -350, 50, false);
            // Centred at -700, midway between the circles at -850 and -550 on the -350 row. The
            // spacing is 300, which gives the 150 passed here.
            AddBlockerWide(-700, -350, 150, 50, false);
            // Laser calls take four numbers and no trailing flag, with 15 as one size. This one is
            // centred at 100, midway between the circles at (50, -50) and (50, 250), yet its
            // length is 100 rather than half of their 300 spacing.
            AddBlockerLaserTall(50, 100, 15, 100);
            AddBlockerCircle(-550, -350, 50, false);
            AddBlockerCircle(-450, -250, 50, false);
            AddBlockerCircle(-350, -150, 50, false);
            AddBlockerCircle(-250, -50, 50, false);
            AddBlockerWide(-100, -50, 150, 50, false);
            AddBlockerCircle(50, -50, 50, false);
            AddBlockerWide(-100, 250, 150, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(-350, 350, 50, false);
            AddBlockerCircle(-450, 450, 50, false);
            AddBlockerCircle(-550, 550, 50, false);
            AddBlockerTall(-550, 700, 50, 150, false);
            AddBlockerCircle(50, 250, 50, false);
            AddBlockerCircle(-350, -550, 50, false);
            AddBlockerCircle(-250, -650, 50, false);
            // This Tall call sits on the -750 edge value with length 100, matching the 100 gap to
            // the circle at (-250, -650). The same pairing recurs at (-1150, -750) and (-850,
            // 750).
            AddBlockerTall(-250, -750, 50, 100, false);
            AddBlockerCircle(-950, -450, 50, false);
            AddBlockerCircle(-1150, -650, 50, false);
            AddBlockerCircle(-1150, -250, 50, false);
            AddBlockerCircle(-1250, -350, 50, false);
            AddBlockerCircle(-850, -550, 50, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(-550, -650, 50, false);
            AddBlockerWide(-650, -650, 100, 50, false);
            AddBlockerTall(-1150, -750, 50, 100, false);
            AddBlockerCircle(-850, 650, 50, false);
            AddBlockerTall(-850, 750, 50, 100, false);
            AddBlockerCircle(-650, 250, 50, false);
            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerCircle(-850, 50, 50, false);
            AddBlockerCircle(-750, -50, 50, false);
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(250, -250, 50, false);
            AddBlockerCircle(350, -150, 50, false);
            AddBlockerCircle(450, -50, 50, false);
            AddBlockerCircle(450, 250, 50, false);
            AddBlockerTall(450, 100, 50, 150, false);
            AddBlockerCircle(350, 350, 50, false);
            AddBlockerTall(150, 700, 50, 150, false);
            AddBlockerCircle(150, 550, 50, false);
            AddBlockerCircle(-250, 450, 50, false);
            AddBlockerCircle(-150, 550, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(50, -450, 50, false);
            AddBlockerTall(50, -550, 50, 100, false);
            AddBlockerCircle(50, -650, 50, false);
            AddBlockerCircle(550, 350, 50, false);
            AddBlockerCircle(650, 450, 50, false);
            AddBlockerCircle(750, 550, 50, false);
            AddBlockerWide(900, 550, 150, 50, false);
            AddBlockerCircle(1050, 550, 50, false);
            AddBlockerCircle(1150, 450, 50, false);
            AddBlockerCircle(1150, 250, 50, false);
            AddBlockerWide(1300, 250, 150, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(450, -450, 50, false);
            AddBlockerCircle(750, -550, 50, false);
            AddBlockerCircle(650, -450, 50, false);
            AddBlockerCircle(750, -350, 50, false);
            AddBlockerCircle(950, -150, 50, false);
            AddBlockerCircle(850, -50, 50, false);
            AddBlockerCircle(950, 50, 50, false);
            AddBlockerCircle(1050, 150, 50, false);
            AddBlockerWide(550, -450, 100, 50, false);
            // Midway between the circles at 850 and 1150 on the -450 row, 300 apart, hence 150.
            AddBlockerWide(1000, -450, 150, 50, false);
            AddBlockerCircle(850, -450, 50, false);
            AddBlockerCircle(1150, -450, 50, false);
            AddBlockerCircle(1150, -650, 50, false);
            AddBlockerCircle(1250, -550, 50, false);
            AddBlockerCircle(450, -650, 50, false);
            AddBlockerTall(450, -750, 50, 100, false);
            AddBlockerLaserTall(950, -300, 15, 100);
            // Centred at 250, midway between the circles at (50, -650) and (450, -650). Its length
            // of 150 is not half of their 400 spacing, and here 15 is the second size.
            AddBlockerLaserWide(250, -650, 150, 15);
            AddBlockerCircle(1250, 550, 50, false);
            AddBlockerTall(450, 750, 50, 100, false);
            AddBlockerCircle(450, 650, 50, false);
            AddBlockerCircle(1150, 50, 50, false);
            // Every corner call in Level11 except the one at (-1250, 50) uses 750, -750, 1350 or
            // -1350 as one of its position values.
            AddBlockerCornerLL(-750, 750, 50, false);
            AddBlockerCornerLL(-450, 750, 50, false);
            AddBlockerCornerLL(250, 750, 50, false);
            AddBlockerCornerLL(550, 750, 50, false);
            // This position matches the HEALTH item added with true further down.
            AddBlockerCornerLL(-1350, -150, 50, false);
            AddBlockerCornerUL(-1350, 50, 50, false);
            AddBlockerCornerLR(-1250, 750, 50, false);
            AddBlockerCornerLR(-950, 750, 50, false);
            AddBlockerCornerLR(-650, 750, 50, false);
            AddBlockerCornerLR(50, 750, 50, false);
            AddBlockerCornerLR(350, 750, 50, false);
            AddBlockerCornerLR(1350, 150, 50, false);
            AddBlockerCornerUR(1350, 350, 50, false);
            AddBlockerCornerUR(350, -750, 50, false);
            AddBlockerCornerUL(550, -750, 50, false);
            AddBlockerCornerUL(-150, -750, 50, false);
            AddBlockerCornerUR(-350, -750, 50, false);
            AddBlockerCornerUL(-1050, -750, 50, false);
            AddBlockerCornerUR(-1250, -750, 50, false);
            AddBlockerCornerUR(-1250, 50, 50, false);

            // Each AddEnemy call here passes 6 as its third value, except the LEAPER at (600,
            // 700), which passes 0.
            AddEnemy(-400, -700, 6, EnemyType.LEAPER);
            AddEnemy(-100, 100, 6, EnemyType.LEAPER);
            AddEnemy(-950, -550, 6, EnemyType.MINE);
            AddEnemy(-1050, -650, 6, EnemyType.MINE);
            AddEnemy(-1050, -250, 6, EnemyType.MINE);
            AddEnemy(-950, -350, 6, EnemyType.MINE);
            AddEnemy(-350, -50, 6, EnemyType.MINE);
            AddEnemy(-350, 50, 6, EnemyType.MINE);
            AddEnemy(-350, 150, 6, EnemyType.MINE);
            AddEnemy(-350, 250, 6, EnemyType.MINE);
            AddEnemy(-250, 550, 6, EnemyType.MINE);
            AddEnemy(-150, 650, 6, EnemyType.MINE);
            AddEnemy(-150, 450, 6, EnemyType.MINE);
            AddEnemy(-50, 550, 6, EnemyType.MINE);
            AddEnemy(600, 700, 0, EnemyType.LEAPER);
            AddEnemy(650, -750, 6, EnemyType.MINE);
            AddEnemy(850, -750, 6, EnemyType.MINE);
            AddEnemy(850, -550, 6, EnemyType.MINE);
            AddEnemy(650, -550, 6, EnemyType.MINE);
            AddEnemy(-350, -250, 6, EnemyType.MINE);
            AddEnemy(-250, -350, 6, EnemyType.MINE);
            AddEnemy(-350, -450, 6, EnemyType.MINE);
            AddEnemy(250, -750, 6, EnemyType.LEAPER);
            // Four MINE enemies sit 100 away on both axes from this LEAPER, at (650, -750), (850,
            // -750), (850, -550) and (650, -550).
            AddEnemy(750, -650, 6, EnemyType.LEAPER);
            // Four MINE enemies surround this LEAPER the same way, at (1050 or 1250, 450 or 650).
            // Circles also lie at (1050, 550), (1250, 550) and (1150, 450).
            AddEnemy(1150, 550, 6, EnemyType.LEAPER);
            AddEnemy(1050, 650, 6, EnemyType.MINE);
            AddEnemy(1250, 650, 6, EnemyType.MINE);
            AddEnemy(1250, 450, 6, EnemyType.MINE);
            AddEnemy(1050, 450, 6, EnemyType.MINE);
            AddEnemy(750, -50, 6, EnemyType.MINE);
            AddEnemy(650, -50, 6, EnemyType.MINE);
            AddEnemy(550, -50, 6, EnemyType.MINE);
            AddEnemy(1050, -150, 6, EnemyType.MINE);
            AddEnemy(1150, -150, 6, EnemyType.MINE);
            AddEnemy(1250, -150, 6, EnemyType.MINE);
            AddEnemy(1350, -150, 6, EnemyType.MINE);

            // Called once, after all enemies and before any item.
            PlayerStart(-1350, 650, 0);
            // Five items in Level11 pass true as the last value, all of them HEALTH or AMMO_DRONE.
            // Every other item passes false.
            AddItem(-1300, 100, ItemType.UPGRADE_STATION, false);
            AddItem(-1350, 300, ItemType.AMMO_DRONE, false);
            AddItem(-1300, 350, ItemType.AMMO_DRONE, false);
            AddItem(-1350, 400, ItemType.AMMO_DRONE, false);
            AddItem(-850, -450, ItemType.AMMO_KEY, false);
            AddItem(-1150, -150, ItemType.HEALTH, false);
            AddItem(-1300, -700, ItemType.GOLD_MED, false);
            AddItem(-1000, 700, ItemType.GOLD_MED, false);
            AddItem(-700, 700, ItemType.GOLD_MED, false);
            AddItem(-1350, -150, ItemType.HEALTH, true);
            AddItem(300, 600, ItemType.HEALTH, true);
            AddItem(1050, 50, ItemType.HEALTH, true);
            AddItem(-1300, 250, ItemType.AMMO_DRONE, true);
            AddItem(-1350, 200, ItemType.AMMO_DRONE, true);
            // The single EXIT has MINE enemies 100 away at (-350, -250), (-250, -350) and (-350,
            // -450).
            AddItem(-350, -350, ItemType.EXIT, false);
            AddItem(-400, 700, ItemType.GOLD_MED, false);
            AddItem(-400, 600, ItemType.GOLD_MED, false);
            AddItem(-300, 700, ItemType.GOLD_MED, false);
            AddItem(350, -250, ItemType.AMMO_KEY, false);
            AddItem(1150, -550, ItemType.AMMO_KEY, false);
            AddItem(250, -350, ItemType.GOLD_MED, false);
            // The only GOLD_LARGE in Level11 sits between the corner blocks at (1350, 150) and
            // (1350, 350).
            AddItem(1300, 100, ItemType.GOLD_LARGE, false);
            AddItem(300, 700, ItemType.HEALTH, false);
            AddItem(950, -50, ItemType.HEALTH, false);
            AddItem(150, -250, ItemType.GOLD_MED, false);
            AddItem(250, -150, ItemType.GOLD_MED, false);
            AddItem(-750, 50, ItemType.GOLD_MED, false);
        }

        /// <summary>
        /// Every position passed here lies within -950 to 950 on both values, 50 inside the 1000
        /// and 1000 given to SetLevelSize, and each is a multiple of 50.
        /// </summary>
        public void Level12()
        {
            SetLevelSize(1000, 1000, 50);

            AddBlockerCircle(-150, 150, 50, false);
            AddBlockerTall(-150, 0, 50, 150, false);
            AddBlockerCircle(-150, -150, 50, false);
            // Centred at 150, midway between the circles at (-150, 150) and (450, 150). Their
            // spacing is 600, so the length is 300.
            AddBlockerWide(150, 150, 300, 50, false);
            AddBlockerCircle(750, 150, 50, false);
            AddBlockerCircle(650, 250, 50, false);
            // Circles at 250 and 750 on the 650 column are 500 apart, giving a centre of 500 and a
            // length of 250.
            AddBlockerTall(650, 500, 50, 250, false);
            AddBlockerCircle(650, 750, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            AddBlockerTall(450, 0, 50, 150, false);
            AddBlockerCircle(150, -50, 50, false);
            AddBlockerCircle(450, -150, 50, false);
            AddBlockerCircle(-50, -250, 50, false);
            AddBlockerCircle(-150, -350, 50, false);
            AddBlockerTall(-150, -500, 50, 150, false);
            AddBlockerCircle(550, -250, 50, false);
            AddBlockerCircle(650, -350, 50, false);
            AddBlockerCircle(850, -350, 50, false);
            AddBlockerWide(750, -350, 100, 50, false);
            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerWide(0, -650, 150, 50, false);
            AddBlockerCircle(150, -650, 50, false);
            AddBlockerCircle(250, -550, 50, false);
            AddBlockerCircle(650, -650, 50, false);
            // Midway between the circles at (650, -350) and (650, -650). As with the other laser
            // calls, its length of 100 is not half of their 300 spacing.
            AddBlockerLaserTall(650, -500, 15, 100);
            AddBlockerCircle(750, -750, 50, false);
            AddBlockerCircle(850, 50, 50, false);
            // Only one circle is lined up with it, at (750, -750), 150 from its centre of -900.
            AddBlockerTall(750, -900, 50, 150, false);
            AddBlockerCircle(550, -750, 50, false);
            AddBlockerCircle(-250, -750, 50, false);
            AddBlockerCircle(-350, -850, 50, false);
            AddBlockerWide(-550, -850, 200, 50, false);
            AddBlockerCircle(-750, -850, 50, false);
            AddBlockerCircle(-850, -750, 50, false);
            // Circles at -650 and -150 on the -750 column, 500 apart, give a centre of -400 and a
            // length of 250.
            AddBlockerTall(-750, -400, 50, 250, false);
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerCircle(-750, -150, 50, false);
            AddBlockerCircle(-750, 50, 50, false);
            AddBlockerCircle(-850, 150, 50, false);
            AddBlockerWide(-950, 150, 100, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            AddBlockerCircle(-650, 150, 50, false);
            AddBlockerWide(-500, 150, 150, 50, false);
            AddBlockerWide(950, 50, 100, 50, false);
            AddBlockerCircle(850, 250, 50, false);
            // Centred at 400, midway between the circles at (-250, 250) and (-250, 550).
            AddBlockerLaserTall(-250, 400, 15, 100);
            AddBlockerCircle(-250, 550, 50, false);
            AddBlockerWide(-100, 550, 150, 50, false);
            AddBlockerCircle(50, 550, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(50, 750, 50, false);
            AddBlockerWide(-200, 750, 250, 50, false);
            AddBlockerCircle(-450, 750, 50, false);
            AddBlockerCircle(-550, 850, 50, false);
            AddBlockerTall(-550, 950, 50, 100, false);
            AddBlockerCircle(250, 750, 50, false);
            AddBlockerCircle(450, 750, 50, false);
            AddBlockerWide(350, 750, 100, 50, false);
            AddBlockerCircle(-550, 650, 50, false);
            AddBlockerCircle(-650, 550, 50, false);
            AddBlockerCircle(-850, 550, 50, false);
            AddBlockerWide(-750, 550, 100, 50, false);
            // Eight of the eleven corner calls in Level12 use 950 or -950 as a position value. The
            // three others sit at (-50, 50), (350, 50) and (-50, -550).
            AddBlockerCornerUL(850, -950, 50, false);
            AddBlockerCornerUR(650, -950, 50, false);
            AddBlockerCornerLR(950, -50, 50, false);
            AddBlockerCornerUR(950, 150, 50, false);
            AddBlockerCornerLL(-450, 950, 50, false);
            // Same position as the MINE added at (-650, 950).
            AddBlockerCornerLR(-650, 950, 50, false);
            AddBlockerCornerUL(-950, 250, 50, false);
            AddBlockerCornerLL(-950, 50, 50, false);
            AddBlockerCornerLL(-50, 50, 50, false);
            AddBlockerCornerLR(350, 50, 50, false);
            // Same position as the AMMO_DRONE item added at (-50, -550).
            AddBlockerCornerUL(-50, -550, 50, false);

            // Each MINE in Level12 passes 0 as its third value. Each LEAPER passes 2. The BULK
            // enemies pass 6 at (-250, -50) and (-250, -450) and 2 elsewhere.
            AddEnemy(450, -350, 0, EnemyType.MINE);
            AddEnemy(350, -450, 0, EnemyType.MINE);
            AddEnemy(450, -850, 0, EnemyType.MINE);
            AddEnemy(350, -950, 0, EnemyType.MINE);
            AddEnemy(-950, -850, 0, EnemyType.MINE);
            AddEnemy(-850, -950, 0, EnemyType.MINE);
            AddEnemy(-850, -50, 0, EnemyType.MINE);
            AddEnemy(-950, -150, 0, EnemyType.MINE);
            AddEnemy(550, -50, 0, EnemyType.MINE);
            AddEnemy(650, 50, 0, EnemyType.MINE);
            AddEnemy(850, -650, 0, EnemyType.MINE);
            AddEnemy(950, -550, 0, EnemyType.MINE);
            // Three MINE enemies here are 100 apart: (550, 850), (650, 950) and (450, 950).
            AddEnemy(550, 850, 0, EnemyType.MINE);
            AddEnemy(650, 950, 0, EnemyType.MINE);
            AddEnemy(450, 950, 0, EnemyType.MINE);
            AddEnemy(-950, 650, 0, EnemyType.MINE);
            AddEnemy(-850, 750, 0, EnemyType.MINE);
            AddEnemy(-750, 850, 0, EnemyType.MINE);
            AddEnemy(-650, 950, 0, EnemyType.MINE);
            AddEnemy(-250, -50, 6, EnemyType.BULK);
            AddEnemy(-250, -450, 6, EnemyType.BULK);
            AddEnemy(-300, 850, 2, EnemyType.BULK);
            AddEnemy(-300, 950, 2, EnemyType.BULK);
            AddEnemy(-650, 450, 2, EnemyType.BULK);
            AddEnemy(-650, 250, 2, EnemyType.BULK);
            AddEnemy(-950, 350, 2, EnemyType.LEAPER);
            AddEnemy(350, 450, 2, EnemyType.LEAPER);
            AddEnemy(850, 850, 2, EnemyType.LEAPER);
            AddEnemy(-450, -250, 2, EnemyType.LEAPER);

            // The corner block at (-50, 50) is 100 from this start on the second value.
            PlayerStart(-50, -50, 0);
            AddItem(300, 0, ItemType.UPGRADE_STATION, false);
            AddItem(-650, 750, ItemType.EXIT, false);
            // Seven AMMO_DRONE items lie within 100 of (0, -500) on each value. Three of them pass
            // true: (50, -450), (0, -400) and (100, -500).
            AddItem(50, -450, ItemType.AMMO_DRONE, true);
            AddItem(-50, -450, ItemType.AMMO_DRONE, false);
            AddItem(0, -500, ItemType.AMMO_DRONE, false);
            AddItem(0, -400, ItemType.AMMO_DRONE, true);
            AddItem(-50, -550, ItemType.AMMO_DRONE, false);
            // Both AMMO_KEY items in Level12 sit 100 from three circles. This one has circles at
            // (-150, -150), (-150, -350) and (-50, -250). The other, at (850, 150), has circles at
            // (850, 50), (850, 250) and (750, 150).
            AddItem(-150, -250, ItemType.AMMO_KEY, false);
            AddItem(850, 150, ItemType.AMMO_KEY, false);
            AddItem(750, 250, ItemType.HEALTH, false);
            AddItem(100, -500, ItemType.AMMO_DRONE, true);
            AddItem(-400, 900, ItemType.AMMO_BOMB, false);
            AddItem(50, -550, ItemType.AMMO_DRONE, false);
            AddItem(-750, -750, ItemType.GOLD_MED, false);
            AddItem(-250, 150, ItemType.GOLD_LARGE, false);
            AddItem(-750, 150, ItemType.GOLD_MED, false);
            AddItem(50, 650, ItemType.GOLD_LARGE, false);
            // This GOLD_MED shares its position with the corner block at (850, -950). Together
            // with the items at (950, -950), (850, -850) and (950, -850) it forms a square of side
            // 100.
            AddItem(850, -950, ItemType.GOLD_MED, false);
            AddItem(950, -950, ItemType.GOLD_MED, false);
            // Circles lie 100 away at (550, -750), (750, -750) and (650, -650).
            AddItem(650, -750, ItemType.HEALTH, false);
            AddItem(150, 750, ItemType.HEALTH, false);
            // Six items in Level12 pass true as the last value, three AMMO_DRONE and three HEALTH.
            // The rest pass false.
            AddItem(950, 250, ItemType.HEALTH, true);
            AddItem(-250, -650, ItemType.HEALTH, true);
            AddItem(-350, -750, ItemType.HEALTH, true);
            AddItem(850, -850, ItemType.GOLD_MED, false);
            AddItem(950, -850, ItemType.GOLD_MED, false);
        }
    }
}

/*
 * Builds two game levels as straight-line scripts of SpawnManager calls, with no branching and no
 * state of their own. Each method calls SetLevelSize first, then places blocker shapes, then
 * enemies, the player start and items. The blocker numbers interlock: a bar's centre plus or minus
 * one of its size values usually lands on the centre of a circle placed at that spot, so bars and
 * circles join into walls. Later calls in a level often reuse coordinates of earlier ones to fill
 * gaps or cap ends.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// A tall map. The player starts at (-850,1350) near one end of the y range, and the EXIT
        /// is placed at (-800,-1300) near the other end, so the route crosses almost the whole
        /// height.
        /// </summary>
        public void Level23()
        {
            // Every position passed below has x within -850..850 and y within -1500..1450, inside
            // the 900 and 1500 given here.
            SetLevelSize(900, 1500, 50);


            AddBlockerCircle(-650, 1250, 50);//Around player start area
            AddBlockerCircle(-350, 1050, 50);
            AddBlockerCircle(-350, 1350, 50);
            AddBlockerCircle(-50, 1250, 50);
            AddBlockerCircle(-50, 950, 50);
            AddBlockerCircle(-50, 550, 50);
            AddBlockerCircle(-450, 750, 50);
            // With the wide bar after it, this forms a cross centred on (-50,750). 750 ± 200 gives
            // 550 and 950, the y of the circles at (-50,550) and (-50,950), and -250 ± 200 gives
            // -450 and -50, the x of the circles at (-450,750) and (-50,750).
            AddBlockerTall(-50, 750, 50, 200);
            AddBlockerWide(-250, 750, 200, 50);
            AddBlockerTall(-50, 1400, 50, 150);
            AddBlockerTall(-350, 1450, 50, 100);
            AddBlockerTall(-650, 1150, 50, 100);
            AddBlockerWide(-650, 1050, 300, 50);
            AddBlockerWide(200, 950, 250, 50);
            AddBlockerCircle(450, 950, 50);
            AddBlockerCircle(750, 950, 50);
            AddBlockerWide(850, 950, 100, 50);
            AddBlockerCircle(-50, 250, 50);
            AddBlockerCircle(-750, 750, 50);
            AddBlockerWide(-850, 750, 100, 50);
            // -100 ± 450 gives -550 and 350, where the circles at (-550,-50) and (350,-50) sit, so
            // this bar runs between them.
            AddBlockerWide(-100, -50, 450, 50);
            AddBlockerCircle(350, -50, 50);
            AddBlockerCircle(650, -50, 50);
            AddBlockerCircle(-50, -550, 50);
            AddBlockerCircle(-350, -550, 50);
            // 450 - 500 = -50 reaches the circle at (-50,-550). The 950 end goes past the 900 x
            // bound set for this level.
            AddBlockerWide(450, -550, 500, 50);
            AddBlockerWide(800, -50, 150, 50);
            AddBlockerTall(-50, 100, 50, 150);
            AddBlockerWide(-650, -550, 300, 50);
            AddBlockerCircle(450, -1050, 50);
            AddBlockerCircle(750, -1050, 50);
            // -250 + 700 = 450 ends on the circle at (450,-1050). -250 - 700 = -950 lies outside
            // the 900 x bound.
            AddBlockerWide(-250, -1050, 700, 50);
            AddBlockerWide(850, -1050, 100, 50);
            // 1050 ± 100 gives y -1150 and -950, matching the circles at (150,-1150) and
            // (150,-950) placed just after.
            AddBlockerTall(150, -1050, 50, 100);
            AddBlockerCircle(150, -1150, 50);
            AddBlockerCircle(150, -950, 50);
            AddBlockerCircle(150, -650, 50);
            AddBlockerTall(150, -600, 50, 50);//Blocker
            AddBlockerCircle(150, -1450, 50);
            AddBlockerTall(150, -1500, 50, 50);//Blocker
            AddBlockerCircle(650, -150, 50);
            AddBlockerCircle(650, -450, 50);
            AddBlockerTall(650, -500, 50, 50);//Blocker
            AddBlockerTall(650, -100, 50, 50);//Blocker
            AddBlockerCircle(-350, -850, 50);
            AddBlockerTall(-350, -950, 50, 100);
            // -700 ± 100 spans -800 to -600. These are -850 + 50 and -550 - 50, the inner reach of
            // the circles at (-350,-850) and (-350,-550) given size 50, so the laser fills exactly
            // the gap between them.
            AddBlockerLaserTall(-350, -700, 15, 100);//Blocker
            // Same fit on x = 650: -300 ± 100 spans -400 to -200, between the circles at
            // (650,-450) and (650,-150).
            AddBlockerLaserTall(650, -300, 15, 100);//Blocker
            AddBlockerCircle(-550, -50, 50);
            AddBlockerCircle(-750, -50, 50);
            AddBlockerWide(-850, -50, 100, 50);
            AddBlockerCornerUL(-850, 50, 50);
            AddBlockerCornerUL(-850, -450, 50);
            AddBlockerCornerUL(-850, -950, 50);
            AddBlockerCornerLL(-850, -1150, 50);
            AddBlockerCornerLL(-850, -650, 50);
            AddBlockerCornerLL(-850, -150, 50);
            AddBlockerCornerLL(-850, 650, 50);
            AddBlockerCornerLL(-850, 950, 50);
            AddBlockerCornerUL(-850, 1150, 50);
            AddBlockerCornerUL(-550, 1150, 50);
            AddBlockerCornerUR(-750, 1150, 50);
            AddBlockerCornerLR(-450, 1450, 50);
            AddBlockerCornerLL(-250, 1450, 50);
            AddBlockerCornerLL(50, 1450, 50);
            AddBlockerCornerLR(-150, 1450, 50);
            AddBlockerCornerLL(50, 850, 50);
            AddBlockerCornerUL(50, 50, 50);
            AddBlockerCornerUR(-150, 50, 50);
            AddBlockerCornerLR(-150, 650, 50);
            AddBlockerCornerUR(-150, 850, 50);
            AddBlockerCornerUL(-850, 850, 50);
            AddBlockerCornerUR(850, 1050, 50);
            AddBlockerCornerLR(850, 850, 50);
            AddBlockerCornerUR(850, 50, 50);
            AddBlockerCornerLR(850, -150, 50);
            AddBlockerCornerUR(850, -450, 50);
            AddBlockerCornerLL(750, -150, 50);
            AddBlockerCornerUL(750, -450, 50);
            AddBlockerCornerUR(-450, -950, 50);
            AddBlockerCornerUL(-250, -950, 50);
            AddBlockerCornerUL(250, -950, 50);
            AddBlockerCornerUR(50, -950, 50);
            AddBlockerCornerLR(50, -650, 50);
            AddBlockerCornerLL(250, -650, 50);
            AddBlockerCornerLL(250, -1150, 50);
            AddBlockerCornerLR(50, -1150, 50);
            AddBlockerCornerLR(850, -1150, 50);
            AddBlockerCornerUR(850, -950, 50);
            AddBlockerCornerLR(850, -650, 50);
            AddBlockerCornerUL(250, -1450, 50);
            AddBlockerCornerUR(50, -1450, 50);
            AddBlockerCornerUR(550, -450, 50);
            AddBlockerCircle(-650, 450, 50);
            AddBlockerCircle(-350, 450, 50);
            AddBlockerCircle(-350, 250, 50);
            AddBlockerCircle(-650, 250, 50);
            // Together with the four circles just above, this builds one rounded block centred on
            // (-500,350). The circles sit 150 either side on x and 100 above and below on y. Here
            // 150 = 100 + 50 is the y reach, and in the tall call 200 = 150 + 50 is the x reach,
            // each adding the circle size 50 to the offset on the other axis.
            AddBlockerWide(-500, 350, 150, 150);
            AddBlockerTall(-500, 350, 200, 100);
            AddBlockerCircle(350, 250, 50);
            AddBlockerCircle(550, 250, 50);
            AddBlockerCircle(550, 650, 50);
            AddBlockerCircle(350, 650, 50);
            // The same rounded-block layout centred on (450,450). Circles sit ±100 on x and ±200
            // on y, and 250 = 200 + 50 and 150 = 100 + 50 give the reaches.
            AddBlockerWide(450, 450, 100, 250);
            AddBlockerTall(450, 450, 150, 200);

            // -650 ± 100 gives -750 and -550, the x of the circles at (-750,-50) and (-550,-50),
            // so this piece fills the gap between them on the y = -50 row.
            AddBlockerFakeWide(-650, -50, 100, 50);
            // Each of these spans the gap between two circles. For example, 400 ± 150 gives 250
            // and 550, matching the circles at (-50,250) and (-50,550). The tall one at (650,-300)
            // shares its centre with the laser placed earlier.
            AddBlockerInvisTall(-50, 400, 50, 150);
            AddBlockerInvisWide(500, -50, 150, 50);
            AddBlockerInvisWide(600, 950, 150, 50);
            AddBlockerInvisWide(-600, 750, 150, 50);
            AddBlockerInvisTall(650, -300, 50, 150);
            AddBlockerInvisTall(150, -800, 50, 150);
            AddBlockerInvisWide(600, -1050, 150, 50);
            AddBlockerInvisTall(150, -1300, 50, 150);

            AddEnemy(600, -650, 0, EnemyType.SKATER);
            AddEnemy(600, -1150, 0, EnemyType.SKATER);
            AddEnemy(600, 850, 0, EnemyType.SKATER);
            AddEnemy(-500, 650, 0, EnemyType.SKATER);

            // Two warpers sit 200 either side of the rounded block at (450,450), on its centre
            // line.
            AddEnemy(250, 450, 4, EnemyType.WARPER);
            AddEnemy(650, 450, 4, EnemyType.WARPER);
            AddEnemy(-200, -550, 4, EnemyType.WARPER);
            AddEnemy(450, 1250, 6, EnemyType.WARPER);
            // These two warpers and the pulsar at (-700,-1300) form a column 100 apart, directly
            // beside the EXIT at (-800,-1300).
            AddEnemy(-700, -1400, 2, EnemyType.WARPER);
            AddEnemy(-700, -1200, 2, EnemyType.WARPER);

            // The first two pulsars sit 250 either side of the rounded block centred on
            // (-500,350).
            AddEnemy(-750, 350, 4, EnemyType.PULSAR);
            AddEnemy(-250, 350, 4, EnemyType.PULSAR);
            AddEnemy(-300, -300, 4, EnemyType.PULSAR);
            AddEnemy(-100, -300, 4, EnemyType.PULSAR);
            AddEnemy(-700, -1300, 2, EnemyType.PULSAR);

            AddEnemy(600, -1300, 4, EnemyType.WARPER);

            PlayerStart(-850, 1350, 2);

            // The EXIT is at the far end of the map from the start, near the negative y bound of
            // -1500.
            AddItem(-800, -1300, ItemType.EXIT);
            AddItem(-800, -200, ItemType.HEALTH, true);
            
            AddItem(-800, 1200, ItemType.UPGRADE_STATION);
            // Five drones in a square of side 100 around (-200,1400): four at the corners and one
            // at the centre.
            AddItem(-250, 1450, ItemType.AMMO_DRONE);
            AddItem(-200, 1400, ItemType.AMMO_DRONE);
            AddItem(-150, 1450, ItemType.AMMO_DRONE);
            AddItem(-150, 1350, ItemType.AMMO_DRONE);
            AddItem(-250, 1350, ItemType.AMMO_DRONE);
            
            AddItem(-800, 900, ItemType.HEALTH);
            AddItem(800, -1400, ItemType.HEALTH);
            AddItem(-800, -400, ItemType.HEALTH);

            // Each of these two items sits beside a corner blocker at y = 50.
            AddItem(-800, 100, ItemType.GOLD_MED);
            AddItem(-200, 100, ItemType.GOLD_MED);
            // These three items stack on x = 800 between y -400 and -200. They lie inside the span
            // of the corner blockers at y -150 and -450 on x = 750 and 850.
            AddItem(800, -200, ItemType.GOLD_LARGE);
            AddItem(800, -400, ItemType.GOLD_LARGE);
            AddItem(800, -300, ItemType.HEALTH);
            // The bomb sits between two rows of GOLD_MED at y -700 and -900. Each row holds x
            // -800, -700, -600 and -500, apart from the -800 slot in the middle row that the bomb
            // takes.
            AddItem(-800, -800, ItemType.AMMO_BOMB);
            AddItem(-700, -700, ItemType.GOLD_MED);
            AddItem(-800, -700, ItemType.GOLD_MED);
            AddItem(-800, -900, ItemType.GOLD_MED);
            AddItem(-700, -900, ItemType.GOLD_MED);
            AddItem(-600, -900, ItemType.GOLD_MED);
            AddItem(-500, -900, ItemType.GOLD_MED);
            AddItem(-500, -700, ItemType.GOLD_MED);
            AddItem(-600, -700, ItemType.GOLD_MED);

            // A 2 by 2 grid of gold with 100 spacing.
            AddItem(100, 1400, ItemType.GOLD_MED);
            AddItem(200, 1400, ItemType.GOLD_MED);
            AddItem(100, 1300, ItemType.GOLD_MED);
            AddItem(200, 1300, ItemType.GOLD_MED);

            // A column of drones 100 apart on x = 800. These and the health at (800,-1200) pass
            // the extra true argument.
            AddItem(800, -700, ItemType.AMMO_DRONE, true);
            AddItem(800, -800, ItemType.AMMO_DRONE, true);
            AddItem(800, -900, ItemType.AMMO_DRONE, true);
            AddItem(800, -1200, ItemType.HEALTH, true);
        }


        /// <summary>
        /// A wide map. The player starts at (-50,950), and the EXIT is at (0,-100), inside a small
        /// box near the centre walled by the blockers that follow.
        /// </summary>
        public void Level24()
        {
            // Every position passed below has x within -1450..1450 and y within -1050..1050,
            // inside the 1500 and 1100 given here.
            SetLevelSize(1500, 1100, 50);

            AddBlockerCircle(-150, 350, 50);
            AddBlockerCircle(150, 350, 50);
            AddBlockerCircle(150, 150, 50);
            AddBlockerCircle(-150, 150, 50);
            AddBlockerCircle(-1050, -50, 50);
            AddBlockerCircle(150, -250, 50);
            AddBlockerCircle(-150, -250, 50);
            AddBlockerCircle(-1350, -50, 50);
            AddBlockerCircle(-450, -650, 50);
            // Both tall walls span y -50 ± 200 = -250 to 150, ending on the circles at (±150,-250)
            // and (±150,150).
            AddBlockerTall(-150, -50, 50, 200);
            AddBlockerTall(150, -50, 50, 200);
            AddBlockerTall(450, -50, 50, 400);
            AddBlockerTall(-450, -150, 50, 500);
            AddBlockerWide(200, -450, 650, 50);
            // -500 ± 350 gives -850 and -150, and 500 ± 350 gives 150 and 850. These are the x of
            // circles at (±150,350) and (±850,350).
            AddBlockerWide(-500, 350, 350, 50);
            AddBlockerWide(500, 350, 350, 50);
            // 0 ± 150 joins the circles at (-150,-250) and (150,-250). With the two tall walls
            // this closes three sides of the box holding the EXIT at (0,-100).
            AddBlockerWide(0, -250, 150, 50);
            // 0 ± 100 spans -100 to 100, which is 150 - 50 on each side: the inner reach of the
            // circles at x ±150. The three lasers at y 50, 150 and 350 stack across the open side
            // of the EXIT box.
            AddBlockerLaserWide(0, 150, 100, 15);
            AddBlockerLaserWide(0, 350, 100, 15);
            
            AddBlockerCircle(-250, 550, 50);
            AddBlockerCircle(250, 550, 50);
            // 850 - 300 = 550 ends on the circle at (-250,550), while 850 + 300 = 1150 runs past
            // the 1100 y bound. The same holds for the wall at x = 250.
            AddBlockerTall(-250, 850, 50, 300);
            AddBlockerTall(250, 850, 50, 300);
            AddBlockerLaserWide(0, 50, 100, 15);

            AddBlockerCircle(-350, -50, 50);
            AddBlockerCircle(350, -50, 50);
            // -700 ± 350 gives -1050 and -350, the x of the circles at (-1050,-50) and (-350,-50).
            AddBlockerWide(-700, -50, 350, 50);
            AddBlockerWide(400, -50, 50, 50);
            AddBlockerWide(0, -800, 150, 100);

            // -650 - 200 = -850 and -950 + 200 = -750, which are the circles at (-150,-850) and
            // (150,-750) placed just after.
            AddBlockerTall(-150, -650, 50, 200);
            AddBlockerTall(150, -950, 50, 200);
            AddBlockerCircle(150, -750, 50);
            AddBlockerCircle(-150, -850, 50);

            // 1350 - 200 = 1150 meets the circle at (1150,-450). The same holds for y = 350.
            AddBlockerWide(1350, -450, 200, 50);
            AddBlockerCircle(1150, -450, 50);
            AddBlockerCircle(850, -450, 50);
            AddBlockerCircle(850, 350, 50);
            AddBlockerCircle(1150, 350, 50);
            AddBlockerWide(1350, 350, 200, 50);

            AddBlockerWide(-1450, -50, 100, 50);
            AddBlockerCircle(-850, -450, 50);
            AddBlockerCircle(-1150, -450, 50);
            AddBlockerCircle(-1150, -750, 50);
            AddBlockerCircle(-850, -750, 50);
            // A rounded block centred on (-1000,-600), with circles ±150 on both axes. 200 = 150 +
            // 50 is the reach on each axis in the two calls.
            AddBlockerWide(-1000, -600, 150, 200);
            AddBlockerTall(-1000, -600, 200, 150);
            AddBlockerWide(1450, -750, 100, 50);
            AddBlockerCircle(1350, -750, 50);
            AddBlockerCircle(850, -750, 50);
            // -600 ± 150 gives -750 and -450, matching the circles at (850,-750) and (850,-450).
            AddBlockerTall(850, -600, 50, 150);
            AddBlockerCircle(850, 50, 50);
            AddBlockerCircle(850, -150, 50);
            AddBlockerCircle(1150, -150, 50);
            AddBlockerCircle(1150, 50, 50);
            // A rounded block centred on (1000,-50), with circles ±150 on x and at -150 and 50
            // (±100) on y. Here 200 = 150 + 50 and 150 = 100 + 50.
            AddBlockerTall(1000, -50, 200, 100);
            AddBlockerWide(1000, -50, 150, 150);
            AddBlockerCircle(1350, 850, 50);
            AddBlockerWide(1450, 850, 100, 50);

            AddBlockerCircle(550, 850, 50);
            AddBlockerCircle(750, 850, 50);
            AddBlockerWide(650, 850, 100, 50);
            AddBlockerTall(550, 1000, 50, 150);
            AddBlockerCircle(-850, 350, 50);
            AddBlockerCircle(-850, 650, 50);
            // 900 - 250 = 650 ends on the circle at (-850,650).
            AddBlockerTall(-850, 900, 50, 250);
            AddBlockerCircle(-1250, 650, 50);
            // -1050 ± 200 gives -1250 and -850, the x of the circles at (-1250,650) and
            // (-850,650).
            AddBlockerWide(-1050, 650, 200, 50);

            AddBlockerCornerUL(-1450, 50, 50);
            AddBlockerCornerLL(-1450, -150, 50);
            AddBlockerCornerLR(-550, -150, 50);
            AddBlockerCornerUR(-550, 50, 50);
            AddBlockerCornerUR(-950, 750, 50);
            AddBlockerCornerLR(-950, 1050, 50);
            AddBlockerCornerLL(-750, 1050, 50);
            AddBlockerCornerLR(-350, 1050, 50);
            AddBlockerCornerLL(-150, 1050, 50);
            AddBlockerCornerLL(350, 1050, 50);
            AddBlockerCornerLR(450, 1050, 50);
            AddBlockerCornerLL(650, 1050, 50);
            AddBlockerCornerUL(650, 950, 50);
            AddBlockerCornerUR(1450, 950, 50);
            AddBlockerCornerLR(1450, 750, 50);
            AddBlockerCornerUR(1450, 450, 50);
            AddBlockerCornerLR(1450, 250, 50);
            AddBlockerCornerLR(1450, -550, 50);
            AddBlockerCornerLR(1450, -850, 50);
            AddBlockerCornerUR(1450, -650, 50);
            AddBlockerCornerUR(1450, -350, 50);
            AddBlockerCornerUL(550, -350, 50);
            AddBlockerCornerLR(750, -550, 50);
            AddBlockerCornerLL(-50, -550, 50);
            AddBlockerCornerUL(-50, -650, 50);
            AddBlockerCornerLR(50, -950, 50);
            AddBlockerCornerUR(50, -1050, 50);
            AddBlockerCornerLR(-250, -550, 50);
            AddBlockerCornerLL(-350, -550, 50);
            AddBlockerCornerLL(-350, -150, 50);
            AddBlockerCornerLR(-550, 250, 50);
            AddBlockerCornerLL(-350, 250, 50);
            AddBlockerCornerLR(350, 250, 50);
            AddBlockerCornerLL(550, 250, 50);

            AddBlockerCornerUR(350, -350, 50);
            AddBlockerCornerUR(50, -150, 50);
            AddBlockerCornerUL(-50, -150, 50);
            AddBlockerCornerUR(350, 50, 50);
            AddBlockerCornerLR(350, -150, 50);
            AddBlockerCornerUL(-350, 50, 50);
            AddBlockerCornerUL(-350, -350, 50);
            AddBlockerCornerLR(150, 1050, 50);

            // The four BULK enemies at (±300,-300) and (±300,200) surround the central box holding
            // the EXIT. The warpers sit near the x bounds at ±1400.
            AddEnemy(-1400, 100, 4, EnemyType.WARPER);
            AddEnemy(-300, -300, 4, EnemyType.BULK);
            AddEnemy(300, -300, 4, EnemyType.BULK);
            AddEnemy(300, 200, 4, EnemyType.BULK);
            AddEnemy(-300, 200, 4, EnemyType.BULK);
            AddEnemy(-1400, -200, 4, EnemyType.WARPER);
            AddEnemy(1400, -300, 4, EnemyType.WARPER);
            AddEnemy(1400, 200, 4, EnemyType.WARPER);
            AddEnemy(300, -800, 4, EnemyType.WARPER);
            AddEnemy(-300, -800, 4, EnemyType.WARPER);
            AddEnemy(-1300, -500, 4, EnemyType.BULK);
            AddEnemy(-700, -500, 4, EnemyType.BULK);
            AddEnemy(1000, -600, 4, EnemyType.BULK);
            AddEnemy(1000, -400, 4, EnemyType.BULK);
            AddEnemy(-1100, 900, 6, EnemyType.PULSAR);
            AddEnemy(1300, 600, 6, EnemyType.PULSAR);
            AddEnemy(-1000, -950, 4, EnemyType.PULSAR);
            AddEnemy(1000, -950, 4, EnemyType.PULSAR);
            // At (-550,950), this pulsar is the enemy closest to the player start (-50,950), 500
            // away on the same y.
            AddEnemy(-550, 950, 0, EnemyType.PULSAR);
            
            PlayerStart(-50, 950, 0);
            
            // The EXIT is inside the walled box. Three AMMO_KEY items line up on x = 0 below it at
            // y -350, -600 and -1000, and two bombs flank the first key at ±100.
            AddItem(0, -100, ItemType.EXIT);
            AddItem(0, -350, ItemType.AMMO_KEY);
            AddItem(100, -350, ItemType.AMMO_BOMB);
            AddItem(-100, -350, ItemType.AMMO_BOMB);
            // These three drones passing true share the coordinates (350,1050) and (450,1050) of
            // the corner blockers there, or sit between them.
            AddItem(400, 1000, ItemType.AMMO_DRONE, true);
            AddItem(0, -600, ItemType.AMMO_KEY);
            AddItem(0, -1000, ItemType.AMMO_KEY);

            // The upgrade station and a column of drones on x = 150, spaced 100 from y 750 to
            // 1050, are placed near the player start.
            AddItem(-100, 800, ItemType.UPGRADE_STATION);
            AddItem(150, 850, ItemType.AMMO_DRONE);
            AddItem(-600, 200, ItemType.GOLD_MED);
            AddItem(150, 750, ItemType.AMMO_DRONE);
            AddItem(150, 950, ItemType.AMMO_DRONE);
            AddItem(150, 1050, ItemType.AMMO_DRONE);
            AddItem(-300, -600, ItemType.HEALTH);
            AddItem(1400, -600, ItemType.HEALTH);

            AddItem(-600, 100, ItemType.GOLD_MED);
            AddItem(-600, -200, ItemType.GOLD_MED);
            AddItem(-1400, -1000, ItemType.GOLD_MED);
            AddItem(-700, -200, ItemType.GOLD_MED);
            AddItem(-600, -300, ItemType.GOLD_MED);
            AddItem(-1300, -1000, ItemType.GOLD_MED);
            AddItem(-1400, -900, ItemType.GOLD_MED);
            // A 2 by 2 grid of gold with 100 spacing near the pulsar at (-1100,900).
            AddItem(-1000, 800, ItemType.GOLD_MED);
            AddItem(-1000, 1000, ItemType.GOLD_MED);
            AddItem(-1100, 1000, ItemType.GOLD_MED);
            AddItem(-1100, 800, ItemType.GOLD_MED);

            AddItem(450, 1050, ItemType.AMMO_DRONE, true);
            AddItem(350, 1050, ItemType.AMMO_DRONE, true);
            AddItem(700, 1000, ItemType.GOLD_LARGE);
            AddItem(1400, 1000, ItemType.HEALTH);

            AddItem(-700, 1000, ItemType.GOLD_MED);
            AddItem(-400, 1000, ItemType.GOLD_MED);
            AddItem(600, 200, ItemType.GOLD_MED);
            AddItem(600, -300, ItemType.GOLD_MED);

            // A 2 by 2 grid of gold in the corner near x 1450 and y -1050.
            AddItem(1400, -900, ItemType.GOLD_MED);
            AddItem(1400, -1000, ItemType.GOLD_MED);
            AddItem(1300, -900, ItemType.GOLD_MED);
            AddItem(1300, -1000, ItemType.GOLD_MED);

            // These complete a 2 by 2 square with the gold at (-600,200) and (-600,100). They also
            // add y 100 and -200 to the gold on x = 600.
            AddItem(-700, 200, ItemType.GOLD_MED);
            AddItem(-700, 100, ItemType.GOLD_MED);
            AddItem(600, 100, ItemType.GOLD_MED);
            AddItem(600, -200, ItemType.GOLD_MED);
        }
    }
}

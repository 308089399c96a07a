/*
 * Builds two fixed stages by calling the shared SpawnManager helpers with literal coordinates.
 * Each level method sets the level size, then places wall, laser, fake and invisible pieces, then
 * enemies, the player start and items. Neither method branches or reads any value, so the whole
 * layout lives in these numbers. Walls are chained together: straight bars end on circle centers,
 * corner pieces ring the crossings, and short pieces fill the gaps between circles. Moving one
 * piece therefore usually means moving its neighbors by the same offset.
 */
using Microsoft.Xna.Framework;


namespace Detonator
{
    public partial class SpawnManager
    {
        public void Level21 ()
        {
            // Every x coordinate passed below lies within ±1500 and every y within ±900. Shrinking
            // these first two arguments without moving pieces would leave some of them outside
            // that range.
            SetLevelSize(1500f, 900f, 50f);
            // This bar is centered at (-250,150) with fourth argument 400, and circles sit at
            // (-250,-250) and (-250,550), exactly 400 either side. Likewise the wide bar on the
            // next line has circles at x=-450 and x=-50, 200 either side of its center. So a bar's
            // length argument is measured from its center to the circle capping each end.
            AddBlockerTall(-250f, 150f, 50f, 400f, false);
            AddBlockerWide(-250f, -50f, 200f, 50f, false);
            AddBlockerCircle(-450f, -50f, 50f, false);
            AddBlockerCircle(-250f, -250f, 50f, false);
            AddBlockerCircle(-50f, -50f, 50f, false);
            // These four corner pieces sit at (-250±100, -50±100), diagonally around the point
            // where the two bars above cross. They must move together with that junction.
            AddBlockerCornerUR(-350f, 50f, 50f, false);
            AddBlockerCornerUL(-150f, 50f, 50f, false);
            AddBlockerCornerLL(-150f, -150f, 50f, false);
            AddBlockerCornerLR(-350f, -150f, 50f, false);
            // A second cross is centered at (-950,-50). The tall bar's 450 reaches the circles at
            // y=-250 and y=650, and its corner pieces follow below at (-950±100, -50±100).
            AddBlockerWide(-950f, -50f, 200f, 50f, false);
            AddBlockerTall(-950f, 200f, 50f, 450f, false);
            AddBlockerCircle(-750f, -50f, 50f, false);
            AddBlockerCircle(-950f, -250f, 50f, false);
            AddBlockerCircle(-1150f, -50f, 50f, false);
            AddBlockerCircle(-950f, 650f, 50f, false);
            AddBlockerWide(-750f, 550f, 200f, 50f, false);
            AddBlockerCircle(-550f, 550f, 50f, false);
            AddBlockerCornerUL(-850f, 50f, 50f, false);
            AddBlockerCornerLL(-850f, 450f, 50f, false);
            AddBlockerCornerUR(-1050f, 50f, 50f, false);
            AddBlockerCornerLR(-1050f, -150f, 50f, false);
            AddBlockerCornerLL(-850f, -150f, 50f, false);
            AddBlockerCornerUL(-850f, 650f, 50f, false);
            // Sits midway between the circles at (-750,-50) and (-450,-50). The invisible piece at
            // the end of the blocker list uses this same center.
            AddBlockerLaserWide(-600f, -50f, 100f, 15f);
            AddBlockerWide(50f, 550f, 300f, 50f, false);
            AddBlockerCircle(-250f, 550f, 50f, false);
            AddBlockerCircle(350f, 450f, 50f, false);
            AddBlockerCornerLL(850f, -150f, 50f, false);
            AddBlockerWide(1450f, -50f, 100f, 50f, false);
            AddBlockerCornerLR(1450f, -150f, 50f, false);
            AddBlockerCircle(-950f, 850f, 50f, false);
            AddBlockerCornerLL(-850f, 850f, 50f, false);
            AddBlockerCornerLR(-1050f, 850f, 50f, false);
            // Caps the column above the circle at (-950,850) and ends on y=900, the vertical limit
            // set by SetLevelSize.
            AddBlockerTall(-950f, 900f, 50f, 50f, false);
            AddBlockerCircle(1050f, -50f, 50f, false);
            AddBlockerCornerLL(-150f, 450f, 50f, false);
            AddBlockerTall(350f, 700f, 50f, 250f, false);
            AddBlockerCornerLL(450f, 850f, 50f, false);
            AddBlockerCornerLR(250f, 850f, 50f, false);
            AddBlockerCornerUR(250f, 650f, 50f, false);
            AddBlockerWide(1400f, -650f, 150f, 50f, false);
            AddBlockerCircle(1250f, -650f, 50f, false);
            AddBlockerCircle(950f, -650f, 50f, false);
            AddBlockerCircle(350f, -650f, 50f, false);
            AddBlockerWide(800f, -650f, 150f, 50f, false);
            AddBlockerTall(750f, -500f, 50f, 450f, false);
            AddBlockerWide(550f, -350f, 200f, 50f, false);
            AddBlockerCornerLL(850f, -750f, 50f, false);
            AddBlockerCornerUL(850f, -550f, 50f, false);
            AddBlockerCornerLR(650f, -450f, 50f, false);
            AddBlockerCornerLR(650f, -750f, 50f, false);
            AddBlockerCornerUR(650f, -550f, 50f, false);
            AddBlockerCircle(750f, -50f, 50f, false);
            AddBlockerWide(900f, -50f, 150f, 50f, false);
            AddBlockerCircle(250f, -50f, 50f, false);
            AddBlockerCircle(450f, -50f, 50f, false);
            AddBlockerTall(350f, -100f, 50f, 250f, false);
            AddBlockerCircle(350f, -350f, 50f, false);
            AddBlockerCircle(1350f, -50f, 50f, false);
            AddBlockerCornerUR(650f, -850f, 50f, false);
            AddBlockerCornerUL(850f, -850f, 50f, false);
            AddBlockerCornerLR(1450f, -750f, 50f, false);
            AddBlockerCornerUR(1450f, -550f, 50f, false);
            AddBlockerCornerUR(1450f, 50f, 50f, false);
            AddBlockerWide(350f, -50f, 100f, 50f, false);
            AddBlockerCornerLR(250f, -150f, 50f, false);
            AddBlockerCornerLL(450f, -150f, 50f, false);
            AddBlockerCornerUL(450f, 50f, 50f, false);
            AddBlockerCornerUR(250f, 50f, 50f, false);
            AddBlockerCircle(-1350f, -50f, 50f, false);
            AddBlockerWide(-1450f, -50f, 100f, 50f, false);
            AddBlockerCornerLL(-1450f, -150f, 50f, false);
            AddBlockerCornerUL(-1450f, 50f, 50f, false);
            // Mirrors the laser at (-600,-50): it sits between the circles at x=450 and x=750 on
            // the same row. It shares its center with an invisible wide piece placed later.
            AddBlockerLaserWide(600f, -50f, 100f, 15f);
            AddBlockerCornerUR(650f, -250f, 50f, false);
            AddBlockerCircle(350f, 150f, 50f, false);
            AddBlockerCornerLR(250f, 450f, 50f, false);
            AddBlockerCircle(-950f, -550f, 50f, false);
            AddBlockerCornerUL(450f, -250f, 50f, false);
            AddBlockerTall(-950f, -750f, 50f, 200f, false);
            AddBlockerCornerUL(-850f, -850f, 50f, false);
            AddBlockerCornerUR(-1050f, -850f, 50f, false);
            // Lies between the circles at (-950,-550) and (-950,-250). The laser at (-250,-400)
            // repeats the same arrangement one column over, between circles at y=-550 and y=-250.
            AddBlockerLaserTall(-950f, -400f, 15f, 100f);
            AddBlockerCircle(-250f, -550f, 50f, false);
            AddBlockerTall(-250f, -750f, 50f, 200f, false);
            AddBlockerWide(-100f, -650f, 150f, 50f, false);
            AddBlockerCircle(50f, -650f, 50f, false);
            // Sits between the circles at (50,-650) and (350,-650). An invisible wide piece shares
            // this center.
            AddBlockerLaserWide(200f, -650f, 100f, 15f);
            AddBlockerLaserTall(-250f, -400f, 15f, 100f);
            AddBlockerCornerUL(-150f, -850f, 50f, false);
            AddBlockerCornerUR(-350f, -850f, 50f, false);
            AddBlockerCornerLL(-150f, -750f, 50f, false);
            AddBlockerCornerUL(-150f, -550f, 50f, false);
            AddBlockerCircle(650f, -650f, 50f, false);
            AddBlockerCircle(450f, -650f, 50f, false);
            AddBlockerCircle(750f, 350f, 50f, false);
            AddBlockerCircle(1150f, 350f, 50f, false);
            AddBlockerCircle(1150f, 550f, 50f, false);
            AddBlockerCircle(750f, 550f, 50f, false);
            // This tall piece and the wide piece below share the center (950,450). Together with
            // the four circles above, at offsets (±200, ±100), they form one rounded block. The
            // offsets equal the wide piece's third argument and the tall piece's fourth, so
            // resizing one requires moving the circles.
            AddBlockerTall(950f, 450f, 250f, 100f, false);
            AddBlockerWide(950f, 450f, 200f, 150f, false);
            // Fills the 100-unit span between the circles at x=350 and x=450 on row y=-650.
            AddBlockerWide(400f, -650f, 50f, 50f, false);
            AddBlockerCircle(-1250f, 250f, 50f, false);
            AddBlockerCircle(-1250f, 650f, 50f, false);
            AddBlockerTall(-1250f, 450f, 50f, 200f, false);
            // Each fake piece in both levels fills a 100-unit span between two circles on one
            // line. Here that is (-950,650) to (-950,850); below, (-1350,-50) to (-1150,-50) and
            // (450,-650) to (650,-650).
            AddBlockerFakeTall(-950f, 750f, 50f, 100f);
            // Each invisible piece in both levels has a length of 150, which spans exactly from
            // one circle center to the next. Here that is x=1050 to x=1350 on row y=-50. In this
            // level every laser shares its center with one of these invisible pieces.
            AddBlockerInvisWide(1200f, -50f, 150f, 50f);
            AddBlockerInvisWide(1100f, -650f, 150f, 50f);
            AddBlockerFakeWide(-1250f, -50f, 100f, 50f);
            AddBlockerFakeWide(550f, -650f, 100f, 50f);
            AddBlockerInvisTall(-950f, -400f, 50f, 150f);
            AddBlockerInvisTall(-250f, -400f, 50f, 150f);
            AddBlockerInvisTall(350f, 300f, 50f, 150f);
            AddBlockerInvisWide(600f, -50f, 150f, 50f);
            AddBlockerInvisWide(200f, -650f, 150f, 50f);
            AddBlockerInvisWide(-600f, -50f, 150f, 50f);

            // Enemies use the same coordinates as the walls. For example, (-800,-150) lies 50 from
            // the corner piece at (-850,-150), so a moved wall can end up covering an enemy.
            AddEnemy(-800f, -150f, 0, EnemyType.SKATER);
            AddEnemy(900f, 850f, 0, EnemyType.SKATER);
            AddEnemy(-1250f, 50f, 4, EnemyType.SKATER);
            AddEnemy(250f, -850f, 4, EnemyType.SKATER);
            AddEnemy(1150f, -850f, 4, EnemyType.SKATER);
            AddEnemy(-1250f, -400f, 4, EnemyType.PULSAR);
            AddEnemy(-600f, -400f, 4, EnemyType.PULSAR);
            AddEnemy(-600f, 250f, 4, EnemyType.PULSAR);
            AddEnemy(100f, 250f, 4, EnemyType.PULSAR);
            AddEnemy(100f, -400f, 4, EnemyType.PULSAR);
            AddEnemy(1150f, -350f, 4, EnemyType.PULSAR);
            AddEnemy(-1400f, -800f, 4, EnemyType.LEAPER);
            AddEnemy(-1100f, -800f, 4, EnemyType.LEAPER);
            AddEnemy(500f, 800f, 0, EnemyType.LEAPER);
            AddEnemy(1400f, 800f, 0, EnemyType.LEAPER);
            AddEnemy(900f, -500f, 4, EnemyType.LEAPER);
            AddEnemy(1400f, -500f, 4, EnemyType.LEAPER);
            
            AddItem(-100f, 400f, ItemType.HEALTH, false);
            // The four AMMO_DRONE pickups that follow form a row at y=650 from x=-50 to x=250, 100
            // apart, just below this start point.
            PlayerStart(150f, 750f, 6);
            AddItem(1400f, -800f, ItemType.EXIT, false);
            AddItem(150f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(50f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(-50f, 650f, ItemType.AMMO_DRONE, false);
            AddItem(250f, 650f, ItemType.AMMO_DRONE, false);
            // These four drone pickups sit 200 above and below the center of the rounded block at
            // (950,450). In this level, true as the last argument appears only on them and on the
            // health pickups at (-100,100) and (0,-800).
            AddItem(1000f, 250f, ItemType.AMMO_DRONE, true);
            AddItem(900f, 250f, ItemType.AMMO_DRONE, true);
            AddItem(900f, 650f, ItemType.AMMO_DRONE, true);
            AddItem(1000f, 650f, ItemType.AMMO_DRONE, true);
            AddItem(600f, -200f, ItemType.GOLD_LARGE, false);
            // The three AMMO_KEY pickups are spread over three separate corners of the layout: two
            // along row y=-800 and one at (-1400,800).
            AddItem(-800f, -800f, ItemType.AMMO_KEY, false);
            AddItem(-400f, -800f, ItemType.AMMO_KEY, false);
            AddItem(-1400f, 800f, ItemType.AMMO_KEY, false);
            AddItem(-800f, 400f, ItemType.HEALTH, false);
            AddItem(-100f, 100f, ItemType.HEALTH, true);
            AddItem(-100f, -800f, ItemType.HEALTH, false);
            AddItem(0f, -800f, ItemType.HEALTH, true);
            AddItem(600f, -800f, ItemType.AMMO_BOMB, false);
            AddItem(600f, -500f, ItemType.GOLD_MED, false);            
            AddItem(500f, -200f, ItemType.GOLD_LARGE, false);
            AddItem(650f, 450f, ItemType.GOLD_LARGE, false);
            AddItem(1250f, 450f, ItemType.GOLD_LARGE, false);
            AddItem(-800f, 100f, ItemType.GOLD_MED, false);
            AddItem(-1300f, -800f, ItemType.GOLD_MED, false);
            AddItem(-1200f, -800f, ItemType.GOLD_MED, false);
            AddItem(-750f, 750f, ItemType.UPGRADE_STATION, false);


            


        }
        public void Level22()
        {
            // Every coordinate in this method lies within ±1100 on x and ±1300 on y.
            SetLevelSize(1100f, 1300f, 50f);
            AddBlockerCircle(-350f, 950f, 50f, false);
            AddBlockerCircle(150f, 750f, 50f, false);
            AddBlockerCircle(-850f, 750f, 50f, false);
            AddBlockerCircle(-850f, 950f, 50f, false);
            AddBlockerCircle(-850f, 1150f, 50f, false);
            AddBlockerTall(-850f, 850f, 50f, 100f, false);
            AddBlockerTall(-850f, 1250f, 50f, 100f, false);
            // This bar's 500 reaches from its center to the circles at (-850,750) and (150,750).
            AddBlockerWide(-350f, 750f, 500f, 50f, false);
            AddBlockerTall(150f, 1050f, 50f, 300f, false);
            // The two lasers at (1000,950) and (1000,1050) stack 100 apart on the column right of
            // the circle at (850,950).
            AddBlockerLaserWide(1000f, 950f, 100f, 15f);
            AddBlockerTall(850f, 1150f, 50f, 200f, false);
            AddBlockerCircle(850f, 950f, 50f, false);
            AddBlockerLaserWide(1000f, 1050f, 100f, 15f);
            AddBlockerCircle(550f, 350f, 50f, false);
            // The length 350 ends on the circles at (550,350) and (550,1050).
            AddBlockerTall(550f, 700f, 50f, 350f, false);
            AddBlockerCircle(550f, 1050f, 50f, false);
            AddBlockerCircle(550f, 1250f, 50f, false);
            AddBlockerTall(550f, 1300f, 50f, 50f, false);
            AddBlockerWide(850f, 650f, 300f, 50f, false);
            AddBlockerCircle(250f, 450f, 50f, false);
            AddBlockerCircle(-350f, 450f, 50f, false);
            AddBlockerCircle(-350f, 150f, 50f, false);
            AddBlockerCircle(250f, 150f, 50f, false);
            AddBlockerWide(500f, 750f, 50f, 50f, false);
            AddBlockerCircle(450f, 750f, 50f, false);
            // Forms a rounded block with the tall piece below, both centered at (-50,300). The
            // circles at (250,450), (-350,450), (-350,150) and (250,150) sit at offsets (±300,
            // ±150). These match this piece's third argument and the tall piece's fourth.
            AddBlockerWide(-50f, 300f, 300f, 200f, false);
            AddBlockerTall(-50f, 300f, 350f, 150f, false);
            AddBlockerTall(-650f, 450f, 50f, 300f, false);
            AddBlockerCircle(-650f, 150f, 50f, false);
            AddBlockerCircle(-650f, -150f, 50f, false);
            AddBlockerTall(-650f, -250f, 50f, 100f, false);
            // From (-700,-350), the length 450 reaches the circle at (-250,-350) on the right.
            AddBlockerWide(-700f, -350f, 450f, 50f, false);
            AddBlockerCircle(-250f, -350f, 50f, false);
            AddBlockerCircle(50f, -350f, 50f, false);
            AddBlockerCircle(550f, 50f, 50f, false);
            AddBlockerTall(550f, -250f, 50f, 300f, false);
            // The length 350 runs from the circle at x=50 to the circle at x=750 on row y=-350.
            AddBlockerWide(400f, -350f, 350f, 50f, false);
            AddBlockerCircle(750f, -350f, 50f, false);
            AddBlockerCircle(550f, -550f, 50f, false);
            AddBlockerTall(-450f, -850f, 50f, 200f, false);
            AddBlockerCircle(-450f, -1050f, 50f, false);
            // The length 450 ends on the circles at (-650,-850) and (250,-850).
            AddBlockerWide(-200f, -850f, 450f, 50f, false);
            AddBlockerCircle(250f, -850f, 50f, false);
            AddBlockerCircle(550f, -850f, 50f, false);
            AddBlockerCircle(850f, -850f, 50f, false);
            // Hangs below the circle at (550,-850), reaching y=-1350 with length 250.
            AddBlockerTall(550f, -1100f, 50f, 250f, false);
            AddBlockerWide(700f, -850f, 150f, 50f, false);
            AddBlockerCircle(1050f, -350f, 50f, false);
            AddBlockerWide(1100f, -350f, 50f, 50f, false);
            // Shares its center with the invisible tall piece at (550,200). The lasers at
            // (-100,-350) and (900,-350) likewise share centers with invisible wide pieces.
            AddBlockerLaserTall(550f, 200f, 15f, 100f);
            AddBlockerLaserWide(-100f, -350f, 100f, 15f);
            // Sits between the circles at (250,-850) and (550,-850).
            AddBlockerLaserWide(400f, -850f, 100f, 15f);
            AddBlockerWide(-1050f, -850f, 100f, 50f, false);
            AddBlockerCircle(-650f, -850f, 50f, false);
            AddBlockerCircle(-950f, -850f, 50f, false);
            AddBlockerLaserTall(550f, -700f, 15f, 100f);
            AddBlockerLaserWide(900f, -350f, 100f, 15f);
            AddBlockerTall(-450f, -400f, 50f, 50f, false);
            AddBlockerCircle(-450f, -450f, 50f, false);
            AddBlockerCircle(-450f, -650f, 50f, false);
            // These four corner pieces sit at (-450±100, -850±100), around the junction of the
            // tall bar above and the wide bar at y=-850.
            AddBlockerCornerLR(-550f, -950f, 50f, false);
            AddBlockerCornerLL(-350f, -950f, 50f, false);
            AddBlockerCornerUL(-350f, -750f, 50f, false);
            AddBlockerCornerUR(-550f, -750f, 50f, false);
            AddBlockerCornerUL(-1050f, -750f, 50f, false);
            AddBlockerCornerLL(-1050f, -950f, 50f, false);
            AddBlockerCornerLL(-1050f, -450f, 50f, false);
            AddBlockerCornerUL(-1050f, -250f, 50f, false);
            AddBlockerCornerUR(-750f, -250f, 50f, false);
            AddBlockerCornerUL(-550f, -250f, 50f, false);
            AddBlockerCornerLR(-550f, -450f, 50f, false);
            AddBlockerCornerLL(-350f, -450f, 50f, false);
            AddBlockerCornerLR(450f, -450f, 50f, false);
            AddBlockerCornerUR(450f, -1250f, 50f, false);
            AddBlockerCornerUL(650f, -1250f, 50f, false);
            AddBlockerCornerLL(650f, -950f, 50f, false);
            AddBlockerCornerLL(650f, -450f, 50f, false);
            AddBlockerCornerUL(650f, -250f, 50f, false);
            AddBlockerCornerUR(450f, -250f, 50f, false);
            AddBlockerCornerUR(1050f, -250f, 50f, false);
            AddBlockerCornerLR(1050f, -450f, 50f, false);
            AddBlockerCornerLL(650f, 550f, 50f, false);
            AddBlockerCornerLR(1050f, 550f, 50f, false);
            AddBlockerCornerLR(450f, 650f, 50f, false);
            AddBlockerCornerUR(450f, 850f, 50f, false);
            AddBlockerCornerUL(650f, 750f, 50f, false);
            AddBlockerCornerUR(1050f, 750f, 50f, false);
            AddBlockerCornerLL(950f, 1250f, 50f, false);
            AddBlockerCornerLR(750f, 1250f, 50f, false);
            AddBlockerCornerLL(650f, 1250f, 50f, false);
            AddBlockerCornerLR(450f, 1250f, 50f, false);
            AddBlockerCornerLR(50f, 1250f, 50f, false);
            AddBlockerCornerLL(250f, 1250f, 50f, false);
            AddBlockerCornerLL(-750f, 1250f, 50f, false);
            AddBlockerCornerLR(-950f, 1250f, 50f, false);
            AddBlockerCornerUL(-750f, 850f, 50f, false);
            AddBlockerCornerLR(-750f, 650f, 50f, false);
            AddBlockerCornerLL(-550f, 650f, 50f, false);
            AddBlockerTall(-350f, 1150f, 50f, 200f, false);
            AddBlockerCornerLL(-250f, 1250f, 50f, false);
            AddBlockerCornerLR(-450f, 1250f, 50f, false);
            AddBlockerCornerUR(50f, 850f, 50f, false);
            // Fills the gap between the circles at (-450,-450) and (-450,-650). The next fake
            // piece does the same between (-850,950) and (-850,1150).
            AddBlockerFakeTall(-450f, -550f, 50f, 100f);
            AddBlockerFakeTall(-850f, 1050f, 50f, 100f);
            // Spans from the circle at (-650,150) to the one at (-650,-150). Each invisible piece
            // that follows also runs center to center between two circles.
            AddBlockerInvisTall(-650f, 0f, 50f, 150f);
            AddBlockerInvisWide(300f, 750f, 150f, 50f);
            AddBlockerInvisWide(-100f, -350f, 150f, 50f);
            AddBlockerInvisTall(550f, 200f, 50f, 150f);
            AddBlockerInvisWide(900f, -350f, 150f, 50f);
            AddBlockerInvisWide(-800f, -850f, 150f, 50f);

            // In this level the third argument takes the values 0, 2, 4 and 6.
            AddEnemy(-550f, 300f, 2, EnemyType.SKATER);
            AddEnemy(1050f, 300f, 6, EnemyType.SKATER);
            AddEnemy(-550f, -700f, 6, EnemyType.SKATER);
            AddEnemy(200f, -1200f, 4, EnemyType.LEAPER);
            AddEnemy(350f, 1100f, 0, EnemyType.LEAPER);
            AddEnemy(-800f, 600f, 0, EnemyType.PULSAR);
            AddEnemy(-100f, 1200f, 0, EnemyType.LEAPER);
            AddEnemy(0f, 1100f, 0, EnemyType.LEAPER);
            AddEnemy(-500f, -200f, 0, EnemyType.LEAPER);
            AddEnemy(400f, -200f, 0, EnemyType.LEAPER);
            AddEnemy(900f, 0f, 0, EnemyType.PULSAR);
            AddEnemy(900f, 400f, 0, EnemyType.PULSAR);
            AddEnemy(-1000f, 600f, 0, EnemyType.PULSAR);
            AddEnemy(-900f, -1100f, 4, EnemyType.PULSAR);
            AddEnemy(-800f, -1200f, 4, EnemyType.LEAPER);
            AddEnemy(300f, -1100f, 4, EnemyType.PULSAR);
            // The eight BULK entries come in four pairs, each pair sharing a row or a column.
            AddEnemy(-200f, -600f, 4, EnemyType.BULK);
            AddEnemy(300f, -600f, 4, EnemyType.BULK);
            AddEnemy(950f, 200f, 0, EnemyType.BULK);
            AddEnemy(750f, 200f, 0, EnemyType.BULK);
            AddEnemy(-1000f, 1200f, 0, EnemyType.BULK);
            AddEnemy(-1000f, 1100f, 0, EnemyType.BULK);
            AddEnemy(700f, 800f, 0, EnemyType.BULK);
            AddEnemy(1000f, 800f, 0, EnemyType.BULK);




            // The start is in the bottom rows, beside the upgrade station at (700,-1200) and the
            // square of drone pickups placed further down.
            PlayerStart(950f, -1250f, 4);
            // Both exits sit on row y=1200, the far end of the level from the start at y=-1250.
            AddItem(0f, 1200f, ItemType.EXIT, false);
            AddItem(1000f, 1200f, ItemType.BONUS_EXIT, false);
            AddItem(700f, -1200f, ItemType.UPGRADE_STATION, false);
            AddItem(700f, -500f, ItemType.AMMO_KEY, false);
            AddItem(-1000f, -1200f, ItemType.AMMO_KEY, false);
            AddItem(350f, 1200f, ItemType.AMMO_KEY, false);
            AddItem(-1000f, -500f, ItemType.GOLD_LARGE, false);
            AddItem(-1000f, -700f, ItemType.GOLD_LARGE, false);
            AddItem(700f, 1200f, ItemType.HEALTH, false);
            AddItem(350f, 250f, ItemType.GOLD_MED, false);
            AddItem(350f, 350f, ItemType.GOLD_MED, false);
            // This is the only health pickup here given true. The others with true are the three
            // drone pickups at y=-200.
            AddItem(850f, 500f, ItemType.HEALTH, true);
            AddItem(1000f, 500f, ItemType.HEALTH, false);
            AddItem(-450f, 350f, ItemType.GOLD_MED, false);
            AddItem(-450f, 250f, ItemType.GOLD_MED, false);
            AddItem(400f, -1200f, ItemType.AMMO_KEY, false);
            AddItem(700f, 500f, ItemType.HEALTH, false);
            AddItem(700f, -200f, ItemType.AMMO_KEY, false);
            AddItem(-500f, 1200f, ItemType.GOLD_MED, false);
            AddItem(650f, -950f, ItemType.AMMO_DRONE, false);
            AddItem(650f, -1050f, ItemType.AMMO_DRONE, false);
            AddItem(750f, -950f, ItemType.AMMO_DRONE, false);
            // These three drone pickups lie in a row 100 apart, from x=-1000 to x=-800.
            AddItem(-800f, -200f, ItemType.AMMO_DRONE, true);
            AddItem(-900f, -200f, ItemType.AMMO_DRONE, true);
            AddItem(-1000f, -200f, ItemType.AMMO_DRONE, true);
            AddItem(-300f, -1000f, ItemType.HEALTH, false);
            AddItem(-600f, 1200f, ItemType.GOLD_MED, false);
            AddItem(-600f, 1100f, ItemType.GOLD_MED, false);
            AddItem(-500f, 1100f, ItemType.GOLD_MED, false);
            AddItem(850f, 800f, ItemType.GOLD_LARGE, false);
            // Completes a 2×2 square of drone pickups with those at (650,-950), (650,-1050) and
            // (750,-950), spaced 100 apart.
            AddItem(750f, -1050f, ItemType.AMMO_DRONE, false);
        }
    }
}

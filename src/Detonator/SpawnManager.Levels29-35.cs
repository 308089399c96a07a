 /*
  * Builds levels 29 to 35 as SpawnManager methods. Each one sets the level's extent and then
  * places blockers, enemies, a player start and items by calling placement helpers with literal
  * coordinates. The methods are flat lists of calls with no loops, branches or state of their own,
  * so any ordering or accumulation that matters lives in the helpers. Levels 29 and 30 are dense
  * hand-built maps, and level 31 has blockers and items but no enemies. Levels 32 to 35 place only
  * a player start and an exit at the same two points and differ only in size.
  */
 using Microsoft.Xna.Framework;

 namespace Detonator
 {
     public partial class SpawnManager
     {
        /// <summary>
        /// Largest map here: coordinates reach ±2550 horizontally and ±1575 vertically, inside the
        /// 2600 and 1600 passed to SetLevelSize. Most blocker groups are circles joined by wide or
        /// tall bars and closed off with corner pieces, so moving one piece usually means moving
        /// its neighbours by the same offset.
        /// </summary>
        public void Level29()
        {
            // The third argument matches the 100 used as the size of almost every blocker below;
            // level 31 pairs 50 here with pieces of size 50 and 25 on a 50 grid.
            SetLevelSize(2600,1600,100);


            // Fourteen breakable blockers, all of size 100, are spread over all four quadrants
            // before any of the fixed geometry.
            AddBlockerBreakable(-1500,-500,100);
            AddBlockerBreakable(-1800,900,100);
            AddBlockerBreakable(100,1200,100);
            AddBlockerBreakable(900,800,100);
            AddBlockerBreakable(2300,300,100);
            AddBlockerBreakable(700,-300,100);
            AddBlockerBreakable(900,-1200,100);
            AddBlockerBreakable(2000,-1200,100);
            AddBlockerBreakable(-900,-1000,100);
            AddBlockerBreakable(-1500,200,100);
            AddBlockerBreakable(-2300,-800,100);
            AddBlockerBreakable(-200,-1400,100);
            AddBlockerBreakable(-500,-500,100);
            AddBlockerBreakable(-800,900,100);

            // The four laser circles share the origin with radii 100, 200, 300 and 400, forming
            // concentric rings around the exit item placed at (0,0) further down; changing the
            // ring centre or the exit position separates them.
            AddBlockerLaserCircle(0,0,100);
            AddBlockerLaserCircle(0,0,200);
            AddBlockerLaserCircle(0,0,300);
            AddBlockerLaserCircle(0,0,400);

            // Start pocket: the player start (-2550,1450), the upgrade station and the four drone
            // ammo items all sit among these pieces. The tall bar at y 1575 with 75 gives 1575 +
            // 75 = 1650, past the 1600 vertical figure, if its sizes are read the way the circle
            // centres below suggest.
            AddBlockerCircle(-2300,1500,100,false);
            AddBlockerCircle(-2300,1200,100,false);
            AddBlockerTall(-2300,1575,100,75,false);
            AddBlockerCornerLL(-2100,1500,100,false);
            AddBlockerCornerLR(-2500,1500,100,false);
            AddBlockerCircle(-2300,900,100,false);
            // The numbers are chosen so that centre plus or minus the width lands on a circle
            // centre: -2475 + 175 = -2300, the circle just above. The same 175 pattern recurs at y
            // -1300 and, mirrored, at x 2475 on y -200.
            AddBlockerWide(-2475,900,175,100,false);
            AddBlockerCornerUL(-2500,1100,100,false);
            AddBlockerCornerLL(-2500,700,100,false);

            AddBlockerCircle(2300,1500,100,false);
            AddBlockerCircle(2300,-1500,100,false);
            AddBlockerCircle(-2300,-1300,100,false);
            AddBlockerWide(-2475,-1300,175,100,false);
            AddBlockerCornerLL(-2500,-1500,100,false);
            AddBlockerCornerUL(-2500,-1100,100,false);

            AddBlockerCornerUR(2100,-1500,100,false);
            AddBlockerCornerUL(2500,-1500,100,false);
            AddBlockerCornerLL(2500,1500,100,false);
            AddBlockerCornerLR(2100,1500,100,false);
            AddBlockerTall(2300,1575,100,75,false);
            AddBlockerTall(2300,-1575,100,75,false);

            // The wide bar at (0,-500) with width 200 reaches the circles at x ±200. The tall bars
            // run from y -500 to -1000 (-750 ± 250) and from -500 to -1100 (-800 ± 300), ending on
            // the circles there. The two corners at (0,-700) share the spot of an ammo key placed
            // further down.
            AddBlockerWide(0,-500,200,100,false);
            AddBlockerCircle(-200,-500,100,false);
            AddBlockerCircle(200,-500,100,false);
            AddBlockerCircle(200,-1100,100,false);
            AddBlockerCircle(-200,-1000,100,false);
            AddBlockerTall(-200,-750,100,250,false);
            AddBlockerTall(200,-800,100,300,false);

            AddBlockerCircle(-600,-1000,100,false);
            AddBlockerCircle(-600,-1300,100,false);
            AddBlockerWide(-400,-1000,200,100,false);
            AddBlockerTall(-600,-1500,100,200,false);
            AddBlockerCornerLR(0,-700,100,false);
            AddBlockerCornerLL(0,-700,100,false);
            AddBlockerCornerUR(-400,-800,100,false);
            AddBlockerCornerUR(-800,-1500,100,false);
            AddBlockerCornerUL(-400,-1500,100,false);

            // This tall bar spans -1425 ± 225, that is -1650 to -1200, and joins the lone circle
            // at (1500,-1200) added much further down. Pieces of one group are not always listed
            // together, so search by coordinate when editing.
            AddBlockerTall(1500,-1425,100,225,false);
            AddBlockerCircle(200,-1400,100,false);
            AddBlockerWide(575,-800,325,100,false);
            AddBlockerCircle(900,-800,100,false);
            AddBlockerCornerUL(400,-600,100,false);
            AddBlockerCornerLL(400,-1000,100,false);

            AddBlockerCircle(1900,1200,100,false);
            AddBlockerTall(1900,1425,100,225,false);
            AddBlockerWide(2150,1200,250,100,false);
            AddBlockerCircle(2400,1200,100,false);
            AddBlockerCornerLL(2100,1500,100,false);
            AddBlockerCornerUL(2100,1400,100,false);
            AddBlockerCornerLR(1700,1500,100,false);

            AddBlockerCircle(2400,700,100,false);
            AddBlockerCircle(1400,1200,100,false);
            AddBlockerCircle(1400,700,100,false);
            AddBlockerCircle(2000,700,100,false);
            AddBlockerWide(1700,700,300,100,false);
            AddBlockerTall(1400,950,100,250,false);
            AddBlockerCornerUL(1600,900,100,false);

            AddBlockerCircle(1500,-1200,100,false);

            AddBlockerCircle(1800,300,100,false);
            AddBlockerCircle(900,300,100,false);
            AddBlockerCircle(1400,300,100,false);
            AddBlockerWide(1150,300,250,100,false);

            AddBlockerCircle(900,1300,100,false);
            AddBlockerCircle(700,1300,100,false);
            AddBlockerTall(700,1500,100,200,false);
            AddBlockerWide(800,1300,100,100,false);
            AddBlockerCornerLL(900,1500,100,false);
            AddBlockerCornerUL(900,1500,100,false);
            AddBlockerCornerLR(500,1500,100,false);

            // Invisible tall blocker: read like the other bars, x 1325 ± 175 covers 1150 to 1500,
            // and its height of 1600 matches the full vertical figure given to SetLevelSize.
            AddBlockerInvisTall(1325,0,175,1600);

            AddBlockerCircle(500,0,100,false);
            AddBlockerCircle(500,500,100,false);
            AddBlockerCircle(-200,500,100,false);
            AddBlockerCircle(-200,800,100,false);
            AddBlockerTall(500,250,100,250,false);
            AddBlockerWide(150,500,350,100,false);
            AddBlockerTall(-200,650,100,150,false);
            AddBlockerCornerUL(0,700,100,false);

            AddBlockerCornerLR(300,300,100,false);


            AddBlockerCircle(-500,0,100,false);
            // These two top-edge corners at x 1300 and 1700 are listed inside the left-centre
            // group. The gold item at (1300,-1500) and the health item at (1700,-1500) are placed
            // on the same points.
            AddBlockerCornerUR(1300,-1500,100,false);
            AddBlockerCircle(-500,300,100,false);
            AddBlockerCircle(-500,500,100,false);
            AddBlockerTall(-500,400,100,100,false);
            AddBlockerWide(-800,500,300,100,false);
            AddBlockerCircle(-1100,500,100,false);
            AddBlockerCornerLR(-700,300,100,false);
            AddBlockerCornerUL(1700,-1500,100,false);

            AddBlockerCircle(-1800,500,100,false);
            AddBlockerWide(-2000,500,200,100,false);
            AddBlockerCircle(-2200,500,100,false);
            AddBlockerTall(-2200,200,100,300,false);
            AddBlockerCircle(-2200,-100,100,false);
            AddBlockerCornerLL(-2000,300,100,false);

            AddBlockerCircle(-1500,-100,100,false);
            AddBlockerWide(-1850,-100,350,100,false);
            AddBlockerCornerUL(-2000,100,100,false);
            AddBlockerTall(-2000,-475,100,325,false);
            AddBlockerCircle(-2000,-800,100,false);
            AddBlockerCornerLR(-2200,-300,100,false);
            AddBlockerCornerLL(-1800,-300,100,false);

            AddBlockerCircle(2300,-200,100,false);

            AddBlockerCircle(-1300,-800,100,false);
            AddBlockerCircle(-1300,-1200,100,false);
            AddBlockerCircle(-1500,-1200,100,false);
            AddBlockerTall(-1300,-1000,100,200,false);
            AddBlockerWide(-1400,-1200,100,100,false);

            AddBlockerCornerUR(-1500,-1000,100,false);

            AddBlockerCircle(-2000,-1200,100,false);

            AddBlockerCircle(1200,0,100,false);
            AddBlockerTall(1200,125,100,125,false);
            AddBlockerCornerLR(1000,100,100,false);
            AddBlockerCornerLL(1400,100,100,false);

            AddBlockerCircle(1200,-300,100,false);
            AddBlockerCircle(1200,-600,100,false);
            AddBlockerCircle(1200,-900,100,false);
            AddBlockerCircle(2000,-900,100,false);
            AddBlockerCircle(1800,-200,100,false);
            AddBlockerWide(1600,-900,400,100,false);
            AddBlockerTall(1800,-525,100,325,false);
            AddBlockerTall(1200,-750,100,150,false);
            AddBlockerCornerUL(1400,-700,100,false);
            AddBlockerCornerUR(1600,-700,100,false);
            AddBlockerCornerUL(2000,-700,100,false);


            AddBlockerCircle(-1100,-100,100,false);
            AddBlockerCircle(-900,-100,100,false);
            AddBlockerCircle(-900,-500,100,false);
            AddBlockerTall(-900,-300,100,200,false);
            AddBlockerWide(-1000,-100,100,100,false);
            AddBlockerCornerLR(-1100,-300,100,false);

            // Pairs with the circle at (2300,-200): 2475 - 175 = 2300. The corners at (2500,0) and
            // (2500,-400) share coordinates with a gold item and a health item.
            AddBlockerWide(2475,-200,175,100,false);
            AddBlockerCornerUR(2500,0,100,false);

            AddBlockerCircle(-1800,1200,100,false);
            AddBlockerCircle(-1200,1400,100,false);
            AddBlockerCircle(-1200,900,100,false);
            AddBlockerTall(-1200,1150,100,250,false);
            AddBlockerWide(-1525,1200,275,100,false);
            AddBlockerCornerLR(-1400,1000,100,false);
            AddBlockerCornerUR(-1400,1400,100,false);

            AddBlockerCircle(-800,1400,100,false);
            AddBlockerCircle(-400,1400,100,false);
            AddBlockerCircle(-400,1200,100,false);
            AddBlockerTall(-400,1300,100,100,false);
            AddBlockerWide(-600,1400,200,100,false);
            AddBlockerCornerLR(-600,1200,100,false);


            // The four corners at x -2500 or -2400 and y 0 or 400 surround the wide bar at
            // (-2450,200). The four large gold items further down sit on exactly these four
            // points.
            AddBlockerCornerLR(2500,-400,100,false);
            AddBlockerCircle(500,800,100,false);
            AddBlockerCircle(2300,-900,100,false);
            AddBlockerWide(-2450,200,200,100,false);
            AddBlockerCornerUR(-2400,400,100,false);
            AddBlockerCornerUL(-2500,400,100,false);
            AddBlockerCornerLL(-2500,0,100,false);
            AddBlockerCornerLR(-2400,0,100,false);


            // Enemies are listed in loose groups by type. The third argument is 0 for most of them
            // and takes 2, 4 or 6 for several spinners and for the final jammer.
            AddEnemy(-1000,1400,0,EnemyType.JAMMER);
            AddEnemy(-1800,700,0,EnemyType.JAMMER);
            AddEnemy(1400,500,0,EnemyType.JAMMER);
            AddEnemy(700,300,0,EnemyType.JAMMER);
            AddEnemy(1650,1200,0,EnemyType.JAMMER);
            AddEnemy(2050,-200,0,EnemyType.JAMMER);
            AddEnemy(900,-1000,0,EnemyType.JAMMER);
            AddEnemy(0,-800,0,EnemyType.JAMMER);
            AddEnemy(-900,-750,0,EnemyType.JAMMER);
            AddEnemy(-1750,-1200,0,EnemyType.JAMMER);
            AddEnemy(-2000,-1000,0,EnemyType.JAMMER);
            AddEnemy(-1100,200,0,EnemyType.JAMMER);

            // Circler in the (-2300,-1500) corner, next to the corner pieces and the ammo key at
            // (-2500,-1500).
            AddEnemy(-2300,-1500,0,EnemyType.CIRCLER);

            AddEnemy(-200,1400,0,EnemyType.ROCKET);
            AddEnemy(900,1100,0,EnemyType.ROCKET);
            AddEnemy(-2300,700,0,EnemyType.ROCKET);

            AddEnemy(-1300,-100,0,EnemyType.CIRCLER);
            AddEnemy(1800,50,0,EnemyType.CIRCLER);
            AddEnemy(2300,-1300,0,EnemyType.CIRCLER);
            AddEnemy(-200,1000,0,EnemyType.CIRCLER);

            AddEnemy(900,-600,0,EnemyType.ROCKET);
            AddEnemy(2300,-700,0,EnemyType.ROCKET);
            AddEnemy(2300,-1100,0,EnemyType.ROCKET);

            AddEnemy(-1300,-1400,0,EnemyType.ROCKET);
            AddEnemy(-2200,-300,0,EnemyType.CIRCLER);

            // Eight bulk enemies here, plus one more at (-400,-1500) further down.
            AddEnemy(-1600,500,0,EnemyType.BULK);
            AddEnemy(-400,1000,0,EnemyType.BULK);
            AddEnemy(500,1300,0,EnemyType.BULK);
            AddEnemy(1600,300,0,EnemyType.BULK);
            AddEnemy(500,-500,0,EnemyType.BULK);
            AddEnemy(900,-1400,0,EnemyType.BULK);
            AddEnemy(-900,-1200,0,EnemyType.BULK);
            AddEnemy(-2500,-800,0,EnemyType.BULK);

            // Spinners use third arguments 0, 2, 4 and 6 in varying order, so each enemy's value
            // has to be set on its own call rather than assumed.
            AddEnemy(600,-1300,0,EnemyType.SPINNER);
            AddEnemy(-2000,-1400,2,EnemyType.SPINNER);
            AddEnemy(-1000,900,4,EnemyType.SPINNER);
            AddEnemy(700,800,6,EnemyType.SPINNER);
            AddEnemy(2500,300,0,EnemyType.SPINNER);
            AddEnemy(1800,-1200,2,EnemyType.SPINNER);
            AddEnemy(0,-900,6,EnemyType.SPINNER);

            AddEnemy(-400,-1500,0,EnemyType.BULK);
            AddEnemy(2400,950,0,EnemyType.ROCKET);
            AddEnemy(2000,950,0,EnemyType.CIRCLER);

            AddEnemy(-1300,-600,0,EnemyType.ROCKET);
            AddEnemy(-1400,1400,0,EnemyType.CIRCLER);
            AddEnemy(-1800,200,6,EnemyType.SPINNER);
            AddEnemy(-2400,-300,0,EnemyType.SPINNER);

            AddEnemy(1500,-600,4,EnemyType.JAMMER);

            // Start point inside the pocket built first among the fixed blockers, 50 short of the
            // 2600 horizontal figure, with third argument 0.
            PlayerStart(-2550,1450,0);
            // The exit at the origin sits inside the four laser rings placed near the top of this
            // method.
            AddItem(0,0,ItemType.EXIT,false);
            AddItem(-2500,1200,ItemType.UPGRADE_STATION,false);

            // Three ammo keys sit in the corners at (-2500,-1500), (2500,-1500) and (2500,1500),
            // and the fourth sits on the corner pair at (0,-700). The (-2500,1500) corner holds
            // the start pocket instead.
            AddItem(-2500,-1500,ItemType.AMMO_KEY,false);
            AddItem(2500,-1500,ItemType.AMMO_KEY,false);
            AddItem(2500,1500,ItemType.AMMO_KEY,false);
            AddItem(0,-700,ItemType.AMMO_KEY,false);
            AddItem(2100,1500,ItemType.HEALTH,false);

            AddItem(-2500,400,ItemType.GOLD_LARGE,false);
            AddItem(-2400,400,ItemType.GOLD_LARGE,false);
            AddItem(-2400,0,ItemType.GOLD_LARGE,false);
            AddItem(-2500,0,ItemType.GOLD_LARGE,false);

            AddItem(1400,-700,ItemType.GOLD_LARGE,false);
            AddItem(1575,-700,ItemType.GOLD_LARGE,false);

            AddItem(500,1500,ItemType.HEALTH,false);
            AddItem(-400,-800,ItemType.HEALTH,false);
            AddItem(-2000,200,ItemType.HEALTH,false);
            AddItem(400,-1000,ItemType.HEALTH,false);
            // Only some items pass true as the last argument: this health item, three more health
            // items below and the four drone ammo items by the start.
            AddItem(2500,-400,ItemType.HEALTH,true);

            AddItem(900,1500,ItemType.AMMO_BOMB,false);

            AddItem(400,-600,ItemType.GOLD_LARGE,false);
            AddItem(1300,-1500,ItemType.GOLD_LARGE,false);
            AddItem(-800,-1500,ItemType.GOLD_LARGE,false);
            AddItem(2500,0,ItemType.GOLD_LARGE,false);
            AddItem(-600,1200,ItemType.GOLD_LARGE,false);

            AddItem(1700,-1500,ItemType.HEALTH,true);
            AddItem(-2500,-1100,ItemType.HEALTH,true);
            AddItem(1000,100,ItemType.HEALTH,true);

            // The four drone ammo items form a diamond of ±50 around (-2100,1500), the same point
            // as the corner piece placed there.
            AddItem(-2150,1500,ItemType.AMMO_DRONE,true);
            AddItem(-2100,1450,ItemType.AMMO_DRONE,true);
            AddItem(-2100,1550,ItemType.AMMO_DRONE,true);
            AddItem(-2050,1500,ItemType.AMMO_DRONE,true);
        }

        /// <summary>
        /// Boss level: a 1600 by 800 field laid out almost mirror-symmetric in both axes. It has
        /// one BOSS2 enemy in the left half, the player starting at (1450,-150) on the right and
        /// the exit at (-1500,0) on the far left.
        /// </summary>
        public void Level30()
        {
            SetLevelSize(1600,800,100);

            // The trigger is centred at (725,0) with sizes 575 and 800. Read like the blocker
            // sizes, it covers x 150 to 1300 over the full height, between the centre column at x
            // 0 and the player start at x 1450.
            AddTrigger(725,0,575,800);

            AddBlockerCornerLR(1500,100,100,false);
            AddBlockerCornerUR(1500,-100,100,false);
            AddBlockerCircle(700,700,100,false);
            AddBlockerCircle(1300,300,100,false);
            AddBlockerTall(700,775,100,75,false);
            // The side walls come in mirrored sets: wide bars at (±1475, ±850) with 175 and 650,
            // and tall bars at (±1675, ±575) with 475 and 275. Editing one usually means editing
            // its mirrors too.
            AddBlockerWide(1475,850,175,650,false);
            AddBlockerCornerLR(1100,700,100,false);
            AddBlockerTall(1675,575,475,275,false);
            AddBlockerCornerLL(900,700,100,false);
            AddBlockerCornerLR(500,700,100,false);

            AddBlockerCircle(-700,700,100,false);

            AddBlockerWide(1475,-850,175,650,false);
            AddBlockerTall(1675,-575,475,275,false);
            AddBlockerCircle(-700,-700,100,false);
            AddBlockerCircle(700,-700,100,false);

            AddBlockerWide(-1475,-850,175,650,false);
            AddBlockerWide(-1475,850,175,650,false);

            AddBlockerTall(-1675,-575,475,275,false);
            AddBlockerCornerUL(900,-700,100,false);
            AddBlockerCornerUR(500,-700,100,false);
            AddBlockerCornerUR(-900,-700,100,false);
            AddBlockerCornerUL(-500,-700,100,false);

            AddBlockerTall(-1675,575,475,275,false);

            AddBlockerCircle(-1300,300,100,false);
            AddBlockerCircle(-1300,-300,100,false);

            AddBlockerCornerLL(-1100,700,100,false);
            AddBlockerCornerLR(-900,700,100,false);
            AddBlockerCornerLL(-500,700,100,false);

            AddBlockerTall(-700,775,100,75,false);

            AddBlockerCornerLL(-1500,100,100,false);
            AddBlockerCornerUL(-1500,-100,100,false);
            AddBlockerTall(-700,-775,100,75,false);
            AddBlockerTall(700,-775,100,75,false);
            AddBlockerCornerUL(-1100,-700,100,false);

            // The laser bar at x -1300 with height 200 lies between the circles at (-1300,±300),
            // in front of the exit at (-1500,0).
            AddBlockerLaserTall(-1300,0,15,200);
            // The centre column and the four corners after it are the only blockers in this file
            // created with true as the last argument. The column's 850 exceeds the 800 vertical
            // figure, and the circles at (0,±300) sit on its line.
            AddBlockerTall(0,0,100,850,true);
            AddBlockerCornerLR(-200,700,100,true);
            AddBlockerCornerLL(200,700,100,true);
            AddBlockerCornerUL(200,-700,100,true);
            AddBlockerCornerUR(-200,-700,100,true);
            AddBlockerCornerUR(1100,-700,100,false);
            AddBlockerCircle(1300,-300,100,false);
            
            AddBlockerCircle(0,300,100,false);
            AddBlockerCircle(0,-300,100,false);
            // Closes the left wall between the tall bars at (-1675,±575): those span 575 ± 275,
            // that is 300 to 850, and this one spans ±300, so together they cover -850 to 850. It
            // also overlaps the exit position at (-1500,0).
            AddBlockerInvisTall(-1675,0,475,300);
            // The only enemy in this level, with third argument 2.
            AddEnemy(-900,0,2,EnemyType.BOSS2);
            PlayerStart(1450,-150,6);

            AddItem(-1500,0,ItemType.EXIT,false);
            AddItem(-1000,-700,ItemType.HEALTH,false);
            AddItem(-1000,700,ItemType.HEALTH,false);
            // Six drone ammo items on the player's side, three along y 700 and three along y -700
            // at x 900 to 1100, between the corner pieces there.
            AddItem(900,700,ItemType.AMMO_DRONE,false);
            AddItem(1100,700,ItemType.AMMO_DRONE,false);
            AddItem(1000,700,ItemType.AMMO_DRONE,false);
            AddItem(900,-700,ItemType.AMMO_DRONE,false);
            AddItem(1000,-700,ItemType.AMMO_DRONE,false);
            AddItem(1100,-700,ItemType.AMMO_DRONE,false);
            AddItem(1500,100,ItemType.UPGRADE_STATION,false);

            // The items below all pass true: two health items at x 350, and eight drone ammo items
            // along y ±700 from x -500 to -200 on the boss side of the centre column.
            AddItem(350,700,ItemType.HEALTH,true);
            AddItem(350,-700,ItemType.HEALTH,true);

            AddItem(-500,-700,ItemType.AMMO_DRONE,true);
            AddItem(-400,-700,ItemType.AMMO_DRONE,true);
            AddItem(-300,-700,ItemType.AMMO_DRONE,true);
            AddItem(-200,-700,ItemType.AMMO_DRONE,true);

            AddItem(-200,700,ItemType.AMMO_DRONE,true);
            AddItem(-300,700,ItemType.AMMO_DRONE,true);
            AddItem(-400,700,ItemType.AMMO_DRONE,true);
            AddItem(-500,700,ItemType.AMMO_DRONE,true);
        }

        /// <summary>
        /// Built on a 50 grid from blockers of size 50 and 25, with no enemies. All blockers lie
        /// between x -1250 and 150, while the start, exit and drone ammo sit near the origin.
        /// </summary>
        public void Level31()
        {
            SetLevelSize(1300,1100,50);

            AddBlockerCircle(-1050,-50,50,false);
            // Same centre-plus-width pattern as level 29, scaled to 50: -1200 + 150 = -1050, the
            // circle just above.
            AddBlockerWide(-1200,-50,150,50,false);
            AddBlockerWide(-1050,-750,300,50,false);
            AddBlockerCircle(-750,-750,50,false);
            AddBlockerCircle(-950,250,50,false);
            AddBlockerWide(-1150,250,200,50,false);
            AddBlockerTall(-850,950,50,200,false);
            AddBlockerCircle(-850,750,50,false);
            AddBlockerCircle(-850,550,50,false);
            // The size 25 circles sit halfway between size 50 ones, for example (-850,650) between
            // (-850,750) and (-850,550).
            AddBlockerCircle(-850,650,25,false);
            AddBlockerCircle(-850,450,25,false);
            AddBlockerCircle(-750,550,25,false);
            AddBlockerWide(-950,550,100,50,false);
            AddBlockerCircle(-1050,550,50,false);
            AddBlockerCircle(-1050,450,25,false);
            AddBlockerCircle(-850,250,25,false);
            AddBlockerCircle(-1150,650,50,false);
            AddBlockerCircle(-1050,650,25,false);
            AddBlockerCircle(-1150,750,25,false);
            AddBlockerCircle(-950,150,25,false);
            AddBlockerCircle(-850,-50,50,false);
            AddBlockerCircle(-750,-150,50,false);
            AddBlockerCircle(-550,-150,50,false);
            AddBlockerWide(-650,-150,100,50,false);
            AddBlockerCircle(-750,-50,25,false);
            AddBlockerCircle(-450,-150,25,false);
            AddBlockerCircle(-750,-550,50,false);
            AddBlockerCircle(-850,-450,50,false);
            AddBlockerCircle(-850,-550,25,false);
            AddBlockerCircle(-650,-550,25,false);
            AddBlockerCircle(-550,-550,50,false);
            AddBlockerCircle(-950,-550,50,false);
            AddBlockerCircle(-950,-650,25,false);
            AddBlockerCornerUL(-1250,-650,50,false);
            AddBlockerCornerUL(-1250,50,50,false);
            AddBlockerCornerUL(-1250,350,50,false);
            AddBlockerCornerLL(-1250,150,50,false);
            AddBlockerCornerLL(-1250,-150,50,false);
            AddBlockerCornerLL(-1250,-850,50,false);
            AddBlockerCornerLL(-750,1050,50,false);
            AddBlockerCornerLR(-950,1050,50,false);
            AddBlockerCircle(-650,150,50,false);
            // Size 50 circles 200 apart, with size 25 circles on the 100 steps between them, form
            // a lattice from x -650 to 150.
            AddBlockerCircle(-250,150,50,false);
            AddBlockerCircle(-450,350,50,false);
            AddBlockerCircle(-650,550,50,false);
            AddBlockerCircle(-250,550,50,false);
            AddBlockerCircle(-50,350,50,false);
            AddBlockerCircle(150,550,50,false);
            AddBlockerCircle(-150,550,25,false);
            AddBlockerCircle(-50,450,25,false);
            AddBlockerCircle(50,550,25,false);
            AddBlockerCircle(150,450,25,false);
            AddBlockerCircle(50,350,25,false);
            AddBlockerCircle(-50,250,25,false);
            AddBlockerCircle(-150,350,25,false);
            AddBlockerCircle(-250,450,25,false);
            AddBlockerCircle(-250,250,25,false);
            AddBlockerCircle(-350,350,25,false);
            AddBlockerCircle(-450,250,25,false);
            AddBlockerCircle(-450,550,50,false);
            AddBlockerTall(-450,450,50,100,false);
            AddBlockerCircle(-450,750,50,false);

            // Start and exit are 200 apart on the y axis at (0,100) and (0,-100), the same pair
            // used by levels 32 to 35.
            PlayerStart(0, 100, 0);

            AddItem(0,-100,ItemType.EXIT,false);
            // The four drone ammo items form a diamond of ±50 around (200,100).
            AddItem(200,50,ItemType.AMMO_DRONE,false);
            AddItem(150,100,ItemType.AMMO_DRONE,false);
            AddItem(250,100,ItemType.AMMO_DRONE,false);
            AddItem(200,150,ItemType.AMMO_DRONE,false);
        }

        /// <summary>
        /// Holds only the level size, the start at (0,100) and the exit at (0,-100); levels 33 to
        /// 35 repeat this with other sizes.
        /// </summary>
        public void Level32()
        {
            SetLevelSize(1500,900,50);

            PlayerStart(0, 100, 0);

            AddItem(0,-100,ItemType.EXIT,false);
        }

        /// <summary>
        /// Same start and exit as level 32 in a 2100 by 700 field, the flattest shape in this file.
        /// </summary>
        public void Level33()
        {
            SetLevelSize(2100,700,50);

            PlayerStart(0, 100, 0);

            AddItem(0,-100,ItemType.EXIT,false);
        }

        /// <summary>
        /// 900 by 1700, the only level here that is taller than it is wide.
        /// </summary>
        public void Level34()
        {
            SetLevelSize(900,1700,50);

            PlayerStart(0, 100, 0);

            AddItem(0,-100,ItemType.EXIT,false);
        }

        /// <summary>
        /// Square 1300 by 1300 field with the same start and exit as level 32.
        /// </summary>
        public void Level35()
        {
            SetLevelSize(1300,1300,50);

            PlayerStart(0, 100, 0);

            AddItem(0,-100,ItemType.EXIT,false);
        }
    }
}

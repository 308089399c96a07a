/*
 * Two SpawnManager methods each lay out one level by calling the class's placement helpers in a
 * fixed sequence. SetLevelSize comes first, then walls, then enemies, then the player start and
 * items. Level06 also places a trigger before its walls and sets the player start partway through
 * its items. Neither method reads state or returns anything: each is a flat list of literal
 * positions, and every coordinate is a multiple of 50 that stays inside plus or minus the two
 * level dimensions.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
    public partial class SpawnManager {
/// <summary>
/// Level05's positions run from -1350 to 1350 on x and from -750 to 750 on y, one 50 step inside
/// plus or minus the 1400 and 800 given to SetLevelSize. New pieces should stay on the same 50
/// steps and inside those bounds, as every existing call does.
/// </summary>
public void Level05() {
            SetLevelSize(1400f, 800f, 50f);	
            
            //[w]===( Layer 5 Walls )===================================
            //[w] Breakable Walls
            
            AddBlockerBreakable(-50f, -550f, 50f);
            // Breakable walls take a position and a size, and every call here passes 50 as the
            // size. They sit on odd multiples of 50 so they line up with the solid pieces below.
            // For example, at x -50 a circle at y -750 and a circle at y -350 bound three
            // breakables at -650, -550 and -450.
            AddBlockerBreakable(-50f, -450f, 50f);
            AddBlockerBreakable(-150, -650f, 50f);
            AddBlockerBreakable(-150, -450f, 50f);
            AddBlockerBreakable(-150, -350f, 50f);
            
            AddBlockerBreakable(50, -650f, 50f);
            AddBlockerBreakable(150, -450f, 50f);
            AddBlockerBreakable(-50f, -650f, 50f);
            
            AddBlockerBreakable(350f, -50f, 50f);
            AddBlockerBreakable(450f, -150f, 50f);
            AddBlockerBreakable(350, -150f, 50f);
            AddBlockerBreakable(650f, -50, 50f);
            
            AddBlockerBreakable(450f, 650f, 50f);
            AddBlockerBreakable(350, 750f, 50f);
            AddBlockerBreakable(550, 750f, 50f);
            AddBlockerBreakable(650, 650, 50f);
            AddBlockerBreakable(550f, 650f, 50f);
            
            // This single breakable sits midway on the y 350 row between the circles at x -250 and
            // x -50, which are 200 apart.
            AddBlockerBreakable(-150, 350f, 50f);
            
            // Solid Walls
            
            AddBlockerWide(-1150f, -250f, 300, 50f, false);
            // The laser calls put the thin value 15 on the side matching their name, as
            // LaserTall(15, 150) and LaserWide(200, 15) do. This follows AddBlockerTall(50, 100)
            // and AddBlockerWide(300, 50). Every non-laser solid wall in Level05 passes false as
            // its last argument.
            AddBlockerLaserTall(-850f, -550f, 15, 150);
            AddBlockerCircle(-850, -250, 50f, false);
            AddBlockerCircle(-1150f, -450f, 50, false);
            AddBlockerTall(-1150f, -350f, 50f, 100f, false);
            // Corner pieces take only a position, a size of 50 and the flag. The four variants LL,
            // LR, UL and UR are the only thing that differs between them.
            AddBlockerCornerLR(-1250f, -350f, 50f, false);
            AddBlockerCornerLL(-1350f, -350f, 50f, false);
            AddBlockerCornerLL(-1050f, -350f, 50f, false);
            AddBlockerCircle(-1150f, -650f, 50, false);
            AddBlockerCircle(-850f, -350f, 50f, false);
            AddBlockerCircle(-850f, -750f, 50f, false);
            AddBlockerTall(-1150f, -750, 50f, 100f, false);
            AddBlockerCircle(-350, -250f, 50f, false);
            AddBlockerLaserWide(-600f, -250, 200, 15);
            // This wide piece's third argument of 900 is the largest dimension used in Level05.
            AddBlockerWide(550f, -250, 900, 50f, false);
            AddBlockerCircle(-50, -750f, 50f, false);
            AddBlockerCircle(-50, -350, 50f, false);
            AddBlockerTall(-50f, -300, 50f, 50f, false);
            AddBlockerTall(-50f, -800, 50f, 50f, false);
            AddBlockerTall(-850f, -300, 50f, 50f, false);
            AddBlockerTall(-850f, -800, 50f, 50f, false);
            AddBlockerCircle(1050f, -650, 50, false);
            AddBlockerCircle(750f, -450, 50, false);
            AddBlockerCircle(750f, -650, 50f, false);
            AddBlockerCircle(1050f, -450, 50f, false);
            AddBlockerCircle(350f, -550, 50f, false);
            AddBlockerTall(750f, -350, 50f, 100f, false);
            AddBlockerTall(750f, -750, 50f, 100f, false);
            AddBlockerCircle(1050f, -50, 50f, false);
            AddBlockerCircle(1050f, 650f, 50f, false);
            AddBlockerTall(1050f, -150f, 50f, 100f, false);
            AddBlockerTall(1050f, 750, 50f, 100f, false);
            AddBlockerTall(1050f, -550, 50f, 100f, false);
            AddBlockerCircle(-550, 650, 50f, false);
            AddBlockerTall(-550, 750, 50f, 100f, false);
            AddBlockerCircle(450, 50f, 50f, false);
            AddBlockerCircle(450, 550f, 50f, false);
            AddBlockerCircle(750, 50f, 50f, false);
            AddBlockerCircle(750, 550f, 50f, false);
            // Each of these wide pieces is centred at x 600, midway between the circles at x 450
            // and x 750 on the same row (y 50 and y 550).
            AddBlockerWide(600, 50f, 150f, 50f, false);
            AddBlockerWide(600, 550f, 150f, 50f, false);
            // Centred at y 300, midway between the circles at (450, 50) and (450, 550).
            AddBlockerTall(450, 300f, 50f, 250f, false);
            AddBlockerWide(-550, 350f, 300f, 50, false);
            AddBlockerCircle(-250, 350f, 50f, false);
            AddBlockerCircle(-850, 350f, 50f, false);
            AddBlockerLaserTall(1050f, 300, 15, 300);
            AddBlockerTall(-850f, 200, 50f, 150f, false);
            AddBlockerCircle(-850, 50f, 50f, false);
            AddBlockerCircle(-50, 350f, 50f, false);
            AddBlockerCircle(250, 350f, 50f, false);
            AddBlockerWide(100,350, 150, 50, false);
            AddBlockerTall(-1150f, 200f, 50f, 150f, false);
            AddBlockerCircle(-1150, 50f, 50f, false);
            AddBlockerCircle(-1150, 350f, 50f, false);
            AddBlockerWide(350, 50, 100, 50, false);
            AddBlockerCircle(250, 50, 50f, false);
            AddBlockerCornerLL(-750, 250, 50f, false);
            AddBlockerCornerLL(550, 450, 50f, false);
            AddBlockerCornerLL(1150, 750, 50f, false);
            AddBlockerCornerLL(-450, 750, 50f, false);
            AddBlockerCornerUR(950f, -150, 50f, false);
            AddBlockerCornerUL(1150f, -150, 50f, false);
            
            // The corner pieces batched from here use the same 50 size and false flag as the
            // earlier ones. They cap the row ends at y -750 and y -350 around the circles and tall
            // pieces above.
            AddBlockerCornerUL(850f, -750, 50f, false);
            AddBlockerCornerUL(50f, -750, 50f, false);
            AddBlockerCornerUL(-750f, -750, 50f, false);
            AddBlockerCornerUL(-1050f, -750, 50f, false);
            AddBlockerCornerUR(-1250f, -750, 50f, false);
            AddBlockerCornerUR(-950f, -750, 50f, false);
            AddBlockerCornerUR(-150f, -750, 50f, false);
            AddBlockerCornerUR(650f, -750, 50f, false);
            AddBlockerCornerLR(650f, -350, 50f, false);
            AddBlockerCornerLR(-150f, -350, 50f, false);
            AddBlockerCornerLL(850f, -350, 50f, false);
            AddBlockerCornerLL(50f, -350, 50f, false);
            AddBlockerCornerLR(-950f, -350, 50f, false);
            
            AddBlockerCornerLR(-650f, 750, 50f, false);
            AddBlockerCornerLR(950f, 750, 50f, false);
            AddBlockerCornerUL(550, 150, 50f, false);
            AddBlockerCornerUR(350, 150, 50f, false);
            AddBlockerCornerUR(1350, -150, 50f, false);
            AddBlockerCornerLR(1350, -350, 50f, false);
            AddBlockerCornerUL(-1350, -150, 50f, false);

            // Animals
            
            // lock 1
            AddEnemy(1300, -400, 6, EnemyType.TANK);
            // Enemy calls take x, y, an integer and an EnemyType. In Level05 the integer is 6 or
            // 0, and every MINE gets 0.
            AddEnemy(1300, -700, 6, EnemyType.TANK);
            AddEnemy(600, -400, 6, EnemyType.SWARM);
            AddEnemy(600, -700, 6, EnemyType.SWARM);
            AddEnemy(-300, -400, 6, EnemyType.SWARM);
            AddEnemy(-300, -700, 6, EnemyType.SWARM);
            
            // lock 2
            AddEnemy(1300, 300, 6, EnemyType.SWARM);
            AddEnemy(1300, 500, 6, EnemyType.SWARM);
            // Within lock 2, the same SWARM type gets 6 in the first two calls and 0 in these two.
            AddEnemy(100, 600, 0, EnemyType.SWARM);
            AddEnemy(-1000, 600, 0, EnemyType.SWARM);
            
            // lock3
            AddEnemy(-700, 700, 0, EnemyType.TANK);
            AddEnemy(-400, 700, 0, EnemyType.TANK);
            
            // lock 4
            AddEnemy(1300, 100, 6, EnemyType.SWARM);
            
            // mines
            
            AddEnemy(900, -400, 0, EnemyType.MINE);
            // These mines share the y values -400 and -700 with the TANK and SWARM pairs of lock
            // 1, and sit at x 900, between the x 1300 and x 600 enemies.
            AddEnemy(900, -700, 0, EnemyType.MINE);
            AddEnemy(-650, 500, 0, EnemyType.MINE);
            AddEnemy(-450, 500, 0, EnemyType.MINE);
            
            
            
            // The start (-1350, -750) is the corner at minus both extents: -1400 + 50 and -800 +
            // 50. Its third argument is 4 here and 0 in Level06.
            PlayerStart(-1350, -750, 4);
            
            // Items take x, y, an ItemType and a flag. The flag is not tied to the type:
            // AMMO_DRONE and HEALTH appear with both true and false.
            AddItem(-1300, -400, ItemType.UPGRADE_STATION, false);
            
            // The four drones below sit 50 from (-1000, -700), one in each direction, and only the
            // last passes true.
            AddItem(-1050, -700, ItemType.AMMO_DRONE, false);
            AddItem(-1000, -750, ItemType.AMMO_DRONE, false);
            AddItem(-950, -700, ItemType.AMMO_DRONE, false);
            AddItem(-1000, -650, ItemType.AMMO_DRONE, true);
            AddItem(-1000, -400, ItemType.AMMO_KEY, false);
            AddItem(1300, -550, ItemType.AMMO_KEY, false);
            AddItem(-550, 500, ItemType.AMMO_KEY, false);
            
            // The exit at (1250, 700) lies toward the opposite corner from the player start at
            // (-1350, -750).
            AddItem(1250, 700, ItemType.EXIT, false);
            
            AddItem(600, 200, ItemType.AMMO_BOMB, false);
            AddItem(600, 400, ItemType.HINT, false);
            AddItem(1200, -100, ItemType.GOLD_MED, false);
            
            AddItem(-1300, -100, ItemType.HEALTH, false);
            AddItem(-1300, 700, ItemType.HEALTH, false);
            AddItem(1300, -100, ItemType.GOLD_MED, false);
            AddItem(300, 200, ItemType.GOLD_MED, false);
            
            // Two more drones flagged true, 50 either side of x -1000 at y -600, just past the
            // ring above.
            AddItem(-1050, -600, ItemType.AMMO_DRONE, true);
            AddItem(-950, -600, ItemType.AMMO_DRONE, true);
            
            // Both HEALTH items flagged true are at x 900, matching the x of the mines.
            AddItem(900, -100, ItemType.HEALTH, true);
            AddItem(900, 700, ItemType.HEALTH, true);
            
            // The remaining gold pieces spread across the lower half of the map, all with false.
            AddItem(300, 500, ItemType.GOLD_MED, false);
            AddItem(-300, 700, ItemType.GOLD_MED, false);
            AddItem(-800, 700, ItemType.GOLD_MED, false);
            AddItem(-1000, 300, ItemType.GOLD_MED, false);
            AddItem(-1000, 100, ItemType.GOLD_MED, false);
}

/// <summary>
/// Level06's positions run from -1150 to 1150 on x and from -950 to 950 on y, one 50 step inside
/// the 1200 and 1000 given to SetLevelSize.
/// </summary>
public void Level06() {
            SetLevelSize(1200, 1000, 50f);	
            
            // The trigger's position (-250, 600) is the same point as the GOLD_LARGE item added
            // near the end of this method. The trigger's last two arguments are 100 and 100.
            AddTrigger(-250, 600, 100, 100);
        //[w]===( Layer 5 Walls )===================================
            AddBlockerCircle(-950f, 750f, 50f, false);
            AddBlockerCircle(-650f, -750f, 50f, false);
            AddBlockerCircle(-950f, -750f, 50f, false);
            AddBlockerCircle(-950f, 150f, 50f, false);
            AddBlockerCircle(-950f, -150f, 50f, false);
            AddBlockerCircle(-350f, -750f, 50f, false);
            AddBlockerCornerUL(-1150f, -350f, 50f, false);
            AddBlockerCircle(150f, -750f, 50f, false);
            AddBlockerCircle(350f, -750f, 50f, false);
            AddBlockerCircle(-950f, 450f, 50f, false);
            AddBlockerCircle(950f, -750f, 50f, false);
            // This tall piece at x -650 is centred at y 0 with a fourth argument of 750. The
            // circles at (-650, -750) and (-650, 750) sit at its two ends.
            AddBlockerTall(-650f, 0f, 50f, 750f, false);
            AddBlockerCircle(-350f, -150f, 50f, false);
            AddBlockerCircle(-150f, -150f, 50f, false);
            AddBlockerWide(-1100f, -750f, 150f, 50f, false);
            AddBlockerCircle(650f, -150f, 50f, false);
            AddBlockerCircle(-950f, -450, 50f, false);
            AddBlockerCircle(950f, 150f, 50f, false);
            AddBlockerCornerUL(-1150f, 850, 50f, false);
            AddBlockerCornerUL(-50, -650, 50f, false);
            AddBlockerCornerUL(-50, -950f, 50f, false);
            AddBlockerCircle(-150f, 150f, 50f, false);
            AddBlockerCircle(-350f, 150f, 50f, false);
            AddBlockerTall(650f, 900f, 50f, 150f, false);
            AddBlockerCircle(-650f, 750f, 50f, false);
            AddBlockerCircle(-450f, 750f, 50f, false);
            AddBlockerCircle(-50, 750f, 50f, false);
            
            AddBlockerCornerUL(750f, -950f, 50f, false);
            AddBlockerCircle(350, 750f, 50f, false);
            AddBlockerCircle(650, 750f, 50f, false);
            AddBlockerCircle(950f, 750f, 50f, false);
            AddBlockerWide(-1100f, -450f, 150f, 50f, false);
            // This is the only circle in either method with a third argument other than 50; here
            // it is 150.
            AddBlockerCircle(250, -150f, 150f, false);
            AddBlockerWide(-1100f, 750f, 150f, 50f, false);
            AddBlockerTall(-650f, 900f, 50f, 150f, false);
            // The two lasers sit near the exit at (-1100, 900), and the tall one reuses x -950,
            // the column of the circles above.
            AddBlockerLaserTall(-950f, 900f, 15, 100);
            AddBlockerLaserWide(-800f, 750f, 100, 15);
            AddBlockerWide(1100f, -750f, 150f, 50f, false);
            AddBlockerWide(1100f, 750f, 150f, 50f, false);
            AddBlockerWide(1100f, 150f, 150f, 50f, false);
            AddBlockerWide(950f, -150f, 300f, 50f, false);
            AddBlockerCircle(950f, 450f, 50f, false);
            AddBlockerWide(1100f, 450f, 150f, 50f, false);
            AddBlockerCornerUL(750, -50f, 50f, false);
            AddBlockerCircle(950, -450f, 50f, false);
            // These two pieces share the point (650, -750 + 300 = -450): the wide piece is centred
            // where the tall piece's stated length reaches.
            AddBlockerTall(650f, -750f, 50f, 300f, false);
            AddBlockerWide(650f, -450f, 300, 50, false);
            AddBlockerCornerUL(-550, 850f, 50, false);
            AddBlockerCornerLL(-1150f, -550f, 50f, false);
            AddBlockerCircle(350f, -450f, 50f, false);
            AddBlockerWide(250f, 150f, 400, 50, false);
            AddBlockerTall(-150f, -600f, 50f, 450f, false);
            AddBlockerCornerLL(-1150f, 650f, 50, false);
            AddBlockerWide(0f, -750f, 150f, 50f, false);
            AddBlockerTall(350f, -600f, 50f, 150f, false);
            AddBlockerWide(-500f, -150, 150f, 50, false);
            AddBlockerTall(-350f, 300f, 50f, 150f, false);
            AddBlockerCornerLR(50, 650f, 50, false);
            AddBlockerWide(50f, 750f, 100f, 50, false);
            AddBlockerCircle(-150f, 450f, 50f, false);
            AddBlockerCircle(650f, 450f, 50f, false);
            AddBlockerCircle(350, 450f, 50f, false);
            AddBlockerWide(500f, 450f, 150f, 50, false);
            AddBlockerWide(500f, 750f, 150f, 50, false);
            AddBlockerCircle(150, 450f, 50f, false);
            AddBlockerTall(150f, 750f, 50f, 300f, false);
            AddBlockerTall(650f, 150f, 50f, 300, false);
            AddBlockerCornerLL(450, -550f, 50f, false);
            AddBlockerTall(-950f, 0f, 50f, 150, false);
            AddBlockerCornerLL(750, -550f, 50f, false);
            AddBlockerCornerLL(750, 950f, 50f, false);
            AddBlockerCornerLL(250, 950f, 50f, false);
            AddBlockerCornerLL(-550, 950f, 50f, false);
            AddBlockerCornerLL(-50, -850f, 50f, false);
            AddBlockerCornerUR(-250, -950f, 50f, false);
            
            AddBlockerCornerUR(550, -950f, 50f, false);
            AddBlockerCornerUR(1150, -650f, 50f, false);
            AddBlockerCornerUR(1150f, -50f, 50f, false);
            AddBlockerCornerUR(1150, 250f, 50f, false);
            AddBlockerCornerUR(1150, 550f, 50f, false);
            AddBlockerCornerUR(1150, 850f, 50f, false);
            AddBlockerCornerUR(550f, 850f, 50f, false);
            AddBlockerCornerUR(550, 250f, 50f, false);
            AddBlockerCornerLR(-750, 950f, 50f, false);
            AddBlockerCornerLR(550, 350f, 50, false);
            AddBlockerCornerLR(1150, 650f, 50, false);
            AddBlockerCornerLR(1150f, 350f, 50f, false);
            AddBlockerCornerLR(1150, 50f, 50, false);
            AddBlockerCornerLR(1150, -250f, 50, false);
            AddBlockerCornerLR(1150, -850f, 50, false);
            AddBlockerCornerLR(550, -550f, 50, false);
            AddBlockerCornerLL(-1150, -850f, 50, false);
            AddBlockerCornerLR(550, 50f, 50, false);
            AddBlockerCornerLR(50f, 950f, 50, false);
            AddBlockerCornerLR(550, 950f, 50, false);
            AddBlockerCornerLL(-550, -250f, 50, false);
            AddBlockerCornerUL(-550f, -50f, 50f, false);
            AddBlockerCircle(-350, -450f, 50f, false);
            AddBlockerTall(-350f, -600f, 50f, 150f, false);
            AddBlockerCornerUL(-1150f, -650f, 50f, false);
            AddBlockerCornerUR(50, 850f, 50, false);
            AddBlockerWide(-550f, 750f, 100f, 50f, false);
            // This is the only blocker in either method that passes true. It sits at (-250, 750),
            // 150 along y from the trigger and GOLD_LARGE point at (-250, 600).
            AddBlockerWide(-250f, 750f, 200f, 50f, true);
            AddBlockerCircle(-350f, 450f, 50f, false);
            AddBlockerCornerLL(-550, 650f, 50, false);

            //[w]===( Mines )==========================================
            
            AddEnemy(-500, 600, 0, EnemyType.MINE);
            AddEnemy(0, 600, 0, EnemyType.MINE);
            AddEnemy(-500, -750, 0, EnemyType.MINE);
            
            AddEnemy(0, -150, 0, EnemyType.MINE);
            AddEnemy(500, -150, 0, EnemyType.MINE);
            AddEnemy(1100, -450f, 0, EnemyType.MINE);
            
            AddEnemy(800, 150f, 0, EnemyType.MINE);
            AddEnemy(800, 450f, 0, EnemyType.MINE);
            AddEnemy(800, 750, 0, EnemyType.MINE);
            
            AddEnemy(800, -750, 0, EnemyType.MINE);
            AddEnemy(500, -750f, 0, EnemyType.MINE);
            // Placed at (-500, 150), the mine lies just off the x -500 of the wide piece at (-500,
            // -150).
            AddEnemy(-500, 150f, 0, EnemyType.MINE);
            
            //[w]===( Animals )==========================================
            
            // lock 1
            
            AddEnemy(300, 300, 6, EnemyType.BULK);
            AddEnemy(300, 900, 6, EnemyType.BULK);
            AddEnemy(500, 0, 6, EnemyType.BULK);
            
            AddEnemy(100, -900, 2, EnemyType.BULK);
            AddEnemy(-300, -300, 6, EnemyType.BULK);
            
            AddEnemy(-400, 900, 2, EnemyType.SWARM);
            
            AddEnemy(-100, 900, 6, EnemyType.SWARM);
            
            //[w]===( Items )==========================================
            AddItem(400, 300, ItemType.AMMO_DRONE, true);
            
            // The exit (-1100, 900) and the player start (-1150, 550) both lie at the left edge.
            AddItem(-1100, 900, ItemType.EXIT, false);
            AddItem(0, -900, ItemType.HEALTH, false);
            AddItem(1100, 900, ItemType.AMMO_KEY, false);
            AddItem(1100, -900, ItemType.AMMO_KEY, false);
            AddItem(400, 900, ItemType.AMMO_DRONE, true);
            AddItem(-300, -900, ItemType.HEALTH, true);
            AddItem(1000, 300, ItemType.HEALTH, true);
            AddItem(-1100, -900, ItemType.HEALTH, false);
            // The player start is set among the item calls here, whereas Level05 sets it before
            // its items.
            PlayerStart(-1150, 550, 0);
            
            AddItem(-1100, 0, ItemType.UPGRADE_STATION, false);
            
            // The four drones sit 50 from (-800, 0) in each direction, alternating true and false.
            AddItem(-800, -50, ItemType.AMMO_DRONE, true);
            AddItem(-850, 0, ItemType.AMMO_DRONE, false);
            AddItem(-800, 50, ItemType.AMMO_DRONE, true);
            AddItem(-750, 0, ItemType.AMMO_DRONE, false);
            AddItem(500, 300, ItemType.AMMO_DRONE, false);
            AddItem(500, 900, ItemType.AMMO_DRONE, false);
            
            // The two HINT items differ in flag: this one passes false and the one at (800, -900)
            // passes true.
            AddItem(-1100, -300, ItemType.HINT, false);
            
            AddItem(-500, 900, ItemType.GOLD_MED, false);
            
            // This AMMO_BOMB is Level06's only one, at the far left edge near the HEALTH at
            // (-1100, -900).
            AddItem(-1100, -600, ItemType.AMMO_BOMB, false);
            
            AddItem(1100, 300, ItemType.HEALTH, false);
            AddItem(1100, 600, ItemType.GOLD_MED, false);
            AddItem(1100, 0, ItemType.GOLD_MED, false);
            // GOLD_LARGE appears only here, at the trigger's position.
            AddItem(-250, 600, ItemType.GOLD_LARGE, false);
            AddItem(0, -600, ItemType.HEALTH, false);
            AddItem(0, 900, ItemType.GOLD_MED, false);
            AddItem(800, -900, ItemType.HINT, true);
            // This final gold piece at (500, -600) sits between the mine at (500, -750) and the
            // corner at (550, -550).
            AddItem(500, -600, ItemType.GOLD_MED, false);
            
        }
    }
}

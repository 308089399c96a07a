/*
 * Lays out level 27 by passing literal coordinates to the partial class's shared placement
 * helpers, grouped as triggers, breakables, lasers, blockers, enemies, the player start and items.
 * Nothing is computed. Every x, y pair here lies within ±1200 on x and ±1600 on y, the first two
 * values given to SetLevelSize. Many pieces are linked only by sharing coordinates, such as the
 * trigger, laser circle and EXIT item all at (-1100, 1500). Moving one of them usually means
 * moving its partners too.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// LEVEL 27: Rockets
        /// </summary>
        public void Level27()
        {
            // init
            SetLevelSize(1200f, 1600f, 100f);
            // trigger(s)
            AddTrigger(-1100f, 1500f, 200f, 200f);
            // breakable(s)
            AddBlockerBreakable(850f, 50f, 50f);
            // Every breakable in this level uses size 50 or 100. Size 100 pieces sit on multiples
            // of 100, as (600, 0), and size 50 pieces on odd multiples of 50, as (750, -50).
            AddBlockerBreakable(750f, -50f, 50f);
            AddBlockerBreakable(600f, 0f, 100f);
            AddBlockerBreakable(400f, 300f, 100f);
            AddBlockerBreakable(550f, 150f, 50f);
            AddBlockerBreakable(750f, 350f, 50f);
            AddBlockerBreakable(100f, -200f, 100f);
            AddBlockerBreakable(0f, -400f, 100f);
            AddBlockerBreakable(150f, -350f, 50f);
            AddBlockerBreakable(150f, -550f, 50f);
            AddBlockerBreakable(250f, -650f, 50f);
            AddBlockerBreakable(450f, -450f, 50f);
            AddBlockerBreakable(0f, 0f, 100f);
            AddBlockerBreakable(-300f, -400f, 100f);
            AddBlockerBreakable(50f, -550f, 50f);
            AddBlockerBreakable(100f, 400f, 100f);
            AddBlockerBreakable(200f, 600f, 100f);
            AddBlockerBreakable(600f, 800f, 100f);
            AddBlockerBreakable(550f, 650f, 50f);
            AddBlockerBreakable(450f, 550f, 50f);
            AddBlockerBreakable(250f, 450f, 50f);
            AddBlockerBreakable(400f, 800f, 100f);
            AddBlockerBreakable(150f, 750f, 50f);
            AddBlockerBreakable(750f, 950f, 50f);
            AddBlockerBreakable(850f, 750f, 50f);
            AddBlockerBreakable(950f, 750f, 50f);
            AddBlockerBreakable(950f, 550f, 50f);
            AddBlockerBreakable(1100f, 1100f, 100f);
            AddBlockerBreakable(250f, 1150f, 50f);
            AddBlockerBreakable(50f, 1250f, 50f);
            AddBlockerBreakable(-50f, 1250f, 50f);
            AddBlockerBreakable(-50f, 1350f, 50f);
            AddBlockerBreakable(0f, 900f, 100f);
            AddBlockerBreakable(50f, 1050f, 50f);
            AddBlockerBreakable(500f, -800f, 100f);
            AddBlockerBreakable(500f, -1000f, 100f);
            AddBlockerBreakable(300f, -1100f, 100f);
            AddBlockerBreakable(350f, -950f, 50f);
            AddBlockerBreakable(450f, -1250f, 50f);
            AddBlockerBreakable(900f, -1000f, 100f);
            AddBlockerBreakable(950f, -550f, 50f);
            AddBlockerBreakable(950f, -650f, 50f);
            AddBlockerBreakable(1050f, -750f, 50f);
            AddBlockerBreakable(950f, -850f, 50f);
            AddBlockerBreakable(850f, -550f, 50f);
            AddBlockerBreakable(-500f, -1200f, 100f);
            AddBlockerBreakable(-100f, -1100f, 100f);
            AddBlockerBreakable(50f, -1050f, 50f);
            AddBlockerBreakable(-150f, -1450f, 50f);
            AddBlockerBreakable(-550f, 550f, 50f);
            AddBlockerBreakable(-550f, 650f, 50f);
            AddBlockerBreakable(-850f, 250f, 50f);
            AddBlockerBreakable(-1100f, -200f, 100f);
            AddBlockerBreakable(-1050f, -50f, 50f);
            AddBlockerBreakable(-750f, -50f, 50f);
            AddBlockerBreakable(-1050f, -650f, 50f);
            AddBlockerBreakable(-1050f, -750f, 50f);
            AddBlockerBreakable(-750f, -850f, 50f);
            AddBlockerBreakable(-1100f, -1100f, 100f);
            AddBlockerBreakable(-1150f, 850f, 50f);
            AddBlockerBreakable(-200f, 200f, 100f);
            AddBlockerBreakable(-200f, 0f, 100f);
            AddBlockerBreakable(-50f, -150f, 50f);
            AddBlockerBreakable(-350f, 50f, 50f);
            AddBlockerBreakable(-450f, -50f, 50f);
            AddBlockerBreakable(-350f, -250f, 50f);
            // laser(s)
            AddBlockerLaserCircle(-1100f, 1500f, 100f);
            // blocker(s)
            AddBlockerCircle(-900f, 900f, 100f, false);
            // Most solid blockers are circles of size 100 that act as anchors. The tall and wide
            // bars below are centred on the midpoint of two such circles.
            AddBlockerCircle(-500f, 1300f, 100f, false);
            AddBlockerCircle(900f, -200f, 100f, false);
            AddBlockerCircle(900f, 200f, 100f, false);
            AddBlockerCircle(900f, 400f, 100f, false);
            AddBlockerCircle(900f, -400f, 100f, false);
            // The last size, 100, is half the 200 spacing between the circles at (900, -400) and
            // (900, -200), and -300 is their midpoint. The other bars follow the same arithmetic.
            AddBlockerTall(900f, -300f, 100f, 100f, false);
            // Read the same way, 1075 − 175 = 900 puts one end on the circle at (900, -400), and
            // the other end reaches 1250.
            AddBlockerWide(1075f, -400f, 175f, 100f, false);
            AddBlockerWide(1075f, 400f, 175f, 100f, false);
            // Mirrors the bar above across y = 0. Here 300 ± 100 spans the circles at (900, 200)
            // and (900, 400).
            AddBlockerTall(900f, 300f, 100f, 100f, false);
            AddBlockerCornerLR(1100f, -600f, 100f, false);
            // UR and UL corners both sit at (1100, -200). That point is the centre of the four
            // AMMO_DRONE items, which are placed 50 units away from it on each side.
            AddBlockerCornerUR(1100f, -200f, 100f, false);
            AddBlockerCornerUL(1100f, -200f, 100f, false);
            // The LL corner here and the LR corner on the next line share (1100, 200), where the
            // UPGRADE_STATION item is placed.
            AddBlockerCornerLL(1100f, 200f, 100f, false);
            AddBlockerCornerLR(1100f, 200f, 100f, false);
            AddBlockerCornerUR(1100f, 600f, 100f, false);
            AddBlockerCircle(-900f, 1300f, 100f, false);
            // 1025 − 625 = 400 starts this bar on the circle at (-200, 400) added further down,
            // and 1025 + 625 runs it to 1650.
            AddBlockerTall(-200f, 1025f, 100f, 625f, false);
            // This laser circle, the four corners below and the BONUS_EXIT item all share (-700,
            // 1100), the centre of the frame described next.
            AddBlockerLaserCircle(-700f, 1100f, 100f);
            // From here to the corners, a square frame is joined around (-700, 1100). The bars at
            // x = -900 and y = 1300 span the circles at (-900, 900), (-900, 1300) and (-500,
            // 1300). The bars at x = -500 and y = 900 pass true, as do the UL, UR and LR corners,
            // while the LL corner passes false.
            AddBlockerTall(-900f, 1100f, 100f, 200f, false);
            AddBlockerWide(-700f, 1300f, 200f, 100f, false);
            AddBlockerTall(-500f, 1100f, 100f, 200f, true);
            AddBlockerWide(-700f, 900f, 200f, 100f, true);
            AddBlockerCircle(-500f, 900f, 100f, false);
            AddBlockerCornerUL(-700f, 1100f, 100f, true);
            AddBlockerCornerUR(-700f, 1100f, 100f, true);
            AddBlockerCornerLR(-700f, 1100f, 100f, true);
            AddBlockerCornerLL(-700f, 1100f, 100f, false);
            AddBlockerCircle(-200f, 400f, 100f, false);
            AddBlockerCircle(-600f, 400f, 100f, false);
            AddBlockerWide(-400f, 400f, 200f, 100f, false);
            // -200 ± 600 spans y -800 to 400, joining the circles at (-600, -800) and (-600, 400).
            AddBlockerTall(-600f, -200f, 100f, 600f, false);
            AddBlockerCircle(-600f, -800f, 100f, false);
            AddBlockerCircle(300f, -800f, 100f, false);
            // -150 ± 450 spans x -600 to 300, joining the circles at (-600, -800) and (300, -800).
            AddBlockerWide(-150f, -800f, 450f, 100f, false);
            AddBlockerCornerLL(-400f, 200f, 100f, false);
            AddBlockerCornerUR(-400f, 600f, 100f, false);
            AddBlockerCornerUL(-400f, -600f, 100f, false);
            AddBlockerCornerLR(-400f, 1500f, 100f, false);
            AddBlockerCornerLL(0f, 1500f, 100f, false);
            AddBlockerCircle(200f, 1300f, 100f, false);
            AddBlockerCircle(900f, -1300f, 100f, false);
            AddBlockerWide(1075f, -1300f, 175f, 100f, false);
            AddBlockerTall(200f, 1475f, 100f, 175f, false);
            // (0, 1500) now holds both an LL and an LR corner, and it is where an AMMO_KEY item is
            // placed.
            AddBlockerCornerLR(0f, 1500f, 100f, false);
            AddBlockerCornerLL(400f, 1500f, 100f, false);
            AddBlockerCornerUR(1100f, -1100f, 100f, false);
            // This corner sits on the second AMMO_KEY item, and the UR corner above sits on a
            // GOLD_LARGE item at (1100, -1100).
            AddBlockerCornerLR(1100f, -1500f, 100f, false);
            // Shares (-1100, -1500) with the UR corner below and the AMMO_BOMB item.
            AddBlockerLaserCircle(-1100f, -1500f, 100f);
            AddBlockerCircle(-900f, -1500f, 100f, false);
            // -1575 ± 75 runs from the circle at (-900, -1500) to -1650.
            AddBlockerTall(-900f, -1575f, 100f, 75f, false);
            AddBlockerCornerUR(-1100f, -1500f, 100f, false);
            AddBlockerCornerUL(-700f, -1500f, 100f, false);
            AddBlockerCircle(-900f, 400f, 100f, false);
            AddBlockerCircle(-900f, -200f, 100f, false);
            AddBlockerCircle(300f, -1300f, 100f, false);
            // -1475 ± 175 runs from the circle at (300, -1300) to -1650. The corners at x = 100
            // and 500 flank it and hold a HEALTH item and a BULK enemy.
            AddBlockerTall(300f, -1475f, 100f, 175f, false);
            AddBlockerCornerUR(100f, -1500f, 100f, false);
            AddBlockerCornerUL(500f, -1500f, 100f, false);
            AddBlockerCircle(-900f, -800f, 100f, false);
            AddBlockerCircle(300f, -200f, 100f, false);
            // 600 ± 300 spans x 300 to 900, joining the circles at (300, -200) and (900, -200).
            AddBlockerWide(600f, -200f, 300f, 100f, false);
            AddBlockerCornerLR(700f, -400f, 100f, false);
            // enemie(s)
            AddEnemy(-1100f, 1200f, 0, EnemyType.ROCKET);
            // Most enemies pass 0 as the third argument. The value 2 appears here and on the two
            // BULK at x = -900, and 4 on the BULK pair at y = -1500. The value 6 appears on the
            // BULK pair at x = 600, matching the 6 given to PlayerStart.
            AddEnemy(-800f, 1500f, 2, EnemyType.ROCKET);
            AddEnemy(500f, 1400f, 0, EnemyType.ROCKET);
            AddEnemy(1000f, 1400f, 0, EnemyType.ROCKET);
            AddEnemy(-300f, -1400f, 0, EnemyType.ROCKET);
            AddEnemy(-600f, -1400f, 0, EnemyType.CIRCLER);
            AddEnemy(0f, -1400f, 0, EnemyType.CIRCLER);
            AddEnemy(600f, -1300f, 0, EnemyType.JAMMER);
            AddEnemy(300f, -500f, 0, EnemyType.JAMMER);
            AddEnemy(200f, 1000f, 0, EnemyType.JAMMER);
            AddEnemy(-1000f, -500f, 0, EnemyType.JAMMER);
            AddEnemy(-1000f, 100f, 0, EnemyType.JAMMER);
            AddEnemy(-900f, -1300f, 2, EnemyType.BULK);
            AddEnemy(-900f, -1000f, 2, EnemyType.BULK);
            AddEnemy(700f, -1500f, 4, EnemyType.BULK);
            AddEnemy(500f, -1500f, 4, EnemyType.BULK);
            AddEnemy(600f, 1200f, 0, EnemyType.BULK);
            AddEnemy(900f, 1200f, 0, EnemyType.BULK);
            AddEnemy(750f, 1050f, 0, EnemyType.BULK);
            AddEnemy(600f, -600f, 6, EnemyType.BULK);
            AddEnemy(600f, -400f, 6, EnemyType.BULK);
            AddEnemy(-900f, 600f, 0, EnemyType.BULK);
            AddEnemy(-1100f, 600f, 0, EnemyType.BULK);
            AddEnemy(-700f, 600f, 0, EnemyType.BULK);
            AddEnemy(300f, 100f, 0, EnemyType.JAMMER);
            AddEnemy(-200f, -200f, 0, EnemyType.JAMMER);
            AddEnemy(1050f, -850f, 0, EnemyType.JAMMER);
            AddEnemy(-450f, -250f, 0, EnemyType.BULK);
            AddEnemy(-50f, -650f, 0, EnemyType.BULK);
            AddEnemy(0f, 600f, 0, EnemyType.BULK);
            AddEnemy(-300f, -1100f, 0, EnemyType.JAMMER);
            // player start
            PlayerStart(1050f, -50f, 6);
            // item(s)
            AddItem(-700f, 1100f, ItemType.BONUS_EXIT, false);
            // Sits on the same point as the first trigger, whose sizes are 200 by 200, and the
            // first laser circle.
            AddItem(-1100f, 1500f, ItemType.EXIT, false);
            AddItem(1100f, 200f, ItemType.UPGRADE_STATION, false);
            AddItem(0f, 1500f, ItemType.AMMO_KEY, false);
            AddItem(1100f, -1500f, ItemType.AMMO_KEY, false);
            AddItem(-1100f, -1500f, ItemType.AMMO_BOMB, false);
            AddItem(400f, 1500f, ItemType.GOLD_LARGE, false);
            AddItem(1100f, 1500f, ItemType.GOLD_LARGE, false);
            // Several GOLD_LARGE items share a point with a corner piece. Examples are (1100,
            // -1100), (1100, -600), (-400, -600), (-400, 200) and (400, 1500).
            AddItem(1100f, -1100f, ItemType.GOLD_LARGE, false);
            AddItem(1100f, -600f, ItemType.GOLD_LARGE, false);
            AddItem(-400f, -600f, ItemType.GOLD_LARGE, false);
            AddItem(-400f, 200f, ItemType.GOLD_LARGE, false);
            AddItem(-900f, 100f, ItemType.GOLD_LARGE, false);
            AddItem(-900f, -500f, ItemType.GOLD_LARGE, false);
            // Only two items in this level pass true, both HEALTH. This one shares (-400, 600)
            // with a UR corner, and the other is at (750, 1500).
            AddItem(-400f, 600f, ItemType.HEALTH, true);
            AddItem(-700f, -1500f, ItemType.HEALTH, false);
            AddItem(100f, -1500f, ItemType.HEALTH, false);
            AddItem(750f, 1500f, ItemType.HEALTH, true);
            AddItem(1050f, -200f, ItemType.AMMO_DRONE, false);
            AddItem(1100f, -150f, ItemType.AMMO_DRONE, false);
            AddItem(1150f, -200f, ItemType.AMMO_DRONE, false);
            AddItem(1100f, -250f, ItemType.AMMO_DRONE, false);
        }
    }
}

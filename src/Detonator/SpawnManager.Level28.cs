/*
 * Lays out level 28 on a field spanning ±2350 on x and ±950 on y, within the first two
 * SetLevelSize values, using the same helpers as level 27. The centre is largely mirrored about x
 * = 0. It has rows of circles 400 units apart at y = -300, 0 and 300, five tall bars 800 apart
 * along the bottom, and enemies and items at matching ±x positions. The ends differ: the EXIT, its
 * laser frame and the upgrade station lie at negative x, and the laser circle holding the
 * AMMO_BOMB lies at positive x.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// LEVEL 28: Jammers
        /// </summary>
        public void Level28()
        {
            // init
            SetLevelSize(2400f, 1000f, 100f);
            // trigger(s)
            AddTrigger(-1950f, 600f, 100f, 100f);
            // The first trigger is at (-1950, 600) rather than on the EXIT at (-2300, 500). This
            // one, with sizes 1000 and 500, is far larger than the first.
            AddTrigger(1400f, -500f, 1000f, 500f);
            // breakable(s)
            AddBlockerBreakable(-1450f, 350f, 50f);
            AddBlockerBreakable(-1350f, 150f, 50f);
            AddBlockerBreakable(-1250f, 150f, 50f);
            AddBlockerBreakable(-950f, 150f, 50f);
            AddBlockerBreakable(1150f, 550f, 50f);
            AddBlockerBreakable(1950f, 550f, 50f);
            AddBlockerBreakable(2100f, 500f, 100f);
            AddBlockerBreakable(2250f, 750f, 50f);
            AddBlockerBreakable(-150f, 150f, 50f);
            AddBlockerBreakable(650f, 250f, 50f);
            AddBlockerBreakable(350f, 150f, 50f);
            AddBlockerBreakable(1800f, 700f, 100f);
            AddBlockerBreakable(100f, 600f, 100f);
            AddBlockerBreakable(50f, 450f, 50f);
            AddBlockerBreakable(-2350f, -650f, 50f);
            AddBlockerBreakable(-2100f, -700f, 100f);
            AddBlockerBreakable(-2000f, -900f, 100f);
            AddBlockerBreakable(-2150f, -550f, 50f);
            AddBlockerBreakable(-1950f, -550f, 50f);
            AddBlockerBreakable(-1350f, -650f, 50f);
            AddBlockerBreakable(-1050f, -250f, 50f);
            AddBlockerBreakable(-650f, -450f, 50f);
            AddBlockerBreakable(250f, -350f, 50f);
            AddBlockerBreakable(350f, -150f, 50f);
            AddBlockerBreakable(1000f, -500f, 100f);
            AddBlockerBreakable(1350f, -350f, 50f);
            AddBlockerBreakable(450f, 850f, 50f);
            AddBlockerBreakable(-550f, 950f, 50f);
            // laser(s)
            AddBlockerLaserCircle(-2300f, 500f, 100f);
            // blocker(s)
            AddBlockerCircle(-2100f, 0f, 100f, false);
            AddBlockerCircle(-2100f, 700f, 100f, false);
            AddBlockerCircle(-1800f, 700f, 100f, false);
            AddBlockerCircle(-1600f, 700f, 100f, false);
            // 350 ± 350 spans y 0 to 700, joining the circles at (-2100, 0) and (-2100, 700).
            AddBlockerTall(-2100f, 350f, 100f, 350f, false);
            AddBlockerWide(-2300f, 300f, 150f, 100f, true);
            AddBlockerWide(-2275f, 700f, 175f, 100f, false);
            // 875 − 175 = 700 starts this bar on the circle at (-1600, 700), and it runs to 1050.
            AddBlockerTall(-1600f, 875f, 100f, 175f, false);
            AddBlockerWide(-1700f, 700f, 100f, 100f, false);
            // The laser circle, these four corners and the EXIT item share (-2300, 500). Only UL
            // and UR pass true here.
            AddBlockerCornerUL(-2300f, 500f, 100f, true);
            AddBlockerCornerUR(-2300f, 500f, 100f, true);
            AddBlockerCornerLR(-2300f, 500f, 100f, false);
            AddBlockerCornerLL(-2300f, 500f, 100f, false);
            // LR and UR corners both sit at (-1800, 900), where the UPGRADE_STATION item is
            // placed.
            AddBlockerCornerLR(-1800f, 900f, 100f, false);
            AddBlockerCornerUR(-1800f, 900f, 100f, false);
            AddBlockerCornerLL(-1400f, 900f, 100f, false);
            AddBlockerCornerUL(-2300f, 900f, 100f, false);
            AddBlockerCornerLL(-2300f, 100f, 100f, true);
            AddBlockerCornerLR(-2300f, 100f, 100f, true);
            AddBlockerWide(-1850f, 0f, 250f, 100f, false);
            AddBlockerCircle(2100f, 0f, 100f, false);
            // Centre of the four AMMO_DRONE items, which are placed 50 units away on each side and
            // all pass true.
            AddBlockerCornerUL(-1900f, 200f, 100f, false);
            AddBlockerCircle(-1600f, 300f, 100f, false);
            AddBlockerCircle(-1600f, 0f, 100f, false);
            AddBlockerCircle(1600f, 0f, 100f, false);
            AddBlockerWide(1850f, 0f, 250f, 100f, false);
            AddBlockerCircle(1200f, 0f, 100f, false);
            AddBlockerCircle(800f, 0f, 100f, false);
            AddBlockerCircle(400f, 0f, 100f, false);
            AddBlockerCircle(0f, 0f, 100f, false);
            AddBlockerCircle(-400f, 0f, 100f, false);
            AddBlockerCircle(-800f, 0f, 100f, false);
            AddBlockerCircle(-1200f, 0f, 100f, false);
            // 0 ± 1600 spans the whole row of circles on y = 0 from -1600 to 1600. It is the only
            // bar in the level passing true.
            AddBlockerWide(0f, 0f, 1600f, 100f, true);
            AddBlockerCircle(-1200f, 300f, 100f, false);
            AddBlockerCircle(-800f, 300f, 100f, false);
            AddBlockerCircle(-400f, 300f, 100f, false);
            AddBlockerCircle(0f, 300f, 100f, false);
            AddBlockerCircle(400f, 300f, 100f, false);
            AddBlockerCircle(800f, 300f, 100f, false);
            AddBlockerCircle(1200f, 300f, 100f, false);
            AddBlockerCircle(1600f, 300f, 100f, false);
            AddBlockerCircle(-1600f, -300f, 100f, false);
            AddBlockerCircle(-1200f, -300f, 100f, false);
            AddBlockerCircle(-800f, -300f, 100f, false);
            AddBlockerCircle(-400f, -300f, 100f, false);
            AddBlockerCircle(0f, -300f, 100f, false);
            AddBlockerCircle(400f, -300f, 100f, false);
            AddBlockerCircle(800f, -300f, 100f, false);
            AddBlockerCircle(1200f, -300f, 100f, false);
            AddBlockerCircle(1600f, -300f, 100f, false);
            AddBlockerCircle(-1200f, 700f, 100f, false);
            AddBlockerCircle(-400f, 700f, 100f, false);
            AddBlockerCircle(400f, 700f, 100f, false);
            AddBlockerCircle(1200f, 700f, 100f, false);
            // -800 ± 400 spans -1200 to -400 on y = 700, and the next line mirrors it to 400 to
            // 1200.
            AddBlockerWide(-800f, 700f, 400f, 100f, false);
            AddBlockerWide(800f, 700f, 400f, 100f, false);
            AddBlockerCircle(-1200f, -700f, 100f, false);
            // The five bars at x = -1600, -800, 0, 800 and 1600 each span y -1050 to -300, ending
            // on the circle at (x, -300). They split the bottom into four 800-wide bays.
            AddBlockerTall(-1600f, -675f, 100f, 375f, false);
            AddBlockerTall(-800f, -675f, 100f, 375f, false);
            AddBlockerTall(0f, -675f, 100f, 375f, false);
            AddBlockerTall(800f, -675f, 100f, 375f, false);
            AddBlockerTall(1600f, -675f, 100f, 375f, false);
            AddBlockerCircle(-400f, -700f, 100f, false);
            AddBlockerCircle(400f, -700f, 100f, false);
            AddBlockerCircle(1200f, -700f, 100f, false);
            // Each bay gets a corner at both lower edges. The UL corners sit at -1400, -600, 200,
            // 1000 and 1800, and the UR corners at -1800, -1000, -200, 600 and 1400.
            AddBlockerCornerUL(-1400f, -900f, 100f, false);
            AddBlockerCornerUL(-600f, -900f, 100f, false);
            AddBlockerCornerUL(200f, -900f, 100f, false);
            AddBlockerCornerUL(1000f, -900f, 100f, false);
            AddBlockerCornerUL(1800f, -900f, 100f, false);
            AddBlockerCornerUR(1400f, -900f, 100f, false);
            AddBlockerCornerUR(600f, -900f, 100f, false);
            AddBlockerCornerUR(-200f, -900f, 100f, false);
            AddBlockerCornerUR(-1000f, -900f, 100f, false);
            AddBlockerCornerUR(-1800f, -900f, 100f, false);
            AddBlockerCircle(1600f, 700f, 100f, false);
            // Mirror of the bar at x = -1600 going up from y = 700.
            AddBlockerTall(1600f, 875f, 100f, 175f, false);
            AddBlockerCornerLL(1800f, 900f, 100f, false);
            AddBlockerCornerLR(1400f, 900f, 100f, false);
            // Shares (2300, -900) with the AMMO_BOMB item, as in level 27.
            AddBlockerLaserCircle(2300f, -900f, 100f);
            AddBlockerCircle(-2100f, -300f, 100f, false);
            AddBlockerWide(-1850f, -300f, 250f, 100f, false);
            // These corners at (∓1800, -500) hold the two HEALTH items that pass true.
            AddBlockerCornerLR(-1800f, -500f, 100f, false);
            AddBlockerCircle(1900f, -300f, 100f, false);
            // 1750 ± 150 spans 1600 to 1900, joining the circles at (1600, -300) and (1900, -300).
            AddBlockerWide(1750f, -300f, 150f, 100f, false);
            AddBlockerCornerLL(1800f, -500f, 100f, false);
            // enemie(s)
            AddEnemy(-1600f, -150f, 0, EnemyType.ROCKET);
            // The ROCKET and CIRCLER pairs sit at y = ±150, halfway between the circle row on y =
            // 0 and the rows on y = ±300. They alternate ROCKET at x = -1600, 0, 1600 and CIRCLER
            // at ±800.
            AddEnemy(-1600f, 150f, 0, EnemyType.ROCKET);
            AddEnemy(0f, 150f, 0, EnemyType.ROCKET);
            AddEnemy(0f, -150f, 0, EnemyType.ROCKET);
            AddEnemy(1600f, -150f, 0, EnemyType.ROCKET);
            AddEnemy(1600f, 150f, 0, EnemyType.ROCKET);
            AddEnemy(800f, 150f, 0, EnemyType.CIRCLER);
            AddEnemy(800f, -150f, 0, EnemyType.CIRCLER);
            AddEnemy(-800f, -150f, 0, EnemyType.CIRCLER);
            AddEnemy(-800f, 150f, 0, EnemyType.CIRCLER);
            AddEnemy(-800f, 500f, 0, EnemyType.JAMMER);
            AddEnemy(800f, 500f, 0, EnemyType.JAMMER);
            AddEnemy(-1200f, -500f, 0, EnemyType.JAMMER);
            AddEnemy(1200f, -500f, 0, EnemyType.JAMMER);
            // The JAMMERs at y = -500 stand over the four bay centres, x = ±400 and ±1200, each
            // above a circle at (x, -700).
            AddEnemy(-400f, -500f, 0, EnemyType.JAMMER);
            AddEnemy(400f, -500f, 0, EnemyType.JAMMER);
            // Each of the eight BULK on y = -900 sits exactly on one of the bay corners placed
            // above.
            AddEnemy(-1400f, -900f, 0, EnemyType.BULK);
            AddEnemy(-1000f, -900f, 0, EnemyType.BULK);
            AddEnemy(-600f, -900f, 0, EnemyType.BULK);
            AddEnemy(-200f, -900f, 0, EnemyType.BULK);
            AddEnemy(200f, -900f, 0, EnemyType.BULK);
            AddEnemy(600f, -900f, 0, EnemyType.BULK);
            AddEnemy(1000f, -900f, 0, EnemyType.BULK);
            AddEnemy(1400f, -900f, 0, EnemyType.BULK);
            AddEnemy(1900f, 900f, 0, EnemyType.JAMMER);
            AddEnemy(2200f, 900f, 0, EnemyType.JAMMER);
            AddEnemy(-2300f, -800f, 0, EnemyType.JAMMER);
            AddEnemy(-2200f, -900f, 0, EnemyType.JAMMER);
            AddEnemy(-1400f, 700f, 0, EnemyType.BULK);
            AddEnemy(-200f, 700f, 0, EnemyType.BULK);
            AddEnemy(200f, 700f, 0, EnemyType.BULK);
            AddEnemy(1400f, 700f, 0, EnemyType.BULK);
            AddEnemy(-1900f, -700f, 0, EnemyType.BULK);
            AddEnemy(1900f, -700f, 0, EnemyType.BULK);
            AddEnemy(2200f, -700f, 0, EnemyType.BULK);
            // player start
            PlayerStart(-2350f, 850f, 2);
            // item(s)
            AddItem(-2300f, 500f, ItemType.EXIT, false);
            AddItem(2300f, 0f, ItemType.AMMO_KEY, false);
            AddItem(-2300f, -900f, ItemType.AMMO_KEY, false);
            AddItem(-1800f, 900f, ItemType.UPGRADE_STATION, false);
            AddItem(2300f, -900f, ItemType.AMMO_BOMB, false);
            AddItem(1800f, 900f, ItemType.GOLD_LARGE, false);
            AddItem(2300f, 900f, ItemType.GOLD_LARGE, false);
            AddItem(1800f, -900f, ItemType.GOLD_LARGE, false);
            AddItem(-1800f, -900f, ItemType.GOLD_LARGE, false);
            AddItem(-800f, 900f, ItemType.HEALTH, false);
            AddItem(800f, 900f, ItemType.HEALTH, false);
            AddItem(1800f, -500f, ItemType.HEALTH, true);
            // Bay centres on y = -900 hold GOLD_LARGE at x = ±400 and HEALTH at x = ±1200.
            AddItem(400f, -900f, ItemType.GOLD_LARGE, false);
            AddItem(-400f, -900f, ItemType.GOLD_LARGE, false);
            AddItem(-1200f, -900f, ItemType.HEALTH, false);
            AddItem(1200f, -900f, ItemType.HEALTH, false);
            AddItem(-1800f, -500f, ItemType.HEALTH, true);
            AddItem(2050f, 900f, ItemType.HEALTH, true);
            // The drone items and three HEALTH items pass true, the HEALTH items at (±1800, -500)
            // and (2050, 900).
            AddItem(-1950f, 200f, ItemType.AMMO_DRONE, true);
            AddItem(-1900f, 250f, ItemType.AMMO_DRONE, true);
            AddItem(-1850f, 200f, ItemType.AMMO_DRONE, true);
            AddItem(-1900f, 150f, ItemType.AMMO_DRONE, true);
        }
    }
}

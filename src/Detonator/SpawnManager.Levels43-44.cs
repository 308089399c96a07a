/*
 * Builds two levels on the partial SpawnManager class, one method each, as a straight run of
 * placement calls. Each method calls SetLevelSize first, then adds blockers, then calls
 * PlayerStart, then adds items through AddItem. Every position is a multiple of 50. The outermost
 * positions stop 50 short of the first two SetLevelSize arguments: 750 for the 800 level and 850
 * for the 900 one. Neither method takes arguments, returns a value or keeps any local state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Coordinates run from -750 to 750 on both axes. Most pieces are laid out in near-mirror
        /// pairs across x = 0, so a change on one side usually has a partner to adjust on the
        /// other. Blockers are grouped by kind, followed by the player start and the items, which
        /// are mostly gold.
        /// </summary>
        public void Level43()
        {
            // ********** Level43: Out of Bounds

            // Set the level size. We should be smaller that 1000.
            SetLevelSize(800, 800, 50);

            // The breakable blockers are the only blockers in this method called without a
            // trailing bool argument. Their positions follow the same 50-unit grid as every other
            // call.
            AddBlockerBreakable(-550, -150, 50);
            AddBlockerBreakable(-350, -350, 50);
            AddBlockerBreakable(-550, 350, 50);
            AddBlockerBreakable(-150, -550, 50);
            AddBlockerBreakable(150, -550, 50);
            AddBlockerBreakable(-150, -350, 50);
            AddBlockerBreakable(350, 350, 50);
            AddBlockerBreakable(350, -550, 50);
            AddBlockerBreakable(-350, 550, 50);
            AddBlockerBreakable(350, 550, 50);
            AddBlockerBreakable(-650, -50, 50);
            AddBlockerBreakable(-650, 50, 50);
            AddBlockerBreakable(650, -250, 50);

            // Each of these four pairs sits on the row y = ±750, with its two blockers 200 apart.
            // A GOLD_MED is added later on the midpoint of each pair. For example, -650 and -450
            // bracket the GOLD_MED at (-550, -750).
            AddBlockerBreakable(-650, -750, 50);
            AddBlockerBreakable(-450, -750, 50);

            AddBlockerBreakable(-650, 750, 50);
            AddBlockerBreakable(-450, 750, 50);

            AddBlockerBreakable(450, 750, 50);
            AddBlockerBreakable(650, 750, 50);

            AddBlockerBreakable(650, -750, 50);
            AddBlockerBreakable(450, -750, 50);



            // Every circle, tall, wide and corner blocker in this method passes false as its last
            // argument.
            AddBlockerCircle(-250, 150, 50, false);
            AddBlockerCircle(-250, -150, 50, false);
            AddBlockerCircle(-250, -250, 50, false);
            AddBlockerCircle(650, 250, 50, false);
            AddBlockerCircle(-450, -450, 50, false);
            AddBlockerCircle(-550, -650, 50, false);
            AddBlockerCircle(-350, 350, 50, false);
            AddBlockerCircle(-450, 450, 50, false);
            AddBlockerCircle(-550, 550, 50, false);
            AddBlockerCircle(-550, 650, 50, false);
            AddBlockerCircle(-150, 50, 50, false);
            AddBlockerCircle(-150, -50, 50, false);


            // Each tall blocker here sits on the midpoint of two circles 100 apart on the same x.
            // For example, (-150, 0) lies between the circles at (-150, 50) and (-150, -50).
            // Likewise (-550, -600) lies between (-550, -650) and (-550, -550).
            AddBlockerTall(-150, 0, 50, 50, false);
            AddBlockerTall(-550, -600, 50, 50, false);
            AddBlockerTall(-550, 600, 50, 50, false);
            AddBlockerTall(150, 0, 50, 50, false);


            AddBlockerCircle(150, -50, 50, false);
            AddBlockerCircle(150, 50, 50, false);
            AddBlockerTall(-250, 200, 50, 50, false);
            AddBlockerCircle(-250, 250, 50, false);
            AddBlockerTall(-250, -200, 50, 50, false);
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(250, 250, 50, false);
            AddBlockerTall(250, 200, 50, 50, false);
            AddBlockerCircle(150, 350, 50, false);
            AddBlockerCircle(-150, 350, 50, false);
            // This wide blocker is centred between the circles at (-150, 350) and (150, 350), the
            // same midpoint placement the tall blockers use. The wide blockers at (0, -450), (0,
            // 550), (200, 650) and (-200, 650) each sit halfway between two circles in the same
            // way.
            AddBlockerWide(0, 350, 150, 50, false);
            AddBlockerTall(250, -200, 50, 50, false);
            AddBlockerCircle(250, -250, 50, false);
            AddBlockerCircle(250, -150, 50, false);
            AddBlockerCircle(-550, -550, 50, false);
            AddBlockerCircle(350, -350, 50, false);
            AddBlockerCircle(450, -450, 50, false);
            AddBlockerCircle(550, -550, 50, false);
            AddBlockerCircle(550, -650, 50, false);
            AddBlockerTall(550, -600, 50, 50, false);
            AddBlockerTall(550, 600, 50, 50, false);
            AddBlockerCircle(550, 550, 50, false);
            AddBlockerCircle(450, 450, 50, false);
            // Sits 100 further out than the circle at (650, 250), at the x = 750 edge. The wide
            // blocker at (-750, 250) mirrors it beside the circle at (-650, 250).
            AddBlockerWide(750, 250, 100, 50, false);
            AddBlockerCircle(550, 650, 50, false);
            AddBlockerCircle(-550, 150, 50, false);
            AddBlockerCircle(150, -350, 50, false);
            AddBlockerCircle(-650, 250, 50, false);
            AddBlockerWide(-750, 250, 100, 50, false);
            AddBlockerCircle(-650, -250, 50, false);
            AddBlockerCircle(-550, -350, 50, false);
            AddBlockerCircle(-50, -450, 50, false);
            AddBlockerCircle(50, -450, 50, false);
            AddBlockerWide(0, -450, 50, 50, false);
            AddBlockerCircle(550, 350, 50, false);
            AddBlockerCircle(550, 150, 50, false);
            AddBlockerCircle(650, 50, 50, false);
            AddBlockerCircle(650, -50, 50, false);
            AddBlockerCircle(550, -150, 50, false);
            AddBlockerTall(650, 0, 50, 50, false);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCircle(-350, -550, 50, false);
            AddBlockerCircle(-250, -650, 50, false);
            // These two tall blockers use a height of 100 rather than 50. Each stands at y = -750,
            // 100 from the circle at (±250, -650) on the same x.
            AddBlockerTall(-250, -750, 50, 100, false);
            AddBlockerTall(250, -750, 50, 100, false);
            AddBlockerCircle(-250, 650, 50, false);
            AddBlockerCircle(-150, 650, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(250, 650, 50, false);
            AddBlockerWide(200, 650, 50, 50, false);
            AddBlockerWide(-200, 650, 50, 50, false);
            AddBlockerCircle(-50, 550, 50, false);
            AddBlockerWide(0, 550, 50, 50, false);
            AddBlockerCircle(50, 550, 50, false);


            // Each of the eight corner blockers shares its exact coordinates with a GOLD_MED added
            // further down. For example, the CornerUL at (-750, 350) matches the GOLD_MED at
            // (-750, 350). Moving one without the other separates them.
            AddBlockerCornerUL(-750, 350, 50, false);
            AddBlockerCornerLL(-750, 150, 50, false);
            AddBlockerCornerUR(750, 350, 50, false);
            AddBlockerCornerLR(750, 150, 50, false);
            AddBlockerCornerUR(150, -750, 50, false);
            AddBlockerCornerUL(350, -750, 50, false);
            AddBlockerCornerUL(-150, -750, 50, false);
            AddBlockerCornerUR(-350, -750, 50, false);

            // Alter where the player spawns
            PlayerStart(-150, 150);


            // Upgrade station
            AddItem(100, 200, ItemType.UPGRADE_STATION, false);


            // Add Bombs
            AddItem(300, 0, ItemType.AMMO_BOMB, false);
            // These two bombs mirror each other across x = 0, both 300 from the centre line.
            AddItem(-300, 0, ItemType.AMMO_BOMB, false);

            // Add GOLD
            AddItem(0, 700, ItemType.GOLD_LARGE, false); //Top middle

            AddItem(150, -750, ItemType.GOLD_MED, false);
            AddItem(-750, 150, ItemType.GOLD_MED, false);
            AddItem(750, 150, ItemType.GOLD_MED, false);
            AddItem(750, 350, ItemType.GOLD_MED, false);
            // The GOLD_MED at (-550, -250) is mirrored by the one at (550, -250) below.
            AddItem(-550, -250, ItemType.GOLD_MED, false);
            AddItem(-750, 350, ItemType.GOLD_MED, false);
            AddItem(-50, -550, ItemType.GOLD_MED, false);

            AddItem(-550, 750, ItemType.GOLD_MED, false);
            AddItem(550, 750, ItemType.GOLD_MED, false);
            AddItem(550, -250, ItemType.GOLD_MED, false);
            AddItem(50, -350, ItemType.GOLD_MED, false);

            AddItem(-550, -750, ItemType.GOLD_MED, false);
            AddItem(550, -750, ItemType.GOLD_MED, false);
            AddItem(50, -550, ItemType.GOLD_MED, false);
            AddItem(350, -750, ItemType.GOLD_MED, false);
            AddItem(-350, -750, ItemType.GOLD_MED, false);


            AddItem(50, 450, ItemType.GOLD_MED, false);
            AddItem(-50, 450, ItemType.GOLD_MED, false);

            // The small gold runs in diagonal steps of 100 on both axes. For example, (350, 250),
            // (450, 350) and (550, 450) form one such line.
            AddItem(-250, 350, ItemType.GOLD_SMALL, false);
            AddItem(-350, 250, ItemType.GOLD_SMALL, false);
            AddItem(250, 350, ItemType.GOLD_SMALL, false);
            AddItem(350, 250, ItemType.GOLD_SMALL, false);
            AddItem(450, 350, ItemType.GOLD_SMALL, false);
            AddItem(550, 450, ItemType.GOLD_SMALL, false);
            AddItem(-450, 350, ItemType.GOLD_SMALL, false);
            AddItem(-550, 450, ItemType.GOLD_SMALL, false);
            AddItem(-450, 550, ItemType.GOLD_SMALL, false);
            AddItem(250, 550, ItemType.GOLD_SMALL, false);
            AddItem(350, 650, ItemType.GOLD_SMALL, false);
            AddItem(450, 550, ItemType.GOLD_SMALL, false);
            AddItem(150, 450, ItemType.GOLD_SMALL, false);
            AddItem(-250, 550, ItemType.GOLD_SMALL, false);
            AddItem(-350, 650, ItemType.GOLD_SMALL, false);
            AddItem(-150, 450, ItemType.GOLD_SMALL, false);


            AddItem(-450, -350, ItemType.GOLD_SMALL, false);
            AddItem(-550, -450, ItemType.GOLD_SMALL, false);
            AddItem(-450, -550, ItemType.GOLD_SMALL, false);
            AddItem(-350, -450, ItemType.GOLD_SMALL, false);
            AddItem(-150, -450, ItemType.GOLD_SMALL, false);
            AddItem(-250, -350, ItemType.GOLD_SMALL, false);
            // This is the one GOLD_MED in this run of GOLD_SMALL. The GOLD_MED at (50, -350) above
            // sits in the matching spot across x = 0.
            AddItem(-50, -350, ItemType.GOLD_MED, false);
            AddItem(150, -450, ItemType.GOLD_SMALL, false);
            AddItem(350, -450, ItemType.GOLD_SMALL, false);
            AddItem(450, -550, ItemType.GOLD_SMALL, false);
            AddItem(550, -450, ItemType.GOLD_SMALL, false);
            AddItem(450, -350, ItemType.GOLD_SMALL, false);

            AddItem(-250, -550, ItemType.GOLD_SMALL, false);
            AddItem(250, -550, ItemType.GOLD_SMALL, false);


            // These four AMMO_DRONE calls at (±550, ±50) are the only AddItem calls in the method
            // that pass true as the last argument. Every other item here passes false.
            AddItem(550, -50, ItemType.AMMO_DRONE, true);
            AddItem(550, 50, ItemType.AMMO_DRONE, true);
            AddItem(-550, -50, ItemType.AMMO_DRONE, true);
            AddItem(-550, 50, ItemType.AMMO_DRONE, true);

            // The remaining drone ammo sits at the four corners (±750, ±750), the farthest points
            // placed in this level. A GOLD_SMALL is interleaved here; it mirrors the one at (-250,
            // -350).
            AddItem(-750, 750, ItemType.AMMO_DRONE, false);
            AddItem(250, -350, ItemType.GOLD_SMALL, false);
            AddItem(750, 750, ItemType.AMMO_DRONE, false);

            AddItem(-150, -750, ItemType.GOLD_MED, false);
            AddItem(750, -750, ItemType.AMMO_DRONE, false);
            AddItem(-750, -750, ItemType.AMMO_DRONE, false);
        }

        /// <summary>
        /// The first two SetLevelSize arguments are 900 here and positions reach ±850. The quadrant
        /// with both coordinates positive is built around (450, 450). The two quadrants with one
        /// negative coordinate repeat a layout with x and y swapped. The quadrant with both
        /// coordinates negative holds the upgrade station and the player start.
        /// </summary>
        public void Level44()
        {
            // ********** Level44: "It's a kind of magic"

            // Set the level size. We should be smaller that 1000.
            SetLevelSize(900, 900, 150);

            // This laser circle is the hub for the blockers that follow. Circles sit 300 from it
            // along each axis, tall and wide bars sit 400 out, and corner blocks sit at offsets of
            // 200 and 300. For example, the CornerUL at (650, 150) is at +200, -300 from (450,
            // 450).
            AddBlockerLaserCircle(450, 450, 150);

            AddBlockerCircle(450, 750, 50, false);
            AddBlockerCircle(750, 450, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            AddBlockerCircle(150, 450, 50, false);


            AddBlockerTall(450, 850, 50, 100, false);
            AddBlockerWide(850, 450, 100, 50, false);
            AddBlockerTall(450, 50, 50, 100, false);
            AddBlockerWide(50, 450, 100, 50, false);

            // The tall bar at x = -50 and the wide bar at y = -50 each have a 300 extent. The
            // circles on the same lines sit at 450 ± 300: (-50, 150) and (-50, 750), then (150,
            // -50) and (750, -50).
            AddBlockerTall(-50, 450, 50, 300, false);
            AddBlockerCircle(-50, 150, 50, false);
            AddBlockerCircle(150, -50, 50, false);
            AddBlockerCircle(-50, 750, 50, false);
            AddBlockerCircle(750, -50, 50, false);
            AddBlockerWide(450, -50, 300, 50, false);

            AddBlockerCornerUL(650, 150, 150, false);
            AddBlockerCornerUR(250, 150, 150, false);
            AddBlockerCornerLL(150, 250, 150, false);
            AddBlockerCornerUL(150, 650, 150, false);
            AddBlockerCornerLR(250, 750, 150, false);
            AddBlockerCornerLL(650, 750, 150, false);
            AddBlockerCornerUR(750, 650, 150, false);
            AddBlockerCornerLR(750, 250, 150, false);

            // Circles at (-250, 450) and (-750, 450) match those at (450, -250) and (450, -750)
            // with x and y swapped. The tall and wide bars that follow swap their two sizes as
            // well, so the Tall at (450, -150, 150, 100) matches the Wide at (-150, 450, 100,
            // 150).
            AddBlockerCircle(-250, 450, 150, false);
            AddBlockerCircle(-750, 450, 150, false);
            AddBlockerCircle(450, -250, 150, false);
            AddBlockerCircle(450, -750, 150, false);

            AddBlockerTall(450, -150, 150, 100, false);
            AddBlockerTall(450, -850, 150, 100, false);
            AddBlockerWide(-150, 450, 100, 150, false);
            AddBlockerWide(-850, 450, 100, 150, false);


            // Four corner blocks frame each swapped quadrant at offsets of ±250 and ±300 from its
            // laser circle. For example, (-250, 150) is +250, -300 from (-500, 450), and (150,
            // -250) is -300, +250 from (450, -500).
            AddBlockerCornerLR(-250, 150, 150, false);
            AddBlockerCornerUR(-250, 750, 150, false);
            AddBlockerCornerUL(-750, 750, 150, false);
            AddBlockerCornerLL(-750, 150, 150, false);
            AddBlockerCornerUR(150, -750, 150, false);
            AddBlockerCornerUL(750, -750, 150, false);
            AddBlockerCornerLR(150, -250, 150, false);
            AddBlockerCornerLL(750, -250, 150, false);

            // Together with the circle at (-550, -550) added below, these 150-size circles form a
            // square centred on (-350, -350), where the upgrade station is placed.
            AddBlockerCircle(-150, -150, 150, false);
            AddBlockerCircle(-550, -150, 150, false);
            AddBlockerCircle(-150, -550, 150, false);

            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerCircle(-250, 150, 50, false);


            AddBlockerCircle(-550, -550, 150, false);


            // The laser circles at (-800, -150) and (-150, -800) mirror each other across the
            // diagonal. A key and a bomb are later placed 50 on either side of each.
            AddBlockerLaserCircle(450, -500, 100);
            AddBlockerLaserCircle(-500, 450, 100);
            AddBlockerLaserCircle(-800, -150, 100);
            AddBlockerLaserCircle(-150, -800, 100);

            AddBlockerCircle(150, -250, 50, false);

            AddBlockerLaserCircle(450, 450, 100);

            AddBlockerCircle(150, -750, 50, false);
            AddBlockerCircle(750, -750, 50, false);
            AddBlockerCircle(750, -250, 50, false);
            AddBlockerCircle(-250, 750, 50, false);
            AddBlockerCircle(-750, 750, 50, false);
            AddBlockerCircle(150, 750, 50, false);
            AddBlockerCircle(150, 150, 50, false);

            AddBlockerCircle(750, 150, 50, false);

            // Alter where the player spawns
            PlayerStart(-800, -800, 4);


            // Add some highly valuable items
            AddItem(-850, 750, ItemType.AMMO_KEY, false);
            // Four GOLD_MED sit 50 from (450, 450) in each direction around the GOLD_LARGE added
            // later at that same point.
            AddItem(400, 450, ItemType.GOLD_MED, false);
            AddItem(450, 400, ItemType.GOLD_MED, false);
            AddItem(500, 450, ItemType.GOLD_MED, false);
            AddItem(450, 500, ItemType.GOLD_MED, false);

            // This GOLD_MED, the two GOLD_MED at (-500, 500) and (-450, 450), and the key at
            // (-500, 400) take the four points 50 from the laser circle at (-500, 450). The laser
            // circle at (450, -500) gets the same ring, with its key at (400, -500).
            AddItem(-550, 450, ItemType.GOLD_MED, false);

            AddItem(500, -500, ItemType.GOLD_MED, false);

            AddItem(-500, 400, ItemType.AMMO_KEY, false);
            AddItem(400, -500, ItemType.AMMO_KEY, false);

            // The keys at (-200, -800) and (-800, -200) and the bombs at (-100, -800) and (-800,
            // -100) lie 50 on either side of the laser circles at (-150, -800) and (-800, -150).
            AddItem(-200, -800, ItemType.AMMO_KEY, false);
            AddItem(-800, -200, ItemType.AMMO_KEY, false);

            AddItem(-800, -100, ItemType.AMMO_BOMB, false);
            AddItem(-100, -800, ItemType.AMMO_BOMB, false);

            AddItem(750, -850, ItemType.AMMO_KEY, false);


            // Add some regular pay
            AddItem(-650, 750, ItemType.GOLD_SMALL, false);
            AddItem(-350, 750, ItemType.GOLD_SMALL, false);
            AddItem(-350, 150, ItemType.GOLD_SMALL, false);
            AddItem(-650, 150, ItemType.GOLD_SMALL, false);
            AddItem(150, -350, ItemType.GOLD_SMALL, false);
            AddItem(150, -650, ItemType.GOLD_SMALL, false);

            AddItem(750, -650, ItemType.GOLD_SMALL, false);
            AddItem(750, -350, ItemType.GOLD_SMALL, false);
            // These six GOLD_SMALL share coordinates with corner blocks around (450, 450). For
            // example, (650, 150) matches the CornerUL placed there.
            AddItem(150, 250, ItemType.GOLD_SMALL, false);
            AddItem(150, 650, ItemType.GOLD_SMALL, false);
            AddItem(250, 750, ItemType.GOLD_SMALL, false);
            AddItem(250, 150, ItemType.GOLD_SMALL, false);
            AddItem(650, 150, ItemType.GOLD_SMALL, false);
            AddItem(750, 250, ItemType.GOLD_SMALL, false);

            // These four drone ammo items, plus the GOLD_MED at (750, 850) and (850, 750) further
            // down, sit beyond the hub's corner blocks toward (850, 850).
            AddItem(650, 850, ItemType.AMMO_DRONE, false);
            AddItem(550, 750, ItemType.AMMO_DRONE, false);
            AddItem(750, 550, ItemType.AMMO_DRONE, false);
            AddItem(850, 650, ItemType.AMMO_DRONE, false);

            AddItem(150, -850, ItemType.GOLD_SMALL, false);
            AddItem(750, 50, ItemType.GOLD_SMALL, false);
            AddItem(-850, 150, ItemType.GOLD_SMALL, false);
            AddItem(50, 750, ItemType.GOLD_SMALL, false);
            AddItem(150, -150, ItemType.GOLD_SMALL, false);
            AddItem(50, 150, ItemType.GOLD_SMALL, false);
            AddItem(150, 50, ItemType.GOLD_SMALL, false);
            AddItem(50, -250, ItemType.GOLD_SMALL, false);
            AddItem(-150, 150, ItemType.GOLD_SMALL, false);
            AddItem(-250, 250, ItemType.GOLD_SMALL, false);
            AddItem(-250, 50, ItemType.GOLD_SMALL, false);
            AddItem(-750, 50, ItemType.GOLD_SMALL, false);
            AddItem(-750, 250, ItemType.GOLD_SMALL, false);
            AddItem(-750, 650, ItemType.GOLD_SMALL, false);
            AddItem(-750, 850, ItemType.GOLD_SMALL, false);
            AddItem(-250, 650, ItemType.GOLD_SMALL, false);
            AddItem(-150, 750, ItemType.GOLD_SMALL, false);
            AddItem(-250, 850, ItemType.GOLD_SMALL, false);
            AddItem(150, 850, ItemType.GOLD_SMALL, false);
            AddItem(850, 150, ItemType.GOLD_SMALL, false);
            AddItem(250, -250, ItemType.GOLD_SMALL, false);
            AddItem(250, -750, ItemType.GOLD_SMALL, false);
            AddItem(50, -750, ItemType.GOLD_SMALL, false);
            AddItem(650, -750, ItemType.GOLD_SMALL, false);
            AddItem(850, -750, ItemType.GOLD_SMALL, false);
            AddItem(650, -250, ItemType.GOLD_SMALL, false);
            AddItem(850, -250, ItemType.GOLD_SMALL, false);
            AddItem(750, -150, ItemType.GOLD_SMALL, false);

            // The upgrade station sits at the centre of the square of 150-size circles. The four
            // GOLD_SMALL after it lie 200 away along each axis, on the midpoints between
            // neighbouring circles. For example, (-550, -350) is between (-550, -150) and (-550,
            // -550).
            AddItem(-350, -350, ItemType.UPGRADE_STATION, false);
            AddItem(-550, -350, ItemType.GOLD_SMALL, false);
            AddItem(-350, -550, ItemType.GOLD_SMALL, false);
            AddItem(-150, -350, ItemType.GOLD_SMALL, false);
            AddItem(-350, -150, ItemType.GOLD_SMALL, false);

            // The GOLD_LARGE sits on the hub point (450, 450), inside the ring of four GOLD_MED
            // added earlier.
            AddItem(450, 450, ItemType.GOLD_LARGE, false);

            AddItem(-500, 500, ItemType.GOLD_MED, false);
            AddItem(-450, 450, ItemType.GOLD_MED, false);


            // These two GOLD_MED complete the ring around the laser circle at (450, -500),
            // together with the earlier GOLD_MED at (500, -500) and the key at (400, -500).
            AddItem(450, -550, ItemType.GOLD_MED, false);
            AddItem(450, -450, ItemType.GOLD_MED, false);

            // These GOLD_MED lie 200 from (450, 450) along each axis, between the hub and the
            // circles placed 300 out.
            AddItem(250, 450, ItemType.GOLD_MED, false);
            AddItem(450, 250, ItemType.GOLD_MED, false);
            AddItem(650, 450, ItemType.GOLD_MED, false);
            AddItem(450, 650, ItemType.GOLD_MED, false);

            AddItem(750, 850, ItemType.GOLD_MED, false);
            AddItem(850, 750, ItemType.GOLD_MED, false);
        }
    }
}

/*
 * Builds levels 45 to 50 by calling the SpawnManager placement helpers, and holds the level
 * dispatcher and the arena and player setup that the level methods share. SpawnLevel reads
 * game.wave_num and calls the matching LevelNN method. Each level shown here starts with
 * SetLevelSize, which sizes the arena around BrivoLor.ARENA_CENTER, points the camera at the new
 * bounds and destroys every blocker in blocker_manager. After that the level places blockers,
 * triggers, the player and items. All state lives on the BrivoLor instance passed to the
 * constructor, and every method reaches the game through that reference.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace Detonator
{
    public partial class SpawnManager
    {

        #region Ender's Labyrinth!

        /// <summary>
        /// Builds a 2000-by-2000 maze of repeating cells: walls, corner pieces and circles, fake
        /// statues in the gaps, a start near the centre, and gold, ammo and an upgrade station in
        /// the cells. SetLevelSize(1000, 1000, 50) must stay the first call because it ends by
        /// destroying all blockers, so any blocker added before it would be lost. Every position
        /// passed in this method stays within the ±1000 half-extent.
        /// </summary>
        public void Level45()
        {
            #region Level Construction


            // x surrounded space
            SetLevelSize(1000, 1000, 50);

            // x stacked x
            AddBlockerTall(-250, -050, 50, 300, false);
            AddBlockerCircle(-250, -350, 50, false);
            AddBlockerTall(-250, -600, 50, 50, false);
            AddBlockerCornerUL(-550, 250, 50, false);

            //x-midsized safe space
            AddBlockerTall(-650, -250, 50, 500, false);
            AddBlockerCircle(-250, 250, 50, false);

            // x cobra kings many safe space
            AddBlockerCircle(250, 150, 50, false);
            AddBlockerCircle(-350, -250, 50, false);
            AddBlockerCircle(-250, -550, 50, false);
            AddBlockerTall(-650, 550, 50, 100, false);
            AddBlockerTall(-250, 550, 50, 100, false);
            AddBlockerTall(150, 350, 50, 300, false);
            AddBlockerTall(550, 550, 50, 100, false);
            AddBlockerCircle(650, -650, 50, false);
            AddBlockerWide(-50, 150, 300, 50, false);
            AddBlockerWide(100, -250, 450, 50, false);

            // ? scatter
            AddBlockerCircle(-750, -650, 50, false);
            AddBlockerTall(150, -250, 50, 100, false);
            AddBlockerCircle(-950, -650, 50, false);
            AddBlockerTall(550, -050, 50, 300, false);

            // ? unsafe
            AddBlockerCircle(-650, -750, 50, false);
            AddBlockerTall(550, -800, 50, 250, false);
            AddBlockerWide(150, -650, 100, 50, false);

            // x not a joke
            AddBlockerCircle(-650, -950, 50, false);
            AddBlockerWide(-450, -650, 300, 50, false);
            AddBlockerWide(550, -650, 100, 50, false);
            AddBlockerWide(-800, -250, 250, 50, false);
            AddBlockerWide(-650, 150, 100, 50, false);
            AddBlockerWide(-650, 550, 400, 50, false);
            AddBlockerWide(200, 550, 50, 50, false);
            AddBlockerWide(700, 550, 250, 50, false);
            AddBlockerWide(550, 150, 100, 50, false);
            AddBlockerTall(975, 0, 75, 1025, false);
            AddBlockerWide(0, 975, 1025, 75, false);
            AddBlockerCornerLL(-950, 850, 50, false);
            AddBlockerCornerLR(850, 850, 50, false);
            AddBlockerCornerUR(850, -950, 50, false);

            // linking chain
            AddBlockerTall(150, -800, 50, 250, false);
            AddBlockerTall(-650, -1000, 50, 50, false);
            AddBlockerWide(-1000, -650, 50, 50, false);

            AddBlockerCircle(-150, -650, 50, false);
            AddBlockerWide(-1000, 150, 50, 50, false);
            AddBlockerCircle(50, -650, 50, false);
            AddBlockerTall(-650, 900, 50, 50, false);
            AddBlockerTall(-250, 900, 50, 50, false);
            AddBlockerTall(150, 900, 50, 50, false);
            AddBlockerTall(550, 900, 50, 50, false);
            AddBlockerCircle(150, -350, 50, false);

            AddBlockerWide(900, 150, 50, 50, false);
            AddBlockerWide(900, -650, 50, 50, false);

            #region Lone Corner Walls

            // Corner pieces follow a 400-unit pitch, with cell origins at -950, -550, -150, 250
            // and 650 on each axis. UL sits at the origin, UR at x+200, LL at y+200 and LR at both
            // offsets. For example, the cell at (-550, -550) gets UL (-550, -550), UR (-350,
            // -550), LL (-550, -350) and LR (-350, -350).
            AddBlockerCornerUR(-750, -950, 50, false);
            AddBlockerCornerUR(50, -950, 50, false);
            AddBlockerCornerUR(450, -950, 50, false);
            AddBlockerCornerUR(850, -550, 50, false);
            AddBlockerCornerUR(850, 250, 50, false);
            AddBlockerCornerUR(850, 650, 50, false);
            AddBlockerCornerUR(450, 650, 50, false);
            AddBlockerCornerUR(450, 250, 50, false);
            AddBlockerCornerUR(450, -150, 50, false);
            AddBlockerCornerUR(450, -550, 50, false);
            AddBlockerCornerUR(50, -550, 50, false);
            AddBlockerCornerUR(50, -150, 50, false);
            AddBlockerCornerUR(50, 250, 50, false);
            AddBlockerCornerUR(-350, 650, 50, false);
            AddBlockerCornerUR(-350, 250, 50, false);
            AddBlockerCornerUR(-350, -150, 50, false);
            AddBlockerCornerUR(-350, -550, 50, false);
            AddBlockerCornerUR(-750, -550, 50, false);
            AddBlockerCornerUR(-750, -150, 50, false);
            AddBlockerCornerUR(-750, 250, 50, false);
            AddBlockerCornerUR(-750, 650, 50, false);

            AddBlockerCornerUL(-950, 650, 50, false);
            AddBlockerCornerUL(-950, 250, 50, false);
            AddBlockerCornerUL(-950, -150, 50, false);
            AddBlockerCornerUL(-950, -550, 50, false);
            AddBlockerCornerUL(-550, -550, 50, false);
            AddBlockerCornerUL(-150, -550, 50, false);
            AddBlockerCornerUL(250, -550, 50, false);
            AddBlockerCornerUL(650, -550, 50, false);
            AddBlockerCornerUL(650, 250, 50, false);
            AddBlockerCornerUL(650, 650, 50, false);
            AddBlockerCornerUL(250, 650, 50, false);
            AddBlockerCornerUL(-550, 650, 50, false);
            AddBlockerCornerUL(-550, -950, 50, false);
            AddBlockerCornerUL(250, -950, 50, false);
            AddBlockerCornerUL(650, -950, 50, false);

            AddBlockerCornerLL(250, -750, 50, false);
            AddBlockerCornerLL(650, -750, 50, false);
            AddBlockerCornerLL(-550, -750, 50, false);
            AddBlockerCornerLL(-950, -750, 50, false);
            AddBlockerCornerLL(-950, -350, 50, false);
            AddBlockerCornerLL(-550, -350, 50, false);
            AddBlockerCornerLL(-150, -350, 50, false);
            AddBlockerCornerLL(250, -350, 50, false);
            AddBlockerCornerLL(650, 50, 50, false);
            AddBlockerCornerLL(250, 50, 50, false);
            AddBlockerCornerLL(-150, 50, 50, false);
            AddBlockerCornerLL(-550, 50, 50, false);
            AddBlockerCornerLL(-950, 50, 50, false);
            AddBlockerCornerLL(-950, 450, 50, false);
            AddBlockerCornerLL(-550, 450, 50, false);
            AddBlockerCornerLL(250, 450, 50, false);
            AddBlockerCornerLL(650, 450, 50, false);
            AddBlockerCornerLL(650, 850, 50, false);
            AddBlockerCornerLL(250, 850, 50, false);
            AddBlockerCornerLL(-150, 850, 50, false);
            AddBlockerCornerLL(-550, 850, 50, false);

            AddBlockerCornerUL(-150, -150, 50, false);
            AddBlockerCornerUL(250, -150, 50, false);
            AddBlockerCornerUL(-550, -150, 50, false);

            AddBlockerCornerLR(-750, 850, 50, false);
            AddBlockerCornerLR(-350, 850, 50, false);
            AddBlockerCornerLR(50, 850, 50, false);
            AddBlockerCornerLR(450, 850, 50, false);
            AddBlockerCornerLR(850, 450, 50, false);
            AddBlockerCornerLR(450, 450, 50, false);
            AddBlockerCornerLR(-350, 450, 50, false);
            AddBlockerCornerLR(-750, 450, 50, false);
            AddBlockerCornerLR(-750, 050, 50, false);
            AddBlockerCornerLR(-350, 050, 50, false);
            AddBlockerCornerLR(50, 050, 50, false);
            AddBlockerCornerLR(450, 050, 50, false);
            AddBlockerCornerLR(850, 050, 50, false);
            AddBlockerCornerLR(450, -350, 50, false);
            AddBlockerCornerLR(50, -350, 50, false);
            AddBlockerCornerLR(-350, -350, 50, false);
            AddBlockerCornerLR(-750, -350, 50, false);
            AddBlockerCornerLR(-750, -750, 50, false);
            AddBlockerCornerLR(50, -750, 50, false);
            AddBlockerCornerLR(450, -750, 50, false);
            AddBlockerCornerLR(850, -750, 50, false);

            AddBlockerCornerUL(-150, 250, 50, false);
            AddBlockerCornerUL(250, 250, 50, false);
            AddBlockerCircle(150, -550, 50, false);
            AddBlockerCircle(550, -550, 50, false);
            AddBlockerCircle(550, -350, 50, false);
            AddBlockerCircle(450, 150, 50, false);
            AddBlockerCircle(650, 150, 50, false);
            AddBlockerCircle(850, 150, 50, false);
            AddBlockerCircle(850, -650, 50, false);

            AddBlockerCircle(450, -650, 50, false);
            AddBlockerCircle(250, -650, 50, false);
            AddBlockerCircle(-550, -250, 50, false);
            AddBlockerCircle(150, -150, 50, false);
            AddBlockerCircle(150, 050, 50, false);
            AddBlockerCircle(250, 550, 50, false);
            AddBlockerCircle(450, 550, 50, false);
            AddBlockerCircle(550, 450, 50, false);
            AddBlockerCircle(550, 250, 50, false);
            AddBlockerCircle(550, 850, 50, false);
            AddBlockerCircle(550, 650, 50, false);
            AddBlockerCircle(150, 650, 50, false);
            AddBlockerCircle(150, 850, 50, false);
            AddBlockerCircle(-250, 650, 50, false);
            AddBlockerCircle(-250, 850, 50, false);
            AddBlockerCircle(-250, 450, 50, false);
            AddBlockerCircle(-650, 450, 50, false);
            AddBlockerCircle(-650, 650, 50, false);
            AddBlockerCircle(-650, 850, 50, false);
            AddBlockerCircle(-750, 150, 50, false);
            AddBlockerCircle(-950, 150, 50, false);
            AddBlockerCircle(-550, 150, 50, false);
            AddBlockerCircle(-650, 250, 50, false);
            AddBlockerCircle(-350, 150, 50, false);
            #endregion
            #region Fake Statues

            // almost reward - maybe some mini goodies
            AddBlockerFakeTall(-650, 350, 50, 100);
            // Fake pieces sit midway along the 200-unit gaps between cells. Here x -250 is halfway
            // between a cell ending at -350 and one starting at -150, and y 350 is the middle of
            // the row that spans 250 to 450.
            AddBlockerFakeTall(-250, 350, 50, 100);
            AddBlockerFakeTall(150, 750, 50, 100);
            AddBlockerFakeTall(-250, 750, 50, 100);
            AddBlockerFakeTall(-650, 750, 50, 100);
            AddBlockerFakeTall(550, 750, 50, 100);
            AddBlockerFakeTall(550, 350, 50, 100);
            AddBlockerFakeWide(750, 150, 100, 50);
            AddBlockerFakeTall(150, -50, 50, 100);
            AddBlockerFakeWide(-450, 150, 100, 50);
            AddBlockerFakeWide(-450, -250, 100, 50);
            AddBlockerFakeTall(-250, -450, 50, 100);
            AddBlockerFakeTall(150, -450, 50, 100);
            AddBlockerFakeTall(550, -450, 50, 100);
            AddBlockerFakeWide(-850, -650, 100, 50);
            AddBlockerFakeTall(-650, -850, 50, 100);
            AddBlockerFakeWide(350, -650, 100, 50);
            AddBlockerFakeWide(750, -650, 100, 50);
            AddBlockerFakeWide(-050, -650, 100, 50);
            AddBlockerFakeWide(-850, 150, 100, 50);
            AddBlockerFakeWide(350, 550, 100, 50);
            AddBlockerFakeWide(350, 150, 100, 50);
            #endregion
            #endregion


            // Spawns the player at ARENA_CENTER + (-100, -100) with rotation index 0, which passes
            // a zero angle to CreatePlayers.
            PlayerStart(-100, -100, 0);


            AddItem(-850, -50, ItemType.AMMO_BOMB, false);

            // THIN PATH LECTURE
            AddItem(-850, 750, ItemType.GOLD_LARGE, false); ;
            // These are the centres of the four corner cells: each cell spans 200 from its origin,
            // so the cell at -950 has its centre at -850, and the cell at 650 has its centre at
            // 750.
            AddItem(-850, -850, ItemType.GOLD_LARGE, false); ;
            AddItem(750, -850, ItemType.GOLD_LARGE, false); ;
            AddItem(750, 750, ItemType.GOLD_LARGE, false); ;

            // minor reward
            AddItem(-450, -050, ItemType.GOLD_LARGE, false);
            // Each position from (-450, -050) down to the upgrade station combines two of the cell
            // centres -850, -450, -50, 350 and 750, so every reward lands in the middle of a cell.
            AddItem(-450, -450, ItemType.GOLD_MED, false);
            AddItem(-850, -450, ItemType.GOLD_MED, false);
            AddItem(-050, -450, ItemType.GOLD_MED, false);
            AddItem(-450, 350, ItemType.GOLD_MED, false);
            AddItem(-850, 350, ItemType.GOLD_MED, false);
            AddItem(350, 350, ItemType.GOLD_MED, false);
            AddItem(350, 750, ItemType.GOLD_MED, false);
            AddItem(750, 350, ItemType.GOLD_MED, false);
            AddItem(350, -050, ItemType.UPGRADE_STATION, false);

            AddItem(350, -450, ItemType.GOLD_MED, false);
            AddItem(350, -850, ItemType.GOLD_MED, false);
            AddItem(-450, 750, ItemType.GOLD_MED, false);
            AddItem(-050, 550, ItemType.GOLD_MED, false);
            // This GOLD_MED at y -250 fills the one slot left open in the AMMO_DRONE column that
            // follows, which otherwise runs from y -450 to -50 in steps of 100.
            AddItem(750, -250, ItemType.GOLD_MED, false);

            AddItem(750, -350, ItemType.AMMO_DRONE, false);
            AddItem(750, -450, ItemType.AMMO_DRONE, false);
            AddItem(750, -150, ItemType.AMMO_DRONE, false);
            AddItem(750, -050, ItemType.AMMO_DRONE, false);

            // The drones at x -50 and y 350, 450, 650 and 750 frame the GOLD_MED placed at (-050,
            // 550).
            AddItem(-050, 450, ItemType.AMMO_DRONE, false);
            AddItem(-050, 350, ItemType.AMMO_DRONE, false);
            AddItem(-250, -850, ItemType.GOLD_MED, false);
            AddItem(-050, 650, ItemType.AMMO_DRONE, false);
            AddItem(-050, 750, ItemType.AMMO_DRONE, false);
            // The drones at x -450, -350, -150 and -50 flank the GOLD_MED at (-250, -850) along
            // the row y -850.
            AddItem(-150, -850, ItemType.AMMO_DRONE, false);
            AddItem(-050, -850, ItemType.AMMO_DRONE, false);
            AddItem(-350, -850, ItemType.AMMO_DRONE, false);
            AddItem(-450, -850, ItemType.AMMO_DRONE, false);
        }
        #endregion

        #region Tiny Rooms! Level 1 Ported

        /// <summary>
        /// Builds a 2000-by-2000 arena with a corner value of 100. It places two triggers, a large
        /// field of breakable blocks, then solid walls and laser circles, and finally the player
        /// start and the pickups.
        /// </summary>
        public void Level46()
        {
            #region Level Construction

            // This call has to come before every blocker below, because SetLevelSize finishes with
            // blocker_manager.DestroyAll().
            SetLevelSize(1000, 1000, 100);
            // Trigger placement here comes before the blockers.
            AddTrigger(0, 25, 200, 250);
            AddTrigger(0, -650, 50, 350);

            // breakable cross pattern around 
            AddBlockerBreakable(-150, -750, 50);
            // Across this breakable list, each size-50 block sits at odd multiples of 50 on both
            // axes, as with (-650, -150). Each size-100 block sits at multiples of 100, as with
            // (-900, 100).
            AddBlockerBreakable(-650, -150, 50);

            AddBlockerBreakable(-950, -050, 50);
            AddBlockerBreakable(-900, 100, 100);
            AddBlockerBreakable(-700, 200, 100);

            AddBlockerBreakable(-500, 300, 100);
            AddBlockerBreakable(-500, 500, 100);
            AddBlockerBreakable(400, 300, 100);
            AddBlockerBreakable(600, 100, 100);
            AddBlockerBreakable(700, 700, 100);

            AddBlockerBreakable(200, -400, 100);
            AddBlockerBreakable(600, -300, 100);
            AddBlockerBreakable(600, -600, 100);
            AddBlockerBreakable(700, -800, 100);
            AddBlockerBreakable(-300, -600, 100);
            AddBlockerBreakable(-700, -700, 100);
            AddBlockerBreakable(-200, -900, 100);

            AddBlockerBreakable(400, 100, 100);
            AddBlockerBreakable(-750, 050, 50);
            AddBlockerBreakable(-850, 250, 50);
            AddBlockerBreakable(-850, 550, 50);
            AddBlockerBreakable(-750, 550, 50);
            AddBlockerBreakable(-650, 550, 50);
            AddBlockerBreakable(-350, 350, 50);
            AddBlockerBreakable(-050, 350, 50);
            AddBlockerBreakable(250, 350, 50);
            AddBlockerBreakable(150, 350, 50);
            AddBlockerBreakable(100, 700, 100);
            AddBlockerBreakable(-150, 750, 50);
            AddBlockerBreakable(-050, 650, 50);
            AddBlockerBreakable(-050, 750, 50);
            AddBlockerBreakable(850, 650, 50);
            AddBlockerBreakable(950, 550, 50);
            AddBlockerBreakable(950, 350, 50);
            AddBlockerBreakable(850, 350, 50);
            AddBlockerBreakable(950, 150, 50);
            AddBlockerBreakable(850, 050, 50);
            AddBlockerBreakable(650, 250, 50);
            AddBlockerBreakable(650, 350, 50);
            AddBlockerBreakable(550, 350, 50);
            AddBlockerBreakable(850, 750, 50);
            AddBlockerBreakable(350, -150, 50);
            AddBlockerBreakable(350, -250, 50);
            AddBlockerBreakable(550, -450, 50);
            AddBlockerBreakable(750, -250, 50);
            AddBlockerBreakable(-900, 700, 100);
            AddBlockerBreakable(750, -550, 50);
            AddBlockerBreakable(750, -650, 50);
            AddBlockerBreakable(650, -950, 50);
            AddBlockerBreakable(450, -950, 50);
            AddBlockerBreakable(550, -850, 50);
            AddBlockerBreakable(250, -950, 50);
            AddBlockerBreakable(150, -950, 50);
            AddBlockerBreakable(-150, -650, 50);
            AddBlockerBreakable(-350, -450, 50);
            AddBlockerBreakable(-200, -400, 100);
            AddBlockerBreakable(-350, -350, 50);
            AddBlockerBreakable(-350, -150, 50);
            AddBlockerBreakable(-350, 150, 50);
            AddBlockerBreakable(-350, 050, 50);
            AddBlockerBreakable(-450, -650, 50);
            AddBlockerBreakable(-650, -850, 50);
            AddBlockerBreakable(-550, -950, 50);
            AddBlockerBreakable(-750, -950, 50);
            AddBlockerBreakable(-350, -850, 50);

            // black safe zone wide wal
            AddBlockerCircle(-700, 700, 100, false);
            AddBlockerCircle(-700, 400, 100, false);
            AddBlockerTall(-700, 875, 100, 175, false);

            // non trivial maze all wide or square
            AddBlockerCircle(-200, 200, 100, false);
            // Circles at the four (±200, ±200) points, with tall pieces at x ±200 and wide pieces
            // at y ±200 between them, form a ring around the arena centre. The corner pieces
            // placed at (0, 0) just below sit inside that ring.
            AddBlockerCircle(200, 200, 100, false);
            AddBlockerCircle(200, -200, 100, false);
            AddBlockerCircle(-200, -200, 100, false);
            AddBlockerTall(-200, 000, 100, 200, true);
            AddBlockerWide(000, -200, 200, 100, false);
            AddBlockerTall(200, 000, 100, 200, true);
            AddBlockerWide(000, 200, 200, 100, false);

            AddBlockerCornerLL(-500, 900, 100, false);
            AddBlockerCornerLR(-900, 900, 100, false);

            AddBlockerCornerLL(-025, 025, 100, true);
            AddBlockerCornerUL(000, 000, 100, true);
            AddBlockerCornerUR(000, 000, 100, true);
            AddBlockerCornerLR(000, 000, 100, true);

            AddBlockerWide(000, 500, 300, 100, true);
            AddBlockerCornerUL(-100, 700, 100, true);
            AddBlockerCornerUR(100, 700, 100, true);

            AddBlockerCircle(-300, 500, 100, false);
            AddBlockerCircle(300, 500, 100, false);
            AddBlockerTall(-300, 775, 100, 275, false);
            AddBlockerTall(300, 775, 100, 275, false);

            AddBlockerCornerLR(-500, 900, 100, false);
            AddBlockerCornerLR(100, 900, 100, false);
            AddBlockerCornerLL(-100, 900, 100, false);
            AddBlockerCornerLL(500, 900, 100, false);
            AddBlockerCornerLR(500, 900, 100, false);

            AddBlockerWide(550, 500, 250, 100, false);
            AddBlockerCircle(800, 500, 100, false);
            AddBlockerCircle(700, 900, 100, false);
            AddBlockerCornerUL(500, 700, 100, false);
            AddBlockerTall(700, 975, 100, 75, false);

            AddBlockerCornerLL(900, 900, 100, false);

            // black safe zone circle wall
            AddBlockerCircle(-500, 100, 100, false);
            AddBlockerTall(-500, -200, 100, 300, false);
            AddBlockerCircle(-500, -500, 100, false);
            AddBlockerWide(-775, -500, 275, 100, false);
            AddBlockerCircle(-500, -800, 100, false);
            AddBlockerCircle(0, -800, 100, false);
            AddBlockerTall(000, -525, 100, 275, false);
            AddBlockerCornerLR(-200, -400, 100, false);

            AddBlockerCornerUL(-900, -300, 100, false);
            AddBlockerCornerLL(-900, -700, 100, false);
            AddBlockerCornerUR(-700, -300, 100, false);

            // Each of the three laser circles, at (900, -900), (900, 900) and (-900, 900), shares
            // its exact position with an AMMO_BOMB item placed later in this method.
            AddBlockerLaserCircle(900, -900, 100);
            AddBlockerLaserCircle(900, 900, 100);
            AddBlockerCircle(900, -700, 100, false);
            AddBlockerCornerUR(900, -500, 100, false);
            AddBlockerCornerLR(900, -900, 100, false);
            AddBlockerWide(975, -700, 75, 100, false);

            AddBlockerCornerLL(200, -400, 100, false);
            AddBlockerCircle(400, -800, 100, false);
            AddBlockerCircle(400, -400, 100, false);
            AddBlockerWide(200, -800, 200, 100, false);
            AddBlockerTall(400, -600, 100, 200, false);
            AddBlockerCornerUL(200, -600, 100, false);
            AddBlockerCornerUR(200, -600, 100, false);

            AddBlockerCircle(500, -100, 100, false);
            AddBlockerCircle(800, 200, 100, false);
            AddBlockerWide(775, -100, 275, 100, false);
            AddBlockerCornerLR(900, -300, 100, false);
            AddBlockerCornerUR(900, 100, 100, false);

            AddBlockerCircle(-800, -100, 100, false);

            AddBlockerLaserCircle(-900, 900, 100);
            #endregion



            #region Item Placement

            // Spawns the player at ARENA_CENTER + (850, -350). The rotation is 6 ×
            // BrivoLor.DEGREES_45, six of those steps from zero, and the UPGRADE_STATION at (900,
            // -500) is close by.
            PlayerStart(850, -350, 6);

            AddItem(000, 900, ItemType.AMMO_BOMB, false);
            AddItem(100, 900, ItemType.GOLD_LARGE, false);
            AddItem(-100, 900, ItemType.GOLD_LARGE, false);
            AddItem(-500, 900, ItemType.GOLD_MED, false);
            AddItem(-500, 800, ItemType.GOLD_MED, false); ;
            AddItem(500, 800, ItemType.GOLD_MED, false); ;
            AddItem(500, 900, ItemType.GOLD_MED, false); ;
            AddItem(500, 700, ItemType.GOLD_MED, false); ;
            AddItem(-500, 700, ItemType.GOLD_MED, false); ;
            AddItem(000, -950, ItemType.GOLD_MED, false);
            // The two GOLD_LARGE pickups at x ±50 sit at the arena centre, inside the ring of
            // circles and side pieces around (0, 0).
            AddItem(-050, 000, ItemType.GOLD_LARGE, false);
            AddItem(050, 000, ItemType.GOLD_LARGE, false);

            AddItem(900, 900, ItemType.AMMO_BOMB, false);

            AddItem(900, -900, ItemType.AMMO_BOMB, false);
            // These drone pickups zigzag down a narrow strip. x alternates between -900 and -950
            // while y steps by 50 from -700 to -900, so neighbouring items are offset diagonally.
            AddItem(-900, -700, ItemType.AMMO_DRONE, false);
            AddItem(-950, -750, ItemType.AMMO_DRONE, false);
            AddItem(-900, -800, ItemType.AMMO_DRONE, false);
            AddItem(-950, -850, ItemType.AMMO_DRONE, false);
            AddItem(-900, -900, ItemType.AMMO_DRONE, false);
            // This is the same zigzag turned sideways. y alternates between -300 and -350 while x
            // steps by 50 from -900 to -700.
            AddItem(-900, -300, ItemType.AMMO_DRONE, false);
            AddItem(-850, -350, ItemType.AMMO_DRONE, false);
            AddItem(-800, -300, ItemType.AMMO_DRONE, false);
            AddItem(-750, -350, ItemType.AMMO_DRONE, false);
            AddItem(-700, -300, ItemType.AMMO_DRONE, false);
            AddItem(200, -600, ItemType.GOLD_LARGE, false);
            AddItem(900, -500, ItemType.UPGRADE_STATION, false);
            AddItem(-900, 900, ItemType.AMMO_BOMB, false);
            AddItem(-900, 450, ItemType.GOLD_MED, false);
            AddItem(-900, 350, ItemType.GOLD_MED, false);
            #endregion

        }
        #endregion

        #region COMING SOON

        /// <summary>
        /// Builds a bare 2200-by-1400 arena that holds only the player start and an EXIT item, 200
        /// units apart on the vertical centre line.
        /// </summary>
        public void Level47()
        {
            // The values are half-extents: arena_width becomes 2200 and arena_height 1400, so the
            // left and right bounds are ARENA_CENTER.X ∓ 1100.
            SetLevelSize(1100, 700, 50);

            PlayerStart(0, 100, 0);

            AddItem(0, -100, ItemType.EXIT, false);

        }

        #endregion

        #region COMING SOON

        /// <summary>
        /// Same layout as Level47 in a wider, flatter arena: half-extents 1500 by 500 give 3000 by
        /// 1000, again with only the start and the EXIT.
        /// </summary>
        public void Level48()
        {
            SetLevelSize(1500, 500, 50);

            PlayerStart(0, 100, 0);


            AddItem(0, -100, ItemType.EXIT, false);

        }

        #endregion

        #region COMING SOON
        /// <summary>
        /// Only sets a 1600-by-1200 arena with corner value 200, which also clears blockers through
        /// SetLevelSize; no player start or items are placed.
        /// </summary>
        public void Level49()
        {
            SetLevelSize(800, 600, 200);
        }
        #endregion

        #region COMING SOON
        /// <summary>
        /// Identical to Level49: a 1600-by-1200 arena with corner 200, cleared of blockers, and
        /// nothing else placed.
        /// </summary>
        public void Level50()
        {
            SetLevelSize(800, 600, 200);
        }
        #endregion

        /// <summary>
        /// Stores the game reference that every other method here uses to reach the arena fields,
        /// camera, blocker_manager and player_manager.
        /// </summary>
        public SpawnManager(BrivoLor g)
        {
            game = g;
        }
        /// <summary>
        /// Maps game.wave_num one-to-one onto Level01 to Level48, so wave 46 runs Level46. Any
        /// value outside 1 to 48, zero included, reaches default and does nothing, which leaves the
        /// arena size, camera and blockers from the previous build in place.
        /// </summary>
        public void SpawnLevel()
        {
            switch (game.wave_num)
            {
                // The leading zeros are plain decimal in C#, so labels such as 08 and 09 are valid
                // and mean eight and nine.
                case 01: Level01(); break;
                case 02: Level02(); break;
                case 03: Level03(); break;
                case 04: Level04(); break;
                case 05: Level05(); break;
                case 06: Level06(); break;

                case 07: Level07(); break;
                case 08: Level08(); break;
                case 09: Level09(); break;
                case 10: Level10(); break;
                case 11: Level11(); break;
                case 12: Level12(); break;

                case 13: Level13(); break;
                case 14: Level14(); break;
                case 15: Level15(); break;
                case 16: Level16(); break;
                case 17: Level17(); break;
                case 18: Level18(); break;

                case 19: Level19(); break;
                case 20: Level20(); break;
                case 21: Level21(); break;
                case 22: Level22(); break;
                case 23: Level23(); break;
                case 24: Level24(); break;

                case 25: Level25(); break;
                case 26: Level26(); break;
                case 27: Level27(); break;
                case 28: Level28(); break;
                case 29: Level29(); break;
                case 30: Level30(); break;

                case 31: Level31(); break;
                case 32: Level32(); break;
                case 33: Level33(); break;
                case 34: Level34(); break;
                case 35: Level35(); break;
                case 36: Level36(); break;

                case 37: Level37(); break;
                case 38: Level38(); break;
                case 39: Level39(); break;
                case 40: Level40(); break;
                case 41: Level41(); break;
                case 42: Level42(); break;

                case 43: Level43(); break;
                case 44: Level44(); break;
                case 45: Level45(); break;
                case 46: Level46(); break;
                case 47: Level47(); break;
                case 48: Level48(); break;

                // Nothing is reset here, so an unmatched wave number keeps whatever the last
                // SetLevelSize call set up.
                default: break;
            }
        }

        /// <summary>
        /// x and y are half-extents around ARENA_CENTER, and corner is stored unchanged in
        /// arena_corner. For example, SetLevelSize(1000, 1000, 50) gives arena_width 2000,
        /// arena_left = ARENA_CENTER.X - 1000 and arena_right = ARENA_CENTER.X + 1000.
        /// </summary>
        public void SetLevelSize(float x, float y, float corner)
        {
            game.arena_width = x * 2;
            game.arena_height = y * 2;
            game.arena_left = BrivoLor.ARENA_CENTER.X - x;
            game.arena_right = BrivoLor.ARENA_CENTER.X + x;
            // Top is the centre minus y and bottom is the centre plus y, so negative y offsets in
            // the level methods lie toward arena_top.
            game.arena_top = BrivoLor.ARENA_CENTER.Y - y;
            game.arena_bottom = BrivoLor.ARENA_CENTER.Y + y;
            game.arena_corner = corner;

            // These corners are built from the bounds assigned just above, so they must follow
            // those assignments. UnitX * a + UnitY * b is simply the vector (a, b).
            Vector2 upperleft = Vector2.UnitX * game.arena_left + Vector2.UnitY * game.arena_top;
            Vector2 bottomright = Vector2.UnitX * game.arena_right + Vector2.UnitY * game.arena_bottom;

            // scale the screen center offset to keep the game/hud in view
            game.camera.InitializeCamera(BrivoLor.ARENA_CENTER,
                (Vector2.UnitX * (BrivoLor.SCREEN_CENTER.X * 0.6f) + Vector2.UnitY * (BrivoLor.SCREEN_CENTER.Y * 0.4f)),
                upperleft, bottomright, BrivoLor.SCREEN_CENTER, 0.9f);

            // Clearing runs last, so every level that calls this starts with no blockers. Any
            // blocker a level adds before calling SetLevelSize is discarded here.
            game.blocker_manager.DestroyAll();
        }

        /// <summary>
        /// Turns centre-relative offsets into an absolute spawn point. The integer r becomes an
        /// angle of r × BrivoLor.DEGREES_45 and defaults to 0, so r = 6 in Level46 gives six such
        /// steps.
        /// </summary>
        public void PlayerStart(float x, float y, int r = 0)
        {
            game.player_manager.CreatePlayers(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y,
                BrivoLor.DEGREES_45 * r);

        }

    }
}

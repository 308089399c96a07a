/*
 * Lays out levels 36 to 42 of the partial SpawnManager, one public method per level, purely as
 * sequences of calls with literal coordinates and sizes. Each method calls SetLevelSize first,
 * then places any fixed blockers (circles, wide and tall bars, corner pieces, plus fake and
 * breakable kinds in Level41 and Level42), then calls PlayerStart, and finally calls AddItem for
 * exits, gold, ammo and upgrade stations. The methods take no parameters, return nothing and read
 * no fields, so a level's whole layout is its method body and the order of calls within it.
 * Coordinates are mostly written as sums like -650 - 200, which keeps each piece's offset from an
 * anchor point visible.
 */
namespace Detonator
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Level36 is built around a few anchor values written into the sums: -650 and -1050 for x,
		/// and -150, 150 and -850 for y. For example, -650 - 200 gives x = -850. Every blocker here
		/// lands between x = -1450 and x = 50, while the start and exit sit at x = 0.
		/// </summary>
		public void Level36()
		{
			// The size call comes before any placement, here and in every other level method, and
			// its third argument is 50 in all seven methods.
			SetLevelSize(1500, 1000, 50);

			// Middle cross area
			AddBlockerCircle(-650 + 0, -150, 50, false);
			AddBlockerCircle(-650 + 0, -350, 50, false);
			AddBlockerCircle(-650 - 200, -150, 50, false);
			AddBlockerCircle(-650 - 200, -350, 50, false);
			// The four circles above form a square with corners 200 apart, from (-650, -150) to
			// (-850, -350). This tall piece and the wide one after it both centre on the square's
			// midpoint (-750, -250) with their two size numbers swapped (150, 100 and 100, 150),
			// which makes the cross.
			AddBlockerTall(-650 - 100, -250, 150, 100, false);
			AddBlockerWide(-650 - 100, -250, 100, 150, false);

			// The ring around the cross reuses the same anchors. These first two circles sit at
			// (-350, -550) and (-1050, -550), and the wide bar below at (-700, -550) lies on the
			// same row between them.
			AddBlockerCircle(-650 + 300, -150-400, 50, false);
			AddBlockerCircle(-650 - 400, -150-400, 50, false);
			AddBlockerCircle(-650 - 400, -150+300, 50, false);
			AddBlockerCircle(-650 - 100, -850+100, 50, false);
			AddBlockerWide(-650 - 50, -150 - 400, 350, 50, false);
			AddBlockerTall(-650 - 400, -150-50, 50, 350, false);
			AddBlockerTall(-650 - 100, -850+200, 50, 100, false);
			AddBlockerCircle(-650 + 300, -150, 50, false);
			AddBlockerTall(-650 + 300, -150 - 200, 50, 200, false);
			AddBlockerWide(-650 - 50, -150 + 300, 350, 50, false);
			AddBlockerCircle(-650 + 300, -150 + 300, 50, false);
			// These four calls stack along x = -650: a tall piece at y = 400, circles at y = 650
			// and 850, then a tall piece at y = 975.
			AddBlockerTall(-650, 150 + 250, 50, 250, false);
			AddBlockerCircle(-650, 150 + 500, 50, false);
			AddBlockerCircle(-650, 150 + 700, 50, false);
			AddBlockerTall(-650, 150 + 825, 50, 125, false);

			// The second x anchor, -1050, takes over for the left-hand pieces. Here -1050 - 300
			// gives x = -1350, and the wide neighbour on the next line sits at x = -1450.
			AddBlockerCircle(-1050 - 300, -150 - 200, 50, false);
			AddBlockerWide(-1050 - 400, -150 - 200, 100, 50, false);
			AddBlockerCircle(-1050 - 100, -150 - 200, 50, false);
			AddBlockerWide(-1050 - 50, -150 - 200, 50, 50, false);
			AddBlockerWide(-650 - 200, -150 - 600, 100, 50, false);
			AddBlockerCircle(-650 - 300, -150 - 600, 50, false);
			AddBlockerTall(-650 - 300, -850 - 50, 50, 150, false);
			AddBlockerWide(-650 + 500, -150 - 200, 200, 50, false);
			AddBlockerCircle(-650 + 700, -150 - 200, 50, false);
			AddBlockerCircle(-650 + 700, -150 - 600, 50, false);
			AddBlockerTall(-650 + 700, 0 - 550, 50, 200, false);
			AddBlockerCircle(-650 + 500, -150 - 600, 50, false);
			AddBlockerTall(-650 + 500, -850 - 50, 50, 150, false);
			// The wide and tall calls here share the centre (-1200, 600) with their size numbers
			// swapped, repeating the cross shape of the middle area. The four circles after them
			// sit at x = -1250 and -1150, y = 550 and 650.
			AddBlockerWide(-1050 - 150, 150 + 450, 50, 100, false);
			AddBlockerTall(-1050 - 150, 150 + 450, 100, 50, false);
			AddBlockerCircle(-1050 - 200, 150 + 400, 50, false);
			AddBlockerCircle(-1050 - 100, 150 + 400, 50, false);
			AddBlockerCircle(-1050 - 100, 150 + 500, 50, false);
			AddBlockerCircle(-1050 - 200, 150 + 500, 50, false);

			// Every corner call in this level takes a single size argument of 50. The UL, LL, LR
			// and UR suffix in the method name is the only thing that varies between otherwise
			// identical corner calls.
			AddBlockerCornerUL(-650 - 300, -150 - 300, 50, false);
			AddBlockerCornerUL(-650 + 400, -150 - 100, 50, false);
			AddBlockerCornerLL(-650 + 400, -150 - 300, 50, false);
			AddBlockerCornerLR(-650 + 600, -150 - 300, 50, false);
			AddBlockerCornerLL(-650, -650, 50, false);

			AddBlockerCornerLL(-650 - 200, -850, 50, false);
			AddBlockerCornerLL(-1050 - 400, -150 - 300, 50, false);
			AddBlockerCornerLR(-1050 - 100, -150 - 300, 50, false);
			AddBlockerCornerUR(-1050 - 100, -150 - 100, 50, false);
			AddBlockerCornerUL(-1050 - 400, -150 - 100, 50, false);
			AddBlockerCornerLL(-1050 + 100, +50, 50, false);
			AddBlockerCornerUR(-650 - 100, 150 + 100, 50, false);
			AddBlockerCornerUL(-650 + 100, 150 + 100, 50, false);
			AddBlockerCornerLR(-650 - 100, +950, 50, false);
			AddBlockerCornerLL(-650 + 100, +950, 50, false);

			AddBlockerCornerUR(-650 + 200, -150 - 300, 50, false);
			AddBlockerCornerUR(-650 + 400, -850 - 100, 50, false);
			AddBlockerCornerUL(-650 + 600, -850 - 100, 50, false);
			AddBlockerCornerUL(-650 - 200, -850 - 100, 50, false);
			AddBlockerCornerUR(-1050, -850 - 100, 50, false);
			// This corner and the next share the centre (-850, -650); only the method suffix
			// differs between them.
			AddBlockerCornerUR(-650 - 200, -650, 50, false);
			AddBlockerCornerLR(-650 - 200, -650, 50, false);

			// The start at (0, 100) with third argument 0 and the EXIT at (0, -100) are repeated
			// unchanged in Level37 through Level40.
			PlayerStart(0, 100, 0);
			AddItem(0, -100, ItemType.EXIT, false);
		}

		/// <summary>
		/// Level37 through Level40 place no blockers. They differ from each other only in the first
		/// two SetLevelSize numbers, for example 1000 by 1000 here and 2000 by 1000 in Level39.
		/// </summary>
		public void Level37()
		{
			SetLevelSize(1000, 1000, 50);
			PlayerStart(0, 100, 0);
			AddItem(0, -100, ItemType.EXIT,false);
		}

		public void Level38()
		{
			SetLevelSize(1000, 1500, 50);
			PlayerStart(0, 100, 0);
			AddItem(0, -100, ItemType.EXIT,false);
		}

		public void Level39()
		{
			SetLevelSize(2000, 1000, 50);
			PlayerStart(0, 100, 0);
			AddItem(0, -100, ItemType.EXIT,false);
		}

		public void Level40()
		{
			SetLevelSize(1500, 1500, 50);
			PlayerStart(0, 100, 0);
			AddItem(0, -100, ItemType.EXIT, false);
		}

		/// <summary>
		/// Blocker coordinates in Level41 are plain values running from x = -1150 to 1150 and y =
		/// -350 to 350. Every PlayerStart and AddItem coordinate, by contrast, is written as a
		/// value times 2, sometimes with an extra ±50. For example, (-575 * 2, 150 * 2 + 50)
		/// resolves to (-1150, 350).
		/// </summary>
		public void Level41()
		{
			SetLevelSize(1200, 400, 50);

			// This first group mirrors across x = 0. The circles at y = 150 include both x = -1050
			// and x = 1050, and the tall pieces at (±1050, 300) each get a corner 100 to either
			// side at y = 350.
			AddBlockerCircle(-1050, -150, 50, false);
			AddBlockerCircle(-750, -150, 50, false);
			AddBlockerCornerUR(650, -50, 50, false);
			AddBlockerCircle(-50, -150, 50, false);
			AddBlockerCircle(150, -150, 50, false);
			AddBlockerCircle(-150, 150, 50, false);
			AddBlockerCircle(-350, 150, 50, false);
			AddBlockerCircle(-750, 150, 50, false);
			AddBlockerCircle(-1050, 150, 50, false);
			AddBlockerCircle(250, 150, 50, false);
			AddBlockerWide(-900, -150, 150, 50, false);
			AddBlockerWide(-550, +150, 200, 50, false);
			AddBlockerCornerLL(-350, +50, 50, false);
			AddBlockerWide(50, +150, 200, 50, false);
			AddBlockerWide(+300, -150, 150, 50, false);
			AddBlockerCircle(450, -150, 50, false);
			AddBlockerCircle(450, 150, 50, false);
			AddBlockerCircle(750, 150, 50, false);
			AddBlockerCircle(1050, 150, 50, false);
			AddBlockerWide(600, 150, 150, 50, false);
			AddBlockerWide(000 + 950, -150, 300, 50, false);
			AddBlockerTall(1050, +300, 50, 150, false);
			AddBlockerTall(-1050, +300, 50, 150, false);
			AddBlockerCornerLR(-1050 - 100, +350, 50, false);
			AddBlockerCornerLL(-1050 + 100, +350, 50, false);
			AddBlockerCornerLR(+1050 - 100, +350, 50, false);
			AddBlockerCornerLL(1050 + 100, +350, 50, false);
			AddBlockerCircle(-1050 + 100, 150, 50, false);
			AddBlockerCircle(1050 - 100, 150, 50, false);
			// This tall piece at (0, 300) has 100 as its first size, against 50 for the tall
			// pieces at ±1050. The four corners below surround it at x = ±150, y = 250 and 350.
			AddBlockerTall(0, +300, 100, 150, false);
			AddBlockerWide(0 - 1050+50, +150, 50, 50, false);
			AddBlockerWide(0 + 1050 - 50, +150, 50, 50, false);

			AddBlockerCornerUL(+150, 150 + 100, 50, false);
			AddBlockerCornerLL(+150, 150 + 200, 50, false);
			AddBlockerCornerLR(-150, 150 + 200, 50, false);
			AddBlockerCornerUR(-150, 150 + 100, 50, false);
			AddBlockerCornerUL(-1050 + 100, 150 + 100, 50, false);
			AddBlockerCornerUR(1050 - 100, 150 + 100, 50, false);

			// Each of these three-call groups pairs a tall piece with two corners offset by 100 in
			// x and 50 in y on opposite sides. For example, a tall piece at (-450, 0) gets corners
			// at (-350, -50) and (-550, 50), and the group at x = 750 repeats the pattern 1200 to
			// the right.
			AddBlockerTall(-450, 0, 50, 150, false);
			AddBlockerCornerUL(-350, -50, 50, false);
			AddBlockerCornerLR(-550, 50, 50, false);

			AddBlockerTall(750, 0, 50, 150, false);
			AddBlockerCornerUL(850, -50, 50, false);
			AddBlockerCornerLR(650, 50, 50, false);

			// The tall piece at (300, -300) is boxed by four corners at x = 150 and 450, y = -350
			// and -250, where -150 - 100 gives -250.
			AddBlockerTall(300, -300, 100, 150, false);
			AddBlockerCornerUL(450, -350, 50, false);
			AddBlockerCornerLL(450, -150 - 100, 50, false);
			AddBlockerCornerLR(150, -150 - 100, 50, false);
			AddBlockerCornerUR(150, -350, 50, false);

			AddBlockerCircle(-550, -150, 50, false);
			AddBlockerWide(-300, -150, 250, 50, false);
			AddBlockerCornerUR(-550, -50, 50, false);

			AddBlockerCircle(650, -150, 50, false);

			AddBlockerCornerUR(1050 + 100, -50, 50, false);
			AddBlockerCornerLR(1050 + 100, -150 - 100, 50, false);

			// AddBlockerFakeWide is the only fixed-blocker call in this file without the trailing
			// bool. All four calls use sizes 100 and 50 and sit on the rows y = 150 and -150, at x
			// = -850, -650, 350 and 550.
			AddBlockerFakeWide(-850, +150, 100, 50);
			AddBlockerFakeWide(-650, -150, 100, 50);
			AddBlockerFakeWide(+350, +150, 100, 50);
			AddBlockerFakeWide(+550, -150, 100, 50);

			// -600 * 2 + 50 and 0 * 2 - 50 put the player at (-1150, -50). The third argument is 2
			// here and 0 in every other level of this file.
			PlayerStart(-600 * 2 + 50, 0 * 2 - 50, 2);

			// These resolve to (-1100, -300), (-550, 250), (-1000, -300) and (900, 0). The only
			// GOLD_LARGE of this level is the one at (900, 0).
			AddItem(-550 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-275 * 2, 150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(-500 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(450 * 2, 0 * 2, ItemType.GOLD_LARGE, false);

			AddItem(75 * 2, -150 * 2 - 50, ItemType.AMMO_DRONE, false);
			AddItem(250 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(75 * 2, -150 * 2 + 50, ItemType.AMMO_DRONE, false);
			AddItem(300 * 2, -150 * 2, ItemType.GOLD_SMALL, false);

			AddItem(-300 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-350 * 2, -150 * 2, ItemType.GOLD_SMALL, false);

			AddItem(550 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(500 * 2, -150 * 2, ItemType.GOLD_SMALL, false);

			AddItem(-100 * 2, -150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-150 * 2, -150 * 2, ItemType.GOLD_SMALL, false);

			// The AMMO_DRONE items in this level come in pairs 100 apart in y. This pair sits at x
			// = -1150 with y = 350 and 250, and the pair above sits at x = 150 with y = -350 and
			// -250.
			AddItem(-575 * 2, +150 * 2 + 50, ItemType.AMMO_DRONE, false);
			AddItem(-575 * 2, +150 * 2 - 50, ItemType.AMMO_DRONE, false);

			AddItem(-450 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-400 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-100 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-150 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-250 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-300 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-275 * 2, 150 * 2 + 50, ItemType.GOLD_SMALL, false);

			AddItem(+75 * 2, 0 * 2, ItemType.GOLD_MED, false);

			AddItem(+575 * 2, 150 * 2 + 50, ItemType.AMMO_DRONE, false);
			AddItem(+575 * 2, 150 * 2 - 50, ItemType.AMMO_DRONE, false);

			AddItem(-125 * 2, 150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(100 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(+150 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(+400 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(+450 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(+300 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(+250 * 2, 150 * 2, ItemType.GOLD_SMALL, false);
			AddItem(-125 * 2, 150 * 2 + 50, ItemType.GOLD_SMALL, false);

			AddItem(-425 * 2, +150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(-425 * 2, +150 * 2 + 50, ItemType.GOLD_SMALL, false);

			AddItem(-525 * 2, -150 * 2 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-525 * 2, -150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(-325 * 2, -150 * 2 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-325 * 2, -150 * 2 - 50, ItemType.GOLD_SMALL, false);

			// The single UPGRADE_STATION of this level sits at (-600, 0), on the middle row y = 0
			// that also holds GOLD_MED items at x = -300, 150 and 600.
			AddItem(-300 * 2, 0 * 2, ItemType.UPGRADE_STATION, false);
			AddItem(-125 * 2, -150 * 2 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-125 * 2, -150 * 2 - 50, ItemType.GOLD_SMALL, false);

			AddItem(+125 * 2, 150 * 2 + 50, ItemType.GOLD_SMALL, false);

			AddItem(-150 * 2, 0 * 2, ItemType.GOLD_MED, false);

			AddItem(125 * 2, 150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(275 * 2, 150 * 2 - 50, ItemType.GOLD_SMALL, false);

			AddItem(275 * 2, 150 * 2+50, ItemType.GOLD_SMALL, false);

			AddItem(+425 * 2, 150 * 2 + 50, ItemType.GOLD_SMALL, false);

			AddItem(+300 * 2, 0 * 2, ItemType.GOLD_MED, false);

			AddItem(+425 * 2, 150 * 2 - 50, ItemType.GOLD_SMALL, false);

			AddItem(525 * 2, -150 * 2 + 50, ItemType.GOLD_SMALL, false);
			AddItem(525 * 2, -150 * 2 - 50, ItemType.GOLD_SMALL, false);

			AddItem(275 * 2, -150 * 2 - 50, ItemType.GOLD_SMALL, false);
			AddItem(275 * 2, -150 * 2 + 50, ItemType.GOLD_SMALL, false);
		}

		/// <summary>
		/// Level42 is the only level here that uses AddBlockerBreakable. Its third argument is
		/// either 50 or 100, and it takes no trailing bool.
		/// </summary>
		public void Level42()
		{
			SetLevelSize(600, 1200, 50);

			// Breakables of size 50 are centred on odd multiples of 50, such as (-350, 950), and
			// those of size 100 on multiples of 100, such as (0, 900). The fixed circles follow
			// the same spacing.
			AddBlockerBreakable(-350, 950, 50);
			AddBlockerBreakable(-350, 750, 50);
			AddBlockerBreakable(-550, 750, 50);
			AddBlockerBreakable(-350, 850, 50);
			AddBlockerBreakable(-450, 850, 50);
			AddBlockerBreakable(-250, 750, 50);
			AddBlockerBreakable(-250, 450, 50);

			AddBlockerBreakable(0, 900, 100);

			AddBlockerBreakable(-300, 300, 100);
			AddBlockerBreakable(-400,-300, 100);
			AddBlockerBreakable(300, -600, 100);
			AddBlockerBreakable(500, -800, 100);
			AddBlockerBreakable(300, 700, 100);

			AddBlockerBreakable(-150, 950, 50);
			AddBlockerBreakable(250, 950, 50);
			AddBlockerBreakable(350, 850, 50);
			AddBlockerBreakable(350, 950, 50);

			AddBlockerBreakable(-150, 650, 50);
			AddBlockerBreakable(-150, 550, 50);
			AddBlockerBreakable(-250, 550, 50);
			AddBlockerBreakable(-250, 650, 50);
			AddBlockerBreakable(250, 550, 50);
			AddBlockerBreakable(250, 450, 50);

			AddBlockerBreakable(450, -50, 50);
			AddBlockerBreakable(350, -50, 50);
			AddBlockerBreakable(350, 50, 50);

			AddBlockerBreakable(50, 150, 50);

			AddBlockerBreakable(-50, -150, 50);
			AddBlockerBreakable(-250, -350, 50);

			AddBlockerBreakable(-550, -450, 50);
			AddBlockerBreakable(-550, -350, 50);

			AddBlockerBreakable(-450, -1050, 50);
			AddBlockerBreakable(-450, -1150, 50);
			AddBlockerBreakable(-350, -1150, 50);
			AddBlockerBreakable(-250, -1150, 50);
			AddBlockerBreakable(-100, -1100, 100);
			AddBlockerBreakable(50, -950, 50);
			AddBlockerBreakable(50, -1050, 50);
			AddBlockerBreakable(50, -750, 50);
			AddBlockerBreakable(150, -650, 50);
			AddBlockerBreakable(450, -450, 50);

			AddBlockerBreakable(550, -550, 50);
			AddBlockerBreakable(450, -550, 50);

			AddBlockerBreakable(450, -650, 50);

			AddBlockerBreakable(250, -750, 50);

			AddBlockerBreakable(450, -950, 50);

			AddBlockerBreakable(-550, 350, 50);

			AddBlockerBreakable(550, 650, 50);
			AddBlockerBreakable(450, 650, 50);

			AddBlockerBreakable(350, 1150, 50);

			AddBlockerCircle(-350, +1050, 50, false);
			AddBlockerTall(-350, 1150, 50, 100, false);

			// The three size-100 circles run down x = 0 at y = 400, 0 and -400. The two columns of
			// smaller circles that follow sit at x = -350 and 350, y = -450 to 450 in steps of
			// 300, mirroring each other across x = 0.
			AddBlockerCircle(0, 0, 100, false);
			AddBlockerCircle(0, 400, 100, false);
			AddBlockerCircle(0, -400, 100, false);

			AddBlockerCircle(-350, 450, 50, false);
			AddBlockerCircle(-350, 150, 50, false);
			AddBlockerCircle(-350, -150, 50, false);
			AddBlockerCircle(-350, -450, 50, false);

			AddBlockerCircle(350, -150, 50, false);
			AddBlockerCircle(350, 150, 50, false);
			AddBlockerCircle(350, 450, 50, false);
			AddBlockerCircle(350, -450, 50, false);

			AddBlockerCircle(-350, -1050, 50, false);
			AddBlockerCircle(350, -1050, 50, false);
			AddBlockerCircle(350, 1050, 50, false);

			AddBlockerCircle(150, 750, 50, false);
			AddBlockerCircle(-150, 750, 50, false);
			AddBlockerCircle(-150, -750, 50, false);
			AddBlockerCircle(150, -750, 50, false);

			AddBlockerWide(-500, 450, 150, 50, false);

			AddBlockerTall(-350, 0, 50, 150, false);

			AddBlockerTall(350, -300, 50, 150, false);
			AddBlockerTall(350, +300, 50, 150, false);

			AddBlockerWide(0, 750, 150, 50, false);
			AddBlockerWide(500, +1050, 150, 50, false);

			AddBlockerWide(-400, -750, 250, 50, false);
			AddBlockerTall(-350, -750, 50, 300, false);

			AddBlockerCircle(150, -1050, 50, false);
			AddBlockerTall(150, -900, 50, 150, false);
			AddBlockerWide(250, -1050, 100, 50, false);
			AddBlockerWide(500, -150, 150, 50, false);
			AddBlockerTall(350, -1150, 50, 100, false);

			// Corners
			AddBlockerCornerUL(-550, +550, 50, false);
			AddBlockerCornerUL(-550, -650, 50, false);
			AddBlockerCornerUL(-250, -650, 50, false);

			AddBlockerCornerUR(-450, -650, 50, false);
			AddBlockerCornerLR(-450, - 850, 50, false);
			AddBlockerCornerLL(-250, - 850, 50, false);
			AddBlockerCornerLL(-550, - 850, 50, false);

			AddBlockerCornerUL(250, -950, 50, false);
			// This LR corner and the UR corner on the next line share the centre (250, -1150),
			// like the pair at (-850, -650) in Level36.
			AddBlockerCornerLR(250, -1150, 50, false);
			AddBlockerCornerUR(250, -1150, 50, false);
			AddBlockerCornerUL(450, -1150, 50, false);

			AddBlockerCornerLL(450, -250, 50, false);
			AddBlockerCornerLR(550, -250, 50, false);
			AddBlockerCornerUR(550, -50, 50, false);

			AddBlockerCornerLR(550, +950, 50, false);
			AddBlockerCornerUR(550, +1150, 50, false);
			AddBlockerCornerLL(-250, + 1150, 50, false);
			AddBlockerCornerLR(-450, + 1150, 50, false);

			// 900 + 150 puts the start at (-550, 1050), just above the size-50 breakables that
			// span x = -550 to -250 and y = 750 to 950. The third argument is 0.
			PlayerStart(-550, 900+150, 0);


			// Item y values here are mostly written as a row value plus 50, though this one uses
			// 500 + 100 to reach 600. The AMMO_DRONE items that follow run down x = 0 at y = 250,
			// 550, -250 and -550.
			AddItem(-500, 500 + 100, ItemType.UPGRADE_STATION, false);
			AddItem(00, 200 + 50, ItemType.AMMO_DRONE, false);
			AddItem(00, 500 + 50, ItemType.AMMO_DRONE, false);
			AddItem(00, -300 + 50, ItemType.AMMO_DRONE, false);
			AddItem(00, -600 + 50, ItemType.AMMO_DRONE, false);
			AddItem(-200, -00 - 50, ItemType.GOLD_MED, false);
			AddItem(200, -00 - 50, ItemType.GOLD_MED, false);
			AddItem(-500, -00 - 50, ItemType.GOLD_MED, false);
			AddItem(-200, -900 + 50, ItemType.GOLD_SMALL, false);

			// GOLD_LARGE appears twice, at (500, -300) and (-500, -600), and the file's only
			// AMMO_BOMB is at (-500, -900).
			AddItem(500, -350 + 50, ItemType.GOLD_LARGE, false);
			AddItem(-500, -650 + 50, ItemType.GOLD_LARGE, false);
			AddItem(-500, -950 + 50, ItemType.AMMO_BOMB, false);

			AddItem(550, 1100 + 50, ItemType.AMMO_DRONE, false);
			AddItem(450, 1100 + 50, ItemType.AMMO_DRONE, false);
			AddItem(-250, -950 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-200, -1000 + 50, ItemType.GOLD_SMALL, false);

			AddItem(500, 150+100, ItemType.GOLD_MED, false);

			AddItem(-150, -950 + 50, ItemType.GOLD_SMALL, false);
			AddItem(300, -900 + 50, ItemType.GOLD_SMALL, false);
			AddItem(250, -950 + 50, ItemType.GOLD_SMALL, false);

			AddItem(250, -1200 + 50, ItemType.AMMO_DRONE, false);
			AddItem(150, -1200 + 50, ItemType.AMMO_DRONE, false);

			AddItem(500, -1150 + 50, ItemType.GOLD_MED, false);
			AddItem(500, +850 + 50, ItemType.GOLD_MED, false);

			AddItem(300, -1000 + 50, ItemType.GOLD_SMALL, false);
			AddItem(00, 1050 + 50, ItemType.GOLD_MED, false);

			AddItem(350, -950 + 50, ItemType.GOLD_SMALL, false);
			AddItem(150, +800 + 50, ItemType.GOLD_MED, false);
			AddItem(-150, +800 + 50, ItemType.GOLD_MED, false);
			AddItem(-500, 000 + 50, ItemType.GOLD_MED, false);
			AddItem(-200, 000 + 50, ItemType.GOLD_MED, false);

			AddItem(-500, 150 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-500, -250 + 50, ItemType.GOLD_SMALL, false);
			AddItem(200, -250 + 50, ItemType.GOLD_SMALL, false);
			AddItem(200, +150 + 50, ItemType.GOLD_SMALL, false);
			AddItem(500, +50 + 50, ItemType.GOLD_SMALL, false);
			AddItem(500, +450 + 50, ItemType.GOLD_SMALL, false);
			AddItem(200, +1050 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-200, +1050 + 50, ItemType.GOLD_SMALL, false);

			AddItem(-200, +150 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-200, -250 + 50, ItemType.GOLD_SMALL, false);
			AddItem(-200, -600 + 50, ItemType.GOLD_SMALL, false);
			// The extra terms place four GOLD_SMALL items in a diamond around (-200, -600). -600 +
			// 50 gives -550 for the one above, -600 + 50 - 50 gives -600 for the ones at x = -250
			// and -150, and -600 + 50 - 100 gives -650 for the one below.
			AddItem(-250, -600 + 50 - 50, ItemType.GOLD_SMALL, false);

			AddItem(-200, -600 + 50 - 100, ItemType.GOLD_SMALL, false);
			AddItem(-150, -600 + 50 - 50, ItemType.GOLD_SMALL, false);

			AddItem(00+200, +0 + 50, ItemType.GOLD_MED, false);
			AddItem(00+500, +300 + 50, ItemType.GOLD_MED, false);
		}
	}
}

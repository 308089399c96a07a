/*
 * Builds two fixed level layouts, Level09 and Level10, as methods of the partial SpawnManager
 * class. Each method first calls SetLevelSize, then makes a long sequence of placement calls:
 * breakable blocks, circles, wide and tall walls, corner pieces, enemies, one player start and
 * items. Every position and every size is written as an integer times Globals.OBJECT_SIZE, so the
 * layouts sit on a grid whose step is that constant. Only a few literal arguments stay unscaled.
 * The methods read no input and return nothing; all their effect goes through these helper calls.
 * In the comments below, coordinates are given in those grid units.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using MG_Helpers;

namespace Detonator
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Level09 places everything between x -35 and 36 and between y -15 and 15, so the layout
        /// is roughly centred on the origin and much wider than tall. The player starts near the
        /// top right at (33, -15), and the exit sits at the far left at (-34, 8).
        /// </summary>
        public void Level09()
        {
            // The first two arguments are plain literals, not multiples of OBJECT_SIZE. Changing
            // OBJECT_SIZE therefore rescales every placement below but leaves these two values as
            // they are. Only the third argument scales with the grid.
            SetLevelSize(1800, 800, Globals.OBJECT_SIZE);

            // blockers breakable central surface left cluster
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            // Each one-unit piece in both levels (breakable, circle or corner) sits on odd x and
            // y, so neighbouring pieces are at least two units apart. Here (11, -9), (13, -9) and
            // (13, -11) form an L of three such cells. A one-unit piece placed on an even
            // coordinate would fall off that odd lattice.
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE);

            // blockers breakable left surface left cluster
            AddBlockerBreakable(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            // This group fills the column x -23 at y -3, -1 and 1, with a branch at (-21, -1). Two
            // more blocks step out along row 3 at x -25 and -29.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -29, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);

            // blockers breakable right surface left cluster
            AddBlockerBreakable(Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE);
            // These five blocks fill the cells around (-21, 7) and (-19, 9): column -21 at y 5 and
            // 7, plus x -23, -19 and -17 on rows 7 and 9.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE);

            // blockers breakable bottom surface right cluster
            AddBlockerBreakable(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE);
            // The blocks at (-19, 15) and (-15, 13) sit on the bottom edge of the y range used in
            // this level.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE);

            // blockers breakable central surface right cluster
            AddBlockerBreakable(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            // Despite the group heading, these positions range over x 3 to 19 and y -1 to 15, so
            // the group covers the middle and lower right of the layout rather than one tight
            // cluster.
            AddBlockerBreakable(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);

            // circles central surface left cluster
            AddBlockerCircle(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE, false);
            // These two circles at y -5 pair with the four-unit tall walls at x -29 and -25, both
            // placed at y -9. A tall wall of height h at y has its paired circles at y - h and y +
            // h, and -9 + 4 gives -5.
            AddBlockerCircle(Globals.OBJECT_SIZE * -29, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            // Row -5 holds circles at x -25, -9, 3 and 31. Between them run the wide walls at
            // (-17, -5, width 8) and (17, -5, width 14), each flanked by circles exactly one width
            // away.
            AddBlockerCircle(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);

            // walls central surface left cluster
            AddBlockerWide(Globals.OBJECT_SIZE * -31, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 6, Globals.OBJECT_SIZE, false);
            // A wide wall of width w at x here has its paired circles at x - w and x + w. For the
            // six-unit wall at (-31, 5) just before this line, -31 + 6 gives this circle at -25.
            // Wide and tall walls also follow a parity rule: an odd length puts the long-axis
            // coordinate on an even value, and an even length puts it on an odd value.
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            // The nine-unit wall at x 0 has circles at -9 and 9 on row 5, since 0 - 9 = -9 and 0 +
            // 9 = 9. Width 9 is odd, so x is even, as the parity rule requires.
            AddBlockerWide(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);

            // tall walls central surface left cluster
            AddBlockerTall(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 3, false);
            // The circles at (31, 5) and (35, 5) flank the two-unit fake wall at (33, 5) added
            // near the end, since 33 - 2 = 31 and 33 + 2 = 35. Circle (31, 5) also ends the
            // seven-unit wall at x 24 (24 + 7 = 31).
            AddBlockerCircle(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            // A tall wall takes x, y, then width and height. Its width is always one unit and its
            // x always odd. A height of 3 is odd, so y is even (8). The circle at (9, 5) is
            // exactly 3 above it (8 - 3 = 5).
            AddBlockerTall(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 3, false);
            // This nine-unit tall wall at y 8 pairs with the circle at (25, -1), since 8 - 9 = -1.
            // The other side, 8 + 9 = 17, lies past the largest y used in this level.
            AddBlockerTall(Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 9, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);

            // wide wall central surface left cluster
            AddBlockerWide(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            // The two-unit tall wall at y -3 lies between the circles at (31, -1) and (31, -5),
            // since -3 - 2 = -5 and -3 + 2 = -1. An even height keeps y odd.
            AddBlockerTall(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            // Height 3 at y -14 reaches the circle at (25, -11), since -14 + 3 = -11. Its other
            // side, y -17, is beyond the top of this level.
            AddBlockerTall(Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE * -14, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 3, false);
            // This three-unit wall at x 34 pairs with the circle at (31, -11), since 34 - 3 = 31,
            // as the wall at (34, -1) does with (31, -1).
            AddBlockerWide(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            // The fourteen-unit wall at x 17 is the longest horizontal piece in Level09. Its
            // paired circles are at 3 and 31 on row -5 (17 - 14 and 17 + 14). Moving the wall
            // without moving those circles breaks that pairing.
            AddBlockerWide(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 14, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            // Width 6 at x -3 matches circles at (3, -1) and (-9, -1), six units to each side. The
            // two-unit tall walls at (3, -3) and (-9, -3) rise from those same columns.
            AddBlockerWide(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 6, Globals.OBJECT_SIZE, false);
            // Height 6 at y -11 pairs with the circle at (-3, -5), since -11 + 6 = -5. The
            // three-unit wall at (-6, -11) runs off this column towards the circle at (-9, -11).
            AddBlockerTall(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 6, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            // Width 8 at x -17 pairs with circles at (-25, -5) and (-9, -5): -17 - 8 = -25 and -17
            // + 8 = -9.
            AddBlockerWide(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE, false);

            // circles central surface right cluster
            AddBlockerCircle(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);

            // wide walls central surface right cluster
            AddBlockerWide(Globals.OBJECT_SIZE * 24, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);

            // circles left surface left cluster
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);

            // circles bottom surface right cluster
            AddBlockerCircle(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);
            // The circles at (-3, 11) and (3, 11) pair with the three-unit wall at (0, 11) placed
            // further down, since 0 - 3 and 0 + 3.
            AddBlockerCircle(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);

            // circles and walls
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            // Height 4 at y -9 gives circles at (-29, -13) and (-29, -5). The same pattern repeats
            // for the four-unit walls at x -33 and x -25 in this group.
            AddBlockerTall(Globals.OBJECT_SIZE * -29, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -29, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            // A tall wall of height 1 uses an even y (0) because its length is odd. It joins the
            // circles at (-33, -1) and (-33, 1), one unit to each side.
            AddBlockerTall(Globals.OBJECT_SIZE * -33, Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE, false);
            // Height 5 at y 6 reaches the circle at (-15, 1), since 6 - 5 = 1.
            AddBlockerTall(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 6, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 5, false);
            AddBlockerWide(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            AddBlockerWide(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 14, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 3, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            // Height 5 at y 0 reaches the circle at (-19, 5), since 0 + 5 = 5.
            AddBlockerTall(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 5, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            // Same one-unit tall piece as at x -33. It sits at y 0 between the circles at (-25,
            // -1) and (-25, 1).
            AddBlockerTall(Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE, false);

            // laser wall
            AddBlockerLaserWide(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 3, 15);

            // Column x 17 alternates circles and mines every two units from y -15 to -7: mine -15,
            // circle -13, mine -11, circle -9, mine -7. Shifting one piece by a single unit breaks
            // that alternation.
            AddBlockerCircle(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            // This circle is given three units of size rather than one, yet it still sits on odd
            // coordinates. The swarm enemies at (-17, -7) and (-17, -15) are four units above and
            // below it, and a bulk enemy sits six units to its left.
            AddBlockerCircle(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 3, false);
            // A wide wall one unit wide is the shortest case of the parity rule: odd width, so x
            // is even (36). The circle at (35, 5) is one unit away.
            AddBlockerWide(Globals.OBJECT_SIZE * 36, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -31, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);

            // edge walls
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            // On row -15 every up-right corner sits four units left of an up-left corner: -5 and
            // -1, 7 and 11, 23 and 27.
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            // Column x 35 carries up-right corners at y -9, 1 and 7 and lower-right corners at
            // -13, -3 and 3 further down the list. Together they line the right side of the
            // layout.
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -35, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 29, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            // Like every other blocker call in Level09, these corners pass false as the last
            // argument. Only Level10 passes true, and only for one group.
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 33, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -35, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            // This lower-left corner at (27, 3) sits four units right of the lower-right corner at
            // (23, 3) just before it, as the row -15 pairs do with their corners.
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, false);

            // fake wide walls
            AddBlockerFakeWide(Globals.OBJECT_SIZE * 33, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 2, Globals.OBJECT_SIZE);

            // enemies
            AddEnemy(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -11, 2, EnemyType.MINE);
            // The third argument of AddEnemy is 0, 2, 4 or 6 in every call in this file. Every
            // MINE here uses 2, and the PlayerStart calls use 6 and 0, from the same set.
            AddEnemy(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -7, 2, EnemyType.MINE);
            AddEnemy(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -15, 2, EnemyType.MINE);

            // These two pulsars sit in columns -27 and -35, the same columns as the gold corners
            // at (-27, -10), (-27, -8), (-35, -10) and (-35, -8).
            AddEnemy(Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE * -5, 0, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * -35, Globals.OBJECT_SIZE * -5, 0, EnemyType.PULSAR);

            // The two swarms share column x 3 but use different third arguments, 0 and 4.
            AddEnemy(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -8, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -14, 4, EnemyType.SWARM);

            // Enemies use even coordinates here, unlike the odd lattice of the one-unit blockers.
            // These mines at (-30, 8) and (-28, 10) sit diagonally around the gold at (-28, 8).
            AddEnemy(Globals.OBJECT_SIZE * -30, Globals.OBJECT_SIZE * 8, 2, EnemyType.MINE);
            AddEnemy(Globals.OBJECT_SIZE * -28, Globals.OBJECT_SIZE * 10, 2, EnemyType.MINE);

            // The swarms at x 12 and 14 and the bulks at x 11 and 15 are symmetric about x 13, the
            // column of the laser wall placed at (13, 11).
            AddEnemy(Globals.OBJECT_SIZE * 12, Globals.OBJECT_SIZE * 14, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * 14, Globals.OBJECT_SIZE * 14, 0, EnemyType.SWARM);

            AddEnemy(Globals.OBJECT_SIZE * -32, Globals.OBJECT_SIZE * 14, 2, EnemyType.MINE);
            AddEnemy(Globals.OBJECT_SIZE * -34, Globals.OBJECT_SIZE * 12, 2, EnemyType.MINE);

            AddEnemy(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 9, 0, EnemyType.BULK);
            AddEnemy(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 9, 0, EnemyType.BULK);

            // This is the only enemy in Level09 with third argument 6.
            AddEnemy(Globals.OBJECT_SIZE * 22, Globals.OBJECT_SIZE * 2, 6, EnemyType.PULSAR);

            AddEnemy(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * 14, 2, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * -22, Globals.OBJECT_SIZE * 14, 2, EnemyType.SWARM);

            AddEnemy(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * 6, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * -8, Globals.OBJECT_SIZE * 2, 0, EnemyType.SWARM);
            // This pulsar sits at (0, 8), between the wide walls on rows 5 and 11 that are both
            // centred on x 0.
            AddEnemy(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 8, 2, EnemyType.PULSAR);
            // The pulsars at x 28 and 34 on row 14 flank the bonus exit at (31, 14) by three units
            // on each side.
            AddEnemy(Globals.OBJECT_SIZE * 28, Globals.OBJECT_SIZE * 14, 0, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * 14, 0, EnemyType.PULSAR);

            AddEnemy(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -7, 2, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -15, 2, EnemyType.SWARM);
            // This bulk at (-23, -11) lies six units left of the three-unit circle at (-17, -11)
            // and uses third argument 2.
            AddEnemy(Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE * -11, 2, EnemyType.BULK);

            // player start
            PlayerStart(Globals.OBJECT_SIZE * 33, Globals.OBJECT_SIZE * -15, 6);

            // items
            AddItem(Globals.OBJECT_SIZE * -34, Globals.OBJECT_SIZE * 8, ItemType.EXIT, false);

            // The ammo key, upgrade station and drone group all sit in columns 33 to 35, the same
            // band as the player start at x 33. They are the items nearest the start. AMMO_KEY
            // appears only here in the file.
            AddItem(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * 2, ItemType.AMMO_KEY, false);
            AddItem(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * -4, ItemType.UPGRADE_STATION, false);
            AddItem(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * -9, ItemType.AMMO_DRONE, false);
            // Four ammo drones form a diamond one unit around (34, -8): (34, -9), (33, -8), (34,
            // -7) and (35, -8). The last argument is true for two of them and false for the other
            // two.
            AddItem(Globals.OBJECT_SIZE * 33, Globals.OBJECT_SIZE * -8, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * 34, Globals.OBJECT_SIZE * -7, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * 35, Globals.OBJECT_SIZE * -8, ItemType.AMMO_DRONE, false);

            // BONUS_EXIT is placed only in Level09, and only once.
            AddItem(Globals.OBJECT_SIZE * 31, Globals.OBJECT_SIZE * 14, ItemType.BONUS_EXIT, false);

            // This gold is one corner of a rectangle completed by the three gold items at (-35,
            // -10), (-35, -8) and (-27, -8) below.
            AddItem(Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE * -10, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * 6, Globals.OBJECT_SIZE * -2, ItemType.HEALTH, false);
            // This health item at (-6, -14) is paired with a true-flagged one two units left at
            // (-8, -14). The false one at (0, 14) has its pair at (-2, 14).
            AddItem(Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE * -14, ItemType.HEALTH, false);
            AddItem(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 14, ItemType.HEALTH, false);

            // This gold and the one at (22, 8) start a two-unit square. The square is completed by
            // (20, 10) and (22, 10), added separately further down the list.
            AddItem(Globals.OBJECT_SIZE * 20, Globals.OBJECT_SIZE * 8, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * 22, Globals.OBJECT_SIZE * 8, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -28, Globals.OBJECT_SIZE * 8, ItemType.GOLD_MED, false);

            AddItem(Globals.OBJECT_SIZE * -35, Globals.OBJECT_SIZE * -10, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -35, Globals.OBJECT_SIZE * -8, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE * -8, ItemType.GOLD_MED, false);

            // Two units left of the false-flagged health at (0, 14), this one passes true.
            AddItem(Globals.OBJECT_SIZE * -2, Globals.OBJECT_SIZE * 14, ItemType.HEALTH, true);
            AddItem(Globals.OBJECT_SIZE * -34, Globals.OBJECT_SIZE * 14, ItemType.GOLD_MED, false);

            AddItem(Globals.OBJECT_SIZE * 20, Globals.OBJECT_SIZE * 10, ItemType.GOLD_MED, false);

            // These three drones surround (-12, 8) at one unit, to the left, below and to the
            // right.
            AddItem(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 8, ItemType.AMMO_DRONE, false);
            AddItem(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * 9, ItemType.AMMO_DRONE, false);
            AddItem(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 8, ItemType.AMMO_DRONE, false);
            AddItem(Globals.OBJECT_SIZE * -8, Globals.OBJECT_SIZE * -14, ItemType.HEALTH, true);

            // Both drones on row 3 pass true. They lie between the lower-left corner at (-35, 3)
            // and the breakable at (-29, 3).
            AddItem(Globals.OBJECT_SIZE * -32, Globals.OBJECT_SIZE * 3, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * -34, Globals.OBJECT_SIZE * 3, ItemType.AMMO_DRONE, true);

            AddItem(Globals.OBJECT_SIZE * 22, Globals.OBJECT_SIZE * 10, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * -3, ItemType.HEALTH, false);
        }

        /// <summary>
        /// Level10 places everything between x -19 and 19 and between y -27 and 27, so, unlike
        /// Level09, its layout is taller than wide. The player starts at the lower left at (-19,
        /// 25), and the exit is at (18, 10).
        /// </summary>
        public void Level10()
        {
            // The literal arguments 1000 and 1400 are also taller than wide, matching the
            // placement spans. Like Level09's values, they do not scale with OBJECT_SIZE.
            SetLevelSize(1000, 1400, Globals.OBJECT_SIZE);

            // blockers breakable bottom left corner
            AddBlockerBreakable(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE);
            // The lower-left blocks fill column -13 at y 21, 23 and 27 and column -11 at y 23 and
            // 25. The block at (-9, 19) stands apart.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE);

            // blockers breakable bottom right corner
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE);

            // blockers breakable bottom middle corner
            AddBlockerBreakable(Globals.OBJECT_SIZE * 2, Globals.OBJECT_SIZE * 24, Globals.OBJECT_SIZE * 2);
            // The block just before this one is given two units of size and sits on even
            // coordinates (2, 24). Every two-unit breakable or circle in this level does the same,
            // while one-unit pieces stay on odd coordinates.
            AddBlockerBreakable(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE);

            // blockers breakable middle spine
            AddBlockerBreakable(Globals.OBJECT_SIZE * -8, Globals.OBJECT_SIZE * 16, Globals.OBJECT_SIZE * 2);
            // Follows the two-unit block at (-8, 16), which keeps even coordinates like the other
            // two-unit pieces.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * 23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE);
            // Blocks at (-13, 3), (-11, 3), (-11, 5), (-13, 7) and (-15, 5) sit around (-13, 5).
            AddBlockerBreakable(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);

            // blockers breakable middle area
            AddBlockerBreakable(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE);
            // This two-unit block at (0, -16) shares row -16 with the two-unit circle at (-12,
            // -16) added later.
            AddBlockerBreakable(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * 2);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 12, Globals.OBJECT_SIZE * -14, Globals.OBJECT_SIZE * 2);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * -8, Globals.OBJECT_SIZE * 2);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE);

            // Three one-unit blocks at (-9, -15), (-9, -13) and (-11, -13) form an L shape.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE);

            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE);

            // A two-unit block at (-12, -20) shares column -12 with the two-unit circles at y -16
            // and -6.
            AddBlockerBreakable(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * -20, Globals.OBJECT_SIZE * 2);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE);

            // trigger zone
            AddTrigger(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE);

            // 2nd wall after the trigger
            AddBlockerBreakable(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            // The trigger placed just above is at (9, -11), eleven units wide and one tall. The
            // blocks that follow spread over x -9 to 17 and y -23 to -1 around it. Column x 9
            // recurs in the later flagged walls and in several enemies and items.
            AddBlockerBreakable(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE);
            AddBlockerBreakable(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -9, Globals.OBJECT_SIZE);

            // circles and walls
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            // Height 4 at y 17 pairs with circles at (-15, 13) and (-15, 21), since 17 - 4 = 13
            // and 17 + 4 = 21.
            AddBlockerTall(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            AddBlockerWide(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            // Width 13 at x -2 reaches the circle at (11, 13), since -2 + 13 = 11.
            AddBlockerWide(Globals.OBJECT_SIZE * -2, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 10, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 3, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            // Width 13 at x 2 pairs with circles at (-11, 7) and (15, 7), since 2 - 13 = -11 and 2
            // + 13 = 15.
            AddBlockerWide(Globals.OBJECT_SIZE * 2, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -11, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE, false);
            // The tallest wall in the file: height 13 at y -6 reaches the circle at (-3, -19),
            // since -6 - 13 = -19.
            AddBlockerTall(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 13, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 21, Globals.OBJECT_SIZE, false);
            // This wide wall and the four corners placed next are the only blocker calls in the
            // file whose last argument is true. The corners are at x -1 and 19 and y -7 and -3.
            // This wall sits at their midpoint, (9, -5): (-1 + 19) / 2 = 9 and (-7 + -3) / 2 = -5.
            AddBlockerWide(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 12, Globals.OBJECT_SIZE, true);
            AddBlockerCircle(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            // The two-unit circles at (-12, -6) and (-12, -16) are ten units apart on even
            // coordinates.
            AddBlockerCircle(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE * 2, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * 2, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            AddBlockerWide(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -21, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE, false);
            AddBlockerTall(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 2, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE, false);

            // corner walls
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, true);
            // These corners complete the true-flagged rectangle around the wall at (9, -5); its
            // first corner, at (-1, -7), is placed just above.
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE, true);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, true);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, true);

            // From here on every corner passes false. Column -1 also holds corners at y -1, 3 and
            // 5, next to the flagged ones at -7 and -3.
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, false);

            AddBlockerCornerUL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -13, Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 27, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);
            // Column 19 carries lower-right corners at y -1 and 11 and up-right corners at y 3 and
            // 15, lining the right edge. The flagged pair is at y -7 and -3.
            AddBlockerCornerLR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * -1, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * 3, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * -23, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, false);
            AddBlockerCornerUR(Globals.OBJECT_SIZE * 13, Globals.OBJECT_SIZE * -27, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLR(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE, false);
            AddBlockerCornerLL(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE, false);

            // lower middle
            AddBlockerCircle(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * 1, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -15, Globals.OBJECT_SIZE, false);
            // Height 5 at y -20 pairs with circles at (-7, -25) and (-7, -15), since -20 - 5 and
            // -20 + 5.
            AddBlockerTall(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -20, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 5, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -25, Globals.OBJECT_SIZE, false);
            // Height 4 at y -3 pairs with circles at (-7, 1) and (-7, -7).
            AddBlockerTall(Globals.OBJECT_SIZE * -7, Globals.OBJECT_SIZE * -3, Globals.OBJECT_SIZE, Globals.OBJECT_SIZE * 4, false);
            // This corner at (-19, 5) sits on the left edge, away from columns -7 and 5 where the
            // rest of this group lies.
            AddBlockerCornerLL(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE, false);

            // Column 5 now has circles at y 17, 21 and 25, four units apart. Row 21 also has
            // circles every ten units at x -5, 5 and 15.
            AddBlockerCircle(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE, false);
            AddBlockerCircle(Globals.OBJECT_SIZE * 5, Globals.OBJECT_SIZE * 25, Globals.OBJECT_SIZE, false);

            // enemies
            AddEnemy(Globals.OBJECT_SIZE * 8, Globals.OBJECT_SIZE * 24, 6, EnemyType.SWARM);
            // Both swarms use third argument 6. Their positions (8, 24) and (-4, 16) are on even
            // coordinates, off the blocker lattice.
            AddEnemy(Globals.OBJECT_SIZE * -4, Globals.OBJECT_SIZE * 16, 6, EnemyType.SWARM);

            // These pulsars at (18, 16) and (18, 26) bracket column 18, where health items sit at
            // y 19, 21 and 23 between them.
            AddEnemy(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 16, 6, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 26, 6, EnemyType.PULSAR);

            // Four pulsars share row 4 at x -18, -6, 6 and 12 with third arguments 2, 6, 0 and 0.
            AddEnemy(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 4, 2, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE * 4, 6, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * 6, Globals.OBJECT_SIZE * 4, 0, EnemyType.PULSAR);
            AddEnemy(Globals.OBJECT_SIZE * 12, Globals.OBJECT_SIZE * 4, 0, EnemyType.PULSAR);

            // These swarms at x 0 and 18 are symmetric about x 9, the centre of the true-flagged
            // wall and the trigger.
            AddEnemy(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * -10, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * -10, 0, EnemyType.SWARM);

            // This bulk at (7, -3) and the one at (11, -3) below are symmetric about x 9, on the
            // row of the flagged upper corners.
            AddEnemy(Globals.OBJECT_SIZE * 7, Globals.OBJECT_SIZE * -3, 0, EnemyType.BULK);

            AddEnemy(Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * -12, 4, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * -6, Globals.OBJECT_SIZE * -12, 4, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * -12, Globals.OBJECT_SIZE * -24, 4, EnemyType.SWARM);
            // The swarms at (9, -17) and (9, 1) also sit in column 9.
            AddEnemy(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * -17, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * 9, Globals.OBJECT_SIZE * 1, 0, EnemyType.SWARM);
            AddEnemy(Globals.OBJECT_SIZE * 11, Globals.OBJECT_SIZE * -3, 0, EnemyType.BULK);

            // player start
            PlayerStart(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 25, 0);

            // items
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 10, ItemType.EXIT, false);
            // The upgrade station at (-18, 20) is one column right of the player start at x -19
            // and five rows above it.
            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 20, ItemType.UPGRADE_STATION, false);

            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 15, ItemType.AMMO_DRONE, false);
            // These two drones and the one above surround (-18, 14). The fourth point of that
            // diamond, (-18, 13), is added separately further down.
            AddItem(Globals.OBJECT_SIZE * -17, Globals.OBJECT_SIZE * 14, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * -19, Globals.OBJECT_SIZE * 14, ItemType.AMMO_DRONE, true);

            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 21, ItemType.HEALTH, false);
            // This health at (0, -8) and the large gold at (18, -8) are symmetric about x 9, like
            // the swarms at (0, -10) and (18, -10).
            AddItem(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * -8, ItemType.HEALTH, false);
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * -8, ItemType.GOLD_LARGE, false);

            // This is the only AMMO_BOMB in the file.
            AddItem(Globals.OBJECT_SIZE * 0, Globals.OBJECT_SIZE * 4, ItemType.AMMO_BOMB, false);

            // Four gold items fill the corners of a two-unit square, x -18 to -16 and y -26 to
            // -24.
            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * -24, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * -24, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -16, Globals.OBJECT_SIZE * -26, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * -26, ItemType.GOLD_MED, false);

            // A diamond around (18, -26): the two horizontal drones pass true and the two vertical
            // ones pass false.
            AddItem(Globals.OBJECT_SIZE * 17, Globals.OBJECT_SIZE * -26, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * -27, ItemType.AMMO_DRONE, false);
            AddItem(Globals.OBJECT_SIZE * 19, Globals.OBJECT_SIZE * -26, ItemType.AMMO_DRONE, true);
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * -25, ItemType.AMMO_DRONE, false);

            // The gold pairs at y 19 and 23 in columns -5 and 15 sit two units above and below the
            // circles at (-5, 21) and (15, 21).
            AddItem(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 19, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 19, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * 13, ItemType.AMMO_DRONE, false);
            AddItem(Globals.OBJECT_SIZE * 15, Globals.OBJECT_SIZE * 23, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * 23, ItemType.GOLD_MED, false);

            // These true-flagged health items at y 19 and 23 lie two units either side of the
            // false-flagged one at (18, 21).
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 19, ItemType.HEALTH, true);
            AddItem(Globals.OBJECT_SIZE * 18, Globals.OBJECT_SIZE * 23, ItemType.HEALTH, true);

            // This true-flagged health at (-18, -18) stands alone, one unit diagonally inside the
            // up-left corner at (-19, -19).
            AddItem(Globals.OBJECT_SIZE * -18, Globals.OBJECT_SIZE * -18, ItemType.HEALTH, true);

            // Both gold items use column -5, four units apart at y -5 and -1.
            AddItem(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -5, ItemType.GOLD_MED, false);
            AddItem(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -1, ItemType.GOLD_MED, false);
            // The last placement in Level10 puts a health item at (-5, -22), between the
            // breakables at (-5, -19) and (-5, -25).
            AddItem(Globals.OBJECT_SIZE * -5, Globals.OBJECT_SIZE * -22, ItemType.HEALTH, false);
        }
    }
}

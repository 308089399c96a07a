/*
 * Builds another level as a single flat script. Level08 sets the level size, adds one trigger,
 * places circle, wide, tall, laser, corner and fake blockers, then enemies, the player start, the
 * exit and items, all from literal values. Nothing is computed or returned, so the layout is
 * wholly the arguments and sequence of these SpawnManager helper calls. Pieces sharing a line,
 * such as circles flanking a bar or a laser, must be changed together to keep them aligned.
 */
namespace Detonator
{
        public partial class SpawnManager
    {
        public void Level08()
        {
            // Placements below use x from -950 to 950 and y from -1000 to 950. The short Tall
            // blocker at (-250, -1000) is the only call whose y reaches -1000.
            SetLevelSize(1000, 1000, 50f);

            // The only trigger in this document. It shares (900, -600) with an AMMO_KEY item
            // placed later, so moving one leaves the other behind.
            AddTrigger(900, -600, 100f, 100f);

            // The only circle here that passes 100f instead of 50f. Four MINE spawns later sit 150
            // from its centre, at (-150, 200), (150, 200), (0, 350) and (0, 50).
            AddBlockerCircle(0f, 200f, 100f, false);
            AddBlockerCircle(250f, -150f, 50f, false);
            AddBlockerCircle(250f, 50f, 50f, false);
            AddBlockerCircle(-250f, 50f, 50f, false);

            AddBlockerCircle(-150f, 750f, 50f, false);
            AddBlockerCircle(450f, 450f, 50f, false);
            AddBlockerCircle(150f, 750f, 50f, false);
            AddBlockerCircle(-750f, 50f, 50f, false);
            AddBlockerCircle(-250f, -450f, 50f, false);
            AddBlockerCircle(-250f, -950f, 50f, false);
            AddBlockerCircle(250f, -750f, 50f, false);
            AddBlockerCircle(250f, -450f, 50f, false);

            // Both lasers are centred on x 0 with 200 as their length argument, and each is
            // flanked by circles at x -250 and 250 on the same y.
            AddBlockerLaserWide(0, -450, 200, 15f);
            AddBlockerLaserWide(0, -750, 200, 15f);

            AddBlockerWide(-650, -150, 100, 50f, false);
            AddBlockerTall(250, -300, 50f, 150, false);
            
            AddBlockerCircle(-450, 750, 50f, false);
            AddBlockerCircle(-750, 750, 50f, false);
            AddBlockerCircle(750, 750, 50f, false);
            AddBlockerTall(-250, 250, 50f, 200, false);
            AddBlockerTall(250, 250, 50f, 200, false);
            AddBlockerWide(0, 450, 450, 50f, false);
            AddBlockerWide(-500, 50, 250, 50f, false);
            AddBlockerWide(-650, -450, 400, 50f, false);
            AddBlockerTall(450, 600, 50f, 150, false);
            AddBlockerWide(450, 750, 300, 50f, false);
            AddBlockerTall(150, 900, 50f, 150, false);
            AddBlockerTall(-150, 900, 50f, 150, false);
            AddBlockerTall(-450, 600, 50f, 150, false);
            AddBlockerCircle(-450, 450, 50f, false);
            AddBlockerWide(650, -150, 400, 50f, false);

            AddBlockerCircle(-750, -150, 50f, false);
            AddBlockerCircle(-550, -150, 50f, false);

            AddBlockerWide(-900, 450, 150, 50f, false);
            
            AddBlockerCircle(-750, 450, 50f, false);
            AddBlockerWide(550, 50, 300, 50f, false);
            AddBlockerCircle(850, 50, 50f, false);
            AddBlockerCircle(750, 450, 50f, false);

            AddBlockerWide(900, 450, 150, 50f, false);

            AddBlockerTall(-250, -1000, 50f, 50, false);
            AddBlockerCircle(-250, -750, 50f, false);
            AddBlockerTall(-250, -600, 50f, 150, false);
            AddBlockerTall(250, -900, 50f, 150, false);
            AddBlockerTall(650, -300, 50f, 150, false);
            AddBlockerTall(650, -900, 50f, 150, false);
            AddBlockerCircle(650, -450, 50f, false);
            AddBlockerCircle(650, -750, 50f, false);
            AddBlockerCircle(550, -450, 50f, false);
            AddBlockerCircle(350, -450, 50f, false);
            AddBlockerCircle(350, -750, 50f, false);
            AddBlockerCircle(550, -750, 50f, false);

            // Along y -450 and -750, circles stand at x 250, 350, 550 and 650. The 50-long Wide
            // pieces at x 300 and 600 fill the 100 gaps, and the 100-long ones at x 450 fill the
            // 200 gap between 350 and 550.
            AddBlockerWide(300, -450, 50, 50, false);
            AddBlockerWide(300, -750, 50, 50, false);
            AddBlockerWide(600, -750, 50, 50, false);
            AddBlockerWide(600, -450, 50, 50, false);
            // These two Wide calls are the only blocker calls in this method that pass true as the
            // last argument.
            AddBlockerWide(450, -450, 100, 50, true);
            AddBlockerWide(450, -750, 100, 50, true);
            AddBlockerTall(-750, -300, 50, 150, false);


            AddBlockerWide(-900, -750, 150, 50f, false);
            
            AddBlockerCircle(-750, -750, 50f, false);

            // corners
            AddBlockerCornerUL(-950, -650, 50, false);
            AddBlockerCornerUL(-150, -950, 50, false);
            AddBlockerCornerUL(350, -950, 50, false);
            AddBlockerCornerUL(750, -950, 50, false);
            AddBlockerCornerUL(350, -350, 50, false);
            AddBlockerCornerUL(-650, -350, 50, false);
            AddBlockerCornerUL(350, 150, 50, false);
            AddBlockerCornerUL(-350, 550, 50, false);
            AddBlockerCornerUR(350, 550, 50, false);
            AddBlockerCornerUL(250, 850, 50, false);
            AddBlockerCornerUL(-950, 550, 50, false);
            AddBlockerCornerUL(-950, -350, 50, false);
            AddBlockerCornerUR(950, 550, 50, false);
            AddBlockerCornerUR(950, -50, 50, false);
            AddBlockerCornerUR(-350, 150, 50, false);
            AddBlockerCornerUR(-850, -350, 50, false);
            AddBlockerCornerUR(550, -350, 50, false);
            AddBlockerCornerUR(550, -950, 50, false);
            AddBlockerCornerUR(-350, -950, 50, false);
            // From here the corner calls run LL, then LR, with one UR among the LR group.
            AddBlockerCornerLL(-650, -250, 50, false);
            AddBlockerCornerLL(-950, -550, 50, false);
            AddBlockerCornerLL(-950, -850, 50, false);
            AddBlockerCornerLL(-150, 350, 50, false);
            AddBlockerCornerLL(350, 350, 50, false);
            AddBlockerCornerLL(350, -250, 50, false);
            AddBlockerCornerLL(750, -250, 50, false);
            AddBlockerCornerLL(350, -850, 50, false);
            AddBlockerCornerLL(550, 650, 50, false);
            AddBlockerCornerLL(250, 950, 50, false);
            AddBlockerCornerLL(-50, 950, 50, false);
            AddBlockerCornerLL(-950, 350, 50, false);
            AddBlockerCornerLR(-350, 350, 50, false);
            AddBlockerCornerLR(150, 350, 50, false);
            AddBlockerCornerLR(950, 350, 50, false);
            AddBlockerCornerLR(50, 950, 50, false);
            AddBlockerCornerLR(-250, 950, 50, false);
            AddBlockerCornerLR(-350, -550, 50, false);
            AddBlockerCornerLR(550, -250, 50, false);
            AddBlockerCornerLR(550, -850, 50, false);
            AddBlockerCornerUR(150, -950, 50, false);
            AddBlockerCornerLR(350, 650, 50, false);
            AddBlockerCornerLR(950, -250, 50, false);

            // FakeTall follows the Tall argument order, 50f before 100f. It lies on x -250 between
            // the short Tall at y -1000 and the circle at y -750.
            AddBlockerFakeTall(-250f, -850, 50f, 100f);
            
            // enemies
            AddEnemy(0f, -200f, 6, EnemyType.PULSAR);
            AddEnemy(0f, -700f, 4, EnemyType.PULSAR);
            // This SWARM and the PULSAR at (850, -350) are the two enemy calls in this method that
            // pass 0 as the third argument.
            AddEnemy(450f, -300f, 0, EnemyType.SWARM);
            AddEnemy(450f, -900f, 4, EnemyType.SWARM);
            AddEnemy(850f, -850f, 4, EnemyType.PULSAR);
            AddEnemy(850f, -350f, 0, EnemyType.PULSAR);
            AddEnemy(-150f, 200f, 4, EnemyType.MINE);
            AddEnemy(0f, 350f, 4, EnemyType.MINE);
            AddEnemy(150f, 200f, 4, EnemyType.MINE);
            AddEnemy(0f, 50f, 4, EnemyType.MINE);

            // Five MINE spawns run from (750, 900) down to (775, 300). Only the last breaks the
            // 50-step values, at x 775.
            AddEnemy(750f, 900f, 4, EnemyType.MINE);
            AddEnemy(900f, 750f, 4, EnemyType.MINE);
            AddEnemy(750f, 600f, 4, EnemyType.MINE);
            AddEnemy(600f, 450f, 4, EnemyType.MINE);
            AddEnemy(775f, 300f, 4, EnemyType.MINE);

            AddEnemy(-400f, 300f, 4, EnemyType.SWARM);
            AddEnemy(-800f, 300f, 4, EnemyType.SWARM);

            // This item is one corner of a 100-wide square of AMMO_DRONE items. Of the other three
            // corners, placed further down, (500, 300) and (500, 200) pass true and (400, 200)
            // passes false.
            AddItem(400f, 300, ItemType.AMMO_DRONE, false);


            // player starts at bottom
            PlayerStart(-50, 850, 0);

            // The exit at y -900 is 1750 on y from the start at y 850.
            AddItem(100f, -900f, ItemType.EXIT, false);

            // level items
            AddItem(-900f, -200f, ItemType.HEALTH, true);
            AddItem(500f, 300f, ItemType.AMMO_DRONE, true);
            AddItem(400f, 200, ItemType.AMMO_DRONE, false);
            AddItem(300f, 900f, ItemType.AMMO_KEY, false);
            AddItem(900f, -600f, ItemType.AMMO_KEY, false);
            AddItem(300f, 600f, ItemType.UPGRADE_STATION, false);
            // These four AMMO_DRONE items form a diamond around (-300, 600), each 50 from that
            // point. The two on the left and top pass false and the other two pass true.
            AddItem(-350, 600, ItemType.AMMO_DRONE, false);
            AddItem(-300, 550, ItemType.AMMO_DRONE, false);
            AddItem(-300, 650, ItemType.AMMO_DRONE, true);
            AddItem(-250, 600, ItemType.AMMO_DRONE, true);
            AddItem(-900f, -300, ItemType.HEALTH, false);
            AddItem(-600f, -300, ItemType.GOLD_MED, false);
            AddItem(-900f, 900f, ItemType.GOLD_MED, false);
            AddItem(-900f, 600f, ItemType.GOLD_MED, false);
            AddItem(-900f, -600f, ItemType.GOLD_LARGE, false);
            AddItem(-500f, -300, ItemType.GOLD_MED, false);
            AddItem(-900f, -900f, ItemType.AMMO_BOMB, false);
            AddItem(500f, 200, ItemType.AMMO_DRONE, true);
            // The GOLD_MED pair on y -300 flanks the SWARM at (450, -300), and the pair on y -900
            // flanks the SWARM at (450, -900).
            AddItem(350f, -300f, ItemType.GOLD_MED, false);
            AddItem(575f, -300f, ItemType.GOLD_MED, false);
            AddItem(550f, -900f, ItemType.GOLD_MED, false);
            AddItem(350f, -900f, ItemType.GOLD_MED, false);
            // This HEALTH lies on y -50, midway between the Wide bars at y 50 and y -150.
            AddItem(550f, -50f, ItemType.HEALTH, false);

        }
    }
}

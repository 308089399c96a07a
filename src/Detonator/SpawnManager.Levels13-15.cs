/*
 * Level13, Level14 and Level15 each build one stage from hard-coded positions by calling the
 * SpawnManager placement helpers in sequence: SetLevelSize first, then blocker shapes, enemies, a
 * player start and items, with Level15 also adding a trigger before its blockers. The methods take
 * no parameters and hold no state of their own. Positions are multiples of 50. Where a call leaves
 * out trailing arguments or names only some of them, the helper's default values fill the rest.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
	public partial class SpawnManager
	{
		/// <summary>
		/// All placement coordinates in Level13 stay within ±1150 on both axes, 50 short of the
		/// 1200 by 1200 passed to SetLevelSize.
		/// </summary>
		public void Level13()
		{
			SetLevelSize(1200,1200,50);
			// This starts two diagonal chains of circles, (-250,250) to (-950,950) and (250,-250)
			// to (950,-950). Each chain steps 100 on both axes, and each is the point reflection
			// of the other through the origin.
			AddBlockerCircle(-250,250,50);
			AddBlockerCircle(-350,350,50);
			AddBlockerCircle(-450,450,50);
			AddBlockerCircle(-550,550,50);
			AddBlockerCircle(-650,650,50);
			AddBlockerCircle(-750,750,50);
			AddBlockerCircle(-850,850,50);
			AddBlockerCircle(-950,950,50);
			AddBlockerCircle(250,-250,50);
			AddBlockerCircle(350,-350,50);
			AddBlockerCircle(450,-450,50);
			AddBlockerCircle(550,-550,50);
			AddBlockerCircle(650,-650,50);
			AddBlockerCircle(750,-750,50);
			AddBlockerCircle(850,-850,50);
			AddBlockerCircle(950,-950,50);
			AddBlockerCircle(-350,-650,50);
			AddBlockerCircle(50,-450,50);
			AddBlockerCircle(-50,-550,50);
			AddBlockerCircle(-150,-650,50);
			AddBlockerCircle(-250,-750,50);
			AddBlockerCircle(350,-150,50);
			AddBlockerCircle(450,-50,50);
			AddBlockerCircle(550,50,50);
			AddBlockerCircle(-450,-750,50);
			AddBlockerCircle(750,250,50);
			AddBlockerCircle(-350,150,50);
			AddBlockerCircle(-450,50,50);
			AddBlockerCircle(-650,-350,50);
			AddBlockerCircle(-650,-150,50);
			AddBlockerCircle(-750,-250,50);
			AddBlockerCircle(-150,350,50);
			AddBlockerCircle(-50,450,50);
			AddBlockerCircle(50,550,50);
			AddBlockerWide(-600,-750,w:150,h:50);
			AddBlockerCircle(250,750,50);
			// Only h is named here, so the width comes from AddBlockerTall's default; the other
			// Tall calls that name only h behave the same way.
			AddBlockerTall(-950,1100,h:150);
			AddBlockerTall(950,1100,h:150);
			AddBlockerCircle(950,950,50);
			AddBlockerTall(250,1000,h:250);
			AddBlockerWide(1000,250,250,50);
			AddBlockerWide(-1000,-250,250,50);
			AddBlockerTall(-250,-1100,h:150);
			AddBlockerCircle(-550,-450,50);
			AddBlockerCircle(350,650,50);
			AddBlockerCircle(450,550,50);
			AddBlockerCircle(550,450,50);
			AddBlockerCircle(450,350,50);
			AddBlockerCircle(350,250,50);
			AddBlockerCircle(450,150,50);
			AddBlockerCircle(-750,-750,50);
			AddBlockerCircle(-850,-850,50);
			AddBlockerCircle(-950,-750,50);
			AddBlockerCircle(-950,-1050,50);
			AddBlockerTall(-950,-1150,h:100);
			AddBlockerCircle(-650,1050,50);
			AddBlockerTall(-650,1150,h:100);
			// This is the only laser blocker in Level13; its 15 matches the w:15 given to the
			// laser at (950,0) in Level15.
			AddBlockerLaserWide(550,250,150,15);
			AddBlockerCircle(-650,-550,50);
			AddBlockerCircle(-950,-550,50);
			AddBlockerWide(-800,-550,150,50);
			AddBlockerCircle(550,-750,50);
			AddBlockerCircle(450,-850,50);
			AddBlockerCircle(450,-1050,50);
			AddBlockerTall(450,-950,h:100);
			AddBlockerCircle(-850,350,50);
			AddBlockerCircle(-950,250,50);
			AddBlockerWide(-1100,250,150,50);
			AddBlockerWide(1050,-450,200,50);
			AddBlockerCircle(850,-450,50);
			AddBlockerCircle(650,-50,50);
			AddBlockerCircle(750,-150,50);
			AddBlockerCircle(1050,-150,50);
			// No size arguments are passed, so both dimensions fall back to AddBlockerWide's
			// defaults.
			AddBlockerWide(900,-150);
			AddBlockerWide(1100,650,150,50);
			AddBlockerCircle(950,650,50);
			AddBlockerCircle(750,850,50);
			AddBlockerCircle(650,950,50);
			AddBlockerCircle(-550,950,50);
			AddBlockerCircle(-450,850,50);
			AddBlockerCircle(-350,950,50);
			AddBlockerCircle(50,-1050,50);
			AddBlockerTall(50,-1150,h:100);
			AddBlockerCircle(150,-950,50);
			AddBlockerCircle(750,-350,50);
			AddBlockerCircle(50,950,50);
			AddBlockerCircle(-50,1050,50);
			AddBlockerCircle(-50,850,50);
			AddBlockerCircle(-150,750,50);
			// Four circles ring the origin at (150,50), (50,-50), (-50,50) and (-150,-50); the
			// GOLD_MED items at (-50,-50) and (50,50) are placed between them.
			AddBlockerCircle(150,50,50);
			AddBlockerCircle(50,-50,50);
			AddBlockerCircle(-50,50,50);
			AddBlockerCircle(-150,-50,50);
			AddBlockerCircle(-950,450,50);
			AddBlockerCircle(850,750,50);
			// Every corner piece in this run sits at ±1150 on one axis, the outermost coordinate
			// used in this method.
			AddBlockerCornerUL(-1150,-150);
			AddBlockerCornerUL(-1150,350);
			AddBlockerCornerLL(-1150,150);
			AddBlockerCornerLL(-1150,-350);
			AddBlockerCornerLL(-850,1150);
			AddBlockerCornerLR(-1050,1150);
			AddBlockerCornerLR(-750,1150);
			AddBlockerCornerLL(-550,1150);
			AddBlockerCornerLR(150,1150);
			AddBlockerCornerLL(350,1150);
			AddBlockerCornerLR(850,1150);
			AddBlockerCornerLL(1050,1150);
			AddBlockerCornerUR(1150,750);
			AddBlockerCornerLR(1150,550);
			AddBlockerCornerUR(1150,350);
			AddBlockerCornerLR(1150,150);
			AddBlockerCornerUR(1150,-350);
			AddBlockerCornerLR(1150,-550);
			AddBlockerCornerUL(150,-1150);
			AddBlockerCornerUR(-50,-1150);
			AddBlockerCornerUL(-150,-1150);
			AddBlockerCornerUL(-850,-1150);
			AddBlockerCornerUR(-350,-1150);
			AddBlockerCornerUR(-1050,-1150);
			// These circles omit the third argument that the earlier circle calls pass as 50, so
			// AddBlockerCircle's default applies.
			AddBlockerCircle(-750,-950);
			AddBlockerCircle(-250,-950);
			AddBlockerCircle(-450,-550);
			AddBlockerFakeTall(-250,-850);

			// The third argument is 4 or 6 for most chasers and leapers, while every MINE and
			// three of the LEAPERs pass 0.
			AddEnemy(-950,-950,4,EnemyType.CHASER);
			AddEnemy(-250,-550,4,EnemyType.LEAPER);
			AddEnemy(650,-850,4,EnemyType.LEAPER);
			AddEnemy(1050,-650,6,EnemyType.CHASER);
			AddEnemy(1050,450,6,EnemyType.CHASER);
			// The mines form diagonal rows: (-50,-350) to (-350,-50) all have x + y = -400, and
			// (50,350) to (350,50) all have x + y = 400.
			AddEnemy(-50,-350,0,EnemyType.MINE);
			AddEnemy(-150,-250,0,EnemyType.MINE);
			AddEnemy(-250,-150,0,EnemyType.MINE);
			AddEnemy(-350,-50,0,EnemyType.MINE);
			AddEnemy(50,350,0,EnemyType.MINE);
			AddEnemy(150,250,0,EnemyType.MINE);
			AddEnemy(250,150,0,EnemyType.MINE);
			AddEnemy(350,50,0,EnemyType.MINE);
			AddEnemy(-250,650,0,EnemyType.MINE);
			AddEnemy(-150,550,0,EnemyType.MINE);
			AddEnemy(150,-550,0,EnemyType.MINE);
			AddEnemy(250,-650,0,EnemyType.MINE);
			AddEnemy(350,-750,0,EnemyType.MINE);
			AddEnemy(-350,750,0,EnemyType.MINE);
			AddEnemy(550,850,0,EnemyType.MINE);
			AddEnemy(450,750,0,EnemyType.MINE);
			AddEnemy(550,650,0,EnemyType.MINE);
			AddEnemy(650,750,0,EnemyType.MINE);
			AddEnemy(-150,950,0,EnemyType.LEAPER);
			AddEnemy(450,1050,0,EnemyType.LEAPER);
			AddEnemy(750,1050,0,EnemyType.LEAPER);
			AddEnemy(1050,50,6,EnemyType.LEAPER);
			AddEnemy(-650,50,6,EnemyType.LEAPER);
			// These are two mine pairs that swap x and y: (-650,-1050) with (-1050,-650), and
			// (-550,-1150) with (-1150,-550).
			AddEnemy(-650,-1050,0,EnemyType.MINE);
			AddEnemy(-550,-1150,0,EnemyType.MINE);
			AddEnemy(-1150,-550,0,EnemyType.MINE);
			AddEnemy(-1050,-650,0,EnemyType.MINE);


			// x = -1150 is the left-most coordinate used here, while the EXIT item below is on the
			// opposite x side at (1100,1100).
			PlayerStart(-1150,1050);

			// The last AddItem argument is false except on the AMMO_DRONE items at (-450,350) and
			// (-350,250) and the HEALTH items at (650,-750) and (-850,-750).
			AddItem(1100,1100,ItemType.EXIT,false);
			AddItem(-400,-1100,ItemType.AMMO_BOMB,false);
			AddItem(-800,1100,ItemType.AMMO_KEY,false);
			AddItem(-1100,0,ItemType.HEALTH,false);
			AddItem(350,-250,ItemType.HEALTH,false);
			AddItem(-500,1100,ItemType.HEALTH,false);
			AddItem(-100,-1100,ItemType.HEALTH,false);
			AddItem(-1100,-100,ItemType.GOLD_MED,false);
			AddItem(550,-50,ItemType.GOLD_MED,false);
			AddItem(-650,-450,ItemType.GOLD_MED,false);
			AddItem(-1100,100,ItemType.GOLD_MED,false);
			AddItem(100,1100,ItemType.GOLD_LARGE,false);
			AddItem(-1100,400,ItemType.UPGRADE_STATION,false);
			AddItem(450,450,ItemType.GOLD_MED,false);
			AddItem(-250,350,ItemType.GOLD_MED,false);
			// Five AMMO_DRONE items lie on the line x + y = -100, stepping 100 per item from
			// (-750,650) to (-350,250); only the last two pass true.
			AddItem(-750,650,ItemType.AMMO_DRONE,false);
			AddItem(-650,550,ItemType.AMMO_DRONE,false);
			AddItem(-550,450,ItemType.AMMO_DRONE,false);
			AddItem(-450,350,ItemType.AMMO_DRONE,true);
			AddItem(-350,250,ItemType.AMMO_DRONE,true);
			AddItem(650,-750,ItemType.HEALTH,true);
			AddItem(-850,-750,ItemType.HEALTH,true);
			AddItem(-750,-350,ItemType.GOLD_MED,false);
			AddItem(-50,-50,ItemType.GOLD_MED,false);
			AddItem(50,50,ItemType.GOLD_MED,false);
			AddItem(550,-650,ItemType.GOLD_MED,false);
			AddItem(-250,-650,ItemType.GOLD_MED,false);
			AddItem(-650,-250,ItemType.GOLD_MED,false);
			AddItem(-1100,-1100,ItemType.BONUS_EXIT,false);
			AddItem(-550,-550,ItemType.GOLD_MED,false);
			AddItem(-450,-650,ItemType.GOLD_MED,false);
		}

		/// <summary>
		/// Level14 positions stay within ±1350 in x and ±950 in y, 50 short of
		/// SetLevelSize(1400,1000,50). Many obstacles are two or three circles joined by a Tall or
		/// Wide block centered at the midpoint between two circle centers.
		/// </summary>
		public void Level14()
		{
			SetLevelSize(1400, 1000,50);
			AddBlockerCircle(-50,-150,50);
			AddBlockerCircle(150,-150,50);
			AddBlockerCircle(150,50,50);
			// This block is centered at (150,-50), midway between the circles at (150,-150) and
			// (150,50). Its length of 100 is their 200 spacing less twice the 50 passed to each
			// circle. The Wide block below does the same between (-50,-150) and (150,-150).
			AddBlockerTall(150,-50,50,100);
			AddBlockerWide(50,-150,100,50);
			AddBlockerCircle(50,150,50);
			AddBlockerCircle(-150,-50,50);
			AddBlockerCircle(-250,50,50);
			AddBlockerCircle(-350,150,50);
			AddBlockerCircle(-150,350,50);
			AddBlockerCircle(-750,350,50);
			AddBlockerWide(-450,350,300,50);
			AddBlockerTall(-350,250,50,100);
			AddBlockerCircle(-50,450,50);
			AddBlockerCircle(50,550,50);
			AddBlockerCircle(250,-250,50);
			AddBlockerCircle(350,-350,50);
			AddBlockerCircle(350,-550,50);
			AddBlockerCircle(750,-350,50);
			AddBlockerWide(550,-350,200,50);
			AddBlockerTall(350,-450,50,100);
			AddBlockerCircle(850,-250,50);
			AddBlockerCircle(1150,650,50);
			AddBlockerCircle(950,650,50);
			AddBlockerTall(1150,850,50,200);
			AddBlockerWide(1050,650,100,50);
			AddBlockerCircle(850,550,50);
			AddBlockerCircle(850,350,50);
			AddBlockerCircle(650,350,50);
			AddBlockerTall(850,450,50,100);
			AddBlockerWide(750,350,100,50);
			AddBlockerCircle(550,250,50);
			AddBlockerCircle(550,50,50);
			AddBlockerCircle(350,50,50);
			AddBlockerWide(450,50,100,50);
			AddBlockerTall(550,150,50,100);
			AddBlockerCircle(250,150,50);
			AddBlockerCircle(950,-150,50);
			AddBlockerCircle(1150,-150,50);
			AddBlockerCircle(1150,-750,50);
			AddBlockerWide(1050,-150,100,50);
			AddBlockerTall(1150,-450,50,300);
			AddBlockerCircle(-350,-50,50);
			AddBlockerCircle(-450,-150,50);
			AddBlockerTall(-450,-350,50,200);
			AddBlockerWide(-650,-150,200,50);
			AddBlockerCircle(-450,-550,50);
			AddBlockerCircle(-850,-150,50);
			AddBlockerCircle(-1050,50,50);
			AddBlockerCircle(-150,-850,50);
			AddBlockerCircle(-250,-750,50);
			AddBlockerCircle(-150,550,50);
			AddBlockerCircle(-950,550,50);
			AddBlockerTall(-950,650,50,100);
			AddBlockerCircle(-950,750,50);
			AddBlockerCircle(250,750,50);
			AddBlockerCircle(650,750,50);
			AddBlockerWide(450,750,200,50);
			AddBlockerTall(650,900,50,150);
			AddBlockerCircle(-550,750,50);
			AddBlockerWide(-750,750,200,50);
			AddBlockerCircle(-1150,350,50);
			AddBlockerCircle(-1150,550,50);
			AddBlockerTall(-1150,450,50,100);
			AddBlockerWide(-1300,350,150,50);
			AddBlockerCircle(-1050,-550,50);
			AddBlockerCircle(-1050,-350,50);
			AddBlockerWide(-850,-550,200,50);
			AddBlockerTall(-1050,-450,50,100);
			AddBlockerCircle(-650,-550,50);
			AddBlockerCircle(-250,650,50);
			AddBlockerCircle(550,450,50);
			AddBlockerCircle(-1150,-250,50);
			AddBlockerCircle(-1050,250,50);
			AddBlockerWide(150,-850,100,50);
			AddBlockerCircle(50,-850,50);
			AddBlockerCircle(250,-850,50);
			AddBlockerCircle(50,-450,50);
			AddBlockerTall(50,-650,50,200);
			AddBlockerCircle(-50,850,50);
			AddBlockerCircle(50,750,50);
			AddBlockerCircle(-650,-750,50);
			AddBlockerCircle(-750,-850,50);
			AddBlockerCircle(850,-650,50);
			AddBlockerCircle(850,-850,50);
			AddBlockerCircle(550,-850,50);
			AddBlockerTall(850,-750,50,100);
			AddBlockerWide(700,-850,150,50);
			AddBlockerWide(1300,150,150,50);
			AddBlockerCircle(1150,150,50);
			AddBlockerCircle(1150,350,50);
			AddBlockerTall(1150,250,50,100);
			AddBlockerCircle(650,-50,50);
			AddBlockerCircle(-1150,-50,50);
			AddBlockerCircle(-1250,-150,50);
			AddBlockerCircle(-1150,-850,50);
			AddBlockerTall(-1150,-950,50,100);
			AddBlockerCircle(-950,-850,50);
			AddBlockerWide(-1050,-850,100,50);
			AddBlockerCircle(-1250,-750,50);
			// Corner pieces at x ±1350 or y ±950 use the extreme coordinates of this method.
			AddBlockerCornerUL(-950,-450);
			AddBlockerCornerUL(-1050,-950);
			AddBlockerCornerUR(-1250,-950);
			AddBlockerCornerLR(-550,-250);
			AddBlockerCornerUL(150,-750);
			AddBlockerCornerUR(750,-750);
			AddBlockerCornerLL(450,-450);
			AddBlockerCornerLR(1050,-250);
			AddBlockerCornerUL(1250,250);
			AddBlockerCornerUR(1350,250);
			AddBlockerCornerLR(1350,50);
			AddBlockerCornerUR(1050,750);
			AddBlockerCornerLR(1050,950);
			AddBlockerCornerLL(1250,950);
			AddBlockerCornerLL(750,950);
			AddBlockerCornerLR(550,950);
			AddBlockerCornerUR(550,850);
			AddBlockerCornerLL(-850,650);
			AddBlockerCornerUR(-1250,450);
			AddBlockerCornerLR(-450,250);
			AddBlockerCornerLL(-250,250);
			AddBlockerCornerUR(50,-50);
			AddBlockerCornerUR(450,150);
			AddBlockerCornerUR(750,450);
			AddBlockerCornerUL(-1350,450);
			AddBlockerCornerLL(-1350,250);
			AddBlockerCornerLL(-1050,-950);

			// Every enemy here passes 4, with these exceptions: the chaser at (400,-100) and all
			// BULK enemies pass 2, the leaper at (1300,0) passes 6, and the leapers at (-1300,800)
			// and (-1200,900) pass 1.
			AddEnemy(400,-100,2,EnemyType.CHASER);
			AddEnemy(1300,0,6,EnemyType.LEAPER);
			AddEnemy(1300,-900,4,EnemyType.LEAPER);
			AddEnemy(1250,-650,4,EnemyType.MINE);
			AddEnemy(1350,-650,4,EnemyType.MINE);
			AddEnemy(1250,-250,4,EnemyType.MINE);
			AddEnemy(1350,-250,4,EnemyType.MINE);
			AddEnemy(150,-950,4,EnemyType.MINE);
			// Six mines sit on a 3 by 2 grid spaced 200 apart: x = -550, -750 and -950 at y = -450
			// and y = -250.
			AddEnemy(-550,-450,4,EnemyType.MINE);
			AddEnemy(-750,-450,4,EnemyType.MINE);
			AddEnemy(-950,-450,4,EnemyType.MINE);
			AddEnemy(-950,-250,4,EnemyType.MINE);
			AddEnemy(-750,-250,4,EnemyType.MINE);
			AddEnemy(-550,-250,4,EnemyType.MINE);
			// Four mines sit at the corners of a 300 square centered at (600,-600).
			AddEnemy(750,-750,4,EnemyType.MINE);
			AddEnemy(750,-450,4,EnemyType.MINE);
			AddEnemy(450,-450,4,EnemyType.MINE);
			AddEnemy(450,-750,4,EnemyType.MINE);
			AddEnemy(-450,-850,4,EnemyType.LEAPER);
			AddEnemy(-1250,150,4,EnemyType.CHASER);
			AddEnemy(100,900,4,EnemyType.LEAPER);
			AddEnemy(-100,100,4,EnemyType.LEAPER);
			AddEnemy(-50,250,4,EnemyType.MINE);
			AddEnemy(50,350,4,EnemyType.MINE);
			AddEnemy(150,250,4,EnemyType.MINE);
			AddEnemy(350,650,4,EnemyType.MINE);
			AddEnemy(450,550,4,EnemyType.MINE);
			AddEnemy(-1300,800,1,EnemyType.LEAPER);
			AddEnemy(-1200,900,1,EnemyType.LEAPER);
			// Seven BULK enemies, each passing 2, are spread across both halves of the map.
			AddEnemy(-1250,-650,2,EnemyType.BULK);
			AddEnemy(-1050,-50,2,EnemyType.BULK);
			AddEnemy(-250,-150,2,EnemyType.BULK);
			AddEnemy(200,-700,2,EnemyType.BULK);
			AddEnemy(-800,600,2,EnemyType.BULK);
			AddEnemy(400,200,2,EnemyType.BULK);
			AddEnemy(700,500,2,EnemyType.BULK);
			// The EXIT is at the origin, among the first blockers placed in this method.
			// PlayerStart follows this AddItem call, whereas Level13 and Level15 call PlayerStart
			// before any item.
			AddItem(0,0,ItemType.EXIT,false);
		PlayerStart(1250,850);
		AddItem(1300,300,ItemType.UPGRADE_STATION,false);
		// Four GOLD_MED items mark the corners of a 100 square spanning x 900 to 1000 and y 800 to
		// 900, near the start at (1250,850).
		AddItem(1000,800,ItemType.GOLD_MED,false);
		AddItem(1000,900,ItemType.GOLD_MED,false);
		AddItem(900,900,ItemType.GOLD_MED,false);
		AddItem(900,800,ItemType.GOLD_MED,false);
		AddItem(500,900,ItemType.HEALTH,false);
		AddItem(400,900,ItemType.HEALTH,true);
		AddItem(1000,-300,ItemType.HEALTH,false);
		AddItem(-350,50,ItemType.HEALTH,false);
		AddItem(-250,-50,ItemType.HEALTH,true);
		// Four AMMO_DRONE items form a diamond 50 out from (700,200) on each axis; the two at
		// (700,150) and (750,200) pass true.
		AddItem(650,200,ItemType.AMMO_DRONE,false);
		AddItem(700,250,ItemType.AMMO_DRONE,false);
		AddItem(250,-50,ItemType.GOLD_MED,false);
		AddItem(250,-150,ItemType.GOLD_MED,false);
		AddItem(700,150,ItemType.AMMO_DRONE,true);
		AddItem(750,200,ItemType.AMMO_DRONE,true);
		AddItem(-1300,-900,ItemType.AMMO_BOMB,false);
		AddItem(-950,-950,ItemType.AMMO_DRONE,true);
		AddItem(-1050,-950,ItemType.AMMO_DRONE,false);
		AddItem(-1300,500,ItemType.GOLD_LARGE,false);
		AddItem(250,50,ItemType.GOLD_MED,false);
		AddItem(750,-950,ItemType.GOLD_MED,false);
		AddItem(650,-950,ItemType.GOLD_MED,false);
		AddItem(-50,550,ItemType.GOLD_MED,false);
		AddItem(-150,450,ItemType.GOLD_MED,false);
		AddItem(-150,-750,ItemType.HEALTH,false);
		AddItem(-1150,-150,ItemType.GOLD_MED,false);
		AddItem(-750,-750,ItemType.HEALTH,true);
		}

		/// <summary>
		/// Level15 has a single enemy, a BOSS1 at (700,0). Its positions stay within ±1150 in x and
		/// ±750 in y, 50 short of SetLevelSize(1200,800,50).
		/// </summary>
		public void Level15()
		{
			SetLevelSize(1200,800,50);
			// This is the only AddTrigger call in these three levels, and it runs before any
			// blocker is added.
			AddTrigger(-300,0,300,800);
			// No circle in this method passes a size, so every one takes AddBlockerCircle's
			// default.
			AddBlockerCircle(-950,150);
			AddBlockerCircle(-950,-150);
			AddBlockerCircle(-850,-350);
			AddBlockerCircle(-750,-450);
			AddBlockerCircle(-650,-450);
			AddBlockerCircle(-650,-650);
			AddBlockerCircle(-850,250);
			AddBlockerCircle(-750,350);
			AddBlockerCircle(-650,450);
			AddBlockerCircle(-650,650);
			AddBlockerTall(-650,-750);
			AddBlockerTall(-650,750);
			AddBlockerWide(-1100,150);
			AddBlockerWide(-1100,-150);
			// The left-side corners pair across y = 0 with upper and lower swapped: UL at
			// (-1150,-50) against LL at (-1150,50), UL (-1150,250) against LL (-1150,-250), and UR
			// (-750,-750) against LR (-750,750).
			AddBlockerCornerUL(-1150,-50);
			AddBlockerCornerLL(-1150,-250);
			AddBlockerCornerLL(-1150,50);
			AddBlockerCornerUL(-1150,250);
			AddBlockerCornerUL(-550,-750);
			AddBlockerCornerUR(-750,-750);
			AddBlockerCornerLR(-750,750);
			AddBlockerCornerLL(-550,750);
			// Two lasers use default sizes at x = -650, y = ±550, and the one at (950,0) names
			// w:15 and h:100.
			AddBlockerLaserTall(-650,-550);
			AddBlockerLaserTall(-650,550);
			AddBlockerLaserTall(950,0,w:15,h:100);
			// In the right-side cluster each blocker at y has a partner at -y. The corner calls
			// swap LR and UR across each pair, e.g. LR at (1150,350) against UR at (1150,-350).
			AddBlockerCircle(950,-150);
			AddBlockerCircle(950,150);
			AddBlockerCircle(1050,450);
			AddBlockerCircle(950,350);
			AddBlockerCircle(950,-350);
			AddBlockerCircle(1050,-450);
			AddBlockerWide(1150,450,100,50);
			AddBlockerWide(1150,-450,100,50);
			AddBlockerTall(950,-250);
			AddBlockerTall(950,250);
			AddBlockerCornerLR(1150,350);
			AddBlockerCornerUR(1150,550);
			AddBlockerCornerUR(1150,-350);
			AddBlockerCornerLR(1150,-550);
			// The height of 800 matches the second SetLevelSize argument, and the fifth argument
			// is passed positionally as true, unlike the other Tall calls. The four halfTile
			// corners below sit at x = -50 and x = 250, 150 either side of this block's x of 100,
			// at y = ±750.
			AddBlockerTall(100,0,100,800,true);
			AddBlockerCornerLL(250,750,halfTile:true);
			AddBlockerCornerLR(-50,750,halfTile:true);
			AddBlockerCornerUR(-50,-750,halfTile:true);
			AddBlockerCornerUL(250,-750,halfTile:true);
			// These are added after the main layout. The Tall block at (-850,-300) lies midway
			// between this circle and the one at (-850,-350), and the Wide block at (-700,-450)
			// lies midway between the circles at (-750,-450) and (-650,-450).
			AddBlockerCircle(-850,-250);
			AddBlockerTall(-850,-300,50,50);
			AddBlockerWide(-700,-450,50,50);
			AddEnemy(700,0,6,EnemyType.BOSS1);
			// This is the only PlayerStart call here given a third argument; Level13 and Level14
			// use its default.
			PlayerStart(-1150,-50,2);
			AddItem(1100,-300,ItemType.EXIT,false);
			AddItem(1100,300,ItemType.AMMO_BOMB,false);
			// GOLD items run along x = -1100 at y = ±300, ±400, ±600 and ±700, with GOLD_LARGE at
			// ±500; the one at +400 is added last in the method.
			AddItem(-1100,300,ItemType.GOLD_MED,false);
			AddItem(-1100,-300,ItemType.GOLD_MED,false);
			AddItem(-1100,-400,ItemType.GOLD_MED,false);
			AddItem(-1100,-500,ItemType.GOLD_LARGE,false);
			AddItem(-1100,-700,ItemType.GOLD_MED,false);
			AddItem(-1100,-600,ItemType.GOLD_MED,false);
			AddItem(-1100,500,ItemType.GOLD_LARGE,false);
			AddItem(-1100,700,ItemType.GOLD_MED,false);
			AddItem(-1100,600,ItemType.GOLD_MED,false);
			// Every AMMO_DRONE on the left side passes true, while the four at x = 1100 pass
			// false.
			AddItem(-500,-600,ItemType.AMMO_DRONE,true);
			AddItem(-400,-700,ItemType.AMMO_DRONE,true);
			AddItem(-500,600,ItemType.AMMO_DRONE,true);
			AddItem(-400,700,ItemType.AMMO_DRONE,true);
			AddItem(-750,250,ItemType.AMMO_DRONE,true);
			AddItem(-850,150,ItemType.AMMO_DRONE,true);
			AddItem(-650,350,ItemType.AMMO_DRONE,true);
			AddItem(-500,-700,ItemType.HEALTH,false);
			AddItem(-500,700,ItemType.HEALTH,false);
			AddItem(1100,-600,ItemType.AMMO_DRONE,false);
			AddItem(-700,-300,ItemType.UPGRADE_STATION,false);
			AddItem(1100,-700,ItemType.AMMO_DRONE,false);
			AddItem(1100,600,ItemType.AMMO_DRONE,false);
			AddItem(1100,700,ItemType.AMMO_DRONE,false);
			AddItem(-1100,400,ItemType.GOLD_MED,false);
		}
	}
}

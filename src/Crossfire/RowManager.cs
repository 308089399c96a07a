using Microsoft.Xna.Framework;

namespace Crossfire
{
	/// <summary>
	/// Moves the enemy grid as a whole: it sweeps across horizontally, then steps vertically at
	/// each end, and never does both at once.
	/// </summary>
	public class RowManager
	{
		public static float MAX_H_OFFSET = 220f;
		/// <summary>
		/// Base origin for column 0 and row 0; the -319 and -140 are fixed layout offsets.
		/// </summary>
		public static float H_PERM_OFFSET = CrossfireGame.SCREEN_CENTER.X - 319f;
		public static float V_PERM_OFFSET = CrossfireGame.SCREEN_CENTER.Y - 140f;
		
		public const int NUM_ROWS = 6;
		public const int NUM_COLUMNS = 12;
		
		public const float ROW_HEIGHT = 56f;
		public const float COLUMN_WIDTH = 58f;
		
		/// <summary>
		/// Grid of enemy indices, with -1 meaning an empty cell.
		/// </summary>
		public int[,] row_enemy;
		
		public bool x_mirror;
		public bool x_split;
		public bool x_alt;
		public bool x_half;
		
		public bool y_mirror;
		public bool y_half;
		
		public float v_offset;
		public float v_speed;
		/// <summary>
		/// Kept through ResetRows, so the vertical direction carries over between levels.
		/// </summary>
		public bool v_positive = true;
		public float next_v_offset;
		
		public float h_offset;
		public float h_speed;
		
		public float level_v_offset;
		public float level_max_v_offset;
		public float level_v_speed;
		public float level_h_speed;
		
		public float accelerator = 1f;
		
		public bool paused;
		
		public CrossfireGame game;
		
		public RowManager(CrossfireGame g)
		{
			game = g;
			row_enemy = new int[NUM_ROWS,NUM_COLUMNS];
			for (int i = 0; i < NUM_ROWS; i++) {
				for (int j = 0; j < NUM_COLUMNS; j++) {
					row_enemy[i,j] = -1;
				}
			}
		}
		
		public void ResetRows()
		{
			v_offset = 0f;
			h_offset = 0f;
			h_speed = 0f;
			v_speed = 0f;
			next_v_offset = 0f;
			
			accelerator = 1f;
			
			paused = false;
			
			// reset array
			for (int i = 0; i < NUM_ROWS; i++) {
				for (int j = 0; j < NUM_COLUMNS; j++) {
					row_enemy[i,j] = -1;
				}
			}
		}
		
		// pauses the row movement, or unpause it
		public void Pause()
		{
			paused = true;
		}
		
		public void Unpause()
		{
			paused = false;
		}
		
		// sets how the rows move in the x and y direction
		public void SetRowMovement(bool xmirror, bool xsplit, bool xalt, bool xhalf, bool ymirror, bool yhalf)
		{
			x_mirror = xmirror;
			x_split = xsplit;
			x_alt = xalt;
			x_half = xhalf;
			
			y_mirror = ymirror;
			y_half = yhalf;
		}
		
		// sets variables for level-specific movement properties of the rows
		public void SetRowSettings(float l_v_offset, float l_max_v_offset, float l_v_speed, float l_h_speed)
		{
			// Resets first so that h_speed is set after the reset clears it.
			ResetRows();
		
			level_v_offset = l_v_offset;
			level_max_v_offset = l_max_v_offset;
			level_v_speed = l_v_speed;
			
			level_h_speed = l_h_speed;
			h_speed = l_h_speed;
		}
		
		public void Update()
		{
			if (!paused) {
				UpdatePosition();
			}
		}
		
		// calculates where the rows should be moving
		public void UpdatePosition()
		{
			// While v_speed is nonzero, horizontal motion is frozen until the vertical step
			// reaches its target.
			if (v_speed != 0f) {
				// MOVING VERTICALLY
				
				v_offset += v_speed*accelerator * (game.turbo_mode ? 1.8f : 1f);
				
				// Clamps to the target, so an overshoot caused by the accelerator or turbo never
				// builds up.
				if (v_speed > 0f && v_offset >= next_v_offset) {
					v_speed = 0f;
					v_offset = next_v_offset;
				} else if (v_speed < 0f && v_offset <= next_v_offset) {
					v_speed = 0f;
					v_offset = next_v_offset;
				}
			} else {
				// MOVING HORIZONTALLY
				
				h_offset += h_speed*accelerator * (game.turbo_mode ? 1.5f : 1f);
				
				if (h_speed > 0f && h_offset >= MAX_H_OFFSET) {
					h_offset = MAX_H_OFFSET;
					SetVerticalSpeedOffset();
					h_speed = -level_h_speed;
					game.enemy_manager.RowFlip();
				} else if (h_speed < 0f) {
					// Split or mirrored layouts sweep only 0..MAX, while the others sweep
					// -MAX..MAX.
					if ((HorizontalHalf() && h_offset <= 0f) || h_offset <= -MAX_H_OFFSET) {
						h_offset = HorizontalHalf() ? 0f : -MAX_H_OFFSET;
						SetVerticalSpeedOffset();
						h_speed = level_h_speed;
						game.enemy_manager.RowFlip();
					}
					
				}
			}
		}
		
		public void SetVerticalSpeedOffset()
		{
			// Next step target. If it would go past the max, the direction flips and the step goes
			// the other way. Example: offset 100, step 40, max 120 gives a target of 140, so it
			// goes to 60 instead.
			next_v_offset = v_offset + (v_positive ? level_v_offset : -level_v_offset);
			
			if (next_v_offset > level_max_v_offset) {
				next_v_offset = v_offset - level_v_offset;
				v_positive = false;
				v_speed = -level_v_speed;
			} else if (next_v_offset < (VerticalHalf() ? 0.1f : -level_max_v_offset-0.1f)) {
				next_v_offset = v_offset + level_v_offset;
				v_positive = true;
				v_speed = level_v_speed;
			} else {
				v_speed = v_positive ? level_v_speed : -level_v_speed;
			}
		}
		
		// calculate where the row should be based on the offset values and any extra
		// motion based on modifiers
		public Vector2 CalculatePosition(int r, int c)
		{
			float x_pos = 0f;
			float y_pos = 0f;
			
			x_pos = (c*COLUMN_WIDTH + H_PERM_OFFSET);
			y_pos = (r*ROW_HEIGHT + V_PERM_OFFSET);
		
			if (x_mirror) {
				// horizontal mirror
				// mirrored x
				if (c < 6) {
					x_pos -= h_offset;
				} else {
					x_pos += h_offset;
				}
				
				if (x_alt) {
					// alternating rows
					if ((r % 2) == 0) {
						// x_mirror && x_alt && r is even
						
						if (c < 6) {
							// Together with the earlier -h_offset this gives a net +h_offset-MAX,
							// so even rows sweep the opposite way.
							x_pos += (h_offset*2f - MAX_H_OFFSET);
						} else {
							x_pos -= (h_offset*2f - MAX_H_OFFSET);
						}
					} else {
						// x_mirror && x_alt && r is not even
					}
				} else {
					if (x_half && r < 3) {
						// mirrored x with top half moving separately
						if (c < 6) {
							x_pos += (h_offset*2f - MAX_H_OFFSET);
						} else {
							x_pos -= (h_offset*2f - MAX_H_OFFSET);
						}
					} else {
						// x_mirror && !x_alt && (r >= 3 || !x_half)
					}
				}
			} else {
				if (x_split) {
					if (x_alt) {
						if ((r % 2) == 0) {
							// x_split && x_alt && r is even
							
							x_pos -= h_offset;
							
							if (c >= 6) {
								x_pos += MAX_H_OFFSET;
							} else {
								// in the left half, do nothing
							}
						} else {
							// x_split && x_alt && r is not even
							
							x_pos += h_offset;
							
							if (c < 6) {
								x_pos -= MAX_H_OFFSET;
							} else {
								// in the right half, do nothing
							}
						}
					} else {
						if (x_half) {
							// x_split && !x_alt && x_half
							
							if (r < 3) {
								// top half
								x_pos -= h_offset;
								
								if (c >= 6) {
									x_pos += MAX_H_OFFSET;
								} else {
									// in the left half, do nothing
								}
							} else {
								// bottom half
								x_pos += h_offset;
								
								if (c < 6) {
									x_pos -= MAX_H_OFFSET;
								} else {
									// in the right half, do nothing
								}
							}
						} else {
							// x_split && !x_alt && !x_half
							
							x_pos += h_offset;
							
							if (c < 6) {
								x_pos -= MAX_H_OFFSET;
							} else {
								// in the right half, do nothing
							}
						}
					}
				} else {
					x_pos += h_offset;
					
					if (x_alt) {
						// alternating rows
						if ((r % 2) == 0) {
							// !x_mirror && x_alt && r is even
							
							x_pos -= h_offset*2f;
						} else {
							// !x_mirror && x_alt && r is not even
						}
					} else {
						if (x_half && r < 3) {
							// top rows move separately
							x_pos -= h_offset*2f;
						} else {
							// !x_mirror && !x_alt && (r >= 3 || !x_half)
						}
					}
				}
			}
			
			if (y_mirror) {
				// mirror the vertical movement
				if (y_half) {
					// mirrored y with left/right half moving separately
					if (c < 6) {
						// left half
						if (r < 3) {
							// top row
							y_pos -= level_max_v_offset-v_offset;
						} else {
							// bottom row
							y_pos += level_max_v_offset-v_offset;
						}
					} else {
						// right half
						if (r < 3) {
							// top row
							y_pos -= v_offset;
						} else {
							// bottom row
							y_pos += v_offset;
						}
					}
				} else {
					// mirrored y without left/right half movement
					
					if (r < 3) {
						// top row
						y_pos -= v_offset;
					} else {
						// bottom row
						y_pos += v_offset;
					}
				}
			} else {
				// do not mirror vertical movement
				y_pos += v_offset;
				
				if (y_half && c < 6) {
					// left half and right half move separately
					y_pos -= v_offset*2f;
				} else {
					// don't move left and right halves separately
					// so no extra vertical motion needed
				}
			}
			
			return Vector2.UnitX*x_pos + Vector2.UnitY*y_pos;
		}
		
		public bool VerticalHalf()
		{
			if (y_mirror) {
				return true;
			} else {
				return false;
			}
		}
		
		public bool HorizontalHalf()
		{
			if (x_split || x_mirror) {
				return true;
			} else {
				return false;
			}
		}
	}
}

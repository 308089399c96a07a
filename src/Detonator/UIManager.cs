using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Detonator
{
	public class UIManager
	{
		/// <summary>
		/// Elements are drawn in ascending sort order; values must be below 10000 or SortUIElements
		/// never picks them.
		/// </summary>
		public const int MAX_ELEMENTS = 200;
		
		public int num_elements;
		public int next_element;
		
		public int index;
		
		public UIElement[] ui_element;
		
		private BrivoLor game;

		public int[] sorter;
		public bool[] sort_used;
		
		public UIManager(BrivoLor g)
		{
			game = g;
			ui_element = new UIElement[MAX_ELEMENTS];
			for (int i=0;i<MAX_ELEMENTS;i++) {
				ui_element[i] = new UIElement(game);
			}
			
			sorter = new int[MAX_ELEMENTS];
			sort_used = new bool[MAX_ELEMENTS];
		}
		
		public void Initialize(int idx)
		{
			index = idx;
		}
		
		// make sure elements are updated in order of their sort variable
		// lower values are updated first
		public void SortUIElements()
		{
			// reinitialize sort_used array to false
			for (int i=0;i<MAX_ELEMENTS;i++) {
				sort_used[i] = false;
			}

			int t; int t_sort;
			// Selection sort by sort value that fills sorter[0..num_elements-1]; equal values keep
			// slot order.
			for (int i=0;i<num_elements;i++) {
				t = -1;
				t_sort = 10000;
				for (int j=0;j<MAX_ELEMENTS;j++) {
					if (ui_element[j].alive && t_sort > ui_element[j].sort && !sort_used[j]) {
						t_sort = ui_element[j].sort;
						t = j;
					}
				}
				
				// If fewer elements are alive than num_elements counts, sorter keeps stale entries
				// that Draw still uses.
				if (t != -1) {
					sorter[i] = t;
					sort_used[t] = true;
				}
			}
		}
		
		public int CreateUIElement(Vector2 pos, int sort, UIElementType ut)
		{
			// Fills the free slot found earlier and returns its index, or -1 when all 200 are in
			// use.
			if (num_elements < MAX_ELEMENTS) {
				ui_element[next_element].Create(pos, next_element, sort, ut, index);
				num_elements+=1;
				int temp = next_element;
				FindNextElement();
				return temp;
			} else
			{
				return -1;
			}
		}
		
		public int CreateUIElement(Vector2 pos, int sort, UIElementType ut, string s1)
		{
			if (num_elements < MAX_ELEMENTS) {
				ui_element[next_element].Create(pos, next_element, sort, ut, index, s1);
				num_elements+=1;
				int temp = next_element;
				FindNextElement();
				return temp;
			} else
			{
				return -1;
			}
		}
		
		public int CreateUIElement(Vector2 pos, int sort, UIElementType ut, string s1, string s2)
		{
			if (num_elements < MAX_ELEMENTS) {
				ui_element[next_element].Create(pos, next_element, sort, ut, index, s1, s2);
				num_elements+=1;
				int temp = next_element;
				FindNextElement();
				return temp;
			} else
			{
				return -1;
			}
		}
		
		public void FindNextElement()
		{
			// Picks the lowest free slot each time, so freed slots are reused first.
			if (num_elements < MAX_ELEMENTS) {
				for (int i=0;i<MAX_ELEMENTS;i++) {
					if (!ui_element[i].alive) {
						next_element = i;
						return;
					}
				}
			} else {
				next_element = -1;
			}
		}
		
		// updates UI elements, and sorts them
		// all = updates the buttons too, set to false to not update buttons (used when paused)
		public void Update(bool all)
		{
			for (int i=0;i<MAX_ELEMENTS;i++)
			{
				if (ui_element[i].alive) {
					if (ui_element[i].menu || all) {
						ui_element[i].Update();
					}
				}
			}
			
			SortUIElements();
		}
		
		// draws each UI element
		// (uses the sorted array so drawing is in order of sort variable)
		public void Draw()
		{
			for (int i=0;i<num_elements;i++) {
				ui_element[sorter[i]].Draw();
			}
		}
		
		// destroys the UI element in slot n
		public void Destroy(int n)
		{
			if (ui_element[n].alive) {
				// Fades out instead of removing at once, so the element stays alive until its fade
				// ends.
				ui_element[n].FadeAndDie();
			}
		}
		
		public void DestroyAll()
		{
			for (int i=0;i<MAX_ELEMENTS;i++) {
				if (ui_element[i].alive) {
					Destroy(i);
				}
			}
		}
		
		public void DestroyType(UIElementType ut)
		{
			for (int i=0;i<MAX_ELEMENTS;i++) {
				if (ui_element[i].type == ut && ui_element[i].alive) {
					ui_element[i].FadeAndDie();
				}
			}
		}
		
		public bool TypeExists(UIElementType ut)
		{
			for (int i=0;i<MAX_ELEMENTS;i++) {
				// Elements already fading out do not count as existing.
				if (ui_element[i].type == ut && ui_element[i].alive && !ui_element[i].fade_die) {
					return true;
				}
			}
			return false;
		}
		
		// index of the first alive element of that type (fading ones included, so a caller can
		// revive it), or -1 when there is none
		public int FirstOfType(UIElementType ut)
		{
			for (int i=0;i<MAX_ELEMENTS;i++) {
				if (ui_element[i].type == ut && ui_element[i].alive) {
					return i;
				}
			}
			return -1;
		}
	}
}

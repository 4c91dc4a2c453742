/*
 * Draws the main menu with Unity's immediate-mode GUI on every OnGUI call: a three-tile chapter
 * picker, one 5x5 level grid per chapter, a sound toggle, a quit prompt and a share button.
 * Boolean fields such as show_chapters_textures, show_levels1_textures and show_exit choose which
 * panels appear. Button handlers flip those fields and start coroutines such as WaitForLevels1 or
 * WaitForChapters. Opening a chapter turns the object tagged "reference" +90 degrees about Y, and
 * leaving a grid or the picker turns it -90. Each level tile opens once the field i reaches its
 * threshold, and then shows a 0-3 star rating read from PlayerPrefs.
 */
using UnityEngine;
public partial class MainMenu : MonoBehaviour {
	/// <summary>
	/// Unity may call OnGUI several times per frame, once per GUI event such as layout, repaint,
	/// mouse or key. So every control below is declared again on each call, and GUI.Button returns
	/// true only on the call that completes a click inside its rect. The panels are separate
	/// if-blocks tested in source order. Clearing a flag inside one block does not stop the rest of
	/// that block from running in the same call, and a flag set in one block is seen by any later
	/// block in that call.
	/// </summary>
	private void OnGUI() {
		// player_animated latches on the first call, so animate_player is started once rather than
		// once per GUI event. Nothing in this method clears the flag again.
		if(!player_animated) {
			player_animated = true;
			StartCoroutine(animate_player());
		}

		// Chapter picker. With W = Screen.width - 130, each of the three tiles is W/4 wide and
		// (Screen.height - 70)/2 tall at y = 80. They start at x = 100, 105 + W/3 and 110 +
		// 2*(W/3). All these divisions are integer ones because Screen.width and Screen.height are
		// ints. At 1280x720, W = 1150, so the tiles are 287 x 325 at x = 100, 488 and 876, with
		// 101 px between them, and the last one ends at 1163.
		if(show_chapters_textures) {
			// Chapter one has no unlock test. Its button uses the Chapter_1 style with an empty
			// caption, so only the style's look is shown. A click starts WaitForLevels1, turns
			// reference +90 about Y and swaps the screen flags. This method never sets
			// show_levels1_textures, so the chapter-one grid further down is not drawn in the same
			// call.
			if(GUI.Button(new Rect(100, 80, (Screen.width - 130) / 4, (Screen.height - 70) / 2),"",Chapter_1)) {
				StartCoroutine(WaitForLevels1());
				// FindGameObjectWithTag searches the scene on each click. If no active object
				// carries the "reference" tag it returns null, and the transform access throws,
				// which ends this OnGUI call before the flags below change.
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, 90, 0));
				show_levels1_screen = true;
				// Execution is still inside the picker block after this. Chapters two and three
				// and the back button are therefore drawn for the rest of this call, even though
				// the picker flag is now false.
				show_chapters_textures = false;
			}
			// Chapter two opens once i is at least 28, the same number as the scene its first
			// level tile loads. Below that, a tile with the Chapter_locked style is drawn in the
			// identical rect and its result is thrown away. The picker keeps the same layout, and
			// a click on the locked tile changes nothing.
			if(i >= 28) {
				// The x value is 105 + W/3. At 1280 px wide, 1150/3 = 383.33 truncates to 383, so
				// this tile starts at 488 and ends at 775.
				if(GUI.Button(new Rect(105 + (Screen.width - 130) / 3, 80, (Screen.width - 130) / 4, (Screen.height - 70) / 2),"",Chapter_2)) {
					// Mirrors the chapter-one click with WaitForLevels2 and show_levels2_screen.
					// The same +90 turn is applied, and the chapter-two grid's back path later
					// turns reference by -90.
					StartCoroutine(WaitForLevels2());
					GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, 90, 0));
					show_levels2_screen = true;
					show_chapters_textures = false;
				}
			}
			else {
				// Locked chapter two: GUI.Button still reacts to a click inside this rect, but
				// nothing reads the returned bool.
				GUI.Button(new Rect(105 + (Screen.width - 130) / 3, 80, (Screen.width - 130) / 4, (Screen.height - 70) / 2),"",Chapter_locked);
			}
			// Chapter three opens once i is at least 58. Its x of 110 + 2*(W/3) doubles the
			// truncated quotient, giving 110 + 766 = 876 at 1280 px. The extra 5 px added per tile
			// keeps both gaps at 101 px.
			if(i >= 58) {
				if(GUI.Button(new Rect(110 + 2 * ((Screen.width - 130) / 3), 80, (Screen.width - 130) / 4, (Screen.height - 70) / 2),"",Chapter_3)) {
					// Same click sequence as the other two chapters, using WaitForLevels3 and
					// show_levels3_screen.
					StartCoroutine(WaitForLevels3());
					GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, 90, 0));
					show_levels3_screen = true;
					show_chapters_textures = false;
				}
			}
			else {
				// Locked chapter three shares the Chapter_locked style with locked chapter two, so
				// on screen the two look alike and differ only in position.
				GUI.Button(new Rect(110 + 2 * ((Screen.width - 130) / 3), 80, (Screen.width - 130) / 4, (Screen.height - 70) / 2),"",Chapter_locked);
			}
			// Back button: a 75x75 square 10 px in from the left and bottom edges (y =
			// Screen.height - 85, which is 635 at 720 px). It clears both picker flags, turns
			// reference -90 about Y and resets the colour of the object tagged levels_game. The
			// Escape branch below repeats exactly these steps.
			if(GUI.Button(new Rect(10,Screen.height - 85,75,75),"",back_gui)) {
				show_chapters_screen = false;
				show_chapters_textures = false;
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
				// new Color() starts with all four channels at 0. Setting r, g, b and a to 1 gives
				// opaque white, the same values as Color.white, and this replaces whatever tint
				// the material held.
				Color c = new Color();
				c.a = 1;
				c.r = 1;
				c.g = 1;
				c.b = 1;
				// The colour is written to the material of the object found with the levels_game
				// tag. As with reference, a missing tagged object makes this line throw.
				GameObject.FindGameObjectWithTag("levels_game").renderer.material.color = c;
			}
			// Escape is read from Input, not from the GUI event, so this test runs on every OnGUI
			// call while the picker is shown. It takes the same exit path as the back button.
			if(Input.GetKeyDown(KeyCode.Escape)) {
				show_chapters_screen = false;
				show_chapters_textures = false;
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
				Color c = new Color();
				c.a = 1;
				c.r = 1;
				c.g = 1;
				c.b = 1;
				GameObject.FindGameObjectWithTag("levels_game").renderer.material.color = c;
			}
		}

		// Chapter-one grid of 25 tiles in five rows of five. With W = Screen.width - 130 and H =
		// Screen.height - 70, column c starts at x = 100 + c + c*(W/5) and row r at y = 60 + 2r +
		// r*(H/5). Each step therefore adds 1 px in x and 2 px in y on top of the cell size.
		// Worked at 1280x720: W = 1150 and H = 650, columns start at 100, 331, 562, 793 and 1024,
		// and rows at 60, 192, 324, 456 and 588.
		if(show_levels1_textures) {
			// W/7 is computed in ints and only then widened to float, so the fraction is lost:
			// 1150/7 = 164.28 becomes 164. A screen narrower than 130 px gives zero or a negative
			// width; for example, 100 px gives -30/7 = -4.
			float new_width = (Screen.width - 130) / 7;
			// The 5.1f literal makes this a float division, so the tile height keeps its fraction:
			// 650/5.1 = 127.45. That is a little less than the 130 px row step, which leaves a
			// 4.55 px gap between rows once the extra 2 px per row is added.
			float new_height = (Screen.height - 70) / 5.1f;
			// Top of the star strip for row 1, placed so the strip's bottom sits 5 px above the
			// tile's bottom; 60 + tile height - star height - 5 simplifies to this expression. At
			// 1280x720: 127.45 - 31.86 + 55 = 150.59, and 150.59 + 31.86 = 182.45, which is 187.45
			// - 5.
			float new_y = (Screen.height - 70) / 5.1f - new_height / 4f + 55;
			// The first tile of chapter one is always open and loads the scene with build index 2.
			// Application.LoadLevel returns normally, so the rest of this call still draws the
			// other tiles.
			if(GUI.Button(new Rect(100,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_1)) {
				Application.LoadLevel(2);
			}
			// The first tile's rating is read from "stars" + 3. C# turns the int into text, giving
			// the key "stars3". GetInt returns 0 for an absent key, so a tile with no saved rating
			// shows three empty stars.
			int stars = PlayerPrefs.GetInt("stars" + 3);
			// Each case draws three stars left to right, star_full for the first k and star_empty
			// for the rest. A stored value below 0 or above 3 matches no case and leaves the tile
			// with no stars at all.
			switch(stars)
			{
			case 0:
				// Stars are new_width/3.8 wide and new_height/4 tall, which is 43.16 x 31.86 at
				// 1280x720. The first sits 9 px inside the tile's left edge, and each next one is
				// one star width plus 1 px further right. So x = 109, 153.16 and 197.31, spanning
				// 131.47 px of the 164 px tile.
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 1:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 2:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 3:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
				break;
			}
			// add_width is the star offset of the current column. It is the same integer W/5 used
			// for the tile rects (230 at 1280 px), so stars stay aligned with their tile. The
			// second tile uses this first value unchanged, later tiles reassign it, and column-0
			// tiles ignore it.
			float add_width = (Screen.width - 130) / 5;
			// Tile 2 opens at i >= 4. From here to the end of the grid, each tile uses one number
			// for its unlock threshold, its scene index and its star key, starting at 4 and rising
			// by one per tile to 27. A locked tile draws level_locked in the same rect and shows
			// no stars.
			if(i >= 4) {
				// x = 101 + W/5 = 331 at 1280 px, so the 164 px tiles stand 67 px apart. The extra
				// 1 px matches the 110 that starts this tile's stars.
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_2)) {
					Application.LoadLevel(4);
				}
				// stars is reused from the first tile and overwritten before each switch, so a
				// tile never shows its neighbour's rating.
				stars = PlayerPrefs.GetInt("stars" + 4);
				switch(stars)
				{
				case 0:
					// Column-1 stars start at 110 + add_width = 340, 9 px inside the tile at 331.
					// The other two follow at 384.16 and 428.31 on y 150.59.
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked tile 2: a click here is seen by GUI.Button but the returned bool is
				// discarded, so nothing loads. The identical rect keeps the grid's look the same
				// whichever tiles are open.
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 3 opens at i >= 5 and loads scene 5. 2 * (W/5) multiplies the already truncated
			// quotient, so every column step is the same whole number: x = 102 + 460 = 562 at 1280
			// px.
			if(i >= 5) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_3)) {
					Application.LoadLevel(5);
				}
				// add_width is set after the button call because only the stars need it. 2 * 230 =
				// 460 puts them at 571, 615.16 and 659.31.
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 5);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked tile 3 occupies the 562..726 slot, the middle column of row 1.
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 4 (row 1, column 4) opens at i >= 6 and loads scene 6. Its tile starts at 103 +
			// 690 = 793, and once add_width becomes 690 its stars start at 802.
			if(i >= 6) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_4)) {
					Application.LoadLevel(6);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 6);
				// Worked case: if stars6 holds 2, case 2 draws full stars at 802 and 846.16 and an
				// empty one at 890.31, all on y 150.59.
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 5 ends row 1 at x = 104 + 4*(W/5) = 1024. Its 164 px tile ends at 1188, leaving
			// 92 px of a 1280 px screen to its right. It opens at i >= 7 and loads scene 7.
			if(i >= 7) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_5)) {
					Application.LoadLevel(7);
				}
				// 4 * 230 = 920. This value stays in add_width through tile 6, which does not read
				// it, until tile 7 resets it.
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 7);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked tile 5 fills the same 1024..1188 slot, so a partly opened row still spans
				// the full grid width.
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 6 starts row 2 at i >= 8 and loads scene 8. y = 62 + H/5 = 192 at 720 px high,
			// which is 4.55 px below the 187.45 bottom of row 1.
			if(i >= 8) {
				if(GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_6)) {
					Application.LoadLevel(8);
				}
				// new_y moves down to row 2 only inside this open branch: 192 + 127.45 - 31.86 - 5
				// = 282.59 at 1280x720. If this tile is locked (i < 8), tiles 7 to 10 need 9 to 12
				// and are locked too. The row-1 value left in new_y is then never used to place
				// stars.
				new_y = 62 + (Screen.height - 70) / 5 + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 8);
				switch(stars)
				{
				case 0:
					// Column-0 stars use the literal x values 109, 110 + w and 111 + 2w rather
					// than add_width. That is why add_width can still hold 920 here without
					// effect.
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked column-0 slot at (100, 192). Its rect matches the open tile exactly, so
				// row 2 keeps its left edge aligned with row 1.
				GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 7 opens at i >= 9 and loads scene 9, at (331, 192) in the 1280x720 example.
			if(i >= 9) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_7)) {
					Application.LoadLevel(9);
				}
				// add_width returns to one W/5 (230) because tile 5 left it at 920. Without this
				// reset, this tile's stars would land 690 px further right, at 1030, on top of
				// tile 10.
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 9);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 8 opens at i >= 10 and loads scene 10. In the worked example its stars sit at
			// 571, 615.16 and 659.31 on y 282.59.
			if(i >= 10) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_8)) {
					Application.LoadLevel(10);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 10);
				// With stars10 at 3, case 3 fills all three stars. At 1, only the star at 571 is
				// full and the two to its right stay empty.
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 9 opens at i >= 11, loads scene 11 and is rated by stars11. Its tile sits at
			// (793, 192), with stars from 802.
			if(i >= 11) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_9)) {
					Application.LoadLevel(11);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 11);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 10 closes row 2 at i >= 12 and loads scene 12. Its stars run from 1033 to
			// 1164.47, inside the tile that ends at 1188.
			if(i >= 12) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_10)) {
					Application.LoadLevel(12);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 12);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 11 opens row 3 at i >= 13 and loads scene 13. y = 64 + 2*(H/5) = 324, where 2 *
			// (H/5) again multiplies the truncated quotient.
			if(i >= 13) {
				if(GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_11)) {
					Application.LoadLevel(13);
				}
				// Row-3 strip at 324 + 90.59 = 414.59. The 90.59 is tile height minus star height
				// minus 5, the same offset every row uses. It only changes when tile 11 is open,
				// and tiles 12 to 15 need 14 to 17, so a locked tile 11 locks the whole row.
				new_y = 64 + 2 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 13);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 12 opens at i >= 14 and loads scene 14. add_width drops back to 230 from the
			// 920 left by tile 10, giving stars at 340, 384.16 and 428.31.
			if(i >= 14) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_12)) {
					Application.LoadLevel(14);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 14);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 13 opens at i >= 15 and loads scene 15. Its 562..726 tile is centred on x =
			// 644, the middle of the 100..1188 span the grid covers at 1280 px.
			if(i >= 15) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_13)) {
					Application.LoadLevel(15);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 15);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 14 opens at i >= 16 and loads scene 16, with stars from 802 on y 414.59.
			if(i >= 16) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_14)) {
					Application.LoadLevel(16);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 16);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 15 closes row 3 at i >= 17 and loads scene 17 from the slot at (1024, 324).
			if(i >= 17) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_15)) {
					Application.LoadLevel(17);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 17);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 16 opens row 4 at i >= 18 and loads scene 18, at y = 66 + 3*130 = 456.
			if(i >= 18) {
				if(GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_16)) {
					Application.LoadLevel(18);
				}
				// Row-4 strip: 456 + 90.59 = 546.59. Tiles 17 to 20 need 19 to 22, so they only
				// draw stars after this assignment has run.
				new_y = 66 + 3 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 18);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 17 opens at i >= 19, loads scene 19 and sits at (331, 456).
			if(i >= 19) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_17)) {
					Application.LoadLevel(19);
				}
				// Reset from the 920 left by tile 15 to 230 for this second column.
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 19);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 18 opens at i >= 20 and loads scene 20. Its stars are at 571, 615.16 and 659.31
			// on y 546.59.
			if(i >= 20) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_18)) {
					Application.LoadLevel(20);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 20);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 19 opens at i >= 21 and loads scene 21, with stars from 802.
			if(i >= 21) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_19)) {
					Application.LoadLevel(21);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 21);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 20 closes row 4 at i >= 22 and loads scene 22, at (1024, 456).
			if(i >= 22) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_20)) {
					Application.LoadLevel(22);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 22);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 21 opens row 5 at i >= 23 and loads scene 23. y = 68 + 4*130 = 588, and the row
			// ends at 715.45. Since 4*(H/5) is at most 4H/5 and H/5.1 is below H/5, this row
			// always ends above Screen.height - 2 for positive H.
			if(i >= 23) {
				if(GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_21)) {
					Application.LoadLevel(23);
				}
				// Last strip at 678.59. The 31.86 px stars end at 710.45, 5 px above the tile
				// bottom as on every row.
				new_y = 68 + 4 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 23);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 22 opens at i >= 24 and loads scene 24, at (331, 588), with stars from 340.
			if(i >= 24) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_22)) {
					Application.LoadLevel(24);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 24);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 23 opens at i >= 25 and loads scene 25, with stars from 571 on y 678.59.
			if(i >= 25) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_23)) {
					Application.LoadLevel(25);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 25);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 24 opens at i >= 26 and loads scene 26, at (793, 588).
			if(i >= 26) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_24)) {
					Application.LoadLevel(26);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 26);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 25, the last of chapter one, opens at i >= 27 and loads scene 27. The next
			// threshold, 28, is the one that opens chapter two on the picker.
			if(i >= 27) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_25)) {
					Application.LoadLevel(27);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 27);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked last tile at (1024, 588). Every slot is drawn open or locked, so the grid
				// always shows all 25 positions.
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Back button at the bottom-left, drawn after the 25 tiles. At x 10..85 it lies left
			// of the grid, which starts at 100, so the two never overlap. It clears both
			// chapter-one flags, starts WaitForChapters and turns reference -90 about Y, undoing
			// the +90 applied when the chapter-one tile on the picker was clicked.
			if(GUI.Button(new Rect(10,Screen.height - 85,75,75),"",back_gui)) {
				show_levels1_screen = false;
				show_levels1_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
			// The Escape key takes the same three steps as the back button and is checked on every
			// OnGUI call while this grid is drawn.
			if(Input.GetKeyDown(KeyCode.Escape)) {
				show_levels1_screen = false;
				show_levels1_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
		}

		// Chapter-two grid: same geometry, textures and star drawing as chapter one, with the
		// numbers shifted. Worked at 1920x1080: W = 1790 and H = 1010, so tiles are 255 x 198.04
		// (1790/7 = 255.71 truncated). Columns start at 100, 459, 818, 1177 and 1536, and rows at
		// 60, 264, 468, 672 and 876.
		if(show_levels2_textures) {
			// 255 px wide at 1920 px, which makes each star 255/3.8 = 67.11 px wide.
			float new_width = (Screen.width - 130) / 7;
			float new_height = (Screen.height - 70) / 5.1f;
			// Row-1 strip top: 198.04 - 49.51 + 55 = 203.53. The stars end at 253.04, 5 px above
			// the tile bottom at 258.04.
			float new_y = (Screen.height - 70) / 5.1f - new_height / 4f + 55;
			// The first chapter-two tile is always open whenever this grid is drawn, and it loads
			// scene 28.
			if(GUI.Button(new Rect(100,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_1)) {
				Application.LoadLevel(28);
			}
			// The first tile's stars come from the key "stars29". A missing key reads 0 and shows
			// three empty stars.
			int stars = PlayerPrefs.GetInt("stars" + 29);
			switch(stars)
			{
			case 0:
				// At 1920x1080 the three column-0 stars sit at x 109, 177.11 and 245.21, each
				// 67.11 x 49.51.
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 1:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 2:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 3:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
				break;
			}
			// Column offset W/5 = 358 at 1920 px; tile 2 uses it as is.
			float add_width = (Screen.width - 130) / 5;
			// Tile 2 of chapter two opens at i >= 30 and loads scene 30. As in chapter one, each
			// tile from here uses one number for threshold, scene and key, rising by one per tile
			// up to 53.
			if(i >= 30) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_2)) {
					Application.LoadLevel(30);
				}
				stars = PlayerPrefs.GetInt("stars" + 30);
				switch(stars)
				{
				case 0:
					// Column-1 stars start at 110 + 358 = 468, 9 px inside the tile at 459, then
					// continue at 536.11 and 604.21.
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked slot for tile 2 at (459, 60). The click result is discarded, so nothing
				// loads.
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 3 opens at i >= 31 and loads scene 31. Its tile starts at 102 + 716 = 818.
			if(i >= 31) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_3)) {
					Application.LoadLevel(31);
				}
				// add_width becomes 716, so the stars start at 827, 895.11 and 963.21.
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 31);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 4 opens at i >= 32 and loads scene 32, at x 1177 with stars from 1186.
			if(i >= 32) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_4)) {
					Application.LoadLevel(32);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 32);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 5 closes row 1 at i >= 33 and loads scene 33. At 1920 px its tile spans
			// 1536..1791, leaving 129 px on the right.
			if(i >= 33) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_5)) {
					Application.LoadLevel(33);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 33);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 6 opens row 2 at i >= 34 and loads scene 34, at y = 62 + 202 = 264.
			if(i >= 34) {
				if(GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_6)) {
					Application.LoadLevel(34);
				}
				// Row-2 strip: 264 + 143.53 = 407.53, where 143.53 is tile height 198.04 minus
				// star height 49.51 minus 5. It only changes when tile 6 is open. Tiles 7 to 10
				// need 35 to 38, so when tile 6 is locked the stale value goes unused.
				new_y = 62 + (Screen.height - 70) / 5 + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 34);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 7 opens at i >= 35 and loads scene 35, at (459, 264).
			if(i >= 35) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_7)) {
					Application.LoadLevel(35);
				}
				// Reset to 358 from the 1432 left by tile 5. Otherwise these stars would start at
				// 1542, inside tile 10.
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 35);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 8 opens at i >= 36 and loads scene 36, with stars from 827 on y 407.53.
			if(i >= 36) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_8)) {
					Application.LoadLevel(36);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 36);
				// Worked case: stars36 = 1 gives a full star at 827 and empty ones at 895.11 and
				// 963.21.
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 9 opens at i >= 37 and loads scene 37, at (1177, 264), with stars at 1186,
			// 1254.11 and 1322.21.
			if(i >= 37) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_9)) {
					Application.LoadLevel(37);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 37);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 10 closes row 2 at i >= 38 and loads scene 38. Its stars start at 1545 and end
			// at 1748.32, inside the tile's 1791 right edge.
			if(i >= 38) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_10)) {
					Application.LoadLevel(38);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 38);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 11 opens row 3 at i >= 39 and loads scene 39, at y = 64 + 404 = 468.
			if(i >= 39) {
				if(GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_11)) {
					Application.LoadLevel(39);
				}
				// Row-3 strip at 468 + 143.53 = 611.53. Tiles 12 to 15 need 40 to 43, so they only
				// draw after this update.
				new_y = 64 + 2 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 39);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 12 opens at i >= 40 and loads scene 40. add_width resets to 358 from the 1432
			// left by tile 10.
			if(i >= 40) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_12)) {
					Application.LoadLevel(40);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 40);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 13 opens at i >= 41 and loads scene 41. Its 818..1073 tile is centred on x =
			// 945.5, the midpoint of the 100..1791 grid span at 1920 px.
			if(i >= 41) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_13)) {
					Application.LoadLevel(41);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 41);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 14 opens at i >= 42 and loads scene 42, with stars from 1186 on y 611.53.
			if(i >= 42) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_14)) {
					Application.LoadLevel(42);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 42);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 15 closes row 3 at i >= 43 and loads scene 43, at (1536, 468).
			if(i >= 43) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_15)) {
					Application.LoadLevel(43);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 43);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 16 opens row 4 at i >= 44 and loads scene 44, at y = 66 + 606 = 672.
			if(i >= 44) {
				if(GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_16)) {
					Application.LoadLevel(44);
				}
				// Row-4 strip at 672 + 143.53 = 815.53.
				new_y = 66 + 3 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 44);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 17 opens at i >= 45 and loads scene 45. add_width returns to 358, giving stars
			// from 468.
			if(i >= 45) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_17)) {
					Application.LoadLevel(45);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 45);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 18 opens at i >= 46 and loads scene 46, at (818, 672).
			if(i >= 46) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_18)) {
					Application.LoadLevel(46);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 46);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 19 opens at i >= 47 and loads scene 47, with stars from 1186.
			if(i >= 47) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_19)) {
					Application.LoadLevel(47);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 47);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 20 closes row 4 at i >= 48 and loads scene 48.
			if(i >= 48) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_20)) {
					Application.LoadLevel(48);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 48);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 21 opens row 5 at i >= 49 and loads scene 49, at y = 68 + 808 = 876. The row
			// ends at 1074.04, 5.96 px above the bottom of a 1080 px screen.
			if(i >= 49) {
				if(GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_21)) {
					Application.LoadLevel(49);
				}
				// Last strip at 876 + 143.53 = 1019.53; the stars end at 1069.04.
				new_y = 68 + 4 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 49);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 22 opens at i >= 50 and loads scene 50, at (459, 876).
			if(i >= 50) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_22)) {
					Application.LoadLevel(50);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 50);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 23 opens at i >= 51 and loads scene 51, with stars from 827 on y 1019.53.
			if(i >= 51) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_23)) {
					Application.LoadLevel(51);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 51);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 24 opens at i >= 52 and loads scene 52.
			if(i >= 52) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_24)) {
					Application.LoadLevel(52);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 52);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 25, the last of chapter two, opens at i >= 53 and loads scene 53. The next
			// scene index, 54, is the one loaded by chapter three's first tile.
			if(i >= 53) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_25)) {
					Application.LoadLevel(53);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 53);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked last slot of chapter two at (1536, 876), same rect as the open tile.
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Chapter-two back button: clears show_levels2_screen and show_levels2_textures,
			// starts WaitForChapters and turns reference -90. This undoes the +90 from the
			// chapter-two tile on the picker.
			if(GUI.Button(new Rect(10,Screen.height - 85,75,75),"",back_gui)) {
				show_levels2_screen = false;
				show_levels2_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
			// Escape repeats the chapter-two back steps and is polled on each call while this grid
			// is visible.
			if(Input.GetKeyDown(KeyCode.Escape)) {
				show_levels2_screen = false;
				show_levels2_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
		}

		// Chapter-three grid, laid out the same way again. Worked at 800x480: W = 670 and H = 410,
		// so tiles are 95 x 80.39 (670/7 = 95.71 truncated). Columns start at 100, 235, 370, 505
		// and 640, and rows at 60, 144, 228, 312 and 396.
		if(show_levels3_textures) {
			// 95 px at 800 px wide, so star cells become 95/3.8 = 25 px wide.
			float new_width = (Screen.width - 130) / 7;
			float new_height = (Screen.height - 70) / 5.1f;
			// Row-1 strip: 80.39 - 20.10 + 55 = 115.29. The stars end at 135.39, 5 px above the
			// tile bottom at 140.39.
			float new_y = (Screen.height - 70) / 5.1f - new_height / 4f + 55;
			// Always open whenever this grid is drawn; it loads scene 54.
			if(GUI.Button(new Rect(100,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_1)) {
				Application.LoadLevel(54);
			}
			// The first chapter-three rating is read from the key "stars55".
			int stars = PlayerPrefs.GetInt("stars" + 55);
			switch(stars)
			{
			case 0:
				// Column-0 stars at 109, 135 and 161, each 25 x 20.10 at 800x480. Together they
				// span 77 of the 95 px tile.
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 1:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 2:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
				break;
			case 3:
				GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
				GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
				break;
			}
			// Column step W/5 = 134 at 800 px.
			float add_width = (Screen.width - 130) / 5;
			// Tile 2 of chapter three opens at i >= 56 and loads scene 56. Each later tile shares
			// one number for threshold, scene and key, up to 79.
			if(i >= 56) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_2)) {
					Application.LoadLevel(56);
				}
				stars = PlayerPrefs.GetInt("stars" + 56);
				switch(stars)
				{
				case 0:
					// Column-1 stars at 244, 270 and 296, 9 px inside the tile at 235.
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked tile 2 at (235, 60); the discarded click result means nothing loads.
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 3 opens at i >= 57 and loads scene 57, at x = 102 + 268 = 370, with stars from
			// 379.
			if(i >= 57) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_3)) {
					Application.LoadLevel(57);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 57);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 4 opens at i >= 58 and loads scene 58. 58 is also the value that opens chapter
			// three on the picker.
			if(i >= 58) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_4)) {
					Application.LoadLevel(58);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 58);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 5 closes row 1 at i >= 59 and loads scene 59. At 800 px its tile spans
			// 640..735, leaving 65 px on the right.
			if(i >= 59) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_5)) {
					Application.LoadLevel(59);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 59);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),60,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 6 opens row 2 at i >= 60 and loads scene 60, at y = 62 + 82 = 144.
			if(i >= 60) {
				if(GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_6)) {
					Application.LoadLevel(60);
				}
				// Row-2 strip at 144 + 55.29 = 199.29, where 80.39 - 20.10 - 5 = 55.29. Tiles 7 to
				// 10 need 61 to 64, so they never draw with the row-1 value.
				new_y = 62 + (Screen.height - 70) / 5 + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 60);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 7 opens at i >= 61 and loads scene 61, at (235, 144).
			if(i >= 61) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_7)) {
					Application.LoadLevel(61);
				}
				// Reset to 134 from the 536 left by tile 5. Without it these stars would start at
				// 646, inside tile 10.
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 61);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 8 opens at i >= 62 and loads scene 62, with stars at 379, 405 and 431.
			if(i >= 62) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_8)) {
					Application.LoadLevel(62);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 62);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 9 opens at i >= 63 and loads scene 63, at (505, 144).
			if(i >= 63) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_9)) {
					Application.LoadLevel(63);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 63);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 10 closes row 2 at i >= 64 and loads scene 64. Its stars end at 726, inside the
			// 735 right edge of the tile.
			if(i >= 64) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_10)) {
					Application.LoadLevel(64);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 64);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),62 + (Screen.height - 70) / 5,(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 11 opens row 3 at i >= 65 and loads scene 65, at y = 64 + 164 = 228.
			if(i >= 65) {
				if(GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_11)) {
					Application.LoadLevel(65);
				}
				// Row-3 strip at 228 + 55.29 = 283.29.
				new_y = 64 + 2 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 65);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 12 opens at i >= 66 and loads scene 66. add_width resets to 134 from the 536
			// left by tile 10.
			if(i >= 66) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_12)) {
					Application.LoadLevel(66);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 66);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 13 opens at i >= 67 and loads scene 67. Its 370..465 tile is centred on 417.5,
			// the middle of the 100..735 grid span at 800 px.
			if(i >= 67) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_13)) {
					Application.LoadLevel(67);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 67);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 14 opens at i >= 68 and loads scene 68, with stars from 514 on y 283.29.
			if(i >= 68) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_14)) {
					Application.LoadLevel(68);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 68);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 15 closes row 3 at i >= 69 and loads scene 69.
			if(i >= 69) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_15)) {
					Application.LoadLevel(69);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 69);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),64 + 2 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 16 opens row 4 at i >= 70 and loads scene 70, at y = 66 + 246 = 312.
			if(i >= 70) {
				if(GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_16)) {
					Application.LoadLevel(70);
				}
				// Row-4 strip at 312 + 55.29 = 367.29.
				new_y = 66 + 3 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 70);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 17 opens at i >= 71 and loads scene 71. add_width returns to 134, so the stars
			// start at 244.
			if(i >= 71) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_17)) {
					Application.LoadLevel(71);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 71);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 18 opens at i >= 72 and loads scene 72, at (370, 312).
			if(i >= 72) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_18)) {
					Application.LoadLevel(72);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 72);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 19 opens at i >= 73 and loads scene 73, with stars at 514, 540 and 566.
			if(i >= 73) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_19)) {
					Application.LoadLevel(73);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 73);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 20 closes row 4 at i >= 74 and loads scene 74.
			if(i >= 74) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_20)) {
					Application.LoadLevel(74);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 74);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),66 + 3 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 21 opens row 5 at i >= 75 and loads scene 75, at y = 68 + 328 = 396. The row
			// ends at 476.39, 3.61 px above the bottom of a 480 px screen.
			if(i >= 75) {
				if(GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_21)) {
					Application.LoadLevel(75);
				}
				// Last strip at 396 + 55.29 = 451.29; the stars end at 471.39.
				new_y = 68 + 4 * ((Screen.height - 70) / 5) + (Screen.height - 70) / 5.1f - new_height / 4f - 5;
				stars = PlayerPrefs.GetInt("stars" + 75);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(109,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(110 + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(100,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 22 opens at i >= 76 and loads scene 76, at (235, 396).
			if(i >= 76) {
				if(GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_22)) {
					Application.LoadLevel(76);
				}
				add_width = (Screen.width - 130) / 5;
				stars = PlayerPrefs.GetInt("stars" + 76);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(110 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(111 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(101 + (Screen.width - 130) / 5,68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 23 opens at i >= 77 and loads scene 77, with stars from 379 on y 451.29.
			if(i >= 77) {
				if(GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_23)) {
					Application.LoadLevel(77);
				}
				add_width = 2 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 77);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(111 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(112 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(102 + 2 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 24 opens at i >= 78 and loads scene 78.
			if(i >= 78) {
				if(GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_24)) {
					Application.LoadLevel(78);
				}
				add_width = 3 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 78);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(112 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(113 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				GUI.Button(new Rect(103 + 3 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Tile 25, the last of chapter three and the highest threshold in this menu, opens at
			// i >= 79 and loads scene 79.
			if(i >= 79) {
				if(GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_25)) {
					Application.LoadLevel(79);
				}
				add_width = 4 * ((Screen.width - 130) / 5);
				stars = PlayerPrefs.GetInt("stars" + 79);
				switch(stars)
				{
				case 0:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 1:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_empty);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 2:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_empty);
					break;
				case 3:
					GUI.DrawTexture(new Rect(113 + add_width,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(114 + add_width + new_width / 3.8f,new_y,new_width / 3.8f,new_height / 4f), star_full);
					GUI.DrawTexture(new Rect(115 + add_width + 2 * (new_width / 3.8f),new_y,new_width / 3.8f,new_height / 4f), star_full);
					break;
				}
			}
			else {
				// Locked last slot of chapter three at (640, 396).
				GUI.Button(new Rect(104 + 4 * ((Screen.width - 130) / 5),68 + 4 * ((Screen.height - 70) / 5),(Screen.width - 130) / 7,(Screen.height - 70) / 5.1f),"",level_locked);
			}
			// Chapter-three back button: clears both chapter-three flags, starts WaitForChapters
			// and turns reference -90. This undoes the +90 from the chapter-three tile on the
			// picker.
			if(GUI.Button(new Rect(10,Screen.height - 85,75,75),"",back_gui)) {
				show_levels3_screen = false;
				show_levels3_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
			// Escape repeats the chapter-three back steps on each call while this grid is shown.
			if(Input.GetKeyDown(KeyCode.Escape)) {
				show_levels3_screen = false;
				show_levels3_textures = false;
				StartCoroutine(WaitForChapters());
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			}
		}

		// The sound setting is an int in PlayerPrefs under "Sound". An absent key reads as 0, so
		// on first run the soundOn_gui button is shown in the top-left 75x75 square, and clicking
		// it stores 1.
		if(PlayerPrefs.GetInt("Sound") == 0) {
			if(GUI.Button(new Rect(10,10,75,75),"",soundOn_gui)) {
				PlayerPrefs.SetInt("Sound",1);
			}
		}
		// This test reads PlayerPrefs again instead of reusing the first result. In the call where
		// the first button stored 1, it therefore also draws soundOff_gui in the same rect at
		// (10,10). A stored value other than 0 or 1 shows no sound button.
		if(PlayerPrefs.GetInt("Sound") == 1) {
			if(GUI.Button(new Rect(10,10,75,75),"",soundOff_gui)) {
				PlayerPrefs.SetInt("Sound",0);
			}
		}

		// Quit prompt: two 75x75 buttons placed around the screen centre, yes at x = width/2 - 100
		// and no at width/2 + 25, both at y = height/2 - 40. At 1280x720 they sit at (540, 320)
		// and (665, 320), with a 50 px gap.
		if(show_exit) {
			if(GUI.Button(new Rect(Screen.width / 2 - 100,Screen.height / 2 - 40,75,75),"",yes)) {
				// Application.Quit ends a built player. In the editor it does nothing, so the
				// prompt stays visible there.
				Application.Quit();
			}
			if(GUI.Button(new Rect(Screen.width / 2 + 25,Screen.height / 2 - 40,75,75),"",no)) {
				// Declining turns reference +90 about Y, hides the prompt and sets the static
				// Ads.hide_admob back to false.
				GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, 90, 0));
				show_exit = false;
				Ads.hide_admob = false;
			}
		}
		// The share button is drawn on every call, whichever panel is open. It sits at (10,100),
		// 15 px below the 75 px sound button, and a click calls Share.
		if(GUI.Button(new Rect(10,100,75,75),"",share_gui)) {
			Share();
		}
	}
}

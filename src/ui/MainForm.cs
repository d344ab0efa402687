/*
 * Runs the main game window: the menu bar, the two-drive toolbar, the status bar, and the game
 * view area sized between them. Outside calls such as SetDriveList, SelectDrive, SetStatus,
 * SetGameViewSize and the Check methods update controls and record state in the small structs near
 * the end. User actions flow back out through M_API calls like EGGLIB_UI_Drive, EGGLIB_UI_Status
 * and EGGLIB_UI_QuickSave. The _Window, _Status and MouseCursor fields are shared by the menu,
 * focus, mouse and timer handlers, which is how pause holds, full-screen geometry and cursor
 * hiding stay consistent. Init must run after InitializeComponent, because it wires events onto
 * the designer's controls.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ui
{
unsafe public partial class MainForm : Form
{
		////

		public MainForm()
		{
				// If either setup step throws, the partly built form is disposed before the
				// exception is rethrown, so its controls and handle are not left behind.
				try
				{
						// Initialize Visual Component

						InitializeComponent();
						
						// Init depends on every control created by InitializeComponent, so this
						// order must stay.
						Init();
				}
				catch
				{
						base.Dispose(true);
						throw;
				}
		}

		////

		public void PressPrintScreenKey()
		{
				// Config is non-null only while the environment settings dialog is open, which is
				// inside EnvConfigMenuItem_Click's modal ShowDialog. At any other time the key
				// press is dropped.
				EnvConfigForm	config = Config;

				if (config != null)
				{
						config.PressPrintScreenKey();
				}
		}
		
		////

		private void FullScreen()
		{
				TopMost			= true;
				FormBorderStyle	= FormBorderStyle.None;
				Location		= new Point(0, 0);
				
				// The windowed size is saved before the form is resized to the monitor, so
				// Window() can restore it later. The windowed location is kept separately by
				// MainForm_Move.
				_Window.Size	= base.Size;
				
				// The form covers the primary monitor only. GetGameViewRect later letterboxes the
				// game inside this client area.
				base.Size		= SystemInformation.PrimaryMonitorSize;
						
				MainMenu.Hide();
				DriveTool.Hide();
				MainStatus.Hide();
						
				// Hiding is not immediate: this starts the countdown timer, and MouseTimer hides
				// the cursor after HideCnt reaches zero.
				HideMouseCursor();
		}

		/// <summary>
		/// Undoes FullScreen using the geometry saved in _Window. WindowRatio calls it before the
		/// menu checks change, so IsFullScreen is still true here and the Move raised by setting
		/// Location does not overwrite _Window.Location.
		/// </summary>
		private void Window()
		{
				TopMost			= false;
				FormBorderStyle	= FormBorderStyle.Sizable;
				Location		= _Window.Location;
				base.Size		= _Window.Size;
						
				MainMenu.Show();
				DriveTool.Show();
				MainStatus.Show();
						
				ShowMouseCursor();
				
				Refresh();
		}

		/// <summary>
		/// Height is the game height plus the menu, drive toolbar and status bar, and
		/// SizeFromClientSize adds the borders. With the designer heights 24, 28 and 22 and a
		/// 640x400 game, the client becomes 640x474.
		/// </summary>
		private void SizeToGameView(int Width, int Height)
		{
				int	height;
				
				height	= MainMenu.Height + (DriveTool.Height + MainStatus.Height) + Height;

				base.Size = SizeFromClientSize(new Size(Width, height));
		}

		private void ShowMouseCursor()
		{
				// Mouse capture is released through the same toggle handler, so the cursor clip
				// and the library's mouse state are undone together.
				if (MouseCursor.Capture)
				{
						MouseMenuItem_Click(this, null);
				}
				if (MouseCursor.Timer.Enabled)
				{
						MouseCursor.Timer.Enabled = false;
				}

				// Resetting the countdown means a later HideMouseCursor starts a full delay again.
				MouseCursor.HideCnt = 5;
				// Cursor.Show and Cursor.Hide are counted by the system, so the Hiding flag keeps
				// them paired and stops repeated calls from unbalancing the count.
				if (MouseCursor.Hiding)
				{
						Cursor.Show();
						MouseCursor.Hiding = false;
				}
		}

		private void HideMouseCursor()
		{
				MouseCursor.HideCnt = 5;

				if (!MouseCursor.Timer.Enabled)
				{
						MouseCursor.Timer.Enabled = true;
				}
		}

		private void MouseTimer(object sender,
								System.EventArgs e)
		{
				// The countdown only matters in full screen; in window mode the ticks are ignored.
				if (FullScreenMenuItem.Checked)
				{
						if (MouseCursor.Hiding == false)
						{
								if (MouseCursor.HideCnt > 0)
								{
										MouseCursor.HideCnt--;
								}
								if (MouseCursor.HideCnt == 0)
								{
										Cursor.Hide();
										MouseCursor.Hiding = true;
								}
						}
				}
		}

		////
			
		private void MainForm_KeyDown(object sender,
									  KeyEventArgs e)
		{
				// Alt shortcuts reuse the menu handlers, so a shortcut behaves the same as a
				// click.
				if (e.Alt)
				{
						switch (e.KeyCode)
						{
						case Keys.E:	// Alt+E ... Exit
							ExitMenuItem_Click(this, null);
							break;

						case Keys.Return:	// Alt+Enter ... FullScreen/Window
							if (IsFullScreen())
							{
									// Alt+Enter from full screen always returns to the standard
									// 1.0 window, not to the window ratio used before.
									WindowVGAMenuItem_Click(this, null);
							}
							else
							{
									FullScreenMenuItem_Click(this, null);
							}
							break;

						case Keys.S:	// Alt+S ... Environment Configuration
							EnvConfigMenuItem_Click(this, null);
							break;

						case Keys.R:	// Alt+R ... Reset
							RestartMenuItem_Click(this, null);
							break;

						case Keys.P:	// Alt+P ... Pause
							PauseMenuItem_Click(this, null);
							break;

						case Keys.Back:	// Alt+BackSpace ... Pointing Device
							MouseMenuItem_Click(this, null);
							break;
						}
				}
				
				// Every key press is suppressed, shortcut or not, so no keystroke reaches the form
				// or toolbar controls as character input.
				e.SuppressKeyPress = true;
		}

		////

		private void MainForm_MouseMove(object sender,
										MouseEventArgs e)
		{
				if (MouseCursor.Capture)
				{
						// Only an actual change of position counts. A repeated MouseMove at the
						// same point does not end capture.
						if ((e.X != MouseCursor.Position.X) ||
							(e.Y != MouseCursor.Position.Y))
						{
								// カーソル移動で解除

								if (M_API.GetKeyState((int)Keys.RControlKey) < 0)
								{
										MouseMenuItem_Click(this, null);
								}
						}
				}
						
				// In full screen, any movement shows the cursor and restarts the hide countdown.
				if (FullScreenMenuItem.Checked)
				{
						MouseCursor.HideCnt = 5;
							
						if (MouseCursor.Hiding)
						{
								Cursor.Show();
								MouseCursor.Hiding = false;
						}
								
						// The menu and drive toolbar appear only while the pointer is within the
						// top menu height. Moving below that hides them again and restarts the
						// cursor timer. The status bar stays hidden either way.
						if (e.Y < MainMenu.Height)
						{	// Show Status Bar

								if (MouseCursor.Timer.Enabled)
								{
										MouseCursor.Timer.Enabled = false;
								}
									
								if (MainMenu.Visible == false)
								{
										MainMenu.Show();
								}
								if (DriveTool.Visible == false)
								{
										DriveTool.Show();
								}
						}
						else
						{	// Hide Status Bar

								if (MainMenu.Visible)
								{
										MainMenu.Hide();
								}
								if (DriveTool.Visible)
								{
										DriveTool.Hide();
								}

								if (MouseCursor.Timer.Enabled == false)
								{
										MouseCursor.Timer.Enabled = true;
								}
						}
				}

				// The position is stored last so the capture check above compares against the
				// previous event.
				MouseCursor.Position.X = e.X;
				MouseCursor.Position.Y = e.Y;
		}

		////

		private void MainForm_Click(object sender,
									EventArgs e)
		{
				// Keeping focus on the toolbar routes keys to DriveTool_KeyDown, so shortcuts
				// still work after clicking the game area.
				if (!DriveTool.Focused)
				{
						DriveTool.Focus();
				}
		}

		////

		private void DriveTool_KeyDown(object sender,
									   KeyEventArgs e)
		{
				// focus DriveTool

				if (!DriveTool.Focused)
				{
						DriveTool.Focus();
				}

				// Toolbar and combo box key events, registered in Init, are passed to the form's
				// shortcut handler, which also suppresses the key.
				MainForm_KeyDown(sender, e);
		}

		private void DriveTool_KeyUp(object sender,
									 KeyEventArgs e)
		{
		}

		////

		public bool IsFullScreen()
		{
				return FullScreenMenuItem.Checked;
		}

		/// <summary>
		/// Full screen has no entry here, so when only FullScreenMenuItem is checked this returns
		/// the VGA value.
		/// </summary>
		public EGGLIB_UI_MENU_WINDOW_TYPE WindowType()
		{
				if (WindowSVGAMenuItem.Checked)
				{
						return EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_SVGA;
				}
				if (WindowXGAMenuItem.Checked)
				{
						return EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_XGA;
				}

				return EGGLIB_UI_MENU_WINDOW_TYPE.EGGLIB_UI_MENU_WINDOW_VGA;
		}

		////
		
		public void CheckFullScreenMenu()
		{
				FullScreenMenuItem.Checked	= true;
				WindowVGAMenuItem.Checked	= false;
				WindowSVGAMenuItem.Checked	= false;
				WindowXGAMenuItem.Checked	= false;
		}

		public void CheckWindowVGAMenu()
		{
				FullScreenMenuItem.Checked	= false;
				WindowVGAMenuItem.Checked	= true;
				WindowSVGAMenuItem.Checked	= false;
				WindowXGAMenuItem.Checked	= false;
		}

		public void CheckWindowSVGAMenu()
		{
				FullScreenMenuItem.Checked	= false;
				WindowVGAMenuItem.Checked	= false;
				WindowSVGAMenuItem.Checked	= true;
				WindowXGAMenuItem.Checked	= false;
		}

		public void CheckWindowXGAMenu()
		{
				FullScreenMenuItem.Checked	= false;
				WindowVGAMenuItem.Checked	= false;
				WindowSVGAMenuItem.Checked	= false;
				WindowXGAMenuItem.Checked	= true;
		}

		/// <summary>
		/// When no rate item is checked, the result falls back to auto.
		/// </summary>
		public EGGLIB_UI_MENU_FRAME_TYPE Frame()
		{
				if (FrameLowMenuItem.Checked)
				{
						return EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_LOW;
				}
				if (FrameMiddleMenuItem.Checked)
				{
						return EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_MIDDLE;
				}
				if (FrameHighMenuItem.Checked)
				{
						return EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_HIGH;
				}
				
				// Auto is also returned when FrameAutoMenuItem is checked, since it is tested
				// last.
				return EGGLIB_UI_MENU_FRAME_TYPE.EGGLIB_UI_MENU_FRAME_AUTO;
		}
		
		////

		public void CheckFrameAutoMenu()
		{
				FrameAutoMenuItem.Checked	= true;
				FrameLowMenuItem.Checked	= false;
				FrameMiddleMenuItem.Checked	= false;
				FrameHighMenuItem.Checked	= false;
		}

		public void CheckFrameLowMenu()
		{
				FrameAutoMenuItem.Checked	= false;
				FrameLowMenuItem.Checked	= true;
				FrameMiddleMenuItem.Checked	= false;
				FrameHighMenuItem.Checked	= false;
		}

		public void CheckFrameMiddleMenu()
		{
				FrameAutoMenuItem.Checked	= false;
				FrameLowMenuItem.Checked	= false;
				FrameMiddleMenuItem.Checked	= true;
				FrameHighMenuItem.Checked	= false;
		}

		public void CheckFrameHighMenu()
		{
				FrameAutoMenuItem.Checked	= false;
				FrameLowMenuItem.Checked	= false;
				FrameMiddleMenuItem.Checked	= false;
				FrameHighMenuItem.Checked	= true;
		}

		/// <summary>
		/// x1 is both the checked x1 case and the fallback when nothing is checked.
		/// </summary>
		public EGGLIB_UI_MENU_GAMESPEED_TYPE GameSpeed()
		{
				if (GSpeedX_5MenuItem.Checked)
				{
						return EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X_5;
				}
				if (GSpeedX1MenuItem.Checked)
				{
						return EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X1;
				}
				if (GSpeedX2MenuItem.Checked)
				{
						return EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X2;
				}
				if (GSpeedX4MenuItem.Checked)
				{
						return EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X4;
				}

				return EGGLIB_UI_MENU_GAMESPEED_TYPE.EGGLIB_UI_MENU_GAMESPEED_X1;
		}

		////

		public void CheckGSpeedX_5Menu()
		{
				// Each Check method sets all four items, so exactly one speed stays checked
				// regardless of the previous state.
				GSpeedX_5MenuItem.Checked	= true;
				GSpeedX1MenuItem.Checked	= false;
				GSpeedX2MenuItem.Checked	= false;
				GSpeedX4MenuItem.Checked	= false;
		}

		public void CheckGSpeedX1Menu()
		{
				GSpeedX_5MenuItem.Checked	= false;
				GSpeedX1MenuItem.Checked	= true;
				GSpeedX2MenuItem.Checked	= false;
				GSpeedX4MenuItem.Checked	= false;
		}

		public void CheckGSpeedX2Menu()
		{
				GSpeedX_5MenuItem.Checked	= false;
				GSpeedX1MenuItem.Checked	= false;
				GSpeedX2MenuItem.Checked	= true;
				GSpeedX4MenuItem.Checked	= false;
		}

		public void CheckGSpeedX4Menu()
		{
				GSpeedX_5MenuItem.Checked	= false;
				GSpeedX1MenuItem.Checked	= false;
				GSpeedX2MenuItem.Checked	= false;
				GSpeedX4MenuItem.Checked	= true;
		}

		////

		public void HideQuickMenu()
		{
				if (QuickSaveMenuItem != null)
				{
						QuickSaveMenuItem.Visible = false;
				}
				if (QuickLoadMenuItem != null)
				{
						QuickLoadMenuItem.Visible = false;
				}
		}

		/// <summary>
		/// This changes only the two top-level items; the per-slot Enabled state of the load
		/// entries is kept by StampQuickMenu.
		/// </summary>
		public void EnableQuickMenu(bool enable)
		{
				if (QuickSaveMenuItem != null)
				{
						QuickSaveMenuItem.Enabled = enable;
				}
				if (QuickLoadMenuItem != null)
				{
						QuickLoadMenuItem.Enabled = enable;
				}
		}

		private ToolStripMenuItem
		CreateQuickMenu(int index)
		{
				ToolStripMenuItem	menu;

				menu					= new ToolStripMenuItem();
				menu.DisplayStyle		= ToolStripItemDisplayStyle.Text;
				// The slot number is right-aligned to width 2, so slot 1 shows as " 1" and slot 10
				// as "10", keeping the labels aligned.
				menu.Text				 = string.Format("データ{0,2}", index);
				// The shortcut-key text area is used for the slot's save time. This placeholder
				// means the slot is empty.
				menu.ShortcutKeyDisplayString = "[----/--/-- --:--:--]";

				return menu;
		}

		private void InitQuickMenu()
		{
				int		d;

				// Quik Save Menu
					
				ToolStripItemCollection sitem = QuickSaveMenuItem.DropDownItems;

				d = 0;
				do
				{
						// Items are added to an empty dropdown in order, so sitem[d] is the item
						// just added and its collection index equals the slot number 0 to 9. The
						// click handlers rely on that index.
						sitem.Add(CreateQuickMenu(d + 1));
						sitem[d].Click += new System.EventHandler(QuickSaveMenuItem_Click);
						d++;
				}
				while (d < 10);

				// Quik Load Menu

				ToolStripItemCollection litem = QuickLoadMenuItem.DropDownItems;

				d = 0;
				do
				{
						litem.Add(CreateQuickMenu(d + 1));
						litem[d].Click += new System.EventHandler(QuickLoadMenuItem_Click);
						// Load slots start disabled and are enabled only when StampQuickMenu marks
						// the slot saved.
						litem[d].Enabled	= false;
						d++;
				}
				while (d < 10);
				
				// Quick save works only when the configuration enables it and does not hide it.
				// Otherwise both top-level items stay disabled.
				if (!UI.Config.HideQuickSave() && UI.Config.QuickSave())
				{
						EnableQuickMenu(true);
				}
				else
				{
						EnableQuickMenu(false);
				}

				return;
		}

		////

		public void EnableMouseMenu(bool enable)
		{
				if (MouseMenuItem != null)
				{
						MouseMenuItem.Visible = enable;
						MouseMenuItem.Enabled = enable;
				}
		}

		private void InitMouseMenu()
		{
				// The mouse item starts hidden and disabled until EnableMouseMenu(true) is called.
				EnableMouseMenu(false);
		}

		private void FullScreenMenuItem_Click(object sender,
											  EventArgs e)
		{
				// Entering full screen again when it is already on does nothing.
				// CheckFullScreenMenu runs first so MainForm_Move ignores the move to (0, 0) made
				// by FullScreen.
				if (!IsFullScreen())
				{
						CheckFullScreenMenu();
						FullScreen();
				}
		}

		private void WindowVGAMenuItem_Click(object sender,
											 EventArgs e)
		{
				// The ratio is applied before the menu check changes; see Window() for why this
				// order matters.
				WindowRatio(1.0F);
				CheckWindowVGAMenu();
		}

		private void WindowSVGAMenuItem_Click(object sender,
											  EventArgs e)
		{
				WindowRatio(1.25F);
				CheckWindowSVGAMenu();
		}

		private void WindowXGAMenuItem_Click(object sender,
											 EventArgs e)
		{
				WindowRatio(1.6F);
				CheckWindowXGAMenu();
		}

		private void WindowRatio(float ratio)
		{
				if (IsFullScreen())
				{
						Window();
				}

				// Game.Width and Game.Height stay unscaled. Only the ratio changes, and
				// SetGameViewSize multiplies again, so at 1.6 a 640x400 game view becomes
				// 1024x640.
				Game.Ratio = ratio;
				SetGameViewSize(Game.Width, Game.Height);
		}

		private void FrameAutoMenuItem_Click(object sender,
											 EventArgs e)
		{
				CheckFrameAutoMenu();
		}

		private void FrameLowMenuItem_Click(object sender,
											EventArgs e)
		{
				CheckFrameLowMenu();
		}

		private void FrameMiddleMenuItem_Click(object sender,
											   EventArgs e)
		{
				CheckFrameMiddleMenu();
		}

		private void FrameHighMenuItem_Click(object sender,
											 EventArgs e)
		{
				CheckFrameHighMenu();
		}

		private void GSpeedX_5MenuItem_Click(object sender,
											 EventArgs e)
		{
				CheckGSpeedX_5Menu();
		}

		private void GSpeedX1MenuItem_Click(object sender,
											EventArgs e)
		{
				CheckGSpeedX1Menu();
		}

		private void GSpeedX2MenuItem_Click(object sender,
											EventArgs e)
		{
				CheckGSpeedX2Menu();
		}

		private void GSpeedX4MenuItem_Click(object sender,
											EventArgs e)
		{
				CheckGSpeedX4Menu();
		}

		private void EnvConfigMenuItem_Click(object sender,
											 EventArgs e)
		{
				// Config is kept in a field for the lifetime of the modal dialog, so
				// PressPrintScreenKey can reach it, then cleared once the dialog is disposed.
				Config = new EnvConfigForm();
				Config.ShowDialog(this);
				Config.Dispose();
				Config = null;
		}

		private void SaveFileManagerMenuItem_Click(object sender,
												   EventArgs e)
		{
		}

		////

		private void QuickSaveMenuItem_Click(object sender,
											 EventArgs e)
		{
				int		index;
				string	time;

				// The clicked item's position in the dropdown is the slot number, because
				// InitQuickMenu adds slots in order.
				index = QuickSaveMenuItem.DropDownItems.IndexOf((ToolStripItem)sender);
				M_API.EGGLIB_UI_QuickSave(index);

				// InvariantCulture fixes the separators, so the stamp always matches the
				// placeholder's [yyyy/MM/dd HH:mm:ss] layout.
				time = DateTime.Now.ToString("[yyyy/MM/dd HH:mm:ss]", CultureInfo.InvariantCulture);
				StampQuickMenu(index, time, true);
		}

		private void QuickLoadMenuItem_Click(object sender,
											 EventArgs e)
		{
				// The load slot index is found the same way as in QuickSaveMenuItem_Click.
				M_API.EGGLIB_UI_QuickLoad(QuickLoadMenuItem.DropDownItems.IndexOf((ToolStripItem)sender));
		}

		public void ResetQuickMenu()
		{
				int	d;

				for (d = 0; d < 10; d++)
				{
						// All ten slots return to the empty placeholder, and every load item is
						// disabled again.
						StampQuickMenu(d, "[----/--/-- --:--:--]", false);
				}
		}

		private void StampQuickMenu(int index, string time, bool saved)
		{
				((ToolStripMenuItem)QuickSaveMenuItem.DropDownItems[index]).ShortcutKeyDisplayString = time;
				((ToolStripMenuItem)QuickLoadMenuItem.DropDownItems[index]).ShortcutKeyDisplayString = time;
				// Both menus show the same time per slot, but only load items are enabled or
				// disabled; save items are always clickable.
				QuickLoadMenuItem.DropDownItems[index].Enabled = saved;
		}

		////

		private void RestartMenuItem_Click(object sender,
										   EventArgs e)
		{
				M_API.EGGLIB_UI_Reset();
		}

		private void PauseMenuItem_Click(object sender,
										 EventArgs e)
		{
				if (_Window.Pause)
				{
						// the pause the UI made stays the player's
						_Window.Pause = false;
				}
				else
				{
						// The request asks for the opposite of the last state reported through
						// SetStatus. The form's own flag changes only when SetStatus is called
						// again.
						M_API.EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE, OtherStatus(Status.Pause));
				}
		}

		private void MouseMenuItem_Click(object sender,
										 EventArgs e)
		{
				tagRECT	rect;

				// Each call flips capture, so this handler both enters and leaves capture mode.
				// ShowMouseCursor and the right-Ctrl check rely on that.
				MouseCursor.Capture		= !MouseCursor.Capture;
				MouseMenuItem.Checked	= MouseCursor.Capture;

				// The cursor is clipped to the game view converted to screen coordinates. If the
				// rectangle cannot be computed, the clip is cleared even while capture is on.
				if (MouseCursor.Capture && GetGameViewRect(&rect))
				{
						Cursor.Clip = RectangleToScreen(Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom));
				}
				else
				{
						Cursor.Clip = Rectangle.Empty;
				}

				M_API.EGGLIB_UI_Mouse(MouseCursor.Capture);
		}

		////

		private void ExitMenuItem_Click(object sender,
										EventArgs e)
		{
				// Closing goes through MainForm_Closing and MainForm_Closed, which restore the
				// cursor and end the message loop.
				Close();
		}

		////

		public void SetDriveLabel(int drive, sbyte* label)
		{
				// Labels are null-terminated byte strings. A null pointer or a drive number other
				// than 0 or 1 is ignored.
				if (label != null)
				{
						switch (drive)
						{
						case 0:
								Drive1Label.Text = new string(label);
								break;
			
						case 1:
								Drive2Label.Text = new string(label);
								break;
						}
				}
		}

		public void SelectDrive(int drive, int index)
		{
				switch (drive)
				{
				case 0:
						if ((index >= 0) && (index < Drive1List.Items.Count))
						{
								// The index is recorded before SelectedIndex changes, so the
								// SelectedIndexChanged handler sees the two match and does not
								// send the selection back through EGGLIB_UI_Drive.
								Tool.Drive1Select	= index;
								Drive1List.SelectedIndex = index;
						}
						else
						{
								// An out-of-range index, including any value once the list is
								// empty, clears the selection and records -1.
								Tool.Drive1Select	= - 1;
								Drive1List.SelectedIndex = - 1;
						}
						break;

				case 1:
						if ((index >= 0) && (index < Drive2List.Items.Count))
						{
								Tool.Drive2Select	= index;
								Drive2List.SelectedIndex = index;
						}
						else
						{
								Tool.Drive2Select	= - 1;
								Drive2List.SelectedIndex = - 1;
						}
						break;
				}
		}

		private void Drive1List_Select(object sender,
									   EventArgs e)
		{
				// Only selections that differ from the last SelectDrive value are forwarded, so
				// only user picks reach the library.
				if (Drive1List.SelectedIndex != Tool.Drive1Select)
				{
						M_API.EGGLIB_UI_Drive(0, Drive1List.SelectedIndex);
				}
		}

		private void Drive2List_Select(object sender,
									   EventArgs e)
		{
				if (Drive2List.SelectedIndex != Tool.Drive2Select)
				{
						M_API.EGGLIB_UI_Drive(1, Drive2List.SelectedIndex);
				}
		}

		public void AddDriveList(int drive, sbyte* title)
		{
				if (title != null)
				{
						switch (drive)
						{
						case 0:
								Drive1List.Items.Add(new string(title));
								// The lists start disabled in Init and are enabled once they hold
								// at least one title.
								if (!Drive1List.Enabled && (Drive1List.Items.Count != 0))
								{
										Drive1List.Enabled = true;
								}
								break;

						case 1:
								Drive2List.Items.Add(new string(title));
								if (!Drive2List.Enabled && (Drive2List.Items.Count != 0))
								{
										Drive2List.Enabled = true;
								}
								break;
						}
				}
		}
		
		/// <summary>
		/// titles is a null-terminated array of string pointers. Titles are appended, not replacing
		/// existing items.
		/// </summary>
		public void SetDriveList(int drive, sbyte** titles)
		{
				if (titles != null)
				{
						switch (drive)
						{
						case 0:
								// The first entry is checked before the do-while, so an array with
								// no titles adds nothing instead of reading titles[0] as a string.
								if (titles[0] != null)
								{
										{
												int d = 0;
												do
												{
														Drive1List.Items.Add(new string(titles[d]));
														d++;
												}
												while (titles[d] != null);
										}
								}
								if (!Drive1List.Enabled && (Drive1List.Items.Count != 0))
								{
										Drive1List.Enabled = true;
								}
								break;

						case 1:
								if (titles[0] != null)
								{
										{
												int d = 0;
												do
												{
														Drive2List.Items.Add(new string(titles[d]));
														d++;
												}
												while (titles[d] != null);
										}
								}
								if (!Drive2List.Enabled && (Drive2List.Items.Count != 0))
								{
										Drive2List.Enabled = true;
								}
								break;
						}
				}
		}

		public void SetDriveStatus(int drive, EGGLIB_UI_DRIVESTATUS status)
		{
				SetDriveStatusImage(drive, status);
		}

		public void SwapDrive()
		{
				// Rebuilding the item collection shows drive 2 first. The controls and their
				// handlers are unchanged, so drive numbers still map to the same lists.
				DriveTool.Items.Clear();
				DriveTool.Items.AddRange(new ToolStripItem[] {
						Drive2Label,
						Drive2Status,
						Drive2List,
						DriveSeparator,
						Drive1Label,
						Drive1Status,
						Drive1List});
		}

		private void SetDriveStatusImage(int driveno, EGGLIB_UI_DRIVESTATUS status)
		{
				switch (driveno)
				{
				case 0:
						// The enum value is used directly as the image index, so it must follow
						// the image list keys: inactive 0, read 1, write 2. Larger values leave
						// the icon unchanged.
						if (status <= EGGLIB_UI_DRIVESTATUS.EGGLIB_UI_DRIVESTATUS_WRITE)
						{
								Drive1Status.ImageIndex = (int)status;
						}
						break;

				case 1:
						if (status <= EGGLIB_UI_DRIVESTATUS.EGGLIB_UI_DRIVESTATUS_WRITE)
						{
								Drive2Status.ImageIndex = (int)status;
						}
						break;
				}
		}

		/// <summary>
		/// Returns the game area in client coordinates. It returns false for a null pointer or
		/// before the toolbars exist.
		/// </summary>
		public bool GetGameViewRect(tagRECT* rect)
		{
				if (rect == null)
				{
						return false;
				}
				
				if ((DriveTool != null) &&
					(MainStatus != null))
				{
						if (FullScreenMenuItem.Checked)
						{
								// Full Screen

								int	width;
								// This is the width that fits the game's aspect ratio at full
								// client height. With a 640x400 game on a 1920x1080 client it is
								// 1728.
								width = (Game.Width * ClientRectangle.Height) / Game.Height;
								if (ClientRectangle.Width > width)
								{
										int	margin;
										
										// side

										margin	= (ClientRectangle.Width - width) / 2;
										// Continuing that example, the margin is (1920 - 1728) / 2
										// = 96, giving left 96 and right 1824 over the full
										// height.
										rect->left		= ClientRectangle.Left + margin;
										rect->top		= ClientRectangle.Top;
										rect->right		= ClientRectangle.Right - margin;
										rect->bottom	= ClientRectangle.Bottom;
								}
								else if (ClientRectangle.Width < width)
								{
										int	height;
										int	margin;
										
										// top & buttom

										height	= (Game.Height * ClientRectangle.Width) / Game.Width;
										margin	= (ClientRectangle.Height - height) / 2;
										rect->left		= ClientRectangle.Left;
										rect->top		= ClientRectangle.Top + margin;
										rect->right		= ClientRectangle.Right;
										rect->bottom	= ClientRectangle.Bottom - margin;
								}
								else
								{
										// no margin

										rect->left		= ClientRectangle.Left;
										rect->top		= ClientRectangle.Top;
										rect->right		= ClientRectangle.Right;
										rect->bottom	= ClientRectangle.Bottom;
								}
						}
						else
						{
								// Window

								int	height;

								// In window mode the game sits below the menu and drive toolbar
								// and above the status bar, matching the layout SizeToGameView
								// builds.
								height			= DriveTool.Height + MainMenu.Height;
								rect->left		= ClientRectangle.Left;
								rect->top		= ClientRectangle.Top + height;
								rect->right		= ClientRectangle.Right;
								rect->bottom	= ClientRectangle.Bottom - MainStatus.Height;
						}

						return true;
				}
				
				return false;
		}
		
		public bool SetGameViewSize(int width, int height)
		{
				// A zero width or height is rejected and leaves the stored size and the window
				// unchanged.
				if ((width != 0) &&
					(height != 0))
				{
						Game.Width	= width;
						Game.Height = height;

						// The stored size stays unscaled, and the ratio is applied only to the
						// window size. At 1.25, 640x400 becomes an 800x500 game area.
						SizeToGameView((int)((double)Game.Ratio * (float)width),
									   (int)((double)Game.Ratio * (float)height));

						return true;
				}

				return false;
		}

		////

		public void SetStatus(EGGLIB_UI_STATUS_TYPE type,
							  EGGLIB_UI_STATUS status)
		{
				switch (type)
				{
				case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS:
					// Any status other than active records false. The icon below is changed only
					// for values up to active.
					Status.Caps = status == EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE;
					break;
			
				case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA:
					Status.Kana = status == EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE;
					break;

				case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE:
					Status.Pause = status == EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE;
					break;
				}
				
				SetStatusImage(type, status);
		}
		
		private void SetStatusImage(EGGLIB_UI_STATUS_TYPE type,
									EGGLIB_UI_STATUS status)
		{
				// As with drives, the status value is used as the image index: 0 for inactive and
				// 1 for active in StatusImageList.
				if (status <= EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE)
				{
						switch (type)
						{
						case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS:
								CapsStatus.ImageIndex = (int)status;
								break;
						
						case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA:
								KanaStatus.ImageIndex = (int)status;
								break;

						case EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE:
								PauseStatus.ImageIndex = (int)status;
								break;
						}
				}
		}

		////

		private void PauseLabel_Click(object sender,
									  EventArgs e)
		{
				// Clicking the PAUSE text or its icon acts like the pause menu item.
				PauseMenuItem_Click(sender, e);
		}		

		private void PauseStatus_Click(object sender,
									   EventArgs e)
		{
				PauseMenuItem_Click(sender, e);
		}		

		private void CapsLabel_Click(object sender,
									 EventArgs e)
		{
				CapsStatus_Click(sender, e);
		}		

		private void KanaLabel_Click(object sender,
									 EventArgs e)
		{
				KanaStatus_Click(sender, e);
		}		

		////

		private void CapsStatus_Click(object sender,
									  EventArgs e)
		{
				// Caps and kana clicks only send a toggle request. The icon changes when the new
				// state comes back through SetStatus.
				M_API.EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS, OtherStatus(Status.Caps));
		}

		private void KanaStatus_Click(object sender,
									  EventArgs e)
		{
				M_API.EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA, OtherStatus(Status.Kana));
		}

		private static EGGLIB_UI_STATUS OtherStatus(bool active)
		{
				return active ? EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_INACTIVE : EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE;
		}

		////

		private void MainMenu_Active(object sender,
									 EventArgs e)
		{
				// Opening the menu bar holds the game, and the Menu flag stops ResumeGame from
				// lifting the hold while the menu is open.
				_Window.Menu = true;
				HoldGame();
		}

		private void MainMenu_Deactive(object sender,
									   EventArgs e)
		{
				_Window.Menu = false;
				ResumeGame();
		}

		private void MainForm_Activated(object sender,
										EventArgs e)
		{
				_Window.Active = true;
				ResumeGame();
		}

		private void MainForm_Deactivate(object sender,
										 EventArgs e)
		{
				_Window.Active = false;
				// When running in the background is allowed, losing focus leaves the game running.
				if (!UI.Config.BackgroundRun())
				{
						HoldGame();
				}
		}

		private void HoldGame()
		{
				// A game that is already paused is not marked as held by the UI, so a pause set by
				// the player is never lifted by ResumeGame.
				if (!Status.Pause)
				{
						// The flag is set before the request, so it marks this pause as one the UI
						// made and may later undo.
						_Window.Pause = true;
						M_API.EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE, EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_ACTIVE);
				}
		}

		private void ResumeGame()
		{
				// A UI hold is lifted only when the menu is closed and the window is active or
				// allowed to run in the background. A Deactivate while the menu is open therefore
				// keeps the game held until both conditions clear.
				if (_Window.Pause && !_Window.Menu && (_Window.Active || UI.Config.BackgroundRun()))
				{
						_Window.Pause = false;
						M_API.EGGLIB_UI_Status(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE, EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_INACTIVE);
				}
		}

		////

		private void MainForm_Closing(object sender,
									  System.ComponentModel.CancelEventArgs e)
		{
				// The cursor is shown and any capture or clip is released before the window goes
				// away.
				ShowMouseCursor();
		}

		private void MainForm_Move(object sender,
								   EventArgs e)
		{
				if (!IsFullScreen())
				{
						// Only windowed positions are stored, so Window() can return to the place
						// the user last left the window.
						_Window.Location = Location;
				}
		}

		private void MainForm_ClientSizeChanged(object sender,
												EventArgs e)
		{
				// The whole client area is repainted after a size change, since the game view
				// position moves with it.
				Invalidate();
		}

		private void MainForm_Closed(object sender,
									 EventArgs e)
		{
				// UI.Main is cleared before WM_QUIT is posted, so nothing that reads it after this
				// point sees a closed form. The quit message ends the message loop that reads this
				// window's queue.
				UI.Main = null;
				M_API.PostMessageA((HWND__*)Handle.ToPointer(), M_API.WM_QUIT, 0, 0);
		}

		////

		protected override void Dispose(bool disposing)
		{
				if (disposing)
				{
						try
						{
								// The designer container is disposed first, and base.Dispose runs
								// in finally so the form is released even if that throws.
								DisposeComponents();
						}
						finally
						{
 								base.Dispose(true);
						}
				}
				else
				{
						base.Dispose(false);
				}
		}

		////

		private MenuStrip MainMenu;

		private System.Windows.Forms.ToolStripMenuItem DisplayModeMenuItem;

		private System.Windows.Forms.ToolStrip DriveTool;
	
		private ToolStripLabel Drive1Label;

		private StatusStrip MainStatus;
		
		private ToolStripStatusLabel MiscStatus;

		private ToolStripStatusLabel CapsLabel;

		private ToolStripLabel Drive1Status;

		private ToolStripSeparator DriveSeparator;
		
		private ToolStripLabel Drive2Label;

		private ToolStripLabel Drive2Status;

		private ToolStripComboBox Drive1List;

		private ToolStripComboBox Drive2List;

		private ToolStripStatusLabel CapsStatus;

		private ToolStripStatusLabel KanaLabel;

		private ToolStripStatusLabel KanaStatus;
		
		private ToolStripMenuItem ConfigMenuItem;

		private ToolStripMenuItem QuickSaveMenuItem;

		private ToolStripMenuItem QuickLoadMenuItem;

		private ToolStripMenuItem MouseMenuItem;

		private ToolStripMenuItem PauseMenuItem;

		private ToolStripMenuItem ControlMenuItem;

		private ToolStripMenuItem FullScreenMenuItem;

		private ToolStripMenuItem WindowMenuItem;

		private ToolStripMenuItem WindowVGAMenuItem;

		private ToolStripMenuItem WindowSVGAMenuItem;

		private ToolStripMenuItem WindowXGAMenuItem;
		
		private ToolStripMenuItem FrameMenuItem;

		private ToolStripMenuItem FrameAutoMenuItem;

		private ToolStripMenuItem FrameLowMenuItem;

		private ToolStripMenuItem FrameMiddleMenuItem;

		private ToolStripMenuItem FrameHighMenuItem;

		private ToolStripMenuItem GSpeedMenuItem;

		private ToolStripMenuItem GSpeedX_5MenuItem;

		private ToolStripMenuItem GSpeedX1MenuItem;

		private ToolStripMenuItem GSpeedX2MenuItem;

		private ToolStripMenuItem GSpeedX4MenuItem;

		private ToolStripMenuItem EnvConfigMenuItem;

		private ToolStripMenuItem SaveFileManagerMenuItem;

		private ToolStripMenuItem RestartMenuItem;

		private ToolStripMenuItem ExitMenuItem;

		private ImageList DriveStatusImageList;
			
		private ImageList StatusImageList;

		private ToolStripStatusLabel PauseLabel;

		private ToolStripStatusLabel PauseStatus;
		
		private System.ComponentModel.IContainer components;

		////
		
		private struct __Window
		{
				/// <summary>
				/// Location and Size hold the windowed geometry that Window() restores after full
				/// screen.
				/// </summary>
				public Point	Location;
				public Size		Size;

				/// <summary>
				/// True only while the game is paused by a UI hold from HoldGame; player pauses
				/// leave it false.
				/// </summary>
				public bool		Pause;
				public bool		Active;
				public bool		Menu;
		};

		private struct _MouseCursor
		{
				public bool		Hiding;
				/// <summary>
				/// The number of timer ticks left before the cursor is hidden. Movement and
				/// ShowMouseCursor reset it to 5.
				/// </summary>
				public int		HideCnt;

				public Timer	Timer;
				
				/// <summary>
				/// The last mouse position seen, used to tell real movement from a repeated event.
				/// </summary>
				public _Old Position;
				
				public struct _Old
				{
						public int X;
						public int Y;
				};
				
				public bool		Capture;
		};
		
		private struct _Game
		{
				/// <summary>
				/// The unscaled game size. The window size is this multiplied by Ratio.
				/// </summary>
				public int		Width;
				public int		Height;
				
				public float	Ratio;
		};
		
		private struct _Tool
		{
			/// <summary>
			/// The last index set by SelectDrive for each list, or -1 when nothing is selected. It
			/// filters out echoes of programmatic selection.
			/// </summary>
			public int	Drive1Select;
			public int	Drive2Select;
		};

		private struct _Status
		{
			/// <summary>
			/// The last states reported through SetStatus. The click handlers send the opposite of
			/// these.
			/// </summary>
			public bool Pause;
			public bool Caps;
			public bool Kana;
		};

		////
		
		private __Window		_Window;

		private _MouseCursor	MouseCursor;

		private EnvConfigForm	Config;
		
		private ResourceManager UIResources;

		private _Tool			Tool;
		private _Game			Game;
		private _Status			Status;

		////
		
		private void Init()
		{
				// Resource

				UIResources		= new ResourceManager("ui.ui", Assembly.GetExecutingAssembly());

				// MainMenu

				MainMenu.MenuActivate	+= new EventHandler(MainMenu_Active);
				MainMenu.MenuDeactivate += new EventHandler(MainMenu_Deactive);
				
				InitMouseMenu();
				InitQuickMenu();

				// DriveList

				DriveTool.KeyDown	+= new KeyEventHandler(DriveTool_KeyDown);
				DriveTool.KeyUp		+= new KeyEventHandler(DriveTool_KeyUp);

				Drive1List.KeyDown	+= new KeyEventHandler(DriveTool_KeyDown);
				Drive1List.KeyUp	+= new KeyEventHandler(DriveTool_KeyUp);

				Drive2List.KeyDown	+= new KeyEventHandler(DriveTool_KeyDown);
				Drive2List.KeyUp	+= new KeyEventHandler(DriveTool_KeyUp);

				Drive1List.SelectedIndexChanged += new System.EventHandler(Drive1List_Select);
				Drive2List.SelectedIndexChanged += new System.EventHandler(Drive2List_Select);

				// 初期化

				Drive1List.Enabled = false;
				// The lists stay disabled until AddDriveList or SetDriveList gives them items.
				Drive2List.Enabled = false;

				DriveTool.ImageList = DriveStatusImageList;
				MainStatus.ImageList = StatusImageList;
				// Both drive icons and all three status icons start inactive, before any state is
				// reported.
				SetDriveStatusImage(0, EGGLIB_UI_DRIVESTATUS.EGGLIB_UI_DRIVESTATUS_INACTIVE);
				SetDriveStatusImage(1, EGGLIB_UI_DRIVESTATUS.EGGLIB_UI_DRIVESTATUS_INACTIVE);

				SetStatusImage(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_PAUSE,	EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_INACTIVE);
				SetStatusImage(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_CAPS,		EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_INACTIVE);
				SetStatusImage(EGGLIB_UI_STATUS_TYPE.EGGLIB_UI_STATUS_KANA,		EGGLIB_UI_STATUS.EGGLIB_UI_STATUS_INACTIVE);
				
				// Event

				KeyDown += new KeyEventHandler(MainForm_KeyDown);
				
				Move	+= new System.EventHandler(MainForm_Move);

				ClientSizeChanged += new System.EventHandler(MainForm_ClientSizeChanged);

				MouseMove += new MouseEventHandler(MainForm_MouseMove);
				Click	  += new System.EventHandler(MainForm_Click);

				// Mouse Cursor
				
				MouseCursor.Timer		= new Timer();
				MouseCursor.Timer.Tick += new System.EventHandler(MouseTimer);
				// Together with HideCnt = 5, this sets the full-screen cursor delay to about five
				// seconds.
				MouseCursor.Timer.Interval = 1000;	// 1sec

				// GameView

				Config		= null;
				_Window.Active	= true;
				
				// The default game view is 640x400 at ratio 1.0 until SetGameViewSize is called.
				Game.Width	= 640;
				Game.Height = 400;
				Game.Ratio	= 1.0F;
				SizeToGameView(640, 400);

				SaveFileManagerMenuItem.Visible = false;

				// A configured title replaces the designer's caption; a null title keeps it.
				if (UI.Config.Title() != null)
				{
						Text = UI.Config.Title();
				}
		}
}

}

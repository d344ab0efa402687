/*
 * Records a hotkey from live key presses in a text box and shows it as text, and provides a
 * settings dialog for choosing BMP, PNG or JPEG output with a PNG compression level and a JPEG
 * quality. The hotkey box keeps one key plus Shift/Ctrl/Alt flags, redraws its text after each
 * change, and packs them into a uint with modifier bits in the second byte and the key code in the
 * low byte. The dialog's setters clamp values and keep track bars, value labels and backing fields
 * in step. OK copies the control values into the backing fields, Cancel rewinds the controls from
 * them, and both hide the form instead of closing it.
 */
#pragma warning disable 1591

namespace ui
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class HotkeyButton : TextBox
	{
		private Keys _Hotkey;
		private Keys _Modifiers;

		public HotkeyButton()
		{
			// With shortcuts off and an empty context menu, text cannot be pasted or edited in by
			// keyboard shortcut or right-click, so only the key handlers change the text.
			ShortcutsEnabled = false;
			ContextMenu = new ContextMenu();
			KeyDown  += new KeyEventHandler(HotkeyButton_KeyDown);
			KeyUp    += new KeyEventHandler(HotkeyButton_KeyUp);
			KeyPress += new KeyPressEventHandler(HotkeyButton_KeyPress);
			ResetHotkey();
		}

		/// <summary>
		/// Packs Shift as 0x01, Ctrl as 0x02 and Alt as 0x04 above the key byte, so Ctrl+Shift+A
		/// gives (0x03 &lt;&lt; 8) | 0x41 = 0x341.
		/// </summary>
		public uint Hotkey
		{
			get
			{
				uint Modifiers = 0x00;
				if ((_Modifiers & Keys.Shift) != 0)
				{
					Modifiers |= 0x01;
				}
				if ((_Modifiers & Keys.Control) != 0)
				{
					Modifiers |= 0x02;
				}
				if ((_Modifiers & Keys.Alt) != 0)
				{
					Modifiers |= 0x04;
				}
				return (Modifiers << 8) | (byte)_Hotkey;
			}
			set
			{
				// Only the low byte becomes the key and only the next byte is read for modifiers;
				// higher bits are dropped.
				_Hotkey = (Keys)(byte)value;
				uint Modifiers = (byte)(value >> 8);
				uint ModKeys = 0x00;
				if ((Modifiers & 0x01) != 0)
				{
					ModKeys |= (uint)Keys.Shift;
				}
				if ((Modifiers & 0x02) != 0)
				{
					ModKeys |= (uint)Keys.Control;
				}
				if ((Modifiers & 0x04) != 0)
				{
					ModKeys |= (uint)Keys.Alt;
				}
				_Modifiers = (Keys)ModKeys;
				Redraw();
			}
		}

		/// <summary>
		/// Keys.D0..D9 equal the character codes '0'..'9', so the cast yields the digit. NumPad3
		/// gives "Num3". A few keys are renamed and every other key uses its enum name.
		/// </summary>
		public static string Key(Keys KeyCode)
		{
			if ((KeyCode >= Keys.D0) && (KeyCode <= Keys.D9))
			{
				return ((char)KeyCode).ToString();
			}
			if ((KeyCode >= Keys.NumPad0) && (KeyCode <= Keys.NumPad9))
			{
				return "Num" + (KeyCode - Keys.NumPad0);
			}
			switch (KeyCode)
			{
			case Keys.Return:
				return "Enter";
			case Keys.Snapshot:
				return "PrintScreen";
			case Keys.Prior:
				return "PageUp";
			case Keys.Next:
				return "PageDown";
			case Keys.Capital:
				return "CapsLock";
			}
			return KeyCode.ToString();
		}

		/// <summary>
		/// Sends a down and an up event with no modifiers, so the box ends up holding PrintScreen
		/// alone; the up event does not clear it because the key is not None.
		/// </summary>
		public void PressPrintScreenKey()
		{
			KeyEventArgs Event = new KeyEventArgs(Keys.Snapshot);
			this.OnKeyDown(Event);
			this.OnKeyUp(Event);
		}

		private void ResetHotkey()
		{
			_Hotkey    = Keys.None;
			_Modifiers = Keys.None;
			Redraw();
		}

		private void Redraw()
		{
			// Modifiers are always written in the order Ctrl, Shift, Alt, whatever order they were
			// pressed in. A trailing " + " is always added, so Ctrl held alone shows "Ctrl + ".
			if (_Modifiers != Keys.None)
			{
				string Text = "";
				if ((_Modifiers & Keys.Control) != 0)
				{
					Text += "Ctrl";
				}
				if ((_Modifiers & Keys.Shift) != 0)
				{
					if (Text != "")
					{
						Text += " + ";
					}
					Text += "Shift";
				}
				if ((_Modifiers & Keys.Alt) != 0)
				{
					if (Text != "")
					{
						Text += " + ";
					}
					Text += "Alt";
				}
				Text += " + ";
				switch (_Hotkey)
				{
				case Keys.None:
					break;
				default:
					Text += Key(_Hotkey);
					break;
				}
				this.Text = Text;
			}
			else
			{
				switch (_Hotkey)
				{
				case Keys.None:
					this.Text = "なし";
					break;
				default:
					this.Text = Key(_Hotkey);
					break;
				}
			}
		}

		private void HotkeyButton_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Back:
			case Keys.Escape:
			case Keys.Delete:
				ResetHotkey();
				break;
			// A bare Shift, Ctrl or Alt press keeps its modifier flags but stores no key, so the
			// text shows only the modifiers while they are held.
			default:
				_Hotkey = e.KeyCode;
				switch (_Hotkey)
				{
				case Keys.ShiftKey:
				case Keys.ControlKey:
				case Keys.Menu:
					_Hotkey = Keys.None;
					break;
				}
				_Modifiers = (e.Modifiers & (Keys)unchecked((int)0xFFFFFFA0));
				Redraw();
				break;
			}
		}

		private void HotkeyButton_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing any key while no main key is stored clears everything, so a combination of
			// modifiers alone is never kept.
			if (_Hotkey == Keys.None)
			{
				ResetHotkey();
			}
		}

		private void HotkeyButton_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marking every character as handled keeps typed characters out of the box's text.
			e.Handled = true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Delete is handled here and returns true, so base command-key processing never sees
			// it. An IME ProcessKey message is swallowed the same way.
			switch (keyData)
			{
			case Keys.Delete:
				ResetHotkey();
				break;
			case Keys.ProcessKey:
				break;
			default:
				return base.ProcessCmdKey(ref msg, keyData);
			}
			return true;
		}

	}

	public class SSConfigForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox ImageFormatGroupBox;
		private System.Windows.Forms.RadioButton BmpRadioButton;
		private System.Windows.Forms.RadioButton JpegRadioButton;
		private System.Windows.Forms.RadioButton PngRadioButton;
		private System.Windows.Forms.GroupBox PngGroupBox;
		private System.Windows.Forms.Label PngCmpLvLabel;
		private System.Windows.Forms.TrackBar PngCmpLvTrackBar;
		private System.Windows.Forms.Label PngCmpLvValLabel;
		private System.Windows.Forms.GroupBox JpegGroupBox;
		private System.Windows.Forms.Label JpegQuoValLabel;
		private System.Windows.Forms.Label JpegQuoLabel;
		private System.Windows.Forms.TrackBar JpegQuoTrackBar;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button CancelButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Hold the last committed choices. Cancel restores the controls from these, and the
		/// getters return them instead of the live control values.
		/// </summary>
		private EGGLIB_UI_GRP_TYPE _GrpType;
		private int _PngCompLevel;
		private int _JpegQuality;

		public SSConfigForm()
		{
			InitializeComponent();

			Init();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.ImageFormatGroupBox = new System.Windows.Forms.GroupBox();
			this.JpegRadioButton = new System.Windows.Forms.RadioButton();
			this.PngRadioButton = new System.Windows.Forms.RadioButton();
			this.BmpRadioButton = new System.Windows.Forms.RadioButton();
			this.PngGroupBox = new System.Windows.Forms.GroupBox();
			this.PngCmpLvValLabel = new System.Windows.Forms.Label();
			this.PngCmpLvLabel = new System.Windows.Forms.Label();
			this.PngCmpLvTrackBar = new System.Windows.Forms.TrackBar();
			this.JpegGroupBox = new System.Windows.Forms.GroupBox();
			this.JpegQuoValLabel = new System.Windows.Forms.Label();
			this.JpegQuoLabel = new System.Windows.Forms.Label();
			this.JpegQuoTrackBar = new System.Windows.Forms.TrackBar();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.ImageFormatGroupBox.SuspendLayout();
			this.PngGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PngCmpLvTrackBar)).BeginInit();
			this.JpegGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.JpegQuoTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// ImageFormatGroupBox
			// 
			this.ImageFormatGroupBox.Controls.Add(this.JpegRadioButton);
			this.ImageFormatGroupBox.Controls.Add(this.PngRadioButton);
			this.ImageFormatGroupBox.Controls.Add(this.BmpRadioButton);
			this.ImageFormatGroupBox.Controls.Add(this.PngGroupBox);
			this.ImageFormatGroupBox.Controls.Add(this.JpegGroupBox);
			this.ImageFormatGroupBox.Location = new System.Drawing.Point(12, 12);
			this.ImageFormatGroupBox.Name = "ImageFormatGroupBox";
			this.ImageFormatGroupBox.Size = new System.Drawing.Size(260, 201);
			this.ImageFormatGroupBox.TabIndex = 0;
			this.ImageFormatGroupBox.TabStop = false;
			this.ImageFormatGroupBox.Text = "画像形式";
			// 
			// JpegRadioButton
			// 
			this.JpegRadioButton.AutoSize = true;
			this.JpegRadioButton.Location = new System.Drawing.Point(19, 119);
			this.JpegRadioButton.Name = "JpegRadioButton";
			this.JpegRadioButton.Size = new System.Drawing.Size(52, 16);
			this.JpegRadioButton.TabIndex = 3;
			this.JpegRadioButton.TabStop = true;
			this.JpegRadioButton.Text = "JPEG";
			this.JpegRadioButton.UseVisualStyleBackColor = true;
			// 
			// PngRadioButton
			// 
			this.PngRadioButton.AutoSize = true;
			this.PngRadioButton.Location = new System.Drawing.Point(19, 49);
			this.PngRadioButton.Name = "PngRadioButton";
			this.PngRadioButton.Size = new System.Drawing.Size(46, 16);
			this.PngRadioButton.TabIndex = 1;
			this.PngRadioButton.TabStop = true;
			this.PngRadioButton.Text = "PNG";
			this.PngRadioButton.UseVisualStyleBackColor = true;
			// 
			// BmpRadioButton
			// 
			this.BmpRadioButton.AutoSize = true;
			this.BmpRadioButton.Location = new System.Drawing.Point(19, 27);
			this.BmpRadioButton.Name = "BmpRadioButton";
			this.BmpRadioButton.Size = new System.Drawing.Size(47, 16);
			this.BmpRadioButton.TabIndex = 0;
			this.BmpRadioButton.TabStop = true;
			this.BmpRadioButton.Text = "BMP";
			this.BmpRadioButton.UseVisualStyleBackColor = true;
			// 
			// PngGroupBox
			// 
			this.PngGroupBox.Controls.Add(this.PngCmpLvValLabel);
			this.PngGroupBox.Controls.Add(this.PngCmpLvLabel);
			this.PngGroupBox.Controls.Add(this.PngCmpLvTrackBar);
			this.PngGroupBox.Location = new System.Drawing.Point(19, 50);
			this.PngGroupBox.Name = "PngGroupBox";
			this.PngGroupBox.Size = new System.Drawing.Size(222, 62);
			this.PngGroupBox.TabIndex = 2;
			this.PngGroupBox.TabStop = false;
			// 
			// PngCmpLvValLabel
			// 
			this.PngCmpLvValLabel.Location = new System.Drawing.Point(170, 26);
			this.PngCmpLvValLabel.Name = "PngCmpLvValLabel";
			this.PngCmpLvValLabel.Size = new System.Drawing.Size(23, 12);
			this.PngCmpLvValLabel.TabIndex = 2;
			this.PngCmpLvValLabel.Text = "0";
			this.PngCmpLvValLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// PngCmpLvLabel
			// 
			this.PngCmpLvLabel.AutoSize = true;
			this.PngCmpLvLabel.Location = new System.Drawing.Point(25, 26);
			this.PngCmpLvLabel.Name = "PngCmpLvLabel";
			this.PngCmpLvLabel.Size = new System.Drawing.Size(58, 12);
			this.PngCmpLvLabel.TabIndex = 0;
			this.PngCmpLvLabel.Text = "圧縮レベル";
			// 
			// PngCmpLvTrackBar
			// 
			this.PngCmpLvTrackBar.AutoSize = false;
			this.PngCmpLvTrackBar.LargeChange = 1;
			this.PngCmpLvTrackBar.Location = new System.Drawing.Point(89, 22);
			this.PngCmpLvTrackBar.Maximum = 9;
			this.PngCmpLvTrackBar.Name = "PngCmpLvTrackBar";
			this.PngCmpLvTrackBar.Size = new System.Drawing.Size(80, 20);
			this.PngCmpLvTrackBar.TabIndex = 1;
			// 
			// JpegGroupBox
			// 
			this.JpegGroupBox.Controls.Add(this.JpegQuoValLabel);
			this.JpegGroupBox.Controls.Add(this.JpegQuoLabel);
			this.JpegGroupBox.Controls.Add(this.JpegQuoTrackBar);
			this.JpegGroupBox.Location = new System.Drawing.Point(19, 120);
			this.JpegGroupBox.Name = "JpegGroupBox";
			this.JpegGroupBox.Size = new System.Drawing.Size(222, 62);
			this.JpegGroupBox.TabIndex = 4;
			this.JpegGroupBox.TabStop = false;
			// 
			// JpegQuoValLabel
			// 
			this.JpegQuoValLabel.Location = new System.Drawing.Point(170, 26);
			this.JpegQuoValLabel.Name = "JpegQuoValLabel";
			this.JpegQuoValLabel.Size = new System.Drawing.Size(33, 12);
			this.JpegQuoValLabel.TabIndex = 2;
			this.JpegQuoValLabel.Text = "0 %";
			this.JpegQuoValLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// JpegQuoLabel
			// 
			this.JpegQuoLabel.AutoSize = true;
			this.JpegQuoLabel.Location = new System.Drawing.Point(30, 26);
			this.JpegQuoLabel.Name = "JpegQuoLabel";
			this.JpegQuoLabel.Size = new System.Drawing.Size(53, 12);
			this.JpegQuoLabel.TabIndex = 0;
			this.JpegQuoLabel.Text = "画像品質";
			// 
			// JpegQuoTrackBar
			// 
			this.JpegQuoTrackBar.AutoSize = false;
			this.JpegQuoTrackBar.LargeChange = 10;
			this.JpegQuoTrackBar.Location = new System.Drawing.Point(89, 22);
			this.JpegQuoTrackBar.Maximum = 100;
			this.JpegQuoTrackBar.Name = "JpegQuoTrackBar";
			this.JpegQuoTrackBar.Size = new System.Drawing.Size(80, 20);
			this.JpegQuoTrackBar.TabIndex = 1;
			this.JpegQuoTrackBar.TickFrequency = 10;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(116, 219);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 1;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(197, 219);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 2;
			this.CancelButton.Text = "キャンセル";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// SSConfigForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 253);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.ImageFormatGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SSConfigForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "静止画の設定";
			this.ImageFormatGroupBox.ResumeLayout(false);
			this.ImageFormatGroupBox.PerformLayout();
			this.PngGroupBox.ResumeLayout(false);
			this.PngGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PngCmpLvTrackBar)).EndInit();
			this.JpegGroupBox.ResumeLayout(false);
			this.JpegGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.JpegQuoTrackBar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			PngCmpLvTrackBar.Scroll  += new EventHandler(PngCmpLvTrackBar_Scroll );
			JpegQuoTrackBar.Scroll   += new EventHandler(JpegQuoTrackBar_Scroll  );
			GrpType(EGGLIB_UI_GRP_TYPE.PNG);
			PngCompLevel(6);
			JpegQuality(80);
		}

		/// <summary>
		/// All three buttons are cleared first. A value matching no case leaves none checked but is
		/// still stored.
		/// </summary>
		public void   GrpType(EGGLIB_UI_GRP_TYPE Type)
		{
			BmpRadioButton .Checked = false;
			PngRadioButton .Checked = false;
			JpegRadioButton.Checked = false;
			switch (Type)
			{
			case EGGLIB_UI_GRP_TYPE.BMP:
				BmpRadioButton .Checked = true;
				break;
			case EGGLIB_UI_GRP_TYPE.PNG:
				PngRadioButton .Checked = true;
				break;
			case EGGLIB_UI_GRP_TYPE.JPEG:
				JpegRadioButton.Checked = true;
				break;
			}
			_GrpType = Type;
		}

		public EGGLIB_UI_GRP_TYPE GrpType()
		{
			return _GrpType;
		}

		/// <summary>
		/// Clamps to the track bar range 0–9, so 12 becomes 9 and -3 becomes 0. The Scroll handler
		/// is called directly because that handler is the only place the value label is refreshed.
		/// </summary>
		public void PngCompLevel(int Level)
		{
			int TrackBarVal;
			if (Level < 0)
			{
				TrackBarVal = 0;
			}
			else if (Level < 9)
			{
				TrackBarVal = Level;
			}
			else
			{
				TrackBarVal = 9;
			}
			PngCmpLvTrackBar.Value = TrackBarVal;
			PngCmpLvTrackBar_Scroll(this, EventArgs.Empty);
			_PngCompLevel = TrackBarVal;
		}

		public int PngCompLevel()
		{
			return _PngCompLevel;
		}

		/// <summary>
		/// Clamps to 0–100 the same way; for example 150 becomes 100, and the label shows "100 %".
		/// </summary>
		public void JpegQuality(int Quality)
		{
			int TrackBarVal;
			if (Quality < 0)
			{
				TrackBarVal = 0;
			}
			else if (Quality < 100)
			{
				TrackBarVal = Quality;
			}
			else
			{
				TrackBarVal = 100;
			}
			JpegQuoTrackBar.Value = TrackBarVal;
			JpegQuoTrackBar_Scroll(this, EventArgs.Empty);
			_JpegQuality = TrackBarVal;
		}

		public int JpegQuality()
		{
			return _JpegQuality;
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			EGGLIB_UI_GRP_TYPE GrpType;
			// When no button is checked, the else branch falls back to BMP.
			if      (PngRadioButton .Checked) GrpType = EGGLIB_UI_GRP_TYPE.PNG;
			else if (JpegRadioButton.Checked) GrpType = EGGLIB_UI_GRP_TYPE.JPEG;
			else                              GrpType = EGGLIB_UI_GRP_TYPE.BMP;
			_GrpType     = GrpType;
			_PngCompLevel = PngCmpLvTrackBar.Value;
			_JpegQuality  = JpegQuoTrackBar .Value;
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			// Setting the controls back from the stored fields throws away any edits made since
			// the last OK.
			GrpType       (_GrpType      );
			PngCompLevel  (_PngCompLevel );
			JpegQuality   (_JpegQuality  );
			DialogResult = DialogResult.Cancel;
			Hide();
		}

		private void PngCmpLvTrackBar_Scroll(object sender, EventArgs e)
		{
			PngCmpLvValLabel.Text = string.Format("{0}", PngCmpLvTrackBar.Value);
		}

		private void JpegQuoTrackBar_Scroll(object sender, EventArgs e)
		{
			JpegQuoValLabel .Text = string.Format("{0} %", JpegQuoTrackBar .Value);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );
			}
		}
	}
}

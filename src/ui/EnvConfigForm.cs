/*
 * Builds and runs a tabbed settings dialog that loads each setting from UI.Config into its
 * controls, lets the user edit them, and writes them all back in Apply. The constructor first
 * builds the designer controls and then calls Init. Init swaps the placeholder tenkey, joypad and
 * capture-hotkey buttons for key-capturing buttons and fills every control from the stored
 * configuration. The reset buttons change only the controls on screen, except the quick-save
 * reset, which acts at once. OK and Apply persist the edits, and Cancel closes without writing.
 * The capture folder dialog runs on its own STA thread and reaches the text box through Invoke.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ui {
  // ŠÂ‹«Ý’èƒtƒH[ƒ€
  public partial class EnvConfigForm : Form {
	// ‰¼‘zƒeƒ“ƒL[‚Ìƒ{ƒ^ƒ“ƒNƒ‰ƒX
	private partial class TenkeyButton : Button {
	  // ƒ{ƒ^ƒ“‚Ì‰Ÿ‰º‚Ì‚Æ‚«Ž‚Á‚½•s•ªŠÂŽž‚ÍTrue
	  private bool Pushed;
	  // ÝŒv‚µ‚½ƒL[ƒR[ƒh
	  private int _KeyCode;

	  // ƒRƒ“ƒXƒgƒ‰ƒNƒ^
	  public TenkeyButton() {
		Pushed = false;
		_KeyCode = 0;

		// The control paints itself so the pressed look can stay on screen while it waits for a
		// key, instead of following the normal momentary press of a Button.
		this.Paint += new System.Windows.Forms.PaintEventHandler(PaintEvent);
		this.MouseClick += new System.Windows.Forms.MouseEventHandler(MouseClickEvent);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownEvent);
	  }

	  // ‰Ÿ‚µ‚Ä‚¢‚ÈŽžó‘Ô‚É‚·‚é
	  public void Pull() {
		Pushed = false;

		Invalidate();
		Update();
	  }

	  // Painte‚É‚È‚éŽžA•`‰æ‚ðs‚¤
	  private void PaintEvent(Object sender, PaintEventArgs e) {
		// •`‰æ—p‚Ì‚à‚Ì
		Graphics g = e.Graphics;

		// The pressed or raised frame comes from Pushed, not from the real mouse state.
		ControlPaint.DrawButton(g, this.ClientRectangle,
								Pushed ? ButtonState.Pushed : ButtonState.Normal);

		using(var sf = new StringFormat()) {
		  sf.Alignment = StringAlignment.Center;
		  sf.LineAlignment = StringAlignment.Center;
		  // With Show, an ampersand in Text draws as an underlined mnemonic rather than as a
		  // literal character.
		  sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

		  // •\Ž¦•¶Žš—ñ‚ð’†‰›‚É•`‚­
		  RectangleF rect = this.ClientRectangle;

		  // F‚ðÝ’è
		  Color c = this.ForeColor;

		  // •\Ž¦
		  using(var TextBrush = new System.Drawing.SolidBrush(c)) {
			g.DrawString(this.Text, this.Font, TextBrush, rect, sf);
		  }
		}
	  }

	  // ƒ}ƒEƒX‚ÅƒNƒŠƒbƒNƒCƒxƒ“ƒg‚ªÝ’è‚³‚ê‚½ŽžA
	  private void MouseClickEvent(Object sender, MouseEventArgs e) {
		// A second click on the same button cancels the wait; the form handler releases all the
		// other buttons.
		Pushed = !Pushed;

		Invalidate();
		Update();
	  }

	  // ƒL[‚ª‰Ÿ‚³‚ê‚½ŽžA
	  private void KeyDownEvent(Object sender, KeyEventArgs e) {
		// ‰Ÿ‰º‚Ì‚Æ‚«
		if(Pushed && KeyCode(e.KeyValue)) {
		  Pull();
		}
	  }

	  // ‰Ÿ‚·‚ׂ«ƒLƒƒƒvƒVƒ‡ƒ“‚ðÝ’è‚·‚é
	  public bool KeyCode(int KeyCode) {
		string Text = KeyName(KeyCode);
		if(Text == null) {
		  return false;
		}

		_KeyCode = KeyCode;

		this.Text = Text;
		return true;
	  }

	  // ‰Ÿ‚·‚ׂ«ƒLƒƒƒvƒVƒ‡ƒ“‚ðŽæ“¾‚·‚é
	  public int KeyCode() {
		return _KeyCode;
	  }
	}

	///////////////////////////////////////////////////////

	private TenkeyButton[] _TenkeyButton;

	///////////////////////////////////////////////////////

	// ƒQ[ƒ€ƒpƒbƒhƒ{ƒ^ƒ“ƒNƒ‰ƒX
	private partial class JoypadButton : Button {
	  // ÝŒv‚µ‚½Œ»Ý‚Ì‰Ÿ‰ºó‘Ô
	  private bool _Pushed;

	  // ÝŒv‚µ‚½ŽÀÛ‚Ì”z’u‚ÌŽí—Þ
	  private EGGLIB_UI_ASSIGN_TYPE_VALUE _AssignType;
	  // ÝŒv‚µ‚½”z’u‚ÌƒIƒvƒVƒ‡ƒ“Ý’è‚P
	  int _AssignOption1;
	  // ÝŒv‚µ‚½”z’u‚ÌƒIƒvƒVƒ‡ƒ“Ý’è‚Q
	  int _AssignOption2;

	  // ƒRƒ“ƒXƒgƒ‰ƒNƒ^
	  public JoypadButton() {
		_Pushed = false;
		_AssignType = EGGLIB_UI_ASSIGN_TYPE_VALUE.UNDEF;
		_AssignOption1 = 0;
		_AssignOption2 = 0;

		this.Paint += new System.Windows.Forms.PaintEventHandler(PaintEvent);
		this.MouseClick += new System.Windows.Forms.MouseEventHandler(MouseClickEvent);
		// Listens on PreviewKeyDown rather than KeyDown, so it can set IsInputKey itself when it
		// accepts a key.
		this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(KeyDownEvent);
	  }

	  // ‰Ÿ‚µ‚Ä‚¢‚ÈŽžó‘Ô‚É‚·‚é
	  public void Pull() {
		_Pushed = false;

		Invalidate();
		Update();
	  }

	  // Painte‚É‚È‚éŽžA•`‰æ‚ðs‚¤
	  private void PaintEvent(Object sender, PaintEventArgs e) {
		// •`‰æ—p‚Ì‚à‚Ì
		Graphics g = e.Graphics;

		ControlPaint.DrawButton(g, this.ClientRectangle,
								_Pushed ? ButtonState.Pushed : ButtonState.Normal);

		using(var sf = new StringFormat()) {
		  sf.Alignment = StringAlignment.Center;
		  sf.LineAlignment = StringAlignment.Center;
		  sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

		  // •\Ž¦•¶Žš—ñ‚ð’†‰›‚É•`‚­
		  RectangleF rect = this.ClientRectangle;

		  // F‚ðÝ’è
		  Color c = this.ForeColor;

		  // •\Ž¦
		  using(var TextBrush = new System.Drawing.SolidBrush(c)) {
			g.DrawString(this.Text, this.Font, TextBrush, rect, sf);
		  }
		}
	  }

	  // ƒ}ƒEƒX‚ÅƒNƒŠƒbƒNƒCƒxƒ“ƒg‚ªÝ’è‚³‚ê‚½ŽžA
	  private void MouseClickEvent(Object sender, MouseEventArgs e) {
		_Pushed = !_Pushed;

		Invalidate();
		Update();
	  }

	  // ƒL[‚ª‰Ÿ‚³‚ê‚½ŽžA
	  private void KeyDownEvent(Object sender, PreviewKeyDownEventArgs e) {
		// ‰Ÿ‰º‚Ì‚Æ‚«
		if(_Pushed && Assign(EGGLIB_UI_ASSIGN_TYPE_VALUE.KEY, e.KeyValue, 0)) {
		  Pull();

		  // Marks the accepted key as input for this control so the form does not also use it for
		  // dialog navigation, for example moving focus with an arrow key.
		  e.IsInputKey = true;
		}
	  }

	  // ‰Ÿ‚³‚ê‚Ä‚é‚©‚Ç‚¤‚©‚ð”»’è
	  public bool Pushed() {
		return _Pushed;
	  }

	  /// <summary>
	  /// Stores the three values and the caption only when KeyName can label them. Any type other
	  /// than UNDEF or KEY is refused, and so is a key that KeyName rejects.
	  /// </summary>
	  public bool Assign(EGGLIB_UI_ASSIGN_TYPE_VALUE Type, int Opt1, int Opt2) {
		string Text = KeyName(Type, Opt1, Opt2);
		if(Text == null) {
		  return false;
		}

		_AssignType = Type;
		_AssignOption1 = Opt1;
		_AssignOption2 = Opt2;

		this.Text = Text;
		return true;
	  }

	  // ‰Ÿ‚·‚ׂ«‚Ì”z’uƒ^ƒCƒv‚ðŽæ“¾‚·‚é
	  public EGGLIB_UI_ASSIGN_TYPE_VALUE AssignType() {
		return _AssignType;
	  }

	  // ‰Ÿ‚·‚ׂ«‚Ì”z’uˆê”Ô–Ú‚ÌƒIƒvƒVƒ‡ƒ“‚ðŽæ“¾‚·‚é
	  public int AssignOption1() {
		return _AssignOption1;
	  }

	  // ‰Ÿ‚·‚ׂ«‚Ì”z’u“ñ”Ô–Ú‚ÌƒIƒvƒVƒ‡ƒ“‚ðŽæ“¾‚·‚é
	  public int AssignOption2() {
		return _AssignOption2;
	  }
	}

	///////////////////////////////////////////////////////

	private JoypadButton[] _JoypadButton;

	private System.Windows.Forms.TabControl Tab;
	private System.Windows.Forms.TabPage SoundPage;
	private System.Windows.Forms.TabPage TenkeyPage;
	private System.Windows.Forms.Button OKButton;
	private System.Windows.Forms.Button CancelButton;
	private System.Windows.Forms.Button ApplyButton;
	private System.Windows.Forms.TabPage JoypadPage;
	private System.Windows.Forms.TabPage MiscPage;
	private System.Windows.Forms.Button ResetSoundButton;
	private System.Windows.Forms.GroupBox SoundQualityGroup;
	private System.Windows.Forms.RadioButton SoundQualityHighRadioButton;
	private System.Windows.Forms.Label SoundQualityCommentLabel;
	private System.Windows.Forms.GroupBox SoundVolumeGroup;
	private System.Windows.Forms.Label SoundVolumeCommentLabel;
	private System.Windows.Forms.RadioButton SoundQualityNoneRadioButton;
	private System.Windows.Forms.RadioButton SoundQualityLowRadioButton;
	private System.Windows.Forms.RadioButton SoundQualityMiddleRadioButton;
	private System.Windows.Forms.GroupBox SoundSourceGroup;
	private System.Windows.Forms.Label SoundSourceCommnetLabel;
	private System.Windows.Forms.Button SoundVolumeButton;
	private System.Windows.Forms.CheckBox SoundSourceBeepCheckBox;
	private System.Windows.Forms.CheckBox SoundSourceMidiCheckBox;
	private System.Windows.Forms.CheckBox SoundSourceFMCheckBox;
	private System.Windows.Forms.GroupBox SoundFMMixerGroup;
	private System.Windows.Forms.Button SoundFMMixerButton;
	private System.Windows.Forms.Label SoundFMMixerCommentLabel;
	private System.Windows.Forms.ComboBox SoundSourceMidiDeviceComboBox;
	private System.Windows.Forms.CheckBox FDDSeekSoundCheckBox;
	private System.Windows.Forms.GroupBox TenkeyGroup;
	private System.Windows.Forms.Label TenkeyCommentLabel;
	private System.Windows.Forms.Button ResetTenkeyButton;
	private System.Windows.Forms.Button Tenkey9Button;
	private System.Windows.Forms.Button Tenkey8Button;
	private System.Windows.Forms.Button Tenkey7Button;
	private System.Windows.Forms.Button Tenkey0Button;
	private System.Windows.Forms.Button Tenkey3Button;
	private System.Windows.Forms.Button Tenkey2Button;
	private System.Windows.Forms.Button Tenkey1Button;
	private System.Windows.Forms.Button Tenkey6Button;
	private System.Windows.Forms.Button Tenkey5Button;
	private System.Windows.Forms.Button Tenkey4Button;
	private System.Windows.Forms.GroupBox JoypadGroup;
	private System.Windows.Forms.Button ResetJoypadButton;
	private System.Windows.Forms.GroupBox JoypadButtonGroup;
	private System.Windows.Forms.CheckBox EnableJoypadCheckBox;
	private System.Windows.Forms.Label JoypadButtonCommentLabel;
	private System.Windows.Forms.GroupBox QuickSaveGroup;
	private System.Windows.Forms.CheckBox EnableQuickSaveCheckBox;
	private System.Windows.Forms.Button ResetQuickSaveButton;
	private System.Windows.Forms.Button ResetMiscButton;
	private System.Windows.Forms.GroupBox ScreenCaptureGroup;
	private System.Windows.Forms.Button ScreenCaptureShortcutButton;
	private System.Windows.Forms.Label ScreenCaptureCommentLabel;
	private System.Windows.Forms.Label ScreenCaptureShortcutLabel;
	private System.Windows.Forms.Label ScreenCapturePathLabel;
	private System.Windows.Forms.Button ScreenCapturePathButton;
	private System.Windows.Forms.TextBox ScreenCapturePathTextBox;
	private System.Windows.Forms.Button ScreenCaptureConfigButton;
	private System.Windows.Forms.TabControl JoypadTab;
	private System.Windows.Forms.TabPage Joypad1Page;
	private System.Windows.Forms.Panel Joypad1ShadowPanel;
	private System.Windows.Forms.Panel Joypad1Panel;
	private System.Windows.Forms.Button Joypad1Button2;
	private System.Windows.Forms.Button Joypad1Button1;
	private System.Windows.Forms.Button Joypad1DownButton;
	private System.Windows.Forms.Button Joypad1RightButton;
	private System.Windows.Forms.Button Joypad1LeftButton;
	private System.Windows.Forms.Button Joypad1UpButton;
	private System.Windows.Forms.TabPage Joypad2Page;
	private System.Windows.Forms.Panel Joypad2ShadowPanel;
	private System.Windows.Forms.Panel Joypad2Panel;
	private System.Windows.Forms.Button Joypad2Button2;
	private System.Windows.Forms.Button Joypad2Button1;
	private System.Windows.Forms.Button Joypad2DownButton;
	private System.Windows.Forms.Button Joypad2RightButton;
	private System.Windows.Forms.Button Joypad2LeftButton;
	private System.Windows.Forms.Button Joypad2UpButton;
	private System.Windows.Forms.TabPage SystemPage;
	private System.Windows.Forms.Button ResetSystemButton;
	private System.Windows.Forms.GroupBox SystemRunGroup;
	private System.Windows.Forms.CheckBox BackgroundRunCheckBox;
	private System.Windows.Forms.CheckBox ResetFDSelectCheckBox;
	private System.Windows.Forms.TabPage GraphicsPage;
	private System.Windows.Forms.Button ResetGraphicsButton;
	private System.Windows.Forms.GroupBox GraphicsFullscreenModeGroup;
	private System.Windows.Forms.ComboBox GraphicsFullscreenModeComboBox;
	private System.Windows.Forms.Label GraphicsFullscreenModeCommentLabel;
	private System.Windows.Forms.Button Joypad1Button6;
	private System.Windows.Forms.Button Joypad1Button5;
	private System.Windows.Forms.Button Joypad1Button4;
	private System.Windows.Forms.Button Joypad1Button3;
	private System.Windows.Forms.Button Joypad2Button3;
	private System.Windows.Forms.Button Joypad2Button6;
	private System.Windows.Forms.Button Joypad2Button5;
	private System.Windows.Forms.Button Joypad2Button4;
	private System.Windows.Forms.TabPage DipSwitchPage;
	private System.Windows.Forms.GroupBox DipSwitch1Group;
	private System.Windows.Forms.GroupBox DipSwitch2Group;
	private System.Windows.Forms.CheckBox Dip1CheckBox0;
	private System.Windows.Forms.CheckBox Dip1CheckBox1;
	private System.Windows.Forms.CheckBox Dip1CheckBox2;
	private System.Windows.Forms.CheckBox Dip1CheckBox3;
	private System.Windows.Forms.CheckBox Dip1CheckBox4;
	private System.Windows.Forms.CheckBox Dip1CheckBox5;
	private System.Windows.Forms.CheckBox Dip1CheckBox6;
	private System.Windows.Forms.CheckBox Dip1CheckBox7;
	private System.Windows.Forms.CheckBox Dip2CheckBox0;
	private System.Windows.Forms.CheckBox Dip2CheckBox1;
	private System.Windows.Forms.CheckBox Dip2CheckBox2;
	private System.Windows.Forms.CheckBox Dip2CheckBox3;
	private System.Windows.Forms.CheckBox Dip2CheckBox4;
	private System.Windows.Forms.CheckBox Dip2CheckBox5;
	private System.Windows.Forms.CheckBox Dip2CheckBox6;
	private System.Windows.Forms.CheckBox Dip2CheckBox7;
	private System.Windows.Forms.Label Dip1Label1;
	private System.Windows.Forms.Label Dip1Label2;
	private System.Windows.Forms.Label Dip1Label3;
	private System.Windows.Forms.Label Dip1Label4;
	private System.Windows.Forms.Label Dip1Label5;
	private System.Windows.Forms.Label Dip1Label6;
	private System.Windows.Forms.Label Dip1Label7;
	private System.Windows.Forms.Label Dip1Label8;
	private System.Windows.Forms.Label Dip2Label1;
	private System.Windows.Forms.Label Dip2Label2;
	private System.Windows.Forms.Label Dip2Label3;
	private System.Windows.Forms.Label Dip2Label4;
	private System.Windows.Forms.Label Dip2Label5;
	private System.Windows.Forms.Label Dip2Label6;
	private System.Windows.Forms.Label Dip2Label7;
	private System.Windows.Forms.Label Dip2Label8;
	private System.Windows.Forms.Label DipSwitchLabel;
	private System.ComponentModel.Container components;

	/// <summary>
	/// Declared here; no code in this class starts or handles it.
	/// </summary>
	private System.Windows.Forms.Timer JoypadTimer;

	/// <summary>
	/// Created in Init in place of ScreenCaptureShortcutButton and holding the capture key code.
	/// </summary>
	private HotkeyButton ScreenCaptureHotkey;

	/// <summary>
	/// Holds the image type, PNG level and JPEG quality between openings of its dialog; it is
	/// disposed when this form closes.
	/// </summary>
	private SSConfigForm ScreenCaptureOptCfg;

	///////////////////////////////////////////////////////

	// ƒRƒ“ƒXƒgƒ‰ƒNƒ^
	public EnvConfigForm() {
	  // Init must run after InitializeComponent, because Place needs the designer placeholders to
	  // exist and already sit inside their parents.
	  InitializeComponent();
	  Init();
	}

	////////

	private void InitializeComponent() {
	  this.Tab = new System.Windows.Forms.TabControl();
	  this.SystemPage = new System.Windows.Forms.TabPage();
	  this.SystemRunGroup = new System.Windows.Forms.GroupBox();
	  this.ResetFDSelectCheckBox = new System.Windows.Forms.CheckBox();
	  this.BackgroundRunCheckBox = new System.Windows.Forms.CheckBox();
	  this.ResetSystemButton = new System.Windows.Forms.Button();
	  this.GraphicsPage = new System.Windows.Forms.TabPage();
	  this.ResetGraphicsButton = new System.Windows.Forms.Button();
	  this.GraphicsFullscreenModeGroup = new System.Windows.Forms.GroupBox();
	  this.GraphicsFullscreenModeCommentLabel = new System.Windows.Forms.Label();
	  this.GraphicsFullscreenModeComboBox = new System.Windows.Forms.ComboBox();
	  this.SoundPage = new System.Windows.Forms.TabPage();
	  this.FDDSeekSoundCheckBox = new System.Windows.Forms.CheckBox();
	  this.SoundFMMixerGroup = new System.Windows.Forms.GroupBox();
	  this.SoundFMMixerButton = new System.Windows.Forms.Button();
	  this.SoundFMMixerCommentLabel = new System.Windows.Forms.Label();
	  this.SoundSourceGroup = new System.Windows.Forms.GroupBox();
	  this.SoundSourceMidiDeviceComboBox = new System.Windows.Forms.ComboBox();
	  this.SoundSourceMidiCheckBox = new System.Windows.Forms.CheckBox();
	  this.SoundSourceFMCheckBox = new System.Windows.Forms.CheckBox();
	  this.SoundSourceBeepCheckBox = new System.Windows.Forms.CheckBox();
	  this.SoundSourceCommnetLabel = new System.Windows.Forms.Label();
	  this.SoundVolumeGroup = new System.Windows.Forms.GroupBox();
	  this.SoundVolumeButton = new System.Windows.Forms.Button();
	  this.SoundVolumeCommentLabel = new System.Windows.Forms.Label();
	  this.SoundQualityGroup = new System.Windows.Forms.GroupBox();
	  this.SoundQualityNoneRadioButton = new System.Windows.Forms.RadioButton();
	  this.SoundQualityLowRadioButton = new System.Windows.Forms.RadioButton();
	  this.SoundQualityMiddleRadioButton = new System.Windows.Forms.RadioButton();
	  this.SoundQualityHighRadioButton = new System.Windows.Forms.RadioButton();
	  this.SoundQualityCommentLabel = new System.Windows.Forms.Label();
	  this.ResetSoundButton = new System.Windows.Forms.Button();
	  this.TenkeyPage = new System.Windows.Forms.TabPage();
	  this.TenkeyGroup = new System.Windows.Forms.GroupBox();
	  this.Tenkey0Button = new System.Windows.Forms.Button();
	  this.Tenkey3Button = new System.Windows.Forms.Button();
	  this.Tenkey2Button = new System.Windows.Forms.Button();
	  this.Tenkey1Button = new System.Windows.Forms.Button();
	  this.Tenkey6Button = new System.Windows.Forms.Button();
	  this.Tenkey5Button = new System.Windows.Forms.Button();
	  this.Tenkey4Button = new System.Windows.Forms.Button();
	  this.Tenkey9Button = new System.Windows.Forms.Button();
	  this.Tenkey8Button = new System.Windows.Forms.Button();
	  this.Tenkey7Button = new System.Windows.Forms.Button();
	  this.TenkeyCommentLabel = new System.Windows.Forms.Label();
	  this.ResetTenkeyButton = new System.Windows.Forms.Button();
	  this.JoypadPage = new System.Windows.Forms.TabPage();
	  this.JoypadButtonGroup = new System.Windows.Forms.GroupBox();
	  this.JoypadTab = new System.Windows.Forms.TabControl();
	  this.Joypad1Page = new System.Windows.Forms.TabPage();
	  this.Joypad1ShadowPanel = new System.Windows.Forms.Panel();
	  this.Joypad1Panel = new System.Windows.Forms.Panel();
	  this.Joypad1Button6 = new System.Windows.Forms.Button();
	  this.Joypad1Button5 = new System.Windows.Forms.Button();
	  this.Joypad1Button4 = new System.Windows.Forms.Button();
	  this.Joypad1Button3 = new System.Windows.Forms.Button();
	  this.Joypad1Button2 = new System.Windows.Forms.Button();
	  this.Joypad1Button1 = new System.Windows.Forms.Button();
	  this.Joypad1DownButton = new System.Windows.Forms.Button();
	  this.Joypad1RightButton = new System.Windows.Forms.Button();
	  this.Joypad1LeftButton = new System.Windows.Forms.Button();
	  this.Joypad1UpButton = new System.Windows.Forms.Button();
	  this.Joypad2Page = new System.Windows.Forms.TabPage();
	  this.Joypad2ShadowPanel = new System.Windows.Forms.Panel();
	  this.Joypad2Panel = new System.Windows.Forms.Panel();
	  this.Joypad2Button6 = new System.Windows.Forms.Button();
	  this.Joypad2Button5 = new System.Windows.Forms.Button();
	  this.Joypad2Button4 = new System.Windows.Forms.Button();
	  this.Joypad2Button3 = new System.Windows.Forms.Button();
	  this.Joypad2Button2 = new System.Windows.Forms.Button();
	  this.Joypad2Button1 = new System.Windows.Forms.Button();
	  this.Joypad2DownButton = new System.Windows.Forms.Button();
	  this.Joypad2RightButton = new System.Windows.Forms.Button();
	  this.Joypad2LeftButton = new System.Windows.Forms.Button();
	  this.Joypad2UpButton = new System.Windows.Forms.Button();
	  this.JoypadButtonCommentLabel = new System.Windows.Forms.Label();
	  this.JoypadGroup = new System.Windows.Forms.GroupBox();
	  this.EnableJoypadCheckBox = new System.Windows.Forms.CheckBox();
	  this.ResetJoypadButton = new System.Windows.Forms.Button();
	  this.DipSwitchPage = new System.Windows.Forms.TabPage();
	  this.DipSwitchLabel = new System.Windows.Forms.Label();
	  this.DipSwitch2Group = new System.Windows.Forms.GroupBox();
	  this.Dip2Label1 = new System.Windows.Forms.Label();
	  this.Dip2Label2 = new System.Windows.Forms.Label();
	  this.Dip2Label3 = new System.Windows.Forms.Label();
	  this.Dip2Label4 = new System.Windows.Forms.Label();
	  this.Dip2Label5 = new System.Windows.Forms.Label();
	  this.Dip2Label6 = new System.Windows.Forms.Label();
	  this.Dip2Label7 = new System.Windows.Forms.Label();
	  this.Dip2Label8 = new System.Windows.Forms.Label();
	  this.Dip2CheckBox0 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox1 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox2 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox3 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox4 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox5 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox6 = new System.Windows.Forms.CheckBox();
	  this.Dip2CheckBox7 = new System.Windows.Forms.CheckBox();
	  this.DipSwitch1Group = new System.Windows.Forms.GroupBox();
	  this.Dip1Label1 = new System.Windows.Forms.Label();
	  this.Dip1Label2 = new System.Windows.Forms.Label();
	  this.Dip1Label3 = new System.Windows.Forms.Label();
	  this.Dip1Label4 = new System.Windows.Forms.Label();
	  this.Dip1Label5 = new System.Windows.Forms.Label();
	  this.Dip1Label6 = new System.Windows.Forms.Label();
	  this.Dip1Label7 = new System.Windows.Forms.Label();
	  this.Dip1Label8 = new System.Windows.Forms.Label();
	  this.Dip1CheckBox0 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox1 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox2 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox3 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox4 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox5 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox6 = new System.Windows.Forms.CheckBox();
	  this.Dip1CheckBox7 = new System.Windows.Forms.CheckBox();
	  this.MiscPage = new System.Windows.Forms.TabPage();
	  this.ScreenCaptureGroup = new System.Windows.Forms.GroupBox();
	  this.ScreenCaptureConfigButton = new System.Windows.Forms.Button();
	  this.ScreenCapturePathButton = new System.Windows.Forms.Button();
	  this.ScreenCapturePathTextBox = new System.Windows.Forms.TextBox();
	  this.ScreenCapturePathLabel = new System.Windows.Forms.Label();
	  this.ScreenCaptureShortcutLabel = new System.Windows.Forms.Label();
	  this.ScreenCaptureShortcutButton = new System.Windows.Forms.Button();
	  this.ScreenCaptureCommentLabel = new System.Windows.Forms.Label();
	  this.QuickSaveGroup = new System.Windows.Forms.GroupBox();
	  this.EnableQuickSaveCheckBox = new System.Windows.Forms.CheckBox();
	  this.ResetQuickSaveButton = new System.Windows.Forms.Button();
	  this.ResetMiscButton = new System.Windows.Forms.Button();
	  this.OKButton = new System.Windows.Forms.Button();
	  this.CancelButton = new System.Windows.Forms.Button();
	  this.ApplyButton = new System.Windows.Forms.Button();
	  this.Tab.SuspendLayout();
	  this.SystemPage.SuspendLayout();
	  this.SystemRunGroup.SuspendLayout();
	  this.GraphicsPage.SuspendLayout();
	  this.GraphicsFullscreenModeGroup.SuspendLayout();
	  this.SoundPage.SuspendLayout();
	  this.SoundFMMixerGroup.SuspendLayout();
	  this.SoundSourceGroup.SuspendLayout();
	  this.SoundVolumeGroup.SuspendLayout();
	  this.SoundQualityGroup.SuspendLayout();
	  this.TenkeyPage.SuspendLayout();
	  this.TenkeyGroup.SuspendLayout();
	  this.JoypadPage.SuspendLayout();
	  this.JoypadButtonGroup.SuspendLayout();
	  this.JoypadTab.SuspendLayout();
	  this.Joypad1Page.SuspendLayout();
	  this.Joypad1ShadowPanel.SuspendLayout();
	  this.Joypad1Panel.SuspendLayout();
	  this.Joypad2Page.SuspendLayout();
	  this.Joypad2ShadowPanel.SuspendLayout();
	  this.Joypad2Panel.SuspendLayout();
	  this.JoypadGroup.SuspendLayout();
	  this.DipSwitchPage.SuspendLayout();
	  this.DipSwitch2Group.SuspendLayout();
	  this.DipSwitch1Group.SuspendLayout();
	  this.MiscPage.SuspendLayout();
	  this.ScreenCaptureGroup.SuspendLayout();
	  this.QuickSaveGroup.SuspendLayout();
	  this.SuspendLayout();
	  // 
	  // Tab
	  // 
	  this.Tab.Controls.Add(this.SystemPage);
	  this.Tab.Controls.Add(this.GraphicsPage);
	  this.Tab.Controls.Add(this.SoundPage);
	  this.Tab.Controls.Add(this.TenkeyPage);
	  this.Tab.Controls.Add(this.JoypadPage);
	  this.Tab.Controls.Add(this.DipSwitchPage);
	  this.Tab.Controls.Add(this.MiscPage);
	  this.Tab.Location = new System.Drawing.Point(12, 12);
	  this.Tab.Name = "Tab";
	  this.Tab.SelectedIndex = 0;
	  this.Tab.Size = new System.Drawing.Size(460, 411);
	  this.Tab.TabIndex = 0;
	  // 
	  // SystemPage
	  // 
	  this.SystemPage.Controls.Add(this.SystemRunGroup);
	  this.SystemPage.Controls.Add(this.ResetSystemButton);
	  this.SystemPage.Location = new System.Drawing.Point(4, 21);
	  this.SystemPage.Name = "SystemPage";
	  this.SystemPage.Size = new System.Drawing.Size(452, 386);
	  this.SystemPage.TabIndex = 4;
	  this.SystemPage.Text = "システム設定";
	  this.SystemPage.UseVisualStyleBackColor = true;
	  // 
	  // SystemRunGroup
	  // 
	  this.SystemRunGroup.Controls.Add(this.ResetFDSelectCheckBox);
	  this.SystemRunGroup.Controls.Add(this.BackgroundRunCheckBox);
	  this.SystemRunGroup.Location = new System.Drawing.Point(6, 35);
	  this.SystemRunGroup.Name = "SystemRunGroup";
	  this.SystemRunGroup.Size = new System.Drawing.Size(440, 98);
	  this.SystemRunGroup.TabIndex = 1;
	  this.SystemRunGroup.TabStop = false;
	  this.SystemRunGroup.Text = "動作";
	  // 
	  // ResetFDSelectCheckBox
	  // 
	  this.ResetFDSelectCheckBox.AutoSize = true;
	  this.ResetFDSelectCheckBox.Location = new System.Drawing.Point(24, 58);
	  this.ResetFDSelectCheckBox.Name = "ResetFDSelectCheckBox";
	  this.ResetFDSelectCheckBox.Size = new System.Drawing.Size(302, 16);
	  this.ResetFDSelectCheckBox.TabIndex = 1;
	  this.ResetFDSelectCheckBox.Text = "リセット時にフロッピーディスクの選択を初期設定に戻します。";
	  this.ResetFDSelectCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // BackgroundRunCheckBox
	  // 
	  this.BackgroundRunCheckBox.AutoSize = true;
	  this.BackgroundRunCheckBox.Location = new System.Drawing.Point(24, 27);
	  this.BackgroundRunCheckBox.Name = "BackgroundRunCheckBox";
	  this.BackgroundRunCheckBox.Size = new System.Drawing.Size(174, 16);
	  this.BackgroundRunCheckBox.TabIndex = 0;
	  this.BackgroundRunCheckBox.Text = "バックグラウンド時も動作します。";
	  this.BackgroundRunCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // ResetSystemButton
	  // 
	  this.ResetSystemButton.Location = new System.Drawing.Point(323, 8);
	  this.ResetSystemButton.Name = "ResetSystemButton";
	  this.ResetSystemButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetSystemButton.TabIndex = 0;
	  this.ResetSystemButton.Text = "初期状態に戻す";
	  this.ResetSystemButton.UseVisualStyleBackColor = true;
	  this.ResetSystemButton.Click += new System.EventHandler(this.ResetSystemButton_Click);
	  // 
	  // GraphicsPage
	  // 
	  this.GraphicsPage.Controls.Add(this.ResetGraphicsButton);
	  this.GraphicsPage.Controls.Add(this.GraphicsFullscreenModeGroup);
	  this.GraphicsPage.Location = new System.Drawing.Point(4, 21);
	  this.GraphicsPage.Name = "GraphicsPage";
	  this.GraphicsPage.Size = new System.Drawing.Size(452, 386);
	  this.GraphicsPage.TabIndex = 5;
	  this.GraphicsPage.Text = "グラフィック設定";
	  this.GraphicsPage.UseVisualStyleBackColor = true;
	  // 
	  // ResetGraphicsButton
	  // 
	  this.ResetGraphicsButton.Location = new System.Drawing.Point(323, 8);
	  this.ResetGraphicsButton.Name = "ResetGraphicsButton";
	  this.ResetGraphicsButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetGraphicsButton.TabIndex = 0;
	  this.ResetGraphicsButton.Text = "初期状態に戻す";
	  this.ResetGraphicsButton.UseVisualStyleBackColor = true;
	  this.ResetGraphicsButton.Click += new System.EventHandler(this.ResetGraphicsButton_Click);
	  // 
	  // GraphicsFullscreenModeGroup
	  // 
	  this.GraphicsFullscreenModeGroup.Controls.Add(this.GraphicsFullscreenModeCommentLabel);
	  this.GraphicsFullscreenModeGroup.Controls.Add(this.GraphicsFullscreenModeComboBox);
	  this.GraphicsFullscreenModeGroup.Location = new System.Drawing.Point(6, 35);
	  this.GraphicsFullscreenModeGroup.Name = "GraphicsFullscreenModeGroup";
	  this.GraphicsFullscreenModeGroup.Size = new System.Drawing.Size(440, 88);
	  this.GraphicsFullscreenModeGroup.TabIndex = 1;
	  this.GraphicsFullscreenModeGroup.TabStop = false;
	  this.GraphicsFullscreenModeGroup.Text = "フルスクリーン";
	  // 
	  // GraphicsFullscreenModeCommentLabel
	  // 
	  this.GraphicsFullscreenModeCommentLabel.AutoSize = true;
	  this.GraphicsFullscreenModeCommentLabel.Location = new System.Drawing.Point(20, 20);
	  this.GraphicsFullscreenModeCommentLabel.Name = "GraphicsFullscreenModeCommentLabel";
	  this.GraphicsFullscreenModeCommentLabel.Size = new System.Drawing.Size(194, 12);
	  this.GraphicsFullscreenModeCommentLabel.TabIndex = 0;
	  this.GraphicsFullscreenModeCommentLabel.Text = "フルスクリーン時の画面設定を行います。";
	  // 
	  // GraphicsFullscreenModeComboBox
	  // 
	  this.GraphicsFullscreenModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  this.GraphicsFullscreenModeComboBox.FormattingEnabled = true;
	  this.GraphicsFullscreenModeComboBox.Location = new System.Drawing.Point(125, 46);
	  this.GraphicsFullscreenModeComboBox.Name = "GraphicsFullscreenModeComboBox";
	  this.GraphicsFullscreenModeComboBox.Size = new System.Drawing.Size(191, 20);
	  this.GraphicsFullscreenModeComboBox.TabIndex = 1;
	  // 
	  // SoundPage
	  // 
	  this.SoundPage.Controls.Add(this.FDDSeekSoundCheckBox);
	  this.SoundPage.Controls.Add(this.SoundFMMixerGroup);
	  this.SoundPage.Controls.Add(this.SoundSourceGroup);
	  this.SoundPage.Controls.Add(this.SoundVolumeGroup);
	  this.SoundPage.Controls.Add(this.SoundQualityGroup);
	  this.SoundPage.Controls.Add(this.ResetSoundButton);
	  this.SoundPage.Location = new System.Drawing.Point(4, 21);
	  this.SoundPage.Name = "SoundPage";
	  this.SoundPage.Padding = new System.Windows.Forms.Padding(3);
	  this.SoundPage.Size = new System.Drawing.Size(452, 386);
	  this.SoundPage.TabIndex = 0;
	  this.SoundPage.Text = "サウンド設定";
	  this.SoundPage.UseVisualStyleBackColor = true;
	  // 
	  // FDDSeekSoundCheckBox
	  // 
	  this.FDDSeekSoundCheckBox.AutoSize = true;
	  this.FDDSeekSoundCheckBox.Location = new System.Drawing.Point(20, 355);
	  this.FDDSeekSoundCheckBox.Name = "FDDSeekSoundCheckBox";
	  this.FDDSeekSoundCheckBox.Size = new System.Drawing.Size(220, 16);
	  this.FDDSeekSoundCheckBox.TabIndex = 5;
	  this.FDDSeekSoundCheckBox.Text = "フロッピーディスクのシーク音を再生します。";
	  this.FDDSeekSoundCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // SoundFMMixerGroup
	  // 
	  this.SoundFMMixerGroup.Controls.Add(this.SoundFMMixerButton);
	  this.SoundFMMixerGroup.Controls.Add(this.SoundFMMixerCommentLabel);
	  this.SoundFMMixerGroup.Location = new System.Drawing.Point(6, 284);
	  this.SoundFMMixerGroup.Name = "SoundFMMixerGroup";
	  this.SoundFMMixerGroup.Size = new System.Drawing.Size(440, 60);
	  this.SoundFMMixerGroup.TabIndex = 4;
	  this.SoundFMMixerGroup.TabStop = false;
	  this.SoundFMMixerGroup.Text = "FMミキサー";
	  // 
	  // SoundFMMixerButton
	  // 
	  this.SoundFMMixerButton.Location = new System.Drawing.Point(303, 20);
	  this.SoundFMMixerButton.Name = "SoundFMMixerButton";
	  this.SoundFMMixerButton.Size = new System.Drawing.Size(120, 23);
	  this.SoundFMMixerButton.TabIndex = 1;
	  this.SoundFMMixerButton.Text = "バランスの変更";
	  this.SoundFMMixerButton.UseVisualStyleBackColor = true;
	  // 
	  // SoundFMMixerCommentLabel
	  // 
	  this.SoundFMMixerCommentLabel.AutoSize = true;
	  this.SoundFMMixerCommentLabel.Location = new System.Drawing.Point(20, 20);
	  this.SoundFMMixerCommentLabel.Name = "SoundFMMixerCommentLabel";
	  this.SoundFMMixerCommentLabel.Size = new System.Drawing.Size(209, 12);
	  this.SoundFMMixerCommentLabel.TabIndex = 0;
	  this.SoundFMMixerCommentLabel.Text = "FM音源、PSGなどのバランスを変更します。";
	  // 
	  // SoundSourceGroup
	  // 
	  this.SoundSourceGroup.Controls.Add(this.SoundSourceMidiDeviceComboBox);
	  this.SoundSourceGroup.Controls.Add(this.SoundSourceMidiCheckBox);
	  this.SoundSourceGroup.Controls.Add(this.SoundSourceFMCheckBox);
	  this.SoundSourceGroup.Controls.Add(this.SoundSourceBeepCheckBox);
	  this.SoundSourceGroup.Controls.Add(this.SoundSourceCommnetLabel);
	  this.SoundSourceGroup.Location = new System.Drawing.Point(6, 181);
	  this.SoundSourceGroup.Name = "SoundSourceGroup";
	  this.SoundSourceGroup.Size = new System.Drawing.Size(440, 97);
	  this.SoundSourceGroup.TabIndex = 3;
	  this.SoundSourceGroup.TabStop = false;
	  this.SoundSourceGroup.Text = "音源";
	  // 
	  // SoundSourceMidiDeviceComboBox
	  // 
	  this.SoundSourceMidiDeviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  this.SoundSourceMidiDeviceComboBox.FormattingEnabled = true;
	  this.SoundSourceMidiDeviceComboBox.Location = new System.Drawing.Point(261, 53);
	  this.SoundSourceMidiDeviceComboBox.Name = "SoundSourceMidiDeviceComboBox";
	  this.SoundSourceMidiDeviceComboBox.Size = new System.Drawing.Size(162, 20);
	  this.SoundSourceMidiDeviceComboBox.TabIndex = 4;
	  // 
	  // SoundSourceMidiCheckBox
	  // 
	  this.SoundSourceMidiCheckBox.AutoSize = true;
	  this.SoundSourceMidiCheckBox.Location = new System.Drawing.Point(173, 55);
	  this.SoundSourceMidiCheckBox.Name = "SoundSourceMidiCheckBox";
	  this.SoundSourceMidiCheckBox.Size = new System.Drawing.Size(71, 16);
	  this.SoundSourceMidiCheckBox.TabIndex = 3;
	  this.SoundSourceMidiCheckBox.Text = "MIDI音源";
	  this.SoundSourceMidiCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // SoundSourceFMCheckBox
	  // 
	  this.SoundSourceFMCheckBox.AutoSize = true;
	  this.SoundSourceFMCheckBox.Location = new System.Drawing.Point(96, 55);
	  this.SoundSourceFMCheckBox.Name = "SoundSourceFMCheckBox";
	  this.SoundSourceFMCheckBox.Size = new System.Drawing.Size(64, 16);
	  this.SoundSourceFMCheckBox.TabIndex = 2;
	  this.SoundSourceFMCheckBox.Text = "FM音源";
	  this.SoundSourceFMCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // SoundSourceBeepCheckBox
	  // 
	  this.SoundSourceBeepCheckBox.AutoSize = true;
	  this.SoundSourceBeepCheckBox.Location = new System.Drawing.Point(30, 55);
	  this.SoundSourceBeepCheckBox.Name = "SoundSourceBeepCheckBox";
	  this.SoundSourceBeepCheckBox.Size = new System.Drawing.Size(53, 16);
	  this.SoundSourceBeepCheckBox.TabIndex = 1;
	  this.SoundSourceBeepCheckBox.Text = "BEEP";
	  this.SoundSourceBeepCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // SoundSourceCommnetLabel
	  // 
	  this.SoundSourceCommnetLabel.AutoSize = true;
	  this.SoundSourceCommnetLabel.Location = new System.Drawing.Point(20, 20);
	  this.SoundSourceCommnetLabel.Name = "SoundSourceCommnetLabel";
	  this.SoundSourceCommnetLabel.Size = new System.Drawing.Size(198, 12);
	  this.SoundSourceCommnetLabel.TabIndex = 0;
	  this.SoundSourceCommnetLabel.Text = "BGMを再生する音源の設定を行います。";
	  // 
	  // SoundVolumeGroup
	  // 
	  this.SoundVolumeGroup.Controls.Add(this.SoundVolumeButton);
	  this.SoundVolumeGroup.Controls.Add(this.SoundVolumeCommentLabel);
	  this.SoundVolumeGroup.Location = new System.Drawing.Point(6, 115);
	  this.SoundVolumeGroup.Name = "SoundVolumeGroup";
	  this.SoundVolumeGroup.Size = new System.Drawing.Size(440, 60);
	  this.SoundVolumeGroup.TabIndex = 2;
	  this.SoundVolumeGroup.TabStop = false;
	  this.SoundVolumeGroup.Text = "音量";
	  // 
	  // SoundVolumeButton
	  // 
	  this.SoundVolumeButton.Location = new System.Drawing.Point(303, 20);
	  this.SoundVolumeButton.Name = "SoundVolumeButton";
	  this.SoundVolumeButton.Size = new System.Drawing.Size(120, 23);
	  this.SoundVolumeButton.TabIndex = 1;
	  this.SoundVolumeButton.Text = "音量の変更";
	  this.SoundVolumeButton.UseVisualStyleBackColor = true;
	  this.SoundVolumeButton.Click += new System.EventHandler(this.SoundVolumeButton_Click);
	  // 
	  // SoundVolumeCommentLabel
	  // 
	  this.SoundVolumeCommentLabel.AutoSize = true;
	  this.SoundVolumeCommentLabel.Location = new System.Drawing.Point(20, 20);
	  this.SoundVolumeCommentLabel.Name = "SoundVolumeCommentLabel";
	  this.SoundVolumeCommentLabel.Size = new System.Drawing.Size(162, 12);
	  this.SoundVolumeCommentLabel.TabIndex = 0;
	  this.SoundVolumeCommentLabel.Text = "ゲーム全体の音量を変更します。";
	  // 
	  // SoundQualityGroup
	  // 
	  this.SoundQualityGroup.Controls.Add(this.SoundQualityNoneRadioButton);
	  this.SoundQualityGroup.Controls.Add(this.SoundQualityLowRadioButton);
	  this.SoundQualityGroup.Controls.Add(this.SoundQualityMiddleRadioButton);
	  this.SoundQualityGroup.Controls.Add(this.SoundQualityHighRadioButton);
	  this.SoundQualityGroup.Controls.Add(this.SoundQualityCommentLabel);
	  this.SoundQualityGroup.Location = new System.Drawing.Point(6, 35);
	  this.SoundQualityGroup.Name = "SoundQualityGroup";
	  this.SoundQualityGroup.Size = new System.Drawing.Size(440, 74);
	  this.SoundQualityGroup.TabIndex = 1;
	  this.SoundQualityGroup.TabStop = false;
	  this.SoundQualityGroup.Text = "音質";
	  // 
	  // SoundQualityNoneRadioButton
	  // 
	  this.SoundQualityNoneRadioButton.AutoSize = true;
	  this.SoundQualityNoneRadioButton.Location = new System.Drawing.Point(303, 41);
	  this.SoundQualityNoneRadioButton.Name = "SoundQualityNoneRadioButton";
	  this.SoundQualityNoneRadioButton.Size = new System.Drawing.Size(42, 16);
	  this.SoundQualityNoneRadioButton.TabIndex = 4;
	  this.SoundQualityNoneRadioButton.TabStop = true;
	  this.SoundQualityNoneRadioButton.Text = "なし";
	  this.SoundQualityNoneRadioButton.UseVisualStyleBackColor = true;
	  // 
	  // SoundQualityLowRadioButton
	  // 
	  this.SoundQualityLowRadioButton.AutoSize = true;
	  this.SoundQualityLowRadioButton.Location = new System.Drawing.Point(234, 41);
	  this.SoundQualityLowRadioButton.Name = "SoundQualityLowRadioButton";
	  this.SoundQualityLowRadioButton.Size = new System.Drawing.Size(35, 16);
	  this.SoundQualityLowRadioButton.TabIndex = 3;
	  this.SoundQualityLowRadioButton.TabStop = true;
	  this.SoundQualityLowRadioButton.Text = "低";
	  this.SoundQualityLowRadioButton.UseVisualStyleBackColor = true;
	  // 
	  // SoundQualityMiddleRadioButton
	  // 
	  this.SoundQualityMiddleRadioButton.AutoSize = true;
	  this.SoundQualityMiddleRadioButton.Location = new System.Drawing.Point(165, 41);
	  this.SoundQualityMiddleRadioButton.Name = "SoundQualityMiddleRadioButton";
	  this.SoundQualityMiddleRadioButton.Size = new System.Drawing.Size(35, 16);
	  this.SoundQualityMiddleRadioButton.TabIndex = 2;
	  this.SoundQualityMiddleRadioButton.TabStop = true;
	  this.SoundQualityMiddleRadioButton.Text = "中";
	  this.SoundQualityMiddleRadioButton.UseVisualStyleBackColor = true;
	  // 
	  // SoundQualityHighRadioButton
	  // 
	  this.SoundQualityHighRadioButton.AutoSize = true;
	  this.SoundQualityHighRadioButton.Location = new System.Drawing.Point(96, 41);
	  this.SoundQualityHighRadioButton.Name = "SoundQualityHighRadioButton";
	  this.SoundQualityHighRadioButton.Size = new System.Drawing.Size(35, 16);
	  this.SoundQualityHighRadioButton.TabIndex = 1;
	  this.SoundQualityHighRadioButton.TabStop = true;
	  this.SoundQualityHighRadioButton.Text = "高";
	  this.SoundQualityHighRadioButton.UseVisualStyleBackColor = true;
	  // 
	  // SoundQualityCommentLabel
	  // 
	  this.SoundQualityCommentLabel.AutoSize = true;
	  this.SoundQualityCommentLabel.Location = new System.Drawing.Point(20, 20);
	  this.SoundQualityCommentLabel.Name = "SoundQualityCommentLabel";
	  this.SoundQualityCommentLabel.Size = new System.Drawing.Size(179, 12);
	  this.SoundQualityCommentLabel.TabIndex = 0;
	  this.SoundQualityCommentLabel.Text = "BGMや効果音の音質を変更します。";
	  // 
	  // ResetSoundButton
	  // 
	  this.ResetSoundButton.Location = new System.Drawing.Point(323, 8);
	  this.ResetSoundButton.Name = "ResetSoundButton";
	  this.ResetSoundButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetSoundButton.TabIndex = 0;
	  this.ResetSoundButton.Text = "初期状態に戻す";
	  this.ResetSoundButton.UseVisualStyleBackColor = true;
	  this.ResetSoundButton.Click += new System.EventHandler(this.ResetSoundButton_Click);
	  // 
	  // TenkeyPage
	  // 
	  this.TenkeyPage.Controls.Add(this.TenkeyGroup);
	  this.TenkeyPage.Controls.Add(this.ResetTenkeyButton);
	  this.TenkeyPage.Location = new System.Drawing.Point(4, 21);
	  this.TenkeyPage.Name = "TenkeyPage";
	  this.TenkeyPage.Padding = new System.Windows.Forms.Padding(3);
	  this.TenkeyPage.Size = new System.Drawing.Size(452, 386);
	  this.TenkeyPage.TabIndex = 1;
	  this.TenkeyPage.Text = "仮想テンキー設定";
	  this.TenkeyPage.UseVisualStyleBackColor = true;
	  // 
	  // TenkeyGroup
	  // 
	  this.TenkeyGroup.Controls.Add(this.Tenkey0Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey3Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey2Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey1Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey6Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey5Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey4Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey9Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey8Button);
	  this.TenkeyGroup.Controls.Add(this.Tenkey7Button);
	  this.TenkeyGroup.Controls.Add(this.TenkeyCommentLabel);
	  this.TenkeyGroup.Location = new System.Drawing.Point(6, 35);
	  this.TenkeyGroup.Name = "TenkeyGroup";
	  this.TenkeyGroup.Size = new System.Drawing.Size(440, 344);
	  this.TenkeyGroup.TabIndex = 1;
	  this.TenkeyGroup.TabStop = false;
	  this.TenkeyGroup.Text = "仮想テンキーの割り当て";
	  // 
	  // Tenkey0Button
	  // 
	  this.Tenkey0Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey0Button.Location = new System.Drawing.Point(145, 246);
	  this.Tenkey0Button.Name = "Tenkey0Button";
	  this.Tenkey0Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey0Button.TabIndex = 10;
	  this.Tenkey0Button.TabStop = false;
	  this.Tenkey0Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey3Button
	  // 
	  this.Tenkey3Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey3Button.Location = new System.Drawing.Point(245, 196);
	  this.Tenkey3Button.Name = "Tenkey3Button";
	  this.Tenkey3Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey3Button.TabIndex = 9;
	  this.Tenkey3Button.TabStop = false;
	  this.Tenkey3Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey2Button
	  // 
	  this.Tenkey2Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey2Button.Location = new System.Drawing.Point(195, 196);
	  this.Tenkey2Button.Name = "Tenkey2Button";
	  this.Tenkey2Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey2Button.TabIndex = 8;
	  this.Tenkey2Button.TabStop = false;
	  this.Tenkey2Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey1Button
	  // 
	  this.Tenkey1Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey1Button.Location = new System.Drawing.Point(145, 196);
	  this.Tenkey1Button.Name = "Tenkey1Button";
	  this.Tenkey1Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey1Button.TabIndex = 7;
	  this.Tenkey1Button.TabStop = false;
	  this.Tenkey1Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey6Button
	  // 
	  this.Tenkey6Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey6Button.Location = new System.Drawing.Point(245, 146);
	  this.Tenkey6Button.Name = "Tenkey6Button";
	  this.Tenkey6Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey6Button.TabIndex = 6;
	  this.Tenkey6Button.TabStop = false;
	  this.Tenkey6Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey5Button
	  // 
	  this.Tenkey5Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey5Button.Location = new System.Drawing.Point(195, 146);
	  this.Tenkey5Button.Name = "Tenkey5Button";
	  this.Tenkey5Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey5Button.TabIndex = 5;
	  this.Tenkey5Button.TabStop = false;
	  this.Tenkey5Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey4Button
	  // 
	  this.Tenkey4Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey4Button.Location = new System.Drawing.Point(145, 146);
	  this.Tenkey4Button.Name = "Tenkey4Button";
	  this.Tenkey4Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey4Button.TabIndex = 4;
	  this.Tenkey4Button.TabStop = false;
	  this.Tenkey4Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey9Button
	  // 
	  this.Tenkey9Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey9Button.Location = new System.Drawing.Point(245, 96);
	  this.Tenkey9Button.Name = "Tenkey9Button";
	  this.Tenkey9Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey9Button.TabIndex = 3;
	  this.Tenkey9Button.TabStop = false;
	  this.Tenkey9Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey8Button
	  // 
	  this.Tenkey8Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey8Button.Location = new System.Drawing.Point(195, 96);
	  this.Tenkey8Button.Name = "Tenkey8Button";
	  this.Tenkey8Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey8Button.TabIndex = 2;
	  this.Tenkey8Button.TabStop = false;
	  this.Tenkey8Button.UseVisualStyleBackColor = true;
	  // 
	  // Tenkey7Button
	  // 
	  this.Tenkey7Button.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Tenkey7Button.Location = new System.Drawing.Point(145, 96);
	  this.Tenkey7Button.Name = "Tenkey7Button";
	  this.Tenkey7Button.Size = new System.Drawing.Size(50, 50);
	  this.Tenkey7Button.TabIndex = 1;
	  this.Tenkey7Button.TabStop = false;
	  this.Tenkey7Button.UseVisualStyleBackColor = true;
	  // 
	  // TenkeyCommentLabel
	  // 
	  this.TenkeyCommentLabel.Location = new System.Drawing.Point(20, 30);
	  this.TenkeyCommentLabel.Name = "TenkeyCommentLabel";
	  this.TenkeyCommentLabel.Size = new System.Drawing.Size(400, 24);
	  this.TenkeyCommentLabel.TabIndex = 0;
	  this.TenkeyCommentLabel.Text = "仮想テンキー機能は、ノートパソコンなどテンキーを持たないパソコン向けの機能です。下のテンキーをマウスでクリックし、割り当てたいキーを押してください。";
	  // 
	  // ResetTenkeyButton
	  // 
	  this.ResetTenkeyButton.Location = new System.Drawing.Point(323, 8);
	  this.ResetTenkeyButton.Name = "ResetTenkeyButton";
	  this.ResetTenkeyButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetTenkeyButton.TabIndex = 0;
	  this.ResetTenkeyButton.Text = "初期状態に戻す";
	  this.ResetTenkeyButton.UseVisualStyleBackColor = true;
	  this.ResetTenkeyButton.Click += new System.EventHandler(this.ResetTenkeyButton_Click);
	  // 
	  // JoypadPage
	  // 
	  this.JoypadPage.Controls.Add(this.JoypadButtonGroup);
	  this.JoypadPage.Controls.Add(this.JoypadGroup);
	  this.JoypadPage.Location = new System.Drawing.Point(4, 21);
	  this.JoypadPage.Name = "JoypadPage";
	  this.JoypadPage.Size = new System.Drawing.Size(452, 386);
	  this.JoypadPage.TabIndex = 2;
	  this.JoypadPage.Text = "ゲームパッド設定";
	  this.JoypadPage.UseVisualStyleBackColor = true;
	  // 
	  // JoypadButtonGroup
	  // 
	  this.JoypadButtonGroup.Controls.Add(this.JoypadTab);
	  this.JoypadButtonGroup.Controls.Add(this.JoypadButtonCommentLabel);
	  this.JoypadButtonGroup.Location = new System.Drawing.Point(6, 72);
	  this.JoypadButtonGroup.Name = "JoypadButtonGroup";
	  this.JoypadButtonGroup.Size = new System.Drawing.Size(440, 307);
	  this.JoypadButtonGroup.TabIndex = 1;
	  this.JoypadButtonGroup.TabStop = false;
	  this.JoypadButtonGroup.Text = "ゲームパッドのボタン設定";
	  // 
	  // JoypadTab
	  // 
	  this.JoypadTab.Controls.Add(this.Joypad1Page);
	  this.JoypadTab.Controls.Add(this.Joypad2Page);
	  this.JoypadTab.Location = new System.Drawing.Point(6, 69);
	  this.JoypadTab.Name = "JoypadTab";
	  this.JoypadTab.SelectedIndex = 0;
	  this.JoypadTab.Size = new System.Drawing.Size(428, 232);
	  this.JoypadTab.TabIndex = 1;
	  // 
	  // Joypad1Page
	  // 
	  this.Joypad1Page.Controls.Add(this.Joypad1ShadowPanel);
	  this.Joypad1Page.Location = new System.Drawing.Point(4, 21);
	  this.Joypad1Page.Name = "Joypad1Page";
	  this.Joypad1Page.Padding = new System.Windows.Forms.Padding(3);
	  this.Joypad1Page.Size = new System.Drawing.Size(420, 207);
	  this.Joypad1Page.TabIndex = 0;
	  this.Joypad1Page.Text = "ゲームパッド1";
	  this.Joypad1Page.UseVisualStyleBackColor = true;
	  // 
	  // Joypad1ShadowPanel
	  // 
	  this.Joypad1ShadowPanel.BackColor = System.Drawing.SystemColors.ControlDark;
	  this.Joypad1ShadowPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  this.Joypad1ShadowPanel.Controls.Add(this.Joypad1Panel);
	  this.Joypad1ShadowPanel.Location = new System.Drawing.Point(18, 22);
	  this.Joypad1ShadowPanel.Name = "Joypad1ShadowPanel";
	  this.Joypad1ShadowPanel.Size = new System.Drawing.Size(384, 163);
	  this.Joypad1ShadowPanel.TabIndex = 0;
	  // 
	  // Joypad1Panel
	  // 
	  this.Joypad1Panel.BackColor = System.Drawing.SystemColors.ControlLightLight;
	  this.Joypad1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button6);
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button5);
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button4);
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button3);
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button2);
	  this.Joypad1Panel.Controls.Add(this.Joypad1Button1);
	  this.Joypad1Panel.Controls.Add(this.Joypad1DownButton);
	  this.Joypad1Panel.Controls.Add(this.Joypad1RightButton);
	  this.Joypad1Panel.Controls.Add(this.Joypad1LeftButton);
	  this.Joypad1Panel.Controls.Add(this.Joypad1UpButton);
	  this.Joypad1Panel.Location = new System.Drawing.Point(-1, -1);
	  this.Joypad1Panel.Name = "Joypad1Panel";
	  this.Joypad1Panel.Size = new System.Drawing.Size(382, 161);
	  this.Joypad1Panel.TabIndex = 0;
	  // 
	  // Joypad1Button6
	  // 
	  this.Joypad1Button6.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button6.Location = new System.Drawing.Point(300, 52);
	  this.Joypad1Button6.Name = "Joypad1Button6";
	  this.Joypad1Button6.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button6.TabIndex = 6;
	  this.Joypad1Button6.TabStop = false;
	  this.Joypad1Button6.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1Button5
	  // 
	  this.Joypad1Button5.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button5.Location = new System.Drawing.Point(254, 52);
	  this.Joypad1Button5.Name = "Joypad1Button5";
	  this.Joypad1Button5.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button5.TabIndex = 5;
	  this.Joypad1Button5.TabStop = false;
	  this.Joypad1Button5.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1Button4
	  // 
	  this.Joypad1Button4.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button4.Location = new System.Drawing.Point(208, 52);
	  this.Joypad1Button4.Name = "Joypad1Button4";
	  this.Joypad1Button4.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button4.TabIndex = 4;
	  this.Joypad1Button4.TabStop = false;
	  this.Joypad1Button4.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1Button3
	  // 
	  this.Joypad1Button3.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button3.Location = new System.Drawing.Point(300, 98);
	  this.Joypad1Button3.Name = "Joypad1Button3";
	  this.Joypad1Button3.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button3.TabIndex = 9;
	  this.Joypad1Button3.TabStop = false;
	  this.Joypad1Button3.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1Button2
	  // 
	  this.Joypad1Button2.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button2.Location = new System.Drawing.Point(254, 98);
	  this.Joypad1Button2.Name = "Joypad1Button2";
	  this.Joypad1Button2.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button2.TabIndex = 8;
	  this.Joypad1Button2.TabStop = false;
	  this.Joypad1Button2.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1Button1
	  // 
	  this.Joypad1Button1.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1Button1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1Button1.Location = new System.Drawing.Point(208, 98);
	  this.Joypad1Button1.Name = "Joypad1Button1";
	  this.Joypad1Button1.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1Button1.TabIndex = 7;
	  this.Joypad1Button1.TabStop = false;
	  this.Joypad1Button1.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1DownButton
	  // 
	  this.Joypad1DownButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1DownButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1DownButton.Location = new System.Drawing.Point(77, 98);
	  this.Joypad1DownButton.Name = "Joypad1DownButton";
	  this.Joypad1DownButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1DownButton.TabIndex = 3;
	  this.Joypad1DownButton.TabStop = false;
	  this.Joypad1DownButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1RightButton
	  // 
	  this.Joypad1RightButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1RightButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1RightButton.Location = new System.Drawing.Point(116, 59);
	  this.Joypad1RightButton.Name = "Joypad1RightButton";
	  this.Joypad1RightButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1RightButton.TabIndex = 2;
	  this.Joypad1RightButton.TabStop = false;
	  this.Joypad1RightButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1LeftButton
	  // 
	  this.Joypad1LeftButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1LeftButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1LeftButton.Location = new System.Drawing.Point(38, 59);
	  this.Joypad1LeftButton.Name = "Joypad1LeftButton";
	  this.Joypad1LeftButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1LeftButton.TabIndex = 1;
	  this.Joypad1LeftButton.TabStop = false;
	  this.Joypad1LeftButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad1UpButton
	  // 
	  this.Joypad1UpButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad1UpButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad1UpButton.Location = new System.Drawing.Point(77, 20);
	  this.Joypad1UpButton.Name = "Joypad1UpButton";
	  this.Joypad1UpButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad1UpButton.TabIndex = 0;
	  this.Joypad1UpButton.TabStop = false;
	  this.Joypad1UpButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Page
	  // 
	  this.Joypad2Page.Controls.Add(this.Joypad2ShadowPanel);
	  this.Joypad2Page.Location = new System.Drawing.Point(4, 21);
	  this.Joypad2Page.Name = "Joypad2Page";
	  this.Joypad2Page.Padding = new System.Windows.Forms.Padding(3);
	  this.Joypad2Page.Size = new System.Drawing.Size(420, 207);
	  this.Joypad2Page.TabIndex = 1;
	  this.Joypad2Page.Text = "ゲームパッド2";
	  this.Joypad2Page.UseVisualStyleBackColor = true;
	  // 
	  // Joypad2ShadowPanel
	  // 
	  this.Joypad2ShadowPanel.BackColor = System.Drawing.SystemColors.ControlDark;
	  this.Joypad2ShadowPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  this.Joypad2ShadowPanel.Controls.Add(this.Joypad2Panel);
	  this.Joypad2ShadowPanel.Location = new System.Drawing.Point(18, 22);
	  this.Joypad2ShadowPanel.Name = "Joypad2ShadowPanel";
	  this.Joypad2ShadowPanel.Size = new System.Drawing.Size(384, 163);
	  this.Joypad2ShadowPanel.TabIndex = 0;
	  // 
	  // Joypad2Panel
	  // 
	  this.Joypad2Panel.BackColor = System.Drawing.SystemColors.ControlLightLight;
	  this.Joypad2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button6);
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button5);
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button4);
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button3);
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button2);
	  this.Joypad2Panel.Controls.Add(this.Joypad2Button1);
	  this.Joypad2Panel.Controls.Add(this.Joypad2DownButton);
	  this.Joypad2Panel.Controls.Add(this.Joypad2RightButton);
	  this.Joypad2Panel.Controls.Add(this.Joypad2LeftButton);
	  this.Joypad2Panel.Controls.Add(this.Joypad2UpButton);
	  this.Joypad2Panel.Location = new System.Drawing.Point(-1, -1);
	  this.Joypad2Panel.Name = "Joypad2Panel";
	  this.Joypad2Panel.Size = new System.Drawing.Size(382, 161);
	  this.Joypad2Panel.TabIndex = 0;
	  // 
	  // Joypad2Button6
	  // 
	  this.Joypad2Button6.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button6.Location = new System.Drawing.Point(300, 52);
	  this.Joypad2Button6.Name = "Joypad2Button6";
	  this.Joypad2Button6.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button6.TabIndex = 6;
	  this.Joypad2Button6.TabStop = false;
	  this.Joypad2Button6.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Button5
	  // 
	  this.Joypad2Button5.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button5.Location = new System.Drawing.Point(254, 52);
	  this.Joypad2Button5.Name = "Joypad2Button5";
	  this.Joypad2Button5.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button5.TabIndex = 5;
	  this.Joypad2Button5.TabStop = false;
	  this.Joypad2Button5.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Button4
	  // 
	  this.Joypad2Button4.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button4.Location = new System.Drawing.Point(208, 52);
	  this.Joypad2Button4.Name = "Joypad2Button4";
	  this.Joypad2Button4.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button4.TabIndex = 4;
	  this.Joypad2Button4.TabStop = false;
	  this.Joypad2Button4.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Button3
	  // 
	  this.Joypad2Button3.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button3.Location = new System.Drawing.Point(300, 98);
	  this.Joypad2Button3.Name = "Joypad2Button3";
	  this.Joypad2Button3.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button3.TabIndex = 9;
	  this.Joypad2Button3.TabStop = false;
	  this.Joypad2Button3.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Button2
	  // 
	  this.Joypad2Button2.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button2.Location = new System.Drawing.Point(254, 98);
	  this.Joypad2Button2.Name = "Joypad2Button2";
	  this.Joypad2Button2.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button2.TabIndex = 8;
	  this.Joypad2Button2.TabStop = false;
	  this.Joypad2Button2.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2Button1
	  // 
	  this.Joypad2Button1.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2Button1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2Button1.Location = new System.Drawing.Point(208, 98);
	  this.Joypad2Button1.Name = "Joypad2Button1";
	  this.Joypad2Button1.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2Button1.TabIndex = 7;
	  this.Joypad2Button1.TabStop = false;
	  this.Joypad2Button1.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2DownButton
	  // 
	  this.Joypad2DownButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2DownButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2DownButton.Location = new System.Drawing.Point(77, 98);
	  this.Joypad2DownButton.Name = "Joypad2DownButton";
	  this.Joypad2DownButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2DownButton.TabIndex = 3;
	  this.Joypad2DownButton.TabStop = false;
	  this.Joypad2DownButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2RightButton
	  // 
	  this.Joypad2RightButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2RightButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2RightButton.Location = new System.Drawing.Point(116, 59);
	  this.Joypad2RightButton.Name = "Joypad2RightButton";
	  this.Joypad2RightButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2RightButton.TabIndex = 2;
	  this.Joypad2RightButton.TabStop = false;
	  this.Joypad2RightButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2LeftButton
	  // 
	  this.Joypad2LeftButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2LeftButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2LeftButton.Location = new System.Drawing.Point(38, 59);
	  this.Joypad2LeftButton.Name = "Joypad2LeftButton";
	  this.Joypad2LeftButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2LeftButton.TabIndex = 1;
	  this.Joypad2LeftButton.TabStop = false;
	  this.Joypad2LeftButton.UseVisualStyleBackColor = false;
	  // 
	  // Joypad2UpButton
	  // 
	  this.Joypad2UpButton.BackColor = System.Drawing.SystemColors.Control;
	  this.Joypad2UpButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.Joypad2UpButton.Location = new System.Drawing.Point(77, 20);
	  this.Joypad2UpButton.Name = "Joypad2UpButton";
	  this.Joypad2UpButton.Size = new System.Drawing.Size(40, 40);
	  this.Joypad2UpButton.TabIndex = 0;
	  this.Joypad2UpButton.TabStop = false;
	  this.Joypad2UpButton.UseVisualStyleBackColor = false;
	  // 
	  // JoypadButtonCommentLabel
	  // 
	  this.JoypadButtonCommentLabel.Location = new System.Drawing.Point(20, 22);
	  this.JoypadButtonCommentLabel.Name = "JoypadButtonCommentLabel";
	  this.JoypadButtonCommentLabel.Size = new System.Drawing.Size(400, 36);
	  this.JoypadButtonCommentLabel.TabIndex = 0;
	  this.JoypadButtonCommentLabel.Text = "ゲームパッドのキーアサインを変更します。\r\n変更したい項目をマウスでクリックし、そこに割り当てたいゲームパッドのキーやボタンを押してください。";
	  // 
	  // JoypadGroup
	  // 
	  this.JoypadGroup.Controls.Add(this.EnableJoypadCheckBox);
	  this.JoypadGroup.Controls.Add(this.ResetJoypadButton);
	  this.JoypadGroup.Location = new System.Drawing.Point(6, 6);
	  this.JoypadGroup.Name = "JoypadGroup";
	  this.JoypadGroup.Size = new System.Drawing.Size(440, 60);
	  this.JoypadGroup.TabIndex = 0;
	  this.JoypadGroup.TabStop = false;
	  this.JoypadGroup.Text = "全般";
	  // 
	  // EnableJoypadCheckBox
	  // 
	  this.EnableJoypadCheckBox.AutoSize = true;
	  this.EnableJoypadCheckBox.Location = new System.Drawing.Point(24, 27);
	  this.EnableJoypadCheckBox.Name = "EnableJoypadCheckBox";
	  this.EnableJoypadCheckBox.Size = new System.Drawing.Size(149, 16);
	  this.EnableJoypadCheckBox.TabIndex = 0;
	  this.EnableJoypadCheckBox.Text = "ゲームパッドを使用します。";
	  this.EnableJoypadCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // ResetJoypadButton
	  // 
	  this.ResetJoypadButton.Location = new System.Drawing.Point(303, 20);
	  this.ResetJoypadButton.Name = "ResetJoypadButton";
	  this.ResetJoypadButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetJoypadButton.TabIndex = 1;
	  this.ResetJoypadButton.Text = "初期状態に戻す";
	  this.ResetJoypadButton.UseVisualStyleBackColor = true;
	  this.ResetJoypadButton.Click += new System.EventHandler(this.ResetJoypadButton_Click);
	  // 
	  // DipSwitchPage
	  // 
	  this.DipSwitchPage.Controls.Add(this.DipSwitchLabel);
	  this.DipSwitchPage.Controls.Add(this.DipSwitch2Group);
	  this.DipSwitchPage.Controls.Add(this.DipSwitch1Group);
	  this.DipSwitchPage.Location = new System.Drawing.Point(4, 21);
	  this.DipSwitchPage.Name = "DipSwitchPage";
	  this.DipSwitchPage.Padding = new System.Windows.Forms.Padding(3);
	  this.DipSwitchPage.Size = new System.Drawing.Size(452, 386);
	  this.DipSwitchPage.TabIndex = 6;
	  this.DipSwitchPage.Text = "ディップスイッチ設定";
	  this.DipSwitchPage.UseVisualStyleBackColor = true;
	  // 
	  // DipSwitchLabel
	  // 
	  this.DipSwitchLabel.AutoSize = true;
	  this.DipSwitchLabel.Location = new System.Drawing.Point(38, 21);
	  this.DipSwitchLabel.Name = "DipSwitchLabel";
	  this.DipSwitchLabel.Size = new System.Drawing.Size(342, 12);
	  this.DipSwitchLabel.TabIndex = 18;
	  this.DipSwitchLabel.Text = "ディップスイッチの機能については、ゲーム付属のマニュアルをご確認下さい";
	  // 
	  // DipSwitch2Group
	  // 
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label1);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label2);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label3);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label4);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label5);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label6);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label7);
	  this.DipSwitch2Group.Controls.Add(this.Dip2Label8);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox0);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox1);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox2);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox3);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox4);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox5);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox6);
	  this.DipSwitch2Group.Controls.Add(this.Dip2CheckBox7);
	  this.DipSwitch2Group.Location = new System.Drawing.Point(6, 119);
	  this.DipSwitch2Group.Name = "DipSwitch2Group";
	  this.DipSwitch2Group.Size = new System.Drawing.Size(440, 65);
	  this.DipSwitch2Group.TabIndex = 17;
	  this.DipSwitch2Group.TabStop = false;
	  this.DipSwitch2Group.Text = "ディップスイッチ２";
	  // 
	  // Dip2Label1
	  // 
	  this.Dip2Label1.AutoSize = true;
	  this.Dip2Label1.Location = new System.Drawing.Point(32, 45);
	  this.Dip2Label1.Name = "Dip2Label1";
	  this.Dip2Label1.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label1.TabIndex = 16;
	  this.Dip2Label1.Text = "1";
	  // 
	  // Dip2Label2
	  // 
	  this.Dip2Label2.AutoSize = true;
	  this.Dip2Label2.Location = new System.Drawing.Point(53, 45);
	  this.Dip2Label2.Name = "Dip2Label2";
	  this.Dip2Label2.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label2.TabIndex = 17;
	  this.Dip2Label2.Text = "2";
	  // 
	  // Dip2Label3
	  // 
	  this.Dip2Label3.AutoSize = true;
	  this.Dip2Label3.Location = new System.Drawing.Point(74, 45);
	  this.Dip2Label3.Name = "Dip2Label3";
	  this.Dip2Label3.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label3.TabIndex = 18;
	  this.Dip2Label3.Text = "3";
	  // 
	  // Dip2Label4
	  // 
	  this.Dip2Label4.AutoSize = true;
	  this.Dip2Label4.Location = new System.Drawing.Point(95, 45);
	  this.Dip2Label4.Name = "Dip2Label4";
	  this.Dip2Label4.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label4.TabIndex = 19;
	  this.Dip2Label4.Text = "4";
	  // 
	  // Dip2Label5
	  // 
	  this.Dip2Label5.AutoSize = true;
	  this.Dip2Label5.Location = new System.Drawing.Point(116, 45);
	  this.Dip2Label5.Name = "Dip2Label5";
	  this.Dip2Label5.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label5.TabIndex = 20;
	  this.Dip2Label5.Text = "5";
	  // 
	  // Dip2Label6
	  // 
	  this.Dip2Label6.AutoSize = true;
	  this.Dip2Label6.Location = new System.Drawing.Point(137, 45);
	  this.Dip2Label6.Name = "Dip2Label6";
	  this.Dip2Label6.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label6.TabIndex = 21;
	  this.Dip2Label6.Text = "6";
	  // 
	  // Dip2Label7
	  // 
	  this.Dip2Label7.AutoSize = true;
	  this.Dip2Label7.Location = new System.Drawing.Point(158, 45);
	  this.Dip2Label7.Name = "Dip2Label7";
	  this.Dip2Label7.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label7.TabIndex = 22;
	  this.Dip2Label7.Text = "7";
	  // 
	  // Dip2Label8
	  // 
	  this.Dip2Label8.AutoSize = true;
	  this.Dip2Label8.Location = new System.Drawing.Point(178, 45);
	  this.Dip2Label8.Name = "Dip2Label8";
	  this.Dip2Label8.Size = new System.Drawing.Size(11, 12);
	  this.Dip2Label8.TabIndex = 23;
	  this.Dip2Label8.Text = "8";
	  // 
	  // Dip2CheckBox0
	  // 
	  this.Dip2CheckBox0.AutoSize = true;
	  this.Dip2CheckBox0.Location = new System.Drawing.Point(34, 24);
	  this.Dip2CheckBox0.Name = "Dip2CheckBox0";
	  this.Dip2CheckBox0.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox0.TabIndex = 8;
	  this.Dip2CheckBox0.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox1
	  // 
	  this.Dip2CheckBox1.AutoSize = true;
	  this.Dip2CheckBox1.Location = new System.Drawing.Point(55, 24);
	  this.Dip2CheckBox1.Name = "Dip2CheckBox1";
	  this.Dip2CheckBox1.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox1.TabIndex = 9;
	  this.Dip2CheckBox1.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox2
	  // 
	  this.Dip2CheckBox2.AutoSize = true;
	  this.Dip2CheckBox2.Location = new System.Drawing.Point(76, 24);
	  this.Dip2CheckBox2.Name = "Dip2CheckBox2";
	  this.Dip2CheckBox2.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox2.TabIndex = 10;
	  this.Dip2CheckBox2.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox3
	  // 
	  this.Dip2CheckBox3.AutoSize = true;
	  this.Dip2CheckBox3.Location = new System.Drawing.Point(97, 24);
	  this.Dip2CheckBox3.Name = "Dip2CheckBox3";
	  this.Dip2CheckBox3.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox3.TabIndex = 11;
	  this.Dip2CheckBox3.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox4
	  // 
	  this.Dip2CheckBox4.AutoSize = true;
	  this.Dip2CheckBox4.Location = new System.Drawing.Point(118, 24);
	  this.Dip2CheckBox4.Name = "Dip2CheckBox4";
	  this.Dip2CheckBox4.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox4.TabIndex = 12;
	  this.Dip2CheckBox4.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox5
	  // 
	  this.Dip2CheckBox5.AutoSize = true;
	  this.Dip2CheckBox5.Location = new System.Drawing.Point(139, 24);
	  this.Dip2CheckBox5.Name = "Dip2CheckBox5";
	  this.Dip2CheckBox5.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox5.TabIndex = 13;
	  this.Dip2CheckBox5.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox6
	  // 
	  this.Dip2CheckBox6.AutoSize = true;
	  this.Dip2CheckBox6.Location = new System.Drawing.Point(160, 24);
	  this.Dip2CheckBox6.Name = "Dip2CheckBox6";
	  this.Dip2CheckBox6.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox6.TabIndex = 14;
	  this.Dip2CheckBox6.UseVisualStyleBackColor = true;
	  // 
	  // Dip2CheckBox7
	  // 
	  this.Dip2CheckBox7.AutoSize = true;
	  this.Dip2CheckBox7.Location = new System.Drawing.Point(180, 24);
	  this.Dip2CheckBox7.Name = "Dip2CheckBox7";
	  this.Dip2CheckBox7.Size = new System.Drawing.Size(15, 14);
	  this.Dip2CheckBox7.TabIndex = 15;
	  this.Dip2CheckBox7.UseVisualStyleBackColor = true;
	  // 
	  // DipSwitch1Group
	  // 
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label1);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label2);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label3);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label4);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label5);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label6);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label7);
	  this.DipSwitch1Group.Controls.Add(this.Dip1Label8);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox0);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox1);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox2);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox3);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox4);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox5);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox6);
	  this.DipSwitch1Group.Controls.Add(this.Dip1CheckBox7);
	  this.DipSwitch1Group.Location = new System.Drawing.Point(6, 48);
	  this.DipSwitch1Group.Name = "DipSwitch1Group";
	  this.DipSwitch1Group.Size = new System.Drawing.Size(440, 65);
	  this.DipSwitch1Group.TabIndex = 16;
	  this.DipSwitch1Group.TabStop = false;
	  this.DipSwitch1Group.Text = "ディップスイッチ１";
	  // 
	  // Dip1Label1
	  // 
	  this.Dip1Label1.AutoSize = true;
	  this.Dip1Label1.Location = new System.Drawing.Point(32, 45);
	  this.Dip1Label1.Name = "Dip1Label1";
	  this.Dip1Label1.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label1.TabIndex = 8;
	  this.Dip1Label1.Text = "1";
	  // 
	  // Dip1Label2
	  // 
	  this.Dip1Label2.AutoSize = true;
	  this.Dip1Label2.Location = new System.Drawing.Point(53, 45);
	  this.Dip1Label2.Name = "Dip1Label2";
	  this.Dip1Label2.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label2.TabIndex = 9;
	  this.Dip1Label2.Text = "2";
	  // 
	  // Dip1Label3
	  // 
	  this.Dip1Label3.AutoSize = true;
	  this.Dip1Label3.Location = new System.Drawing.Point(74, 45);
	  this.Dip1Label3.Name = "Dip1Label3";
	  this.Dip1Label3.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label3.TabIndex = 10;
	  this.Dip1Label3.Text = "3";
	  // 
	  // Dip1Label4
	  // 
	  this.Dip1Label4.AutoSize = true;
	  this.Dip1Label4.Location = new System.Drawing.Point(95, 45);
	  this.Dip1Label4.Name = "Dip1Label4";
	  this.Dip1Label4.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label4.TabIndex = 11;
	  this.Dip1Label4.Text = "4";
	  // 
	  // Dip1Label5
	  // 
	  this.Dip1Label5.AutoSize = true;
	  this.Dip1Label5.Location = new System.Drawing.Point(116, 45);
	  this.Dip1Label5.Name = "Dip1Label5";
	  this.Dip1Label5.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label5.TabIndex = 12;
	  this.Dip1Label5.Text = "5";
	  // 
	  // Dip1Label6
	  // 
	  this.Dip1Label6.AutoSize = true;
	  this.Dip1Label6.Location = new System.Drawing.Point(137, 45);
	  this.Dip1Label6.Name = "Dip1Label6";
	  this.Dip1Label6.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label6.TabIndex = 13;
	  this.Dip1Label6.Text = "6";
	  // 
	  // Dip1Label7
	  // 
	  this.Dip1Label7.AutoSize = true;
	  this.Dip1Label7.Location = new System.Drawing.Point(158, 45);
	  this.Dip1Label7.Name = "Dip1Label7";
	  this.Dip1Label7.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label7.TabIndex = 14;
	  this.Dip1Label7.Text = "7";
	  // 
	  // Dip1Label8
	  // 
	  this.Dip1Label8.AutoSize = true;
	  this.Dip1Label8.Location = new System.Drawing.Point(178, 45);
	  this.Dip1Label8.Name = "Dip1Label8";
	  this.Dip1Label8.Size = new System.Drawing.Size(11, 12);
	  this.Dip1Label8.TabIndex = 15;
	  this.Dip1Label8.Text = "8";
	  // 
	  // Dip1CheckBox0
	  // 
	  this.Dip1CheckBox0.AutoSize = true;
	  this.Dip1CheckBox0.Location = new System.Drawing.Point(34, 18);
	  this.Dip1CheckBox0.Name = "Dip1CheckBox0";
	  this.Dip1CheckBox0.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox0.TabIndex = 0;
	  this.Dip1CheckBox0.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox1
	  // 
	  this.Dip1CheckBox1.AutoSize = true;
	  this.Dip1CheckBox1.Location = new System.Drawing.Point(55, 18);
	  this.Dip1CheckBox1.Name = "Dip1CheckBox1";
	  this.Dip1CheckBox1.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox1.TabIndex = 1;
	  this.Dip1CheckBox1.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox2
	  // 
	  this.Dip1CheckBox2.AutoSize = true;
	  this.Dip1CheckBox2.Location = new System.Drawing.Point(76, 18);
	  this.Dip1CheckBox2.Name = "Dip1CheckBox2";
	  this.Dip1CheckBox2.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox2.TabIndex = 2;
	  this.Dip1CheckBox2.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox3
	  // 
	  this.Dip1CheckBox3.AutoSize = true;
	  this.Dip1CheckBox3.Location = new System.Drawing.Point(97, 18);
	  this.Dip1CheckBox3.Name = "Dip1CheckBox3";
	  this.Dip1CheckBox3.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox3.TabIndex = 3;
	  this.Dip1CheckBox3.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox4
	  // 
	  this.Dip1CheckBox4.AutoSize = true;
	  this.Dip1CheckBox4.Location = new System.Drawing.Point(118, 18);
	  this.Dip1CheckBox4.Name = "Dip1CheckBox4";
	  this.Dip1CheckBox4.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox4.TabIndex = 4;
	  this.Dip1CheckBox4.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox5
	  // 
	  this.Dip1CheckBox5.AutoSize = true;
	  this.Dip1CheckBox5.Location = new System.Drawing.Point(139, 18);
	  this.Dip1CheckBox5.Name = "Dip1CheckBox5";
	  this.Dip1CheckBox5.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox5.TabIndex = 5;
	  this.Dip1CheckBox5.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox6
	  // 
	  this.Dip1CheckBox6.AutoSize = true;
	  this.Dip1CheckBox6.Location = new System.Drawing.Point(160, 18);
	  this.Dip1CheckBox6.Name = "Dip1CheckBox6";
	  this.Dip1CheckBox6.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox6.TabIndex = 6;
	  this.Dip1CheckBox6.UseVisualStyleBackColor = true;
	  // 
	  // Dip1CheckBox7
	  // 
	  this.Dip1CheckBox7.AutoSize = true;
	  this.Dip1CheckBox7.Location = new System.Drawing.Point(180, 18);
	  this.Dip1CheckBox7.Name = "Dip1CheckBox7";
	  this.Dip1CheckBox7.Size = new System.Drawing.Size(15, 14);
	  this.Dip1CheckBox7.TabIndex = 7;
	  this.Dip1CheckBox7.UseVisualStyleBackColor = true;
	  // 
	  // MiscPage
	  // 
	  this.MiscPage.Controls.Add(this.ScreenCaptureGroup);
	  this.MiscPage.Controls.Add(this.QuickSaveGroup);
	  this.MiscPage.Controls.Add(this.ResetMiscButton);
	  this.MiscPage.Location = new System.Drawing.Point(4, 21);
	  this.MiscPage.Name = "MiscPage";
	  this.MiscPage.Size = new System.Drawing.Size(452, 386);
	  this.MiscPage.TabIndex = 3;
	  this.MiscPage.Text = "その他設定";
	  this.MiscPage.UseVisualStyleBackColor = true;
	  // 
	  // ScreenCaptureGroup
	  // 
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCaptureConfigButton);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCapturePathButton);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCapturePathTextBox);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCapturePathLabel);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCaptureShortcutLabel);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCaptureShortcutButton);
	  this.ScreenCaptureGroup.Controls.Add(this.ScreenCaptureCommentLabel);
	  this.ScreenCaptureGroup.Location = new System.Drawing.Point(6, 101);
	  this.ScreenCaptureGroup.Name = "ScreenCaptureGroup";
	  this.ScreenCaptureGroup.Size = new System.Drawing.Size(440, 117);
	  this.ScreenCaptureGroup.TabIndex = 2;
	  this.ScreenCaptureGroup.TabStop = false;
	  this.ScreenCaptureGroup.Text = "スクリーンキャプチャ設定";
	  // 
	  // ScreenCaptureConfigButton
	  // 
	  this.ScreenCaptureConfigButton.Location = new System.Drawing.Point(323, 41);
	  this.ScreenCaptureConfigButton.Name = "ScreenCaptureConfigButton";
	  this.ScreenCaptureConfigButton.Size = new System.Drawing.Size(100, 23);
	  this.ScreenCaptureConfigButton.TabIndex = 3;
	  this.ScreenCaptureConfigButton.Text = "静止画の設定";
	  this.ScreenCaptureConfigButton.UseVisualStyleBackColor = true;
	  this.ScreenCaptureConfigButton.Click += new System.EventHandler(this.ScreenCaptureConfigButton_Click);
	  // 
	  // ScreenCapturePathButton
	  // 
	  this.ScreenCapturePathButton.Location = new System.Drawing.Point(373, 77);
	  this.ScreenCapturePathButton.Name = "ScreenCapturePathButton";
	  this.ScreenCapturePathButton.Size = new System.Drawing.Size(50, 23);
	  this.ScreenCapturePathButton.TabIndex = 6;
	  this.ScreenCapturePathButton.Text = "変更";
	  this.ScreenCapturePathButton.UseVisualStyleBackColor = true;
	  this.ScreenCapturePathButton.Click += new System.EventHandler(this.ScreenCapturePathButton_Click);
	  // 
	  // ScreenCapturePathTextBox
	  // 
	  this.ScreenCapturePathTextBox.Location = new System.Drawing.Point(69, 79);
	  this.ScreenCapturePathTextBox.Name = "ScreenCapturePathTextBox";
	  this.ScreenCapturePathTextBox.Size = new System.Drawing.Size(298, 19);
	  this.ScreenCapturePathTextBox.TabIndex = 5;
	  // 
	  // ScreenCapturePathLabel
	  // 
	  this.ScreenCapturePathLabel.AutoSize = true;
	  this.ScreenCapturePathLabel.Location = new System.Drawing.Point(22, 82);
	  this.ScreenCapturePathLabel.Name = "ScreenCapturePathLabel";
	  this.ScreenCapturePathLabel.Size = new System.Drawing.Size(41, 12);
	  this.ScreenCapturePathLabel.TabIndex = 4;
	  this.ScreenCapturePathLabel.Text = "保存先";
	  // 
	  // ScreenCaptureShortcutLabel
	  // 
	  this.ScreenCaptureShortcutLabel.AutoSize = true;
	  this.ScreenCaptureShortcutLabel.Location = new System.Drawing.Point(116, 46);
	  this.ScreenCaptureShortcutLabel.Name = "ScreenCaptureShortcutLabel";
	  this.ScreenCaptureShortcutLabel.Size = new System.Drawing.Size(76, 12);
	  this.ScreenCaptureShortcutLabel.TabIndex = 1;
	  this.ScreenCaptureShortcutLabel.Text = "キャプチャボタン";
	  // 
	  // ScreenCaptureShortcutButton
	  // 
	  this.ScreenCaptureShortcutButton.Location = new System.Drawing.Point(198, 41);
	  this.ScreenCaptureShortcutButton.Name = "ScreenCaptureShortcutButton";
	  this.ScreenCaptureShortcutButton.Size = new System.Drawing.Size(119, 23);
	  this.ScreenCaptureShortcutButton.TabIndex = 2;
	  this.ScreenCaptureShortcutButton.UseVisualStyleBackColor = true;
	  // 
	  // ScreenCaptureCommentLabel
	  // 
	  this.ScreenCaptureCommentLabel.AutoSize = true;
	  this.ScreenCaptureCommentLabel.Location = new System.Drawing.Point(20, 20);
	  this.ScreenCaptureCommentLabel.Name = "ScreenCaptureCommentLabel";
	  this.ScreenCaptureCommentLabel.Size = new System.Drawing.Size(174, 12);
	  this.ScreenCaptureCommentLabel.TabIndex = 0;
	  this.ScreenCaptureCommentLabel.Text = "ゲーム画面を静止画で保存します。";
	  // 
	  // QuickSaveGroup
	  // 
	  this.QuickSaveGroup.Controls.Add(this.EnableQuickSaveCheckBox);
	  this.QuickSaveGroup.Controls.Add(this.ResetQuickSaveButton);
	  this.QuickSaveGroup.Location = new System.Drawing.Point(6, 35);
	  this.QuickSaveGroup.Name = "QuickSaveGroup";
	  this.QuickSaveGroup.Size = new System.Drawing.Size(440, 60);
	  this.QuickSaveGroup.TabIndex = 1;
	  this.QuickSaveGroup.TabStop = false;
	  this.QuickSaveGroup.Text = "クイックセーブ設定";
	  // 
	  // EnableQuickSaveCheckBox
	  // 
	  this.EnableQuickSaveCheckBox.AutoSize = true;
	  this.EnableQuickSaveCheckBox.Location = new System.Drawing.Point(24, 27);
	  this.EnableQuickSaveCheckBox.Name = "EnableQuickSaveCheckBox";
	  this.EnableQuickSaveCheckBox.Size = new System.Drawing.Size(154, 16);
	  this.EnableQuickSaveCheckBox.TabIndex = 0;
	  this.EnableQuickSaveCheckBox.Text = "クイックセーブを使用します。";
	  this.EnableQuickSaveCheckBox.UseVisualStyleBackColor = true;
	  // 
	  // ResetQuickSaveButton
	  // 
	  this.ResetQuickSaveButton.Location = new System.Drawing.Point(293, 20);
	  this.ResetQuickSaveButton.Name = "ResetQuickSaveButton";
	  this.ResetQuickSaveButton.Size = new System.Drawing.Size(130, 23);
	  this.ResetQuickSaveButton.TabIndex = 1;
	  this.ResetQuickSaveButton.Text = "クイックセーブの初期化";
	  this.ResetQuickSaveButton.UseVisualStyleBackColor = true;
	  this.ResetQuickSaveButton.Click += new System.EventHandler(this.ResetQuickSaveButton_Click);
	  // 
	  // ResetMiscButton
	  // 
	  this.ResetMiscButton.Location = new System.Drawing.Point(323, 8);
	  this.ResetMiscButton.Name = "ResetMiscButton";
	  this.ResetMiscButton.Size = new System.Drawing.Size(120, 23);
	  this.ResetMiscButton.TabIndex = 0;
	  this.ResetMiscButton.Text = "初期状態に戻す";
	  this.ResetMiscButton.UseVisualStyleBackColor = true;
	  this.ResetMiscButton.Click += new System.EventHandler(this.ResetMiscButton_Click);
	  // 
	  // OKButton
	  // 
	  this.OKButton.Location = new System.Drawing.Point(235, 429);
	  this.OKButton.Name = "OKButton";
	  this.OKButton.Size = new System.Drawing.Size(75, 23);
	  this.OKButton.TabIndex = 1;
	  this.OKButton.Text = "OK";
	  this.OKButton.UseVisualStyleBackColor = true;
	  this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
	  // 
	  // CancelButton
	  // 
	  this.CancelButton.Location = new System.Drawing.Point(316, 429);
	  this.CancelButton.Name = "CancelButton";
	  this.CancelButton.Size = new System.Drawing.Size(75, 23);
	  this.CancelButton.TabIndex = 2;
	  this.CancelButton.Text = "キャンセル";
	  this.CancelButton.UseVisualStyleBackColor = true;
	  this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
	  // 
	  // ApplyButton
	  // 
	  this.ApplyButton.Location = new System.Drawing.Point(397, 429);
	  this.ApplyButton.Name = "ApplyButton";
	  this.ApplyButton.Size = new System.Drawing.Size(75, 23);
	  this.ApplyButton.TabIndex = 3;
	  this.ApplyButton.Text = "適用";
	  this.ApplyButton.UseVisualStyleBackColor = true;
	  this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
	  // 
	  // EnvConfigForm
	  // 
	  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	  this.AutoScroll = true;
	  this.ClientSize = new System.Drawing.Size(484, 464);
	  this.Controls.Add(this.ApplyButton);
	  this.Controls.Add(this.CancelButton);
	  this.Controls.Add(this.OKButton);
	  this.Controls.Add(this.Tab);
	  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	  this.MaximizeBox = false;
	  this.MinimizeBox = false;
	  this.Name = "EnvConfigForm";
	  this.ShowIcon = false;
	  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	  this.Text = "環境設定";
	  this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EnvConfigForm_FormClosed);
	  this.Tab.ResumeLayout(false);
	  this.SystemPage.ResumeLayout(false);
	  this.SystemRunGroup.ResumeLayout(false);
	  this.SystemRunGroup.PerformLayout();
	  this.GraphicsPage.ResumeLayout(false);
	  this.GraphicsFullscreenModeGroup.ResumeLayout(false);
	  this.GraphicsFullscreenModeGroup.PerformLayout();
	  this.SoundPage.ResumeLayout(false);
	  this.SoundPage.PerformLayout();
	  this.SoundFMMixerGroup.ResumeLayout(false);
	  this.SoundFMMixerGroup.PerformLayout();
	  this.SoundSourceGroup.ResumeLayout(false);
	  this.SoundSourceGroup.PerformLayout();
	  this.SoundVolumeGroup.ResumeLayout(false);
	  this.SoundVolumeGroup.PerformLayout();
	  this.SoundQualityGroup.ResumeLayout(false);
	  this.SoundQualityGroup.PerformLayout();
	  this.TenkeyPage.ResumeLayout(false);
	  this.TenkeyGroup.ResumeLayout(false);
	  this.JoypadPage.ResumeLayout(false);
	  this.JoypadButtonGroup.ResumeLayout(false);
	  this.JoypadTab.ResumeLayout(false);
	  this.Joypad1Page.ResumeLayout(false);
	  this.Joypad1ShadowPanel.ResumeLayout(false);
	  this.Joypad1Panel.ResumeLayout(false);
	  this.Joypad2Page.ResumeLayout(false);
	  this.Joypad2ShadowPanel.ResumeLayout(false);
	  this.Joypad2Panel.ResumeLayout(false);
	  this.JoypadGroup.ResumeLayout(false);
	  this.JoypadGroup.PerformLayout();
	  this.DipSwitchPage.ResumeLayout(false);
	  this.DipSwitchPage.PerformLayout();
	  this.DipSwitch2Group.ResumeLayout(false);
	  this.DipSwitch2Group.PerformLayout();
	  this.DipSwitch1Group.ResumeLayout(false);
	  this.DipSwitch1Group.PerformLayout();
	  this.MiscPage.ResumeLayout(false);
	  this.ScreenCaptureGroup.ResumeLayout(false);
	  this.ScreenCaptureGroup.PerformLayout();
	  this.QuickSaveGroup.ResumeLayout(false);
	  this.QuickSaveGroup.PerformLayout();
	  this.ResumeLayout(false);
	}

	/// <summary>
	/// Sixteen boxes in a fixed order: indexes 0-7 are bits 0-7 of switch bank 0 and 8-15 are bits
	/// 0-7 of bank 1.
	/// </summary>
	private CheckBox[] _DipCheckBox;

	/// <summary>
	/// Replaces placeholders with custom buttons and copies each stored setting into its control.
	/// Event handlers for the reset, OK and similar buttons are already wired, so nothing here
	/// should trigger them.
	/// </summary>
	private void Init() {
	  Button[] TenkeyPlace = {
		Tenkey0Button, Tenkey1Button, Tenkey2Button, Tenkey3Button, Tenkey4Button,
		Tenkey5Button, Tenkey6Button, Tenkey7Button, Tenkey8Button, Tenkey9Button
	  };
	  // The order must stay Up, Down, Left, Right, Button1-Button6 for pad 1 and then the same for
	  // pad 2. Index i means pad i / 10 and the slot cast from i % 10, so index 13 is pad 1, slot
	  // 3.
	  Button[] JoypadPlace = {
		Joypad1UpButton, Joypad1DownButton, Joypad1LeftButton, Joypad1RightButton, Joypad1Button1,
		Joypad1Button2, Joypad1Button3, Joypad1Button4, Joypad1Button5, Joypad1Button6,
		Joypad2UpButton, Joypad2DownButton, Joypad2LeftButton, Joypad2RightButton, Joypad2Button1,
		Joypad2Button2, Joypad2Button3, Joypad2Button4, Joypad2Button5, Joypad2Button6
	  };
	  _DipCheckBox = new CheckBox[] {
		Dip1CheckBox0, Dip1CheckBox1, Dip1CheckBox2, Dip1CheckBox3,
		Dip1CheckBox4, Dip1CheckBox5, Dip1CheckBox6, Dip1CheckBox7,
		Dip2CheckBox0, Dip2CheckBox1, Dip2CheckBox2, Dip2CheckBox3,
		Dip2CheckBox4, Dip2CheckBox5, Dip2CheckBox6, Dip2CheckBox7
	  };
	  int i;

	  _TenkeyButton = new TenkeyButton[TenkeyPlace.Length];
	  for(i = 0; i < _TenkeyButton.Length; i++) {
		_TenkeyButton[i] = new TenkeyButton();
		Place(TenkeyPlace[i], _TenkeyButton[i]);
		_TenkeyButton[i].MouseClick += new MouseEventHandler(TenkeyButton_MouseClick);
		_TenkeyButton[i].PreviewKeyDown += new PreviewKeyDownEventHandler(TenkeyButton_PreviewKeyDown);
		// Slot i of the tenkey takes UI.Config.Tenkey(i), so array position 0 is numeral 0.
		_TenkeyButton[i].KeyCode((int)UI.Config.Tenkey(i));
	  }

	  _JoypadButton = new JoypadButton[JoypadPlace.Length];
	  for(i = 0; i < _JoypadButton.Length; i++) {
		EGGLIB_UI_JOYPAD_BUTTON Button = (EGGLIB_UI_JOYPAD_BUTTON)(i % 10);
		_JoypadButton[i] = new JoypadButton();
		Place(JoypadPlace[i], _JoypadButton[i]);
		_JoypadButton[i].MouseClick += new MouseEventHandler(JoypadButton_MouseClick);
		// A stored assignment that KeyName cannot label leaves the button at its UNDEF default and
		// empty caption, because Assign returns false.
		_JoypadButton[i].Assign(UI.Config.JoypadAssignType(i / 10, Button),
								(int)UI.Config.JoypadAssignOption1(i / 10, Button),
								(int)UI.Config.JoypadAssignOption2(i / 10, Button));
		// A slot is enabled when its position is below BUTTON1 plus the pad's button count, so the
		// slots that come before BUTTON1 in the enum are always enabled. Only the first
		// JoypadButtons() button slots after them are enabled; with a count of 2, Button3 to
		// Button6 are greyed.
		_JoypadButton[i].Enabled = (i % 10) < (int)EGGLIB_UI_JOYPAD_BUTTON.BUTTON1 + UI.Config.JoypadButtons();
	  }

	  ScreenCaptureHotkey = new HotkeyButton();
	  Place(ScreenCaptureShortcutButton, ScreenCaptureHotkey);
	  ScreenCaptureOptCfg = new SSConfigForm();

	  // Switching tabs releases any button still waiting for a key.
	  Tab.SelectedIndexChanged += new EventHandler(Tab_SelectedIndex);
	  EnableQuickSaveCheckBox.Click += new EventHandler(EnableQuickSaveCheckBox_Click);

	  BackgroundRunCheckBox.Checked = UI.Config.BackgroundRun();
	  ResetFDSelectCheckBox.Checked = UI.Config.ResetFDSelect();
	  ResetFDSelectCheckBox.Enabled = UI.Config.isFDEnabled();

	  GraphicsFullscreenModeComboBox.Items.AddRange(UI.Config.FullScreenModeList().ToArray());
	  // A stored mode index beyond the list leaves the combo box with no selection; Apply would
	  // then store SelectedIndex as -1.
	  if(UI.Config.FullScreenMode() < GraphicsFullscreenModeComboBox.Items.Count) {
		GraphicsFullscreenModeComboBox.SelectedIndex = UI.Config.FullScreenMode();
	  }

	  // Only the four modes Mode0, Mode2, Mode4 and Mode6 have a button. Any other stored value
	  // leaves all four unchecked, and Apply then keeps the old value.
	  SoundQualityNoneRadioButton.Checked = UI.Config.SoundQuality() == EGGLIB_UI_SOUND_QUALITY_VALUE.Mode0;
	  SoundQualityLowRadioButton.Checked = UI.Config.SoundQuality() == EGGLIB_UI_SOUND_QUALITY_VALUE.Mode2;
	  SoundQualityMiddleRadioButton.Checked = UI.Config.SoundQuality() == EGGLIB_UI_SOUND_QUALITY_VALUE.Mode4;
	  SoundQualityHighRadioButton.Checked = UI.Config.SoundQuality() == EGGLIB_UI_SOUND_QUALITY_VALUE.Mode6;
	  SoundSourceBeepCheckBox.Checked = UI.Config.SoundSourceBeep();
	  SoundSourceBeepCheckBox.Enabled = !UI.Config.DisableSoundSourceBeep();
	  SoundSourceFMCheckBox.Checked = UI.Config.SoundSourceFM();
	  SoundSourceMidiCheckBox.Checked = UI.Config.SoundSourceMidi();
	  SoundSourceMidiDeviceComboBox.Items.AddRange(UI.Config.SoundSourceMidiDeviceNameList().ToArray());
	  // A stored name not in the device list gives IndexOf -1, which clears the selection.
	  SoundSourceMidiDeviceComboBox.SelectedIndex = UI.Config.SoundSourceMidiDeviceNameList().IndexOf(UI.Config.SoundSourceMidiDeviceName());
	  SoundSourceMidiCheckBox.Enabled = SoundSourceMidiDeviceComboBox.Items.Count > 0;
	  SoundSourceMidiDeviceComboBox.Enabled = SoundSourceMidiDeviceComboBox.Items.Count > 0;
	  FDDSeekSoundCheckBox.Checked = UI.Config.SoundFddSeek();
	  FDDSeekSoundCheckBox.Enabled = UI.Config.isFDEnabled();

	  EnableJoypadCheckBox.Checked = UI.Config.Joypad();
	  if(UI.Config.JoypadNum() != 2) {
		// Any pad count other than 2 hides the second pad's tab. Its buttons are still created and
		// saved by Apply.
		JoypadTab.TabPages.Remove(Joypad2Page);
	  }

	  if(UI.Config.DipEnableGet() == 0) {
		// The tab is hidden when the enable value is 0, but the boxes are still loaded and Apply
		// still writes both banks.
		Tab.TabPages.Remove(DipSwitchPage);
	  }
	  for(i = 0; i < _DipCheckBox.Length; i++) {
		// Bit i % 8 of bank i / 8 decides both state and enablement; for i = 10 that is bank 1,
		// mask 1 << 2 = 4. The mask bit gates whether the user may change it.
		_DipCheckBox[i].Enabled = (UI.Config.DipMaskGet(i / 8) & (1 << (i % 8))) != 0;
		_DipCheckBox[i].Checked = (UI.Config.DipGet(i / 8) & (1 << (i % 8))) != 0;
	  }

	  QuickSaveGroup.Visible = !UI.Config.HideQuickSave();
	  EnableQuickSaveCheckBox.Checked = UI.Config.QuickSave();
	  ScreenCaptureHotkey.Hotkey = UI.Config.ScreenCaptureKeyCode();
	  ScreenCaptureOptCfg.GrpType(UI.Config.ScreenCaptureFileType());
	  ScreenCaptureOptCfg.PngCompLevel((int)UI.Config.ScreenCapturePngOption());
	  ScreenCaptureOptCfg.JpegQuality((int)UI.Config.ScreenCaptureJpegOption());
	  ScreenCapturePathTextBox.Text = UI.Config.ScreenCapturePath();
	}

	/// <summary>
	/// Moves a replacement control into the placeholder's spot: same position, size, font, tab
	/// order and z-order. It then removes and disposes the placeholder, so the placeholder field
	/// must not be used afterwards.
	/// </summary>
	private static void Place(Control Placeholder, Control Button) {
	  Control Parent = Placeholder.Parent;

	  Button.Location = Placeholder.Location;
	  Button.Size = Placeholder.Size;
	  Button.Font = Placeholder.Font;
	  Button.TabIndex = Placeholder.TabIndex;
	  Button.TabStop = Placeholder.TabStop;
	  Parent.Controls.Add(Button);
	  // Gives the new control the placeholder's child index before the placeholder is removed, so
	  // overlap and tab order stay as designed.
	  Parent.Controls.SetChildIndex(Button, Parent.Controls.GetChildIndex(Placeholder));
	  Parent.Controls.Remove(Placeholder);
	  Placeholder.Dispose();
	}

	/// <summary>
	/// Writes every control's current value to UI.Config; it is called by OK and Apply only.
	/// </summary>
	private unsafe void Apply() {
	  int i;
	  // Starts at zero, so each bank's bits come only from the checked boxes. A checked box that
	  // is disabled still sets its bit.
	  int[] Dip = new int[2];

	  UI.Config.BackgroundRun(BackgroundRunCheckBox.Checked);
	  UI.Config.ResetFDSelect(ResetFDSelectCheckBox.Checked);

	  UI.Config.FullScreenMode(GraphicsFullscreenModeComboBox.SelectedIndex);

	  if(SoundQualityNoneRadioButton.Checked) {
		UI.Config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode0);
	  } else if(SoundQualityLowRadioButton.Checked) {
		UI.Config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode2);
	  } else if(SoundQualityMiddleRadioButton.Checked) {
		UI.Config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode4);
	  } else if(SoundQualityHighRadioButton.Checked) {
		UI.Config.SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE.Mode6);
	  }
	  UI.Config.SoundSourceBeep(SoundSourceBeepCheckBox.Checked);
	  UI.Config.SoundSourceFM(SoundSourceFMCheckBox.Checked);
	  UI.Config.SoundSourceMidi(SoundSourceMidiCheckBox.Checked);
	  // With no device selected, for example when the list is empty, the stored name is left as it
	  // was.
	  if(SoundSourceMidiDeviceComboBox.SelectedItem != null) {
		ConfigString(UI.Config.SoundSourceMidiDeviceName, (string)SoundSourceMidiDeviceComboBox.SelectedItem);
	  }
	  UI.Config.SoundFddSeek(FDDSeekSoundCheckBox.Checked);

	  for(i = 0; i < _TenkeyButton.Length; i++) {
		UI.Config.Tenkey(i, (uint)_TenkeyButton[i].KeyCode());
	  }

	  UI.Config.Joypad(EnableJoypadCheckBox.Checked);
	  for(i = 0; i < _JoypadButton.Length; i++) {
		EGGLIB_UI_JOYPAD_BUTTON Button = (EGGLIB_UI_JOYPAD_BUTTON)(i % 10);
		UI.Config.JoypadAssignType(i / 10, Button, _JoypadButton[i].AssignType());
		UI.Config.JoypadAssignOption1(i / 10, Button, (uint)_JoypadButton[i].AssignOption1());
		UI.Config.JoypadAssignOption2(i / 10, Button, (uint)_JoypadButton[i].AssignOption2());
	  }

	  for(i = 0; i < _DipCheckBox.Length; i++) {
		if(_DipCheckBox[i].Checked) {
		  // Packs box i into bank i / 8, bit i % 8; boxes 0 and 9 checked give Dip[0] = 1 and
		  // Dip[1] = 2.
		  Dip[i / 8] |= 1 << (i % 8);
		}
	  }
	  UI.Config.DipSet(0, Dip[0]);
	  UI.Config.DipSet(1, Dip[1]);

	  UI.Config.QuickSave(EnableQuickSaveCheckBox.Checked);
	  UI.Config.ScreenCaptureKeyCode(ScreenCaptureHotkey.Hotkey);
	  UI.Config.ScreenCaptureFileType(ScreenCaptureOptCfg.GrpType());
	  UI.Config.ScreenCapturePngOption((uint)ScreenCaptureOptCfg.PngCompLevel());
	  UI.Config.ScreenCaptureJpegOption((uint)ScreenCaptureOptCfg.JpegQuality());
	  ConfigString(UI.Config.ScreenCapturePath, ScreenCapturePathTextBox.Text);

	  // Runs after QuickSave is stored, so the menu state reflects the value just saved.
	  UI.Main.EnableQuickMenu(!UI.Config.HideQuickSave() && UI.Config.QuickSave());
	}

	private unsafe delegate void ConfigStringSetter(sbyte* Value);

	/// <summary>
	/// Copies the string to unmanaged ANSI memory, passes its pointer to the setter, and frees it
	/// in finally even when the setter throws. The setter must not keep the pointer after it
	/// returns.
	/// </summary>
	private static unsafe void ConfigString(ConfigStringSetter Setter, string Value) {
	  IntPtr Ansi = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(Value);
	  try {
		Setter((sbyte*)Ansi.ToPointer());
	  } finally {
		System.Runtime.InteropServices.Marshal.FreeHGlobal(Ansi);
	  }
	}

	/// <summary>
	/// Removes modifier bits with the Keys.KeyCode mask; Shift plus A is labelled as plain A. A
	/// lone Shift, Control or Alt key, left or right, returns null, so it can never become an
	/// assignment.
	/// </summary>
	private static string KeyName(int KeyCode) {
	  Keys Key = (Keys)KeyCode & Keys.KeyCode;
	  switch(Key) {
	  case Keys.ShiftKey:
	  case Keys.LShiftKey:
	  case Keys.RShiftKey:
	  case Keys.ControlKey:
	  case Keys.LControlKey:
	  case Keys.RControlKey:
	  case Keys.Menu:
	  case Keys.LMenu:
	  case Keys.RMenu:
		return null;
	  }
	  return HotkeyButton.Key(Key);
	}

	/// <summary>
	/// UNDEF returns a fixed label meaning no assignment, and KEY uses the key name. Every other
	/// type returns null, so Assign refuses it.
	/// </summary>
	private static string KeyName(EGGLIB_UI_ASSIGN_TYPE_VALUE Type, int Opt1, int Opt2) {
	  switch(Type) {
	  case EGGLIB_UI_ASSIGN_TYPE_VALUE.UNDEF:
		return "なし";
	  case EGGLIB_UI_ASSIGN_TYPE_VALUE.KEY:
		return KeyName(Opt1);
	  }
	  return null;
	}

	////////

	// print screenƒL[‚ª‰Ÿ‚³‚ê‚½‚Ì‚Å‰æ–Ê‚ðƒLƒƒƒvƒ`ƒƒ
	public void PressPrintScreenKey() {
	  // Passes the Print Screen press on only while the capture hotkey button has focus; otherwise
	  // the call does nothing.
	  if((ScreenCaptureHotkey != null) && (ScreenCaptureHotkey.Focused)) {
		ScreenCaptureHotkey.PressPrintScreenKey();
	  }
	}

	////////

	private void OKButton_Click(Object sender, EventArgs e) {
	  // Settings are written before Close; Close on its own, as Cancel does, discards the edits.
	  Apply();

	  this.Close();
	}

	private void CancelButton_Click(Object sender, EventArgs e) {
	  this.Close();
	}

	private void ApplyButton_Click(Object sender, EventArgs e) {
	  Apply();

	  // After saving, releases any button still waiting for a key, since the dialog stays open.
	  PullAllTenkeyButton();
	  PullAllJoypadButton();
	}

	private void Tab_SelectedIndex(Object sender, EventArgs e) {
	  PullAllTenkeyButton();
	  PullAllJoypadButton();
	}

	////////

	private void ResetSystemButton_Click(Object sender, EventArgs e) {
	  // Resetting changes only the controls; nothing is stored until Apply or OK.
	  BackgroundRunCheckBox.Checked = true;
	  ResetFDSelectCheckBox.Checked = true;
	}

	////////

	private void ResetGraphicsButton_Click(Object sender, EventArgs e) {
	  GraphicsFullscreenModeComboBox.SelectedIndex = 0;
	}

	////////

	private void ResetSoundButton_Click(Object sender, EventArgs e) {
	  // All four are cleared before High is set, so no other option stays checked.
	  SoundQualityNoneRadioButton.Checked = false;
	  SoundQualityLowRadioButton.Checked = false;
	  SoundQualityMiddleRadioButton.Checked = false;
	  SoundQualityHighRadioButton.Checked = false;
	  SoundQualityHighRadioButton.Checked = true;
	  SoundSourceBeepCheckBox.Checked = true;
	  SoundSourceFMCheckBox.Checked = true;
	  SoundSourceMidiCheckBox.Checked = true;

	  if(SoundSourceMidiDeviceComboBox.Items.Count > 0) {
		// Picks the first device only when the list has entries.
		SoundSourceMidiDeviceComboBox.SelectedIndex = 0;
	  }

	  FDDSeekSoundCheckBox.Checked = false;
	}

	private void SoundVolumeButton_Click(Object sender, EventArgs e) {
	  try {
		// Starts one volume program by name and, on Win32Exception such as file not found, tries
		// the other. An error box appears only when both fail.
		Process.Start("sndvol32.exe");
	  } catch(Win32Exception) {
		try {
		  Process.Start("sndvol.exe");
		} catch(Win32Exception) {
		  MessageBox.Show("ボリュームコントロール(音量ミキサ)を起動できませんでした",
						  "エラー",
						  MessageBoxButtons.OK,
						  MessageBoxIcon.Hand,
						  MessageBoxDefaultButton.Button1,
						  0);
		}
	  }
	}

	////////

	private void ResetAllTenkeyButton() {
	  int i;
	  for(i = 0; i < _TenkeyButton.Length; i++) {
		// Restores each slot to its own numpad key; for i = 3 that is Keys.NumPad3, because
		// NumPad0 to NumPad9 are consecutive values.
		_TenkeyButton[i].KeyCode((int)Keys.NumPad0 + i);
	  }

	  PullAllTenkeyButton();
	}

	private void PullAllTenkeyButton() {
	  // 1‚Â‚¸‚Â–ß‚·
	  int i;
	  for(i = 0; i < _TenkeyButton.Length; i++) {
		_TenkeyButton[i].Pull();
	  }
	}

    /// <summary>
    /// The clicked button has already flipped its own state, so this releases only the others. At
    /// most one tenkey button waits for a key at a time.
    /// </summary>
    private void TenkeyButton_MouseClick(Object sender, MouseEventArgs e) {
	  // ‘¼‚ÌƒeƒLƒXƒg‚ðŒ³‚É–ß‚·
	  int i;
	  for(i = 0; i < _TenkeyButton.Length; i++) {
		if(sender != _TenkeyButton[i]) {
		  _TenkeyButton[i].Pull();
		}
	  }
	}

	private void TenkeyButton_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
	  Keys keyValue = e.KeyCode;

	  // Keys.Left to Keys.Down spans the four arrow keys. Marking them as input keys lets them
	  // reach KeyDown for assignment instead of moving focus.
	  if(keyValue >= Keys.Left && keyValue <= Keys.Down) {
		e.IsInputKey = true;
	  }
	}

	private void ResetTenkeyButton_Click(Object sender, EventArgs e) {
      ResetAllTenkeyButton();
	}

	////////

	private void PullAllJoypadButton() {
      // 1‚Â‚¸‚Â–ß‚·
      int i;
      for(i = 0; i < _JoypadButton.Length; i++) {
		_JoypadButton[i].Pull();
	  }
	}

	/// <summary>
	/// Clears every slot to UNDEF, which shows the no-assignment label, and then ends any pending
	/// capture.
	/// </summary>
	private void ResetAllJoypadButton() {
	  int i;
	  for(i = 0; i < _JoypadButton.Length; i++) {
		_JoypadButton[i].Assign(EGGLIB_UI_ASSIGN_TYPE_VALUE.UNDEF, 0, 0);
	  }

	  PullAllJoypadButton();
	}

    private void JoypadButton_MouseClick(Object sender, MouseEventArgs e) {
	  // ‘¼‚ÌƒeƒLƒXƒg‚ðŒ³‚É–ß‚·
	  int i;
      // Same rule as the tenkey handler: only the clicked joypad button may stay waiting.
      for(i = 0; i < _JoypadButton.Length; i++) {
		if(sender != _JoypadButton[i]) {
		  _JoypadButton[i].Pull();
		}
	  }
	}

	private void ResetJoypadButton_Click(Object sender, EventArgs e) {
	  // Turns the pad off in the controls; like the other resets, it is stored only by Apply or
	  // OK.
	  EnableJoypadCheckBox.Checked = false;
      ResetAllJoypadButton();
	}

	////////

    private static void ScreenCaptureFolderDialogProc(Object o) {
      // Runs on the STA thread started by ScreenCapturePathButton_Click. All reads and writes of
      // the text box go through Invoke to the form's UI thread.
      EnvConfigForm Parent = ((EnvConfigForm)o);

      var cfgDlg = new FolderBrowserDialog();
      cfgDlg.Description = "保存先を選択してください";
      string CurrentPath = (string)Parent.Invoke(new Func<string>(() => Parent.ScreenCapturePathTextBox.Text));
      // An empty path opens the dialog at the program's startup folder.
      cfgDlg.SelectedPath = (CurrentPath == String.Empty) ? Application.StartupPath : CurrentPath;
      cfgDlg.ShowNewFolderButton = false;

      // Writes back only on OK and only while the form is still alive, because the user may close
      // the settings form while the dialog is open.
      if(cfgDlg.ShowDialog() == DialogResult.OK && !Parent.IsDisposed) {
        Parent.Invoke(new MethodInvoker(() => Parent.ScreenCapturePathTextBox.Text = cfgDlg.SelectedPath));
      }
      cfgDlg.Dispose();
    }

	private void EnableQuickSaveCheckBox_Click(Object sender, EventArgs e) {
	  // Asks only when the box has just become checked. Unchecking never asks.
	  if(EnableQuickSaveCheckBox.Checked == true) {
		// ‚à‚µMidi‚ªƒfƒoƒCƒX–³‚µˆµ‚¢
		string DeviceName = UI.Config.SoundSourceMidiDeviceName();
		string TextString;
		// The extra MIDI warning depends on the device name already stored in UI.Config, not on
		// the current combo box choice.
		TextString = (DeviceName != null) ? "クイックセーブ機能を有効にした後に発生した問題は、\n"
											+ "サポート対象外となります。\n"
											+ "また、MIDIを使用した場合音楽が一時的に正常に再生されません。\n"
											+ "それでもよろしいですか?"
																		  : 
											"クイックセーブ機能を有効にした後に発生した問題は、\n"
											+ "サポート対象外となります。\n"
											+ "それでもよろしいですか?";

		if(MessageBox.Show(TextString,
						   "確認",
						   MessageBoxButtons.YesNo,
						   MessageBoxIcon.Warning,
						   MessageBoxDefaultButton.Button1) != DialogResult.Yes) {
		  // Any answer other than Yes undoes the check.
		  EnableQuickSaveCheckBox.Checked = false;
		}
	  }
	}

	private void ResetQuickSaveButton_Click(Object sender, EventArgs e) {
	  // Unlike the other resets, this acts at once through the native call and the main window's
	  // menu, without waiting for Apply.
	  M_API.EGGLIB_UI_QuickSaveReset();
	  UI.Main.ResetQuickMenu();
	}

	private void ResetMiscButton_Click(Object sender, EventArgs e) {
	  EnableQuickSaveCheckBox.Checked = false;
	  ScreenCaptureHotkey.Hotkey = 0;
	  ScreenCapturePathTextBox.Text = "";
	  // Default capture settings: PNG, compression level 6, JPEG quality 80. They are held in
	  // ScreenCaptureOptCfg until Apply stores them.
	  ScreenCaptureOptCfg.GrpType(EGGLIB_UI_GRP_TYPE.PNG);
	  ScreenCaptureOptCfg.PngCompLevel(6);
	  ScreenCaptureOptCfg.JpegQuality(80);
	}

	////////

	private void ScreenCaptureConfigButton_Click(Object sender, EventArgs e) {
	  // Shown modally. The same instance is reused, so values chosen in it stay until Apply or the
	  // form closes.
	  ScreenCaptureOptCfg.ShowDialog();
	}

	private void ScreenCapturePathButton_Click(Object sender, EventArgs e) {
      // The folder dialog gets its own thread, which must be STA before Start. The button handler
      // returns at once, so the settings form stays responsive.
      var DialogThread = new Thread(new ParameterizedThreadStart(ScreenCaptureFolderDialogProc));
      DialogThread.SetApartmentState(ApartmentState.STA);
      DialogThread.Start(this);
	}

	private void EnvConfigForm_FormClosed(Object sender, FormClosedEventArgs e) {
	  // ScreenCaptureOptCfg is not in components, so it is disposed here when the form closes.
	  ScreenCaptureOptCfg.Dispose();
	}

	////////

	protected override void Dispose(bool disposing) {
	  // Only managed resources held by components are released, and only on an explicit dispose.
	  if(disposing) {
		if(components != null) {
		  components.Dispose();
		}
	  }
	  base.Dispose(disposing);
	}
}
}

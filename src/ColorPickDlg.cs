/*
 * A modal picker that returns one colour for the meter item named by m_Item. The owner sets
 * m_DlgPos, m_Item, m_Color and the thirteen current item colours before showing it.
 * ColorPickDlg_Shown paints those colours into the swatches and copy buttons, and after closing
 * the owner reads m_Color when DialogResult is OK. A colour can come from dragging the dropper
 * icon, while a global mouse hook samples the screen pixel under the pointer. It can also come
 * from a button that copies another item's current colour, or from the system colour dialog seeded
 * with presets for the item. A right-click during a drag, the Cancel button, or cancelling the
 * colour dialog ends with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VUMeter_for_Windows
{
    public class ColorPickDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each of the thirteen btnSel buttons shows one item's current colour as its background,
        /// and clicking it returns that background as the picked colour.
        /// </summary>
        private System.Windows.Forms.Button btnSelNeedle1Ctl;
        private System.Windows.Forms.Button btnSelCenter1Ctl;
        private System.Windows.Forms.Button btnSelGauge1Ctl;
        private System.Windows.Forms.Button btnSelFont1Ctl;
        private System.Windows.Forms.Button btnSelRedZone1Ctl;
        private System.Windows.Forms.Button btnSelLEDOnCtl;
        private System.Windows.Forms.Button btnSelLEDOffCtl;
        private System.Windows.Forms.Button btnSelLEDEdgeCtl;
        /// <summary>
        /// The group boxes only hold buttons: grpBoxLEDCtl sits inside groupBox1, while the two
        /// needle groups are added to the form directly.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxNeedle1Ctl;
        private System.Windows.Forms.GroupBox grpBoxNeedle2Ctl;
        private System.Windows.Forms.Button btnSelNeedle2Ctl;
        private System.Windows.Forms.Button btnSelCenter2Ctl;
        private System.Windows.Forms.Button btnSelGauge2Ctl;
        private System.Windows.Forms.Button btnSelFont2Ctl;
        private System.Windows.Forms.Button btnSelRedZone2Ctl;
        private System.Windows.Forms.GroupBox grpBoxLEDCtl;
        private System.Windows.Forms.Button btnColorDlgCtl;

        /// <summary>
        /// Maps an item to the text that ColorPickDlg_Shown puts in the window title.
        /// </summary>
        private string ItemName(ColorPickItemEnum item)
        {
            switch (item)
            {
                case ColorPickItemEnum.NEEDLE1:
                    return "Needle 1";
                case ColorPickItemEnum.CENTER1:
                    return "Needle 1 Center";
                case ColorPickItemEnum.GAUGE1:
                    return "Gauge 1";
                case ColorPickItemEnum.FONT1:
                    return "Font 1";
                case ColorPickItemEnum.REDZONE1:
                    return "RedZone 1";
                case ColorPickItemEnum.NEEDLE2:
                    return "Needle 2";
                case ColorPickItemEnum.CENTER2:
                    return "Needle Center 2";
                case ColorPickItemEnum.GAUGE2:
                    return "Gauge 2";
                case ColorPickItemEnum.FONT2:
                    return "Font 2";
                case ColorPickItemEnum.REDZONE2:
                    return "RedZone 2";
                case ColorPickItemEnum.LEDON:
                    return "Peak LED ON";
                case ColorPickItemEnum.LEDOFF:
                    return "Peak LED OFF";
                case ColorPickItemEnum.LEDEDGE:
                    return "Peak LED Edge";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a contrasting text colour. Each channel below 128 becomes 255 and each channel
        /// of 128 or more becomes 0, so the result is one of eight fully saturated colours.
        /// Example: (200, 50, 100) gives (0, 255, 255).
        /// </summary>
        private Color RvsColor(Color org)
        {
            // ToArgb packs the colour as 0xAARRGGBB, so the shifts below pull out red, green and
            // blue.
            int iRvsClr = org.ToArgb();
            int iR = (iRvsClr >> 16) & 0xFF;
            int iG = (iRvsClr >> 8) & 0xFF;
            int iB = iRvsClr & 0xFF;
            // The result is built up from zero, so the else branches clear bits that are already
            // zero, and a bright channel simply stays 0. The alpha byte is also 0 at this point.
            iRvsClr = 0;
            if (iR < 128)
                iRvsClr |= 0xFF0000;
            else
                iRvsClr &= 0xFFFF;
            if (iG < 128)
                iRvsClr |= 0xFF00;
            else
                iRvsClr &= 0xFF00FF;
            if (iB < 128)
                iRvsClr |= 0xFF;
            else
                iRvsClr &= 0xFFFF00;
            // Opaque, so that text drawn in it shows.
            return Color.FromArgb(255, Color.FromArgb(iRvsClr));
        }

        /// <summary>
        /// Moves each channel 0x30 (48) toward the middle: channels below 128 gain 48 and the rest
        /// lose 48. A channel reaches at most 127+48 = 175 and at least 128-48 = 80, so no carry or
        /// borrow crosses into a neighbouring byte, and BaseColor's alpha byte passes through.
        /// Example: Black (0, 0, 0) gives (48, 48, 48), and White would give (207, 207, 207).
        /// </summary>
        private Color CalcNeedleCenterColor(Color BaseColor)
        {
            int iClr = BaseColor.ToArgb();
            int iR = (iClr >> 16) & 0xFF;
            int iG = (iClr >> 8) & 0xFF;
            int iB = iClr & 0xFF;
            if (iR < 128)
                iClr = iClr + 0x300000;
            else
                iClr = iClr - 0x300000;
            if (iG < 128)
                iClr = iClr + 0x3000;
            else
                iClr = iClr - 0x3000;
            if (iB < 128)
                iClr = iClr + 0x30;
            else
                iClr = iClr - 0x30;
            return Color.FromArgb(iClr);
        }

        /// <summary>
        /// Prepares a colour dialog for the given item. It starts on currentColor, opens with the
        /// custom-colour panel expanded, and fills the 16 custom slots with a preset set chosen by
        /// item kind. CustomColors takes Win32 COLORREF values, hence ColorTranslator.ToWin32
        /// rather than ToArgb.
        /// </summary>
        private void initColorParette(ColorPickItemEnum mode, ref System.Windows.Forms.ColorDialog colorDlgCtl, Color currentColor)
        {
            colorDlgCtl.Color = currentColor;
            colorDlgCtl.FullOpen = true;
            switch (mode)
            {
                // Needle, gauge and font items share a general palette ending in Black, with the
                // current colour in the first slot.
                case ColorPickItemEnum.NEEDLE1:
                case ColorPickItemEnum.GAUGE1:
                case ColorPickItemEnum.FONT1:
                case ColorPickItemEnum.NEEDLE2:
                case ColorPickItemEnum.GAUGE2:
                case ColorPickItemEnum.FONT2:
                    colorDlgCtl.CustomColors = new int[] {
                        ColorTranslator.ToWin32(currentColor),
                        ColorTranslator.ToWin32(Color.Snow),
                        ColorTranslator.ToWin32(Color.AliceBlue),
                        ColorTranslator.ToWin32(Color.LightCyan),
                        ColorTranslator.ToWin32(Color.Beige),
                        ColorTranslator.ToWin32(Color.MediumTurquoise),
                        ColorTranslator.ToWin32(Color.GreenYellow),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Crimson),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.SlateGray),
                        ColorTranslator.ToWin32(Color.DodgerBlue),
                        ColorTranslator.ToWin32(Color.Gold),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Maroon),
                        ColorTranslator.ToWin32(Color.Black)
                    };
                    break;
                // Center presets go through the same shift as CalcNeedleCenterColor, so they
                // already differ from the needle presets. The first slot keeps the current colour.
                case ColorPickItemEnum.CENTER1:
                case ColorPickItemEnum.CENTER2:
                    colorDlgCtl.CustomColors = new int[] {
                        ColorTranslator.ToWin32(currentColor),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Snow)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.AliceBlue)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.LightCyan)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Beige)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.MediumTurquoise)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.GreenYellow)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DarkGreen)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Crimson)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Firebrick)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.SlateGray)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DodgerBlue)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Gold)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DarkGreen)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Maroon)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Black))
                    };
                    break;
                // Red zones, the three LED items and any other value get a palette led by reds.
                default:
                    colorDlgCtl.CustomColors = new int[] {
                        ColorTranslator.ToWin32(currentColor),
                        ColorTranslator.ToWin32(Color.Red),
                        ColorTranslator.ToWin32(Color.OrangeRed),
                        ColorTranslator.ToWin32(Color.Crimson),
                        ColorTranslator.ToWin32(Color.Brown),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.DarkRed),
                        ColorTranslator.ToWin32(Color.Maroon),
                        ColorTranslator.ToWin32(Color.GreenYellow),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.SlateGray),
                        ColorTranslator.ToWin32(Color.DodgerBlue),
                        ColorTranslator.ToWin32(Color.Gold),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Black)
                    };
                    break;
            }
        }

        /// <summary>
        /// Item codes: LED parts use 1 to 3, and the needle parts use 11 to 15 and 21 to 25. The
        /// tens digit gives the needle and the units digit the part, in the same order for both
        /// needles.
        /// </summary>
        public enum ColorPickItemEnum : int
        {
            LEDON = 1,          // Peak LED-ON
            LEDOFF = 2,         // Peak LED-OFF
            LEDEDGE = 3,        // Peak LED-Edge
            NEEDLE1 = 11,        // Needle1
            CENTER1 = 12,        // Needle1 Center
            GAUGE1 = 13,         // Gauge1
            FONT1 = 14,          // Font1
            REDZONE1 = 15,       // Redzone1
            NEEDLE2 = 21,        // Needle2
            CENTER2 = 22,        // Needle2 Center
            GAUGE2 = 23,         // Gauge2
            FONT2 = 24,          // Font2
            REDZONE2 = 25,       // Redzone2
        }

        /// <summary>
        /// Set by the owner to the item being edited; it chooses the title text and the colour
        /// dialog palette.
        /// </summary>
        public ColorPickItemEnum m_Item { get; set; }
        /// <summary>
        /// On input this is the item's current colour, shown in the Current swatch and used as the
        /// dropper's starting colour. On output it is the picked colour when DialogResult is OK;
        /// every cancel path leaves it at its input value.
        /// </summary>
        public Color m_Color { get; set; }
        /// <summary>
        /// The thirteen item colours are read only in ColorPickDlg_Shown to paint the copy buttons,
        /// so changing them after the form is shown does not reach the buttons.
        /// </summary>
        public Color m_Needle1Color { get; set; }                // Needle1 Color
        public Color m_Center1Color { get; set; }                // Needle1 Center Color
        public Color m_Gauge1Color { get; set; }                 // Gauge1 Color
        public Color m_Font1Color { get; set; }                  // Font1 Color
        public Color m_RedZone1Color { get; set; }                // Redzone1 Color
        public Color m_Needle2Color { get; set; }                // Needle2 Color
        public Color m_Center2Color { get; set; }                // Needle2 Center Color
        public Color m_Gauge2Color { get; set; }                 // Gauge2 Color
        public Color m_Font2Color { get; set; }                  // Font2 Color
        public Color m_RedZone2Color { get; set; }                // Redzone2 Color
        public Color m_LEDOnColor { get; set; }                // LED ON color
        public Color m_LEDOffColor { get; set; }               // LED OFF color
        public Color m_LEDEdgeColor { get; set; }              // LED Edge color
        /// <summary>
        /// Screen position copied to Left and Top when the form is shown.
        /// </summary>
        public Point m_DlgPos { get; set; }                  // Default Position
        /// <summary>
        /// Global mouse hook, installed only when a dropper drag starts and uninstalled when the
        /// drag ends and again when the form closes.
        /// </summary>
        private MouseGlobalHook mouseHook = new MouseGlobalHook();
        /// <summary>
        /// 必要なデザイン変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColorDialog colorSelDlg;
        /// <summary>
        /// Shows the dropper icon; pressing the mouse on it starts a drag.
        /// </summary>
        private System.Windows.Forms.PictureBox SPCurStnCtl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label SpuitInfoCtl;
        private System.Windows.Forms.Button btnCancelCtl;
        /// <summary>
        /// SpuitColorCtl holds the sampled colour and OriginalColorCtl the input colour; both stay
        /// hidden until a drag starts.
        /// </summary>
        private System.Windows.Forms.PictureBox SpuitColorCtl;
        private System.Windows.Forms.PictureBox OriginalColorCtl;
        private System.Windows.Forms.Label txtSpuitColorCtl;
        private System.Windows.Forms.Label txtOriginalColorCtl;

        public ColorPickDlg()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown, after the owner has set the public properties, and
        /// resets the controls from them.
        /// </summary>
        private void ColorPickDlg_Shown(object sender, EventArgs e)
        {
            this.Left = m_DlgPos.X;
            this.Top = m_DlgPos.Y;
            // For an item outside the enum, ItemName gives an empty string and the title reads
            // "Color PickUp ()".
            this.Text = "Color PickUp (" + ItemName(m_Item) + ")";
            // Loads the dropper icon, which SPCurBoxCtl_MouseDown disposes and clears when a drag
            // starts.
            SPCurStnCtl.BackgroundImage = VUMeter_for_Windows.Properties.Resources.SPCurImg;
            SPCurStnCtl.BackgroundImageLayout = ImageLayout.Center;
            SPCurStnCtl.BackColor = SystemColors.Control;
            SpuitInfoCtl.Text = "Drag Cursor to Pick Color";
            SpuitColorCtl.Visible = false;
            OriginalColorCtl.Visible = false;
            txtSpuitColorCtl.Visible = false;
            txtOriginalColorCtl.Visible = false;
            txtOriginalColorCtl.BackColor = m_Color;
            OriginalColorCtl.BackColor = m_Color;
            // The sampled swatch starts at the current colour, so a dropper click with no move
            // keeps it.
            SpuitColorCtl.BackColor = m_Color;
            // Label text uses RvsColor so it stays readable on the swatch; txtSpuitColorCtl gets
            // its colours on the first sampled move.
            txtOriginalColorCtl.ForeColor = RvsColor(m_Color);
            // Each copy button takes its item's colour as background, which its Click handler
            // later returns as the result.
            btnSelNeedle1Ctl.BackColor = m_Needle1Color;
            btnSelCenter1Ctl.BackColor = m_Center1Color;
            btnSelGauge1Ctl.BackColor = m_Gauge1Color;
            btnSelFont1Ctl.BackColor = m_Font1Color;
            btnSelRedZone1Ctl.BackColor = m_RedZone1Color;
            btnSelNeedle2Ctl.BackColor = m_Needle2Color;
            btnSelCenter2Ctl.BackColor = m_Center2Color;
            btnSelGauge2Ctl.BackColor = m_Gauge2Color;
            btnSelFont2Ctl.BackColor = m_Font2Color;
            btnSelRedZone2Ctl.BackColor = m_RedZone2Color;
            btnSelLEDOnCtl.BackColor = m_LEDOnColor;
            btnSelLEDOffCtl.BackColor = m_LEDOffColor;
            btnSelLEDEdgeCtl.BackColor = m_LEDEdgeColor;
            // Captions use the RvsColor contrast so they stay readable over any background colour.
            btnSelNeedle1Ctl.ForeColor = RvsColor(m_Needle1Color);
            btnSelCenter1Ctl.ForeColor = RvsColor(m_Center1Color);
            btnSelGauge1Ctl.ForeColor = RvsColor(m_Gauge1Color);
            btnSelFont1Ctl.ForeColor = RvsColor(m_Font1Color);
            btnSelRedZone1Ctl.ForeColor = RvsColor(m_RedZone1Color);
            btnSelNeedle2Ctl.ForeColor = RvsColor(m_Needle2Color);
            btnSelCenter2Ctl.ForeColor = RvsColor(m_Center2Color);
            btnSelGauge2Ctl.ForeColor = RvsColor(m_Gauge2Color);
            btnSelFont2Ctl.ForeColor = RvsColor(m_Font2Color);
            btnSelRedZone2Ctl.ForeColor = RvsColor(m_RedZone2Color);
            btnSelLEDOnCtl.ForeColor = RvsColor(m_LEDOnColor);
            btnSelLEDOffCtl.ForeColor = RvsColor(m_LEDOffColor);
            btnSelLEDEdgeCtl.ForeColor = RvsColor(m_LEDEdgeColor);
        }

        /// <summary>
        /// Called by the hook for each pointer move during a drag. It copies the single screen
        /// pixel under the pointer into a 1x1 bitmap, reads it back, and shows it in the sampled
        /// swatch and its label.
        /// </summary>
        private void mouseHook_MouseMove(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            Bitmap screenPixel = new Bitmap(1, 1);
            // The hook's position is passed straight to CopyFromScreen, which works in screen
            // coordinates.
            int X = mouseStruct.xpos;
            int Y = mouseStruct.ypos;
            // Bitmap作成
            using (Graphics g = Graphics.FromImage(screenPixel))
            {
                // 画像の一部をコピーする
                g.CopyFromScreen(new Point(X, Y),
                                 new Point(0, 0),
                                 new Size(1, 1));
            }
            Color dstColor = screenPixel.GetPixel(0, 0);
            // A bitmap is created for each move and released as soon as its pixel is read.
            screenPixel.Dispose();
            SpuitColorCtl.BackColor = dstColor;
            txtSpuitColorCtl.BackColor = dstColor;
            txtSpuitColorCtl.ForeColor = RvsColor(dstColor);
        }

        private void mouseHook_MiddleButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        private void mouseHook_MiddleButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        private void mouseHook_RightButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        /// <summary>
        /// A right-click anywhere during a drag cancels the whole picker and leaves m_Color at its
        /// input value.
        /// </summary>
        private void mouseHook_RightButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            mouseHook.Uninstall();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void mouseHook_LeftButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        /// <summary>
        /// A left click anywhere accepts the colour currently in the swatch. The owner reads
        /// m_Color, which takes that swatch colour as in SPCurBoxCtl_MouseUp.
        /// </summary>
        private void mouseHook_LeftButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            mouseHook.Uninstall();
            m_Color = SpuitColorCtl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Shows the system colour dialog over this one. Its outcome decides this form's result, so
        /// cancelling it also cancels the picker.
        /// </summary>
        private void btnColorDlgCtl_Click(object sender, EventArgs e)
        {
            // A fresh dialog is created for each click and prepared by initColorParette with the
            // palette for m_Item.
            System.Windows.Forms.ColorDialog colorDlg = new System.Windows.Forms.ColorDialog();
            initColorParette(m_Item, ref colorDlg, m_Color);
            if (colorDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                m_Color = colorDlg.Color;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }

            // The form closes in both branches, so after the colour dialog the user never returns
            // to this form's own buttons.
            Close();
        }

        private void btnCancelCtl_Click(object sender, EventArgs e)
        {
            // Cancel leaves m_Color unchanged.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }



        /// <summary>
        /// Starts a dropper drag when the mouse is pressed on the icon. It subscribes the hook
        /// callbacks and installs the hook so that moves and clicks outside this form are seen. It
        /// then swaps the icon for the dropper cursor and reveals the swatches.
        /// </summary>
        private void SPCurBoxCtl_MouseDown(object sender, MouseEventArgs e)
        {
            mouseHook.MouseMove += new MouseGlobalHook.MouseHookCallback(mouseHook_MouseMove);

            mouseHook.LeftButtonDown += new MouseGlobalHook.MouseHookCallback(mouseHook_LeftButtonDown);
            mouseHook.LeftButtonUp += new MouseGlobalHook.MouseHookCallback(mouseHook_LeftButtonUp);

            mouseHook.RightButtonDown += new MouseGlobalHook.MouseHookCallback(mouseHook_RightButtonDown);
            mouseHook.RightButtonUp += new MouseGlobalHook.MouseHookCallback(mouseHook_RightButtonUp);

            mouseHook.Install();

            // The icon is disposed and cleared so the box looks empty while the pointer carries
            // the dropper.
            SPCurStnCtl.BackgroundImage.Dispose();
            SPCurStnCtl.BackgroundImage = null;
            // The cursor is built from resource bytes; it stays assigned to this.Cursor and is
            // disposed in Dispose.
            System.Windows.Forms.Cursor curNew = new System.Windows.Forms.Cursor(new System.IO.MemoryStream(VUMeter_for_Windows.Properties.Resources.SPCurs));
            this.Cursor = curNew;
            SpuitColorCtl.Visible = true;
            OriginalColorCtl.Visible = true;
            txtSpuitColorCtl.Visible = true;
            txtOriginalColorCtl.Visible = true;
            // Clearing the hint keeps it from showing through the sampled swatch, which covers
            // part of the same area.
            SpuitInfoCtl.Text = "";
        }

        private void SPCurBoxCtl_MouseUp(object sender, MouseEventArgs e)
        {
            mouseHook.Uninstall();

            // Cursor.Current is reset for now, but the dropper cursor object stays on the form
            // until Dispose.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Takes the pixel last sampled by mouseHook_MouseMove. If no move occurred, this is
            // the current colour that ColorPickDlg_Shown put in the swatch.
            m_Color = SpuitColorCtl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelNeedle1Ctl_Click(object sender, EventArgs e)
        {
            // Each copy handler returns its button's background, which ColorPickDlg_Shown set from
            // the matching property. For example, Needle 1 copies m_Needle1Color as it was when
            // the form was shown.
            m_Color = btnSelNeedle1Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelCenter1Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelCenter1Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelGauge1Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelGauge1Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelFont1Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelFont1Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelRedZone1Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelRedZone1Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelNeedle2Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelNeedle2Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelCenter2Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelCenter2Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelGauge2Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelGauge2Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelFont2Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelFont2Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelRedZone2Ctl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelRedZone2Ctl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSelLEDOnCtl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelLEDOnCtl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnLEDOffCtl_Click(object sender, EventArgs e)
        {
            // The LED OFF and Edge handlers have shorter names; InitializeComponent wires them to
            // btnSelLEDOffCtl and btnSelLEDEdgeCtl.
            m_Color = btnSelLEDOffCtl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnLEDEdgeCtl_Click(object sender, EventArgs e)
        {
            m_Color = btnSelLEDEdgeCtl.BackColor;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Removes the hook however the form closes, including through the copy buttons, Cancel and
        /// the colour dialog, none of which uninstall it themselves.
        /// </summary>
        private void ColorPickDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            mouseHook.Uninstall();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // スポイトのドラッグで読み込んだカーソル (SPCurBoxCtl_MouseDown)
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPickDlg));
            this.btnSelNeedle1Ctl = new System.Windows.Forms.Button();
            this.btnSelCenter1Ctl = new System.Windows.Forms.Button();
            this.btnSelGauge1Ctl = new System.Windows.Forms.Button();
            this.btnSelFont1Ctl = new System.Windows.Forms.Button();
            this.btnSelRedZone1Ctl = new System.Windows.Forms.Button();
            this.btnSelLEDOnCtl = new System.Windows.Forms.Button();
            this.btnSelLEDOffCtl = new System.Windows.Forms.Button();
            this.btnSelLEDEdgeCtl = new System.Windows.Forms.Button();
            this.grpBoxNeedle1Ctl = new System.Windows.Forms.GroupBox();
            this.grpBoxNeedle2Ctl = new System.Windows.Forms.GroupBox();
            this.btnSelNeedle2Ctl = new System.Windows.Forms.Button();
            this.btnSelCenter2Ctl = new System.Windows.Forms.Button();
            this.btnSelGauge2Ctl = new System.Windows.Forms.Button();
            this.btnSelFont2Ctl = new System.Windows.Forms.Button();
            this.btnSelRedZone2Ctl = new System.Windows.Forms.Button();
            this.grpBoxLEDCtl = new System.Windows.Forms.GroupBox();
            this.btnColorDlgCtl = new System.Windows.Forms.Button();
            this.SpuitInfoCtl = new System.Windows.Forms.Label();
            this.btnCancelCtl = new System.Windows.Forms.Button();
            this.colorSelDlg = new System.Windows.Forms.ColorDialog();
            this.SPCurStnCtl = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SpuitColorCtl = new System.Windows.Forms.PictureBox();
            this.OriginalColorCtl = new System.Windows.Forms.PictureBox();
            this.txtSpuitColorCtl = new System.Windows.Forms.Label();
            this.txtOriginalColorCtl = new System.Windows.Forms.Label();
            this.grpBoxNeedle1Ctl.SuspendLayout();
            this.grpBoxNeedle2Ctl.SuspendLayout();
            this.grpBoxLEDCtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPCurStnCtl)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpuitColorCtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalColorCtl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelNeedle1Ctl
            // 
            this.btnSelNeedle1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.btnSelNeedle1Ctl.Location = new System.Drawing.Point(10, 23);
            this.btnSelNeedle1Ctl.Name = "btnSelNeedle1Ctl";
            this.btnSelNeedle1Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelNeedle1Ctl.TabIndex = 0;
            this.btnSelNeedle1Ctl.Text = "Needle";
            this.btnSelNeedle1Ctl.UseVisualStyleBackColor = true;
            this.btnSelNeedle1Ctl.Click += new System.EventHandler(this.btnSelNeedle1Ctl_Click);
            // 
            // btnSelCenter1Ctl
            // 
            this.btnSelCenter1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelCenter1Ctl.Location = new System.Drawing.Point(10, 52);
            this.btnSelCenter1Ctl.Name = "btnSelCenter1Ctl";
            this.btnSelCenter1Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelCenter1Ctl.TabIndex = 1;
            this.btnSelCenter1Ctl.Text = "Center";
            this.btnSelCenter1Ctl.UseVisualStyleBackColor = true;
            this.btnSelCenter1Ctl.Click += new System.EventHandler(this.btnSelCenter1Ctl_Click);
            // 
            // btnSelGauge1Ctl
            // 
            this.btnSelGauge1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelGauge1Ctl.Location = new System.Drawing.Point(10, 81);
            this.btnSelGauge1Ctl.Name = "btnSelGauge1Ctl";
            this.btnSelGauge1Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelGauge1Ctl.TabIndex = 2;
            this.btnSelGauge1Ctl.Text = "Gauge";
            this.btnSelGauge1Ctl.UseVisualStyleBackColor = true;
            this.btnSelGauge1Ctl.Click += new System.EventHandler(this.btnSelGauge1Ctl_Click);
            // 
            // btnSelFont1Ctl
            // 
            this.btnSelFont1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelFont1Ctl.Location = new System.Drawing.Point(10, 110);
            this.btnSelFont1Ctl.Name = "btnSelFont1Ctl";
            this.btnSelFont1Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelFont1Ctl.TabIndex = 3;
            this.btnSelFont1Ctl.Text = "Font";
            this.btnSelFont1Ctl.UseVisualStyleBackColor = true;
            this.btnSelFont1Ctl.Click += new System.EventHandler(this.btnSelFont1Ctl_Click);
            // 
            // btnSelRedZone1Ctl
            // 
            this.btnSelRedZone1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelRedZone1Ctl.Location = new System.Drawing.Point(10, 139);
            this.btnSelRedZone1Ctl.Name = "btnSelRedZone1Ctl";
            this.btnSelRedZone1Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelRedZone1Ctl.TabIndex = 4;
            this.btnSelRedZone1Ctl.Text = "Red Zone";
            this.btnSelRedZone1Ctl.UseVisualStyleBackColor = true;
            this.btnSelRedZone1Ctl.Click += new System.EventHandler(this.btnSelRedZone1Ctl_Click);
            // 
            // btnSelLEDOnCtl
            // 
            this.btnSelLEDOnCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelLEDOnCtl.Location = new System.Drawing.Point(10, 22);
            this.btnSelLEDOnCtl.Name = "btnSelLEDOnCtl";
            this.btnSelLEDOnCtl.Size = new System.Drawing.Size(72, 27);
            this.btnSelLEDOnCtl.TabIndex = 0;
            this.btnSelLEDOnCtl.Text = "ON";
            this.btnSelLEDOnCtl.UseVisualStyleBackColor = true;
            this.btnSelLEDOnCtl.Click += new System.EventHandler(this.btnSelLEDOnCtl_Click);
            // 
            // btnSelLEDOffCtl
            // 
            this.btnSelLEDOffCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelLEDOffCtl.Location = new System.Drawing.Point(10, 52);
            this.btnSelLEDOffCtl.Name = "btnSelLEDOffCtl";
            this.btnSelLEDOffCtl.Size = new System.Drawing.Size(72, 25);
            this.btnSelLEDOffCtl.TabIndex = 1;
            this.btnSelLEDOffCtl.Text = "OFF";
            this.btnSelLEDOffCtl.UseVisualStyleBackColor = true;
            this.btnSelLEDOffCtl.Click += new System.EventHandler(this.btnLEDOffCtl_Click);
            // 
            // btnSelLEDEdgeCtl
            // 
            this.btnSelLEDEdgeCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelLEDEdgeCtl.Location = new System.Drawing.Point(10, 83);
            this.btnSelLEDEdgeCtl.Name = "btnSelLEDEdgeCtl";
            this.btnSelLEDEdgeCtl.Size = new System.Drawing.Size(72, 25);
            this.btnSelLEDEdgeCtl.TabIndex = 2;
            this.btnSelLEDEdgeCtl.Text = "Edge";
            this.btnSelLEDEdgeCtl.UseVisualStyleBackColor = true;
            this.btnSelLEDEdgeCtl.Click += new System.EventHandler(this.btnLEDEdgeCtl_Click);
            // 
            // grpBoxNeedle1Ctl
            // 
            this.grpBoxNeedle1Ctl.Controls.Add(this.btnSelRedZone1Ctl);
            this.grpBoxNeedle1Ctl.Controls.Add(this.btnSelNeedle1Ctl);
            this.grpBoxNeedle1Ctl.Controls.Add(this.btnSelCenter1Ctl);
            this.grpBoxNeedle1Ctl.Controls.Add(this.btnSelGauge1Ctl);
            this.grpBoxNeedle1Ctl.Controls.Add(this.btnSelFont1Ctl);
            this.grpBoxNeedle1Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpBoxNeedle1Ctl.Location = new System.Drawing.Point(14, 110);
            this.grpBoxNeedle1Ctl.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxNeedle1Ctl.Name = "grpBoxNeedle1Ctl";
            this.grpBoxNeedle1Ctl.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxNeedle1Ctl.Size = new System.Drawing.Size(88, 174);
            this.grpBoxNeedle1Ctl.TabIndex = 8;
            this.grpBoxNeedle1Ctl.TabStop = false;
            this.grpBoxNeedle1Ctl.Text = "Needle 1";
            // 
            // grpBoxNeedle2Ctl
            // 
            this.grpBoxNeedle2Ctl.Controls.Add(this.btnSelNeedle2Ctl);
            this.grpBoxNeedle2Ctl.Controls.Add(this.btnSelCenter2Ctl);
            this.grpBoxNeedle2Ctl.Controls.Add(this.btnSelGauge2Ctl);
            this.grpBoxNeedle2Ctl.Controls.Add(this.btnSelFont2Ctl);
            this.grpBoxNeedle2Ctl.Controls.Add(this.btnSelRedZone2Ctl);
            this.grpBoxNeedle2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpBoxNeedle2Ctl.Location = new System.Drawing.Point(105, 110);
            this.grpBoxNeedle2Ctl.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxNeedle2Ctl.Name = "grpBoxNeedle2Ctl";
            this.grpBoxNeedle2Ctl.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxNeedle2Ctl.Size = new System.Drawing.Size(88, 174);
            this.grpBoxNeedle2Ctl.TabIndex = 9;
            this.grpBoxNeedle2Ctl.TabStop = false;
            this.grpBoxNeedle2Ctl.Text = "Needle 2";
            // 
            // btnSelNeedle2Ctl
            // 
            this.btnSelNeedle2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelNeedle2Ctl.Location = new System.Drawing.Point(10, 23);
            this.btnSelNeedle2Ctl.Name = "btnSelNeedle2Ctl";
            this.btnSelNeedle2Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelNeedle2Ctl.TabIndex = 0;
            this.btnSelNeedle2Ctl.Text = "Needle";
            this.btnSelNeedle2Ctl.UseVisualStyleBackColor = true;
            this.btnSelNeedle2Ctl.Click += new System.EventHandler(this.btnSelNeedle2Ctl_Click);
            // 
            // btnSelCenter2Ctl
            // 
            this.btnSelCenter2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelCenter2Ctl.Location = new System.Drawing.Point(10, 52);
            this.btnSelCenter2Ctl.Name = "btnSelCenter2Ctl";
            this.btnSelCenter2Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelCenter2Ctl.TabIndex = 1;
            this.btnSelCenter2Ctl.Text = "Center";
            this.btnSelCenter2Ctl.UseVisualStyleBackColor = true;
            this.btnSelCenter2Ctl.Click += new System.EventHandler(this.btnSelCenter2Ctl_Click);
            // 
            // btnSelGauge2Ctl
            // 
            this.btnSelGauge2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelGauge2Ctl.Location = new System.Drawing.Point(10, 81);
            this.btnSelGauge2Ctl.Name = "btnSelGauge2Ctl";
            this.btnSelGauge2Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelGauge2Ctl.TabIndex = 2;
            this.btnSelGauge2Ctl.Text = "Gauge";
            this.btnSelGauge2Ctl.UseVisualStyleBackColor = true;
            this.btnSelGauge2Ctl.Click += new System.EventHandler(this.btnSelGauge2Ctl_Click);
            // 
            // btnSelFont2Ctl
            // 
            this.btnSelFont2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelFont2Ctl.Location = new System.Drawing.Point(10, 110);
            this.btnSelFont2Ctl.Name = "btnSelFont2Ctl";
            this.btnSelFont2Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelFont2Ctl.TabIndex = 3;
            this.btnSelFont2Ctl.Text = "Font";
            this.btnSelFont2Ctl.UseVisualStyleBackColor = true;
            this.btnSelFont2Ctl.Click += new System.EventHandler(this.btnSelFont2Ctl_Click);
            // 
            // btnSelRedZone2Ctl
            // 
            this.btnSelRedZone2Ctl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelRedZone2Ctl.Location = new System.Drawing.Point(10, 139);
            this.btnSelRedZone2Ctl.Name = "btnSelRedZone2Ctl";
            this.btnSelRedZone2Ctl.Size = new System.Drawing.Size(72, 25);
            this.btnSelRedZone2Ctl.TabIndex = 4;
            this.btnSelRedZone2Ctl.Text = "Red Zone";
            this.btnSelRedZone2Ctl.UseVisualStyleBackColor = true;
            this.btnSelRedZone2Ctl.Click += new System.EventHandler(this.btnSelRedZone2Ctl_Click);
            // 
            // grpBoxLEDCtl
            // 
            this.grpBoxLEDCtl.Controls.Add(this.btnSelLEDOnCtl);
            this.grpBoxLEDCtl.Controls.Add(this.btnSelLEDOffCtl);
            this.grpBoxLEDCtl.Controls.Add(this.btnSelLEDEdgeCtl);
            this.grpBoxLEDCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpBoxLEDCtl.Location = new System.Drawing.Point(186, 25);
            this.grpBoxLEDCtl.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxLEDCtl.Name = "grpBoxLEDCtl";
            this.grpBoxLEDCtl.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxLEDCtl.Size = new System.Drawing.Size(88, 114);
            this.grpBoxLEDCtl.TabIndex = 10;
            this.grpBoxLEDCtl.TabStop = false;
            this.grpBoxLEDCtl.Text = " LED";
            // 
            // btnColorDlgCtl
            // 
            this.btnColorDlgCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnColorDlgCtl.Location = new System.Drawing.Point(14, 8);
            this.btnColorDlgCtl.Name = "btnColorDlgCtl";
            this.btnColorDlgCtl.Size = new System.Drawing.Size(140, 30);
            this.btnColorDlgCtl.TabIndex = 1;
            this.btnColorDlgCtl.Text = "Color Dialog...";
            this.btnColorDlgCtl.UseVisualStyleBackColor = true;
            this.btnColorDlgCtl.Click += new System.EventHandler(this.btnColorDlgCtl_Click);
            // 
            // SpuitInfoCtl
            // 
            this.SpuitInfoCtl.AutoSize = true;
            this.SpuitInfoCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SpuitInfoCtl.Location = new System.Drawing.Point(39, 54);
            this.SpuitInfoCtl.Name = "SpuitInfoCtl";
            this.SpuitInfoCtl.Size = new System.Drawing.Size(183, 16);
            this.SpuitInfoCtl.TabIndex = 14;
            this.SpuitInfoCtl.Text = "Drag Cursor to Pick Color";
            // 
            // btnCancelCtl
            // 
            this.btnCancelCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancelCtl.Location = new System.Drawing.Point(178, 8);
            this.btnCancelCtl.Name = "btnCancelCtl";
            this.btnCancelCtl.Size = new System.Drawing.Size(86, 30);
            this.btnCancelCtl.TabIndex = 0;
            this.btnCancelCtl.Text = "Cancel";
            this.btnCancelCtl.UseVisualStyleBackColor = true;
            this.btnCancelCtl.Click += new System.EventHandler(this.btnCancelCtl_Click);
            // 
            // SPCurStnCtl
            // 
            this.SPCurStnCtl.Location = new System.Drawing.Point(11, 55);
            this.SPCurStnCtl.Margin = new System.Windows.Forms.Padding(0);
            this.SPCurStnCtl.Name = "SPCurStnCtl";
            this.SPCurStnCtl.Size = new System.Drawing.Size(20, 20);
            this.SPCurStnCtl.TabIndex = 19;
            this.SPCurStnCtl.TabStop = false;
            this.SPCurStnCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SPCurBoxCtl_MouseDown);
            this.SPCurStnCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SPCurBoxCtl_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpBoxLEDCtl);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(4, 87);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(287, 208);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Copy from Current Setting";
            // 
            // SpuitColorCtl
            // 
            this.SpuitColorCtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpuitColorCtl.Location = new System.Drawing.Point(105, 47);
            this.SpuitColorCtl.Name = "SpuitColorCtl";
            this.SpuitColorCtl.Size = new System.Drawing.Size(99, 32);
            this.SpuitColorCtl.TabIndex = 25;
            this.SpuitColorCtl.TabStop = false;
            // 
            // OriginalColorCtl
            // 
            this.OriginalColorCtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OriginalColorCtl.Location = new System.Drawing.Point(200, 47);
            this.OriginalColorCtl.Margin = new System.Windows.Forms.Padding(0);
            this.OriginalColorCtl.Name = "OriginalColorCtl";
            this.OriginalColorCtl.Size = new System.Drawing.Size(74, 32);
            this.OriginalColorCtl.TabIndex = 26;
            this.OriginalColorCtl.TabStop = false;
            // 
            // txtSpuitColorCtl
            // 
            this.txtSpuitColorCtl.AutoSize = true;
            this.txtSpuitColorCtl.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSpuitColorCtl.Location = new System.Drawing.Point(114, 54);
            this.txtSpuitColorCtl.Name = "txtSpuitColorCtl";
            this.txtSpuitColorCtl.Size = new System.Drawing.Size(76, 16);
            this.txtSpuitColorCtl.TabIndex = 27;
            this.txtSpuitColorCtl.Text = "Spuit Info.";
            // 
            // txtOriginalColorCtl
            // 
            this.txtOriginalColorCtl.AutoSize = true;
            this.txtOriginalColorCtl.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOriginalColorCtl.Location = new System.Drawing.Point(205, 54);
            this.txtOriginalColorCtl.Name = "txtOriginalColorCtl";
            this.txtOriginalColorCtl.Size = new System.Drawing.Size(61, 16);
            this.txtOriginalColorCtl.TabIndex = 28;
            this.txtOriginalColorCtl.Text = "Current";
            // 
            // ColorPickDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 301);
            this.ControlBox = false;
            this.Controls.Add(this.txtOriginalColorCtl);
            this.Controls.Add(this.txtSpuitColorCtl);
            this.Controls.Add(this.OriginalColorCtl);
            this.Controls.Add(this.SpuitColorCtl);
            this.Controls.Add(this.btnCancelCtl);
            this.Controls.Add(this.SpuitInfoCtl);
            this.Controls.Add(this.btnColorDlgCtl);
            this.Controls.Add(this.grpBoxNeedle2Ctl);
            this.Controls.Add(this.grpBoxNeedle1Ctl);
            this.Controls.Add(this.SPCurStnCtl);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPickDlg";
            this.Text = "Color Select";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ColorPickDlg_FormClosed);
            this.Shown += new System.EventHandler(this.ColorPickDlg_Shown);
            this.grpBoxNeedle1Ctl.ResumeLayout(false);
            this.grpBoxNeedle2Ctl.ResumeLayout(false);
            this.grpBoxLEDCtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SPCurStnCtl)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpuitColorCtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalColorCtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Same field layout as the Win32 POINT structure: two 32-bit coordinates.
        /// </summary>
        private struct POINTAPI
        {
            public int x;
            public int y;
        }
        /// <summary>
        /// Field order and sizes follow the Win32 CURSORINFO structure, whose cbSize Win32 expects
        /// to hold the structure's size.
        /// </summary>
        private struct CURSORINFO
        {
            public Int32 cbSize;
            public Int32 flags;
            public IntPtr hCursor;
            public POINTAPI ptScreenPos;
        }
        #endregion
    }
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OBRADEX_Controls
{
    public static class ControlsCode
    {
        /// <summary>
        /// Every icon name the forms and the server's menu items use. Names that mean the same
        /// icon share one value, so Enum.Parse with ignoreCase finds any spelling. The numbered
        /// names (_13, _28, ...) stand for the value itself: _13 is the cancel icon, _28 save.
        /// </summary>
        public enum iconImage
        {
            None = 0, No_Icon = None, no_icon = None, iconNone = None, null_image = None,
            Information = 1, information = Information, messageBoxInformation = Information, infoImage = Information,
            Question = 2, GenericQuestion = Question, iconQuestion = Question, icoQuestion = Question, _question = Question,
            Error = 3, error = Error, MessageBoxError = Error, iconError = Error, iconError24px = Error, icoError = Error,
            eIMG_ERROR_ICON = Error, iconException = Error, fasCircleExclamation = Error, icDocInvalid = Error, iconX = Error,
            Stop = 4, MessageBoxStop = Stop, COLOR_stop_sign = Stop,
            Check = 5, check = Check, btnOKImage = Check, OkGreen = Check, accept = Check, iconAccept = Check, _ok = Check, Approve = Check,
            Exit = 6, COLOR_closed_sign = Exit,
            Refresh = 7, refresh = Refresh,
            Key = 8, COLOR_key = Key,
            Lock = 9,
            Phone = 10,
            plus = 11,
            Camera = 12, CameraSolid = Camera, icoPhoto = Camera,
            Cancel = 13, cancel = Cancel, _13 = Cancel, _cancel = Cancel, iconCancel = Cancel, icoCancel = Cancel,
            eIMG_CANCEL_ICON = Cancel, btnCancelImage = Cancel, btnCrossImage = Cancel, times = Cancel, close = Cancel,
            genericClose = Cancel, fasXmark = Cancel,
            edit = 14,
            deliver = 15, COLOR_deliver_boxes_on_box_truck = deliver,
            transfer = 16,
            UserPlus = 17,
            UsersSolid = 18,
            imgDenied = 19,
            _20 = 20,
            Visitor = 21,
            visitorLogs = 22,
            signature = 23,
            add_note = 24,
            Warning = 25, warning = Warning, _warning = Warning, _25 = Warning, MessageBoxWarning = Warning,
            COLOR_warning_sign = Warning, fasTriangleExclamation = Warning, exclamationTriangle = Warning, Alert = Warning, imgAlert = Warning,
            home = 26,
            printerImage = 27, iconPrint = printerImage, eIMG_PRINT_ICON = printerImage, printerDone = printerImage,
            Save = 28, save = Save, _28 = Save, icoSave = Save, eIMG_SAVE_ICON = Save, fasFloppyDisk = Save,
            iconLoading = 29,
            iconDownload = 30,
            cloud_down2 = 31,
            cloud_down3 = 32,
            upload = 33,
            iconClock = 34,
            iconUserCard = 35,
            iconWindow = 36,
            imgAccess = 37,
            Package_Branded = 38, eIMG_PACKAGE_ICON = Package_Branded,
            cond = 39,
            fasFileMedical = 40,
            Arrow_Left = 41,
            Login = 42,
            Arrow_Right = 43,
            Arrow_Double_Left = 44,
            Arrow_Double_Right = 45,
            Restrictions = 46, _46 = Restrictions,
            AwsS3 = 47,
            Barcode = 48, barcode = Barcode,
            QRCode = 49,
            bell = 50, BellIcon = bell,
            EMailIcon = 51, messageEmail = EMailIcon, COLOR_black_white_envelope = EMailIcon,
            messageSend = 52,
            CarCrash = 53,
            CarSide = 54,
            ClipboardUser = 55,
            History = 56,
            EyeSlashSolid = 57,
            COLOR_clipboard_notes = 58,
            COLOR_speech_bubbles = 59,
            COLOR_gears = 60,
            COLOR_LAPTOPGLASSES = 61,
            COLOR_magnifying_glass = 62,
            COLOR_no_version_hi_3 = 63,
            COLOR_paper_press_background = 64,
            COLOR_calendar_event_person_2d_gray = 65,
            COLOR_forklift_driving_up_ramp_2d = 66
        }

        /// <summary>
        /// How an icon is drawn: not at all, as one glyph (Light and the names the forms use for a
        /// plain glyph), as a two-tone glyph, or as one solid glyph.
        /// </summary>
        public enum iconType
        {
            None = 0,
            Light = 1, FontAwesome5_Pro_Light = Light, Left = Light, left = Light, eICON_LEFT = Light, Normal = Light, normal = Light,
            Font = Light, font = Light, fonticon = Light, FontAwesome = Light, Fontawesome = Light, Material = Light,
            iconStandard = Light, iconTypeDefault = Light, singleColor = Light, sixteenPx = Light, small = Light, iconSmall = Light,
            Large = Light, image = Light,
            DuoTone = 2,
            Solid = 3, FontAwesome5_Pro_Solid = Solid
        }

        // Same defaults as the portal colours the program keeps; getColorScheme replaces them with
        // the ones saved in the program's system settings.
        public static Color _colorTitleBarBG = SystemColors.Control;
        public static Color _colorTitleBarFG = Color.Black;
        public static Color _colorButtonNormalBG = Color.DarkGray;
        public static Color _colorButtonNormalFG = Color.Black;
        public static Color _colorButtonSelectedBG = Color.DarkGray;
        public static Color _colorButtonSelectedFG = Color.White;
        public static Color _colorColumnHeaderBG = Color.FromArgb(35, 45, 50);
        public static Color _colorColumnHeaderFG = Color.White;
        public static Color _colorMenuItemSelectedBG = Color.DimGray;
        public static Color _colorMenuItemSelectedFG = Color.White;
        public static Color _colorDuoToneBackNormal = Color.LightGray;
        public static Color _colorDuoToneFrontNormal = Color.Black;
        public static Color _colorDuoToneBackSelected = Color.DimGray;
        public static Color _colorDuoToneFrontSelected = Color.White;

        /// <summary>
        /// Reads the portal colours from HKCU\SOFTWARE\JALDADOR\Belsatix\System Settings, where the
        /// program stores them as #RRGGBB after login. A colour that is not there keeps its value.
        /// </summary>
        public static void getColorScheme()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\JALDADOR\\Belsatix\\System Settings"))
            {
                if (key == null)
                    return;
                _colorTitleBarBG = getColor(key, "PORTAL_TITLE_BAR_BG_COLOR", _colorTitleBarBG);
                _colorTitleBarFG = getColor(key, "PORTAL_TITLE_BAR_FG_COLOR", _colorTitleBarFG);
                _colorButtonNormalBG = getColor(key, "PORTAL_BUTTON_COLOR", _colorButtonNormalBG);
                _colorButtonNormalFG = getColor(key, "PORTAL_BUTTON_COLOR_TEXT", _colorButtonNormalFG);
                _colorButtonSelectedBG = getColor(key, "PORTAL_BUTTON_COLOR_SELECTED", _colorButtonSelectedBG);
                _colorButtonSelectedFG = getColor(key, "PORTAL_BUTTON_COLOR_SELECTED_TEXT", _colorButtonSelectedFG);
                _colorColumnHeaderBG = getColor(key, "PORTAL_COLUMN_HEADER_BG_COLOR", _colorColumnHeaderBG);
                _colorColumnHeaderFG = getColor(key, "PORTAL_COLUMN_HEADER_FG_COLOR", _colorColumnHeaderFG);
                _colorMenuItemSelectedBG = getColor(key, "PORTAL_SIDE_BAR_MENU_ACTIVE", _colorMenuItemSelectedBG);
                _colorMenuItemSelectedFG = getColor(key, "PORTAL_SIDE_BAR_MENU_ACTIVE_TEXT", _colorMenuItemSelectedFG);
                _colorDuoToneBackNormal = getColor(key, "PORTAL_DUO_TONE_BACK_NORMAL", _colorDuoToneBackNormal);
                _colorDuoToneFrontNormal = getColor(key, "PORTAL_DUO_TONE_FRONT_NORMAL", _colorDuoToneFrontNormal);
                _colorDuoToneBackSelected = getColor(key, "PORTAL_DUO_TONE_BACK_SELECTED", _colorDuoToneBackSelected);
                _colorDuoToneFrontSelected = getColor(key, "PORTAL_DUO_TONE_FRONT_SELECTED", _colorDuoToneFrontSelected);
            }
        }

        private static Color getColor(RegistryKey key, string entry, Color baseColor)
        {
            string hexValue = Convert.ToString(key.GetValue(entry, "")).Trim();
            if (hexValue == "")
                return baseColor;
            if (hexValue.IndexOf("#") == -1)
                hexValue = "#" + hexValue;
            try
            {
                return ColorTranslator.FromHtml(hexValue);
            }
            catch
            {
                return baseColor;
            }
        }

        private static bool? _iconFontInstalled = null;

        /// <summary>
        /// Icons are glyphs of the "Font Awesome 5" fonts the labels name. Without one of them
        /// installed the codepoints would draw as empty boxes, so every icon is then left blank.
        /// </summary>
        private static bool iconFontInstalled()
        {
            if (_iconFontInstalled == null)
            {
                _iconFontInstalled = false;
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (FontFamily family in fonts.Families)
                    {
                        if (family.Name.StartsWith("Font Awesome 5"))
                            _iconFontInstalled = true;
                    }
                }
            }
            return (bool)_iconFontInstalled;
        }

        /// <summary>
        /// Hands back the glyphs of an icon: the front tone, the back tone and the single-tone
        /// glyph. The back tone is the front codepoint plus 0x100000, the duotone font's second
        /// layer, so U+F0C0 gets U+10F0C0. An icon with no known glyph gets three empty strings.
        /// </summary>
        public static void LoadIcon(iconImage icon, ref string iconFront, ref string iconBack, ref string iconLight)
        {
            int glyph = iconFontInstalled() ? iconGlyph(icon) : 0;
            iconFront = glyph == 0 ? "" : char.ConvertFromUtf32(glyph);
            iconBack = glyph == 0 ? "" : char.ConvertFromUtf32(glyph + 0x100000);
            iconLight = iconFront;
        }

        private static int iconGlyph(iconImage icon)
        {
            switch (icon)
            {
                case iconImage.Information: return 0xF05A;
                case iconImage.Question: return 0xF059;
                case iconImage.Error: return 0xF06A;
                case iconImage.Stop: return 0xF256;
                case iconImage.Check: return 0xF00C;
                case iconImage.Exit: return 0xF2F5;
                case iconImage.Refresh: return 0xF021;
                case iconImage.Key: return 0xF084;
                case iconImage.Lock: return 0xF023;
                case iconImage.Phone: return 0xF095;
                case iconImage.plus: return 0xF067;
                case iconImage.Camera: return 0xF030;
                case iconImage.Cancel: return 0xF00D;
                case iconImage.edit: return 0xF044;
                case iconImage.deliver: return 0xF0D1;
                case iconImage.transfer: return 0xF362;
                case iconImage.UserPlus: return 0xF234;
                case iconImage.UsersSolid: return 0xF0C0;
                case iconImage.imgDenied: return 0xF05E;
                case iconImage.Visitor: return 0xF007;
                case iconImage.visitorLogs: return 0xF03A;
                case iconImage.signature: return 0xF5B7;
                case iconImage.add_note: return 0xF249;
                case iconImage.Warning: return 0xF071;
                case iconImage.home: return 0xF015;
                case iconImage.printerImage: return 0xF02F;
                case iconImage.Save: return 0xF0C7;
                case iconImage.iconLoading: return 0xF110;
                case iconImage.iconDownload: return 0xF019;
                case iconImage.cloud_down2: return 0xF381;
                case iconImage.cloud_down3: return 0xF0ED;
                case iconImage.upload: return 0xF093;
                case iconImage.iconClock: return 0xF017;
                case iconImage.iconUserCard: return 0xF2C2;
                case iconImage.iconWindow: return 0xF2D0;
                case iconImage.imgAccess: return 0xF52B;
                case iconImage.Package_Branded: return 0xF466;
                case iconImage.cond: return 0xF1AD;
                case iconImage.fasFileMedical: return 0xF477;
                case iconImage.Arrow_Left: return 0xF060;
                case iconImage.Login: return 0xF2F6;
                case iconImage.Arrow_Right: return 0xF061;
                case iconImage.Arrow_Double_Left: return 0xF100;
                case iconImage.Arrow_Double_Right: return 0xF101;
                case iconImage.Restrictions: return 0xF502;
                case iconImage.AwsS3: return 0xF0C2;
                case iconImage.Barcode: return 0xF02A;
                case iconImage.QRCode: return 0xF029;
                case iconImage.bell: return 0xF0F3;
                case iconImage.EMailIcon: return 0xF0E0;
                case iconImage.messageSend: return 0xF1D8;
                case iconImage.CarCrash: return 0xF5E1;
                case iconImage.CarSide: return 0xF5E4;
                case iconImage.ClipboardUser: return 0xF7F3;
                case iconImage.History: return 0xF1DA;
                case iconImage.EyeSlashSolid: return 0xF070;
                case iconImage.COLOR_clipboard_notes: return 0xF46D;
                case iconImage.COLOR_speech_bubbles: return 0xF086;
                case iconImage.COLOR_gears: return 0xF085;
                case iconImage.COLOR_LAPTOPGLASSES: return 0xF109;
                case iconImage.COLOR_magnifying_glass: return 0xF002;
                case iconImage.COLOR_forklift_driving_up_ramp_2d: return 0xF47A;
                default: return 0;
            }
        }

        /// <summary>
        /// The managed form of a rounded rectangle region: corners are quarter ellipses of the
        /// given size, and a size of 0 gives a plain rectangle. Example: (0, 0, 315, 45, 6, 6)
        /// is a 315x45 region with 6x6 corner ellipses.
        /// </summary>
        internal static Region RoundRectRegion(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight)
        {
            if (ellipseWidth <= 0 || ellipseHeight <= 0)
                return new Region(new Rectangle(left, top, right - left, bottom - top));
            ellipseWidth = Math.Min(ellipseWidth, right - left);
            ellipseHeight = Math.Min(ellipseHeight, bottom - top);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(left, top, ellipseWidth, ellipseHeight, 180, 90);
                path.AddArc(right - ellipseWidth, top, ellipseWidth, ellipseHeight, 270, 90);
                path.AddArc(right - ellipseWidth, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 0, 90);
                path.AddArc(left, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 90, 90);
                path.CloseFigure();
                return new Region(path);
            }
        }

        /// <summary>
        /// An overlay that lets what lies beneath it show while it takes the mouse: the hover
        /// detector inside a menu item, the input blocker over the side menu and the cover behind
        /// child forms. Windows on Mono cannot be see-through, so it paints its parent and the
        /// controls under it itself. While disabled it hides, so clicks reach what is beneath.
        /// </summary>
        public class TransparentControl : Control
        {
            bool _visibleWanted = true;

            public TransparentControl()
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
                BackColor = Color.Transparent;
            }

            protected override void SetVisibleCore(bool value)
            {
                _visibleWanted = value;
                base.SetVisibleCore(value && Enabled);
            }

            protected override void OnEnabledChanged(EventArgs e)
            {
                base.OnEnabledChanged(e);
                base.SetVisibleCore(_visibleWanted && Enabled);
            }

            // Hover handlers change the look of the controls underneath, which only shows once
            // the overlay paints them again.
            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                Invalidate();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                Invalidate();
            }

            protected override void OnPaintBackground(PaintEventArgs e)
            {
                if (Parent == null)
                    return;
                paintBeneath(e.Graphics, Parent, new Point(-Left, -Top), false);
                // Siblings behind the overlay come after it in the z-order, the lowest last.
                int index = Parent.Controls.GetChildIndex(this);
                for (int i = Parent.Controls.Count - 1; i > index; i--)
                {
                    Control c = Parent.Controls[i];
                    if (c.Visible && c.Bounds.IntersectsWith(Bounds))
                        paintBeneath(e.Graphics, c, new Point(c.Left - Left, c.Top - Top), true);
                }
            }

            /// <summary>
            /// Paints a control at the given offset, clipped to its bounds and region, and with
            /// withChildren its children too, lowest first. Each control is painted into a bitmap of
            /// its own first: Mono paints a transparent control's background by painting its parents
            /// again, and that resets the clip of the Graphics it is given.
            /// </summary>
            private void paintBeneath(Graphics g, Control c, Point offset, bool withChildren)
            {
                if (c.Width <= 0 || c.Height <= 0)
                    return;
                using (Bitmap image = new Bitmap(c.Width, c.Height))
                {
                    using (Graphics ig = Graphics.FromImage(image))
                    using (PaintEventArgs pe = new PaintEventArgs(ig, new Rectangle(0, 0, c.Width, c.Height)))
                    {
                        InvokePaintBackground(c, pe);
                        InvokePaint(c, pe);
                    }
                    GraphicsState state = g.Save();
                    g.TranslateTransform(offset.X, offset.Y);
                    if (c.Region != null)
                        g.IntersectClip(c.Region);
                    g.DrawImageUnscaled(image, 0, 0);
                    g.Restore(state);
                }
                if (withChildren)
                {
                    for (int i = c.Controls.Count - 1; i >= 0; i--)
                    {
                        Control child = c.Controls[i];
                        if (child.Visible)
                            paintBeneath(g, child, new Point(offset.X + child.Left, offset.Y + child.Top), true);
                    }
                }
            }
        }
    }
}

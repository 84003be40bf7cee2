// Stand-in for DevExpress (not served by any registry): forms, buttons, labels, panels, message boxes, dialogs,
// layout and tab controls, and the splash-screen wait form, built on plain WinForms. Written from the program's needs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form owner;
        internal FormIconOptions(Form owner) { this.owner = owner; }
        public bool ShowIcon { get => owner.ShowIcon; set => owner.ShowIcon = value; }
        public Icon Icon { get => owner.Icon; set => owner.Icon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
    }

    public class XtraUserControl : UserControl { }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public Image Image { get => owner.Image; set => owner.Image = value; }
    }

    /// <summary>A push button (a WinForms Button, so DialogResult, AcceptButton and CancelButton work as usual).</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font; };
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        /// <summary>
        /// This ImageUri is stored but never read, so setting it shows no image, unlike DevExpress,
        /// which loads the named image onto the button; the one on ImageOptions is likewise unused.
        /// </summary>
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ButtonStyle is only stored here and has no effect on how the button is painted, unlike
        /// DevExpress, where it changes the button's border style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    public class LabelControl : Label
    {
        string raw = "";
        bool html;
        LabelAutoSizeMode sizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// With AllowHtmlString on, this stub strips tags to plain text, so bold, colour and other
        /// HTML formatting are lost, unlike DevExpress, which draws that formatting in the label.
        /// </summary>
        public bool AllowHtmlString { get => html; set { html = value; Text = raw; } }
        public LabelAutoSizeMode AutoSizeMode { get => sizeMode; set { sizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        public override string Text
        {
            get => html ? base.Text : raw;  // Mono's Label paints and sizes what Text returns: the converted text with HTML on
            set { raw = value ?? ""; base.Text = html ? HtmlText.ToPlain(raw) : raw; }
        }
        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont && a.Font != null) Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseTextOptions)
                TextAlign = a.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.TopCenter
                          : a.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
        }
    }

    /// <summary>Turns the small HTML fragments used in captions and documents into plain text.</summary>
    internal static class HtmlText
    {
        public static string ToPlain(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<!--.*?-->", "", RegexOptions.Singleline);
            s = Regex.Replace(s, @"[\r\n\t ]+", " ");
            s = Regex.Replace(s, @"<[^>]*page-break-(before|after)\s*:\s*always[^>]*>", "\f", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</(p|div|tr|h[1-6]|li|table|ul|ol)\s*>|<(p|div|table|h[1-6])(\s[^>]*)?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<li(\s[^>]*)?>", "\n• ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = System.Net.WebUtility.HtmlDecode(s).Replace('\u00a0', ' ');
            s = Regex.Replace(s, @"[ \t]*\n[ \t]*", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n");
            return s.Trim('\n', ' ');
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar; docked children stay below the caption.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { Padding = new Padding(0, 21, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = new Padding(0, value ? 21 : 0, 0, 0); Invalidate(); } }
        public Image CaptionImage { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, ClientSize.Width, 20);
            using (var b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, r);
            int x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, new Rectangle(x, 2, 16, 16)); x += 20; }
            using (var f = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Text, f, new Rectangle(x, 0, r.Width - x, 20), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(Form form) { Form = form; }
        public Form Form { get; }
    }

    public class XtraMessageBoxArgs
    {
        public Icon Icon { get; set; }
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public int DefaultButtonIndex { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(Form f) => Showing?.Invoke(this, new XtraMessageShowingArgs(f));
    }

    /// <summary>Modal dialogs: one button per requested result; the pressed button's result is returned.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var f = DialogForm(args.Caption, args.Buttons, args.DefaultButtonIndex, out var bar))
            {
                var font = f.Font;
                var textSize = TextRenderer.MeasureText(args.Text ?? "", font, new Size(460, 0), TextFormatFlags.WordBreak);
                int left = 12;
                if (args.Icon != null)
                {
                    f.Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(12, 14, 32, 32) });
                    left = 56;
                }
                f.Controls.Add(new Label { Text = args.Text, Bounds = new Rectangle(left, 14, textSize.Width + 8, textSize.Height + 4) });
                f.ClientSize = new Size(Math.Max(left + textSize.Width + 24, Math.Max(bar.PreferredSize.Width + 24, 220)), Math.Max(textSize.Height, 32) + 28 + bar.Height);
                args.RaiseShowing(f);
                return f.ShowDialog();
            }
        }

        internal static Form DialogForm(string caption, DialogResult[] results, int defaultIndex, out FlowLayoutPanel bar)
        {
            var f = new Form
            {
                Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen
            };
            bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            if (results == null || results.Length == 0) results = new[] { DialogResult.OK };
            var buttons = results.Select(r => new SimpleButton { Text = Caption(r), DialogResult = r, Width = 80 }).ToArray();
            for (int i = buttons.Length - 1; i >= 0; i--) bar.Controls.Add(buttons[i]);
            f.Controls.Add(bar);
            var def = buttons[defaultIndex >= 0 && defaultIndex < buttons.Length ? defaultIndex : 0];
            f.AcceptButton = def;
            f.CancelButton = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No)
                             ?? (buttons.Length == 1 ? buttons[0] : null);
            f.Shown += (s, e) => def.Focus();
            return f;
        }

        static string Caption(DialogResult r) => r == DialogResult.OK ? "OK" : r == DialogResult.Cancel ? "Cancel" : r == DialogResult.Yes ? "Yes"
            : r == DialogResult.No ? "No" : r == DialogResult.Abort ? "Abort" : r == DialogResult.Retry ? "Retry" : r == DialogResult.Ignore ? "Ignore" : r.ToString();
    }

    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons)
        {
            var results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }
                : new[] { DialogResult.OK };
            using (var f = XtraMessageBox.DialogForm(caption, results, 0, out var bar))
            {
                f.ClientSize = new Size(Math.Max(content.Width, 300), content.Height + bar.Height);
                content.Dock = DockStyle.Fill;
                f.Controls.Add(content);
                content.BringToFront();
                f.Shown += (s, e) => content.SelectNextControl(null, true, true, true, false);
                var r = f.ShowDialog();
                f.Controls.Remove(content);
                return r;
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem
    {
        internal Label Label; internal Control Control;
        public string Text { get => Label.Text; set => Label.Text = value; }
        public bool TextVisible { get => Label.Visible; set { Label.Visible = value; Label.Parent?.PerformLayout(); } }
    }

    /// <summary>Lays its items out one per row: an optional caption on the left and the control filling the rest.</summary>
    public class LayoutControl : Panel
    {
        readonly System.Collections.Generic.List<LayoutControlItem> items = new System.Collections.Generic.List<LayoutControlItem>();
        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Label = new Label { Text = text ?? "", AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }, Control = control };
            items.Add(item);
            Controls.Add(item.Label);
            Controls.Add(control);
            PerformLayout();
            return item;
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = 8;
            foreach (var i in items)
            {
                int x = 8, h = Math.Max(i.Control.Height, 20);
                if (i.Label.Visible) { i.Label.Bounds = new Rectangle(x, y, 100, h); x += 104; }
                i.Control.Bounds = new Rectangle(x, y, Math.Max(20, ClientSize.Width - x - 8), i.Control.Height);
                y += h + 6;
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A busy indicator: a turning wheel with a caption and a description.</summary>
    public class ProgressPanel : Control
    {
        string caption = "Please Wait", description = "Loading ...";
        int angle;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public ProgressPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
            timer.Start();
        }
        public string Caption { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public string Description { get => description; set { description = value ?? ""; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int d = Math.Min(32, Height - 8), top = (Height - d) / 2;
            using (var p = new Pen(SystemColors.Highlight, 4)) g.DrawArc(p, 8, top, d, d, angle, 270);
            using (var bold = new Font(Font.FontFamily, Font.Size + 1, FontStyle.Bold))
                TextRenderer.DrawText(g, caption, bold, new Rectangle(d + 20, 4, Width - d - 24, Height / 2 - 2), ForeColor, TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, description, Font, new Rectangle(d + 20, Height / 2 + 2, Width - d - 24, Height / 2 - 6), ForeColor, TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
        }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Base of wait forms. Without an override, SetCaption/SetDescription go to the form's first ProgressPanel (one is added if it has none).</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; Text = "";
            ShowInTaskbar = false; TopMost = true; StartPosition = FormStartPosition.CenterScreen; ClientSize = new Size(280, 66);
        }
        ProgressPanel Panel()
        {
            ProgressPanel Find(Control c) { foreach (Control k in c.Controls) { var p = k as ProgressPanel ?? Find(k); if (p != null) return p; } return null; }
            var found = Find(this);
            if (found == null) { found = new ProgressPanel { Dock = DockStyle.Fill }; Controls.Add(found); }
            return found;
        }
        protected override void OnLoad(EventArgs e) { base.OnLoad(e); Panel(); }
        public virtual void SetCaption(string caption) => Panel().Caption = caption;
        public virtual void SetDescription(string description) => Panel().Description = description;
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>Shows a wait form on the calling (UI) thread: Mono's WinForms has one X11 event queue, so no other thread may pump it.</summary>
    public class SplashScreenManager
    {
        readonly Form parent; readonly Type formType; readonly SplashFormStartPosition startPos; readonly Point location;
        WaitForm form;
        static SplashScreenManager shared;

        /// <summary>
        /// useFadeIn and useFadeOut are accepted but ignored, so the wait form appears and closes
        /// at once, unlike DevExpress, which fades it in and out when they are true; ShowForm
        /// passes them on and they are dropped here too.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location)
        { parent = parentForm; formType = splashFormType; this.startPos = startPos; this.location = location; }

        public bool IsSplashFormVisible => form != null;

        public void ShowWaitForm()
        {
            if (form != null) return;
            WaitForm f;
            try { f = formType != null && typeof(WaitForm).IsAssignableFrom(formType) ? (WaitForm)Activator.CreateInstance(formType) : null; }
            catch (Exception) { f = null; }
            if (f == null) f = new WaitForm();
            if (startPos == SplashFormStartPosition.Manual) { f.StartPosition = FormStartPosition.Manual; f.Location = location; }
            else if (parent != null && parent.IsHandleCreated)
            {
                var over = parent.Bounds;
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(over.X + (over.Width - f.Width) / 2, over.Y + (over.Height - f.Height) / 2);
            }
            f.Show();
            form = f;
            Paint();
        }

        /// <summary>Paints the form and its panels now; reading the pointer is a round trip to the X server, which sends the drawing on.</summary>
        void Paint()
        {
            form.Refresh();
            foreach (Control c in form.Controls) c.Refresh();
            _ = Control.MousePosition;
        }

        public void SetWaitFormCaption(string caption) { if (form == null) return; form.SetCaption(caption); Paint(); }
        public void SetWaitFormDescription(string description) { if (form == null) return; form.SetDescription(description); Paint(); }

        public void CloseWaitForm()
        {
            var f = form;
            form = null;
            if (f != null && !f.IsDisposed) f.Close();
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (shared != null && shared.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("The splash form has already been opened.");
                return;
            }
            shared = new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut, SplashFormStartPosition.Default, Point.Empty);
            shared.ShowWaitForm();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (shared == null || !shared.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The splash form has already been closed.");
                return;
            }
            shared.CloseWaitForm();
        }
    }
}

// Stand-in for DevExpress (not served by any registry): shared utility types (DevExpress.Utils, .Data, .LookAndFeel,
// .XtraPrinting) and the placeholder types that only let `using` lines compile. Written from the program's needs.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>Which parts of a layout are saved; the stand-in always saves the whole column layout.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public class FormatInfo
    {
        FormatType type; string fmt = "";
        public event EventHandler Changed;
        public FormatType FormatType { get => type; set { type = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => fmt; set { fmt = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsEmpty => string.IsNullOrEmpty(fmt);

        /// <summary>Formats a value as text: "{0:..}" patterns go through string.Format, plain patterns through IFormattable.</summary>
        public string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            if (!IsEmpty)
            {
                try
                {
                    if (fmt.Contains("{0")) return string.Format(fmt, v);
                    if (v is IFormattable f) return f.ToString(fmt, null);
                }
                catch (FormatException) { }
            }
            if (v is DateTime d && type == FormatType.DateTime) return d.ToShortDateString();
            return Convert.ToString(v);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a visual element; owners read it when they draw.</summary>
    public class AppearanceObject
    {
        Font font; Color fore = Color.Empty, back = Color.Empty;
        public event EventHandler Changed;
        void Raise() => Changed?.Invoke(this, EventArgs.Empty);
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; Raise(); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = !value.IsEmpty; Raise(); } }
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = !value.IsEmpty; Raise(); } }
        public Color BackColor2 { get; set; } = Color.Empty;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class DxImageUri { public string Uri { get; set; } }

    public class BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem { public int LeftIndent { get; set; } }
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }
}

namespace DevExpress.Data { public enum SummaryItemType { None, Count } }

namespace DevExpress.LookAndFeel
{
    /// <summary>The chosen skin name; the stand-in draws every skin the same plain way.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Default";
    }
}

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions { public string SheetName { get; set; } = "Sheet"; }
}


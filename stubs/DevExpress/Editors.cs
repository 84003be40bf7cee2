// Stand-in for DevExpress (not served by any registry): the XtraEditors editors, their Properties (repository items),
// masks and editor buttons, built on plain WinForms controls. Written from the program's needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Imitates the DevExpress XtraEditors editors on plain WinForms controls. Each editor makes
    /// its settings object through CreateProperties. Many setters on that object call back
    /// ApplyProperties on the owning editor, except between BeginInit and the matching EndInit.
    /// Each editor hosts one WinForms control and passes on its key and mouse events. Popup editors
    /// open a ToolStripDropDown that holds a list or a calendar. MaskType has three members here,
    /// fewer than the DevExpress enum.
    /// </summary>
    public enum MaskType { None, RegEx, Numeric }
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>True when the text may stand in the editor (checked as the user types).</summary>
        public bool Accepts(string text)
        {
            if (text.Length == 0) return true;
            // A Numeric mask here checks only for an optional minus sign, digits and one '.' or
            // ',' separator, and it ignores EditMask. In DevExpress, EditMask holds a numeric
            // format string that limits what may be typed.
            if (MaskType == MaskType.Numeric) return Regex.IsMatch(text, @"^-?[0-9]*([.,][0-9]*)?$");
            if (MaskType == MaskType.RegEx && !string.IsNullOrEmpty(EditMask))
                try { return Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { }
            return true;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum FilterButtonShowMode { Default, SmartTag, Button }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// This stub drops width, format type, format string and alignment and keeps only Visible.
        /// DevExpress keeps all of them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A list that tells its owner when items are added.</summary>
    public class OwnedCollection<T> : List<T>
    {
        internal Action Changed;
        public new void Add(T item) { base.Add(item); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }
    public class EditorButtonCollection : OwnedCollection<EditorButton> { }
    public class ComboBoxItemCollection : OwnedCollection<object> { }
    public class RadioGroupItemCollection : OwnedCollection<RadioGroupItem> { }
    public class LookUpColumnInfoCollection : OwnedCollection<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties); a change is handed back to the owning editor.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal BaseEdit Owner;
        int init;
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Apply(); } }
        protected void Apply() { if (init == 0) Owner?.ApplyProperties(); }
    }
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char pwd; string nullText = "";
        public char PasswordChar { get => pwd; set { pwd = value; Apply(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get => nullText; set { nullText = value ?? ""; Apply(); } }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed = Apply; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.Changed += (s, e) => Apply(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        TextEditStyles style;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool PopupSizeable { get; set; }
        public TextEditStyles TextEditStyle { get => style; set { style = value; Apply(); } }
    }
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object source; string valueMember = "", displayMember = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get => source; set { source = value; Apply(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Apply(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Apply(); } }

        /// <summary>The rows of the data source: DataRowView for tables, the items for lists.</summary>
        internal List<object> Rows()
        {
            var rows = new List<object>();
            IEnumerable e = source is DataTable t ? t.DefaultView : source is DataSet ds && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : source as IEnumerable;
            if (e != null && !(source is string)) foreach (var r in e) rows.Add(r);
            return rows;
        }
        internal static object Field(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            object v;
            if (row is DataRowView rv) v = rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            else v = TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
            return v is DBNull ? null : v;
        }
        public object GetDataSourceRowByKeyValue(object keyValue) => Rows().Find(r => Equals(Field(r, valueMember), keyValue));
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = Rows();
            return rowIndex >= 0 && rowIndex < rows.Count ? Field(rows[rowIndex], fieldName) : null;
        }
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Apply(); } }
        public HorzAlignment GlyphAlignment { get; set; }
    }
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = Apply; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Base of the editors: a plain control that hosts one WinForms control and forwards its input events.</summary>
    public abstract class BaseEdit : Control
    {
        static readonly ToolTip tips = new ToolTip();
        protected RepositoryItem props;
        string toolTip, toolTipTitle;
        protected BaseEdit() { props = CreateProperties(); props.Owner = this; Size = new Size(100, 20); SetStyle(ControlStyles.Selectable, false); }
        public new bool Focus() => Controls.Count > 0 ? Controls[0].Focus() : base.Focus();
        protected abstract RepositoryItem CreateProperties();
        internal protected virtual void ApplyProperties() { }
        public virtual object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        public string ToolTip { get => toolTip; set { toolTip = value; UpdateTip(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value; UpdateTip(); } }
        void UpdateTip() { foreach (Control c in Controls) tips.SetToolTip(c, string.IsNullOrEmpty(toolTipTitle) ? toolTip : toolTipTitle + "\n" + toolTip); }

        protected T Host<T>(T c) where T : Control
        {
            c.Dock = DockStyle.Fill;
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(c);
            return c;
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        bool quiet;
        public TextEdit()
        {
            box = Host(new TextBox());
            box.TextChanged += (s, e) => { if (!quiet) OnBoxTextChanged(); };
            box.KeyPress += (s, e) =>
            {
                if (char.IsControl(e.KeyChar) || box.ReadOnly) return;
                string t = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
                var m = Properties.Mask;
                if (!m.Accepts(t)) e.Handled = true; // keystrokes that would break the mask are refused
            };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        /// <summary>
        /// Only PasswordChar reaches the text box here, so NullText never shows in an empty
        /// TextEdit, unlike DevExpress.
        /// </summary>
        internal protected override void ApplyProperties() => box.PasswordChar = Properties.PasswordChar;
        protected virtual void OnBoxTextChanged() { OnTextChanged(EventArgs.Empty); RaiseEditValueChanged(); }
        /// <summary>Shows text without raising the change events (used by the popup editors).</summary>
        protected void ShowText(string t) { quiet = true; try { box.Text = t ?? ""; } finally { quiet = false; } }
        public override string Text { get => box.Text; set => box.Text = value ?? ""; }
        public override object EditValue { get => box.Text; set => Text = Convert.ToString(value); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.AutoSize = false; box.Multiline = true; box.AcceptsReturn = true; box.ScrollBars = ScrollBars.Both; box.WordWrap = false; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); box?.SetBounds(0, 0, ClientSize.Width, ClientSize.Height); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick;
        public void PerformClick(EditorButton button) => OnButtonClick(button);
        protected virtual void OnButtonClick(EditorButton button) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            // Buttons starts empty in this stub. In DevExpress it already holds one default
            // button, so Buttons.Count reads 0 here where DevExpress gives 1. An empty list still
            // draws one button of DefaultKind.
            var list = Properties.Buttons.Count > 0 ? Properties.Buttons : new List<EditorButton> { new EditorButton(DefaultKind) };
            foreach (var eb in list)
            {
                var b = new GlyphButton { Kind = eb.Kind, TabStop = false };
                var kept = eb;
                b.Click += (s, e) => OnButtonClick(kept);
                buttons.Add(b);
                Controls.Add(b);
            }
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (box == null) return;
            box.Dock = DockStyle.None;
            int x = ClientSize.Width;
            foreach (var b in buttons) { x -= 18; b.SetBounds(x, 0, 18, ClientSize.Height); }
            box.SetBounds(0, 0, Math.Max(10, x), ClientSize.Height);
        }
        class GlyphButton : Button
        {
            public ButtonPredefines Kind;
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                int cx = Width / 2, cy = Height / 2;
                if (Kind == ButtonPredefines.Combo)
                    e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                else
                    for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(SystemBrushes.ControlText, cx + i * 4 - 1, cy, 2, 2);
            }
        }
        protected virtual ButtonPredefines DefaultKind => ButtonPredefines.Ellipsis;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (buttons.Count == 0) ApplyProperties(); }
    }

    /// <summary>An editor with a drop-down button that opens a popup under the text box.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup;
        protected override ButtonPredefines DefaultKind => ButtonPredefines.Combo;
        protected override void OnButtonClick(EditorButton button) { base.OnButtonClick(button); ShowPopup(); }
        public void ShowPopup()
        {
            var content = CreatePopupContent();
            if (content == null) return;
            popup?.Dispose();
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, AutoSize = false, Size = content.Size });
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }
        public void ClosePopup() => popup?.Close();
        protected virtual Control CreatePopupContent() => null;

        /// <summary>A list popup: picking an entry calls pick with its index.</summary>
        protected Control ListPopup(IList<string> items, int selected, Action<int> pick)
        {
            var lb = new ListBox { IntegralHeight = false, Font = Font, Width = Math.Max(Width, 120) };
            lb.Height = Math.Min(240, Math.Max(1, items.Count) * lb.ItemHeight + 6);
            foreach (var i in items) lb.Items.Add(i);
            if (selected >= 0 && selected < items.Count) lb.SelectedIndex = selected;
            void Done() { if (lb.SelectedIndex >= 0) pick(lb.SelectedIndex); ClosePopup(); }
            lb.MouseClick += (s, e) => Done();
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Done(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return lb;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        DateTime? value;
        public DateEdit() { box.Leave += (s, e) => ParseTyped(); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        /// <summary>DateTime.MinValue while the editor is empty.</summary>
        public DateTime DateTime { get => value ?? DateTime.MinValue; set => EditValue = value; }
        public override object EditValue
        {
            get => value;
            set
            {
                DateTime? v = value is DateTime d ? d : value == null || value is DBNull || (value as string) == "" ? (DateTime?)null
                    : DateTime.TryParse(Convert.ToString(value), out var p) ? p : this.value;
                bool changed = v != this.value;
                this.value = v;
                ShowText(Format());
                if (changed) RaiseEditValueChanged();
            }
        }
        string Format() => value == null ? "" : Properties.DisplayFormat.IsEmpty ? value.Value.ToShortDateString() : Properties.DisplayFormat.Format(value.Value);
        internal protected override void ApplyProperties() { base.ApplyProperties(); ShowText(Format()); }
        void ParseTyped()
        {
            if (box.Text.Trim() == "") EditValue = null;
            else if (DateTime.TryParse(box.Text, out var d)) EditValue = d;
            else ShowText(Format());
        }
        protected override void OnBoxTextChanged() => OnTextChanged(EventArgs.Empty);
        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (value != null) cal.SetDate(value.Value);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date + (value?.TimeOfDay ?? TimeSpan.Zero); ClosePopup(); };
            return cal;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        internal protected override void ApplyProperties() { base.ApplyProperties(); box.ReadOnly = Properties.TextEditStyle == TextEditStyles.HideTextEditor; box.BackColor = SystemColors.Window; }
        /// <summary>
        /// EditValue here is the text of the box, not the picked item object that DevExpress
        /// ComboBoxEdit gives.
        /// </summary>
        public override object EditValue { get => box.Text; set => Text = Convert.ToString(value); }
        /// <summary>
        /// This SelectedIndex can only be read, unlike DevExpress, where it can also be set. It
        /// finds the first item whose string equals the box text and gives -1 when none does.
        /// </summary>
        public int SelectedIndex => Properties.Items.FindIndex(i => Convert.ToString(i) == box.Text);
        protected override Control CreatePopupContent()
        {
            var items = Properties.Items.ConvertAll(i => Convert.ToString(i));
            return ListPopup(items, SelectedIndex, i => Text = items[i]);
        }
    }

    public class LookUpEditBase : PopupBaseEdit { }

    /// <summary>Picks one row of Properties.DataSource; EditValue is the row's ValueMember, Text its DisplayMember (or NullText).</summary>
    public class LookUpEdit : LookUpEditBase
    {
        object value;
        public LookUpEdit() { box.ReadOnly = true; box.BackColor = SystemColors.Window; box.Click += (s, e) => ShowPopup(); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;
        public override object EditValue
        {
            get => value;
            set
            {
                bool changed = !Equals(this.value, value);
                this.value = value;
                ShowText(Display());
                if (changed) RaiseEditValueChanged();
            }
        }
        /// <summary>
        /// Setting Text on this lookup editor does nothing.
        /// </summary>
        public override string Text { get => Display(); set { } }
        public object GetSelectedDataRow() => value == null ? null : Properties.GetDataSourceRowByKeyValue(value);
        string Display()
        {
            var row = GetSelectedDataRow();
            return row == null ? Properties.NullText : Convert.ToString(RepositoryItemLookUpEdit.Field(row, Properties.DisplayMember));
        }
        internal protected override void ApplyProperties() { base.ApplyProperties(); ShowText(Display()); }
        protected override void OnBoxTextChanged() => OnTextChanged(EventArgs.Empty);
        protected override Control CreatePopupContent()
        {
            var rows = Properties.Rows();
            var texts = rows.ConvertAll(r => Convert.ToString(RepositoryItemLookUpEdit.Field(r, Properties.DisplayMember)));
            return ListPopup(texts, rows.IndexOf(GetSelectedDataRow()), i => EditValue = RepositoryItemLookUpEdit.Field(rows[i], Properties.ValueMember));
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check;
        public CheckEdit()
        {
            check = Host(new CheckBox());
            check.CheckedChanged += (s, e) => { OnCheckedChanged(e); RaiseEditValueChanged(); };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        internal protected override void ApplyProperties() => check.Text = Properties.Caption;
        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged(EventArgs e) => CheckedChanged?.Invoke(this, e);
        public bool Checked { get => check.Checked; set => check.Checked = value; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public override object EditValue { get => Checked; set => Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
    }

    public class RadioGroup : BaseEdit
    {
        readonly Panel panel;
        int selected = -1;
        object pending;
        public RadioGroup() { panel = Host(new Panel()); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)props;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (value == selected) return;
                selected = value;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                RaiseEditValueChanged();
            }
        }
        public override object EditValue
        {
            get => selected >= 0 && selected < Properties.Items.Count ? Properties.Items[selected].Value : null;
            set { pending = value; SelectedIndex = Properties.Items.FindIndex(i => Equals(i.Value, value)); }
        }
        internal protected override void ApplyProperties()
        {
            panel.Controls.Clear();
            var items = Properties.Items;
            if (selected < 0 && pending != null) selected = items.FindIndex(i => Equals(i.Value, pending));
            for (int i = 0; i < items.Count; i++)
            {
                int k = i;
                var rb = new RadioButton { Text = items[i].Description, AutoSize = false, Checked = i == selected };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = k; };
                panel.Controls.Add(rb);
            }
            LayoutItems();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
        void LayoutItems()
        {
            int n = panel?.Controls.Count ?? 0;
            if (n == 0) return;
            bool across = Width >= Height * 2;
            for (int i = 0; i < n; i++)
                panel.Controls[i].Bounds = across ? new Rectangle(4 + i * (Width - 8) / n, 0, (Width - 8) / n, Height)
                                                  : new Rectangle(4, i * Height / n, Width - 8, Height / n);
        }
    }
}

// Stand-in for DevExpress (not served by any registry): the XtraGrid GridControl and GridView, built on a virtual-mode
// WinForms DataGridView. It binds DataTables and lists, sorts, filters (find panel), selects with check boxes, keeps
// row handles pointing at the right rows, shows count footers, exports .xls (NPOI) and saves its layout in its own XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        internal Action Changed;
        SummaryItemType type; string format = "";
        public SummaryItemType SummaryType { get => type; set { type = value; Changed?.Invoke(); } }
        public string DisplayFormat { get => format; set { format = value ?? ""; Changed?.Invoke(); } }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { type = summaryType; DisplayFormat = displayFormat; }
    }

    public class ViewCollection : List<BaseView> { }

    /// <summary>Hosts its MainView: a find panel on top, the rows, and a footer with the summaries.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        BaseView view;
        object source;
        internal readonly DataGridView Table = new DataGridView();
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Visible = false, BorderStyle = BorderStyle.FixedSingle };
        internal readonly Panel FindPanel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false };
        internal readonly TextBox FindBox = new TextBox { Left = 44, Top = 4, Width = 240 };

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            FindPanel.Controls.Add(new Label { Text = "Find:", Left = 6, Top = 7, Width = 38 });
            FindPanel.Controls.Add(FindBox);
            var clear = new Button { Text = "Clear", Left = 290, Top = 3, Width = 60, Height = 23 };
            clear.Click += (s, e) => FindBox.Text = "";
            FindPanel.Controls.Add(clear);
            Controls.Add(Table);
            Controls.Add(Footer);
            Controls.Add(FindPanel);
            Size = new Size(400, 200);
        }

        public BaseView MainView
        {
            get => view;
            set { if (view == value) return; view = value; if (value != null) { value.GridControl = this; value.SetSource(source); } }
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public object DataSource { get => source; set { source = value; view?.SetSource(value); } }
        public void RefreshDataSource() => view?.Reload();
        public void ForceInitialize() => view?.Sync();
        /// <summary>
        /// BeginInit and EndInit do nothing here, unlike DevExpress, whose GridControl defers
        /// initialization until EndInit; this grid instead syncs its view when its handle is
        /// created or ForceInitialize is called.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); view?.Sync(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridView View;
        string caption;
        int width = 100;
        public GridColumn() { DisplayFormat.Changed += (s, e) => View?.Changed(); SummaryItem.Changed = () => View?.Changed(); }
        public string FieldName { get; set; }
        internal Type DataType = typeof(object);
        public string Caption { get => string.IsNullOrEmpty(caption) ? FieldName : caption; set { caption = value; View?.Changed(); } }
        public bool Visible { get => VisibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
        public int VisibleIndex { get => View?.VisibleOrder.IndexOf(this) ?? -1; set => View?.MoveColumn(this, value); }
        public int Width { get => width; set { width = Math.Max(10, value); View?.Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly GridView view;
        internal readonly List<GridColumn> List = new List<GridColumn>();
        internal GridColumnCollection(GridView view) { this.view = view; }
        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName] => List.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn this[int index] => List[index];
        public int Count => List.Count;
        public void Clear() { List.Clear(); view.VisibleOrder.Clear(); view.Changed(); }
        public IEnumerator<GridColumn> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal abstract void SetSource(object source);
        internal abstract void Reload();
        internal abstract void Sync();
        public abstract void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options);
        public void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutFromXml(xmlFile, OptionsLayoutBase.FullLayout);
        public abstract void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridOptionsView
    {
        internal Action Changed;
        bool footer;
        public bool ShowFooter { get => footer; set { footer = value; Changed?.Invoke(); } }
        /// <summary>
        /// ShowAutoFilterRow, ShowGroupPanel, the even and odd row appearances,
        /// HeaderFilterButtonShowMode and ShowDetailButtons are only stored and never read, while
        /// DevExpress draws an auto filter row, a group panel, alternating row colors and detail
        /// buttons for them; ShowGroupPanel also starts false here, where DevExpress shows the
        /// group panel by default.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public bool ShowDetailButtons { get; set; }
    }
    public class GridOptionsBehavior
    {
        /// <summary>
        /// All of these options are only stored. Hook always makes the table read-only with no
        /// added or deleted rows, unlike DevExpress, where cells can be edited while Editable is
        /// true and AllowAddRows and AllowDeleteRows take effect.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multi; GridMultiSelectMode mode;
        public bool MultiSelect { get => multi; set { multi = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get => mode; set { mode = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
    public class GridOptionsFind
    {
        internal Action Changed;
        bool visible;
        public bool AlwaysVisible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }
    public class OptionsColumnLayout { public bool StoreAllOptions { get; set; } }
    public class GridOptionsLayout { public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); }
    public class GridOptionsClipboard { public DefaultBoolean CopyColumnHeaders { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }

    /// <summary>
    /// The rows of the bound source in display order. A row handle is a position in that order, so it always names the row
    /// shown there, whatever the sort or find filter. Check-box selection is kept per data row.
    /// </summary>
    public class GridView : BaseView
    {
        GridControl grid;
        DataGridView dgv;
        object source;
        DataTable table;
        Type itemType;
        readonly List<object> rows = new List<object>();
        List<int> order = new List<int>();
        readonly HashSet<object> checkedRows = new HashSet<object>();
        internal readonly List<GridColumn> VisibleOrder = new List<GridColumn>();
        GridColumn sortColumn; bool sortDesc;
        string findText = "";
        bool dirty, posted, syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed = OptionsSelection.Changed = OptionsFind.Changed = Changed;
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event RowStyleEventHandler RowStyle;

        public override GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value) return;
                grid = value;
                if (grid == null) return;
                if (grid.MainView != this) grid.MainView = this;
                Hook(grid.Table);
                grid.FindBox.TextChanged += (s, e) => FindFilterText = grid.FindBox.Text;
                Changed();
            }
        }

        public string FindFilterText
        {
            get => findText;
            set { value = value ?? ""; if (value == findText) return; findText = value; if (grid != null && grid.FindBox.Text != value) grid.FindBox.Text = value; ApplyOrder(); }
        }

        bool CheckBoxes => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        // ---- data ----
        internal override void SetSource(object value)
        {
            source = value;
            checkedRows.Clear();
            Reload();
            if (Columns.Count == 0) CreateColumns();
        }

        internal override void Reload()
        {
            rows.Clear();
            table = source as DataTable ?? (source as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault() ?? (source as DataView)?.Table;
            itemType = null;
            if (table != null)
                foreach (DataRowView r in source as DataView ?? table.DefaultView) rows.Add(r);
            else if (source is IEnumerable e && !(source is string))
            {
                foreach (var o in e) rows.Add(o);
                var t = source.GetType();
                itemType = t.IsArray ? t.GetElementType()
                    : t.GetInterfaces().Concat(new[] { t }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                        .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if ((itemType == null || itemType == typeof(object)) && rows.Count > 0) itemType = rows[0].GetType();
            }
            checkedRows.IntersectWith(rows);
            ApplyOrder();
        }

        IEnumerable<KeyValuePair<string, Type>> SourceFields()
        {
            if (table != null)
                return table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, Type>(c.ColumnName, c.DataType));
            if (itemType == null) return Enumerable.Empty<KeyValuePair<string, Type>>();
            var chain = new List<Type>();
            for (var t = itemType; t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);
            var seen = new HashSet<string>();
            var list = new List<KeyValuePair<string, Type>>();
            foreach (var t in chain)
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (p.GetIndexParameters().Length == 0 && p.CanRead && seen.Add(p.Name))
                        list.Add(new KeyValuePair<string, Type>(p.Name, p.PropertyType));
            return list;
        }

        void CreateColumns()
        {
            foreach (var f in SourceFields())
            {
                var c = new GridColumn { FieldName = f.Key, DataType = f.Value, View = this };
                Columns.List.Add(c);
                VisibleOrder.Add(c);
            }
            Changed();
        }

        /// <summary>Drops the columns and makes one per field of the current source.</summary>
        public void PopulateColumns()
        {
            Columns.List.Clear();
            VisibleOrder.Clear();
            sortColumn = null;
            CreateColumns();
        }

        object Value(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            object v;
            if (row is DataRowView r) v = r.Row.Table.Columns.Contains(field) && r.Row.RowState != DataRowState.Deleted && r.Row.RowState != DataRowState.Detached ? r[field] : null;
            else v = TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
            return v is DBNull ? null : v;
        }

        static string Text(GridColumn c, object v)
        {
            if (v == null) return "";
            if (!c.DisplayFormat.IsEmpty) return c.DisplayFormat.Format(v);
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return Convert.ToString(v);
        }

        void ApplyOrder()
        {
            var idx = Enumerable.Range(0, rows.Count);
            if (findText.Trim() != "")
            {
                var cmp = CultureInfo.CurrentCulture.CompareInfo;
                var words = findText.Trim();
                idx = idx.Where(i => VisibleOrder.Any(c => cmp.IndexOf(Text(c, Value(rows[i], c.FieldName)), words, CompareOptions.IgnoreCase) >= 0));
            }
            var list = idx.ToList();
            if (sortColumn != null)
            {
                var keys = list.ToDictionary(i => i, i => Value(rows[i], sortColumn.FieldName));
                list = (sortDesc ? list.OrderByDescending(i => keys[i], ValueComparer.Instance) : list.OrderBy(i => keys[i], ValueComparer.Instance)).ToList();
            }
            order = list;
            Changed();
        }

        class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            }
        }

        object RowAt(int handle) => handle >= 0 && handle < order.Count ? rows[order[handle]] : null;
        public object GetRow(int rowHandle) => RowAt(rowHandle);
        public DataRow GetDataRow(int rowHandle) => (RowAt(rowHandle) as DataRowView)?.Row;
        public object GetRowCellValue(int rowHandle, string fieldName) => Value(RowAt(rowHandle), fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : Text(column, Value(RowAt(rowHandle), column.FieldName));

        /// <summary>The checked rows in check-box mode, the selected rows in multi-select mode, else the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (CheckBoxes) return Enumerable.Range(0, order.Count).Where(h => checkedRows.Contains(rows[order[h]])).ToArray();
            if (dirty) Sync();
            if (dgv == null || order.Count == 0) return new int[0];
            if (OptionsSelection.MultiSelect)
                return dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < order.Count).OrderBy(i => i).ToArray();
            int cur = dgv.CurrentCell?.RowIndex ?? (dgv.SelectedRows.Count > 0 ? dgv.SelectedRows[0].Index : -1);
            return cur >= 0 && cur < order.Count ? new[] { cur } : new int[0];
        }

        // ---- columns ----
        internal void MoveColumn(GridColumn c, int index)
        {
            VisibleOrder.Remove(c);
            if (index >= 0) VisibleOrder.Insert(Math.Min(index, VisibleOrder.Count), c);
            Changed();
        }

        /// <summary>Sizes each visible column to its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            var font = grid?.Table.Font ?? Control.DefaultFont;
            foreach (var c in VisibleOrder)
            {
                int w = TextRenderer.MeasureText(c.Caption ?? "", font).Width + 24;
                foreach (var i in order.Take(2000))
                    w = Math.Max(w, TextRenderer.MeasureText(Text(c, Value(rows[i], c.FieldName)), font).Width + 12);
                c.Width = Math.Min(w, 600);
            }
        }

        // ---- export ----
        /// <summary>Writes the visible columns, in visible order and as shown, to an Excel 97-2003 workbook.</summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            // Every cell is written as its display text, so numbers and dates land in the sheet as
            // strings, and SheetName is the only option read. DevExpress's XLS export keeps
            // numeric and date values typed. Data rows stop at 65535 here.
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            string name = string.IsNullOrWhiteSpace(options?.SheetName) ? "Sheet1" : options.SheetName;
            foreach (var ch in new[] { '\\', '/', '?', '*', '[', ']', ':' }) name = name.Replace(ch, '_');
            var sheet = book.CreateSheet(name.Length > 31 ? name.Substring(0, 31) : name);
            var bold = book.CreateCellStyle();
            var font = book.CreateFont(); font.IsBold = true; bold.SetFont(font);
            var header = sheet.CreateRow(0);
            for (int c = 0; c < VisibleOrder.Count; c++)
            {
                var cell = header.CreateCell(c);
                cell.SetCellValue(VisibleOrder[c].Caption ?? "");
                cell.CellStyle = bold;
            }
            for (int r = 0; r < order.Count && r < 65535; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < VisibleOrder.Count; c++)
                    row.CreateCell(c).SetCellValue(Text(VisibleOrder[c], Value(rows[order[r]], VisibleOrder[c].FieldName)));
            }
            for (int c = 0; c < VisibleOrder.Count; c++)
                sheet.SetColumnWidth(c, Math.Min(255, OptionsPrint.AutoWidth ? Math.Max(10, VisibleOrder[c].Width / 7) : 15) * 256);
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        // ---- layout ----
        const string LayoutRoot = "GridViewLayout";
        /// <summary>
        /// The options argument is ignored and the file uses this stub's own GridViewLayout schema,
        /// while DevExpress writes its own layout format and uses the options to pick what is
        /// stored. Layout files from the two are not interchangeable: RestoreLayoutFromXml here
        /// silently skips any root it doesn't recognize.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            var root = new XElement(LayoutRoot, new XAttribute("Version", 1),
                new XElement("FindFilterText", findText),
                sortColumn == null ? null : new XElement("Sort", new XAttribute("FieldName", sortColumn.FieldName), new XAttribute("Descending", sortDesc)));
            foreach (var c in Columns)
                root.Add(new XElement("Column", new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Caption", c.Caption ?? ""),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                    new XAttribute("FormatType", c.DisplayFormat.FormatType), new XAttribute("FormatString", c.DisplayFormat.FormatString),
                    new XAttribute("SummaryType", c.SummaryItem.SummaryType), new XAttribute("SummaryFormat", c.SummaryItem.DisplayFormat)));
            new XDocument(root).Save(xmlFile);
        }

        /// <summary>Reapplies a layout saved by SaveLayoutToXml to the columns present; a missing or foreign file is ignored.</summary>
        public override void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            XElement root;
            try { root = XDocument.Load(xmlFile).Root; } catch (Exception) { return; }
            if (root == null || root.Name != LayoutRoot) return;
            var shown = new List<KeyValuePair<int, GridColumn>>();
            foreach (var e in root.Elements("Column"))
            {
                var c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.Caption = (string)e.Attribute("Caption");
                if (int.TryParse((string)e.Attribute("Width"), out int w)) c.Width = w;
                if (Enum.TryParse((string)e.Attribute("FormatType"), out FormatType ft)) c.DisplayFormat.FormatType = ft;
                c.DisplayFormat.FormatString = (string)e.Attribute("FormatString") ?? "";
                if (Enum.TryParse((string)e.Attribute("SummaryType"), out SummaryItemType st)) c.SummaryItem.SummaryType = st;
                c.SummaryItem.DisplayFormat = (string)e.Attribute("SummaryFormat") ?? "";
                int.TryParse((string)e.Attribute("VisibleIndex"), out int vi);
                VisibleOrder.Remove(c);
                if (vi >= 0) shown.Add(new KeyValuePair<int, GridColumn>(vi, c));
            }
            foreach (var p in shown.OrderBy(p => p.Key)) VisibleOrder.Insert(Math.Min(p.Key, VisibleOrder.Count), p.Value);
            var sort = root.Element("Sort");
            sortColumn = sort == null ? null : Columns[(string)sort.Attribute("FieldName")];
            sortDesc = sort != null && (string)sort.Attribute("Descending") == "true";
            findText = (string)root.Element("FindFilterText") ?? "";
            if (grid != null) grid.FindBox.Text = findText;
            ApplyOrder();
        }

        // ---- screen ----
        internal void Changed()
        {
            dirty = true;
            if (posted || grid == null || !grid.IsHandleCreated) return;
            posted = true;
            try { grid.BeginInvoke(new Action(() => { posted = false; if (dirty) Sync(); })); } catch (Exception) { posted = false; }
        }

        void Hook(DataGridView d)
        {
            dgv = d;
            d.VirtualMode = true; d.ReadOnly = true; d.AllowUserToAddRows = false; d.AllowUserToDeleteRows = false;
            d.RowHeadersVisible = false; d.SelectionMode = DataGridViewSelectionMode.FullRowSelect; d.AllowUserToResizeRows = false;
            d.BackgroundColor = SystemColors.Window; d.AutoGenerateColumns = false;
            d.CellValueNeeded += (s, e) =>
            {
                var row = RowAt(e.RowIndex);
                if (row == null) return;
                if (d.Columns[e.ColumnIndex].Tag is GridColumn c) e.Value = Text(c, Value(row, c.FieldName));
                else e.Value = checkedRows.Contains(row);
            };
            d.CellFormatting += (s, e) =>
            {
                if (RowStyle == null || e.RowIndex < 0 || e.RowIndex >= order.Count) return;
                // Only the BackColor and ForeColor set by a RowStyle handler reach the cells,
                // whereas DevExpress also applies the font and the other appearance settings given
                // there.
                var a = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, a);
                if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
                if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            };
            d.CellMouseClick += (s, e) =>
            {
                if (e.ColumnIndex < 0 || d.Columns[e.ColumnIndex].Tag is GridColumn) return;
                if (e.RowIndex < 0)
                {   // header of the check column: check all shown rows, or clear them when all are checked
                    var shown = order.Select(i => rows[i]).ToList();
                    if (shown.All(checkedRows.Contains)) checkedRows.ExceptWith(shown); else checkedRows.UnionWith(shown);
                }
                else if (RowAt(e.RowIndex) is object r && !checkedRows.Remove(r)) checkedRows.Add(r);
                d.Invalidate();
            };
            d.ColumnHeaderMouseClick += (s, e) =>
            {
                // A left click on a header sorts by that column alone, toggling the direction on
                // repeated clicks, and it never clears the sort. DevExpress also adds columns to
                // the sort with Shift and clears it with Ctrl.
                if (!(d.Columns[e.ColumnIndex].Tag is GridColumn c) || e.Button != MouseButtons.Left) return;
                sortDesc = sortColumn == c && !sortDesc;
                sortColumn = c;
                ApplyOrder();
            };
            d.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c) c.Width = e.Column.Width; };
        }

        /// <summary>Brings the DataGridView in line with the columns, the row order and the options.</summary>
        internal override void Sync()
        {
            dirty = false;
            if (grid == null || syncing) return;
            syncing = true;
            try
            {
                var focused = dgv.CurrentCell != null ? dgv.CurrentCell.RowIndex : -1;
                var wanted = (CheckBoxes ? new GridColumn[] { null } : new GridColumn[0]).Concat(VisibleOrder).ToList();
                bool same = wanted.Count == dgv.Columns.Count && wanted.Select((c, i) => dgv.Columns[i].Tag == c).All(b => b);
                if (!same)
                {
                    dgv.RowCount = 0;
                    dgv.Columns.Clear();
                    foreach (var c in wanted)
                    {
                        DataGridViewColumn col = c == null ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { Width = 30, HeaderText = "", Resizable = DataGridViewTriState.False }
                            : new DataGridViewTextBoxColumn { Tag = c, SortMode = DataGridViewColumnSortMode.Programmatic };
                        dgv.Columns.Add(col);
                    }
                }
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (!(col.Tag is GridColumn c)) continue;
                    col.HeaderText = c.Caption;
                    col.Width = c.Width;
                    col.Name = c.FieldName;
                    var t = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                    bool number = t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal);
                    col.DefaultCellStyle.Alignment = number ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    col.HeaderCell.SortGlyphDirection = c == sortColumn ? (sortDesc ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
                }
                dgv.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxes;
                if (dgv.RowCount != order.Count) dgv.RowCount = order.Count;
                if (focused >= 0 && focused < order.Count && dgv.Columns.Count > 0)
                    try { dgv.CurrentCell = dgv.Rows[focused].Cells[0]; } catch (Exception) { }
                dgv.Invalidate();
                grid.FindPanel.Visible = OptionsFind.AlwaysVisible;
                grid.Footer.Visible = OptionsView.ShowFooter;
                // The footer is one label listing only Count summaries, each the number of rows
                // left after the find filter. Sum, Min, Max, Average and the other types show
                // nothing here, while DevExpress computes them and shows each under its own
                // column.
                grid.Footer.Text = string.Join("     ", VisibleOrder.Where(c => c.SummaryItem.SummaryType == SummaryItemType.Count)
                    .Select(c => { try { return string.Format(c.SummaryItem.DisplayFormat == "" ? "{0}" : c.SummaryItem.DisplayFormat, order.Count); } catch (FormatException) { return order.Count.ToString(); } }));
            }
            finally { syncing = false; }
        }
    }
}

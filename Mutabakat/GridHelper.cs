using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Data;

namespace Mutabakat
{
    public static class GridHelper
    {
        /// <summary>
        /// The checked (selected) rows of the view, in view order, as a List&lt;T&gt;. Rows that are
        /// already T (a List&lt;T&gt; data source) are returned as they are; rows of a DataTable
        /// (DataRowView) are mapped to T by column name, as Extensions.ToList&lt;T&gt; does.
        /// </summary>
        public static List<T> GetSelectedRowsList<T>(this GridView view)
        {
            List<T> liste = new List<T>();
            DataTable tablo = null;
            foreach (int handle in view.GetSelectedRows() ?? new int[0])
            {
                object row = view.GetRow(handle);
                if (row is T item)
                    liste.Add(item);
                else if (row is DataRowView drv)
                {
                    if (tablo == null) tablo = drv.Row.Table.Clone();
                    tablo.ImportRow(drv.Row);
                }
            }
            if (tablo != null)
                liste.AddRange(MutabakatDAL.Helpers.Extensions.ToList<T>(tablo));
            return liste;
        }
    }
}

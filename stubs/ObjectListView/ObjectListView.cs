// Stand-in for the ObjectListView library (BrightIdeasSoftware): a WinForms ListView that shows
// model objects, one row each, with a cell per column read through the column's AspectName, and
// raises FormatCell for every cell when UseCellFormatEvents is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        /// <summary>
        /// Never read: a header click sorts nothing here, unlike ObjectListView, which sorts by a
        /// Sortable column.
        /// </summary>
        public bool Sortable { get; set; }

        /// <summary>The text of the model object's property AspectName.</summary>
        public string GetStringValue(object model)
        {
            if (model == null || string.IsNullOrEmpty(AspectName)) return "";
            // Only a public property with exactly this name is read here; ObjectListView also
            // follows dotted names.
            System.Reflection.PropertyInfo property = model.GetType().GetProperty(AspectName);
            object value = property == null ? null : property.GetValue(model, null);
            if (value == null) return "";
            return string.IsNullOrEmpty(AspectToStringFormat) ? value.ToString() : string.Format(AspectToStringFormat, value);
        }
    }

    public class FormatCellEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public int DisplayIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }
        public ListViewItem Item { get; internal set; }
        public ListViewItem.ListViewSubItem SubItem { get; internal set; }
    }

    public class ObjectListView : ListView, System.ComponentModel.ISupportInitialize
    {
        private readonly List<object> m_objects = new List<object>();

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
        }

        public event EventHandler<FormatCellEventArgs> FormatCell;

        public List<OLVColumn> AllColumns { get; private set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool UseCellFormatEvents { get; set; }
        /// <summary>Kept for the designer; the rows are plain ListView items.</summary>
        public new bool VirtualMode { get; set; }

        /// <summary>The model objects of the selected rows.</summary>
        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (int index in SelectedIndices) list.Add(GetModelObject(index));
                return list;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public object GetModelObject(int index)
        {
            return index >= 0 && index < m_objects.Count ? m_objects[index] : null;
        }

        /// <summary>Replaces the rows by one per object.</summary>
        public void SetObjects(IEnumerable objects)
        {
            BeginUpdate();
            Items.Clear();
            m_objects.Clear();
            if (objects != null)
                foreach (object model in objects) m_objects.Add(model);
            for (int row = 0; row < m_objects.Count; row++)
            {
                ListViewItem item = new ListViewItem { UseItemStyleForSubItems = false };
                for (int col = 0; col < Columns.Count; col++)
                {
                    OLVColumn column = Columns[col] as OLVColumn;
                    string text = column == null ? "" : column.GetStringValue(m_objects[row]);
                    if (col == 0) item.Text = text; else item.SubItems.Add(text);
                }
                Items.Add(item);
                if (UseCellFormatEvents && FormatCell != null)
                    for (int col = 0; col < item.SubItems.Count; col++)
                        FormatCell(this, new FormatCellEventArgs { ListView = this, DisplayIndex = row, ColumnIndex = col, Item = item, SubItem = item.SubItems[col] });
            }
            EndUpdate();
        }
    }

    public class FastObjectListView : ObjectListView { }
}

// Replacement for the ObjectListView library (namespace BrightIdeasSoftware), which no package registry
// serves. It is a small list on System.Windows.Forms.ListView with only the members the program calls,
// written from what those callers need: one plain (non-virtual) row per model, column text from getters,
// button cells, check boxes bound to a model member, filtering and a saved column layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A ListView that shows one row per model object.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode { None, SingleClick, DoubleClick, F2Only }

        #region Designer properties (held only)
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; }
        public Color SelectedColumnTint { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public string EmptyListMsg { get; set; }
        public Font EmptyListMsgFont { get; set; }
        public TextOverlay OverlayText { get; } = new TextOverlay();
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowFilterMenuOnRightClick { get; set; }
        public bool UseFiltering { get; set; }
        public bool UseTranslucentSelection { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        /// <summary>
        /// Held only: the rows stay plain ListView items, so the base list never switches to
        /// virtual mode.
        /// </summary>
        public new bool VirtualMode { get; set; }
        #endregion

        /// <summary>
        /// Name of a bool field or property of the model that each row's check box shows and writes.
        /// </summary>
        public string CheckedAspectName { get; set; }

        public event EventHandler<CellClickEventArgs> ButtonClick;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;

        protected List<object> Roots = new List<object>();
        private IModelFilter modelFilter;
        private bool building;

        /// <summary>
        /// Only models that pass are shown; null shows every model.
        /// </summary>
        public IModelFilter ModelFilter
        {
            get { return modelFilter; }
            set { modelFilter = value; BuildList(); }
        }

        /// <summary>
        /// The model of the first selected row, or null.
        /// </summary>
        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
        }

        public void SetObjects(IEnumerable objects)
        {
            Roots = objects == null ? new List<object>() : objects.Cast<object>().ToList();
            BuildList();
        }

        public void DiscardAllState()
        {
            Roots.Clear();
            ForgetExpansion();
            Items.Clear();
        }

        protected virtual void ForgetExpansion() { }

        #region Rows
        protected void BuildList()
        {
            building = true;
            BeginUpdate();
            Items.Clear();
            foreach (object model in Roots)
            {
                AddRows(model, 0);
            }
            EndUpdate();
            building = false;
        }

        protected virtual void AddRows(object model, int level)
        {
            if (modelFilter == null || modelFilter.Filter(model))
            {
                Items.Add(MakeItem(model, ""));
            }
        }

        protected ListViewItem MakeItem(object model, string prefix)
        {
            ListViewItem item = new ListViewItem() { Tag = model };
            for (int i = 0; i < Columns.Count; i++)
            {
                string text = GetColumnText(Columns[i] as OLVColumn, model);
                if (i == 0) { item.Text = prefix + text; }
                else { item.SubItems.Add(text); }
            }

            OLVColumn first = Columns.Count > 0 ? Columns[0] as OLVColumn : null;
            if (first != null && first.ImageGetter != null)
            {
                object image = first.ImageGetter(model);
                if (image is string) { item.ImageKey = (string)image; }
                else if (image is int) { item.ImageIndex = (int)image; }
            }

            if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName))
            {
                item.Checked = Convert.ToBoolean(GetMember(model, CheckedAspectName));
            }
            return item;
        }

        public string GetColumnText(OLVColumn column, object model)
        {
            if (column == null) { return ""; }
            object value = column.AspectGetter != null ? column.AspectGetter(model)
                : !string.IsNullOrEmpty(column.AspectName) ? GetMember(model, column.AspectName) : null;
            return column.AspectToStringConverter != null ? column.AspectToStringConverter(value) : Convert.ToString(value);
        }

        private static MemberInfo FindMember(object model, string name)
        {
            return model.GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m is FieldInfo || m is PropertyInfo);
        }

        private static object GetMember(object model, string name)
        {
            MemberInfo member = FindMember(model, name);
            if (member is FieldInfo) { return ((FieldInfo)member).GetValue(model); }
            if (member is PropertyInfo) { return ((PropertyInfo)member).GetValue(model, null); }
            return null;
        }

        private static void SetMember(object model, string name, object value)
        {
            MemberInfo member = FindMember(model, name);
            if (member is FieldInfo) { ((FieldInfo)member).SetValue(model, value); }
            else if (member is PropertyInfo) { ((PropertyInfo)member).SetValue(model, value, null); }
        }
        #endregion

        #region Mouse and check boxes
        /// <summary>
        /// The model member is written after the ItemCheck handlers run, with the value they leave.
        /// </summary>
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (building) { return; }
            base.OnItemCheck(ice);
            if (!string.IsNullOrEmpty(CheckedAspectName))
            {
                SetMember(Items[ice.Index].Tag, CheckedAspectName, ice.NewValue == CheckState.Checked);
            }
        }

        public object GetModelObject(int index)
        {
            return Items[index].Tag;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item == null || e.Button != MouseButtons.Left) { return; }

            int column = ColumnAt(item, e.X);
            if (column < 0) { return; }
            if (column == 0) { OnFirstCellClick(item, e.X); }

            OLVColumn olvColumn = Columns[column] as OLVColumn;
            if (olvColumn != null && olvColumn.IsButton && item.SubItems[column].Text.Length > 0 && ButtonClick != null)
            {
                ButtonClick(this, new CellClickEventArgs() { Model = item.Tag, SubItem = item.SubItems[column] });
            }
        }

        protected virtual void OnFirstCellClick(ListViewItem item, int x) { }

        /// <summary>
        /// As on Windows, widths set before the list has a handle (by the designer) raise no event.
        /// </summary>
        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            if (IsHandleCreated) { base.OnColumnWidthChanged(e); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item == null || e.Button != MouseButtons.Right) { return; }

            CellRightClickEventArgs args = new CellRightClickEventArgs() { Model = item.Tag };
            CellRightClick?.Invoke(this, args);
            args.MenuStrip?.Show(this, e.Location);
        }

        /// <summary>
        /// The index of the column under x, walking the columns in their shown order.
        /// </summary>
        protected int ColumnAt(ListViewItem item, int x)
        {
            int left = item.Bounds.Left;
            foreach (ColumnHeader column in Columns.Cast<ColumnHeader>().OrderBy(c => c.DisplayIndex))
            {
                if (x >= left && x < left + column.Width) { return column.Index; }
                left += column.Width;
            }
            return -1;
        }
        #endregion

        #region State
        /// <summary>
        /// The columns' order and widths.
        /// </summary>
        public byte[] SaveState()
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(Columns.Count);
                foreach (ColumnHeader column in Columns)
                {
                    writer.Write(column.DisplayIndex);
                    writer.Write(column.Width);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        public void RestoreState(byte[] state)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(state)))
            {
                int count = reader.ReadInt32();
                if (count != Columns.Count) { return; }

                int[] order = new int[count], widths = new int[count];
                for (int i = 0; i < count; i++)
                {
                    order[i] = reader.ReadInt32();
                    widths[i] = reader.ReadInt32();
                }
                // Placing the columns by ascending position leaves each one where it was saved. The
                // widths come last, so a ColumnWidthChanged handler sees the whole layout.
                for (int position = 0; position < count; position++)
                {
                    Columns[Array.IndexOf(order, position)].DisplayIndex = position;
                }
                for (int i = 0; i < count; i++)
                {
                    Columns[i].Width = widths[i];
                }
            }
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextOverlay
    {
        public string Text { get; set; }
    }

    public class CellClickEventArgs : EventArgs
    {
        public object Model { get; set; }
        public ListViewItem.ListViewSubItem SubItem { get; set; }
    }

    public class CellRightClickEventArgs : EventArgs
    {
        public object Model { get; set; }
        /// <summary>
        /// Shown at the click when a handler sets it.
        /// </summary>
        public ContextMenuStrip MenuStrip { get; set; }
    }
}

// Replacement for the ObjectListView library's TreeListView (namespace BrightIdeasSoftware), which no
// package registry serves: an ObjectListView whose rows can be expanded to show their children,
// written from what the program's callers need.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Rows that CanExpandGetter allows open and close with a click on their [+] / [-] marker;
    /// children come from ChildrenGetter and are indented under their parent.
    /// </summary>
    public class TreeListView : ObjectListView
    {
        public Func<object, bool> CanExpandGetter;
        public Func<object, IEnumerable> ChildrenGetter;

        private const string Indent = "    ";
        private HashSet<object> expanded = new HashSet<object>();

        public void ExpandAll()
        {
            foreach (object model in Roots)
            {
                Expand(model);
            }
            BuildList();
        }

        private void Expand(object model)
        {
            if (!CanExpand(model)) { return; }
            expanded.Add(model);
            foreach (object child in Children(model))
            {
                Expand(child);
            }
        }

        private bool CanExpand(object model)
        {
            return CanExpandGetter != null && ChildrenGetter != null && CanExpandGetter(model);
        }

        private IEnumerable<object> Children(object model)
        {
            return CanExpand(model) ? ChildrenGetter(model).Cast<object>() : Enumerable.Empty<object>();
        }

        /// <summary>
        /// A row stays when it passes the filter or when one of its descendants does.
        /// </summary>
        private bool Passes(object model)
        {
            return ModelFilter == null || ModelFilter.Filter(model) || Children(model).Any(Passes);
        }

        protected override void ForgetExpansion()
        {
            expanded.Clear();
        }

        protected override void AddRows(object model, int level)
        {
            if (!Passes(model)) { return; }

            string marker = !CanExpand(model) ? "" : expanded.Contains(model) ? "[-] " : "[+] ";
            Items.Add(MakeItem(model, string.Concat(Enumerable.Repeat(Indent, level)) + marker));

            if (expanded.Contains(model))
            {
                foreach (object child in Children(model))
                {
                    AddRows(child, level + 1);
                }
            }
        }

        /// <summary>
        /// A click on the marker (or the indent before it) toggles the row.
        /// </summary>
        protected override void OnFirstCellClick(ListViewItem item, int x)
        {
            object model = item.Tag;
            if (!CanExpand(model)) { return; }

            int markerEnd = item.Text.IndexOf(']') + 1;
            int labelLeft = GetItemRect(item.Index, ItemBoundsPortion.Label).Left;
            if (x > labelLeft + TextRenderer.MeasureText(item.Text.Substring(0, markerEnd), Font).Width) { return; }

            if (!expanded.Remove(model)) { expanded.Add(model); }
            int top = TopItem != null ? TopItem.Index : 0;
            BuildList();
            if (Items.Count > top) { TopItem = Items[top]; }
        }
    }
}

// Replacement for the ObjectListView library's OLVColumn (namespace BrightIdeasSoftware), which no
// package registry serves: a column header that knows how to get its text from a model.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public enum ButtonSizingMode { TextBounds, CellBounds, FixedBounds }

        /// <summary>
        /// The cell's value for a model; when null, the model's AspectName member is read.
        /// </summary>
        public Func<object, object> AspectGetter;
        public string AspectName { get; set; }
        public Func<object, string> AspectToStringConverter;
        /// <summary>
        /// For the first column: an image key string, an index into SmallImageList, or anything else for none.
        /// </summary>
        public Func<object, object> ImageGetter;

        /// <summary>
        /// A click on a cell of this column with text raises the list's ButtonClick.
        /// </summary>
        public bool IsButton { get; set; }
        public Size ButtonSize { get; set; }
        public ButtonSizingMode ButtonSizing { get; set; }
        public int MinimumWidth { get; set; }
    }
}

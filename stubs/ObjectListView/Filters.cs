// Replacement for the ObjectListView library's model filters (namespace BrightIdeasSoftware), which no
// package registry serves, written from what the program's callers need.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrightIdeasSoftware
{
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class ModelFilter : IModelFilter
    {
        private Predicate<object> predicate;

        public ModelFilter(Predicate<object> predicate)
        {
            this.predicate = predicate;
        }

        public bool Filter(object modelObject)
        {
            return predicate(modelObject);
        }
    }

    /// <summary>
    /// Passes a model only when every one of its filters does.
    /// </summary>
    public class CompositeAllFilter : IModelFilter
    {
        private List<IModelFilter> filters;

        public CompositeAllFilter(List<IModelFilter> filters)
        {
            this.filters = filters;
        }

        public bool Filter(object modelObject)
        {
            return filters.All(f => f.Filter(modelObject));
        }
    }

    /// <summary>
    /// Passes a model when the text of any of the list's columns contains one of the texts, ignoring case.
    /// </summary>
    public class TextMatchFilter : IModelFilter
    {
        private ObjectListView listView;
        private string[] texts;

        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts)
        {
            return new TextMatchFilter() { listView = olv, texts = texts };
        }

        public bool Filter(object modelObject)
        {
            return listView.Columns.OfType<OLVColumn>().Any(column =>
                texts.Any(text => listView.GetColumnText(column, modelObject).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0));
        }
    }
}

// Stand-in for the application framework's search parameters (outside code that no package
// registry serves): the query that a caller sends; the server evaluates it.
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    public class SearchParameters
    {
        public PageInfo PageInfo { get; set; }
        public QueryModel QueryModel { get; set; } = new QueryModel();
    }

    public class PageInfo
    {
        public int CurrentPage { get; set; }
        public bool IsPaging { get; set; } = true;

        /// <summary>
        /// "FIELD ASC" or "FIELD DESC".
        /// </summary>
        public string SortField { get; set; }
        public int PageSize { get; set; }
    }
}

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model
{
    /// <summary>
    /// Conditions without an OrGroup must all hold; of those that share an OrGroup, one must hold.
    /// </summary>
    public class QueryModel
    {
        public List<ConditionItem> Items { get; set; } = new List<ConditionItem>();
    }

    public class ConditionItem
    {
        public string Field { get; set; }
        public QueryMethod Method { get; set; }
        public object Value { get; set; }
        public string OrGroup { get; set; }
    }

    public enum QueryMethod
    {
        /// <summary>The field equals the value.</summary>
        Equal,
        /// <summary>The field is one of the value's items.</summary>
        Include,
        /// <summary>The field's comma-separated tenants hold the value.</summary>
        ContainsTTID
    }
}

/*
 * Wraps a private List<LinkItem> that only grows. Add appends, including nulls and repeats; Length
 * is the count; and the read-only indexer returns items in insertion order.
 */
using System.Collections.Generic;

namespace VELRODEX.Core.ControlLib.LinklabelEx
{
    /// <summary>
    /// LinkItem的列表，按加入的顺序显示在BossLinkList上
    /// </summary>
    public class LinkList
    {
        private List<LinkItem> _items = new List<LinkItem>();

        public void Add(LinkItem item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// 个数
        /// </summary>
        public int Length
        {
            get { return _items.Count; }
        }

        public LinkItem this[int index]
        {
            get { return _items[index]; }
        }
    }
}

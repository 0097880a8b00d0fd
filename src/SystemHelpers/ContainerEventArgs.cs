/*
 * Event arguments that carry one to four typed values, all settable after construction. Each arity
 * derives from the one with one fewer parameter, so ContainerEventArgs<A, B, C> is also a
 * ContainerEventArgs<A, B> and a ContainerEventArgs<A>. A handler written for the leading items
 * can therefore receive the larger forms, and the extra values reach only handlers that know the
 * longer type.
 */
using System;

namespace SystemHelpers
{
    public class ContainerEventArgs<TItem> : EventArgs
    {
        private TItem item;

        public TItem Item
        {
            get { return item; }
            set { item = value; }
        }

        public ContainerEventArgs(TItem item)
        {
            Item = item;
        }
    }

    /// <summary>
    /// Adds a second value. The base constructor sets Item first.
    /// </summary>
    public class ContainerEventArgs<TItem, TItem2> : ContainerEventArgs<TItem>
    {
        private TItem2 item2;

        public TItem2 Item2
        {
            get { return item2; }
            set { item2 = value; }
        }

        public ContainerEventArgs(TItem item, TItem2 item2)
            : base(item)
        {
            Item2 = item2;
        }
    }

    public class ContainerEventArgs<TItem, TItem2, TItem3> : ContainerEventArgs<TItem, TItem2>
    {
        private TItem3 item3;

        public TItem3 Item3
        {
            get { return item3; }
            set { item3 = value; }
        }

        public ContainerEventArgs(TItem item, TItem2 item2, TItem3 item3)
            : base(item, item2)
        {
            Item3 = item3;
        }
    }

    public class ContainerEventArgs<TItem, TItem2, TItem3, TItem4> : ContainerEventArgs<TItem, TItem2, TItem3>
    {
        private TItem4 item4;

        public TItem4 Item4
        {
            get { return item4; }
            set { item4 = value; }
        }

        public ContainerEventArgs(TItem item, TItem2 item2, TItem3 item3, TItem4 item4)
            : base(item, item2, item3)
        {
            Item4 = item4;
        }
    }
}

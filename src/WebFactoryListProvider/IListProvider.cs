/*
 * Untyped contract for fetching one item by key and enumerating all items.
 */
using System.Collections.Generic;
using System.Linq;

namespace WebFactoryListProvider {
    public interface IListProvider {
        object Lookup(object key);
        System.Collections.IEnumerable ListItems();
    }
}

/*
 * Indexes items by the value of a public property named at construction, read through reflection,
 * then serves single items by key and the whole set through the untyped list-provider contract.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WebFactoryListProvider {
    public class EnumerableListProvider <TKey, TValue> : IListProvider {
        Dictionary<TKey, TValue> lookupItems;

        public EnumerableListProvider(IEnumerable<TValue> items, string keyField) {
            this.InitializeList(items, keyField);
        }

        void InitializeList(IEnumerable<TValue> items, string keyField) {
            PropertyInfo prop = typeof(TValue).GetProperty(keyField);
            if (prop != null) {
                // Duplicate key values make ToDictionary throw, and each property value must cast
                // to TKey; with no such property the dictionary stays unset.
                this.lookupItems = items.ToDictionary(i => (TKey)prop.GetValue(i, null));
            }
        }

        public object Lookup(object key) {
            return this.lookupItems[(TKey)key];
        }

        public System.Collections.IEnumerable ListItems() {
            return this.lookupItems.Values;
        }
    }
}

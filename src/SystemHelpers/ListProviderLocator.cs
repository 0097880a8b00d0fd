/*
 * Resolves the IListProvider registered under a name in ObjectLocator's shared container.
 */
using WebFactoryListProvider ;
namespace SystemHelpers
{
    public static class ListProviderLocator
    {
        public static IListProvider Lookup(string name)
        {
            return ObjectLocator.Container.Resolve(typeof(IListProvider), name) as IListProvider;
        }
    }
}

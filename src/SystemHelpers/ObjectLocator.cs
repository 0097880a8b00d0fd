/*
 * Holds one process-wide Unity container. Either Initialize supplies it, or the first read of
 * Container builds it from the default container in the "unity" configuration section. A new
 * container is still created when that section or its default entry is absent, so it may be empty.
 * Initialize replaces whatever is present, including a lazily built container.
 */
using Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;


namespace SystemHelpers
{
    public static class ObjectLocator
    {
        /// <summary>
        /// Volatile, so a container assigned on one thread is seen by the unlocked check on other
        /// threads.
        /// </summary>
        private static volatile IUnityContainer container;
        private static object lockObject = new object () ;

        public static void Initialize(IUnityContainer unityContainer)
        {
            container = unityContainer;
        }

        public static IUnityContainer Container
        {
            get
            {
                if (container == null)
                {
                    lock (lockObject)
                    {
                        // The second check stops two threads that both passed the first check from
                        // each building a container.
                        if (container == null)
                        {
                            IUnityContainer unityContainer = new UnityContainer();
                            UnityConfigurationSection section =
                              (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                            
                            if (section != null)
                            {
                                if (section.Containers.Default != null)
                                {
                                    section.Containers.Default.Configure(unityContainer);
                                }
                            }
                            container = unityContainer;
                        }
                    }
                }

                return container;
            }
        }
    }
}

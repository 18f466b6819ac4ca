/*
 * Resolves objects through a Unity container built anew from the configuration's "unity" section
 * on each call, so no two calls share a container.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;

namespace Guestbook.Unity
{
    public static class UnityHelper
    {
        /// <summary>
        /// The name picks a named registration instead of the default one.
        /// </summary>
        public static T UnityToT<T>(string name)
        {
            IUnityContainer container = CreateContainer();
            return container.Resolve<T>(name);
        }

        public static T UnityToT<T>()
        {
            IUnityContainer container = CreateContainer();
            return container.Resolve<T>();
        }


        public static IUnityContainer CreateContainer()
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(
                                                                    "unity");
            // Only the container entry named Guestbook in that section supplies the registrations.
            section.Containers["Guestbook"].Configure(container);
            return container;
        }


    }
}

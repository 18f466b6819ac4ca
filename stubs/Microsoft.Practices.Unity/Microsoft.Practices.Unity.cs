// Stand-in for Unity 2, which NuGet does not serve: what UnityHelper calls, handed on to Unity 5.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : global::Unity.IUnityContainer
    {
    }

    public class UnityContainer : global::Unity.UnityContainer, IUnityContainer
    {
    }

    public static class UnityContainerExtensions
    {
        public static T Resolve<T>(this IUnityContainer container, string name = null)
        {
            return (T)container.Resolve(typeof(T), name);
        }
    }
}

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public Dictionary<string, ContainerElement> Containers { get; } = new Dictionary<string, ContainerElement>();

        protected override void DeserializeSection(System.Xml.XmlReader reader)
        {
            foreach (XElement element in XElement.Load(reader).Descendants("container"))
            {
                Containers[(string)element.Attribute("name")] = new ContainerElement { Element = element };
            }
        }
    }

    public class ContainerElement
    {
        public XElement Element { get; set; }

        public void Configure(IUnityContainer container)
        {
            foreach (XElement register in Element.Elements("register"))
            {
                // Only type, mapTo and name are read, through Type.GetType, unlike Unity, which
                // also applies aliases, namespace and assembly elements, lifetimes and injection.
                container.RegisterType(Type.GetType((string)register.Attribute("type")),
                    Type.GetType((string)register.Attribute("mapTo")), (string)register.Attribute("name"), null);
            }
        }
    }
}

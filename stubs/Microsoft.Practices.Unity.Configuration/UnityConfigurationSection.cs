// Stand-in for Microsoft.Practices.Unity.Configuration, whose package is not served: only what
// ObjectLocator calls. It reads the default (unnamed) container's type mappings from the "unity"
// config section and registers them in the real Unity container:
//   <unity><containers><container><types>
//     <type type="Interface, Assembly" mapTo="Class, Assembly" name="name" />
//   </types></container></containers></unity>
using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Unity;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        private UnityContainerElementCollection containers;

        public UnityContainerElementCollection Containers
        {
            get { return containers; }
        }

        protected override void DeserializeSection(XmlReader reader)
        {
            containers = new UnityContainerElementCollection(XElement.Load(reader));
        }
    }

    public class UnityContainerElementCollection
    {
        private UnityContainerElement defaultContainer;

        internal UnityContainerElementCollection(XElement section)
        {
            XElement element = section.Elements("containers").Elements("container")
                .FirstOrDefault(c => string.IsNullOrEmpty((string)c.Attribute("name")));
            if (element != null)
            {
                defaultContainer = new UnityContainerElement(element);
            }
        }

        public UnityContainerElement Default
        {
            get { return defaultContainer; }
        }
    }

    public class UnityContainerElement
    {
        private XElement element;

        internal UnityContainerElement(XElement element)
        {
            this.element = element;
        }

        public void Configure(IUnityContainer container)
        {
            foreach (XElement type in element.Elements("types").Elements("type"))
            {
                container.RegisterType(Type.GetType((string)type.Attribute("type"), true),
                    Type.GetType((string)type.Attribute("mapTo"), true), (string)type.Attribute("name"));
            }
        }
    }
}

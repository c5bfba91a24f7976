// Stand-in for System.Management (WMI), which can't be had here: Mono's own throws on Get().
// A query "SELECT * FROM <class>" is answered from wmi.xml in the working folder, where each
// element named after the class is one instance and its attributes are the instance's properties.
// The scope is not read: wmi.xml stands for whichever namespace is asked.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string className = queryString.Substring(queryString.LastIndexOf(' ') + 1);
            return new ManagementObjectCollection(
                XElement.Load("wmi.xml").Elements(className).Select(e => new ManagementObject(e)).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly XElement instance;

        internal ManagementObject(XElement instance)
        {
            this.instance = instance;
        }

        public object this[string propertyName]
        {
            get { return instance.Attribute(propertyName).Value; }
        }
    }
}

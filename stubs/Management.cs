// Stand-in for System.Management (Mono's ManagementObjectSearcher.Get throws NotImplementedException).
// Only the members RangeAnalyze calls: a WMI query of Win32_ComputerSystemProduct answers this machine's
// own id as its UUID, /sys/class/dmi/id/product_uuid where it can be read, else /etc/machine-id.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management {
    public class SelectQuery {
        public SelectQuery(string queryString) { QueryString = queryString; }
        public string QueryString { get; }
    }

    public class ManagementBaseObject : IDisposable {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public object this[string propertyName] {
            get { return properties[propertyName]; }
            internal set { properties[propertyName] = value; }
        }
        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable {
        internal readonly List<ManagementBaseObject> objects = new List<ManagementBaseObject>();
        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementObjectSearcher : IDisposable {
        private readonly SelectQuery query;
        public ManagementObjectSearcher(SelectQuery query) { this.query = query; }

        public ManagementObjectCollection Get() {
            ManagementObjectCollection result = new ManagementObjectCollection();
            // Only queries naming Win32_ComputerSystemProduct get an object, holding just a UUID
            // property; any other query gives an empty collection, where WMI would run it.
            if (query.QueryString.IndexOf("Win32_ComputerSystemProduct", StringComparison.OrdinalIgnoreCase) >= 0) {
                string id;
                try { id = File.ReadAllText("/sys/class/dmi/id/product_uuid"); }
                catch (Exception) { id = File.ReadAllText("/etc/machine-id"); }
                ManagementBaseObject product = new ManagementBaseObject();
                product["UUID"] = new Guid(id.Trim()).ToString().ToUpperInvariant();
                result.objects.Add(product);
            }
            return result;
        }

        public void Dispose() { }
    }
}

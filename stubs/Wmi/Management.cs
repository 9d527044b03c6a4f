// Stands in for WMI's System.Management, whose queries throw NotImplementedException under Mono.
// Only the members FTDIPortManager calls. The one class answered is Win32_PnPEntity, with this
// machine's USB serial devices: each link in /dev/serial/by-id, named by udev
// "<bus>-<Manufacturer>_<Product>_<Serial>-if00-port0", becomes an entity whose Manufacturer comes
// from the name and whose Caption is "<Product> (<link path>)", so the port name in the caption is
// a device path SerialPort can open. Any other query answers nothing.
using System.Collections;
using System.Text.RegularExpressions;

namespace System.Management;

public class ObjectQuery
{
    public ObjectQuery(string query) => QueryString = query;

    internal string QueryString { get; }
}

public class ManagementObjectSearcher
{
    // SERIAL_BY_ID points a test at its own folder of links instead of the machine's.
    static string SerialById => Environment.GetEnvironmentVariable("SERIAL_BY_ID") ?? "/dev/serial/by-id";
    const RegexOptions Wql = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    readonly ObjectQuery query;

    public ManagementObjectSearcher(ObjectQuery query) => this.query = query;

    public ManagementObjectCollection Get()
    {
        var found = new List<ManagementObject>();
        var q = Regex.Match(query.QueryString ?? "",
            @"^\s*SELECT\s+.+?\s+FROM\s+Win32_PnPEntity(?:\s+WHERE\s+(?<where>.+?))?\s*$", Wql);
        if (!q.Success || !Directory.Exists(SerialById))
            return new ManagementObjectCollection(found);

        // The WHERE clause: conditions "Property LIKE 'pattern'" or "Property = 'value'" joined by AND.
        var conditions = new List<(string Property, Regex Match)>();
        if (q.Groups["where"].Success)
            foreach (var term in Regex.Split(q.Groups["where"].Value, @"\s+AND\s+", Wql))
            {
                var c = Regex.Match(term, @"^\s*(?<p>\w+)\s*(?<op>LIKE|=)\s*'(?<v>[^']*)'\s*$", Wql);
                if (!c.Success)
                    return new ManagementObjectCollection(found);
                conditions.Add((c.Groups["p"].Value, Pattern(c.Groups["v"].Value, c.Groups["op"].Value == "=")));
            }

        foreach (var path in Directory.GetFileSystemEntries(SerialById).OrderBy(p => p, StringComparer.Ordinal))
        {
            var entity = Entity(path);
            if (conditions.All(c => entity.Properties.Has(c.Property, out var v) && v != null && c.Match.IsMatch(v.ToString())))
                found.Add(entity);
        }
        return new ManagementObjectCollection(found);
    }

    // WQL compares case-insensitively; LIKE takes % and _ as wildcards. Windows lists a serial
    // port as "(COMn)" in its caption; here the port name is a device path, so a pattern's "(COM"
    // matches "(/", the start of the port name in this machine's captions.
    static Regex Pattern(string value, bool exact)
    {
        string rx = Regex.Escape(value);
        if (!exact)
            rx = Regex.Replace(rx.Replace("%", ".*").Replace("_", "."), @"\\\(COM", @"\(/", Wql);
        return new Regex("^" + rx + "$", Wql | RegexOptions.Singleline);
    }

    static ManagementObject Entity(string path)
    {
        // udev's by-id name: <bus>-<vendor>_<model>_<serial>-if<NN>[-port<N>], spaces made '_'.
        string name = Regex.Replace(Path.GetFileName(path), @"-if\d+(-port\d+)?$", "");
        string[] parts = name.Substring(name.IndexOf('-') + 1).Split('_');
        string manufacturer = parts.Length > 1 ? parts[0] : null;
        string product = parts.Length > 2 ? string.Join(" ", parts, 1, parts.Length - 2)
                       : parts[parts.Length - 1];
        string caption = $"{product} ({path})";
        return new ManagementObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            ["Caption"] = caption,
            ["Name"] = caption,
            ["Description"] = product,
            ["Manufacturer"] = manufacturer,
        });
    }
}

public class ManagementObjectCollection : IEnumerable
{
    readonly List<ManagementObject> objects;

    internal ManagementObjectCollection(List<ManagementObject> objects) => this.objects = objects;

    public IEnumerator GetEnumerator() => objects.GetEnumerator();
}

public class ManagementObject
{
    internal ManagementObject(Dictionary<string, object> values) => Properties = new PropertyDataCollection(values);

    public PropertyDataCollection Properties { get; }
}

public class PropertyDataCollection
{
    readonly Dictionary<string, object> values;

    internal PropertyDataCollection(Dictionary<string, object> values) => this.values = values;

    // Like WMI, naming a property the class does not have throws.
    public PropertyData this[string propertyName] =>
        values.TryGetValue(propertyName, out var v) ? new PropertyData(v) : throw new KeyNotFoundException(propertyName);

    internal bool Has(string propertyName, out object value) => values.TryGetValue(propertyName, out value);
}

public class PropertyData
{
    internal PropertyData(object value) => Value = value;

    public object Value { get; }
}

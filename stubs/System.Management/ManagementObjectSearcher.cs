// A stand-in for WMI, which only Windows has.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class WqlObjectQuery(string query)
    {
        public string QueryString = query;
    }

    public class SelectQuery(string className) : WqlObjectQuery("select * from " + className)
    {
    }

    public class ManagementObject : Dictionary<string, string>
    {
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() => Clear();
    }

    public class ManagementObjectSearcher(WqlObjectQuery query) : ComponentModel.Component
    {
        public ManagementObjectCollection Get()
        {
            // Unlike the real Get, which queries WMI, this reads the JSON file named by
            // WMI_REPOSITORY; without it, nothing matches.
            string path = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            Match match = Regex.Match(query.QueryString, @"(?i)^select \*\s+from (\w+)( where (\w+)='(.*)')?$");
            var classes = JsonSerializer.Deserialize<Dictionary<string, ManagementObject[]>>(path == null ? "{}" : IO.File.ReadAllText(path));
            return [.. classes.GetValueOrDefault(match.Groups[1].Value, [])
                .Where(o => !match.Groups[2].Success || o.GetValueOrDefault(match.Groups[3].Value) == match.Groups[4].Value)];
        }
    }
}

// A stand-in for WMI, which only Windows has: it answers from the JSON file that WMI_REPOSITORY names.
using System.Collections.Generic;
using System.IO;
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

    public class ManagementObjectSearcher(WqlObjectQuery query)
    {
        public IEnumerable<ManagementObject> Get()
        {
            string path = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            if (path == null)
            {
                return [];
            }
            Match match = Regex.Match(query.QueryString, @"^select \*\s+from (\w+)( where (\w+)='(.*)')?$", RegexOptions.IgnoreCase);
            var classes = JsonSerializer.Deserialize<Dictionary<string, ManagementObject[]>>(File.ReadAllText(path));
            return classes.GetValueOrDefault(match.Groups[1].Value, [])
                .Where(o => !match.Groups[2].Success || o.GetValueOrDefault(match.Groups[3].Value) == match.Groups[4].Value);
        }
    }
}

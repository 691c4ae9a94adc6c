// Stand-in for the framework's per-page ini file (NeoICubeIniReader): <dir>/<pageId>.ini with key=value lines.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Selneza.BCL.Util.ICube
{
    public class NeoICubeIniReader
    {
        private readonly string path;

        public NeoICubeIniReader(string dir, string pageId)
        {
            path = Path.Combine(dir ?? "", pageId + ".ini");
        }

        public int ReadInteger(string key)
        {
            string text;
            int value;
            return Read().TryGetValue(key, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public void Write(string key, int value)
        {
            Dictionary<string, string> values = Read();
            values[key] = value.ToString(CultureInfo.InvariantCulture);
            File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
        }

        private Dictionary<string, string> Read()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                        values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return values;
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Bridebex.Config
{
    /// <summary>
    /// Keeps the options in the XML file CyveLiaOnDemand.config in the given folder, one element
    /// per option. The file is read when the manager is made and written on every change.
    /// </summary>
    public class ConfigFileManager : LocalMemoryConfigManager
    {
        public const string FileName = "CyveLiaOnDemand.config";

        private string pathToConfig;

        public ConfigFileManager(string pathToConfig)
            : base(Load(Path.Combine(pathToConfig, FileName)))
        {
            this.pathToConfig = pathToConfig;
        }

        private static Dictionary<string, string> Load(string file)
        {
            if (!File.Exists(file))
                return new Dictionary<string, string>();
            return XDocument.Load(file).Root.Elements().ToDictionary(option => option.Name.LocalName, option => option.Value);
        }

        protected override void writeValue(string name, string value)
        {
            lock (values)
            {
                base.writeValue(name, value);
                Directory.CreateDirectory(pathToConfig);
                new XDocument(new XElement("CyveLiaOnDemand", values.Select(option => new XElement(option.Key, option.Value))))
                    .Save(Path.Combine(pathToConfig, FileName));
            }
        }

        /// <summary>
        /// CyveLiaOnDemand.SetPathToConfig has already moved the file; later writes go to the new
        /// folder.
        /// </summary>
        public override void setPathToConfig(string path)
        {
            pathToConfig = path;
        }
    }
}

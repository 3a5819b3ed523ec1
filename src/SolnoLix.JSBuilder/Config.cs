using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SolnoLix.JSBuilder
{
    /// <summary>
    /// This should be the only one that reads our config file.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Starts empty so a config.xml without tasks still yields a usable list.
        /// </summary>
        public List<MergeTask> Tasks { get; set; }

        public Config()
        {
            Tasks = new List<MergeTask>();
        }
       

        /// <summary>
        /// The relative path means config.xml is read from the current working directory; a missing
        /// or malformed file throws.
        /// </summary>
        public static Config LoadFromXml()
        {
            var serializer = new XmlSerializer(typeof(Config));
            var reader = File.Open("config.xml", FileMode.Open);
            var config = serializer.Deserialize(reader) as Config;
            reader.Close();

            return config;
        }
    }
}

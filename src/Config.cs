using System.Collections.Generic;
using System.Xml.Serialization;

namespace AddWatermark
{
    public class Config
    {
        public List<Preset> ListaPreset = new List<Preset>();
        public void Save(string strFile)
        {
            // FileMode.Create truncates an existing file, so a failed serialization can leave a
            // partial config; the stream stays open if Serialize throws.
            System.IO.FileStream f = new System.IO.FileStream(strFile, System.IO.FileMode.Create);
            XmlSerializer s = new XmlSerializer(typeof(Config));
            s.Serialize(f, this);
            f.Close();
        }
        public static Config LoadFromFile(string strFile)
        {
            // Throws if the file is missing or the XML is invalid; the stream is closed either way.
            using (System.IO.FileStream f = new System.IO.FileStream(strFile, System.IO.FileMode.Open))
            {
                XmlSerializer s = new XmlSerializer(typeof(Config));
                Config output = (Config)s.Deserialize(f);
                return output;
            }
        }
    }
}

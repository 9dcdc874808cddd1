/*
 * Saves and loads a ParametresInstallation as an XML file at the path given to the constructor.
 * Save serializes into an in-memory string first, then writes that string over the file in UTF-8.
 * Load reads the whole file into a string and deserializes it. Both methods catch every exception,
 * print its message to the console and signal failure only through the return value: false from
 * Save, null from Load.
 */
using System;
using System.Text;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using System.Xml.Serialization;
using System.IO;

namespace ParametrageZALMETIX5.Persistence
{
    public class Persister
    {
        string FileParametres;
        public Persister(string fileParametres)
        {
            FileParametres = fileParametres;
        }

        public bool Save(ParametresInstallation parametres)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(ParametresInstallation));
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace keeps the default xsi and xsd
                // namespace declarations off the root element.
                ns.Add(String.Empty, String.Empty);

                using (TextWriter sw = new Utf8StringWriter())
                {
                    Serializer.Serialize(sw, parametres, ns);
                    // The false argument overwrites the file instead of appending to it. The file
                    // is opened only after serialization has succeeded, so a serialization error
                    // leaves the existing file as it was.
                    using (StreamWriter fileWriter = new StreamWriter(FileParametres, false, Encoding.UTF8))
                    {
                        fileWriter.Write(sw.ToString());
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Erreur Persister.Save : " + e.Message);
                return false;
            }
        }

        public ParametresInstallation Load()
        {
            try
            {
                ParametresInstallation resultat = null;
                using (StreamReader sr = new StreamReader(FileParametres, Encoding.UTF8))
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(ParametresInstallation));
                    using (StringReader stringReader = new StringReader(sr.ReadToEnd()))
                    {
                        resultat = (ParametresInstallation)Serializer.Deserialize(stringReader);
                    }
                }

                return resultat;
            }
            catch (Exception e)
            {
                Console.WriteLine("Erreur Persister.Load : " + e.Message);
                return null;
            }
        }
    }
}

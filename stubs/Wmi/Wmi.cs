// Remplaçant de System.Management (WMI, Windows Management Instrumentation) pour Mono sous Linux,
// où ManagementObjectSearcher.Get() lève NotImplementedException. Il ne contient que ce que le scan
// du matériel appelle, et répond à ses requêtes en lisant cette machine à chaque appel :
// /proc/cpuinfo et cpufreq, /proc/meminfo, DriveInfo, os-release, machine-id, les imprimantes
// connues de System.Drawing.Printing et les ports série de System.IO.Ports.
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> proprietes;

        internal ManagementObject(Dictionary<string, object> proprietes)
        {
            this.proprietes = proprietes;
        }

        /// <summary>
        /// Valeur de la propriété, ou null si la machine n'a pas de réponse.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            object valeur;
            // An unknown property name gives null in this stub, whereas System.Management throws a
            // ManagementException for a property the object does not have.
            return proprietes.TryGetValue(propertyName, out valeur) ? valeur : null;
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string classe;
        private readonly Match condition;

        /// <summary>
        /// Requête de la forme "select * from Classe [where Propriete=Valeur]".
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            classe = Regex.Match(queryString, @"from\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            // Only one Property=Value condition after where is read and compared as a plain
            // string; WMI itself accepts full WQL where clauses with AND, OR and other operators.
            condition = Regex.Match(queryString, @"where\s+(\w+)\s*=\s*'?([^'\s]+)'?", RegexOptions.IgnoreCase);
        }

        public IEnumerable<ManagementObject> Get()
        {
            IEnumerable<Dictionary<string, object>> objets;
            switch (classe.ToLowerInvariant())
            {
                case "win32_processor": objets = Processeur(); break;
                case "win32_computersystem": objets = Systeme(); break;
                case "win32_logicaldisk": objets = Disques(); break;
                case "win32_operatingsystem": objets = SystemeExploitation(); break;
                case "win32_printer": objets = Imprimantes(); break;
                case "win32_serialport": objets = PortsSerie(); break;
                // An unsupported class throws NotSupportedException here, while WMI reports an
                // invalid class with a ManagementException.
                default: throw new NotSupportedException("Classe WMI non prise en charge : " + classe);
            }

            if (condition.Success)
            {
                objets = objets.Where(o => o.ContainsKey(condition.Groups[1].Value)
                    && Convert.ToString(o[condition.Groups[1].Value]) == condition.Groups[2].Value);
            }
            // The stub returns a list built at once, not the ManagementObjectCollection that the
            // library's Get returns.
            return objets.Select(o => new ManagementObject(o)).ToList();
        }

        private static IEnumerable<Dictionary<string, object>> Processeur()
        {
            Dictionary<string, string> cpu = LireCles("/proc/cpuinfo", ':');
            object frequence = null;
            string cpufreq = "/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq";
            string mhz;
            if (File.Exists(cpufreq))
                frequence = (uint)(ulong.Parse(File.ReadAllText(cpufreq).Trim()) / 1000);
            else if (cpu.TryGetValue("cpu MHz", out mhz))
                frequence = (uint)Math.Round(double.Parse(mhz, Globalization.CultureInfo.InvariantCulture));

            yield return new Dictionary<string, object>
            {
                { "Name", Valeur(cpu, "model name") },
                { "ProcessorId", Valeur(cpu, "Serial") },
                { "MaxClockSpeed", frequence }
            };
        }

        private static IEnumerable<Dictionary<string, object>> Systeme()
        {
            string total = Valeur(LireCles("/proc/meminfo", ':'), "MemTotal");
            yield return new Dictionary<string, object>
            {
                { "TotalPhysicalMemory", total == null ? null : (object)(ulong.Parse(total.Split(' ')[0]) * 1024) }
            };
        }

        private static IEnumerable<Dictionary<string, object>> Disques()
        {
            // Les valeurs de DriveType de WMI sont celles de System.IO.DriveType (3 = disque fixe).
            return DriveInfo.GetDrives().Where(d => d.IsReady).Select(d => new Dictionary<string, object>
            {
                { "Name", d.Name },
                { "VolumeName", d.VolumeLabel },
                { "FreeSpace", (ulong)d.TotalFreeSpace },
                { "DriveType", (uint)d.DriveType }
            });
        }

        private static IEnumerable<Dictionary<string, object>> SystemeExploitation()
        {
            string dossierSysteme = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            yield return new Dictionary<string, object>
            {
                { "Caption", Valeur(LireCles("/etc/os-release", '='), "PRETTY_NAME") },
                { "CSDVersion", Environment.OSVersion.ServicePack == string.Empty ? null : Environment.OSVersion.ServicePack },
                { "Version", Environment.OSVersion.Version.ToString() },
                { "WindowsDirectory", dossierSysteme == string.Empty ? null : dossierSysteme },
                { "SerialNumber", File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : null }
            };
        }

        private static IEnumerable<Dictionary<string, object>> Imprimantes()
        {
            foreach (string nom in PrinterSettings.InstalledPrinters)
            {
                yield return new Dictionary<string, object>
                {
                    { "Caption", nom },
                    { "Default", new PrinterSettings { PrinterName = nom }.IsDefaultPrinter }
                };
            }
        }

        private static IEnumerable<Dictionary<string, object>> PortsSerie()
        {
            return SerialPort.GetPortNames().Select(nom => new Dictionary<string, object>
            {
                { "Description", "Port de communication" },
                { "DeviceID", nom },
                { "Caption", string.Format("Port de communication ({0})", nom) }
            });
        }

        /// <summary>
        /// Lit un fichier de lignes "clé séparateur valeur" ; la première occurrence d'une clé est gardée.
        /// </summary>
        private static Dictionary<string, string> LireCles(string fichier, char separateur)
        {
            Dictionary<string, string> cles = new Dictionary<string, string>();
            if (!File.Exists(fichier))
                return cles;

            foreach (string ligne in File.ReadAllLines(fichier))
            {
                int position = ligne.IndexOf(separateur);
                string cle = position > 0 ? ligne.Substring(0, position).Trim() : null;
                if (cle != null && !cles.ContainsKey(cle))
                    cles.Add(cle, ligne.Substring(position + 1).Trim().Trim('"'));
            }
            return cles;
        }

        private static string Valeur(Dictionary<string, string> cles, string cle)
        {
            string valeur;
            return cles.TryGetValue(cle, out valeur) ? valeur : null;
        }
    }
}

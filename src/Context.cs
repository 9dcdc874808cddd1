/*
 * Holds the application's shared state in static properties and runs its setup, persistence and
 * reporting. InitialiserContext must run first: it creates the working folders and loads cotations
 * and regions from embedded resources. It then rebuilds the administrative, hardware, tariff and
 * contact objects from the saved parameters file or from defaults, and opens the hardware scan
 * when hardware data is unfilled. SaveParametresInstallation writes those objects back to that
 * file as DTOs. SendEmailToZALMETIX mails a text summary, an XSLT-rendered page of that file and
 * the file itself, so the mail reflects the last save.
 */
using ParametrageZALMETIX5.Persistence;
using ParametrageZALMETIX5.Properties;
using ParametrageZALMETIX5.ViewModels.MVM;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using EASendMail;
using System.Xml.Xsl;
using System.Xml;
using System.Xml.XPath;
using ParametrageZALMETIX5.ViewModels.ViewsVM;
using ParametrageZALMETIX5.Views;

namespace ParametrageZALMETIX5
{
    /// <summary>
    /// Static, so every form reads and writes the same instances. The properties stay null until
    /// InitialiserContext assigns them.
    /// </summary>
    public static class Context
    {
        public static Administratif DonneesAdministratives { get; set; }
        public static Materiel DonneesMateriel { get; set; }
        public static Tarifs DonneesTarifs { get; set; }
        public static Contact Contact { get; set; }

        public static Downloader Downloader { get; set; }
        /// <summary>
        /// Filled by LoadListeCotations and LoadListeRegions; both lists are null until then.
        /// </summary>
        public static List<Cotation> Cotations;
        public static List<Region> Regions;

        /// <summary>
        /// Fixed absolute paths on drive C. The parameters file and the download targets sit inside
        /// the parameters folder that InitialiserContext creates.
        /// </summary>
        public const string DOSSIER_SCAN_TEMPORAIRE = @"C:\ZALMETIX5\TMP_SCAN\";
        public const string DOSSIER_STOCKAGE_PARAMETRES = @"C:\ZALMETIX5\PARAMETRES\";
        public const string FICHIER_STOCKAGE_PARAMETRES = @"C:\ZALMETIX5\PARAMETRES\Parametres.xml";
        public const string FICHIER_TELECHARGEMENT_ZALMETIX = @"C:\ZALMETIX5\PARAMETRES\Installation_ZALMETIX5.exe";
        public const string FICHIER_TELECHARGEMENT_VIDEO_FORMATION_PE = @"C:\ZALMETIX5\PARAMETRES\Formation_en_video.mp4";
        public const string FICHIER_TELECHARGEMENT_VIDEO_FORMATION_OY = @"C:\ZALMETIX5\PARAMETRES\Formation_en_video_OY.mp4";
        /// <summary>
        /// Download sources for the installer and the two training videos, paired with the local
        /// FICHIER_TELECHARGEMENT paths above.
        /// </summary>
        public const string URL_INSTALLATION_ZALMETIX = "http://www.editeur-logiciel.example/Fichiers/INSTALLATION_ZALMETIX5.exe";
        public const string URL_FORMATION_VIDEO_PE = "http://www.editeur-logiciel.example/Fichiers/Formation_en_video.mp4";
        public const string URL_FORMATION_VIDEO_OY = "http://www.editeur-logiciel.example/Fichiers/Formation_en_video_OY.mp4";

        /// <summary>
        /// Initialisation du contexte de l'application
        /// </summary>
        public static void InitialiserContext()
        {
            Downloader = new Downloader();

            // Each folder is created only when missing; CreateDirectory also builds any missing
            // parent folders.
            if (!Directory.Exists(DOSSIER_SCAN_TEMPORAIRE))
            {
                Directory.CreateDirectory(DOSSIER_SCAN_TEMPORAIRE);
            }

            if (!Directory.Exists(DOSSIER_STOCKAGE_PARAMETRES))
            {
                Directory.CreateDirectory(DOSSIER_STOCKAGE_PARAMETRES);
            }

            //Chargement des tarifs et régions de base
            LoadListeCotations();
            LoadListeRegions();

            ParametresInstallation paramInstallation;
            // A null result from Persister.Load is treated as having no saved parameters, and
            // every data object then starts from its default constructor.
            Persister persister = new Persister(FICHIER_STOCKAGE_PARAMETRES);
            paramInstallation = persister.Load();

            if(paramInstallation != null)
            {
                DonneesAdministratives = new Administratif(paramInstallation.AdministratifDTO);
                DonneesMateriel = new Materiel(paramInstallation.MaterielDTO);

                // The saved tariff DTO lists are wrapped one by one into model objects before
                // Tarifs is built from the default, HS and semelles parts.
                List<TarifsHS> lstTarifsHS = new List<TarifsHS>();
                foreach(TarifsHSDTO tarifHSDTO in paramInstallation.TarifsHorsSecu)
                {
                    lstTarifsHS.Add(new TarifsHS(tarifHSDTO));
                }
                
                List<TarifsSemelles> lstTarifsSemelles = new List<TarifsSemelles>();
                foreach(TarifsSemellesDTO tarifsSemellesDTO in paramInstallation.TarifsSemelles)
                {
                    lstTarifsSemelles.Add(new TarifsSemelles(tarifsSemellesDTO));
                }

                DonneesTarifs = new Tarifs(new TarifsDefaut(paramInstallation.TarifsDefautDTO), lstTarifsHS, lstTarifsSemelles);
                Contact = new Contact(paramInstallation.ContactDTO);
            }
            else
            {
                DonneesAdministratives = new Administratif();
                // Profession is set explicitly to NonDéfini for fresh data.
                DonneesAdministratives.Profession = Professions.NonDéfini;
                DonneesMateriel = new Materiel();
                DonneesTarifs = new Tarifs();
                Contact = new Contact();
            }

            // Runs after either branch, so DonneesMateriel is already set. While HasBeenFilled is
            // false, a modal scan dialog opens here and blocks startup until it is closed.
            if (!DonneesMateriel.HasBeenFilled)
            {
                ScannerMateriel();
            }
        }

        /// <summary>
        /// Retourne <c>true</c> si on est sur Windows XP
        /// </summary>
        /// <returns></returns>
        public static bool IsSystemWindowsXP()
        {
            try
            {
                // Takes the major number before the first dot of the stored version. For example,
                // 5.1.2600 gives 5 and true, while 6.1.7601 gives 6 and false.
                if(!string.IsNullOrEmpty(DonneesMateriel.SystemVersion))
                {
                    if(int.Parse(DonneesMateriel.SystemVersion.Trim().Split('.')[0]) == 5)
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch
            {
                // Any failure, including unparsable text or DonneesMateriel not yet set, yields
                // false.
                return false;
            }
        }

        /// <summary>
        /// Copie de la dll WIA (= Windows Image Acquisition) dans le dossier system s'il s'agit de Windows XP
        /// </summary>
        public static void CopyWiaDllIfNeeded()
        {
            // Only acts when the stored version reports major 5. Each of the three files is
            // written from embedded resources only if it is missing, so repeated calls do nothing
            // once they exist.
            if (IsSystemWindowsXP())
            {
                string folderPath = @"C:\Windows\Help\";
                string dllFolderPath = @"C:\Windows\System32\";
                string chmName = "wiaaut.chm";
                string chiName = "wiaaut.chi";
                string dllName = "wiaaut.dll";

                if (!File.Exists(dllFolderPath + dllName))
                {
                    File.WriteAllBytes(dllFolderPath + dllName, Resources.wiaautDLL);

                    // regsvr32 is started without a window and is not awaited; the fixed
                    // one-second sleep is the only pause given to the registration.
                    Process process = new Process();
                    process.StartInfo.FileName = "regsvr32";
                    process.StartInfo.Arguments = dllName;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();

                    Thread.Sleep(1000);
                }

                if (!File.Exists(folderPath + chiName))
                {
                    File.WriteAllBytes(folderPath + chiName, Resources.wiaautCHI);
                }

                if (!File.Exists(folderPath + chmName))
                {
                    File.WriteAllBytes(folderPath + chmName, Resources.wiaautCHM);
                }
            }
        }

        /// <summary>
        /// Chargement de la liste des cotations depuis le fichier de location
        /// </summary>
        public static void LoadListeCotations()
        {
            // Replaces the list on each call.
            Cotations = new List<Cotation>();

            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Resources.cotations)))
            {
                using (var monReader = new StreamReader(stream))
                {
                    // This first line is read before the loop and discarded, so it never becomes a
                    // Cotation; every following line becomes one.
                    var line = monReader.ReadLine();
                    while (line != null)
                    {
                        // Reading before the null check means that the final ReadLine returning
                        // null ends the loop without adding an entry.
                        line = monReader.ReadLine();

                        if (line != null)
                        {
                            Cotation c = new Cotation(line);
                            Cotations.Add(c);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chargement des régions françaises
        /// </summary>
        public static void LoadListeRegions()
        {
            // Unlike LoadListeCotations, the loop starts from an empty string and reads first, so
            // every line of the resource, including the first, becomes a Region.
            Regions = new List<Region>();

            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Resources.regions)))
            {
                using (var monReader = new StreamReader(stream))
                {
                    String line = String.Empty;
                    while (line != null)
                    {
                        line = monReader.ReadLine();

                        if (line != null)
                        {
                            Region r = new Region(line);
                            Regions.Add(r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retourne une région par son identifiant
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static Region GetRegion(string code)
        {
            // Returns the first region whose Code equals code exactly, or null when none matches.
            // Regions must already be loaded.
            return Regions.Find(r => r.Code == code);
        }

        /// <summary>
        /// Sauvegarde des paramètres d'installation
        /// </summary>
        public static void SaveParametresInstallation()
        {
            // Converts each tariff model back to its DTO, keeping the list order, so that the
            // saved file mirrors the current in-memory state.
            List<TarifsHSDTO> lstTarifsHS = new List<TarifsHSDTO>();
            foreach(TarifsHS tarifHS in DonneesTarifs.TarifsHS)
            {
                lstTarifsHS.Add(tarifHS.DTO);
            }

            List<TarifsSemellesDTO> lstTarifsSemelles = new List<TarifsSemellesDTO>();
            foreach(TarifsSemelles tarifSemelles in DonneesTarifs.TarifsSemelles)
            {
                lstTarifsSemelles.Add(tarifSemelles.DTO);
            }

            ParametresInstallation installParams = new ParametresInstallation(
                DonneesAdministratives.DTO,
                DonneesMateriel.DTO,
                DonneesTarifs.TarifsDefaut.DTO,
                lstTarifsHS,
                lstTarifsSemelles,
                Contact.DTO);

            Persister persist = new Persister(FICHIER_STOCKAGE_PARAMETRES);
            persist.Save(installParams);
        }

        public static void SendEmailToZALMETIX()
        {
            // The server, port, user and password come from application settings.
            SmtpServer oServer = new SmtpServer(Settings.Default.ServeurSmtp, Settings.Default.PortSmtp);
            oServer.User = Settings.Default.UtilisateurSmtp;
            oServer.Password = Settings.Default.MotDePasseSmtp;
            oServer.ConnectType = SmtpConnectType.ConnectSSLAuto;

            SmtpMail oMail = new SmtpMail("EASENDMAIL_LICENSE_KEY_PLACEHOLDER");
            SmtpClient oSmtp = new SmtpClient();

            // Set sender email address
            oMail.From = (MailAddress)"expediteur.parametrage@laposte.net";

            // Set recipient email address
            oMail.To = (AddressCollection)"hotline@support.example";

            // Set email subject
            oMail.Subject = string.Format("Paramétrage ZALMETIX - {0} {1}", DonneesAdministratives.Nom, DonneesAdministratives.Prenom);
            
            // Set email body
            oMail.AutoTextBody = false;
            // AutoTextBody is off, so the HTML and plain-text bodies are both set explicitly.
            oMail.HtmlBody = GetBodyHTMLForMail();
            oMail.TextBody = GetBodyTextForMail();

            // Add attachment
            Attachment attachment = oMail.AddAttachment(FICHIER_STOCKAGE_PARAMETRES);
            // The saved parameters file is added as a regular attachment, not as body text.
            attachment.IsBodyText = false;

            try
            {
                // Send failures are only written to the console; the caller receives no exception
                // or result.
                oSmtp.SendMail(oServer, oMail);
            }
            catch(Exception ex)
            {
                Console.WriteLine(string.Format("Une erreur s'est produite dans SendEmailToZALMETIX().\r{0}\r{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Remplissage de la page HTML qui sera envoyée dans le mail
        /// </summary>
        /// <returns></returns>
        private static string GetBodyHTMLForMail()
        {
            // Transforms the saved parameters XML with the stylesheet embedded in resources. The
            // resource string is re-encoded as UTF-8 bytes so that XmlReader can read it from a
            // stream.
            try
            {
                string html = string.Empty;
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Resources.parametresXSL)))
                {
                    using (XmlReader xslReader = XmlReader.Create(stream))
                    {
                        XPathDocument myXPathDoc = new XPathDocument(FICHIER_STOCKAGE_PARAMETRES);
                        XslCompiledTransform myXslTrans = new XslCompiledTransform();
                        myXslTrans.Load(xslReader);
                        using (Utf8StringWriter writer = new Utf8StringWriter())
                        {
                            using (XmlWriter output = XmlWriter.Create(writer, myXslTrans.OutputSettings))
                            {
                                // The output follows the stylesheet's own OutputSettings, and the
                                // HTML is read from the writer after Transform.
                                myXslTrans.Transform(myXPathDoc, output);
                                html = writer.ToString();
                            }
                        }
                    }
                }

                return html;
            }
            catch(Exception ex)
            {
                // On any error, the message and stack trace become the HTML body, so the mail is
                // still sent.
                return string.Format("Une erreur s'est produite dans GetBodyHTMLForMail().\r{0}\r{1}", ex.Message, ex.StackTrace);
            }
        }

        private static string GetBodyTextForMail()
        {
            try
            {
                // Builds three banner-framed sections holding the ToString text of the
                // administrative, contact and hardware objects, separated by blank lines.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("-------------------------------");
                sb.AppendLine("ADMINISTRATIF :");
                sb.AppendLine("-------------------------------");

                sb.AppendLine(string.Empty);
                sb.AppendLine(DonneesAdministratives.ToString());
                sb.AppendLine(string.Empty);

                sb.AppendLine("-------------------------------");
                sb.AppendLine("HORAIRES DE CONTACT :");
                sb.AppendLine("-------------------------------");

                sb.AppendLine(string.Empty);
                sb.AppendLine(Contact.ToString());
                sb.AppendLine(string.Empty);

                sb.AppendLine("-------------------------------");
                sb.AppendLine("MATERIEL :");
                sb.AppendLine("-------------------------------");

                sb.AppendLine(string.Empty);
                sb.AppendLine(DonneesMateriel.ToString());
                sb.AppendLine(string.Empty);

                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Same fallback as the HTML body: the error text replaces the summary.
                return string.Format("Une erreur s'est produite dans GetBodyTextForMail().\r{0}\r{1}", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Lance la vue de scan du matériel
        /// </summary>
        public static void ScannerMateriel()
        {
            // ShowDialog blocks until the scan view closes.
            ScanMaterielView scanView = new ScanMaterielView();
            scanView.ShowDialog();
        }
    }
}

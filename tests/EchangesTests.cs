/*
 * Exercises both network paths against servers the test runs on the loopback address: sending the
 * parameters by e-mail from the maintenance page to a minimal SMTP server, and downloading the
 * installer through an HTTP proxy that answers one request per call to Servir. Each server listens
 * on a port chosen by the system and runs on its own thread, and the test reads back what arrived:
 * for mail, the MIME message and the AUTH PLAIN user; for the download, the written file, the
 * progress bar and the status label.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MimeKit;
using ParametrageZALMETIX5.Properties;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    /// <summary>
    /// Envoi des paramètres et téléchargements, chacun vers un petit serveur sur 127.0.0.1 lancé par le test.
    /// </summary>
    public class EchangesTests
    {
        [Fact]
        public void LeBoutonDeLaHotlineEnvoieLesParametres()
        {
            Outils.Initialiser();
            Context.DonneesAdministratives.Nom = "Durand";
            Context.DonneesAdministratives.Prenom = "Alice";
            Context.DonneesAdministratives.Ville = "Quimper";

            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint and
            // put into Settings so that the sending code connects here.
            TcpListener serveur = new TcpListener(IPAddress.Loopback, 0);
            serveur.Start();
            Settings.Default["ServeurSmtp"] = "127.0.0.1";
            Settings.Default["PortSmtp"] = ((IPEndPoint)serveur.LocalEndpoint).Port;
            // Le compte d'envoi vient lui aussi des réglages
            Settings.Default["UtilisateurSmtp"] = "cabinet@example.fr";
            string donnees = null, compte = null;
            // The server runs on another thread because AcceptTcpClient blocks; the Join with a 20
            // second limit fails the test if the exchange never finishes.
            Thread smtp = new Thread(() => donnees = RecevoirUnMessage(serveur, out compte));
            smtp.Start();

            Outils.Cliquer(Outils.Controle<Button>(new PanMaintenance(new PanMaintenanceViewModel()), "btnEnvoyerParametres"));
            Assert.True(smtp.Join(20000));
            serveur.Stop();

            MimeMessage message = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(donnees)));
            Assert.Equal("Paramétrage ZALMETIX - Durand Alice", message.Subject);
            Assert.Contains("Quimper", message.HtmlBody);
            Assert.Contains("<h2>ADMINISTRATIF</h2>", message.HtmlBody);
            Assert.Contains("Quimper", message.TextBody);
            // Only Parametres.xml is kept because the stub cuts the attachment path at its last
            // slash or backslash.
            Assert.Equal("Parametres.xml", message.Attachments.Single().ContentDisposition.FileName);
            Assert.Equal("cabinet@example.fr", compte);
        }

        /// <summary>
        /// Serveur SMTP minimal : un message, sans chiffrement ; compte reçoit l'utilisateur de l'AUTH PLAIN.
        /// </summary>
        private static string RecevoirUnMessage(TcpListener serveur, out string compte)
        {
            using (TcpClient client = serveur.AcceptTcpClient())
            {
                StreamReader lecteur = new StreamReader(client.GetStream(), Encoding.UTF8);
                StreamWriter ecrivain = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" };
                StringBuilder message = new StringBuilder();
                compte = null;
                ecrivain.WriteLine("220 localhost");
                // Each client command gets one reply from the last line of the loop, QUIT ends the
                // loop and gets 221, and a closed connection gives a null line, which also stops
                // it.
                for (string ligne = lecteur.ReadLine(); ligne != null && !ligne.StartsWith("QUIT"); ligne = lecteur.ReadLine())
                {
                    if (ligne.StartsWith("EHLO"))
                        ecrivain.WriteLine("250-localhost");
                    if (ligne.StartsWith("AUTH PLAIN "))
                        compte = Encoding.UTF8.GetString(Convert.FromBase64String(ligne.Substring(11))).Split('\0')[1];
                    if (ligne.StartsWith("DATA"))
                    {
                        ecrivain.WriteLine("354 suite");
                        // Lines are collected until the lone dot that ends DATA, each with CRLF
                        // added back, so MimeMessage.Load can parse them.
                        for (string data = lecteur.ReadLine(); data != "."; data = lecteur.ReadLine())
                            message.Append(data).Append("\r\n");
                    }
                    // EHLO gets a 250- continuation line above, then this final 250 AUTH PLAIN
                    // line; after DATA, ligne still holds DATA, so this 250 acknowledges the whole
                    // message.
                    ecrivain.WriteLine(ligne.StartsWith("EHLO") ? "250 AUTH PLAIN" : ligne.StartsWith("AUTH") ? "235 ok" : "250 ok");
                }
                ecrivain.WriteLine("221 fin");
                return message.ToString();
            }
        }

        [Fact]
        public void LeTelechargementEcritLeFichierOuDitSonEchec()
        {
            Outils.Initialiser();
            PanTelechargementZALMETIX page = new PanTelechargementZALMETIX(new PanTelechargementZALMETIXViewModel());
            ProgressBar barre = Outils.Controle<ProgressBar>(page, "pgbDownload");
            Label etat = Outils.Controle<Label>(page, "lblEtatDownload");
            TcpListener serveur = new TcpListener(IPAddress.Loopback, 0);
            serveur.Start();
            // Every request without a proxy setting of its own goes through the default proxy, so
            // the download reaches the local server whatever its URL.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)serveur.LocalEndpoint).Port + "/");
            try
            {
                byte[] contenu = Encoding.ASCII.GetBytes("MZ installation");
                // Servir is started before each download and answers exactly one connection.
                Servir(serveur, "200 OK", contenu);
                Context.Downloader.TelechargementZALMETIX();
                // The download runs asynchronously, so right after the call it must not be
                // complete yet.
                Assert.False(Context.Downloader.IsDownloadCompleted);
                AttendreLaFin();
                Assert.Equal(contenu, File.ReadAllBytes(Context.FICHIER_TELECHARGEMENT_ZALMETIX));
                Assert.Equal(100, barre.Value);
                Assert.Equal("Téléchargement terminé.", etat.Text);

                // A 404 answer must also end the download, with the failure message in the status
                // label.
                Servir(serveur, "404 Not Found", new byte[0]);
                Context.Downloader.TelechargementZALMETIX();
                AttendreLaFin();
                Assert.StartsWith("Le téléchargement a échoué", etat.Text);
            }
            finally
            {
                // The proxy is cleared in finally, so later requests do not go to a server that
                // has stopped.
                WebRequest.DefaultWebProxy = null;
                serveur.Stop();
            }
        }

        private static void Servir(TcpListener serveur, string statut, byte[] contenu)
        {
            new Thread(() =>
            {
                using (TcpClient client = serveur.AcceptTcpClient())
                {
                    NetworkStream flux = client.GetStream();
                    StreamReader lecteur = new StreamReader(flux, Encoding.ASCII);
                    // Request headers are read up to the blank line and ignored; the reply's
                    // Content-Length and Connection: close tell the client where the body ends.
                    while (!string.IsNullOrEmpty(lecteur.ReadLine())) { }
                    byte[] entete = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0}\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", statut, contenu.Length));
                    flux.Write(entete, 0, entete.Length);
                    flux.Write(contenu, 0, contenu.Length);
                }
            }).Start();
        }

        /// <summary>
        /// Les événements du WebClient passent par la boucle de messages quand un formulaire a été créé sur ce thread.
        /// </summary>
        private static void AttendreLaFin()
        {
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (!Context.Downloader.IsDownloadCompleted && DateTime.Now < limite)
            {
                // DoEvents runs the message loop so that the completion events queued to this
                // thread are handled; the 20 second limit turns a hang into a failed assertion.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(Context.Downloader.IsDownloadCompleted);
        }
    }
}

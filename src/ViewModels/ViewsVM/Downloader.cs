using System;
using System.Net;
using ParametrageZALMETIX5.Common;

namespace ParametrageZALMETIX5.ViewModels.ViewsVM
{
    /// <summary>
    /// Téléchargement en arrière-plan du logiciel et de la vidéo de formation, suivi par la page Téléchargement.
    /// WebClient passe par le proxy par défaut du système. Les liaisons de données de la page
    /// suivent chaque propriété par son événement &lt;Propriété&gt;Changed.
    /// </summary>
    public class Downloader
    {
        #region Propriétés

        public event EventHandler DownloadedPercentageChanged;
        public event EventHandler DownloadStatusChanged;

        private int downloadedPercentage;
        public int DownloadedPercentage
        {
            get { return downloadedPercentage; }
            private set
            {
                downloadedPercentage = value;
                OnChanged(DownloadedPercentageChanged);
            }
        }

        private string downloadStatus = string.Empty;
        public string DownloadStatus
        {
            get { return downloadStatus; }
            private set
            {
                downloadStatus = value;
                OnChanged(DownloadStatusChanged);
            }
        }

        /// <summary>
        /// Vrai tant qu'aucun téléchargement n'est en cours.
        /// </summary>
        public bool IsDownloadCompleted { get; private set; }

        #endregion

        #region Constructeurs

        public Downloader()
        {
            IsDownloadCompleted = true;
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Téléchargement de l'installation de ZALMETIX
        /// </summary>
        public void TelechargementZALMETIX()
        {
            Telecharger(Context.URL_INSTALLATION_ZALMETIX, Context.FICHIER_TELECHARGEMENT_ZALMETIX);
        }

        /// <summary>
        /// Téléchargement de la vidéo de formation de la profession du praticien
        /// </summary>
        public void TelechargementVideo()
        {
            if (Context.DonneesAdministratives.Profession == Professions.PédicurePodologue)
                Telecharger(Context.URL_FORMATION_VIDEO_PE, Context.FICHIER_TELECHARGEMENT_VIDEO_FORMATION_PE);
            else if (Context.DonneesAdministratives.Profession == Professions.Orthoptiste)
                Telecharger(Context.URL_FORMATION_VIDEO_OY, Context.FICHIER_TELECHARGEMENT_VIDEO_FORMATION_OY);
        }

        private void Telecharger(string url, string fichier)
        {
            IsDownloadCompleted = false;
            DownloadedPercentage = 0;
            DownloadStatus = "Téléchargement en cours : 0 %";

            WebClient client = new WebClient();
            client.DownloadProgressChanged += (sender, e) =>
            {
                DownloadedPercentage = e.ProgressPercentage;
                DownloadStatus = string.Format("Téléchargement en cours : {0} %", e.ProgressPercentage);
            };
            client.DownloadFileCompleted += (sender, e) =>
            {
                if (e.Error == null)
                {
                    DownloadedPercentage = 100;
                    DownloadStatus = "Téléchargement terminé.";
                }
                else
                {
                    DownloadStatus = string.Format("Le téléchargement a échoué : {0}", e.Error.Message);
                }
                client.Dispose();
                IsDownloadCompleted = true;
            };
            client.DownloadFileAsync(new Uri(url), fichier);
        }

        private void OnChanged(EventHandler changed)
        {
            if (changed != null)
            {
                changed(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}

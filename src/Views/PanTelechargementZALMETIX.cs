using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using System.Drawing;
using System.Windows.Forms;
using ParametrageZALMETIX5.Properties;

namespace ParametrageZALMETIX5.Views
{
    public partial class PanTelechargementZALMETIX : UserControl
    {
        /// <summary>
        /// Set before InitializeComponent because AfficherInformation, called later in this
        /// constructor, reads the view model.
        /// </summary>
        private PanTelechargementZALMETIXViewModel DataContext;
        private const string TELECHARGEMENT_DISPONIBLE = "Vous pouvez maintenant télécharger le logiciel en cliquant sur le lien ci-dessous.";
        private const string TELECHARGEMENT_NON_DISPONIBLE = "Vous pourrez télécharger le logiciel lorsque vous aurez compléter les informations manquantes.";

        public PanTelechargementZALMETIX(PanTelechargementZALMETIXViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();

            // Clears the designer's placeholder text until the Downloader binding supplies a
            // status.
            this.lblEtatDownload.Text = string.Empty;

            // On masque le lnkDownloadVideo pour les professions différentes des pédicures ou orthoptistes
            if (Context.DonneesAdministratives.Profession == Professions.PédicurePodologue
                || Context.DonneesAdministratives.Profession == Professions.Orthoptiste)
                this.lnkDownloadVideo.Visible = true;
            else
                this.lnkDownloadVideo.Visible = false;
            // Icons, tooltips and the download panel show the view model only as it stands at
            // construction; nothing here refreshes them later.
            this.AfficherInformation();

            //Binding des informations du Downloader
            this.pgbDownload.DataBindings.Add("Value", Context.Downloader, "DownloadedPercentage");
            // Both bindings follow the shared Context.Downloader, so progress and status update
            // live for either download. The progress bar keeps the default 0 to 100 range, which a
            // percentage fills directly.
            this.lblEtatDownload.DataBindings.Add("Text", Context.Downloader, "DownloadStatus");
        }

        /// <summary>
        /// Methode permettant d'afficher les informations dans le panel TelechargementZALMETIX
        /// </summary>
        private void AfficherInformation()
        {
            //Mise à jour du matériel
            this.pbMateriel.Image = DataContext.TooltipMateriel.Item1 ? Resources.ValiderMini : Resources.ErreurMini;
            this.toolTip1.SetToolTip(this.pbMateriel, DataContext.TooltipMateriel.Item2);

            //Mise à jour des informations administratives
            this.pbAdministratif.Image = DataContext.TooltipAdministratif.Item1 ? Resources.ValiderMini : Resources.ErreurMini;
            this.toolTip1.SetToolTip(this.pbAdministratif, DataContext.TooltipAdministratif.Item2);

            //Mise à jour du scanneur
            this.pbImprimante.Image = DataContext.TooltipScanneur.Item1 ? Resources.ValiderMini : Resources.InfoMini;
            // An incomplete scanner test shows the info icon instead of the error icon; the
            // designer keeps this icon and its label hidden.
            this.toolTip1.SetToolTip(this.pbImprimante, DataContext.TooltipScanneur.Item2);

            //Mise à jour des horaires
            this.pbHoraires.Image = DataContext.TooltipHoraires.Item1 ? Resources.ValiderMini : Resources.ErreurMini;
            this.toolTip1.SetToolTip(this.pbHoraires, DataContext.TooltipHoraires.Item2);

            //Mise à jour des tarifs
            this.pbTarifs.Image = DataContext.TooltipTarifs.Item1 ? Resources.ValiderMini : Resources.ErreurMini;
            this.toolTip1.SetToolTip(this.pbTarifs, DataContext.TooltipTarifs.Item2);

            // Both panels start disabled or hidden in the designer, so no download link can be
            // reached unless IsTelechargementOK is true.
            this.panDownload.Enabled = DataContext.IsTelechargementOK;
            this.panInnerDownload.Visible = DataContext.IsTelechargementOK;

            //Mise à jour du texte du téléchargement
            this.lblDownload.Text = DataContext.IsTelechargementOK ? TELECHARGEMENT_DISPONIBLE : TELECHARGEMENT_NON_DISPONIBLE;
        }

        /// <summary>
        /// Clic pour lancer le téléchargement du logiciel.
        /// On vérifie d'abord qu'aucun téléchargement n'est déjà en cours,
        /// puis on lance le téléchargement.
        /// </summary>
        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Settings are saved on every click, even when the download is then refused.
            Context.SaveParametresInstallation();

            // IsDownloadCompleted stands for "no download running". The software and the video
            // share one Downloader, so only one can run at a time.
            if (Context.Downloader.IsDownloadCompleted)
                Context.Downloader.TelechargementZALMETIX();
            else
                MessageBox.Show("Un téléchargement est déjà en cours.", "ZALMETIX", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void lnkDownloadVideo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Context.SaveParametresInstallation();

            if (Context.Downloader.IsDownloadCompleted)
                Context.Downloader.TelechargementVideo();
            else
                MessageBox.Show("Un téléchargement est déjà en cours.", "ZALMETIX", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

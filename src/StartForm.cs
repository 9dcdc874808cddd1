/*
 * Main settings window. Each left-hand MainButton handler builds a new view with its own new view
 * model, replaces the content of panUserControl with it, sets the title label and highlights its
 * button through ButtonFocus. The constructor opens the hardware view, so the panel holds one view
 * from the start. Closing is allowed only when Context.Downloader reports the download completed,
 * in which case the parameters are saved first. Ctrl+Shift+H reveals the hidden maintenance
 * button.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Views;
using ParametrageZALMETIX5.ViewModels;

namespace ParametrageZALMETIX5
{
    /// <summary>
    /// La fonction principale d'ZALMETIX gère le chargement de l'application.
    /// </summary>
    public partial class StartForm : Form
    {
        public StartForm()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.icon;
            // Calls the handler directly, after InitializeComponent has created the controls, so
            // the form opens on the hardware view with that button highlighted.
            btnMateriel_Click(btnMateriel, new System.EventArgs());
        }

        private void StartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving happens only on an accepted close; a refused close saves nothing.
            if (Context.Downloader.IsDownloadCompleted)
            {
                //Ré-enregistre les paramètres dans le fichier parametres.xml si on ferme la fenêtre 
                Context.SaveParametresInstallation();
                e.Cancel = false;
            }
            else
            {
                MessageBox.Show("Un téléchargement est en cours.\r" +
                    "Veuillez attendre qu'il se termine avant de quitter l'application.",
                    "ZALMETIX", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Reads index 0 without checking. The panel always holds a view here, because the
                // constructor adds one and every handler clears and adds in the same step.
                if (panUserControl.Controls[0].GetType() != typeof(PanTelechargementZALMETIX))
                {
                    // Brings up the download view if another view is showing, so the user lands on
                    // the running download.
                    btnTelechargement_Click(btnTelechargement, new System.EventArgs());
                }
                // Cancelling keeps the form open and undisposed, which is what
                // btnReinitialiser_Click checks through IsDisposed before deleting anything.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hidden reset button: closes the form through the normal closing checks, which save the
        /// parameters, then deletes the saved parameters and the downloaded installer.
        /// </summary>
        private void btnReinitialiser_Click(object sender, EventArgs e)
        {            
            // Fermer le logiciel:
            this.Close();
            // Fermeture refusée pendant un téléchargement : rien n'est alors supprimé.
            if (!this.IsDisposed)
                return;

            // Réinitialiser le logiciel:
            if (File.Exists(Context.FICHIER_STOCKAGE_PARAMETRES))
            {
                // These deletes run after Close has disposed the form, so they also remove the
                // parameters file that FormClosing has just written.
                File.Delete(Context.FICHIER_STOCKAGE_PARAMETRES);
            }

            if (File.Exists(Context.FICHIER_TELECHARGEMENT_ZALMETIX))
            {
                File.Delete(Context.FICHIER_TELECHARGEMENT_ZALMETIX);
            }
        }

        private void btnAdministratif_Click(object sender, EventArgs e)
        {
            lblTitre.Text = "ZALMETIX - Informations Administratives";
            PanAdministratif view = new PanAdministratif(new PanAdministratifViewModel());
            // Clear before Add keeps exactly one child in the panel, which the closing handler's
            // Controls[0] check depends on.
            panUserControl.Controls.Clear();
            panUserControl.Controls.Add(view);
            ButtonFocus(btnAdministratif);
        }

        private void btnImprimante_Click(object sender, EventArgs e)
        {
            //Si le dossier spécifique immédiat n'existe pas, dll non encore copiées:
            Context.CopyWiaDllIfNeeded();
            // If the view constructor throws, Clear is never reached, so the previous view, title
            // and highlighted button stay in place.
            try
            {
                PanImprimante view = new PanImprimante(new PanImprimanteViewModel());
                panUserControl.Controls.Clear();
                panUserControl.Controls.Add(view);
                ButtonFocus(btnImprimante);
                lblTitre.Text = "ZALMETIX - Votre Scanneur";
            }
            catch
            {
                // A failure on any other system is swallowed without a message.
                if (Context.IsSystemWindowsXP())
                {
                    MessageBox.Show("Windows XP ne supporte pas nativement WIA nécessaire à la communication " +
                                    "avec votre scanneur.\rCet outil n'a pas réussi à installer les composants WIA.\r\r" +
                                    "Contactez la société ZALMETIX pour plus d'informations.", "ZALMETIX", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnMateriel_Click(object sender, EventArgs e)
        {
            btnMateriel.ButtonFocused = true;
            lblTitre.Text = "ZALMETIX - Votre Matériel";
            PanMateriel view = new PanMateriel(new PanMaterielViewModel());            
            panUserControl.Controls.Clear();
            panUserControl.Controls.Add(view);

            // Effet onfocus
            ButtonFocus(btnMateriel);
        }

        private void btnTarifs_Click(object sender, EventArgs e)
        {
            lblTitre.Text = "ZALMETIX - Vos Tarifs";

            // Affiche les tarifs pour les pédicures podologues
            if (Context.DonneesAdministratives.Profession == Professions.PédicurePodologue)
            {
                PanTarifsPodologues view = new PanTarifsPodologues(new PanTarifsViewModel());
                panUserControl.Controls.Clear();
                panUserControl.Controls.Add(view);
            }
            else // Affiche les tarifs par défaut
            {
                PanTarifsDefaut view = new PanTarifsDefaut(new PanTarifsViewModel());
                panUserControl.Controls.Clear();
                panUserControl.Controls.Add(view);
            }
            ButtonFocus(btnTarifs);
        }

        private void btnHoraires_Click(object sender, EventArgs e)
        {
            lblTitre.Text = "ZALMETIX - Vos Horaires de Contact";
            PanHorairesContact view = new PanHorairesContact(new PanHorairesContactViewModel());
            panUserControl.Controls.Clear();
            panUserControl.Controls.Add(view);
            ButtonFocus(btnHoraires);
        }

        private void btnTelechargement_Click(object sender, EventArgs e)
        {
            lblTitre.Text = "ZALMETIX - Téléchargement du Logiciel";
            PanTelechargementZALMETIX view = new PanTelechargementZALMETIX(new PanTelechargementZALMETIXViewModel());
            panUserControl.Controls.Clear();
            panUserControl.Controls.Add(view);
            ButtonFocus(btnTelechargement);
        }

        /// <summary>
        /// Clears the highlight on all seven menu buttons, then sets it on the one given. A new
        /// menu button must be added to this list, or its highlight is never cleared.
        /// </summary>
        private void ButtonFocus(MainButton button)
        {
            btnMateriel.ButtonFocused = false;
            btnAdministratif.ButtonFocused = false;
            btnImprimante.ButtonFocused = false;
            btnTarifs.ButtonFocused = false;
            btnHoraires.ButtonFocused = false;
            btnTelechargement.ButtonFocused = false;
            btnMaintenance.ButtonFocused = false;
            button.ButtonFocused = true;
        }

        private void StartForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this fires even when a child control has focus.
            // Nothing here ever hides the button again.
            if (e.KeyCode.Equals(Keys.H) && e.Shift && e.Control)
            {
                btnMaintenance.Visible = true;
            }
        }

        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            lblTitre.Text = "ZALMETIX - OUTILS HOTLINE";
            // Like the other views, a new view model is created on each click.
            PanMaintenance view = new PanMaintenance(new PanMaintenanceViewModel());
            panUserControl.Controls.Clear();
            panUserControl.Controls.Add(view);
            ButtonFocus(btnMaintenance);
        }
    }
}

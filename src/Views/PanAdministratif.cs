/*
 * Fills an administrative-details page from the view model's AdministratifData and writes each
 * field back when the user leaves it. Text boxes copy their text into the matching property. The
 * three phone fields first pass their text through FormatHelper.FormatTelephoneNumber and then
 * show the formatted result. The two combo boxes store an enum value or a region code. After each
 * write, Valider asks the view model to check that one property and puts its message in the label
 * beside the field.
 */
using System;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;

namespace ParametrageZALMETIX5.Views
{
    /// <summary>
    /// Page de saisie des informations administratives. Chaque saisie est écrite dans
    /// AdministratifData quand on quitte son champ, puis le champ est validé et le message
    /// d'erreur s'affiche à côté de lui.
    /// </summary>
    public partial class PanAdministratif : UserControl
    {
        /// <summary>
        /// Every handler writes into DataContext.AdministratifData, the same object
        /// AfficherInformations reads from, so the page and the view model work on one copy of the
        /// data.
        /// </summary>
        private PanAdministratifViewModel DataContext;

        public PanAdministratif(PanAdministratifViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();

            // AfficherInformations reads both DataContext and the controls, so it can only run
            // after the field above is set and InitializeComponent has created the controls.
            this.AfficherInformations();
        }

        #region Méthodes

        /// <summary>
        /// Remplit les champs avec les valeurs enregistrées.
        /// </summary>
        private void AfficherInformations()
        {
            Administratif administratif = DataContext.AdministratifData;

            foreach (Professions profession in Enum.GetValues(typeof(Professions)))
                this.cboProfession.Items.Add(profession);
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so loading
            // does not run the Profession setter and the saved cabinet label shown below is kept.
            this.cboProfession.SelectedItem = administratif.Profession;

            this.txtNom.Text = administratif.Nom;
            this.txtPrenom.Text = administratif.Prenom;
            this.txtLibelleCabinet.Text = administratif.LibelleCabinet;
            this.txtAdresse.Text = administratif.Adresse;
            this.txtCodePostal.Text = administratif.CodePostal;
            this.txtVille.Text = administratif.Ville;
            this.txtTelephoneFixe.Text = administratif.TelephoneFixe;
            this.txtTelephoneMobile.Text = administratif.TelephoneMobile;
            this.txtFax.Text = administratif.Fax;
            this.txtCourriel.Text = administratif.Courriel;
            this.txtNumeroAdeli.Text = administratif.NumeroAdeli;
            this.txtNumeroSiret.Text = administratif.NumeroSiret;

            // On affiche le libellé, on enregistre le code. Sans région enregistrée, la première
            // région (code "0", aucune région choisie) est affichée.
            this.cboRegionSCOR.Items.AddRange(Context.Regions.ToArray());
            // The fallback applies whenever GetRegion returns null, and it needs Context.Regions
            // to hold at least one item.
            this.cboRegionSCOR.SelectedItem = Context.GetRegion(administratif.RegionSCOR) ?? Context.Regions[0];
        }

        /// <summary>
        /// Valide une propriété et affiche son message à côté du champ (vide si elle est valide).
        /// </summary>
        private void Valider(AdministratifDTO_Properties propriete, Label lblErreur)
        {
            // Only Item2 of the result is read, and it replaces whatever message the previous
            // check left in the label.
            lblErreur.Text = DataContext.ValidationDonneesAdministratives(propriete).Item2;
        }

        #endregion

        #region Evénements

        private void cboProfession_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Le setter de Profession renseigne aussi le libellé du cabinet.
            DataContext.AdministratifData.Profession = (Professions)this.cboProfession.SelectedItem;
            // The text box is refreshed from the model because the setter may have changed
            // LibelleCabinet, and that field, not the profession, is the one validated.
            this.txtLibelleCabinet.Text = DataContext.AdministratifData.LibelleCabinet;
            Valider(AdministratifDTO_Properties.LibelleCabinet, this.lblErreurLibelleCabinet);
        }

        private void txtNom_Leave(object sender, EventArgs e)
        {
            // The text is stored before validating because Valider passes the view model only the
            // property identifier, never the text itself.
            DataContext.AdministratifData.Nom = this.txtNom.Text;
            Valider(AdministratifDTO_Properties.Nom, this.lblErreurNom);
        }

        private void txtPrenom_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.Prenom = this.txtPrenom.Text;
            Valider(AdministratifDTO_Properties.Prenom, this.lblErreurPrenom);
        }

        private void txtLibelleCabinet_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.LibelleCabinet = this.txtLibelleCabinet.Text;
            Valider(AdministratifDTO_Properties.LibelleCabinet, this.lblErreurLibelleCabinet);
        }

        private void txtAdresse_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.Adresse = this.txtAdresse.Text;
            Valider(AdministratifDTO_Properties.Adresse, this.lblErreurAdresse);
        }

        private void txtCodePostal_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.CodePostal = this.txtCodePostal.Text;
            Valider(AdministratifDTO_Properties.CodePostal, this.lblErreurCodePostal);
        }

        private void txtVille_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.Ville = this.txtVille.Text;
            Valider(AdministratifDTO_Properties.Ville, this.lblErreurVille);
        }

        private void txtTelephoneFixe_Leave(object sender, EventArgs e)
        {
            // Les numéros sont mis en forme ("01 23 45 67 89") avant d'être enregistrés.
            DataContext.AdministratifData.TelephoneFixe = FormatHelper.FormatTelephoneNumber(this.txtTelephoneFixe.Text);
            // Writing the stored value back into the box shows the user the formatted form that
            // was saved; the next Leave formats that text again.
            this.txtTelephoneFixe.Text = DataContext.AdministratifData.TelephoneFixe;
            Valider(AdministratifDTO_Properties.TelephoneFixe, this.lblErreurTelephoneFixe);
        }

        private void txtTelephoneMobile_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.TelephoneMobile = FormatHelper.FormatTelephoneNumber(this.txtTelephoneMobile.Text);
            this.txtTelephoneMobile.Text = DataContext.AdministratifData.TelephoneMobile;
            Valider(AdministratifDTO_Properties.TelephoneMobile, this.lblErreurTelephoneMobile);
        }

        private void txtFax_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.Fax = FormatHelper.FormatTelephoneNumber(this.txtFax.Text);
            this.txtFax.Text = DataContext.AdministratifData.Fax;
            Valider(AdministratifDTO_Properties.Fax, this.lblErreurFax);
        }

        private void txtCourriel_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.Courriel = this.txtCourriel.Text;
            Valider(AdministratifDTO_Properties.Courriel, this.lblErreurCourriel);
        }

        private void txtNumeroAdeli_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.NumeroAdeli = this.txtNumeroAdeli.Text;
            Valider(AdministratifDTO_Properties.NumeroAdeli, this.lblErreurNumeroAdeli);
        }

        private void txtNumeroSiret_Leave(object sender, EventArgs e)
        {
            DataContext.AdministratifData.NumeroSiret = this.txtNumeroSiret.Text;
            Valider(AdministratifDTO_Properties.NumeroSiret, this.lblErreurNumeroSiret);
        }

        private void cboRegionSCOR_Leave(object sender, EventArgs e)
        {
            // Only the region's Code is stored, and on the next load Context.GetRegion turns it
            // back into the Region shown. Because this runs on Leave, a new choice is saved only
            // once focus moves away from the list.
            DataContext.AdministratifData.RegionSCOR = ((Region)this.cboRegionSCOR.SelectedItem).Code;
            Valider(AdministratifDTO_Properties.RegionSCOR, this.lblErreurRegionSCOR);
        }

        #endregion
    }
}

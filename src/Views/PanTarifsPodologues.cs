/*
 * Manages a podiatrist's fees outside social security coverage and their orthopedic insole fees,
 * in two grids bound directly to the view model's lists. Each Add button builds a new fee from its
 * section's input fields and validates the fee's DTO. If validation fails, the validator's
 * messages appear in that section's red label; otherwise the fee goes to the view model, the grid
 * is refreshed and the inputs are cleared. Each Delete button passes the grid's current row to the
 * view model. The view model's boolean result decides whether the grid is refreshed or a fixed
 * refusal message is shown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Persistence.Rules.Validators;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;

namespace ParametrageZALMETIX5.Views
{
    /// <summary>
    /// Page des tarifs des pédicures podologues : tarifs hors sécurité sociale et tarifs des
    /// semelles orthopédiques. Les montants se modifient directement dans les grilles.
    /// </summary>
    public partial class PanTarifsPodologues : UserControl
    {
        private PanTarifsViewModel DataContext;
        /// <summary>
        /// Shown in the section's label when the view model returns false for a deletion.
        /// </summary>
        private const string TARIF_NON_SUPPRIMABLE = "Ce tarif ne peut pas être supprimé.";

        public PanTarifsPodologues(PanTarifsViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();

            // Seules les colonnes du designer sont affichées (pas de DTO, Guid ni Supprimable)
            this.dgvTarifsHS.AutoGenerateColumns = false;
            this.dgvTarifsSemelles.AutoGenerateColumns = false;

            // Les grilles travaillent directement sur les listes du contexte
            this.bsTarifsHS.DataSource = DataContext.TarifsData.TarifsHS;
            // The BindingSources are created in InitializeComponent, so these assignments must
            // come after it. Amounts edited in the grids are written straight into the view
            // model's objects.
            this.bsTarifsSemelles.DataSource = DataContext.TarifsData.TarifsSemelles;
        }

        #region Tarifs hors sécurité sociale

        private void btnAjouterHS_Click(object sender, EventArgs e)
        {
            TarifsHS tarif = new TarifsHS();
            tarif.Libelle = this.txtLibelleHS.Text;
            // The NumericUpDown limits input to 0 to 9999 with two decimals; its decimal value is
            // converted to double.
            tarif.Montant = (double)this.nudMontantHS.Value;

            // Validation runs on the DTO, not the wrapper. A fee with any error never reaches the
            // list.
            List<RuleError> erreurs = new TarifsHSValidator().Validate(tarif.DTO);
            if (erreurs.Count != 0)
            {
                this.lblMessageHS.Text = GetMessageErreurs(erreurs);
            }
            else
            {
                DataContext.AjouterNouveauTarifHS(tarif);
                // La liste a changé sans passer par le BindingSource : on rafraîchit la grille
                this.bsTarifsHS.ResetBindings(false);

                // Inputs are cleared only on success, so after an error the user can correct what
                // they typed.
                this.lblMessageHS.Text = string.Empty;
                this.txtLibelleHS.Text = string.Empty;
                this.nudMontantHS.Value = 0;
            }
        }

        private void btnSupprimerHS_Click(object sender, EventArgs e)
        {
            // With an empty grid, Current is null, and that null is what the view model receives.
            if (DataContext.SupprimerTarifHS((TarifsHS)this.bsTarifsHS.Current))
            {
                this.bsTarifsHS.ResetBindings(false);
                this.lblMessageHS.Text = string.Empty;
            }
            else
            {
                this.lblMessageHS.Text = TARIF_NON_SUPPRIMABLE;
            }
        }

        #endregion

        #region Tarifs des semelles

        private void btnAjouterSemelle_Click(object sender, EventArgs e)
        {
            TarifsSemelles tarif = new TarifsSemelles();
            tarif.Libelle = this.txtLibelleSemelle.Text;
            tarif.LettreCle = this.txtLettreCleSemelle.Text;
            tarif.Montant = (double)this.nudMontantSemelle.Value;

            // The letter key typed by the user is part of the validated DTO, unlike the
            // out-of-coverage fees.
            List<RuleError> erreurs = new TarifsSemellesValidator().Validate(tarif.DTO);
            if (erreurs.Count != 0)
            {
                this.lblMessageSemelles.Text = GetMessageErreurs(erreurs);
            }
            else
            {
                DataContext.AjouterNouveauTarifSemelle(tarif);
                this.bsTarifsSemelles.ResetBindings(false);

                this.lblMessageSemelles.Text = string.Empty;
                this.txtLibelleSemelle.Text = string.Empty;
                this.txtLettreCleSemelle.Text = string.Empty;
                this.nudMontantSemelle.Value = 0;
            }
        }

        private void btnSupprimerSemelle_Click(object sender, EventArgs e)
        {
            if (DataContext.SupprimerTarifSemelle((TarifsSemelles)this.bsTarifsSemelles.Current))
            {
                this.bsTarifsSemelles.ResetBindings(false);
                this.lblMessageSemelles.Text = string.Empty;
            }
            else
            {
                this.lblMessageSemelles.Text = TARIF_NON_SUPPRIMABLE;
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Un message d'erreur du validator par ligne
        /// </summary>
        private string GetMessageErreurs(List<RuleError> erreurs)
        {
            // Two errors give two lines, each ending with a newline, in the section's label.
            StringBuilder sb = new StringBuilder();
            foreach (RuleError erreur in erreurs)
            {
                sb.AppendLine(erreur.ErrorMessage);
            }
            return sb.ToString();
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;

namespace ParametrageZALMETIX5.Views
{
    /// <summary>
    /// Page des lettres clés et cotations par défaut, pour toutes les professions sauf les
    /// pédicures podologues.
    /// </summary>
    public partial class PanTarifsDefaut : UserControl
    {
        private PanTarifsViewModel DataContext;

        public PanTarifsDefaut(PanTarifsViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();

            // Le DisplayMember "Nopatho" des cotations est donné dans le designer, avant le
            // DataSource : ComboboxMultiColumn s'en sert pour dessiner l'élément choisi.
            #region Tarif par défaut
            this.cbLettreCle.DataSource = DataContext.GetListeLettreCle();
            this.cbLettreCle.SelectedItem = DataContext.TarifsData.TarifsDefaut.LettreCle;
            this.cbCotation.DataSource = DataContext.GetListeCotations();
            this.cbCotation.SelectedItem = DataContext.GetCotation(DataContext.TarifsData.TarifsDefaut.IdZalmetixCotation);
            #endregion

            #region Bilan par défaut
            this.cbLettreCleBilan.DataSource = DataContext.GetListeLettreCle();
            this.cbLettreCleBilan.SelectedItem = DataContext.TarifsData.TarifsDefaut.LettreCleBilan;
            this.cbCotationBilan.DataSource = DataContext.GetListeCotationsBilan();
            this.cbCotationBilan.SelectedItem = DataContext.GetCotation(DataContext.TarifsData.TarifsDefaut.IdZalmetixCotationBilan);
            #endregion
        }

        #region Evènements

        // SelectionChangeCommitted ne se déclenche que sur un choix de l'utilisateur : le
        // remplissage des listes ci-dessus n'écrase donc pas les valeurs enregistrées.

        private void cbLettreCle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataContext.SetLettreCleParDefaut((string)this.cbLettreCle.SelectedItem);
        }

        private void cbCotation_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataContext.SetCotationParDefaut((Cotation)this.cbCotation.SelectedItem);
        }

        private void cbLettreCleBilan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataContext.SetLettreCleBilanParDefaut((string)this.cbLettreCleBilan.SelectedItem);
        }

        private void cbCotationBilan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataContext.SetCotationBilanParDefaut((Cotation)this.cbCotationBilan.SelectedItem);
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;

namespace ParametrageZALMETIX5.Views
{
    public partial class PanHorairesContact : UserControl
    {
        private PanHorairesContactViewModel DataContext;

        public PanHorairesContact(PanHorairesContactViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();

            this.txtHoraires.Text = DataContext.Contact.Texte;
        }

        /// <summary>
        /// Chaque modification du texte est reportée dans Contact.Texte, qui tient HasBeenEdited à jour.
        /// </summary>
        private void txtHoraires_TextChanged(object sender, EventArgs e)
        {
            DataContext.Contact.Texte = this.txtHoraires.Text;
        }
    }
}

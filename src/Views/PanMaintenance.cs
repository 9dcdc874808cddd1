using System;
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;

namespace ParametrageZALMETIX5.Views
{
    /// <summary>
    /// Page des outils de la hotline, affichée par Ctrl+Maj+H.
    /// </summary>
    public partial class PanMaintenance : UserControl
    {
        private PanMaintenanceViewModel DataContext;

        public PanMaintenance(PanMaintenanceViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();
        }

        /// <summary>
        /// Enregistre les paramètres, pour que la pièce jointe et le corps HTML soient à jour, puis les envoie à la hotline.
        /// </summary>
        private void btnEnvoyerParametres_Click(object sender, EventArgs e)
        {
            Context.SaveParametresInstallation();
            Context.SendEmailToZALMETIX();
        }
    }
}

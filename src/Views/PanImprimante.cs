/*
 * Lets the user pick a scanner through the view model and loads its ranges and defaults into five
 * numeric fields. It then runs a test scan with the entered values and shows the resulting image
 * and a status line. Until a scanner is selected, the fields keep the ranges set by the designer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;

namespace ParametrageZALMETIX5.Views
{
    public partial class PanImprimante : UserControl
    {
        private PanImprimanteViewModel DataContext;

        public PanImprimante(PanImprimanteViewModel datacontext)
        {
            this.DataContext = datacontext;

            InitializeComponent();
        }

        /// <summary>
        /// Choix du scanneur, puis affichage des plages et des valeurs par défaut de ses réglages
        /// </summary>
        private void btnSelectionnerScanner_Click(object sender, EventArgs e)
        {
            // If selection fails, the fields keep their previous ranges and values.
            if (!DataContext.SelectionnerScanner())
                return;

            PanImprimanteViewModel.ReglageScan reglages = DataContext.ReglagesScanneur;
            AfficherReglage(nudHdpi, reglages.hdpiMin, reglages.hdpiMax, reglages.hdpiDefault);
            AfficherReglage(nudVdpi, reglages.vdpiMin, reglages.vdpiMax, reglages.vdpiDefault);
            AfficherReglage(nudSeuil, reglages.thresholdMin, reglages.thresholdMax, reglages.thresholdDefault);
            AfficherReglage(nudLuminosite, reglages.brightnessMin, reglages.brightnessMax, reglages.brightnessDefault);
            AfficherReglage(nudContraste, reglages.contrastMin, reglages.contrastMax, reglages.contrastDefault);
        }

        private static void AfficherReglage(NumericUpDown nud, int min, int max, int defaut)
        {
            nud.Minimum = min;
            nud.Maximum = max;
            // NumericUpDown raises Maximum to meet a larger Minimum and clamps Value, so a move
            // from 0–100 to 300–600 passes through 300–300 first. A default outside min–max makes
            // this setter throw.
            nud.Value = defaut;
        }

        /// <summary>
        /// Scan de test avec les réglages saisis. L'image est lue depuis une copie en mémoire
        /// pour ne pas bloquer le fichier.
        /// </summary>
        private void btnScanTest_Click(object sender, EventArgs e)
        {
            if (DataContext.LancerScanDeTest((int)nudHdpi.Value, (int)nudVdpi.Value, (int)nudSeuil.Value,
                                             (int)nudLuminosite.Value, (int)nudContraste.Value))
            {
                // The shared success flag is only set here; a failed scan never clears it.
                Context.DonneesMateriel.SuccesScanneur = true;
                pbImage.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(DataContext.FileImage)));
                lblResultat.Text = "Le scan de test a réussi.";
            }
            else
            {
                // The previous image stays in pbImage after a failure.
                lblResultat.Text = "Le scan de test a échoué.";
            }
        }
    }
}

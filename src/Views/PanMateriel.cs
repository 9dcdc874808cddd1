/*
 * A WinForms panel that shows a summary of the machine's hardware and system, with a pass or fail
 * icon beside each check and two lists of printers and serial ports. The constructor stores the
 * view model, builds the controls and then fills them. The refresh link rescans and fills them
 * again. For each check, a display string comes from the view model and a Tuple<bool,string>
 * verdict is read: true shows ValiderMini, false shows ErreurMini, and the string becomes the
 * icon's tooltip. The controls must exist before any fill, so InitializeComponent always runs
 * first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParametrageZALMETIX5.Properties;
using ParametrageZALMETIX5.ViewModels;

namespace ParametrageZALMETIX5.Views
{
    public class PanMateriel : UserControl
    {
        /// <summary>
        /// The view model that supplies both the raw values and the verdicts. It is set once in the
        /// constructor and read again on every refresh.
        /// </summary>
        private PanMaterielViewModel DataContext;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbProcesseur;
        private System.Windows.Forms.PictureBox pbRAM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbSystemName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbSystemDirectory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label txtProcesseur;
        private System.Windows.Forms.Label txtRAM;
        private System.Windows.Forms.Label txtSystemName;
        private System.Windows.Forms.Label txtSystemDirectory;
        private System.Windows.Forms.Label txtDisquePlace;
        private System.Windows.Forms.PictureBox pbDisquePlace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label txtDefinition;
        private System.Windows.Forms.PictureBox pbDefinition;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox lstImprimantes;
        private System.Windows.Forms.ListBox lstPortsCOM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel lnkUpdateInformations;

        public PanMateriel(PanMaterielViewModel datacontext)
        {
            DataContext = datacontext;
            // This has to come before the fill, because the labels, picture boxes and list boxes
            // are null until it runs, and the first Text assignment would throw.
            InitializeComponent();

            // On récupère les données
            AfficherInformationsMateriel();           
        }

        private void AfficherInformationsMateriel()
        {
            // --- TEST : Processeur ---
            txtProcesseur.Text = DataContext.MaterielData.Processeur;
            // Item1 chooses the icon and Item2 becomes the tooltip. When the verdict is null, both
            // are left as they were, so after a refresh an icon from an earlier pass stays
            // visible.
            Common.Tuple<bool, string> tup = DataContext.IsProcesseurOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbProcesseur.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbProcesseur.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbProcesseur, tup.Item2);
            }
            

            // --- TEST : RAM ---
            txtRAM.Text = DataContext.MaterielData.RAM;
            // The same tup variable is reused for every check, and each test overwrites it before
            // reading it.
            tup = DataContext.IsRAMOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbRAM.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbRAM.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbRAM, tup.Item2);
            }

            // --- TEST : System name ---
            txtSystemName.Text = DataContext.MaterielData.SystemName;
            tup = DataContext.IsSystemOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbSystemName.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbSystemName.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbSystemName, tup.Item2);
            }

            // --- TEST : SYSTEM Directory ---
            txtSystemDirectory.Text = DataContext.MaterielData.SystemDirectory;
            tup = DataContext.IsSystemDirectoryOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbSystemDirectory.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbSystemDirectory.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbSystemDirectory, tup.Item2);
            }

            // --- TEST : Disque C place libre ---
            txtDisquePlace.Text = DataContext.PlaceDisqueC;
            // Unlike the other checks, the free disk space text is read straight from the view
            // model rather than from MaterielData.
            tup = DataContext.IsPlaceHDDOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbDisquePlace.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbDisquePlace.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbDisquePlace, tup.Item2);
            }

            // --- TEST : Définition Ecran ---
            txtDefinition.Text = DataContext.MaterielData.DefinitionHorizontale.ToString() + " x " + DataContext.MaterielData.DefinitionVerticale.ToString();
            // The text joins the two definitions with " x ". For example, a horizontal value of
            // 1920 and a vertical value of 1080 display as "1920 x 1080".
            tup = DataContext.IsDefinitionOK;
            if (tup != null)
            {
                if (tup.Item1)
                {
                    pbDefinition.Image = ParametrageZALMETIX5.Properties.Resources.ValiderMini;
                }
                else
                {
                    pbDefinition.Image = ParametrageZALMETIX5.Properties.Resources.ErreurMini;
                }
                toolTip1.SetToolTip(pbDefinition, tup.Item2);
            }

            // Assigning a new DataSource replaces the whole list on each refresh rather than
            // appending to it.
            // Under Mono a new DataSource sets SelectedIndex, which a SelectionMode.None list refuses,
            // so the lists are bound in SelectionMode.One and then put back to None.
            lstImprimantes.SelectionMode = lstPortsCOM.SelectionMode = SelectionMode.One;
            lstImprimantes.DataSource = DataContext.MaterielData.GetListeImprimantes();
            lstPortsCOM.DataSource = DataContext.MaterielData.GetListePortsSerie();
            // Restoring None keeps both lists display-only, so the user cannot select any item.
            lstImprimantes.SelectionMode = lstPortsCOM.SelectionMode = SelectionMode.None;
        }

        private void lnkUpdateInformations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The scan runs before the redraw so that AfficherInformationsMateriel reads whatever
            // the scan produced. Swapping these two calls would redisplay the values from before
            // the scan.
            Context.ScannerMateriel();
            AfficherInformationsMateriel();
        }

        /// <summary>
        /// The tooltip was created with this components container, so disposing the container also
        /// releases toolTip1. This happens only on an explicit dispose, when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 726 by 560 panel, since its minimum and maximum sizes are equal. Layout
        /// is suspended while the controls are placed, and each picture box is wrapped in BeginInit
        /// and EndInit. The link's click handler is attached here. The picture boxes start with no
        /// image until AfficherInformationsMateriel sets one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lnkUpdateInformations = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pbProcesseur = new System.Windows.Forms.PictureBox();
            this.pbRAM = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbSystemName = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbSystemDirectory = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProcesseur = new System.Windows.Forms.Label();
            this.txtRAM = new System.Windows.Forms.Label();
            this.txtSystemName = new System.Windows.Forms.Label();
            this.txtSystemDirectory = new System.Windows.Forms.Label();
            this.txtDisquePlace = new System.Windows.Forms.Label();
            this.pbDisquePlace = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtDefinition = new System.Windows.Forms.Label();
            this.pbDefinition = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lstImprimantes = new System.Windows.Forms.ListBox();
            this.lstPortsCOM = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbProcesseur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRAM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisquePlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefinition)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkUpdateInformations
            // 
            this.lnkUpdateInformations.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkUpdateInformations.AutoSize = true;
            this.lnkUpdateInformations.DisabledLinkColor = System.Drawing.Color.Black;
            this.lnkUpdateInformations.ForeColor = System.Drawing.Color.Black;
            this.lnkUpdateInformations.LinkColor = System.Drawing.Color.Black;
            this.lnkUpdateInformations.Location = new System.Drawing.Point(504, 4);
            this.lnkUpdateInformations.Name = "lnkUpdateInformations";
            this.lnkUpdateInformations.Size = new System.Drawing.Size(219, 21);
            this.lnkUpdateInformations.TabIndex = 28;
            this.lnkUpdateInformations.TabStop = true;
            this.lnkUpdateInformations.Text = "Mettre à jour les informations.";
            this.lnkUpdateInformations.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkUpdateInformations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdateInformations_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Système :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "Processeur :";
            // 
            // pbProcesseur
            // 
            this.pbProcesseur.Location = new System.Drawing.Point(68, 65);
            this.pbProcesseur.Name = "pbProcesseur";
            this.pbProcesseur.Size = new System.Drawing.Size(15, 15);
            this.pbProcesseur.TabIndex = 7;
            this.pbProcesseur.TabStop = false;
            // 
            // pbRAM
            // 
            this.pbRAM.Location = new System.Drawing.Point(68, 90);
            this.pbRAM.Name = "pbRAM";
            this.pbRAM.Size = new System.Drawing.Size(15, 15);
            this.pbRAM.TabIndex = 9;
            this.pbRAM.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "Mémoire vive :";
            // 
            // pbSystemName
            // 
            this.pbSystemName.Location = new System.Drawing.Point(68, 115);
            this.pbSystemName.Name = "pbSystemName";
            this.pbSystemName.Size = new System.Drawing.Size(15, 15);
            this.pbSystemName.TabIndex = 11;
            this.pbSystemName.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 21);
            this.label5.TabIndex = 10;
            this.label5.Text = "Edition Windows :";
            // 
            // pbSystemDirectory
            // 
            this.pbSystemDirectory.Location = new System.Drawing.Point(68, 140);
            this.pbSystemDirectory.Name = "pbSystemDirectory";
            this.pbSystemDirectory.Size = new System.Drawing.Size(15, 15);
            this.pbSystemDirectory.TabIndex = 13;
            this.pbSystemDirectory.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(89, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 21);
            this.label6.TabIndex = 12;
            this.label6.Text = "Répertoire système :";
            // 
            // txtProcesseur
            // 
            this.txtProcesseur.AutoSize = true;
            this.txtProcesseur.Location = new System.Drawing.Point(256, 61);
            this.txtProcesseur.Name = "txtProcesseur";
            this.txtProcesseur.Size = new System.Drawing.Size(86, 21);
            this.txtProcesseur.TabIndex = 14;
            this.txtProcesseur.Text = "Processeur";
            // 
            // txtRAM
            // 
            this.txtRAM.AutoSize = true;
            this.txtRAM.Location = new System.Drawing.Point(256, 86);
            this.txtRAM.Name = "txtRAM";
            this.txtRAM.Size = new System.Drawing.Size(109, 21);
            this.txtRAM.TabIndex = 15;
            this.txtRAM.Text = "Mémoire vive ";
            // 
            // txtSystemName
            // 
            this.txtSystemName.AutoSize = true;
            this.txtSystemName.Location = new System.Drawing.Point(256, 111);
            this.txtSystemName.Name = "txtSystemName";
            this.txtSystemName.Size = new System.Drawing.Size(127, 21);
            this.txtSystemName.TabIndex = 16;
            this.txtSystemName.Text = "Edition Windows";
            // 
            // txtSystemDirectory
            // 
            this.txtSystemDirectory.AutoSize = true;
            this.txtSystemDirectory.Location = new System.Drawing.Point(256, 136);
            this.txtSystemDirectory.Name = "txtSystemDirectory";
            this.txtSystemDirectory.Size = new System.Drawing.Size(144, 21);
            this.txtSystemDirectory.TabIndex = 17;
            this.txtSystemDirectory.Text = "Répertoire système";
            // 
            // txtDisquePlace
            // 
            this.txtDisquePlace.AutoSize = true;
            this.txtDisquePlace.Location = new System.Drawing.Point(256, 161);
            this.txtDisquePlace.Name = "txtDisquePlace";
            this.txtDisquePlace.Size = new System.Drawing.Size(92, 21);
            this.txtDisquePlace.TabIndex = 20;
            this.txtDisquePlace.Text = "Espace libre";
            // 
            // pbDisquePlace
            // 
            this.pbDisquePlace.Location = new System.Drawing.Point(68, 165);
            this.pbDisquePlace.Name = "pbDisquePlace";
            this.pbDisquePlace.Size = new System.Drawing.Size(15, 15);
            this.pbDisquePlace.TabIndex = 19;
            this.pbDisquePlace.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(89, 161);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 21);
            this.label12.TabIndex = 18;
            this.label12.Text = "Espace libre :";
            // 
            // txtDefinition
            // 
            this.txtDefinition.AutoSize = true;
            this.txtDefinition.Location = new System.Drawing.Point(256, 186);
            this.txtDefinition.Name = "txtDefinition";
            this.txtDefinition.Size = new System.Drawing.Size(156, 21);
            this.txtDefinition.TabIndex = 23;
            this.txtDefinition.Text = "Définition de l'écran :";
            // 
            // pbDefinition
            // 
            this.pbDefinition.Location = new System.Drawing.Point(68, 190);
            this.pbDefinition.Name = "pbDefinition";
            this.pbDefinition.Size = new System.Drawing.Size(15, 15);
            this.pbDefinition.TabIndex = 22;
            this.pbDefinition.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(89, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 21);
            this.label8.TabIndex = 21;
            this.label8.Text = "Définition de l'écran :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(21, 285);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(212, 21);
            this.label7.TabIndex = 24;
            this.label7.Text = "Imprimantes enregistrées :";
            // 
            // lstImprimantes
            // 
            this.lstImprimantes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstImprimantes.FormattingEnabled = true;
            this.lstImprimantes.ItemHeight = 21;
            this.lstImprimantes.Location = new System.Drawing.Point(25, 326);
            this.lstImprimantes.Name = "lstImprimantes";
            this.lstImprimantes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstImprimantes.Size = new System.Drawing.Size(303, 212);
            this.lstImprimantes.TabIndex = 25;
            // 
            // lstPortsCOM
            // 
            this.lstPortsCOM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPortsCOM.FormattingEnabled = true;
            this.lstPortsCOM.ItemHeight = 21;
            this.lstPortsCOM.Location = new System.Drawing.Point(397, 326);
            this.lstPortsCOM.Name = "lstPortsCOM";
            this.lstPortsCOM.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPortsCOM.Size = new System.Drawing.Size(303, 212);
            this.lstPortsCOM.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(393, 285);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 21);
            this.label9.TabIndex = 26;
            this.label9.Text = "Périphériques COM :";
            // 
            // PanMateriel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.lnkUpdateInformations);
            this.Controls.Add(this.lstPortsCOM);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lstImprimantes);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDefinition);
            this.Controls.Add(this.pbDefinition);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDisquePlace);
            this.Controls.Add(this.pbDisquePlace);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtSystemDirectory);
            this.Controls.Add(this.txtSystemName);
            this.Controls.Add(this.txtRAM);
            this.Controls.Add(this.txtProcesseur);
            this.Controls.Add(this.pbSystemDirectory);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pbSystemName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbRAM);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pbProcesseur);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanMateriel";
            this.Size = new System.Drawing.Size(726, 560);
            ((System.ComponentModel.ISupportInitialize)(this.pbProcesseur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRAM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisquePlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefinition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

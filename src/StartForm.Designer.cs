namespace ParametrageZALMETIX5
{
    partial class StartForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReinitialiser = new System.Windows.Forms.Button();
            this.panUserControl = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitre = new System.Windows.Forms.Label();
            this.btnTelechargement = new ParametrageZALMETIX5.MainButton();
            this.btnHoraires = new ParametrageZALMETIX5.MainButton();
            this.btnTarifs = new ParametrageZALMETIX5.MainButton();
            this.btnImprimante = new ParametrageZALMETIX5.MainButton();
            this.btnAdministratif = new ParametrageZALMETIX5.MainButton();
            this.btnMateriel = new ParametrageZALMETIX5.MainButton();
            this.btnMaintenance = new ParametrageZALMETIX5.MainButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReinitialiser
            // 
            this.btnReinitialiser.Location = new System.Drawing.Point(3, 574);
            this.btnReinitialiser.Name = "btnReinitialiser";
            this.btnReinitialiser.Size = new System.Drawing.Size(175, 37);
            this.btnReinitialiser.TabIndex = 4;
            this.btnReinitialiser.Text = "Réinitialiser";
            this.btnReinitialiser.UseVisualStyleBackColor = true;
            this.btnReinitialiser.Visible = false;
            this.btnReinitialiser.Click += new System.EventHandler(this.btnReinitialiser_Click);
            // 
            // panUserControl
            // 
            this.panUserControl.Location = new System.Drawing.Point(196, 51);
            this.panUserControl.Name = "panUserControl";
            this.panUserControl.Size = new System.Drawing.Size(728, 560);
            this.panUserControl.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.panel1.Controls.Add(this.lblTitre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(924, 52);
            this.panel1.TabIndex = 0;
            // 
            // lblTitre
            // 
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.ForeColor = System.Drawing.Color.White;
            this.lblTitre.Location = new System.Drawing.Point(12, 10);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(102, 30);
            this.lblTitre.TabIndex = 1;
            this.lblTitre.Text = "ZALMETIX - ";
            // 
            // btnTelechargement
            // 
            this.btnTelechargement.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTelechargement.Image = global::ParametrageZALMETIX5.Properties.Resources.telechargement;
            this.btnTelechargement.Location = new System.Drawing.Point(10, 364);
            this.btnTelechargement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTelechargement.Name = "btnTelechargement";
            this.btnTelechargement.Size = new System.Drawing.Size(175, 50);
            this.btnTelechargement.TabIndex = 12;
            this.btnTelechargement.Text = "Téléchargement";
            this.btnTelechargement.UseVisualStyleBackColor = true;
            this.btnTelechargement.Click += new System.EventHandler(this.btnTelechargement_Click);
            // 
            // btnHoraires
            // 
            this.btnHoraires.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHoraires.Image = global::ParametrageZALMETIX5.Properties.Resources.horaires;
            this.btnHoraires.Location = new System.Drawing.Point(10, 304);
            this.btnHoraires.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHoraires.Name = "btnHoraires";
            this.btnHoraires.Size = new System.Drawing.Size(175, 50);
            this.btnHoraires.TabIndex = 11;
            this.btnHoraires.Text = "Mes Horaires";
            this.btnHoraires.UseVisualStyleBackColor = true;
            this.btnHoraires.Click += new System.EventHandler(this.btnHoraires_Click);
            // 
            // btnTarifs
            // 
            this.btnTarifs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTarifs.Image = global::ParametrageZALMETIX5.Properties.Resources.tarifs;
            this.btnTarifs.Location = new System.Drawing.Point(10, 244);
            this.btnTarifs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTarifs.Name = "btnTarifs";
            this.btnTarifs.Size = new System.Drawing.Size(175, 50);
            this.btnTarifs.TabIndex = 10;
            this.btnTarifs.Text = "Mes Tarifs";
            this.btnTarifs.UseVisualStyleBackColor = true;
            this.btnTarifs.Click += new System.EventHandler(this.btnTarifs_Click);
            // 
            // btnImprimante
            // 
            this.btnImprimante.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimante.Image = global::ParametrageZALMETIX5.Properties.Resources.scanneur;
            this.btnImprimante.Location = new System.Drawing.Point(10, 516);
            this.btnImprimante.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImprimante.Name = "btnImprimante";
            this.btnImprimante.Size = new System.Drawing.Size(175, 50);
            this.btnImprimante.TabIndex = 9;
            this.btnImprimante.Text = "Scanneur";
            this.btnImprimante.UseVisualStyleBackColor = true;
            this.btnImprimante.Visible = false;
            this.btnImprimante.Click += new System.EventHandler(this.btnImprimante_Click);
            // 
            // btnAdministratif
            // 
            this.btnAdministratif.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdministratif.Image = global::ParametrageZALMETIX5.Properties.Resources.administratif;
            this.btnAdministratif.Location = new System.Drawing.Point(10, 184);
            this.btnAdministratif.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAdministratif.Name = "btnAdministratif";
            this.btnAdministratif.Size = new System.Drawing.Size(175, 50);
            this.btnAdministratif.TabIndex = 8;
            this.btnAdministratif.Text = "Administratif";
            this.btnAdministratif.UseVisualStyleBackColor = true;
            this.btnAdministratif.Click += new System.EventHandler(this.btnAdministratif_Click);
            // 
            // btnMateriel
            // 
            this.btnMateriel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMateriel.Image = global::ParametrageZALMETIX5.Properties.Resources.materiel;
            this.btnMateriel.Location = new System.Drawing.Point(10, 124);
            this.btnMateriel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnMateriel.Name = "btnMateriel";
            this.btnMateriel.Size = new System.Drawing.Size(175, 50);
            this.btnMateriel.TabIndex = 0;
            this.btnMateriel.Text = "Ordinateur";
            this.btnMateriel.UseVisualStyleBackColor = true;
            this.btnMateriel.Click += new System.EventHandler(this.btnMateriel_Click);
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaintenance.Image = global::ParametrageZALMETIX5.Properties.Resources.telechargement;
            this.btnMaintenance.Location = new System.Drawing.Point(10, 456);
            this.btnMaintenance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Size = new System.Drawing.Size(175, 50);
            this.btnMaintenance.TabIndex = 13;
            this.btnMaintenance.Text = "Maintenance";
            this.btnMaintenance.UseVisualStyleBackColor = true;
            this.btnMaintenance.Visible = false;
            this.btnMaintenance.Click += new System.EventHandler(this.btnMaintenance_Click);
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(924, 611);
            this.Controls.Add(this.btnMaintenance);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnTelechargement);
            this.Controls.Add(this.btnHoraires);
            this.Controls.Add(this.btnTarifs);
            this.Controls.Add(this.btnImprimante);
            this.Controls.Add(this.btnAdministratif);
            this.Controls.Add(this.btnMateriel);
            this.Controls.Add(this.panUserControl);
            this.Controls.Add(this.btnReinitialiser);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(940, 650);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(940, 650);
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramétrage ZALMETIX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.StartForm_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnReinitialiser;
        private System.Windows.Forms.Panel panUserControl;
        private MainButton btnMateriel;
        private MainButton btnAdministratif;
        private MainButton btnImprimante;
        private MainButton btnTarifs;
        private MainButton btnHoraires;
        private MainButton btnTelechargement;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitre;
        private MainButton btnMaintenance;
    }
}

namespace ParametrageZALMETIX5.Views
{
    partial class PanTarifsPodologues
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvTarifsHS = new System.Windows.Forms.DataGridView();
            this.colLibelleHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMontantHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTarifsHS = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtLibelleHS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudMontantHS = new System.Windows.Forms.NumericUpDown();
            this.btnAjouterHS = new System.Windows.Forms.Button();
            this.lblMessageHS = new System.Windows.Forms.Label();
            this.btnSupprimerHS = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvTarifsSemelles = new System.Windows.Forms.DataGridView();
            this.colLibelleSemelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLettreCleSemelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMontantSemelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTarifsSemelles = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtLibelleSemelle = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLettreCleSemelle = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudMontantSemelle = new System.Windows.Forms.NumericUpDown();
            this.btnAjouterSemelle = new System.Windows.Forms.Button();
            this.lblMessageSemelles = new System.Windows.Forms.Label();
            this.btnSupprimerSemelle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifsHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarifsHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMontantHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifsSemelles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarifsSemelles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMontantSemelle)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vos tarifs hors sécurité sociale";
            // 
            // dgvTarifsHS
            // 
            this.dgvTarifsHS.AllowUserToAddRows = false;
            this.dgvTarifsHS.AllowUserToDeleteRows = false;
            this.dgvTarifsHS.AllowUserToResizeRows = false;
            this.dgvTarifsHS.BackgroundColor = System.Drawing.Color.White;
            this.dgvTarifsHS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTarifsHS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLibelleHS,
            this.colMontantHS});
            this.dgvTarifsHS.DataSource = this.bsTarifsHS;
            this.dgvTarifsHS.Location = new System.Drawing.Point(30, 48);
            this.dgvTarifsHS.MultiSelect = false;
            this.dgvTarifsHS.Name = "dgvTarifsHS";
            this.dgvTarifsHS.RowHeadersVisible = false;
            this.dgvTarifsHS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTarifsHS.Size = new System.Drawing.Size(666, 124);
            this.dgvTarifsHS.TabIndex = 1;
            // 
            // colLibelleHS
            // 
            this.colLibelleHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLibelleHS.DataPropertyName = "Libelle";
            this.colLibelleHS.HeaderText = "Libellé";
            this.colLibelleHS.Name = "colLibelleHS";
            this.colLibelleHS.ReadOnly = true;
            // 
            // colMontantHS
            // 
            this.colMontantHS.DataPropertyName = "Montant";
            this.colMontantHS.HeaderText = "Montant (€)";
            this.colMontantHS.Name = "colMontantHS";
            this.colMontantHS.Width = 120;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "Libellé :";
            // 
            // txtLibelleHS
            // 
            this.txtLibelleHS.Location = new System.Drawing.Point(100, 186);
            this.txtLibelleHS.Name = "txtLibelleHS";
            this.txtLibelleHS.Size = new System.Drawing.Size(270, 29);
            this.txtLibelleHS.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 4;
            this.label4.Text = "Montant :";
            // 
            // nudMontantHS
            // 
            this.nudMontantHS.DecimalPlaces = 2;
            this.nudMontantHS.Location = new System.Drawing.Point(460, 186);
            this.nudMontantHS.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudMontantHS.Name = "nudMontantHS";
            this.nudMontantHS.Size = new System.Drawing.Size(90, 29);
            this.nudMontantHS.TabIndex = 5;
            this.nudMontantHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAjouterHS
            // 
            this.btnAjouterHS.Location = new System.Drawing.Point(556, 184);
            this.btnAjouterHS.Name = "btnAjouterHS";
            this.btnAjouterHS.Size = new System.Drawing.Size(140, 32);
            this.btnAjouterHS.TabIndex = 6;
            this.btnAjouterHS.Text = "Ajouter";
            this.btnAjouterHS.UseVisualStyleBackColor = true;
            this.btnAjouterHS.Click += new System.EventHandler(this.btnAjouterHS_Click);
            // 
            // lblMessageHS
            // 
            this.lblMessageHS.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageHS.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMessageHS.Location = new System.Drawing.Point(26, 222);
            this.lblMessageHS.Name = "lblMessageHS";
            this.lblMessageHS.Size = new System.Drawing.Size(520, 50);
            this.lblMessageHS.TabIndex = 7;
            // 
            // btnSupprimerHS
            // 
            this.btnSupprimerHS.Location = new System.Drawing.Point(556, 222);
            this.btnSupprimerHS.Name = "btnSupprimerHS";
            this.btnSupprimerHS.Size = new System.Drawing.Size(140, 32);
            this.btnSupprimerHS.TabIndex = 8;
            this.btnSupprimerHS.Text = "Supprimer";
            this.btnSupprimerHS.UseVisualStyleBackColor = true;
            this.btnSupprimerHS.Click += new System.EventHandler(this.btnSupprimerHS_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(26, 282);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(375, 30);
            this.label5.TabIndex = 9;
            this.label5.Text = "Vos tarifs de semelles orthopédiques";
            // 
            // dgvTarifsSemelles
            // 
            this.dgvTarifsSemelles.AllowUserToAddRows = false;
            this.dgvTarifsSemelles.AllowUserToDeleteRows = false;
            this.dgvTarifsSemelles.AllowUserToResizeRows = false;
            this.dgvTarifsSemelles.BackgroundColor = System.Drawing.Color.White;
            this.dgvTarifsSemelles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTarifsSemelles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLibelleSemelle,
            this.colLettreCleSemelle,
            this.colMontantSemelle});
            this.dgvTarifsSemelles.DataSource = this.bsTarifsSemelles;
            this.dgvTarifsSemelles.Location = new System.Drawing.Point(30, 318);
            this.dgvTarifsSemelles.MultiSelect = false;
            this.dgvTarifsSemelles.Name = "dgvTarifsSemelles";
            this.dgvTarifsSemelles.RowHeadersVisible = false;
            this.dgvTarifsSemelles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTarifsSemelles.Size = new System.Drawing.Size(666, 124);
            this.dgvTarifsSemelles.TabIndex = 10;
            // 
            // colLibelleSemelle
            // 
            this.colLibelleSemelle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLibelleSemelle.DataPropertyName = "Libelle";
            this.colLibelleSemelle.HeaderText = "Libellé";
            this.colLibelleSemelle.Name = "colLibelleSemelle";
            this.colLibelleSemelle.ReadOnly = true;
            // 
            // colLettreCleSemelle
            // 
            this.colLettreCleSemelle.DataPropertyName = "LettreCle";
            this.colLettreCleSemelle.HeaderText = "Lettre clé";
            this.colLettreCleSemelle.Name = "colLettreCleSemelle";
            this.colLettreCleSemelle.ReadOnly = true;
            this.colLettreCleSemelle.Width = 100;
            // 
            // colMontantSemelle
            // 
            this.colMontantSemelle.DataPropertyName = "Montant";
            this.colMontantSemelle.HeaderText = "Montant (€)";
            this.colMontantSemelle.Name = "colMontantSemelle";
            this.colMontantSemelle.Width = 120;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 453);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "Libellé :";
            // 
            // txtLibelleSemelle
            // 
            this.txtLibelleSemelle.Location = new System.Drawing.Point(100, 450);
            this.txtLibelleSemelle.Name = "txtLibelleSemelle";
            this.txtLibelleSemelle.Size = new System.Drawing.Size(148, 29);
            this.txtLibelleSemelle.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(254, 453);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 21);
            this.label7.TabIndex = 13;
            this.label7.Text = "Lettre clé :";
            // 
            // txtLettreCleSemelle
            // 
            this.txtLettreCleSemelle.Location = new System.Drawing.Point(340, 450);
            this.txtLettreCleSemelle.Name = "txtLettreCleSemelle";
            this.txtLettreCleSemelle.Size = new System.Drawing.Size(56, 29);
            this.txtLettreCleSemelle.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(404, 453);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 15;
            this.label8.Text = "Montant :";
            // 
            // nudMontantSemelle
            // 
            this.nudMontantSemelle.DecimalPlaces = 2;
            this.nudMontantSemelle.Location = new System.Drawing.Point(480, 450);
            this.nudMontantSemelle.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudMontantSemelle.Name = "nudMontantSemelle";
            this.nudMontantSemelle.Size = new System.Drawing.Size(70, 29);
            this.nudMontantSemelle.TabIndex = 16;
            this.nudMontantSemelle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAjouterSemelle
            // 
            this.btnAjouterSemelle.Location = new System.Drawing.Point(556, 448);
            this.btnAjouterSemelle.Name = "btnAjouterSemelle";
            this.btnAjouterSemelle.Size = new System.Drawing.Size(140, 32);
            this.btnAjouterSemelle.TabIndex = 17;
            this.btnAjouterSemelle.Text = "Ajouter";
            this.btnAjouterSemelle.UseVisualStyleBackColor = true;
            this.btnAjouterSemelle.Click += new System.EventHandler(this.btnAjouterSemelle_Click);
            // 
            // lblMessageSemelles
            // 
            this.lblMessageSemelles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageSemelles.ForeColor = System.Drawing.Color.Firebrick;
            this.lblMessageSemelles.Location = new System.Drawing.Point(26, 486);
            this.lblMessageSemelles.Name = "lblMessageSemelles";
            this.lblMessageSemelles.Size = new System.Drawing.Size(520, 54);
            this.lblMessageSemelles.TabIndex = 18;
            // 
            // btnSupprimerSemelle
            // 
            this.btnSupprimerSemelle.Location = new System.Drawing.Point(556, 486);
            this.btnSupprimerSemelle.Name = "btnSupprimerSemelle";
            this.btnSupprimerSemelle.Size = new System.Drawing.Size(140, 32);
            this.btnSupprimerSemelle.TabIndex = 19;
            this.btnSupprimerSemelle.Text = "Supprimer";
            this.btnSupprimerSemelle.UseVisualStyleBackColor = true;
            this.btnSupprimerSemelle.Click += new System.EventHandler(this.btnSupprimerSemelle_Click);
            // 
            // PanTarifsPodologues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.btnSupprimerSemelle);
            this.Controls.Add(this.lblMessageSemelles);
            this.Controls.Add(this.btnAjouterSemelle);
            this.Controls.Add(this.nudMontantSemelle);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtLettreCleSemelle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtLibelleSemelle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dgvTarifsSemelles);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSupprimerHS);
            this.Controls.Add(this.lblMessageHS);
            this.Controls.Add(this.btnAjouterHS);
            this.Controls.Add(this.nudMontantHS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLibelleHS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvTarifsHS);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanTarifsPodologues";
            this.Size = new System.Drawing.Size(726, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifsHS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarifsHS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMontantHS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifsSemelles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTarifsSemelles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMontantSemelle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvTarifsHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLibelleHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMontantHS;
        private System.Windows.Forms.BindingSource bsTarifsHS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLibelleHS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMontantHS;
        private System.Windows.Forms.Button btnAjouterHS;
        private System.Windows.Forms.Label lblMessageHS;
        private System.Windows.Forms.Button btnSupprimerHS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvTarifsSemelles;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLibelleSemelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLettreCleSemelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMontantSemelle;
        private System.Windows.Forms.BindingSource bsTarifsSemelles;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLibelleSemelle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLettreCleSemelle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudMontantSemelle;
        private System.Windows.Forms.Button btnAjouterSemelle;
        private System.Windows.Forms.Label lblMessageSemelles;
        private System.Windows.Forms.Button btnSupprimerSemelle;
    }
}

namespace ParametrageZALMETIX5.Views
{
    partial class PanAdministratif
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboProfession = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.lblErreurNom = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrenom = new System.Windows.Forms.TextBox();
            this.lblErreurPrenom = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLibelleCabinet = new System.Windows.Forms.TextBox();
            this.lblErreurLibelleCabinet = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAdresse = new System.Windows.Forms.TextBox();
            this.lblErreurAdresse = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCodePostal = new System.Windows.Forms.TextBox();
            this.lblErreurCodePostal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVille = new System.Windows.Forms.TextBox();
            this.lblErreurVille = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTelephoneFixe = new System.Windows.Forms.TextBox();
            this.lblErreurTelephoneFixe = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTelephoneMobile = new System.Windows.Forms.TextBox();
            this.lblErreurTelephoneMobile = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblErreurFax = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCourriel = new System.Windows.Forms.TextBox();
            this.lblErreurCourriel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNumeroAdeli = new System.Windows.Forms.TextBox();
            this.lblErreurNumeroAdeli = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNumeroSiret = new System.Windows.Forms.TextBox();
            this.lblErreurNumeroSiret = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboRegionSCOR = new System.Windows.Forms.ComboBox();
            this.lblErreurRegionSCOR = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profession :";
            // 
            // cboProfession
            // 
            this.cboProfession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfession.FormattingEnabled = true;
            this.cboProfession.Location = new System.Drawing.Point(185, 15);
            this.cboProfession.Name = "cboProfession";
            this.cboProfession.Size = new System.Drawing.Size(250, 29);
            this.cboProfession.TabIndex = 1;
            this.cboProfession.SelectionChangeCommitted += new System.EventHandler(this.cboProfession_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nom :";
            // 
            // txtNom
            // 
            this.txtNom.Location = new System.Drawing.Point(185, 52);
            this.txtNom.Name = "txtNom";
            this.txtNom.Size = new System.Drawing.Size(250, 29);
            this.txtNom.TabIndex = 3;
            this.txtNom.Leave += new System.EventHandler(this.txtNom_Leave);
            // 
            // lblErreurNom
            // 
            this.lblErreurNom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurNom.ForeColor = System.Drawing.Color.Red;
            this.lblErreurNom.Location = new System.Drawing.Point(445, 52);
            this.lblErreurNom.Name = "lblErreurNom";
            this.lblErreurNom.Size = new System.Drawing.Size(275, 34);
            this.lblErreurNom.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "Prénom :";
            // 
            // txtPrenom
            // 
            this.txtPrenom.Location = new System.Drawing.Point(185, 89);
            this.txtPrenom.Name = "txtPrenom";
            this.txtPrenom.Size = new System.Drawing.Size(250, 29);
            this.txtPrenom.TabIndex = 6;
            this.txtPrenom.Leave += new System.EventHandler(this.txtPrenom_Leave);
            // 
            // lblErreurPrenom
            // 
            this.lblErreurPrenom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurPrenom.ForeColor = System.Drawing.Color.Red;
            this.lblErreurPrenom.Location = new System.Drawing.Point(445, 89);
            this.lblErreurPrenom.Name = "lblErreurPrenom";
            this.lblErreurPrenom.Size = new System.Drawing.Size(275, 34);
            this.lblErreurPrenom.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "Cabinet :";
            // 
            // txtLibelleCabinet
            // 
            this.txtLibelleCabinet.Location = new System.Drawing.Point(185, 126);
            this.txtLibelleCabinet.Name = "txtLibelleCabinet";
            this.txtLibelleCabinet.Size = new System.Drawing.Size(250, 29);
            this.txtLibelleCabinet.TabIndex = 9;
            this.txtLibelleCabinet.Leave += new System.EventHandler(this.txtLibelleCabinet_Leave);
            // 
            // lblErreurLibelleCabinet
            // 
            this.lblErreurLibelleCabinet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurLibelleCabinet.ForeColor = System.Drawing.Color.Red;
            this.lblErreurLibelleCabinet.Location = new System.Drawing.Point(445, 126);
            this.lblErreurLibelleCabinet.Name = "lblErreurLibelleCabinet";
            this.lblErreurLibelleCabinet.Size = new System.Drawing.Size(275, 34);
            this.lblErreurLibelleCabinet.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 21);
            this.label5.TabIndex = 11;
            this.label5.Text = "Adresse :";
            // 
            // txtAdresse
            // 
            this.txtAdresse.Location = new System.Drawing.Point(185, 163);
            this.txtAdresse.Name = "txtAdresse";
            this.txtAdresse.Size = new System.Drawing.Size(250, 29);
            this.txtAdresse.TabIndex = 12;
            this.txtAdresse.Leave += new System.EventHandler(this.txtAdresse_Leave);
            // 
            // lblErreurAdresse
            // 
            this.lblErreurAdresse.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurAdresse.ForeColor = System.Drawing.Color.Red;
            this.lblErreurAdresse.Location = new System.Drawing.Point(445, 163);
            this.lblErreurAdresse.Name = "lblErreurAdresse";
            this.lblErreurAdresse.Size = new System.Drawing.Size(275, 34);
            this.lblErreurAdresse.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 21);
            this.label6.TabIndex = 14;
            this.label6.Text = "Code postal :";
            // 
            // txtCodePostal
            // 
            this.txtCodePostal.Location = new System.Drawing.Point(185, 200);
            this.txtCodePostal.Name = "txtCodePostal";
            this.txtCodePostal.Size = new System.Drawing.Size(250, 29);
            this.txtCodePostal.TabIndex = 15;
            this.txtCodePostal.Leave += new System.EventHandler(this.txtCodePostal_Leave);
            // 
            // lblErreurCodePostal
            // 
            this.lblErreurCodePostal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurCodePostal.ForeColor = System.Drawing.Color.Red;
            this.lblErreurCodePostal.Location = new System.Drawing.Point(445, 200);
            this.lblErreurCodePostal.Name = "lblErreurCodePostal";
            this.lblErreurCodePostal.Size = new System.Drawing.Size(275, 34);
            this.lblErreurCodePostal.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 21);
            this.label7.TabIndex = 17;
            this.label7.Text = "Ville :";
            // 
            // txtVille
            // 
            this.txtVille.Location = new System.Drawing.Point(185, 237);
            this.txtVille.Name = "txtVille";
            this.txtVille.Size = new System.Drawing.Size(250, 29);
            this.txtVille.TabIndex = 18;
            this.txtVille.Leave += new System.EventHandler(this.txtVille_Leave);
            // 
            // lblErreurVille
            // 
            this.lblErreurVille.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurVille.ForeColor = System.Drawing.Color.Red;
            this.lblErreurVille.Location = new System.Drawing.Point(445, 237);
            this.lblErreurVille.Name = "lblErreurVille";
            this.lblErreurVille.Size = new System.Drawing.Size(275, 34);
            this.lblErreurVille.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 21);
            this.label8.TabIndex = 20;
            this.label8.Text = "Téléphone fixe :";
            // 
            // txtTelephoneFixe
            // 
            this.txtTelephoneFixe.Location = new System.Drawing.Point(185, 274);
            this.txtTelephoneFixe.Name = "txtTelephoneFixe";
            this.txtTelephoneFixe.Size = new System.Drawing.Size(250, 29);
            this.txtTelephoneFixe.TabIndex = 21;
            this.txtTelephoneFixe.Leave += new System.EventHandler(this.txtTelephoneFixe_Leave);
            // 
            // lblErreurTelephoneFixe
            // 
            this.lblErreurTelephoneFixe.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurTelephoneFixe.ForeColor = System.Drawing.Color.Red;
            this.lblErreurTelephoneFixe.Location = new System.Drawing.Point(445, 274);
            this.lblErreurTelephoneFixe.Name = "lblErreurTelephoneFixe";
            this.lblErreurTelephoneFixe.Size = new System.Drawing.Size(275, 34);
            this.lblErreurTelephoneFixe.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 315);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 21);
            this.label9.TabIndex = 23;
            this.label9.Text = "Téléphone mobile :";
            // 
            // txtTelephoneMobile
            // 
            this.txtTelephoneMobile.Location = new System.Drawing.Point(185, 311);
            this.txtTelephoneMobile.Name = "txtTelephoneMobile";
            this.txtTelephoneMobile.Size = new System.Drawing.Size(250, 29);
            this.txtTelephoneMobile.TabIndex = 24;
            this.txtTelephoneMobile.Leave += new System.EventHandler(this.txtTelephoneMobile_Leave);
            // 
            // lblErreurTelephoneMobile
            // 
            this.lblErreurTelephoneMobile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurTelephoneMobile.ForeColor = System.Drawing.Color.Red;
            this.lblErreurTelephoneMobile.Location = new System.Drawing.Point(445, 311);
            this.lblErreurTelephoneMobile.Name = "lblErreurTelephoneMobile";
            this.lblErreurTelephoneMobile.Size = new System.Drawing.Size(275, 34);
            this.lblErreurTelephoneMobile.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 352);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 21);
            this.label10.TabIndex = 26;
            this.label10.Text = "Fax :";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(185, 348);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(250, 29);
            this.txtFax.TabIndex = 27;
            this.txtFax.Leave += new System.EventHandler(this.txtFax_Leave);
            // 
            // lblErreurFax
            // 
            this.lblErreurFax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurFax.ForeColor = System.Drawing.Color.Red;
            this.lblErreurFax.Location = new System.Drawing.Point(445, 348);
            this.lblErreurFax.Name = "lblErreurFax";
            this.lblErreurFax.Size = new System.Drawing.Size(275, 34);
            this.lblErreurFax.TabIndex = 28;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 389);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 21);
            this.label11.TabIndex = 29;
            this.label11.Text = "Courriel :";
            // 
            // txtCourriel
            // 
            this.txtCourriel.Location = new System.Drawing.Point(185, 385);
            this.txtCourriel.Name = "txtCourriel";
            this.txtCourriel.Size = new System.Drawing.Size(250, 29);
            this.txtCourriel.TabIndex = 30;
            this.txtCourriel.Leave += new System.EventHandler(this.txtCourriel_Leave);
            // 
            // lblErreurCourriel
            // 
            this.lblErreurCourriel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurCourriel.ForeColor = System.Drawing.Color.Red;
            this.lblErreurCourriel.Location = new System.Drawing.Point(445, 385);
            this.lblErreurCourriel.Name = "lblErreurCourriel";
            this.lblErreurCourriel.Size = new System.Drawing.Size(275, 34);
            this.lblErreurCourriel.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 426);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 21);
            this.label12.TabIndex = 32;
            this.label12.Text = "N° ADELI :";
            // 
            // txtNumeroAdeli
            // 
            this.txtNumeroAdeli.Location = new System.Drawing.Point(185, 422);
            this.txtNumeroAdeli.Name = "txtNumeroAdeli";
            this.txtNumeroAdeli.Size = new System.Drawing.Size(250, 29);
            this.txtNumeroAdeli.TabIndex = 33;
            this.txtNumeroAdeli.Leave += new System.EventHandler(this.txtNumeroAdeli_Leave);
            // 
            // lblErreurNumeroAdeli
            // 
            this.lblErreurNumeroAdeli.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurNumeroAdeli.ForeColor = System.Drawing.Color.Red;
            this.lblErreurNumeroAdeli.Location = new System.Drawing.Point(445, 422);
            this.lblErreurNumeroAdeli.Name = "lblErreurNumeroAdeli";
            this.lblErreurNumeroAdeli.Size = new System.Drawing.Size(275, 34);
            this.lblErreurNumeroAdeli.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 463);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 21);
            this.label13.TabIndex = 35;
            this.label13.Text = "N° SIRET :";
            // 
            // txtNumeroSiret
            // 
            this.txtNumeroSiret.Location = new System.Drawing.Point(185, 459);
            this.txtNumeroSiret.Name = "txtNumeroSiret";
            this.txtNumeroSiret.Size = new System.Drawing.Size(250, 29);
            this.txtNumeroSiret.TabIndex = 36;
            this.txtNumeroSiret.Leave += new System.EventHandler(this.txtNumeroSiret_Leave);
            // 
            // lblErreurNumeroSiret
            // 
            this.lblErreurNumeroSiret.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurNumeroSiret.ForeColor = System.Drawing.Color.Red;
            this.lblErreurNumeroSiret.Location = new System.Drawing.Point(445, 459);
            this.lblErreurNumeroSiret.Name = "lblErreurNumeroSiret";
            this.lblErreurNumeroSiret.Size = new System.Drawing.Size(275, 34);
            this.lblErreurNumeroSiret.TabIndex = 37;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 500);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 21);
            this.label14.TabIndex = 38;
            this.label14.Text = "Région :";
            // 
            // cboRegionSCOR
            // 
            this.cboRegionSCOR.DisplayMember = "Libelle";
            this.cboRegionSCOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegionSCOR.FormattingEnabled = true;
            this.cboRegionSCOR.Location = new System.Drawing.Point(185, 496);
            this.cboRegionSCOR.Name = "cboRegionSCOR";
            this.cboRegionSCOR.Size = new System.Drawing.Size(250, 29);
            this.cboRegionSCOR.TabIndex = 39;
            this.cboRegionSCOR.Leave += new System.EventHandler(this.cboRegionSCOR_Leave);
            // 
            // lblErreurRegionSCOR
            // 
            this.lblErreurRegionSCOR.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErreurRegionSCOR.ForeColor = System.Drawing.Color.Red;
            this.lblErreurRegionSCOR.Location = new System.Drawing.Point(445, 496);
            this.lblErreurRegionSCOR.Name = "lblErreurRegionSCOR";
            this.lblErreurRegionSCOR.Size = new System.Drawing.Size(275, 34);
            this.lblErreurRegionSCOR.TabIndex = 40;
            // 
            // PanAdministratif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.lblErreurRegionSCOR);
            this.Controls.Add(this.cboRegionSCOR);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblErreurNumeroSiret);
            this.Controls.Add(this.txtNumeroSiret);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblErreurNumeroAdeli);
            this.Controls.Add(this.txtNumeroAdeli);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblErreurCourriel);
            this.Controls.Add(this.txtCourriel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblErreurFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblErreurTelephoneMobile);
            this.Controls.Add(this.txtTelephoneMobile);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblErreurTelephoneFixe);
            this.Controls.Add(this.txtTelephoneFixe);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblErreurVille);
            this.Controls.Add(this.txtVille);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblErreurCodePostal);
            this.Controls.Add(this.txtCodePostal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblErreurAdresse);
            this.Controls.Add(this.txtAdresse);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblErreurLibelleCabinet);
            this.Controls.Add(this.txtLibelleCabinet);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblErreurPrenom);
            this.Controls.Add(this.txtPrenom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblErreurNom);
            this.Controls.Add(this.txtNom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboProfession);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanAdministratif";
            this.Size = new System.Drawing.Size(726, 560);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboProfession;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.Label lblErreurNom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrenom;
        private System.Windows.Forms.Label lblErreurPrenom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLibelleCabinet;
        private System.Windows.Forms.Label lblErreurLibelleCabinet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAdresse;
        private System.Windows.Forms.Label lblErreurAdresse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCodePostal;
        private System.Windows.Forms.Label lblErreurCodePostal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtVille;
        private System.Windows.Forms.Label lblErreurVille;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTelephoneFixe;
        private System.Windows.Forms.Label lblErreurTelephoneFixe;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTelephoneMobile;
        private System.Windows.Forms.Label lblErreurTelephoneMobile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblErreurFax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCourriel;
        private System.Windows.Forms.Label lblErreurCourriel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtNumeroAdeli;
        private System.Windows.Forms.Label lblErreurNumeroAdeli;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNumeroSiret;
        private System.Windows.Forms.Label lblErreurNumeroSiret;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboRegionSCOR;
        private System.Windows.Forms.Label lblErreurRegionSCOR;
    }
}

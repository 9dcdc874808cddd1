namespace ParametrageZALMETIX5.Views
{
    partial class PanTelechargementZALMETIX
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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbMateriel = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbAdministratif = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbImprimante = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbTarifs = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbHoraires = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lnkDownload = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pgbDownload = new System.Windows.Forms.ProgressBar();
            this.lblEtatDownload = new System.Windows.Forms.Label();
            this.panDownload = new System.Windows.Forms.Panel();
            this.panInnerDownload = new System.Windows.Forms.Panel();
            this.lnkDownloadVideo = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbMateriel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdministratif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTarifs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHoraires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panDownload.SuspendLayout();
            this.panInnerDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(357, 21);
            this.label3.TabIndex = 46;
            this.label3.Text = "Passez la souris sur les icônes pour plus de détails.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(577, 30);
            this.label2.TabIndex = 45;
            this.label2.Text = "Avez-vous renseigné toutes les informations nécessaires ?";
            // 
            // pbMateriel
            // 
            this.pbMateriel.Location = new System.Drawing.Point(60, 85);
            this.pbMateriel.Name = "pbMateriel";
            this.pbMateriel.Size = new System.Drawing.Size(15, 15);
            this.pbMateriel.TabIndex = 49;
            this.pbMateriel.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(208, 21);
            this.label4.TabIndex = 48;
            this.label4.Text = "Compatiblité de l'ordinateur.";
            // 
            // pbAdministratif
            // 
            this.pbAdministratif.Location = new System.Drawing.Point(60, 110);
            this.pbAdministratif.Name = "pbAdministratif";
            this.pbAdministratif.Size = new System.Drawing.Size(15, 15);
            this.pbAdministratif.TabIndex = 51;
            this.pbAdministratif.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(81, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(287, 21);
            this.label5.TabIndex = 50;
            this.label5.Text = "Informations administratives complètes.";
            // 
            // pbImprimante
            // 
            this.pbImprimante.Location = new System.Drawing.Point(60, 188);
            this.pbImprimante.Name = "pbImprimante";
            this.pbImprimante.Size = new System.Drawing.Size(15, 15);
            this.pbImprimante.TabIndex = 53;
            this.pbImprimante.TabStop = false;
            this.pbImprimante.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(81, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(253, 21);
            this.label6.TabIndex = 52;
            this.label6.Text = "Test de connexion avec le scanneur.";
            this.label6.Visible = false;
            // 
            // pbTarifs
            // 
            this.pbTarifs.Location = new System.Drawing.Point(60, 136);
            this.pbTarifs.Name = "pbTarifs";
            this.pbTarifs.Size = new System.Drawing.Size(15, 15);
            this.pbTarifs.TabIndex = 55;
            this.pbTarifs.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(81, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(378, 21);
            this.label7.TabIndex = 54;
            this.label7.Text = "Renseignement de vos lettres clés, cotations ou tarifs.";
            // 
            // pbHoraires
            // 
            this.pbHoraires.Location = new System.Drawing.Point(60, 162);
            this.pbHoraires.Name = "pbHoraires";
            this.pbHoraires.Size = new System.Drawing.Size(15, 15);
            this.pbHoraires.TabIndex = 57;
            this.pbHoraires.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(81, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(285, 21);
            this.label8.TabIndex = 56;
            this.label8.Text = "Renseignement des horaires de contact.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(17, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(352, 30);
            this.label9.TabIndex = 58;
            this.label9.Text = "Téléchargement du logiciel ZALMETIX";
            // 
            // lblDownload
            // 
            this.lblDownload.AutoSize = true;
            this.lblDownload.Location = new System.Drawing.Point(18, 52);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(563, 21);
            this.lblDownload.TabIndex = 59;
            this.lblDownload.Text = "Vous pouvez maintenant télécharger le logiciel en cliquant sur le lien ci-dessous.";
            // 
            // lnkDownload
            // 
            this.lnkDownload.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownload.AutoSize = true;
            this.lnkDownload.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.lnkDownload.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDownload.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownload.Location = new System.Drawing.Point(98, 39);
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.Size = new System.Drawing.Size(336, 25);
            this.lnkDownload.TabIndex = 60;
            this.lnkDownload.TabStop = true;
            this.lnkDownload.Text = "Téléchargement du logiciel ZALMETIX 5.";
            this.lnkDownload.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ParametrageZALMETIX5.Properties.Resources.download;
            this.pictureBox2.Location = new System.Drawing.Point(42, 39);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 61;
            this.pictureBox2.TabStop = false;
            // 
            // pgbDownload
            // 
            this.pgbDownload.Location = new System.Drawing.Point(103, 112);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(456, 23);
            this.pgbDownload.TabIndex = 62;
            // 
            // lblEtatDownload
            // 
            this.lblEtatDownload.AutoSize = true;
            this.lblEtatDownload.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtatDownload.Location = new System.Drawing.Point(100, 140);
            this.lblEtatDownload.Name = "lblEtatDownload";
            this.lblEtatDownload.Size = new System.Drawing.Size(146, 17);
            this.lblEtatDownload.TabIndex = 63;
            this.lblEtatDownload.Text = "Etat du téléchargement.";
            // 
            // panDownload
            // 
            this.panDownload.Controls.Add(this.panInnerDownload);
            this.panDownload.Controls.Add(this.label9);
            this.panDownload.Controls.Add(this.lblDownload);
            this.panDownload.Enabled = false;
            this.panDownload.Location = new System.Drawing.Point(9, 261);
            this.panDownload.Name = "panDownload";
            this.panDownload.Size = new System.Drawing.Size(708, 289);
            this.panDownload.TabIndex = 64;
            // 
            // panInnerDownload
            // 
            this.panInnerDownload.Controls.Add(this.lnkDownloadVideo);
            this.panInnerDownload.Controls.Add(this.pictureBox2);
            this.panInnerDownload.Controls.Add(this.lnkDownload);
            this.panInnerDownload.Controls.Add(this.lblEtatDownload);
            this.panInnerDownload.Controls.Add(this.pgbDownload);
            this.panInnerDownload.Location = new System.Drawing.Point(22, 86);
            this.panInnerDownload.Name = "panInnerDownload";
            this.panInnerDownload.Size = new System.Drawing.Size(659, 189);
            this.panInnerDownload.TabIndex = 64;
            this.panInnerDownload.Visible = false;
            // 
            // lnkDownloadVideo
            // 
            this.lnkDownloadVideo.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownloadVideo.AutoSize = true;
            this.lnkDownloadVideo.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.lnkDownloadVideo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDownloadVideo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownloadVideo.Location = new System.Drawing.Point(98, 75);
            this.lnkDownloadVideo.Name = "lnkDownloadVideo";
            this.lnkDownloadVideo.Size = new System.Drawing.Size(403, 25);
            this.lnkDownloadVideo.TabIndex = 64;
            this.lnkDownloadVideo.TabStop = true;
            this.lnkDownloadVideo.Text = "Téléchargement de la vidéo de présentation.";
            this.lnkDownloadVideo.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(63)))), ((int)(((byte)(159)))));
            this.lnkDownloadVideo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownloadVideo_LinkClicked);
            // 
            // PanTelechargementZALMETIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.panDownload);
            this.Controls.Add(this.pbHoraires);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pbTarifs);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pbImprimante);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pbAdministratif);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbMateriel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanTelechargementZALMETIX";
            this.Size = new System.Drawing.Size(726, 560);
            ((System.ComponentModel.ISupportInitialize)(this.pbMateriel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdministratif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTarifs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHoraires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panDownload.ResumeLayout(false);
            this.panDownload.PerformLayout();
            this.panInnerDownload.ResumeLayout(false);
            this.panInnerDownload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbMateriel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbAdministratif;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbImprimante;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbTarifs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbHoraires;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.LinkLabel lnkDownload;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ProgressBar pgbDownload;
        private System.Windows.Forms.Label lblEtatDownload;
        private System.Windows.Forms.Panel panDownload;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panInnerDownload;
        private System.Windows.Forms.LinkLabel lnkDownloadVideo;
    }
}

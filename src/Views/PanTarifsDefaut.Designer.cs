namespace ParametrageZALMETIX5.Views
{
    partial class PanTarifsDefaut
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbLettreCle = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCotation = new ParametrageZALMETIX5.ComboboxMultiColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbLettreCleBilan = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCotationBilan = new ParametrageZALMETIX5.ComboboxMultiColumn();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(426, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vos lettres clés et cotations par défaut";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(468, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Elles seront proposées par défaut pour vos séances et vos bilans.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Séances";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "Lettre clé :";
            // 
            // cbLettreCle
            // 
            this.cbLettreCle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLettreCle.FormattingEnabled = true;
            this.cbLettreCle.Location = new System.Drawing.Point(230, 125);
            this.cbLettreCle.Name = "cbLettreCle";
            this.cbLettreCle.Size = new System.Drawing.Size(150, 29);
            this.cbLettreCle.TabIndex = 4;
            this.cbLettreCle.SelectionChangeCommitted += new System.EventHandler(this.cbLettreCle_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "Cotation :";
            // 
            // cbCotation
            // 
            this.cbCotation.DisplayMember = "Nopatho";
            this.cbCotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCotation.FormattingEnabled = true;
            this.cbCotation.Location = new System.Drawing.Point(230, 165);
            this.cbCotation.MaximumDropDownWidth = 650;
            this.cbCotation.Name = "cbCotation";
            this.cbCotation.Size = new System.Drawing.Size(150, 30);
            this.cbCotation.TabIndex = 6;
            this.cbCotation.SelectionChangeCommitted += new System.EventHandler(this.cbCotation_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(30, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 21);
            this.label7.TabIndex = 7;
            this.label7.Text = "Bilan";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 21);
            this.label8.TabIndex = 8;
            this.label8.Text = "Lettre clé :";
            // 
            // cbLettreCleBilan
            // 
            this.cbLettreCleBilan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLettreCleBilan.FormattingEnabled = true;
            this.cbLettreCleBilan.Location = new System.Drawing.Point(230, 260);
            this.cbLettreCleBilan.Name = "cbLettreCleBilan";
            this.cbLettreCleBilan.Size = new System.Drawing.Size(150, 29);
            this.cbLettreCleBilan.TabIndex = 9;
            this.cbLettreCleBilan.SelectionChangeCommitted += new System.EventHandler(this.cbLettreCleBilan_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 21);
            this.label9.TabIndex = 10;
            this.label9.Text = "Cotation :";
            // 
            // cbCotationBilan
            // 
            this.cbCotationBilan.DisplayMember = "Nopatho";
            this.cbCotationBilan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCotationBilan.FormattingEnabled = true;
            this.cbCotationBilan.Location = new System.Drawing.Point(230, 300);
            this.cbCotationBilan.MaximumDropDownWidth = 650;
            this.cbCotationBilan.Name = "cbCotationBilan";
            this.cbCotationBilan.Size = new System.Drawing.Size(150, 30);
            this.cbCotationBilan.TabIndex = 11;
            this.cbCotationBilan.SelectionChangeCommitted += new System.EventHandler(this.cbCotationBilan_SelectionChangeCommitted);
            // 
            // PanTarifsDefaut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.cbCotationBilan);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbLettreCleBilan);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbCotation);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbLettreCle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanTarifsDefaut";
            this.Size = new System.Drawing.Size(726, 560);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbLettreCle;
        private System.Windows.Forms.Label label6;
        private ParametrageZALMETIX5.ComboboxMultiColumn cbCotation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbLettreCleBilan;
        private System.Windows.Forms.Label label9;
        private ParametrageZALMETIX5.ComboboxMultiColumn cbCotationBilan;
    }
}

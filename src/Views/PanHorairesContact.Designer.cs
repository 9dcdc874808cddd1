namespace ParametrageZALMETIX5.Views
{
    partial class PanHorairesContact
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
            this.txtHoraires = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(334, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vos horaires de contact";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(560, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Indiquez les jours et heures auxquels la hotline peut vous joindre.";
            // 
            // txtHoraires
            // 
            this.txtHoraires.AcceptsReturn = true;
            this.txtHoraires.AcceptsTab = true;
            this.txtHoraires.Location = new System.Drawing.Point(31, 80);
            this.txtHoraires.Multiline = true;
            this.txtHoraires.Name = "txtHoraires";
            this.txtHoraires.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHoraires.Size = new System.Drawing.Size(660, 440);
            this.txtHoraires.TabIndex = 2;
            this.txtHoraires.TextChanged += new System.EventHandler(this.txtHoraires_TextChanged);
            // 
            // PanHorairesContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtHoraires);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanHorairesContact";
            this.Size = new System.Drawing.Size(726, 560);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHoraires;
    }
}

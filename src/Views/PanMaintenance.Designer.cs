namespace ParametrageZALMETIX5.Views
{
    partial class PanMaintenance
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
            this.btnEnvoyerParametres = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Outils de la hotline";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(520, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Envoie par courriel le paramétrage du cabinet à la hotline ZALMETIX.";
            // 
            // btnEnvoyerParametres
            // 
            this.btnEnvoyerParametres.Location = new System.Drawing.Point(31, 80);
            this.btnEnvoyerParametres.Name = "btnEnvoyerParametres";
            this.btnEnvoyerParametres.Size = new System.Drawing.Size(300, 37);
            this.btnEnvoyerParametres.TabIndex = 2;
            this.btnEnvoyerParametres.Text = "Envoyer les paramètres";
            this.btnEnvoyerParametres.UseVisualStyleBackColor = true;
            this.btnEnvoyerParametres.Click += new System.EventHandler(this.btnEnvoyerParametres_Click);
            // 
            // PanMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEnvoyerParametres);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanMaintenance";
            this.Size = new System.Drawing.Size(726, 560);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEnvoyerParametres;
    }
}

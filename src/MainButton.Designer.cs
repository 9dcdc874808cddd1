namespace ParametrageZALMETIX5
{
    partial class MainButton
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panBordure = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.panBordure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panBordure
            // 
            this.panBordure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBordure.Controls.Add(this.lblText);
            this.panBordure.Controls.Add(this.pbImage);
            this.panBordure.Location = new System.Drawing.Point(0, 0);
            this.panBordure.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panBordure.Name = "panBordure";
            this.panBordure.Size = new System.Drawing.Size(175, 50);
            this.panBordure.TabIndex = 0;
            this.panBordure.Click += new System.EventHandler(this.panBordure_Click);
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(36, 8);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(136, 32);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Téléchargement";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblText.UseCompatibleTextRendering = true;
            this.lblText.Click += new System.EventHandler(this.lblText_Click);
            // 
            // pbImage
            // 
            this.pbImage.Image = global::ParametrageZALMETIX5.Properties.Resources.materiel;
            this.pbImage.Location = new System.Drawing.Point(3, 8);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(32, 32);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbImage.TabIndex = 1;
            this.pbImage.TabStop = false;
            this.pbImage.Click += new System.EventHandler(this.pbImage_Click);
            // 
            // MainButton
            // 
            this.Controls.Add(this.panBordure);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainButton";
            this.Size = new System.Drawing.Size(175, 50);
            this.panBordure.ResumeLayout(false);
            this.panBordure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panBordure;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Label lblText;
    }
}

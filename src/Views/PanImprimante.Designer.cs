namespace ParametrageZALMETIX5.Views
{
    partial class PanImprimante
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
            this.btnSelectionnerScanner = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nudHdpi = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudVdpi = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudSeuil = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudLuminosite = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudContraste = new System.Windows.Forms.NumericUpDown();
            this.btnScanTest = new System.Windows.Forms.Button();
            this.lblResultat = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudHdpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVdpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeuil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLuminosite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContraste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelectionnerScanner
            // 
            this.btnSelectionnerScanner.Location = new System.Drawing.Point(30, 25);
            this.btnSelectionnerScanner.Name = "btnSelectionnerScanner";
            this.btnSelectionnerScanner.Size = new System.Drawing.Size(300, 35);
            this.btnSelectionnerScanner.TabIndex = 0;
            this.btnSelectionnerScanner.Text = "Sélectionner le scanneur";
            this.btnSelectionnerScanner.UseVisualStyleBackColor = true;
            this.btnSelectionnerScanner.Click += new System.EventHandler(this.btnSelectionnerScanner_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Résolution horizontale :";
            // 
            // nudHdpi
            // 
            this.nudHdpi.Location = new System.Drawing.Point(230, 80);
            this.nudHdpi.Name = "nudHdpi";
            this.nudHdpi.Size = new System.Drawing.Size(100, 29);
            this.nudHdpi.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "Résolution verticale :";
            // 
            // nudVdpi
            // 
            this.nudVdpi.Location = new System.Drawing.Point(230, 120);
            this.nudVdpi.Name = "nudVdpi";
            this.nudVdpi.Size = new System.Drawing.Size(100, 29);
            this.nudVdpi.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "Seuil :";
            // 
            // nudSeuil
            // 
            this.nudSeuil.Location = new System.Drawing.Point(230, 160);
            this.nudSeuil.Name = "nudSeuil";
            this.nudSeuil.Size = new System.Drawing.Size(100, 29);
            this.nudSeuil.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "Luminosité :";
            // 
            // nudLuminosite
            // 
            this.nudLuminosite.Location = new System.Drawing.Point(230, 200);
            this.nudLuminosite.Name = "nudLuminosite";
            this.nudLuminosite.Size = new System.Drawing.Size(100, 29);
            this.nudLuminosite.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 9;
            this.label5.Text = "Contraste :";
            // 
            // nudContraste
            // 
            this.nudContraste.Location = new System.Drawing.Point(230, 240);
            this.nudContraste.Name = "nudContraste";
            this.nudContraste.Size = new System.Drawing.Size(100, 29);
            this.nudContraste.TabIndex = 10;
            // 
            // btnScanTest
            // 
            this.btnScanTest.Location = new System.Drawing.Point(30, 290);
            this.btnScanTest.Name = "btnScanTest";
            this.btnScanTest.Size = new System.Drawing.Size(300, 35);
            this.btnScanTest.TabIndex = 11;
            this.btnScanTest.Text = "Scan de test";
            this.btnScanTest.UseVisualStyleBackColor = true;
            this.btnScanTest.Click += new System.EventHandler(this.btnScanTest_Click);
            // 
            // lblResultat
            // 
            this.lblResultat.AutoSize = true;
            this.lblResultat.Location = new System.Drawing.Point(26, 340);
            this.lblResultat.Name = "lblResultat";
            this.lblResultat.Size = new System.Drawing.Size(0, 21);
            this.lblResultat.TabIndex = 12;
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(380, 25);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(300, 424);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 13;
            this.pbImage.TabStop = false;
            // 
            // PanImprimante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.lblResultat);
            this.Controls.Add(this.btnScanTest);
            this.Controls.Add(this.nudContraste);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudLuminosite);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudSeuil);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudVdpi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudHdpi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectionnerScanner);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(726, 560);
            this.MinimumSize = new System.Drawing.Size(726, 560);
            this.Name = "PanImprimante";
            this.Size = new System.Drawing.Size(726, 560);
            ((System.ComponentModel.ISupportInitialize)(this.nudHdpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVdpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeuil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLuminosite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContraste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSelectionnerScanner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudHdpi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudVdpi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudSeuil;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudLuminosite;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudContraste;
        private System.Windows.Forms.Button btnScanTest;
        private System.Windows.Forms.Label lblResultat;
        private System.Windows.Forms.PictureBox pbImage;
    }
}

/*
 * Composite button whose look comes from a bordered panel holding an icon and a label, not from
 * the base button. The Image and Text setters copy the value to the child control and to the base.
 * ButtonFocused switches the panel and label colours, and clicks on any child are re-raised as the
 * button's own Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ParametrageZALMETIX5
{
    public partial class MainButton : Button
    {
        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                this.pbImage.Image = value;
                base.Image = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                this.text = value;
                this.lblText.Text = value;
                base.Text = value;
            }
        }

        [Category("CustomProperty")]
        [Description("Bouton activé")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ButtonFocused
        {
            get
            {
                return this.buttonFocused;
            }
            set
            {
                // Focused gives a grey panel with white text; otherwise the panel is near-white
                // with black text.
                if (value)
                {
                    this.panBordure.BackColor = Color.FromArgb(158, 158, 158);
                    this.lblText.ForeColor = Color.White;
                }
                else
                {
                    this.panBordure.BackColor = Color.FromArgb(250, 250, 250);
                    this.lblText.ForeColor = Color.Black;
                }
                this.buttonFocused = value;
            }
        }

        [Category("CustomProperty")]
        [Description("Police du label")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Font CustomFont { 
            // Reads and writes the label's font directly; no separate field is kept.
            get { return lblText.Font; }
            set { lblText.Font = value; }
        }

        private Image image;
        private string text;
        private bool buttonFocused;

        public MainButton()
            : base()
        {
            this.InitializeComponent();
            // Double buffering with all painting done in WM_PAINT avoids separate background
            // erasing before the child controls draw.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// The child controls cover the button, so their clicks are forwarded through OnClick to
        /// reach Click subscribers.
        /// </summary>
        private void pbImage_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void lblText_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void panBordure_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
    }
}

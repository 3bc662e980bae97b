/*
 * Fills a panel with a two-colour linear gradient, and each end has its own alpha. The public
 * fields hold the end colours, points and alphas, and the properties read and write those same
 * fields, clamping only the alphas. PaintGradient draws through CreateGraphics. It runs once from
 * the constructor and again on every Paint event. No setter repaints, so a change shows only at
 * the next paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Aldeza
{
    public class GradientPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Both ends default to Silver, so the default gradient looks like one flat colour.
        /// </summary>
        public Color _startColor = Color.Silver;
        public Color _endColor = Color.Silver;
        /// <summary>
        /// The points are in client pixels, and the brush tiles the gradient beyond them. With the
        /// defaults, the pattern restarts about every 14 pixels along the diagonal.
        /// </summary>
        public Point _startPoint = new Point(0, 0);
        public Point _endPoint = new Point(10, 10);
        /// <summary>
        /// These fields are public, so writing them directly skips the clamp in InizioAlpha and
        /// FineAlpha, while Color.FromArgb accepts only 0 to 255.
        /// </summary>
        public int _startAlpha = 255;
        public int _endAlpha = 255;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GradientPanel()        
        {
            InitializeComponent();
            PaintGradient();
        }

        public void PaintGradient()
        {
            // The brush maps _startColor at _startPoint to _endColor at _endPoint, with each
            // colour's alpha replaced by its own alpha field.
            using (LinearGradientBrush lgb = new LinearGradientBrush(_startPoint, _endPoint,
                Color.FromArgb(_startAlpha, _startColor), Color.FromArgb(_endAlpha, _endColor)))
            using (Bitmap image = new Bitmap(this.Width, this.Height))
            using (Graphics g = this.CreateGraphics())
            {
                g.FillRectangle(lgb, new Rectangle(0, 0, Width, Height));
            }

        }

        public Color ColoreInizio
        {
            get
            {
                return _startColor;
            }
            set
            {
                _startColor = value;
            }
        }

        public Color ColoreFine
        {
            get
            {
                return _endColor;
            }
            set
            {
                _endColor = value;
            }
        }

        public Point PuntoInizio
        {
            get
            {
                return _startPoint;
            }
            set
            {
                _startPoint = value;
            }
        }

        public Point PuntoFine
        {
            get
            {
                return _endPoint;
            }
            set
            {
                _endPoint = value;
            }
        }

        public int InizioAlpha
        {
            get
            {
                return _startAlpha;
            }
            set
            {
                // Out-of-range values are clamped, not rejected: 300 becomes 255 and -5 becomes 0.
                if (value > 255) _startAlpha = 255;
                else if (value < 0) _startAlpha = 0;
                else _startAlpha = value;
            }
        }

        public int FineAlpha
        {
            get
            {
                return _endAlpha;
            }
            set
            {
                if (value > 255) _endAlpha = 255;
                else if (value < 0) _endAlpha = 0;
                else _endAlpha = value;
            }
        }

        private void GradientPanel_Paint(object sender, PaintEventArgs e)
        {
            PaintGradient();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GradientPanel
            // 
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPanel_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

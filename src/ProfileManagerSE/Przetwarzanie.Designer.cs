using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class Przetwarzanie : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label l_komunikat;
        public System.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// Zwalnia zasoby okna
        /// </summary>
        /// <param name="disposing"></param>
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
            this.l_komunikat = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // l_komunikat
            // 
            this.l_komunikat.Location = new System.Drawing.Point(12, 12);
            this.l_komunikat.Name = "l_komunikat";
            this.l_komunikat.Size = new System.Drawing.Size(316, 30);
            this.l_komunikat.TabIndex = 0;
            this.l_komunikat.Text = "Trwa przetwarzanie danych, proszę czekać...";
            this.l_komunikat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 50);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(316, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // Przetwarzanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 84);
            this.ControlBox = false;
            this.Controls.Add(this.l_komunikat);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Przetwarzanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class Splash : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelRamka;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblWczytywanie;
        public System.Windows.Forms.Label txtWersja;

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
            this.panelRamka = new System.Windows.Forms.Panel();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.txtWersja = new System.Windows.Forms.Label();
            this.lblWczytywanie = new System.Windows.Forms.Label();
            this.panelRamka.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRamka
            // 
            this.panelRamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRamka.Controls.Add(this.lblNazwa);
            this.panelRamka.Controls.Add(this.txtWersja);
            this.panelRamka.Controls.Add(this.lblWczytywanie);
            this.panelRamka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRamka.Location = new System.Drawing.Point(0, 0);
            this.panelRamka.Name = "panelRamka";
            this.panelRamka.Size = new System.Drawing.Size(360, 150);
            this.panelRamka.TabIndex = 0;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblNazwa.Location = new System.Drawing.Point(10, 30);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(338, 40);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Profile Manager";
            this.lblNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWersja
            // 
            this.txtWersja.Location = new System.Drawing.Point(10, 75);
            this.txtWersja.Name = "txtWersja";
            this.txtWersja.Size = new System.Drawing.Size(338, 20);
            this.txtWersja.TabIndex = 1;
            this.txtWersja.Text = "wersja";
            this.txtWersja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWczytywanie
            // 
            this.lblWczytywanie.Location = new System.Drawing.Point(10, 115);
            this.lblWczytywanie.Name = "lblWczytywanie";
            this.lblWczytywanie.Size = new System.Drawing.Size(338, 20);
            this.lblWczytywanie.TabIndex = 2;
            this.lblWczytywanie.Text = "Trwa wczytywanie danych...";
            this.lblWczytywanie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.panelRamka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.panelRamka.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

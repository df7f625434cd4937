using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class Logowanie : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblUzytkownik;
        private System.Windows.Forms.Label lblHaslo;
        public System.Windows.Forms.TextBox tb_Login;
        public System.Windows.Forms.TextBox tb_Haslo;
        private System.Windows.Forms.Button KeyOkButton;
        private System.Windows.Forms.Button KeyCancelButton;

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
            this.lblUzytkownik = new System.Windows.Forms.Label();
            this.lblHaslo = new System.Windows.Forms.Label();
            this.tb_Login = new System.Windows.Forms.TextBox();
            this.tb_Haslo = new System.Windows.Forms.TextBox();
            this.KeyOkButton = new System.Windows.Forms.Button();
            this.KeyCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            this.lblUzytkownik.AutoSize = true;
            this.lblUzytkownik.Location = new System.Drawing.Point(12, 18);
            this.lblUzytkownik.Name = "lblUzytkownik";
            this.lblUzytkownik.Size = new System.Drawing.Size(65, 13);
            this.lblUzytkownik.TabIndex = 0;
            this.lblUzytkownik.Text = "Użytkownik:";
            // 
            // lblHaslo
            // 
            this.lblHaslo.AutoSize = true;
            this.lblHaslo.Location = new System.Drawing.Point(38, 47);
            this.lblHaslo.Name = "lblHaslo";
            this.lblHaslo.Size = new System.Drawing.Size(39, 13);
            this.lblHaslo.TabIndex = 2;
            this.lblHaslo.Text = "Hasło:";
            // 
            // tb_Login
            // 
            this.tb_Login.Location = new System.Drawing.Point(83, 15);
            this.tb_Login.Name = "tb_Login";
            this.tb_Login.Size = new System.Drawing.Size(200, 20);
            this.tb_Login.TabIndex = 1;
            // 
            // tb_Haslo
            // 
            this.tb_Haslo.Location = new System.Drawing.Point(83, 44);
            this.tb_Haslo.Name = "tb_Haslo";
            this.tb_Haslo.PasswordChar = '*';
            this.tb_Haslo.Size = new System.Drawing.Size(200, 20);
            this.tb_Haslo.TabIndex = 3;
            // 
            // KeyOkButton
            // 
            this.KeyOkButton.Location = new System.Drawing.Point(127, 78);
            this.KeyOkButton.Name = "KeyOkButton";
            this.KeyOkButton.Size = new System.Drawing.Size(75, 23);
            this.KeyOkButton.TabIndex = 4;
            this.KeyOkButton.Text = "Ok";
            this.KeyOkButton.UseVisualStyleBackColor = true;
            this.KeyOkButton.Click += new System.EventHandler(this.KeyOkButton_Click);
            // 
            // KeyCancelButton
            // 
            this.KeyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.KeyCancelButton.Location = new System.Drawing.Point(208, 78);
            this.KeyCancelButton.Name = "KeyCancelButton";
            this.KeyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.KeyCancelButton.TabIndex = 5;
            this.KeyCancelButton.Text = "Anuluj";
            this.KeyCancelButton.UseVisualStyleBackColor = true;
            // 
            // Logowanie
            // 
            this.AcceptButton = this.KeyOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.KeyCancelButton;
            this.ClientSize = new System.Drawing.Size(295, 113);
            this.Controls.Add(this.lblUzytkownik);
            this.Controls.Add(this.tb_Login);
            this.Controls.Add(this.lblHaslo);
            this.Controls.Add(this.tb_Haslo);
            this.Controls.Add(this.KeyOkButton);
            this.Controls.Add(this.KeyCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

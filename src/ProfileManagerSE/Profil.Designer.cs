using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class Profil : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNazwa;
        public System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.GroupBox gbSekcje;
        public System.Windows.Forms.CheckBox check_Uprawnienia;
        public System.Windows.Forms.CheckBox check_Zestawienia;
        public System.Windows.Forms.CheckBox check_Slowniki;
        public System.Windows.Forms.CheckBox check_Transformacje;
        public System.Windows.Forms.CheckBox cb_UtwNaPodst;
        public System.Windows.Forms.ComboBox userComboBox;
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
            this.lblNazwa = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.gbSekcje = new System.Windows.Forms.GroupBox();
            this.check_Uprawnienia = new System.Windows.Forms.CheckBox();
            this.check_Zestawienia = new System.Windows.Forms.CheckBox();
            this.check_Slowniki = new System.Windows.Forms.CheckBox();
            this.check_Transformacje = new System.Windows.Forms.CheckBox();
            this.cb_UtwNaPodst = new System.Windows.Forms.CheckBox();
            this.userComboBox = new System.Windows.Forms.ComboBox();
            this.KeyOkButton = new System.Windows.Forms.Button();
            this.KeyCancelButton = new System.Windows.Forms.Button();
            this.gbSekcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 15);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(75, 13);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa profilu:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(93, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(255, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // gbSekcje
            // 
            this.gbSekcje.Controls.Add(this.check_Uprawnienia);
            this.gbSekcje.Controls.Add(this.check_Zestawienia);
            this.gbSekcje.Controls.Add(this.check_Slowniki);
            this.gbSekcje.Controls.Add(this.check_Transformacje);
            this.gbSekcje.Location = new System.Drawing.Point(12, 42);
            this.gbSekcje.Name = "gbSekcje";
            this.gbSekcje.Size = new System.Drawing.Size(336, 70);
            this.gbSekcje.TabIndex = 2;
            this.gbSekcje.TabStop = false;
            this.gbSekcje.Text = "Sekcje profilu";
            // 
            // check_Uprawnienia
            // 
            this.check_Uprawnienia.AutoSize = true;
            this.check_Uprawnienia.Location = new System.Drawing.Point(15, 20);
            this.check_Uprawnienia.Name = "check_Uprawnienia";
            this.check_Uprawnienia.Size = new System.Drawing.Size(82, 17);
            this.check_Uprawnienia.TabIndex = 0;
            this.check_Uprawnienia.Text = "Uprawnienia";
            this.check_Uprawnienia.UseVisualStyleBackColor = true;
            // 
            // check_Zestawienia
            // 
            this.check_Zestawienia.AutoSize = true;
            this.check_Zestawienia.Location = new System.Drawing.Point(15, 43);
            this.check_Zestawienia.Name = "check_Zestawienia";
            this.check_Zestawienia.Size = new System.Drawing.Size(82, 17);
            this.check_Zestawienia.TabIndex = 1;
            this.check_Zestawienia.Text = "Zestawienia";
            this.check_Zestawienia.UseVisualStyleBackColor = true;
            // 
            // check_Slowniki
            // 
            this.check_Slowniki.AutoSize = true;
            this.check_Slowniki.Location = new System.Drawing.Point(175, 20);
            this.check_Slowniki.Name = "check_Slowniki";
            this.check_Slowniki.Size = new System.Drawing.Size(66, 17);
            this.check_Slowniki.TabIndex = 2;
            this.check_Slowniki.Text = "Słowniki";
            this.check_Slowniki.UseVisualStyleBackColor = true;
            // 
            // check_Transformacje
            // 
            this.check_Transformacje.AutoSize = true;
            this.check_Transformacje.Location = new System.Drawing.Point(175, 43);
            this.check_Transformacje.Name = "check_Transformacje";
            this.check_Transformacje.Size = new System.Drawing.Size(92, 17);
            this.check_Transformacje.TabIndex = 3;
            this.check_Transformacje.Text = "Transformacje";
            this.check_Transformacje.UseVisualStyleBackColor = true;
            // 
            // cb_UtwNaPodst
            // 
            this.cb_UtwNaPodst.AutoSize = true;
            this.cb_UtwNaPodst.Location = new System.Drawing.Point(12, 122);
            this.cb_UtwNaPodst.Name = "cb_UtwNaPodst";
            this.cb_UtwNaPodst.Size = new System.Drawing.Size(183, 17);
            this.cb_UtwNaPodst.TabIndex = 3;
            this.cb_UtwNaPodst.Text = "Utwórz na podstawie użytkownika";
            this.cb_UtwNaPodst.UseVisualStyleBackColor = true;
            this.cb_UtwNaPodst.CheckedChanged += new System.EventHandler(this.cb_UtwNaPodst_CheckedChanged);
            // 
            // userComboBox
            // 
            this.userComboBox.DisplayMember = "Nazwa";
            this.userComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userComboBox.Enabled = false;
            this.userComboBox.Location = new System.Drawing.Point(12, 145);
            this.userComboBox.Name = "userComboBox";
            this.userComboBox.Size = new System.Drawing.Size(336, 21);
            this.userComboBox.TabIndex = 4;
            this.userComboBox.ValueMember = "Id";
            // 
            // KeyOkButton
            // 
            this.KeyOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.KeyOkButton.Location = new System.Drawing.Point(192, 180);
            this.KeyOkButton.Name = "KeyOkButton";
            this.KeyOkButton.Size = new System.Drawing.Size(75, 23);
            this.KeyOkButton.TabIndex = 5;
            this.KeyOkButton.Text = "Ok";
            this.KeyOkButton.UseVisualStyleBackColor = true;
            // 
            // KeyCancelButton
            // 
            this.KeyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.KeyCancelButton.Location = new System.Drawing.Point(273, 180);
            this.KeyCancelButton.Name = "KeyCancelButton";
            this.KeyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.KeyCancelButton.TabIndex = 6;
            this.KeyCancelButton.Text = "Anuluj";
            this.KeyCancelButton.UseVisualStyleBackColor = true;
            // 
            // Profil
            // 
            this.AcceptButton = this.KeyOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.KeyCancelButton;
            this.ClientSize = new System.Drawing.Size(360, 215);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.gbSekcje);
            this.Controls.Add(this.cb_UtwNaPodst);
            this.Controls.Add(this.userComboBox);
            this.Controls.Add(this.KeyOkButton);
            this.Controls.Add(this.KeyCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Profil";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profil";
            this.Load += new System.EventHandler(this.Profil_Load);
            this.gbSekcje.ResumeLayout(false);
            this.gbSekcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace ProfileManagerSE
{
    public partial class WydrukParametry : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbSekcje;
        public System.Windows.Forms.CheckBox check_Uprawnienia;
        public System.Windows.Forms.CheckBox check_Zestawienia;
        public System.Windows.Forms.CheckBox check_Slowniki;
        public System.Windows.Forms.CheckBox check_Transformacje;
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
            this.gbSekcje = new System.Windows.Forms.GroupBox();
            this.check_Uprawnienia = new System.Windows.Forms.CheckBox();
            this.check_Zestawienia = new System.Windows.Forms.CheckBox();
            this.check_Slowniki = new System.Windows.Forms.CheckBox();
            this.check_Transformacje = new System.Windows.Forms.CheckBox();
            this.KeyOkButton = new System.Windows.Forms.Button();
            this.KeyCancelButton = new System.Windows.Forms.Button();
            this.gbSekcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSekcje
            // 
            this.gbSekcje.Controls.Add(this.check_Uprawnienia);
            this.gbSekcje.Controls.Add(this.check_Zestawienia);
            this.gbSekcje.Controls.Add(this.check_Slowniki);
            this.gbSekcje.Controls.Add(this.check_Transformacje);
            this.gbSekcje.Location = new System.Drawing.Point(12, 12);
            this.gbSekcje.Name = "gbSekcje";
            this.gbSekcje.Size = new System.Drawing.Size(256, 118);
            this.gbSekcje.TabIndex = 0;
            this.gbSekcje.TabStop = false;
            this.gbSekcje.Text = "Drukuj sekcje";
            // 
            // check_Uprawnienia
            // 
            this.check_Uprawnienia.AutoSize = true;
            this.check_Uprawnienia.Checked = true;
            this.check_Uprawnienia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Uprawnienia.Location = new System.Drawing.Point(15, 20);
            this.check_Uprawnienia.Name = "check_Uprawnienia";
            this.check_Uprawnienia.Size = new System.Drawing.Size(126, 17);
            this.check_Uprawnienia.TabIndex = 0;
            this.check_Uprawnienia.Text = "Inne zasoby profilu";
            this.check_Uprawnienia.UseVisualStyleBackColor = true;
            // 
            // check_Zestawienia
            // 
            this.check_Zestawienia.AutoSize = true;
            this.check_Zestawienia.Checked = true;
            this.check_Zestawienia.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.check_Slowniki.Checked = true;
            this.check_Slowniki.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Slowniki.Location = new System.Drawing.Point(15, 66);
            this.check_Slowniki.Name = "check_Slowniki";
            this.check_Slowniki.Size = new System.Drawing.Size(66, 17);
            this.check_Slowniki.TabIndex = 2;
            this.check_Slowniki.Text = "Słowniki";
            this.check_Slowniki.UseVisualStyleBackColor = true;
            // 
            // check_Transformacje
            // 
            this.check_Transformacje.AutoSize = true;
            this.check_Transformacje.Checked = true;
            this.check_Transformacje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Transformacje.Location = new System.Drawing.Point(15, 89);
            this.check_Transformacje.Name = "check_Transformacje";
            this.check_Transformacje.Size = new System.Drawing.Size(92, 17);
            this.check_Transformacje.TabIndex = 3;
            this.check_Transformacje.Text = "Transformacje";
            this.check_Transformacje.UseVisualStyleBackColor = true;
            // 
            // KeyOkButton
            // 
            this.KeyOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.KeyOkButton.Location = new System.Drawing.Point(112, 140);
            this.KeyOkButton.Name = "KeyOkButton";
            this.KeyOkButton.Size = new System.Drawing.Size(75, 23);
            this.KeyOkButton.TabIndex = 1;
            this.KeyOkButton.Text = "Ok";
            this.KeyOkButton.UseVisualStyleBackColor = true;
            // 
            // KeyCancelButton
            // 
            this.KeyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.KeyCancelButton.Location = new System.Drawing.Point(193, 140);
            this.KeyCancelButton.Name = "KeyCancelButton";
            this.KeyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.KeyCancelButton.TabIndex = 2;
            this.KeyCancelButton.Text = "Anuluj";
            this.KeyCancelButton.UseVisualStyleBackColor = true;
            // 
            // WydrukParametry
            // 
            this.AcceptButton = this.KeyOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.KeyCancelButton;
            this.ClientSize = new System.Drawing.Size(280, 175);
            this.Controls.Add(this.gbSekcje);
            this.Controls.Add(this.KeyOkButton);
            this.Controls.Add(this.KeyCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WydrukParametry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry wydruku";
            this.gbSekcje.ResumeLayout(false);
            this.gbSekcje.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

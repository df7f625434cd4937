using System.Windows.Forms;

namespace ProfileManagerSE 
{
	public partial class ZarzadzanieProfilem : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZarzadzanieProfilem));
			btnCancel = new System.Windows.Forms.Button();
			btnOK = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			dgvUsersInProfile = new System.Windows.Forms.DataGridView();
			colProfileNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colProfileLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colProfileId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			bsUzytkownicyProfilu = new System.Windows.Forms.BindingSource(components);
			dataSet1 = new DataSet1();
			dgvUsersInSystem = new System.Windows.Forms.DataGridView();
			colSystemNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colSystemLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colSystemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			bsUsersInSystem = new System.Windows.Forms.BindingSource(components);
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			btnRemove = new System.Windows.Forms.Button();
			btnAdd = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize) (dgvUsersInProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (bsUzytkownicyProfilu)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (dgvUsersInSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (bsUsersInSystem)).BeginInit();
			SuspendLayout();
			//
			// btnCancel
			//
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(557, 362);
			btnCancel.Name = ResourceStrings.StringLookup.GetString(96278);
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 6;
			btnCancel.Text = ResourceStrings.StringLookup.GetString(96302);
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			//
			// btnOK
			//
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(476, 362);
			btnOK.Name = ResourceStrings.StringLookup.GetString(96318);
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 5;
			btnOK.Text = ResourceStrings.StringLookup.GetString(96334);
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			//
			// groupBox1
			//
			groupBox1.Location = new System.Drawing.Point(-29, 353);
			groupBox1.Name = ResourceStrings.StringLookup.GetString(96342);
			groupBox1.Size = new System.Drawing.Size(694, 3);
			groupBox1.TabIndex = 4;
			groupBox1.TabStop = false;
			groupBox1.Text = ResourceStrings.StringLookup.GetString(96364);
			//
			// dgvUsersInProfile
			//
			dgvUsersInProfile.AllowUserToAddRows = false;
			dgvUsersInProfile.AllowUserToDeleteRows = false;
			dgvUsersInProfile.AllowUserToResizeRows = false;
			dgvUsersInProfile.AutoGenerateColumns = false;
			dgvUsersInProfile.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvUsersInProfile.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dgvUsersInProfile.BackgroundColor = System.Drawing.Color.White;
			dgvUsersInProfile.BorderStyle = BorderStyle.Fixed3D;
			dgvUsersInProfile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvUsersInProfile.Columns.AddRange(new DataGridViewColumn[] {colProfileNazwa, colProfileLogin, colProfileId});
			dgvUsersInProfile.DataSource = bsUzytkownicyProfilu;
			dgvUsersInProfile.GridColor = System.Drawing.Color.Gainsboro;
			dgvUsersInProfile.Location = new System.Drawing.Point(348, 28);
			dgvUsersInProfile.MultiSelect = false;
			dgvUsersInProfile.Name = ResourceStrings.StringLookup.GetString(96386);
			dgvUsersInProfile.ReadOnly = true;
			dgvUsersInProfile.RowHeadersVisible = false;
			dgvUsersInProfile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvUsersInProfile.Size = new System.Drawing.Size(284, 319);
			dgvUsersInProfile.TabIndex = 7;
			dgvUsersInProfile.CellFormatting += dataGridView_CellFormatting;
			//
			// colProfileNazwa
			//
			colProfileNazwa.DataPropertyName = ResourceStrings.StringLookup.GetString(96416);
			colProfileNazwa.HeaderText = ResourceStrings.StringLookup.GetString(96434);
			colProfileNazwa.Name = ResourceStrings.StringLookup.GetString(96446);
			colProfileNazwa.ReadOnly = true;
			//
			// colProfileLogin
			//
			colProfileLogin.DataPropertyName = ResourceStrings.StringLookup.GetString(96512);
			colProfileLogin.HeaderText = ResourceStrings.StringLookup.GetString(96538);
			colProfileLogin.Name = ResourceStrings.StringLookup.GetString(96558);
			colProfileLogin.ReadOnly = true;
			//
			// colProfileId
			//
			colProfileId.DataPropertyName = ResourceStrings.StringLookup.GetString(96632);
			colProfileId.HeaderText = ResourceStrings.StringLookup.GetString(96646);
			colProfileId.Name = ResourceStrings.StringLookup.GetString(96660);
			colProfileId.ReadOnly = true;
			colProfileId.Visible = false;
			//
			// bsUzytkownicyProfilu
			//
			bsUzytkownicyProfilu.DataMember = ResourceStrings.StringLookup.GetString(96722);
			bsUzytkownicyProfilu.DataSource = dataSet1;
			//
			// dataSet1
			//
			dataSet1.DataSetName = ResourceStrings.StringLookup.GetString(96748);
			dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			//
			// dgvUsersInSystem
			//
			dgvUsersInSystem.AllowUserToAddRows = false;
			dgvUsersInSystem.AllowUserToDeleteRows = false;
			dgvUsersInSystem.AllowUserToResizeRows = false;
			dgvUsersInSystem.AutoGenerateColumns = false;
			dgvUsersInSystem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvUsersInSystem.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dgvUsersInSystem.BackgroundColor = System.Drawing.Color.White;
			dgvUsersInSystem.BorderStyle = BorderStyle.Fixed3D;
			dgvUsersInSystem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvUsersInSystem.Columns.AddRange(new DataGridViewColumn[] {colSystemNazwa, colSystemLogin, colSystemId});
			dgvUsersInSystem.DataSource = bsUsersInSystem;
			dgvUsersInSystem.GridColor = System.Drawing.Color.Gainsboro;
			dgvUsersInSystem.Location = new System.Drawing.Point(12, 28);
			dgvUsersInSystem.MultiSelect = false;
			dgvUsersInSystem.Name = ResourceStrings.StringLookup.GetString(96768);
			dgvUsersInSystem.ReadOnly = true;
			dgvUsersInSystem.RowHeadersVisible = false;
			dgvUsersInSystem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvUsersInSystem.Size = new System.Drawing.Size(284, 319);
			dgvUsersInSystem.TabIndex = 8;
			dgvUsersInSystem.CellFormatting += dataGridView_CellFormatting;
			//
			// colSystemNazwa
			//
			colSystemNazwa.DataPropertyName = ResourceStrings.StringLookup.GetString(96798);
			colSystemNazwa.HeaderText = ResourceStrings.StringLookup.GetString(96816);
			colSystemNazwa.Name = ResourceStrings.StringLookup.GetString(96828);
			colSystemNazwa.ReadOnly = true;
			//
			// colSystemLogin
			//
			colSystemLogin.DataPropertyName = ResourceStrings.StringLookup.GetString(96896);
			colSystemLogin.HeaderText = ResourceStrings.StringLookup.GetString(96922);
			colSystemLogin.Name = ResourceStrings.StringLookup.GetString(96942);
			colSystemLogin.ReadOnly = true;
			//
			// colSystemId
			//
			colSystemId.DataPropertyName = ResourceStrings.StringLookup.GetString(97018);
			colSystemId.HeaderText = ResourceStrings.StringLookup.GetString(97032);
			colSystemId.Name = ResourceStrings.StringLookup.GetString(97046);
			colSystemId.ReadOnly = true;
			colSystemId.Visible = false;
			//
			// bsUsersInSystem
			//
			bsUsersInSystem.DataMember = ResourceStrings.StringLookup.GetString(97110);
			bsUsersInSystem.DataSource = dataSet1;
			//
			// label2
			//
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(345, 12);
			label2.Name = ResourceStrings.StringLookup.GetString(97136);
			label2.Size = new System.Drawing.Size(165, 13);
			label2.TabIndex = 10;
			label2.Text = ResourceStrings.StringLookup.GetString(97152);
			//
			// label1
			//
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(9, 12);
			label1.Name = ResourceStrings.StringLookup.GetString(97224);
			label1.Size = new System.Drawing.Size(223, 13);
			label1.TabIndex = 11;
			label1.Text = ResourceStrings.StringLookup.GetString(97240);
			//
			// btnRemove
			//
			btnRemove.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringLookup.GetString(97334))));
			btnRemove.Location = new System.Drawing.Point(302, 202);
			btnRemove.Name = ResourceStrings.StringLookup.GetString(97364);
			btnRemove.Size = new System.Drawing.Size(40, 40);
			btnRemove.TabIndex = 12;
			btnRemove.UseVisualStyleBackColor = true;
			btnRemove.Click += btnRemove_Click;
			//
			// btnAdd
			//
			btnAdd.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringLookup.GetString(97382))));
			btnAdd.Location = new System.Drawing.Point(302, 156);
			btnAdd.Name = ResourceStrings.StringLookup.GetString(97412);
			btnAdd.Size = new System.Drawing.Size(40, 40);
			btnAdd.TabIndex = 13;
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			//
			// ZarzadzanieProfilem
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(644, 392);
			Controls.Add(btnAdd);
			Controls.Add(btnRemove);
			Controls.Add(label1);
			Controls.Add(label2);
			Controls.Add(dgvUsersInSystem);
			Controls.Add(dgvUsersInProfile);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(groupBox1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = ((System.Drawing.Icon) (resources.GetObject(ResourceStrings.StringLookup.GetString(97430))));
			MaximizeBox = false;
			Name = ResourceStrings.StringLookup.GetString(97454);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = ResourceStrings.StringLookup.GetString(97496);
			Load += ZarzadzanieProfilem_Load;
			FormClosing += ZarzadzanieProfilem_FormClosing;
			((System.ComponentModel.ISupportInitialize) (dgvUsersInProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize) (bsUzytkownicyProfilu)).EndInit();
			((System.ComponentModel.ISupportInitialize) (dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (dgvUsersInSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize) (bsUsersInSystem)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	
		private System.ComponentModel.IContainer components = null;
		private Button btnCancel;
		private Button btnOK;
		private GroupBox groupBox1;
		private DataGridView dgvUsersInProfile;
		private DataGridView dgvUsersInSystem;
		private Label label2;
		private Label label1;
		private Button btnRemove;
		private Button btnAdd;
		private DataGridViewTextBoxColumn colProfileNazwa;
		private DataGridViewTextBoxColumn colProfileLogin;
		private DataGridViewTextBoxColumn colProfileId;
		private BindingSource bsUzytkownicyProfilu;
		private DataSet1 dataSet1;
		private BindingSource bsUsersInSystem;
		private DataGridViewTextBoxColumn colSystemNazwa;
		private DataGridViewTextBoxColumn colSystemLogin;
		private DataGridViewTextBoxColumn colSystemId;
		private System.Data.SqlClient.SqlConnection polaczenie;
	}
}

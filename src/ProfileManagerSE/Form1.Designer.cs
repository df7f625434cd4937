using System.Windows.Forms;

namespace ProfileManagerSE
{
	partial class Form1
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Zwalnia zasoby okna.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod wygenerowany przez Projektanta formularzy

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			bindingSourceProfile = new BindingSource(components);
			bsAssignedPermissions = new BindingSource(components);
			bsAvailablePermissions = new BindingSource(components);
			dgvAssignedPermissions = new DataGridView();
			dgvAvailablePermissions = new DataGridView();
			tabPermissionsPrzypisane = new Label();
			tabPermissionsDostepne = new Label();
			tabPermissionsPrzycisk1 = new Button();
			tabPermissionsPrzycisk2 = new Button();
			tabPermissionsPrzycisk3 = new Button();
			tabPermissionsPrzycisk4 = new Button();
			tabPermissionsOdswiez = new Button();
			tabPermissions = new TabPage();
			linkDodaj = new LinkLabel();
			linkEdytuj = new LinkLabel();
			linkUsun = new LinkLabel();
			linkPowiel = new LinkLabel();
			linkDrukuj = new LinkLabel();
			linkEksport = new LinkLabel();
			linkImport = new LinkLabel();
			linkUzytkownicy = new LinkLabel();
			linkZaznacz = new LinkLabel();
			linkOdznacz = new LinkLabel();
			flowLinks = new FlowLayoutPanel();
			lblKody = new Label();
			chkControlCharacters = new CheckBox();
			chkSpaceCharacters = new CheckBox();
			chkDigitsAndSymbols = new CheckBox();
			chkPunctuationMarks = new CheckBox();
			chkBracketsAndMarks = new CheckBox();
			chkExtendedLatin = new CheckBox();
			chkSymbolsBlock = new CheckBox();
			flowKody = new FlowLayoutPanel();
			dgvProfiles = new DataGridView();
			dgvProfilesId = new DataGridViewTextBoxColumn();
			dgvProfilesNazwa = new DataGridViewTextBoxColumn();
			dgvProfilesUprawnienia = new DataGridViewCheckBoxColumn();
			dgvProfilesZestawienia = new DataGridViewCheckBoxColumn();
			dgvProfilesSlowniki = new DataGridViewCheckBoxColumn();
			dgvProfilesTransformacje = new DataGridViewCheckBoxColumn();
			tabProfiles = new TabPage();
			bindingSourceWarehouses = new BindingSource(components);
			bsAssignedWarehouses = new BindingSource(components);
			bsAvailableWarehouses = new BindingSource(components);
			dgvWarehouses = new DataGridView();
			tabWarehousesPrzypisane = new Label();
			dgvAssignedWarehouses = new DataGridView();
			tabWarehousesPrzycisk1 = new Button();
			tabWarehousesPrzycisk2 = new Button();
			tabWarehousesPrzycisk3 = new Button();
			tabWarehousesPrzycisk4 = new Button();
			tabWarehousesOdswiez = new Button();
			tabWarehousesDostepne = new Label();
			dgvAvailableWarehouses = new DataGridView();
			tabWarehouses = new TabPage();
			bindingSourceSummaries = new BindingSource(components);
			bsAssignedSummaries = new BindingSource(components);
			bsAvailableSummaries = new BindingSource(components);
			dgvSummaries = new DataGridView();
			tabSummariesPrzypisane = new Label();
			dgvAssignedSummaries = new DataGridView();
			tabSummariesPrzycisk1 = new Button();
			tabSummariesPrzycisk2 = new Button();
			tabSummariesPrzycisk3 = new Button();
			tabSummariesPrzycisk4 = new Button();
			tabSummariesOdswiez = new Button();
			tabSummariesDostepne = new Label();
			dgvAvailableSummaries = new DataGridView();
			tabSummaries = new TabPage();
			bindingSourceDictionaries = new BindingSource(components);
			bsAssignedDictionaries = new BindingSource(components);
			bsAvailableDictionaries = new BindingSource(components);
			dgvDictionaries = new DataGridView();
			tabDictionariesPrzypisane = new Label();
			dgvAssignedDictionaries = new DataGridView();
			tabDictionariesPrzycisk1 = new Button();
			tabDictionariesPrzycisk2 = new Button();
			tabDictionariesPrzycisk3 = new Button();
			tabDictionariesPrzycisk4 = new Button();
			tabDictionariesOdswiez = new Button();
			tabDictionariesDostepne = new Label();
			dgvAvailableDictionaries = new DataGridView();
			tabDictionaries = new TabPage();
			bindingSourceOperators = new BindingSource(components);
			bindingSourceLayouts = new BindingSource(components);
			bindingSourceLayoutsFiltered = new BindingSource(components);
			bindingSourceGridTargets = new BindingSource(components);
			lblProfileSelector = new Label();
			profileSelector = new ComboBox();
			dgvLayouts = new DataGridView();
			dgvLayoutsNazwa = new DataGridViewTextBoxColumn();
			dgvLayoutsFormName = new DataGridViewTextBoxColumn();
			dgvLayoutsRowName = new DataGridViewTextBoxColumn();
			dgvLayoutsSortOrder = new DataGridViewTextBoxColumn();
			lblLayoutTargets = new Label();
			lblLayouts = new Label();
			dgvLayoutTargets = new DataGridView();
			dgvLayoutTargetsId = new DataGridViewTextBoxColumn();
			dgvLayoutTargetsNazwa = new DataGridViewTextBoxColumn();
			btnKopiujUklady = new Button();
			tabGrid = new TabPage();
			bindingSourceKasy = new BindingSource(components);
			bsAssignedCashRegisters = new BindingSource(components);
			bsAvailableCashRegisters = new BindingSource(components);
			dgvCashRegisters = new DataGridView();
			tabCashRegistersPrzypisane = new Label();
			dgvAssignedCashRegisters = new DataGridView();
			tabCashRegistersPrzycisk1 = new Button();
			tabCashRegistersPrzycisk2 = new Button();
			tabCashRegistersPrzycisk3 = new Button();
			tabCashRegistersPrzycisk4 = new Button();
			tabCashRegistersOdswiez = new Button();
			tabCashRegistersDostepne = new Label();
			dgvAvailableCashRegisters = new DataGridView();
			tabCashRegisters = new TabPage();
			bindingSourceTransforms = new BindingSource(components);
			bsAssignedTransforms = new BindingSource(components);
			bsAvailableTransforms = new BindingSource(components);
			dgvTransforms = new DataGridView();
			tabTransformsPrzypisane = new Label();
			dgvAssignedTransforms = new DataGridView();
			tabTransformsPrzycisk1 = new Button();
			tabTransformsPrzycisk2 = new Button();
			tabTransformsPrzycisk3 = new Button();
			tabTransformsPrzycisk4 = new Button();
			tabTransformsOdswiez = new Button();
			tabTransformsDostepne = new Label();
			dgvAvailableTransforms = new DataGridView();
			tabTransforms = new TabPage();
			tabMain = new TabControl();
			PermissionBindingSource = new BindingSource(components);
			PermissionDetailBindingSource = new BindingSource(components);
			tabCatUprawnieniaPrzypisane = new Label();
			PermissionSearchBox = new TextBox();
			PermissionGrid = new DataGridView();
			PermissionGridIdL = new DataGridViewTextBoxColumn();
			PermissionGridNazwa = new DataGridViewTextBoxColumn();
			PermissionGridKategoria = new DataGridViewTextBoxColumn();
			tabCatUprawnieniaPrzycisk1 = new Button();
			tabCatUprawnieniaPrzycisk2 = new Button();
			tabCatUprawnieniaPrzycisk3 = new Button();
			tabCatUprawnieniaPrzycisk4 = new Button();
			tabCatUprawnieniaDostepne = new Label();
			PermissionDetailSearchBox = new TextBox();
			PermissionDetailGrid = new DataGridView();
			PermissionDetailGridIdL = new DataGridViewTextBoxColumn();
			PermissionDetailGridNazwa = new DataGridViewTextBoxColumn();
			PermissionDetailGridKategoria = new DataGridViewTextBoxColumn();
			tabCatUprawnienia = new TabPage();
			ReportBindingSource = new BindingSource(components);
			ReportDetailBindingSource = new BindingSource(components);
			tabCatZestawieniaPrzypisane = new Label();
			ReportSearchBox = new TextBox();
			ReportGrid = new DataGridView();
			ReportGridIdL = new DataGridViewTextBoxColumn();
			ReportGridNazwa = new DataGridViewTextBoxColumn();
			ReportGridNazwa2 = new DataGridViewTextBoxColumn();
			tabCatZestawieniaPrzycisk1 = new Button();
			tabCatZestawieniaPrzycisk2 = new Button();
			tabCatZestawieniaPrzycisk3 = new Button();
			tabCatZestawieniaPrzycisk4 = new Button();
			tabCatZestawieniaDostepne = new Label();
			ReportDetailSearchBox = new TextBox();
			ReportDetailGrid = new DataGridView();
			ReportDetailGridIdL = new DataGridViewTextBoxColumn();
			ReportDetailGridNazwa = new DataGridViewTextBoxColumn();
			ReportDetailGridNazwa2 = new DataGridViewTextBoxColumn();
			tabCatZestawienia = new TabPage();
			DictionaryBindingSource = new BindingSource(components);
			DictionaryDetailBindingSource = new BindingSource(components);
			tabCatSlownikiPrzypisane = new Label();
			DictionarySearchBox = new TextBox();
			DictionaryGrid = new DataGridView();
			DictionaryGridIdL = new DataGridViewTextBoxColumn();
			DictionaryGridNazwa = new DataGridViewTextBoxColumn();
			DictionaryGridNazwa2 = new DataGridViewTextBoxColumn();
			tabCatSlownikiPrzycisk1 = new Button();
			tabCatSlownikiPrzycisk2 = new Button();
			tabCatSlownikiPrzycisk3 = new Button();
			tabCatSlownikiPrzycisk4 = new Button();
			tabCatSlownikiDostepne = new Label();
			DictionaryDetailSearchBox = new TextBox();
			DictionaryDetailGrid = new DataGridView();
			DictionaryDetailGridIdL = new DataGridViewTextBoxColumn();
			DictionaryDetailGridNazwa = new DataGridViewTextBoxColumn();
			DictionaryDetailGridNazwa2 = new DataGridViewTextBoxColumn();
			tabCatSlowniki = new TabPage();
			TransformBindingSource = new BindingSource(components);
			TransformDetailBindingSource = new BindingSource(components);
			tabCatTransformacjePrzypisane = new Label();
			TransformSearchBox = new TextBox();
			TransformGrid = new DataGridView();
			TransformGridIdL = new DataGridViewTextBoxColumn();
			TransformGridNazwa = new DataGridViewTextBoxColumn();
			tabCatTransformacjePrzycisk1 = new Button();
			tabCatTransformacjePrzycisk2 = new Button();
			tabCatTransformacjePrzycisk3 = new Button();
			tabCatTransformacjePrzycisk4 = new Button();
			tabCatTransformacjeDostepne = new Label();
			TransformDetailSearchBox = new TextBox();
			TransformDetailGrid = new DataGridView();
			TransformDetailGridIdL = new DataGridViewTextBoxColumn();
			TransformDetailGridNazwa = new DataGridViewTextBoxColumn();
			tabCatTransformacje = new TabPage();
			tabControlCategories = new TabControl();
			btnOdswiezPanel = new Button();
			pnlProfileDetails = new Panel();
			menuZapisz = new ToolStripMenuItem();
			menuUstawienia = new ToolStripMenuItem();
			menuSeparator = new ToolStripSeparator();
			menuZakoncz = new ToolStripMenuItem();
			menuPlik = new ToolStripMenuItem();
			menuOProgramie = new ToolStripMenuItem();
			menuPomoc = new ToolStripMenuItem();
			menuStrip1 = new MenuStrip();
			toolStripZapisz = new ToolStripButton();
			toolStripOdswiez = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripZaznacz = new ToolStripButton();
			toolStripOdznacz = new ToolStripButton();
			lblSzukaj = new Label();
			txtFilter = new TextBox();
			pnlSzukaj = new Panel();
			toolStrip1 = new ToolStrip();
			exportSaveDialog = new SaveFileDialog();
			importOpenDialog = new OpenFileDialog();
			printSaveDialog = new SaveFileDialog();
			dataSet1 = new DataSet1();
			((System.ComponentModel.ISupportInitialize)(dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedPermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailablePermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedPermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailablePermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceOperators)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceLayouts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceLayoutsFiltered)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceGridTargets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvLayouts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvLayoutTargets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceKasy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedCashRegisters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableCashRegisters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvCashRegisters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedCashRegisters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableCashRegisters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableTransforms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PermissionBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PermissionDetailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PermissionGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PermissionDetailGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ReportBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ReportDetailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ReportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ReportDetailGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryDetailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryDetailGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TransformBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TransformDetailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TransformGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TransformDetailGrid)).BeginInit();
			tabPermissions.SuspendLayout();
			flowLinks.SuspendLayout();
			flowKody.SuspendLayout();
			tabProfiles.SuspendLayout();
			tabWarehouses.SuspendLayout();
			tabSummaries.SuspendLayout();
			tabDictionaries.SuspendLayout();
			tabGrid.SuspendLayout();
			tabCashRegisters.SuspendLayout();
			tabTransforms.SuspendLayout();
			tabMain.SuspendLayout();
			tabCatUprawnienia.SuspendLayout();
			tabCatZestawienia.SuspendLayout();
			tabCatSlowniki.SuspendLayout();
			tabCatTransformacje.SuspendLayout();
			tabControlCategories.SuspendLayout();
			pnlProfileDetails.SuspendLayout();
			menuStrip1.SuspendLayout();
			pnlSzukaj.SuspendLayout();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// bindingSourceProfile
			// 
			bindingSourceProfile.DataMember = "Profile";
			bindingSourceProfile.DataSource = dataSet1;
			// 
			// bsAssignedPermissions
			// 
			bsAssignedPermissions.DataMember = "Uprawnienia";
			bsAssignedPermissions.DataSource = dataSet1;
			// 
			// bsAvailablePermissions
			// 
			bsAvailablePermissions.DataMember = "Uprawnienia";
			bsAvailablePermissions.DataSource = dataSet1;
			// 
			// dgvAssignedPermissions
			// 
			dgvAssignedPermissions.AllowUserToAddRows = false;
			dgvAssignedPermissions.AllowUserToDeleteRows = false;
			dgvAssignedPermissions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedPermissions.DataSource = bsAssignedPermissions;
			dgvAssignedPermissions.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedPermissions.Location = new System.Drawing.Point(6, 24);
			dgvAssignedPermissions.Name = "dgvAssignedPermissions";
			dgvAssignedPermissions.ReadOnly = true;
			dgvAssignedPermissions.RowHeadersVisible = false;
			dgvAssignedPermissions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedPermissions.Size = new System.Drawing.Size(640, 250);
			dgvAssignedPermissions.TabIndex = 1;
			dgvAssignedPermissions.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// dgvAvailablePermissions
			// 
			dgvAvailablePermissions.AllowUserToAddRows = false;
			dgvAvailablePermissions.AllowUserToDeleteRows = false;
			dgvAvailablePermissions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailablePermissions.DataSource = bsAvailablePermissions;
			dgvAvailablePermissions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailablePermissions.Location = new System.Drawing.Point(6, 328);
			dgvAvailablePermissions.Name = "dgvAvailablePermissions";
			dgvAvailablePermissions.ReadOnly = true;
			dgvAvailablePermissions.RowHeadersVisible = false;
			dgvAvailablePermissions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailablePermissions.Size = new System.Drawing.Size(640, 222);
			dgvAvailablePermissions.TabIndex = 2;
			dgvAvailablePermissions.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabPermissionsPrzypisane
			// 
			tabPermissionsPrzypisane.AutoSize = true;
			tabPermissionsPrzypisane.Location = new System.Drawing.Point(6, 6);
			tabPermissionsPrzypisane.Name = "tabPermissionsPrzypisane";
			tabPermissionsPrzypisane.TabIndex = 3;
			tabPermissionsPrzypisane.Text = "Uprawnienia przypisane do profili zaznaczonych na zakładce Profile:";
			// 
			// tabPermissionsDostepne
			// 
			tabPermissionsDostepne.AutoSize = true;
			tabPermissionsDostepne.Location = new System.Drawing.Point(6, 310);
			tabPermissionsDostepne.Name = "tabPermissionsDostepne";
			tabPermissionsDostepne.TabIndex = 4;
			tabPermissionsDostepne.Text = "Dostępne:";
			// 
			// tabPermissionsPrzycisk1
			// 
			tabPermissionsPrzycisk1.Location = new System.Drawing.Point(6, 280);
			tabPermissionsPrzycisk1.Name = "tabPermissionsPrzycisk1";
			tabPermissionsPrzycisk1.Size = new System.Drawing.Size(110, 23);
			tabPermissionsPrzycisk1.TabIndex = 5;
			tabPermissionsPrzycisk1.Text = "Usuń zaznaczone";
			tabPermissionsPrzycisk1.UseVisualStyleBackColor = true;
			tabPermissionsPrzycisk1.Click += new System.EventHandler(OnPermissionsRemoveSelectedClick);
			// 
			// tabPermissionsPrzycisk2
			// 
			tabPermissionsPrzycisk2.Location = new System.Drawing.Point(120, 280);
			tabPermissionsPrzycisk2.Name = "tabPermissionsPrzycisk2";
			tabPermissionsPrzycisk2.Size = new System.Drawing.Size(110, 23);
			tabPermissionsPrzycisk2.TabIndex = 6;
			tabPermissionsPrzycisk2.Text = "Usuń wszystkie";
			tabPermissionsPrzycisk2.UseVisualStyleBackColor = true;
			tabPermissionsPrzycisk2.Click += new System.EventHandler(OnPermissionsRemoveAllClick);
			// 
			// tabPermissionsPrzycisk3
			// 
			tabPermissionsPrzycisk3.Location = new System.Drawing.Point(234, 280);
			tabPermissionsPrzycisk3.Name = "tabPermissionsPrzycisk3";
			tabPermissionsPrzycisk3.Size = new System.Drawing.Size(110, 23);
			tabPermissionsPrzycisk3.TabIndex = 7;
			tabPermissionsPrzycisk3.Text = "Dodaj wszystkie";
			tabPermissionsPrzycisk3.UseVisualStyleBackColor = true;
			tabPermissionsPrzycisk3.Click += new System.EventHandler(OnPermissionsAddAllClick);
			// 
			// tabPermissionsPrzycisk4
			// 
			tabPermissionsPrzycisk4.Location = new System.Drawing.Point(348, 280);
			tabPermissionsPrzycisk4.Name = "tabPermissionsPrzycisk4";
			tabPermissionsPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabPermissionsPrzycisk4.TabIndex = 8;
			tabPermissionsPrzycisk4.Text = "Dodaj zaznaczone";
			tabPermissionsPrzycisk4.UseVisualStyleBackColor = true;
			tabPermissionsPrzycisk4.Click += new System.EventHandler(OnPermissionsAddSelectedClick);
			// 
			// tabPermissionsOdswiez
			// 
			tabPermissionsOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabPermissionsOdswiez.Location = new System.Drawing.Point(6, 556);
			tabPermissionsOdswiez.Name = "tabPermissionsOdswiez";
			tabPermissionsOdswiez.Size = new System.Drawing.Size(92, 23);
			tabPermissionsOdswiez.TabIndex = 9;
			tabPermissionsOdswiez.Text = "Odśwież";
			tabPermissionsOdswiez.UseVisualStyleBackColor = true;
			tabPermissionsOdswiez.Click += new System.EventHandler(OnPermissionsRefreshClick);
			// 
			// tabPermissions
			// 
			tabPermissions.Controls.Add(tabPermissionsPrzypisane);
			tabPermissions.Controls.Add(dgvAssignedPermissions);
			tabPermissions.Controls.Add(tabPermissionsPrzycisk1);
			tabPermissions.Controls.Add(tabPermissionsPrzycisk2);
			tabPermissions.Controls.Add(tabPermissionsPrzycisk3);
			tabPermissions.Controls.Add(tabPermissionsPrzycisk4);
			tabPermissions.Controls.Add(tabPermissionsOdswiez);
			tabPermissions.Controls.Add(tabPermissionsDostepne);
			tabPermissions.Controls.Add(dgvAvailablePermissions);
			tabPermissions.Location = new System.Drawing.Point(4, 22);
			tabPermissions.Name = "tabPermissions";
			tabPermissions.Padding = new Padding(3);
			tabPermissions.Size = new System.Drawing.Size(652, 585);
			tabPermissions.TabIndex = 10;
			tabPermissions.Text = "Uprawnienia";
			tabPermissions.UseVisualStyleBackColor = true;
			// 
			// linkDodaj
			// 
			linkDodaj.AutoSize = true;
			linkDodaj.Name = "linkDodaj";
			linkDodaj.TabIndex = 11;
			linkDodaj.TabStop = true;
			linkDodaj.Text = "Dodaj";
			linkDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(AddProfile);
			// 
			// linkEdytuj
			// 
			linkEdytuj.AutoSize = true;
			linkEdytuj.Name = "linkEdytuj";
			linkEdytuj.TabIndex = 12;
			linkEdytuj.TabStop = true;
			linkEdytuj.Text = "Edytuj";
			linkEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(EditProfile);
			// 
			// linkUsun
			// 
			linkUsun.AutoSize = true;
			linkUsun.Name = "linkUsun";
			linkUsun.TabIndex = 13;
			linkUsun.TabStop = true;
			linkUsun.Text = "Usuń";
			linkUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(DeleteProfile);
			// 
			// linkPowiel
			// 
			linkPowiel.AutoSize = true;
			linkPowiel.Name = "linkPowiel";
			linkPowiel.TabIndex = 14;
			linkPowiel.TabStop = true;
			linkPowiel.Text = "Powiel";
			linkPowiel.LinkClicked += new LinkLabelLinkClickedEventHandler(DuplicateProfile);
			// 
			// linkDrukuj
			// 
			linkDrukuj.AutoSize = true;
			linkDrukuj.Name = "linkDrukuj";
			linkDrukuj.TabIndex = 15;
			linkDrukuj.TabStop = true;
			linkDrukuj.Text = "Drukuj";
			linkDrukuj.LinkClicked += new LinkLabelLinkClickedEventHandler(PrintProfile);
			// 
			// linkEksport
			// 
			linkEksport.AutoSize = true;
			linkEksport.Name = "linkEksport";
			linkEksport.TabIndex = 16;
			linkEksport.TabStop = true;
			linkEksport.Text = "Eksport";
			linkEksport.LinkClicked += new LinkLabelLinkClickedEventHandler(ExportProfiles);
			// 
			// linkImport
			// 
			linkImport.AutoSize = true;
			linkImport.Name = "linkImport";
			linkImport.TabIndex = 17;
			linkImport.TabStop = true;
			linkImport.Text = "Import";
			linkImport.LinkClicked += new LinkLabelLinkClickedEventHandler(ImportProfiles);
			// 
			// linkUzytkownicy
			// 
			linkUzytkownicy.AutoSize = true;
			linkUzytkownicy.Name = "linkUzytkownicy";
			linkUzytkownicy.TabIndex = 18;
			linkUzytkownicy.TabStop = true;
			linkUzytkownicy.Text = "Użytkownicy profilu";
			linkUzytkownicy.LinkClicked += new LinkLabelLinkClickedEventHandler(OnManageProfileLinkClicked);
			// 
			// linkZaznacz
			// 
			linkZaznacz.AutoSize = true;
			linkZaznacz.Name = "linkZaznacz";
			linkZaznacz.TabIndex = 19;
			linkZaznacz.TabStop = true;
			linkZaznacz.Text = "Zaznacz wszystkie";
			linkZaznacz.LinkClicked += new LinkLabelLinkClickedEventHandler(SelectAllProfileRows);
			// 
			// linkOdznacz
			// 
			linkOdznacz.AutoSize = true;
			linkOdznacz.Name = "linkOdznacz";
			linkOdznacz.TabIndex = 20;
			linkOdznacz.TabStop = true;
			linkOdznacz.Text = "Odznacz wszystkie";
			linkOdznacz.LinkClicked += new LinkLabelLinkClickedEventHandler(DeselectAllProfileRows);
			// 
			// flowLinks
			// 
			flowLinks.Controls.Add(linkDodaj);
			flowLinks.Controls.Add(linkEdytuj);
			flowLinks.Controls.Add(linkUsun);
			flowLinks.Controls.Add(linkPowiel);
			flowLinks.Controls.Add(linkDrukuj);
			flowLinks.Controls.Add(linkEksport);
			flowLinks.Controls.Add(linkImport);
			flowLinks.Controls.Add(linkUzytkownicy);
			flowLinks.Controls.Add(linkZaznacz);
			flowLinks.Controls.Add(linkOdznacz);
			flowLinks.AutoSize = true;
			flowLinks.Dock = DockStyle.Top;
			flowLinks.Name = "flowLinks";
			flowLinks.Padding = new Padding(3);
			flowLinks.Size = new System.Drawing.Size(646, 26);
			flowLinks.TabIndex = 21;
			// 
			// lblKody
			// 
			lblKody.AutoSize = true;
			lblKody.Margin = new Padding(3, 6, 3, 0);
			lblKody.Name = "lblKody";
			lblKody.TabIndex = 22;
			lblKody.Text = "Kody:";
			// 
			// chkControlCharacters
			// 
			chkControlCharacters.AutoSize = true;
			chkControlCharacters.Checked = true;
			chkControlCharacters.CheckState = CheckState.Checked;
			chkControlCharacters.Name = "chkControlCharacters";
			chkControlCharacters.TabIndex = 23;
			chkControlCharacters.Text = "Znaki sterujące";
			chkControlCharacters.UseVisualStyleBackColor = true;
			chkControlCharacters.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkSpaceCharacters
			// 
			chkSpaceCharacters.AutoSize = true;
			chkSpaceCharacters.Checked = true;
			chkSpaceCharacters.CheckState = CheckState.Checked;
			chkSpaceCharacters.Name = "chkSpaceCharacters";
			chkSpaceCharacters.TabIndex = 24;
			chkSpaceCharacters.Text = "Spacje";
			chkSpaceCharacters.UseVisualStyleBackColor = true;
			chkSpaceCharacters.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkDigitsAndSymbols
			// 
			chkDigitsAndSymbols.AutoSize = true;
			chkDigitsAndSymbols.Checked = true;
			chkDigitsAndSymbols.CheckState = CheckState.Checked;
			chkDigitsAndSymbols.Name = "chkDigitsAndSymbols";
			chkDigitsAndSymbols.TabIndex = 25;
			chkDigitsAndSymbols.Text = "Cyfry i symbole";
			chkDigitsAndSymbols.UseVisualStyleBackColor = true;
			chkDigitsAndSymbols.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkPunctuationMarks
			// 
			chkPunctuationMarks.AutoSize = true;
			chkPunctuationMarks.Checked = true;
			chkPunctuationMarks.CheckState = CheckState.Checked;
			chkPunctuationMarks.Name = "chkPunctuationMarks";
			chkPunctuationMarks.TabIndex = 26;
			chkPunctuationMarks.Text = "Interpunkcja";
			chkPunctuationMarks.UseVisualStyleBackColor = true;
			chkPunctuationMarks.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkBracketsAndMarks
			// 
			chkBracketsAndMarks.AutoSize = true;
			chkBracketsAndMarks.Checked = true;
			chkBracketsAndMarks.CheckState = CheckState.Checked;
			chkBracketsAndMarks.Name = "chkBracketsAndMarks";
			chkBracketsAndMarks.TabIndex = 27;
			chkBracketsAndMarks.Text = "Nawiasy i znaczniki";
			chkBracketsAndMarks.UseVisualStyleBackColor = true;
			chkBracketsAndMarks.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkExtendedLatin
			// 
			chkExtendedLatin.AutoSize = true;
			chkExtendedLatin.Checked = true;
			chkExtendedLatin.CheckState = CheckState.Checked;
			chkExtendedLatin.Name = "chkExtendedLatin";
			chkExtendedLatin.TabIndex = 28;
			chkExtendedLatin.Text = "Rozszerzona łacina";
			chkExtendedLatin.UseVisualStyleBackColor = true;
			chkExtendedLatin.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// chkSymbolsBlock
			// 
			chkSymbolsBlock.AutoSize = true;
			chkSymbolsBlock.Checked = true;
			chkSymbolsBlock.CheckState = CheckState.Checked;
			chkSymbolsBlock.Name = "chkSymbolsBlock";
			chkSymbolsBlock.TabIndex = 29;
			chkSymbolsBlock.Text = "Blok symboli";
			chkSymbolsBlock.UseVisualStyleBackColor = true;
			chkSymbolsBlock.CheckedChanged += new System.EventHandler(ApplyCodeFilter);
			// 
			// flowKody
			// 
			flowKody.Controls.Add(lblKody);
			flowKody.Controls.Add(chkControlCharacters);
			flowKody.Controls.Add(chkSpaceCharacters);
			flowKody.Controls.Add(chkDigitsAndSymbols);
			flowKody.Controls.Add(chkPunctuationMarks);
			flowKody.Controls.Add(chkBracketsAndMarks);
			flowKody.Controls.Add(chkExtendedLatin);
			flowKody.Controls.Add(chkSymbolsBlock);
			flowKody.AutoSize = true;
			flowKody.Dock = DockStyle.Top;
			flowKody.Name = "flowKody";
			flowKody.Padding = new Padding(3);
			flowKody.Size = new System.Drawing.Size(646, 30);
			flowKody.TabIndex = 30;
			// 
			// dgvProfiles
			// 
			dgvProfiles.AllowUserToAddRows = false;
			dgvProfiles.AllowUserToDeleteRows = false;
			dgvProfiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvProfiles.AutoGenerateColumns = false;
			dgvProfiles.Columns.AddRange(new DataGridViewColumn[] {
						dgvProfilesId,
						dgvProfilesNazwa,
						dgvProfilesUprawnienia,
						dgvProfilesZestawienia,
						dgvProfilesSlowniki,
						dgvProfilesTransformacje});
			dgvProfiles.DataSource = bindingSourceProfile;
			dgvProfiles.Dock = DockStyle.Fill;
			dgvProfiles.Name = "dgvProfiles";
			dgvProfiles.ReadOnly = true;
			dgvProfiles.RowHeadersVisible = false;
			dgvProfiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvProfiles.TabIndex = 31;
			dgvProfiles.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			dgvProfiles.SelectionChanged += new System.EventHandler(OnRefreshPrimary);
			// 
			// dgvProfilesId
			// 
			dgvProfilesId.DataPropertyName = "Id";
			dgvProfilesId.HeaderText = "Id";
			dgvProfilesId.Name = "ID";
			dgvProfilesId.ReadOnly = true;
			// 
			// dgvProfilesNazwa
			// 
			dgvProfilesNazwa.DataPropertyName = "Nazwa";
			dgvProfilesNazwa.HeaderText = "Nazwa profilu";
			dgvProfilesNazwa.Name = "dgvProfilesNazwa";
			dgvProfilesNazwa.ReadOnly = true;
			// 
			// dgvProfilesUprawnienia
			// 
			dgvProfilesUprawnienia.DataPropertyName = "isUprawnienia";
			dgvProfilesUprawnienia.HeaderText = "Uprawnienia";
			dgvProfilesUprawnienia.Name = "dgvProfilesUprawnienia";
			dgvProfilesUprawnienia.ReadOnly = true;
			// 
			// dgvProfilesZestawienia
			// 
			dgvProfilesZestawienia.DataPropertyName = "isZestawienia";
			dgvProfilesZestawienia.HeaderText = "Zestawienia";
			dgvProfilesZestawienia.Name = "dgvProfilesZestawienia";
			dgvProfilesZestawienia.ReadOnly = true;
			// 
			// dgvProfilesSlowniki
			// 
			dgvProfilesSlowniki.DataPropertyName = "isSlowniki";
			dgvProfilesSlowniki.HeaderText = "Słowniki";
			dgvProfilesSlowniki.Name = "dgvProfilesSlowniki";
			dgvProfilesSlowniki.ReadOnly = true;
			// 
			// dgvProfilesTransformacje
			// 
			dgvProfilesTransformacje.DataPropertyName = "isTransformacje";
			dgvProfilesTransformacje.HeaderText = "Transformacje";
			dgvProfilesTransformacje.Name = "dgvProfilesTransformacje";
			dgvProfilesTransformacje.ReadOnly = true;
			// 
			// tabProfiles
			// 
			tabProfiles.Controls.Add(dgvProfiles);
			tabProfiles.Controls.Add(flowKody);
			tabProfiles.Controls.Add(flowLinks);
			tabProfiles.Location = new System.Drawing.Point(4, 22);
			tabProfiles.Name = "tabProfiles";
			tabProfiles.Padding = new Padding(3);
			tabProfiles.Size = new System.Drawing.Size(652, 585);
			tabProfiles.TabIndex = 32;
			tabProfiles.Text = "Profile";
			tabProfiles.UseVisualStyleBackColor = true;
			// 
			// bindingSourceWarehouses
			// 
			bindingSourceWarehouses.DataMember = "Magazyny";
			bindingSourceWarehouses.DataSource = dataSet1;
			// 
			// bsAssignedWarehouses
			// 
			bsAssignedWarehouses.DataMember = "Uzytkownicy";
			bsAssignedWarehouses.DataSource = dataSet1;
			// 
			// bsAvailableWarehouses
			// 
			bsAvailableWarehouses.DataMember = "Uzytkownicy";
			bsAvailableWarehouses.DataSource = dataSet1;
			// 
			// dgvWarehouses
			// 
			dgvWarehouses.AllowUserToAddRows = false;
			dgvWarehouses.AllowUserToDeleteRows = false;
			dgvWarehouses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvWarehouses.DataSource = bindingSourceWarehouses;
			dgvWarehouses.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvWarehouses.Location = new System.Drawing.Point(6, 6);
			dgvWarehouses.Name = "dgvWarehouses";
			dgvWarehouses.ReadOnly = true;
			dgvWarehouses.RowHeadersVisible = false;
			dgvWarehouses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvWarehouses.Size = new System.Drawing.Size(250, 573);
			dgvWarehouses.TabIndex = 33;
			dgvWarehouses.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabWarehousesPrzypisane
			// 
			tabWarehousesPrzypisane.AutoSize = true;
			tabWarehousesPrzypisane.Location = new System.Drawing.Point(262, 6);
			tabWarehousesPrzypisane.Name = "tabWarehousesPrzypisane";
			tabWarehousesPrzypisane.TabIndex = 34;
			tabWarehousesPrzypisane.Text = "Przypisane:";
			// 
			// dgvAssignedWarehouses
			// 
			dgvAssignedWarehouses.AllowUserToAddRows = false;
			dgvAssignedWarehouses.AllowUserToDeleteRows = false;
			dgvAssignedWarehouses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedWarehouses.DataSource = bsAssignedWarehouses;
			dgvAssignedWarehouses.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedWarehouses.Location = new System.Drawing.Point(262, 24);
			dgvAssignedWarehouses.Name = "dgvAssignedWarehouses";
			dgvAssignedWarehouses.ReadOnly = true;
			dgvAssignedWarehouses.RowHeadersVisible = false;
			dgvAssignedWarehouses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedWarehouses.Size = new System.Drawing.Size(384, 250);
			dgvAssignedWarehouses.TabIndex = 35;
			dgvAssignedWarehouses.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabWarehousesPrzycisk1
			// 
			tabWarehousesPrzycisk1.Location = new System.Drawing.Point(262, 280);
			tabWarehousesPrzycisk1.Name = "tabWarehousesPrzycisk1";
			tabWarehousesPrzycisk1.Size = new System.Drawing.Size(92, 23);
			tabWarehousesPrzycisk1.TabIndex = 36;
			tabWarehousesPrzycisk1.Text = "Usuń zaznaczone";
			tabWarehousesPrzycisk1.UseVisualStyleBackColor = true;
			tabWarehousesPrzycisk1.Click += new System.EventHandler(OnWarehouseRemoveSelectedClick);
			// 
			// tabWarehousesPrzycisk2
			// 
			tabWarehousesPrzycisk2.Location = new System.Drawing.Point(358, 280);
			tabWarehousesPrzycisk2.Name = "tabWarehousesPrzycisk2";
			tabWarehousesPrzycisk2.Size = new System.Drawing.Size(92, 23);
			tabWarehousesPrzycisk2.TabIndex = 37;
			tabWarehousesPrzycisk2.Text = "Usuń wszystkie";
			tabWarehousesPrzycisk2.UseVisualStyleBackColor = true;
			tabWarehousesPrzycisk2.Click += new System.EventHandler(OnWarehouseRemoveAllClick);
			// 
			// tabWarehousesPrzycisk3
			// 
			tabWarehousesPrzycisk3.Location = new System.Drawing.Point(454, 280);
			tabWarehousesPrzycisk3.Name = "tabWarehousesPrzycisk3";
			tabWarehousesPrzycisk3.Size = new System.Drawing.Size(92, 23);
			tabWarehousesPrzycisk3.TabIndex = 38;
			tabWarehousesPrzycisk3.Text = "Dodaj wszystkie";
			tabWarehousesPrzycisk3.UseVisualStyleBackColor = true;
			tabWarehousesPrzycisk3.Click += new System.EventHandler(OnWarehouseAddAllClick);
			// 
			// tabWarehousesPrzycisk4
			// 
			tabWarehousesPrzycisk4.Location = new System.Drawing.Point(550, 280);
			tabWarehousesPrzycisk4.Name = "tabWarehousesPrzycisk4";
			tabWarehousesPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabWarehousesPrzycisk4.TabIndex = 39;
			tabWarehousesPrzycisk4.Text = "Dodaj zaznaczone";
			tabWarehousesPrzycisk4.UseVisualStyleBackColor = true;
			tabWarehousesPrzycisk4.Click += new System.EventHandler(OnWarehouseAddSelectedClick);
			// 
			// tabWarehousesOdswiez
			// 
			tabWarehousesOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabWarehousesOdswiez.Location = new System.Drawing.Point(262, 556);
			tabWarehousesOdswiez.Name = "tabWarehousesOdswiez";
			tabWarehousesOdswiez.Size = new System.Drawing.Size(92, 23);
			tabWarehousesOdswiez.TabIndex = 40;
			tabWarehousesOdswiez.Text = "Odśwież";
			tabWarehousesOdswiez.UseVisualStyleBackColor = true;
			tabWarehousesOdswiez.Click += new System.EventHandler(OnWarehouseRefreshClick);
			// 
			// tabWarehousesDostepne
			// 
			tabWarehousesDostepne.AutoSize = true;
			tabWarehousesDostepne.Location = new System.Drawing.Point(262, 310);
			tabWarehousesDostepne.Name = "tabWarehousesDostepne";
			tabWarehousesDostepne.TabIndex = 41;
			tabWarehousesDostepne.Text = "Dostępne:";
			// 
			// dgvAvailableWarehouses
			// 
			dgvAvailableWarehouses.AllowUserToAddRows = false;
			dgvAvailableWarehouses.AllowUserToDeleteRows = false;
			dgvAvailableWarehouses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailableWarehouses.DataSource = bsAvailableWarehouses;
			dgvAvailableWarehouses.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailableWarehouses.Location = new System.Drawing.Point(262, 328);
			dgvAvailableWarehouses.Name = "dgvAvailableWarehouses";
			dgvAvailableWarehouses.ReadOnly = true;
			dgvAvailableWarehouses.RowHeadersVisible = false;
			dgvAvailableWarehouses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailableWarehouses.Size = new System.Drawing.Size(384, 222);
			dgvAvailableWarehouses.TabIndex = 42;
			dgvAvailableWarehouses.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabWarehouses
			// 
			tabWarehouses.Controls.Add(dgvWarehouses);
			tabWarehouses.Controls.Add(tabWarehousesPrzypisane);
			tabWarehouses.Controls.Add(dgvAssignedWarehouses);
			tabWarehouses.Controls.Add(tabWarehousesPrzycisk1);
			tabWarehouses.Controls.Add(tabWarehousesPrzycisk2);
			tabWarehouses.Controls.Add(tabWarehousesPrzycisk3);
			tabWarehouses.Controls.Add(tabWarehousesPrzycisk4);
			tabWarehouses.Controls.Add(tabWarehousesOdswiez);
			tabWarehouses.Controls.Add(tabWarehousesDostepne);
			tabWarehouses.Controls.Add(dgvAvailableWarehouses);
			tabWarehouses.Location = new System.Drawing.Point(4, 22);
			tabWarehouses.Name = "tabWarehouses";
			tabWarehouses.Padding = new Padding(3);
			tabWarehouses.Size = new System.Drawing.Size(652, 585);
			tabWarehouses.TabIndex = 43;
			tabWarehouses.Text = "Magazyny";
			tabWarehouses.UseVisualStyleBackColor = true;
			// 
			// bindingSourceSummaries
			// 
			bindingSourceSummaries.DataMember = "Zestawienia";
			bindingSourceSummaries.DataSource = dataSet1;
			// 
			// bsAssignedSummaries
			// 
			bsAssignedSummaries.DataMember = "Profile";
			bsAssignedSummaries.DataSource = dataSet1;
			// 
			// bsAvailableSummaries
			// 
			bsAvailableSummaries.DataMember = "Profile";
			bsAvailableSummaries.DataSource = dataSet1;
			// 
			// dgvSummaries
			// 
			dgvSummaries.AllowUserToAddRows = false;
			dgvSummaries.AllowUserToDeleteRows = false;
			dgvSummaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvSummaries.DataSource = bindingSourceSummaries;
			dgvSummaries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvSummaries.Location = new System.Drawing.Point(6, 6);
			dgvSummaries.Name = "dgvSummaries";
			dgvSummaries.ReadOnly = true;
			dgvSummaries.RowHeadersVisible = false;
			dgvSummaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvSummaries.Size = new System.Drawing.Size(250, 573);
			dgvSummaries.TabIndex = 44;
			dgvSummaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabSummariesPrzypisane
			// 
			tabSummariesPrzypisane.AutoSize = true;
			tabSummariesPrzypisane.Location = new System.Drawing.Point(262, 6);
			tabSummariesPrzypisane.Name = "tabSummariesPrzypisane";
			tabSummariesPrzypisane.TabIndex = 45;
			tabSummariesPrzypisane.Text = "Przypisane:";
			// 
			// dgvAssignedSummaries
			// 
			dgvAssignedSummaries.AllowUserToAddRows = false;
			dgvAssignedSummaries.AllowUserToDeleteRows = false;
			dgvAssignedSummaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedSummaries.DataSource = bsAssignedSummaries;
			dgvAssignedSummaries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedSummaries.Location = new System.Drawing.Point(262, 24);
			dgvAssignedSummaries.Name = "dgvAssignedSummaries";
			dgvAssignedSummaries.ReadOnly = true;
			dgvAssignedSummaries.RowHeadersVisible = false;
			dgvAssignedSummaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedSummaries.Size = new System.Drawing.Size(384, 250);
			dgvAssignedSummaries.TabIndex = 46;
			dgvAssignedSummaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabSummariesPrzycisk1
			// 
			tabSummariesPrzycisk1.Location = new System.Drawing.Point(262, 280);
			tabSummariesPrzycisk1.Name = "tabSummariesPrzycisk1";
			tabSummariesPrzycisk1.Size = new System.Drawing.Size(92, 23);
			tabSummariesPrzycisk1.TabIndex = 47;
			tabSummariesPrzycisk1.Text = "Usuń zaznaczone";
			tabSummariesPrzycisk1.UseVisualStyleBackColor = true;
			tabSummariesPrzycisk1.Click += new System.EventHandler(OnSummaryRemoveSelectedClick);
			// 
			// tabSummariesPrzycisk2
			// 
			tabSummariesPrzycisk2.Location = new System.Drawing.Point(358, 280);
			tabSummariesPrzycisk2.Name = "tabSummariesPrzycisk2";
			tabSummariesPrzycisk2.Size = new System.Drawing.Size(92, 23);
			tabSummariesPrzycisk2.TabIndex = 48;
			tabSummariesPrzycisk2.Text = "Usuń wszystkie";
			tabSummariesPrzycisk2.UseVisualStyleBackColor = true;
			tabSummariesPrzycisk2.Click += new System.EventHandler(OnSummaryRemoveAllClick);
			// 
			// tabSummariesPrzycisk3
			// 
			tabSummariesPrzycisk3.Location = new System.Drawing.Point(454, 280);
			tabSummariesPrzycisk3.Name = "tabSummariesPrzycisk3";
			tabSummariesPrzycisk3.Size = new System.Drawing.Size(92, 23);
			tabSummariesPrzycisk3.TabIndex = 49;
			tabSummariesPrzycisk3.Text = "Dodaj wszystkie";
			tabSummariesPrzycisk3.UseVisualStyleBackColor = true;
			tabSummariesPrzycisk3.Click += new System.EventHandler(OnSummaryAddAllClick);
			// 
			// tabSummariesPrzycisk4
			// 
			tabSummariesPrzycisk4.Location = new System.Drawing.Point(550, 280);
			tabSummariesPrzycisk4.Name = "tabSummariesPrzycisk4";
			tabSummariesPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabSummariesPrzycisk4.TabIndex = 50;
			tabSummariesPrzycisk4.Text = "Dodaj zaznaczone";
			tabSummariesPrzycisk4.UseVisualStyleBackColor = true;
			tabSummariesPrzycisk4.Click += new System.EventHandler(OnSummaryAddSelectedClick);
			// 
			// tabSummariesOdswiez
			// 
			tabSummariesOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabSummariesOdswiez.Location = new System.Drawing.Point(262, 556);
			tabSummariesOdswiez.Name = "tabSummariesOdswiez";
			tabSummariesOdswiez.Size = new System.Drawing.Size(92, 23);
			tabSummariesOdswiez.TabIndex = 51;
			tabSummariesOdswiez.Text = "Odśwież";
			tabSummariesOdswiez.UseVisualStyleBackColor = true;
			tabSummariesOdswiez.Click += new System.EventHandler(OnSummaryRefreshClick);
			// 
			// tabSummariesDostepne
			// 
			tabSummariesDostepne.AutoSize = true;
			tabSummariesDostepne.Location = new System.Drawing.Point(262, 310);
			tabSummariesDostepne.Name = "tabSummariesDostepne";
			tabSummariesDostepne.TabIndex = 52;
			tabSummariesDostepne.Text = "Dostępne:";
			// 
			// dgvAvailableSummaries
			// 
			dgvAvailableSummaries.AllowUserToAddRows = false;
			dgvAvailableSummaries.AllowUserToDeleteRows = false;
			dgvAvailableSummaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailableSummaries.DataSource = bsAvailableSummaries;
			dgvAvailableSummaries.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailableSummaries.Location = new System.Drawing.Point(262, 328);
			dgvAvailableSummaries.Name = "dgvAvailableSummaries";
			dgvAvailableSummaries.ReadOnly = true;
			dgvAvailableSummaries.RowHeadersVisible = false;
			dgvAvailableSummaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailableSummaries.Size = new System.Drawing.Size(384, 222);
			dgvAvailableSummaries.TabIndex = 53;
			dgvAvailableSummaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabSummaries
			// 
			tabSummaries.Controls.Add(dgvSummaries);
			tabSummaries.Controls.Add(tabSummariesPrzypisane);
			tabSummaries.Controls.Add(dgvAssignedSummaries);
			tabSummaries.Controls.Add(tabSummariesPrzycisk1);
			tabSummaries.Controls.Add(tabSummariesPrzycisk2);
			tabSummaries.Controls.Add(tabSummariesPrzycisk3);
			tabSummaries.Controls.Add(tabSummariesPrzycisk4);
			tabSummaries.Controls.Add(tabSummariesOdswiez);
			tabSummaries.Controls.Add(tabSummariesDostepne);
			tabSummaries.Controls.Add(dgvAvailableSummaries);
			tabSummaries.Location = new System.Drawing.Point(4, 22);
			tabSummaries.Name = "tabSummaries";
			tabSummaries.Padding = new Padding(3);
			tabSummaries.Size = new System.Drawing.Size(652, 585);
			tabSummaries.TabIndex = 54;
			tabSummaries.Text = "Zestawienia";
			tabSummaries.UseVisualStyleBackColor = true;
			// 
			// bindingSourceDictionaries
			// 
			bindingSourceDictionaries.DataMember = "Slowniki";
			bindingSourceDictionaries.DataSource = dataSet1;
			// 
			// bsAssignedDictionaries
			// 
			bsAssignedDictionaries.DataMember = "Profile";
			bsAssignedDictionaries.DataSource = dataSet1;
			// 
			// bsAvailableDictionaries
			// 
			bsAvailableDictionaries.DataMember = "Profile";
			bsAvailableDictionaries.DataSource = dataSet1;
			// 
			// dgvDictionaries
			// 
			dgvDictionaries.AllowUserToAddRows = false;
			dgvDictionaries.AllowUserToDeleteRows = false;
			dgvDictionaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvDictionaries.DataSource = bindingSourceDictionaries;
			dgvDictionaries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvDictionaries.Location = new System.Drawing.Point(6, 6);
			dgvDictionaries.Name = "dgvDictionaries";
			dgvDictionaries.ReadOnly = true;
			dgvDictionaries.RowHeadersVisible = false;
			dgvDictionaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvDictionaries.Size = new System.Drawing.Size(250, 573);
			dgvDictionaries.TabIndex = 55;
			dgvDictionaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabDictionariesPrzypisane
			// 
			tabDictionariesPrzypisane.AutoSize = true;
			tabDictionariesPrzypisane.Location = new System.Drawing.Point(262, 6);
			tabDictionariesPrzypisane.Name = "tabDictionariesPrzypisane";
			tabDictionariesPrzypisane.TabIndex = 56;
			tabDictionariesPrzypisane.Text = "Przypisane:";
			// 
			// dgvAssignedDictionaries
			// 
			dgvAssignedDictionaries.AllowUserToAddRows = false;
			dgvAssignedDictionaries.AllowUserToDeleteRows = false;
			dgvAssignedDictionaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedDictionaries.DataSource = bsAssignedDictionaries;
			dgvAssignedDictionaries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedDictionaries.Location = new System.Drawing.Point(262, 24);
			dgvAssignedDictionaries.Name = "dgvAssignedDictionaries";
			dgvAssignedDictionaries.ReadOnly = true;
			dgvAssignedDictionaries.RowHeadersVisible = false;
			dgvAssignedDictionaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedDictionaries.Size = new System.Drawing.Size(384, 250);
			dgvAssignedDictionaries.TabIndex = 57;
			dgvAssignedDictionaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabDictionariesPrzycisk1
			// 
			tabDictionariesPrzycisk1.Location = new System.Drawing.Point(262, 280);
			tabDictionariesPrzycisk1.Name = "tabDictionariesPrzycisk1";
			tabDictionariesPrzycisk1.Size = new System.Drawing.Size(92, 23);
			tabDictionariesPrzycisk1.TabIndex = 58;
			tabDictionariesPrzycisk1.Text = "Usuń zaznaczone";
			tabDictionariesPrzycisk1.UseVisualStyleBackColor = true;
			tabDictionariesPrzycisk1.Click += new System.EventHandler(OnDictionaryRemoveSelectedClick);
			// 
			// tabDictionariesPrzycisk2
			// 
			tabDictionariesPrzycisk2.Location = new System.Drawing.Point(358, 280);
			tabDictionariesPrzycisk2.Name = "tabDictionariesPrzycisk2";
			tabDictionariesPrzycisk2.Size = new System.Drawing.Size(92, 23);
			tabDictionariesPrzycisk2.TabIndex = 59;
			tabDictionariesPrzycisk2.Text = "Usuń wszystkie";
			tabDictionariesPrzycisk2.UseVisualStyleBackColor = true;
			tabDictionariesPrzycisk2.Click += new System.EventHandler(OnDictionaryRemoveAllClick);
			// 
			// tabDictionariesPrzycisk3
			// 
			tabDictionariesPrzycisk3.Location = new System.Drawing.Point(454, 280);
			tabDictionariesPrzycisk3.Name = "tabDictionariesPrzycisk3";
			tabDictionariesPrzycisk3.Size = new System.Drawing.Size(92, 23);
			tabDictionariesPrzycisk3.TabIndex = 60;
			tabDictionariesPrzycisk3.Text = "Dodaj wszystkie";
			tabDictionariesPrzycisk3.UseVisualStyleBackColor = true;
			tabDictionariesPrzycisk3.Click += new System.EventHandler(OnDictionaryAddAllClick);
			// 
			// tabDictionariesPrzycisk4
			// 
			tabDictionariesPrzycisk4.Location = new System.Drawing.Point(550, 280);
			tabDictionariesPrzycisk4.Name = "tabDictionariesPrzycisk4";
			tabDictionariesPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabDictionariesPrzycisk4.TabIndex = 61;
			tabDictionariesPrzycisk4.Text = "Dodaj zaznaczone";
			tabDictionariesPrzycisk4.UseVisualStyleBackColor = true;
			tabDictionariesPrzycisk4.Click += new System.EventHandler(OnDictionaryAddSelectedClick);
			// 
			// tabDictionariesOdswiez
			// 
			tabDictionariesOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabDictionariesOdswiez.Location = new System.Drawing.Point(262, 556);
			tabDictionariesOdswiez.Name = "tabDictionariesOdswiez";
			tabDictionariesOdswiez.Size = new System.Drawing.Size(92, 23);
			tabDictionariesOdswiez.TabIndex = 62;
			tabDictionariesOdswiez.Text = "Odśwież";
			tabDictionariesOdswiez.UseVisualStyleBackColor = true;
			tabDictionariesOdswiez.Click += new System.EventHandler(OnDictionaryRefreshClick);
			// 
			// tabDictionariesDostepne
			// 
			tabDictionariesDostepne.AutoSize = true;
			tabDictionariesDostepne.Location = new System.Drawing.Point(262, 310);
			tabDictionariesDostepne.Name = "tabDictionariesDostepne";
			tabDictionariesDostepne.TabIndex = 63;
			tabDictionariesDostepne.Text = "Dostępne:";
			// 
			// dgvAvailableDictionaries
			// 
			dgvAvailableDictionaries.AllowUserToAddRows = false;
			dgvAvailableDictionaries.AllowUserToDeleteRows = false;
			dgvAvailableDictionaries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailableDictionaries.DataSource = bsAvailableDictionaries;
			dgvAvailableDictionaries.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailableDictionaries.Location = new System.Drawing.Point(262, 328);
			dgvAvailableDictionaries.Name = "dgvAvailableDictionaries";
			dgvAvailableDictionaries.ReadOnly = true;
			dgvAvailableDictionaries.RowHeadersVisible = false;
			dgvAvailableDictionaries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailableDictionaries.Size = new System.Drawing.Size(384, 222);
			dgvAvailableDictionaries.TabIndex = 64;
			dgvAvailableDictionaries.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabDictionaries
			// 
			tabDictionaries.Controls.Add(dgvDictionaries);
			tabDictionaries.Controls.Add(tabDictionariesPrzypisane);
			tabDictionaries.Controls.Add(dgvAssignedDictionaries);
			tabDictionaries.Controls.Add(tabDictionariesPrzycisk1);
			tabDictionaries.Controls.Add(tabDictionariesPrzycisk2);
			tabDictionaries.Controls.Add(tabDictionariesPrzycisk3);
			tabDictionaries.Controls.Add(tabDictionariesPrzycisk4);
			tabDictionaries.Controls.Add(tabDictionariesOdswiez);
			tabDictionaries.Controls.Add(tabDictionariesDostepne);
			tabDictionaries.Controls.Add(dgvAvailableDictionaries);
			tabDictionaries.Location = new System.Drawing.Point(4, 22);
			tabDictionaries.Name = "tabDictionaries";
			tabDictionaries.Padding = new Padding(3);
			tabDictionaries.Size = new System.Drawing.Size(652, 585);
			tabDictionaries.TabIndex = 65;
			tabDictionaries.Text = "Słowniki";
			tabDictionaries.UseVisualStyleBackColor = true;
			// 
			// bindingSourceOperators
			// 
			bindingSourceOperators.DataMember = "Uzytkownicy";
			bindingSourceOperators.DataSource = dataSet1;
			// 
			// bindingSourceLayouts
			// 
			bindingSourceLayouts.DataMember = "Gridy";
			bindingSourceLayouts.DataSource = dataSet1;
			// 
			// bindingSourceLayoutsFiltered
			// 
			bindingSourceLayoutsFiltered.DataMember = "Gridy";
			bindingSourceLayoutsFiltered.DataSource = dataSet1;
			// 
			// bindingSourceGridTargets
			// 
			bindingSourceGridTargets.DataMember = "Uzytkownicy";
			bindingSourceGridTargets.DataSource = dataSet1;
			// 
			// lblProfileSelector
			// 
			lblProfileSelector.AutoSize = true;
			lblProfileSelector.Location = new System.Drawing.Point(6, 9);
			lblProfileSelector.Name = "lblProfileSelector";
			lblProfileSelector.TabIndex = 66;
			lblProfileSelector.Text = "Układy użytkownika:";
			// 
			// profileSelector
			// 
			profileSelector.DataSource = bindingSourceOperators;
			profileSelector.DisplayMember = "Nazwa";
			profileSelector.DropDownStyle = ComboBoxStyle.DropDownList;
			profileSelector.Location = new System.Drawing.Point(120, 6);
			profileSelector.Name = "profileSelector";
			profileSelector.Size = new System.Drawing.Size(250, 21);
			profileSelector.TabIndex = 67;
			profileSelector.ValueMember = "Id";
			profileSelector.SelectedValueChanged += new System.EventHandler(FilterBySelectedValue);
			// 
			// dgvLayouts
			// 
			dgvLayouts.AllowUserToAddRows = false;
			dgvLayouts.AllowUserToDeleteRows = false;
			dgvLayouts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvLayouts.AutoGenerateColumns = false;
			dgvLayouts.Columns.AddRange(new DataGridViewColumn[] {
						dgvLayoutsNazwa,
						dgvLayoutsFormName,
						dgvLayoutsRowName,
						dgvLayoutsSortOrder});
			dgvLayouts.DataSource = bindingSourceLayouts;
			dgvLayouts.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvLayouts.Location = new System.Drawing.Point(6, 52);
			dgvLayouts.Name = "dgvLayouts";
			dgvLayouts.ReadOnly = true;
			dgvLayouts.RowHeadersVisible = false;
			dgvLayouts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvLayouts.Size = new System.Drawing.Size(400, 527);
			dgvLayouts.TabIndex = 68;
			dgvLayouts.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			dgvLayouts.DataError += new DataGridViewDataErrorEventHandler(IgnoreLayoutsDataError);
			// 
			// dgvLayoutsNazwa
			// 
			dgvLayoutsNazwa.DataPropertyName = "Nazwa";
			dgvLayoutsNazwa.HeaderText = "Użytkownik";
			dgvLayoutsNazwa.Name = "dgvLayoutsNazwa";
			dgvLayoutsNazwa.ReadOnly = true;
			// 
			// dgvLayoutsFormName
			// 
			dgvLayoutsFormName.DataPropertyName = "FormName";
			dgvLayoutsFormName.HeaderText = "Lista";
			dgvLayoutsFormName.Name = "dgvLayoutsFormName";
			dgvLayoutsFormName.ReadOnly = true;
			// 
			// dgvLayoutsRowName
			// 
			dgvLayoutsRowName.DataPropertyName = "RowName";
			dgvLayoutsRowName.HeaderText = "Tabela";
			dgvLayoutsRowName.Name = "dgvLayoutsRowName";
			dgvLayoutsRowName.ReadOnly = true;
			// 
			// dgvLayoutsSortOrder
			// 
			dgvLayoutsSortOrder.DataPropertyName = "SortOrder";
			dgvLayoutsSortOrder.HeaderText = "Sortowanie";
			dgvLayoutsSortOrder.Name = "dgvLayoutsSortOrder";
			dgvLayoutsSortOrder.ReadOnly = true;
			// 
			// lblLayoutTargets
			// 
			lblLayoutTargets.AutoSize = true;
			lblLayoutTargets.Location = new System.Drawing.Point(412, 34);
			lblLayoutTargets.Name = "lblLayoutTargets";
			lblLayoutTargets.TabIndex = 69;
			lblLayoutTargets.Text = "Kopiuj do użytkowników:";
			// 
			// lblLayouts
			// 
			lblLayouts.AutoSize = true;
			lblLayouts.Location = new System.Drawing.Point(6, 34);
			lblLayouts.Name = "lblLayouts";
			lblLayouts.TabIndex = 70;
			lblLayouts.Text = "Zapisane układy list:";
			// 
			// dgvLayoutTargets
			// 
			dgvLayoutTargets.AllowUserToAddRows = false;
			dgvLayoutTargets.AllowUserToDeleteRows = false;
			dgvLayoutTargets.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvLayoutTargets.AutoGenerateColumns = false;
			dgvLayoutTargets.Columns.AddRange(new DataGridViewColumn[] {
						dgvLayoutTargetsId,
						dgvLayoutTargetsNazwa});
			dgvLayoutTargets.DataSource = bindingSourceGridTargets;
			dgvLayoutTargets.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvLayoutTargets.Location = new System.Drawing.Point(412, 52);
			dgvLayoutTargets.Name = "dgvLayoutTargets";
			dgvLayoutTargets.ReadOnly = true;
			dgvLayoutTargets.RowHeadersVisible = false;
			dgvLayoutTargets.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvLayoutTargets.Size = new System.Drawing.Size(234, 498);
			dgvLayoutTargets.TabIndex = 71;
			dgvLayoutTargets.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			dgvLayoutTargets.DataError += new DataGridViewDataErrorEventHandler(IgnoreLayoutTargetsDataError);
			// 
			// dgvLayoutTargetsId
			// 
			dgvLayoutTargetsId.DataPropertyName = "Id";
			dgvLayoutTargetsId.HeaderText = "Id";
			dgvLayoutTargetsId.Name = "dgvLayoutTargetsId";
			dgvLayoutTargetsId.ReadOnly = true;
			// 
			// dgvLayoutTargetsNazwa
			// 
			dgvLayoutTargetsNazwa.DataPropertyName = "Nazwa";
			dgvLayoutTargetsNazwa.HeaderText = "Użytkownik";
			dgvLayoutTargetsNazwa.Name = "dgvLayoutTargetsNazwa";
			dgvLayoutTargetsNazwa.ReadOnly = true;
			// 
			// btnKopiujUklady
			// 
			btnKopiujUklady.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			btnKopiujUklady.Location = new System.Drawing.Point(412, 556);
			btnKopiujUklady.Name = "btnKopiujUklady";
			btnKopiujUklady.Size = new System.Drawing.Size(130, 23);
			btnKopiujUklady.TabIndex = 72;
			btnKopiujUklady.Text = "Kopiuj zaznaczone";
			btnKopiujUklady.UseVisualStyleBackColor = true;
			btnKopiujUklady.Click += new System.EventHandler(CopySelectedGridRows);
			// 
			// tabGrid
			// 
			tabGrid.Controls.Add(lblProfileSelector);
			tabGrid.Controls.Add(profileSelector);
			tabGrid.Controls.Add(lblLayouts);
			tabGrid.Controls.Add(dgvLayouts);
			tabGrid.Controls.Add(lblLayoutTargets);
			tabGrid.Controls.Add(dgvLayoutTargets);
			tabGrid.Controls.Add(btnKopiujUklady);
			tabGrid.Location = new System.Drawing.Point(4, 22);
			tabGrid.Name = "tabGrid";
			tabGrid.Padding = new Padding(3);
			tabGrid.Size = new System.Drawing.Size(652, 585);
			tabGrid.TabIndex = 73;
			tabGrid.Text = "Układy list";
			tabGrid.UseVisualStyleBackColor = true;
			// 
			// bindingSourceKasy
			// 
			bindingSourceKasy.DataMember = "Kasy";
			bindingSourceKasy.DataSource = dataSet1;
			// 
			// bsAssignedCashRegisters
			// 
			bsAssignedCashRegisters.DataMember = "Uzytkownicy";
			bsAssignedCashRegisters.DataSource = dataSet1;
			// 
			// bsAvailableCashRegisters
			// 
			bsAvailableCashRegisters.DataMember = "Uzytkownicy";
			bsAvailableCashRegisters.DataSource = dataSet1;
			// 
			// dgvCashRegisters
			// 
			dgvCashRegisters.AllowUserToAddRows = false;
			dgvCashRegisters.AllowUserToDeleteRows = false;
			dgvCashRegisters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvCashRegisters.DataSource = bindingSourceKasy;
			dgvCashRegisters.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvCashRegisters.Location = new System.Drawing.Point(6, 6);
			dgvCashRegisters.Name = "dgvCashRegisters";
			dgvCashRegisters.ReadOnly = true;
			dgvCashRegisters.RowHeadersVisible = false;
			dgvCashRegisters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvCashRegisters.Size = new System.Drawing.Size(250, 573);
			dgvCashRegisters.TabIndex = 74;
			dgvCashRegisters.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabCashRegistersPrzypisane
			// 
			tabCashRegistersPrzypisane.AutoSize = true;
			tabCashRegistersPrzypisane.Location = new System.Drawing.Point(262, 6);
			tabCashRegistersPrzypisane.Name = "tabCashRegistersPrzypisane";
			tabCashRegistersPrzypisane.TabIndex = 75;
			tabCashRegistersPrzypisane.Text = "Przypisane:";
			// 
			// dgvAssignedCashRegisters
			// 
			dgvAssignedCashRegisters.AllowUserToAddRows = false;
			dgvAssignedCashRegisters.AllowUserToDeleteRows = false;
			dgvAssignedCashRegisters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedCashRegisters.DataSource = bsAssignedCashRegisters;
			dgvAssignedCashRegisters.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedCashRegisters.Location = new System.Drawing.Point(262, 24);
			dgvAssignedCashRegisters.Name = "dgvAssignedCashRegisters";
			dgvAssignedCashRegisters.ReadOnly = true;
			dgvAssignedCashRegisters.RowHeadersVisible = false;
			dgvAssignedCashRegisters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedCashRegisters.Size = new System.Drawing.Size(384, 250);
			dgvAssignedCashRegisters.TabIndex = 76;
			dgvAssignedCashRegisters.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabCashRegistersPrzycisk1
			// 
			tabCashRegistersPrzycisk1.Location = new System.Drawing.Point(262, 280);
			tabCashRegistersPrzycisk1.Name = "tabCashRegistersPrzycisk1";
			tabCashRegistersPrzycisk1.Size = new System.Drawing.Size(92, 23);
			tabCashRegistersPrzycisk1.TabIndex = 77;
			tabCashRegistersPrzycisk1.Text = "Usuń zaznaczone";
			tabCashRegistersPrzycisk1.UseVisualStyleBackColor = true;
			tabCashRegistersPrzycisk1.Click += new System.EventHandler(OnCashRegisterRemoveSelectedClick);
			// 
			// tabCashRegistersPrzycisk2
			// 
			tabCashRegistersPrzycisk2.Location = new System.Drawing.Point(358, 280);
			tabCashRegistersPrzycisk2.Name = "tabCashRegistersPrzycisk2";
			tabCashRegistersPrzycisk2.Size = new System.Drawing.Size(92, 23);
			tabCashRegistersPrzycisk2.TabIndex = 78;
			tabCashRegistersPrzycisk2.Text = "Usuń wszystkie";
			tabCashRegistersPrzycisk2.UseVisualStyleBackColor = true;
			tabCashRegistersPrzycisk2.Click += new System.EventHandler(OnCashRegisterRemoveAllClick);
			// 
			// tabCashRegistersPrzycisk3
			// 
			tabCashRegistersPrzycisk3.Location = new System.Drawing.Point(454, 280);
			tabCashRegistersPrzycisk3.Name = "tabCashRegistersPrzycisk3";
			tabCashRegistersPrzycisk3.Size = new System.Drawing.Size(92, 23);
			tabCashRegistersPrzycisk3.TabIndex = 79;
			tabCashRegistersPrzycisk3.Text = "Dodaj wszystkie";
			tabCashRegistersPrzycisk3.UseVisualStyleBackColor = true;
			tabCashRegistersPrzycisk3.Click += new System.EventHandler(OnCashRegisterAddAllClick);
			// 
			// tabCashRegistersPrzycisk4
			// 
			tabCashRegistersPrzycisk4.Location = new System.Drawing.Point(550, 280);
			tabCashRegistersPrzycisk4.Name = "tabCashRegistersPrzycisk4";
			tabCashRegistersPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabCashRegistersPrzycisk4.TabIndex = 80;
			tabCashRegistersPrzycisk4.Text = "Dodaj zaznaczone";
			tabCashRegistersPrzycisk4.UseVisualStyleBackColor = true;
			tabCashRegistersPrzycisk4.Click += new System.EventHandler(OnCashRegisterAddSelectedClick);
			// 
			// tabCashRegistersOdswiez
			// 
			tabCashRegistersOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabCashRegistersOdswiez.Location = new System.Drawing.Point(262, 556);
			tabCashRegistersOdswiez.Name = "tabCashRegistersOdswiez";
			tabCashRegistersOdswiez.Size = new System.Drawing.Size(92, 23);
			tabCashRegistersOdswiez.TabIndex = 81;
			tabCashRegistersOdswiez.Text = "Odśwież";
			tabCashRegistersOdswiez.UseVisualStyleBackColor = true;
			tabCashRegistersOdswiez.Click += new System.EventHandler(OnCashRegisterRefreshClick);
			// 
			// tabCashRegistersDostepne
			// 
			tabCashRegistersDostepne.AutoSize = true;
			tabCashRegistersDostepne.Location = new System.Drawing.Point(262, 310);
			tabCashRegistersDostepne.Name = "tabCashRegistersDostepne";
			tabCashRegistersDostepne.TabIndex = 82;
			tabCashRegistersDostepne.Text = "Dostępne:";
			// 
			// dgvAvailableCashRegisters
			// 
			dgvAvailableCashRegisters.AllowUserToAddRows = false;
			dgvAvailableCashRegisters.AllowUserToDeleteRows = false;
			dgvAvailableCashRegisters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailableCashRegisters.DataSource = bsAvailableCashRegisters;
			dgvAvailableCashRegisters.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailableCashRegisters.Location = new System.Drawing.Point(262, 328);
			dgvAvailableCashRegisters.Name = "dgvAvailableCashRegisters";
			dgvAvailableCashRegisters.ReadOnly = true;
			dgvAvailableCashRegisters.RowHeadersVisible = false;
			dgvAvailableCashRegisters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailableCashRegisters.Size = new System.Drawing.Size(384, 222);
			dgvAvailableCashRegisters.TabIndex = 83;
			dgvAvailableCashRegisters.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabCashRegisters
			// 
			tabCashRegisters.Controls.Add(dgvCashRegisters);
			tabCashRegisters.Controls.Add(tabCashRegistersPrzypisane);
			tabCashRegisters.Controls.Add(dgvAssignedCashRegisters);
			tabCashRegisters.Controls.Add(tabCashRegistersPrzycisk1);
			tabCashRegisters.Controls.Add(tabCashRegistersPrzycisk2);
			tabCashRegisters.Controls.Add(tabCashRegistersPrzycisk3);
			tabCashRegisters.Controls.Add(tabCashRegistersPrzycisk4);
			tabCashRegisters.Controls.Add(tabCashRegistersOdswiez);
			tabCashRegisters.Controls.Add(tabCashRegistersDostepne);
			tabCashRegisters.Controls.Add(dgvAvailableCashRegisters);
			tabCashRegisters.Location = new System.Drawing.Point(4, 22);
			tabCashRegisters.Name = "tabCashRegisters";
			tabCashRegisters.Padding = new Padding(3);
			tabCashRegisters.Size = new System.Drawing.Size(652, 585);
			tabCashRegisters.TabIndex = 84;
			tabCashRegisters.Text = "Kasy";
			tabCashRegisters.UseVisualStyleBackColor = true;
			// 
			// bindingSourceTransforms
			// 
			bindingSourceTransforms.DataMember = "Transformacje";
			bindingSourceTransforms.DataSource = dataSet1;
			// 
			// bsAssignedTransforms
			// 
			bsAssignedTransforms.DataMember = "Profile";
			bsAssignedTransforms.DataSource = dataSet1;
			// 
			// bsAvailableTransforms
			// 
			bsAvailableTransforms.DataMember = "Profile";
			bsAvailableTransforms.DataSource = dataSet1;
			// 
			// dgvTransforms
			// 
			dgvTransforms.AllowUserToAddRows = false;
			dgvTransforms.AllowUserToDeleteRows = false;
			dgvTransforms.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvTransforms.DataSource = bindingSourceTransforms;
			dgvTransforms.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
			dgvTransforms.Location = new System.Drawing.Point(6, 6);
			dgvTransforms.Name = "dgvTransforms";
			dgvTransforms.ReadOnly = true;
			dgvTransforms.RowHeadersVisible = false;
			dgvTransforms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvTransforms.Size = new System.Drawing.Size(250, 573);
			dgvTransforms.TabIndex = 85;
			dgvTransforms.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabTransformsPrzypisane
			// 
			tabTransformsPrzypisane.AutoSize = true;
			tabTransformsPrzypisane.Location = new System.Drawing.Point(262, 6);
			tabTransformsPrzypisane.Name = "tabTransformsPrzypisane";
			tabTransformsPrzypisane.TabIndex = 86;
			tabTransformsPrzypisane.Text = "Przypisane:";
			// 
			// dgvAssignedTransforms
			// 
			dgvAssignedTransforms.AllowUserToAddRows = false;
			dgvAssignedTransforms.AllowUserToDeleteRows = false;
			dgvAssignedTransforms.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAssignedTransforms.DataSource = bsAssignedTransforms;
			dgvAssignedTransforms.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAssignedTransforms.Location = new System.Drawing.Point(262, 24);
			dgvAssignedTransforms.Name = "dgvAssignedTransforms";
			dgvAssignedTransforms.ReadOnly = true;
			dgvAssignedTransforms.RowHeadersVisible = false;
			dgvAssignedTransforms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAssignedTransforms.Size = new System.Drawing.Size(384, 250);
			dgvAssignedTransforms.TabIndex = 87;
			dgvAssignedTransforms.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabTransformsPrzycisk1
			// 
			tabTransformsPrzycisk1.Location = new System.Drawing.Point(262, 280);
			tabTransformsPrzycisk1.Name = "tabTransformsPrzycisk1";
			tabTransformsPrzycisk1.Size = new System.Drawing.Size(92, 23);
			tabTransformsPrzycisk1.TabIndex = 88;
			tabTransformsPrzycisk1.Text = "Usuń zaznaczone";
			tabTransformsPrzycisk1.UseVisualStyleBackColor = true;
			tabTransformsPrzycisk1.Click += new System.EventHandler(OnTransformRemoveSelectedClick);
			// 
			// tabTransformsPrzycisk2
			// 
			tabTransformsPrzycisk2.Location = new System.Drawing.Point(358, 280);
			tabTransformsPrzycisk2.Name = "tabTransformsPrzycisk2";
			tabTransformsPrzycisk2.Size = new System.Drawing.Size(92, 23);
			tabTransformsPrzycisk2.TabIndex = 89;
			tabTransformsPrzycisk2.Text = "Usuń wszystkie";
			tabTransformsPrzycisk2.UseVisualStyleBackColor = true;
			tabTransformsPrzycisk2.Click += new System.EventHandler(OnTransformRemoveAllClick);
			// 
			// tabTransformsPrzycisk3
			// 
			tabTransformsPrzycisk3.Location = new System.Drawing.Point(454, 280);
			tabTransformsPrzycisk3.Name = "tabTransformsPrzycisk3";
			tabTransformsPrzycisk3.Size = new System.Drawing.Size(92, 23);
			tabTransformsPrzycisk3.TabIndex = 90;
			tabTransformsPrzycisk3.Text = "Dodaj wszystkie";
			tabTransformsPrzycisk3.UseVisualStyleBackColor = true;
			tabTransformsPrzycisk3.Click += new System.EventHandler(OnTransformAddAllClick);
			// 
			// tabTransformsPrzycisk4
			// 
			tabTransformsPrzycisk4.Location = new System.Drawing.Point(550, 280);
			tabTransformsPrzycisk4.Name = "tabTransformsPrzycisk4";
			tabTransformsPrzycisk4.Size = new System.Drawing.Size(110, 23);
			tabTransformsPrzycisk4.TabIndex = 91;
			tabTransformsPrzycisk4.Text = "Dodaj zaznaczone";
			tabTransformsPrzycisk4.UseVisualStyleBackColor = true;
			tabTransformsPrzycisk4.Click += new System.EventHandler(OnTransformAddSelectedClick);
			// 
			// tabTransformsOdswiez
			// 
			tabTransformsOdswiez.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			tabTransformsOdswiez.Location = new System.Drawing.Point(262, 556);
			tabTransformsOdswiez.Name = "tabTransformsOdswiez";
			tabTransformsOdswiez.Size = new System.Drawing.Size(92, 23);
			tabTransformsOdswiez.TabIndex = 92;
			tabTransformsOdswiez.Text = "Odśwież";
			tabTransformsOdswiez.UseVisualStyleBackColor = true;
			tabTransformsOdswiez.Click += new System.EventHandler(OnTransformRefreshClick);
			// 
			// tabTransformsDostepne
			// 
			tabTransformsDostepne.AutoSize = true;
			tabTransformsDostepne.Location = new System.Drawing.Point(262, 310);
			tabTransformsDostepne.Name = "tabTransformsDostepne";
			tabTransformsDostepne.TabIndex = 93;
			tabTransformsDostepne.Text = "Dostępne:";
			// 
			// dgvAvailableTransforms
			// 
			dgvAvailableTransforms.AllowUserToAddRows = false;
			dgvAvailableTransforms.AllowUserToDeleteRows = false;
			dgvAvailableTransforms.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvAvailableTransforms.DataSource = bsAvailableTransforms;
			dgvAvailableTransforms.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			dgvAvailableTransforms.Location = new System.Drawing.Point(262, 328);
			dgvAvailableTransforms.Name = "dgvAvailableTransforms";
			dgvAvailableTransforms.ReadOnly = true;
			dgvAvailableTransforms.RowHeadersVisible = false;
			dgvAvailableTransforms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvAvailableTransforms.Size = new System.Drawing.Size(384, 222);
			dgvAvailableTransforms.TabIndex = 94;
			dgvAvailableTransforms.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// tabTransforms
			// 
			tabTransforms.Controls.Add(dgvTransforms);
			tabTransforms.Controls.Add(tabTransformsPrzypisane);
			tabTransforms.Controls.Add(dgvAssignedTransforms);
			tabTransforms.Controls.Add(tabTransformsPrzycisk1);
			tabTransforms.Controls.Add(tabTransformsPrzycisk2);
			tabTransforms.Controls.Add(tabTransformsPrzycisk3);
			tabTransforms.Controls.Add(tabTransformsPrzycisk4);
			tabTransforms.Controls.Add(tabTransformsOdswiez);
			tabTransforms.Controls.Add(tabTransformsDostepne);
			tabTransforms.Controls.Add(dgvAvailableTransforms);
			tabTransforms.Location = new System.Drawing.Point(4, 22);
			tabTransforms.Name = "tabTransforms";
			tabTransforms.Padding = new Padding(3);
			tabTransforms.Size = new System.Drawing.Size(652, 585);
			tabTransforms.TabIndex = 95;
			tabTransforms.Text = "Transformacje";
			tabTransforms.UseVisualStyleBackColor = true;
			// 
			// tabMain
			// 
			tabMain.Controls.Add(tabPermissions);
			tabMain.Controls.Add(tabProfiles);
			tabMain.Controls.Add(tabWarehouses);
			tabMain.Controls.Add(tabSummaries);
			tabMain.Controls.Add(tabDictionaries);
			tabMain.Controls.Add(tabGrid);
			tabMain.Controls.Add(tabCashRegisters);
			tabMain.Controls.Add(tabTransforms);
			tabMain.Dock = DockStyle.Fill;
			tabMain.Name = "tabMain";
			tabMain.SelectedIndex = 0;
			tabMain.Size = new System.Drawing.Size(660, 611);
			tabMain.TabIndex = 96;
			tabMain.SelectedIndexChanged += new System.EventHandler(tabMain_SelectedIndexChanged);
			// 
			// PermissionBindingSource
			// 
			PermissionBindingSource.DataMember = "Uprawnienia";
			PermissionBindingSource.DataSource = dataSet1;
			// 
			// PermissionDetailBindingSource
			// 
			PermissionDetailBindingSource.DataMember = "Uprawnienia";
			PermissionDetailBindingSource.DataSource = dataSet1;
			// 
			// tabCatUprawnieniaPrzypisane
			// 
			tabCatUprawnieniaPrzypisane.AutoSize = true;
			tabCatUprawnieniaPrzypisane.Location = new System.Drawing.Point(6, 9);
			tabCatUprawnieniaPrzypisane.Name = "tabCatUprawnieniaPrzypisane";
			tabCatUprawnieniaPrzypisane.TabIndex = 97;
			tabCatUprawnieniaPrzypisane.Text = "Przypisane:";
			// 
			// PermissionSearchBox
			// 
			PermissionSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			PermissionSearchBox.Location = new System.Drawing.Point(80, 6);
			PermissionSearchBox.Name = "PermissionSearchBox";
			PermissionSearchBox.Size = new System.Drawing.Size(318, 20);
			PermissionSearchBox.TabIndex = 98;
			PermissionSearchBox.TextChanged += new System.EventHandler(ApplyPermissionFilter);
			// 
			// PermissionGrid
			// 
			PermissionGrid.AllowUserToAddRows = false;
			PermissionGrid.AllowUserToDeleteRows = false;
			PermissionGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			PermissionGrid.AutoGenerateColumns = false;
			PermissionGrid.Columns.AddRange(new DataGridViewColumn[] {
						PermissionGridIdL,
						PermissionGridNazwa,
						PermissionGridKategoria});
			PermissionGrid.DataSource = PermissionBindingSource;
			PermissionGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			PermissionGrid.Location = new System.Drawing.Point(6, 32);
			PermissionGrid.Name = "PermissionGrid";
			PermissionGrid.ReadOnly = true;
			PermissionGrid.RowHeadersVisible = false;
			PermissionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			PermissionGrid.Size = new System.Drawing.Size(392, 220);
			PermissionGrid.TabIndex = 99;
			PermissionGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// PermissionGridIdL
			// 
			PermissionGridIdL.DataPropertyName = "Id";
			PermissionGridIdL.HeaderText = "Id";
			PermissionGridIdL.Name = "IdL";
			PermissionGridIdL.ReadOnly = true;
			PermissionGridIdL.Visible = false;
			// 
			// PermissionGridNazwa
			// 
			PermissionGridNazwa.DataPropertyName = "Nazwa";
			PermissionGridNazwa.HeaderText = "Uprawnienie";
			PermissionGridNazwa.Name = "PermissionGridNazwa";
			PermissionGridNazwa.ReadOnly = true;
			// 
			// PermissionGridKategoria
			// 
			PermissionGridKategoria.DataPropertyName = "Kategoria";
			PermissionGridKategoria.HeaderText = "Kategoria";
			PermissionGridKategoria.Name = "PermissionGridKategoria";
			PermissionGridKategoria.ReadOnly = true;
			// 
			// tabCatUprawnieniaPrzycisk1
			// 
			tabCatUprawnieniaPrzycisk1.Location = new System.Drawing.Point(6, 258);
			tabCatUprawnieniaPrzycisk1.Name = "tabCatUprawnieniaPrzycisk1";
			tabCatUprawnieniaPrzycisk1.Size = new System.Drawing.Size(94, 23);
			tabCatUprawnieniaPrzycisk1.TabIndex = 100;
			tabCatUprawnieniaPrzycisk1.Text = "Usuń zazn.";
			tabCatUprawnieniaPrzycisk1.UseVisualStyleBackColor = true;
			tabCatUprawnieniaPrzycisk1.Click += new System.EventHandler(RemoveSelectedUserPermissions);
			// 
			// tabCatUprawnieniaPrzycisk2
			// 
			tabCatUprawnieniaPrzycisk2.Location = new System.Drawing.Point(105, 258);
			tabCatUprawnieniaPrzycisk2.Name = "tabCatUprawnieniaPrzycisk2";
			tabCatUprawnieniaPrzycisk2.Size = new System.Drawing.Size(94, 23);
			tabCatUprawnieniaPrzycisk2.TabIndex = 101;
			tabCatUprawnieniaPrzycisk2.Text = "Usuń wsz.";
			tabCatUprawnieniaPrzycisk2.UseVisualStyleBackColor = true;
			tabCatUprawnieniaPrzycisk2.Click += new System.EventHandler(RemoveAllUserPermissions);
			// 
			// tabCatUprawnieniaPrzycisk3
			// 
			tabCatUprawnieniaPrzycisk3.Location = new System.Drawing.Point(204, 258);
			tabCatUprawnieniaPrzycisk3.Name = "tabCatUprawnieniaPrzycisk3";
			tabCatUprawnieniaPrzycisk3.Size = new System.Drawing.Size(94, 23);
			tabCatUprawnieniaPrzycisk3.TabIndex = 102;
			tabCatUprawnieniaPrzycisk3.Text = "Dodaj wsz.";
			tabCatUprawnieniaPrzycisk3.UseVisualStyleBackColor = true;
			tabCatUprawnieniaPrzycisk3.Click += new System.EventHandler(AddAllUserPermissions);
			// 
			// tabCatUprawnieniaPrzycisk4
			// 
			tabCatUprawnieniaPrzycisk4.Location = new System.Drawing.Point(303, 258);
			tabCatUprawnieniaPrzycisk4.Name = "tabCatUprawnieniaPrzycisk4";
			tabCatUprawnieniaPrzycisk4.Size = new System.Drawing.Size(94, 23);
			tabCatUprawnieniaPrzycisk4.TabIndex = 103;
			tabCatUprawnieniaPrzycisk4.Text = "Dodaj zazn.";
			tabCatUprawnieniaPrzycisk4.UseVisualStyleBackColor = true;
			tabCatUprawnieniaPrzycisk4.Click += new System.EventHandler(AddSelectedUserPermissions);
			// 
			// tabCatUprawnieniaDostepne
			// 
			tabCatUprawnieniaDostepne.AutoSize = true;
			tabCatUprawnieniaDostepne.Location = new System.Drawing.Point(6, 293);
			tabCatUprawnieniaDostepne.Name = "tabCatUprawnieniaDostepne";
			tabCatUprawnieniaDostepne.TabIndex = 104;
			tabCatUprawnieniaDostepne.Text = "Dostępne:";
			// 
			// PermissionDetailSearchBox
			// 
			PermissionDetailSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			PermissionDetailSearchBox.Location = new System.Drawing.Point(80, 290);
			PermissionDetailSearchBox.Name = "PermissionDetailSearchBox";
			PermissionDetailSearchBox.Size = new System.Drawing.Size(318, 20);
			PermissionDetailSearchBox.TabIndex = 105;
			PermissionDetailSearchBox.TextChanged += new System.EventHandler(ApplyPermissionDetailFilter);
			// 
			// PermissionDetailGrid
			// 
			PermissionDetailGrid.AllowUserToAddRows = false;
			PermissionDetailGrid.AllowUserToDeleteRows = false;
			PermissionDetailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			PermissionDetailGrid.AutoGenerateColumns = false;
			PermissionDetailGrid.Columns.AddRange(new DataGridViewColumn[] {
						PermissionDetailGridIdL,
						PermissionDetailGridNazwa,
						PermissionDetailGridKategoria});
			PermissionDetailGrid.DataSource = PermissionDetailBindingSource;
			PermissionDetailGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			PermissionDetailGrid.Location = new System.Drawing.Point(6, 316);
			PermissionDetailGrid.Name = "PermissionDetailGrid";
			PermissionDetailGrid.ReadOnly = true;
			PermissionDetailGrid.RowHeadersVisible = false;
			PermissionDetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			PermissionDetailGrid.Size = new System.Drawing.Size(392, 230);
			PermissionDetailGrid.TabIndex = 106;
			PermissionDetailGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// PermissionDetailGridIdL
			// 
			PermissionDetailGridIdL.DataPropertyName = "Id";
			PermissionDetailGridIdL.HeaderText = "Id";
			PermissionDetailGridIdL.Name = "IdL";
			PermissionDetailGridIdL.ReadOnly = true;
			PermissionDetailGridIdL.Visible = false;
			// 
			// PermissionDetailGridNazwa
			// 
			PermissionDetailGridNazwa.DataPropertyName = "Nazwa";
			PermissionDetailGridNazwa.HeaderText = "Uprawnienie";
			PermissionDetailGridNazwa.Name = "PermissionDetailGridNazwa";
			PermissionDetailGridNazwa.ReadOnly = true;
			// 
			// PermissionDetailGridKategoria
			// 
			PermissionDetailGridKategoria.DataPropertyName = "Kategoria";
			PermissionDetailGridKategoria.HeaderText = "Kategoria";
			PermissionDetailGridKategoria.Name = "PermissionDetailGridKategoria";
			PermissionDetailGridKategoria.ReadOnly = true;
			// 
			// tabCatUprawnienia
			// 
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaPrzypisane);
			tabCatUprawnienia.Controls.Add(PermissionSearchBox);
			tabCatUprawnienia.Controls.Add(PermissionGrid);
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaPrzycisk1);
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaPrzycisk2);
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaPrzycisk3);
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaPrzycisk4);
			tabCatUprawnienia.Controls.Add(tabCatUprawnieniaDostepne);
			tabCatUprawnienia.Controls.Add(PermissionDetailSearchBox);
			tabCatUprawnienia.Controls.Add(PermissionDetailGrid);
			tabCatUprawnienia.Location = new System.Drawing.Point(4, 22);
			tabCatUprawnienia.Name = "tabCatUprawnienia";
			tabCatUprawnienia.Padding = new Padding(3);
			tabCatUprawnienia.Size = new System.Drawing.Size(404, 552);
			tabCatUprawnienia.TabIndex = 107;
			tabCatUprawnienia.Text = "Uprawnienia";
			tabCatUprawnienia.UseVisualStyleBackColor = true;
			// 
			// ReportBindingSource
			// 
			ReportBindingSource.DataMember = "Zestawienia";
			ReportBindingSource.DataSource = dataSet1;
			// 
			// ReportDetailBindingSource
			// 
			ReportDetailBindingSource.DataMember = "Zestawienia";
			ReportDetailBindingSource.DataSource = dataSet1;
			// 
			// tabCatZestawieniaPrzypisane
			// 
			tabCatZestawieniaPrzypisane.AutoSize = true;
			tabCatZestawieniaPrzypisane.Location = new System.Drawing.Point(6, 9);
			tabCatZestawieniaPrzypisane.Name = "tabCatZestawieniaPrzypisane";
			tabCatZestawieniaPrzypisane.TabIndex = 108;
			tabCatZestawieniaPrzypisane.Text = "Przypisane:";
			// 
			// ReportSearchBox
			// 
			ReportSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			ReportSearchBox.Location = new System.Drawing.Point(80, 6);
			ReportSearchBox.Name = "ReportSearchBox";
			ReportSearchBox.Size = new System.Drawing.Size(318, 20);
			ReportSearchBox.TabIndex = 109;
			ReportSearchBox.TextChanged += new System.EventHandler(ApplyReportFilter);
			// 
			// ReportGrid
			// 
			ReportGrid.AllowUserToAddRows = false;
			ReportGrid.AllowUserToDeleteRows = false;
			ReportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			ReportGrid.AutoGenerateColumns = false;
			ReportGrid.Columns.AddRange(new DataGridViewColumn[] {
						ReportGridIdL,
						ReportGridNazwa,
						ReportGridNazwa2});
			ReportGrid.DataSource = ReportBindingSource;
			ReportGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			ReportGrid.Location = new System.Drawing.Point(6, 32);
			ReportGrid.Name = "ReportGrid";
			ReportGrid.ReadOnly = true;
			ReportGrid.RowHeadersVisible = false;
			ReportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			ReportGrid.Size = new System.Drawing.Size(392, 220);
			ReportGrid.TabIndex = 110;
			ReportGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// ReportGridIdL
			// 
			ReportGridIdL.DataPropertyName = "Id";
			ReportGridIdL.HeaderText = "Id";
			ReportGridIdL.Name = "IdL";
			ReportGridIdL.ReadOnly = true;
			ReportGridIdL.Visible = false;
			// 
			// ReportGridNazwa
			// 
			ReportGridNazwa.DataPropertyName = "Nazwa";
			ReportGridNazwa.HeaderText = "Zestawienie";
			ReportGridNazwa.Name = "ReportGridNazwa";
			ReportGridNazwa.ReadOnly = true;
			// 
			// ReportGridNazwa2
			// 
			ReportGridNazwa2.DataPropertyName = "Nazwa2";
			ReportGridNazwa2.HeaderText = "Opis";
			ReportGridNazwa2.Name = "ReportGridNazwa2";
			ReportGridNazwa2.ReadOnly = true;
			// 
			// tabCatZestawieniaPrzycisk1
			// 
			tabCatZestawieniaPrzycisk1.Location = new System.Drawing.Point(6, 258);
			tabCatZestawieniaPrzycisk1.Name = "tabCatZestawieniaPrzycisk1";
			tabCatZestawieniaPrzycisk1.Size = new System.Drawing.Size(94, 23);
			tabCatZestawieniaPrzycisk1.TabIndex = 111;
			tabCatZestawieniaPrzycisk1.Text = "Usuń zazn.";
			tabCatZestawieniaPrzycisk1.UseVisualStyleBackColor = true;
			tabCatZestawieniaPrzycisk1.Click += new System.EventHandler(RemoveSelectedReportPermissions);
			// 
			// tabCatZestawieniaPrzycisk2
			// 
			tabCatZestawieniaPrzycisk2.Location = new System.Drawing.Point(105, 258);
			tabCatZestawieniaPrzycisk2.Name = "tabCatZestawieniaPrzycisk2";
			tabCatZestawieniaPrzycisk2.Size = new System.Drawing.Size(94, 23);
			tabCatZestawieniaPrzycisk2.TabIndex = 112;
			tabCatZestawieniaPrzycisk2.Text = "Usuń wsz.";
			tabCatZestawieniaPrzycisk2.UseVisualStyleBackColor = true;
			tabCatZestawieniaPrzycisk2.Click += new System.EventHandler(RemoveAllReportPermissions);
			// 
			// tabCatZestawieniaPrzycisk3
			// 
			tabCatZestawieniaPrzycisk3.Location = new System.Drawing.Point(204, 258);
			tabCatZestawieniaPrzycisk3.Name = "tabCatZestawieniaPrzycisk3";
			tabCatZestawieniaPrzycisk3.Size = new System.Drawing.Size(94, 23);
			tabCatZestawieniaPrzycisk3.TabIndex = 113;
			tabCatZestawieniaPrzycisk3.Text = "Dodaj wsz.";
			tabCatZestawieniaPrzycisk3.UseVisualStyleBackColor = true;
			tabCatZestawieniaPrzycisk3.Click += new System.EventHandler(AddAllReportPermissions);
			// 
			// tabCatZestawieniaPrzycisk4
			// 
			tabCatZestawieniaPrzycisk4.Location = new System.Drawing.Point(303, 258);
			tabCatZestawieniaPrzycisk4.Name = "tabCatZestawieniaPrzycisk4";
			tabCatZestawieniaPrzycisk4.Size = new System.Drawing.Size(94, 23);
			tabCatZestawieniaPrzycisk4.TabIndex = 114;
			tabCatZestawieniaPrzycisk4.Text = "Dodaj zazn.";
			tabCatZestawieniaPrzycisk4.UseVisualStyleBackColor = true;
			tabCatZestawieniaPrzycisk4.Click += new System.EventHandler(AddSelectedReportPermissions);
			// 
			// tabCatZestawieniaDostepne
			// 
			tabCatZestawieniaDostepne.AutoSize = true;
			tabCatZestawieniaDostepne.Location = new System.Drawing.Point(6, 293);
			tabCatZestawieniaDostepne.Name = "tabCatZestawieniaDostepne";
			tabCatZestawieniaDostepne.TabIndex = 115;
			tabCatZestawieniaDostepne.Text = "Dostępne:";
			// 
			// ReportDetailSearchBox
			// 
			ReportDetailSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			ReportDetailSearchBox.Location = new System.Drawing.Point(80, 290);
			ReportDetailSearchBox.Name = "ReportDetailSearchBox";
			ReportDetailSearchBox.Size = new System.Drawing.Size(318, 20);
			ReportDetailSearchBox.TabIndex = 116;
			ReportDetailSearchBox.TextChanged += new System.EventHandler(ApplyReportDetailFilter);
			// 
			// ReportDetailGrid
			// 
			ReportDetailGrid.AllowUserToAddRows = false;
			ReportDetailGrid.AllowUserToDeleteRows = false;
			ReportDetailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			ReportDetailGrid.AutoGenerateColumns = false;
			ReportDetailGrid.Columns.AddRange(new DataGridViewColumn[] {
						ReportDetailGridIdL,
						ReportDetailGridNazwa,
						ReportDetailGridNazwa2});
			ReportDetailGrid.DataSource = ReportDetailBindingSource;
			ReportDetailGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			ReportDetailGrid.Location = new System.Drawing.Point(6, 316);
			ReportDetailGrid.Name = "ReportDetailGrid";
			ReportDetailGrid.ReadOnly = true;
			ReportDetailGrid.RowHeadersVisible = false;
			ReportDetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			ReportDetailGrid.Size = new System.Drawing.Size(392, 230);
			ReportDetailGrid.TabIndex = 117;
			ReportDetailGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// ReportDetailGridIdL
			// 
			ReportDetailGridIdL.DataPropertyName = "Id";
			ReportDetailGridIdL.HeaderText = "Id";
			ReportDetailGridIdL.Name = "IdL";
			ReportDetailGridIdL.ReadOnly = true;
			ReportDetailGridIdL.Visible = false;
			// 
			// ReportDetailGridNazwa
			// 
			ReportDetailGridNazwa.DataPropertyName = "Nazwa";
			ReportDetailGridNazwa.HeaderText = "Zestawienie";
			ReportDetailGridNazwa.Name = "ReportDetailGridNazwa";
			ReportDetailGridNazwa.ReadOnly = true;
			// 
			// ReportDetailGridNazwa2
			// 
			ReportDetailGridNazwa2.DataPropertyName = "Nazwa2";
			ReportDetailGridNazwa2.HeaderText = "Opis";
			ReportDetailGridNazwa2.Name = "ReportDetailGridNazwa2";
			ReportDetailGridNazwa2.ReadOnly = true;
			// 
			// tabCatZestawienia
			// 
			tabCatZestawienia.Controls.Add(tabCatZestawieniaPrzypisane);
			tabCatZestawienia.Controls.Add(ReportSearchBox);
			tabCatZestawienia.Controls.Add(ReportGrid);
			tabCatZestawienia.Controls.Add(tabCatZestawieniaPrzycisk1);
			tabCatZestawienia.Controls.Add(tabCatZestawieniaPrzycisk2);
			tabCatZestawienia.Controls.Add(tabCatZestawieniaPrzycisk3);
			tabCatZestawienia.Controls.Add(tabCatZestawieniaPrzycisk4);
			tabCatZestawienia.Controls.Add(tabCatZestawieniaDostepne);
			tabCatZestawienia.Controls.Add(ReportDetailSearchBox);
			tabCatZestawienia.Controls.Add(ReportDetailGrid);
			tabCatZestawienia.Location = new System.Drawing.Point(4, 22);
			tabCatZestawienia.Name = "tabCatZestawienia";
			tabCatZestawienia.Padding = new Padding(3);
			tabCatZestawienia.Size = new System.Drawing.Size(404, 552);
			tabCatZestawienia.TabIndex = 118;
			tabCatZestawienia.Text = "Zestawienia";
			tabCatZestawienia.UseVisualStyleBackColor = true;
			// 
			// DictionaryBindingSource
			// 
			DictionaryBindingSource.DataMember = "Slowniki";
			DictionaryBindingSource.DataSource = dataSet1;
			// 
			// DictionaryDetailBindingSource
			// 
			DictionaryDetailBindingSource.DataMember = "Slowniki";
			DictionaryDetailBindingSource.DataSource = dataSet1;
			// 
			// tabCatSlownikiPrzypisane
			// 
			tabCatSlownikiPrzypisane.AutoSize = true;
			tabCatSlownikiPrzypisane.Location = new System.Drawing.Point(6, 9);
			tabCatSlownikiPrzypisane.Name = "tabCatSlownikiPrzypisane";
			tabCatSlownikiPrzypisane.TabIndex = 119;
			tabCatSlownikiPrzypisane.Text = "Przypisane:";
			// 
			// DictionarySearchBox
			// 
			DictionarySearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			DictionarySearchBox.Location = new System.Drawing.Point(80, 6);
			DictionarySearchBox.Name = "DictionarySearchBox";
			DictionarySearchBox.Size = new System.Drawing.Size(318, 20);
			DictionarySearchBox.TabIndex = 120;
			DictionarySearchBox.TextChanged += new System.EventHandler(ApplyDictionaryFilter);
			// 
			// DictionaryGrid
			// 
			DictionaryGrid.AllowUserToAddRows = false;
			DictionaryGrid.AllowUserToDeleteRows = false;
			DictionaryGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			DictionaryGrid.AutoGenerateColumns = false;
			DictionaryGrid.Columns.AddRange(new DataGridViewColumn[] {
						DictionaryGridIdL,
						DictionaryGridNazwa,
						DictionaryGridNazwa2});
			DictionaryGrid.DataSource = DictionaryBindingSource;
			DictionaryGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			DictionaryGrid.Location = new System.Drawing.Point(6, 32);
			DictionaryGrid.Name = "DictionaryGrid";
			DictionaryGrid.ReadOnly = true;
			DictionaryGrid.RowHeadersVisible = false;
			DictionaryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DictionaryGrid.Size = new System.Drawing.Size(392, 220);
			DictionaryGrid.TabIndex = 121;
			DictionaryGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// DictionaryGridIdL
			// 
			DictionaryGridIdL.DataPropertyName = "Id";
			DictionaryGridIdL.HeaderText = "Id";
			DictionaryGridIdL.Name = "IdL";
			DictionaryGridIdL.ReadOnly = true;
			DictionaryGridIdL.Visible = false;
			// 
			// DictionaryGridNazwa
			// 
			DictionaryGridNazwa.DataPropertyName = "Nazwa";
			DictionaryGridNazwa.HeaderText = "Słownik";
			DictionaryGridNazwa.Name = "DictionaryGridNazwa";
			DictionaryGridNazwa.ReadOnly = true;
			// 
			// DictionaryGridNazwa2
			// 
			DictionaryGridNazwa2.DataPropertyName = "Nazwa2";
			DictionaryGridNazwa2.HeaderText = "Opis";
			DictionaryGridNazwa2.Name = "DictionaryGridNazwa2";
			DictionaryGridNazwa2.ReadOnly = true;
			// 
			// tabCatSlownikiPrzycisk1
			// 
			tabCatSlownikiPrzycisk1.Location = new System.Drawing.Point(6, 258);
			tabCatSlownikiPrzycisk1.Name = "tabCatSlownikiPrzycisk1";
			tabCatSlownikiPrzycisk1.Size = new System.Drawing.Size(94, 23);
			tabCatSlownikiPrzycisk1.TabIndex = 122;
			tabCatSlownikiPrzycisk1.Text = "Usuń zazn.";
			tabCatSlownikiPrzycisk1.UseVisualStyleBackColor = true;
			tabCatSlownikiPrzycisk1.Click += new System.EventHandler(RemoveSelectedDictionaryPermissions);
			// 
			// tabCatSlownikiPrzycisk2
			// 
			tabCatSlownikiPrzycisk2.Location = new System.Drawing.Point(105, 258);
			tabCatSlownikiPrzycisk2.Name = "tabCatSlownikiPrzycisk2";
			tabCatSlownikiPrzycisk2.Size = new System.Drawing.Size(94, 23);
			tabCatSlownikiPrzycisk2.TabIndex = 123;
			tabCatSlownikiPrzycisk2.Text = "Usuń wsz.";
			tabCatSlownikiPrzycisk2.UseVisualStyleBackColor = true;
			tabCatSlownikiPrzycisk2.Click += new System.EventHandler(RemoveAllDictionaryPermissions);
			// 
			// tabCatSlownikiPrzycisk3
			// 
			tabCatSlownikiPrzycisk3.Location = new System.Drawing.Point(204, 258);
			tabCatSlownikiPrzycisk3.Name = "tabCatSlownikiPrzycisk3";
			tabCatSlownikiPrzycisk3.Size = new System.Drawing.Size(94, 23);
			tabCatSlownikiPrzycisk3.TabIndex = 124;
			tabCatSlownikiPrzycisk3.Text = "Dodaj wsz.";
			tabCatSlownikiPrzycisk3.UseVisualStyleBackColor = true;
			tabCatSlownikiPrzycisk3.Click += new System.EventHandler(AddAllDictionaryPermissions);
			// 
			// tabCatSlownikiPrzycisk4
			// 
			tabCatSlownikiPrzycisk4.Location = new System.Drawing.Point(303, 258);
			tabCatSlownikiPrzycisk4.Name = "tabCatSlownikiPrzycisk4";
			tabCatSlownikiPrzycisk4.Size = new System.Drawing.Size(94, 23);
			tabCatSlownikiPrzycisk4.TabIndex = 125;
			tabCatSlownikiPrzycisk4.Text = "Dodaj zazn.";
			tabCatSlownikiPrzycisk4.UseVisualStyleBackColor = true;
			tabCatSlownikiPrzycisk4.Click += new System.EventHandler(AddSelectedDictionaryPermissions);
			// 
			// tabCatSlownikiDostepne
			// 
			tabCatSlownikiDostepne.AutoSize = true;
			tabCatSlownikiDostepne.Location = new System.Drawing.Point(6, 293);
			tabCatSlownikiDostepne.Name = "tabCatSlownikiDostepne";
			tabCatSlownikiDostepne.TabIndex = 126;
			tabCatSlownikiDostepne.Text = "Dostępne:";
			// 
			// DictionaryDetailSearchBox
			// 
			DictionaryDetailSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			DictionaryDetailSearchBox.Location = new System.Drawing.Point(80, 290);
			DictionaryDetailSearchBox.Name = "DictionaryDetailSearchBox";
			DictionaryDetailSearchBox.Size = new System.Drawing.Size(318, 20);
			DictionaryDetailSearchBox.TabIndex = 127;
			DictionaryDetailSearchBox.TextChanged += new System.EventHandler(ApplyDictionaryDetailFilter);
			// 
			// DictionaryDetailGrid
			// 
			DictionaryDetailGrid.AllowUserToAddRows = false;
			DictionaryDetailGrid.AllowUserToDeleteRows = false;
			DictionaryDetailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			DictionaryDetailGrid.AutoGenerateColumns = false;
			DictionaryDetailGrid.Columns.AddRange(new DataGridViewColumn[] {
						DictionaryDetailGridIdL,
						DictionaryDetailGridNazwa,
						DictionaryDetailGridNazwa2});
			DictionaryDetailGrid.DataSource = DictionaryDetailBindingSource;
			DictionaryDetailGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			DictionaryDetailGrid.Location = new System.Drawing.Point(6, 316);
			DictionaryDetailGrid.Name = "DictionaryDetailGrid";
			DictionaryDetailGrid.ReadOnly = true;
			DictionaryDetailGrid.RowHeadersVisible = false;
			DictionaryDetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DictionaryDetailGrid.Size = new System.Drawing.Size(392, 230);
			DictionaryDetailGrid.TabIndex = 128;
			DictionaryDetailGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// DictionaryDetailGridIdL
			// 
			DictionaryDetailGridIdL.DataPropertyName = "Id";
			DictionaryDetailGridIdL.HeaderText = "Id";
			DictionaryDetailGridIdL.Name = "IdL";
			DictionaryDetailGridIdL.ReadOnly = true;
			DictionaryDetailGridIdL.Visible = false;
			// 
			// DictionaryDetailGridNazwa
			// 
			DictionaryDetailGridNazwa.DataPropertyName = "Nazwa";
			DictionaryDetailGridNazwa.HeaderText = "Słownik";
			DictionaryDetailGridNazwa.Name = "DictionaryDetailGridNazwa";
			DictionaryDetailGridNazwa.ReadOnly = true;
			// 
			// DictionaryDetailGridNazwa2
			// 
			DictionaryDetailGridNazwa2.DataPropertyName = "Nazwa2";
			DictionaryDetailGridNazwa2.HeaderText = "Opis";
			DictionaryDetailGridNazwa2.Name = "DictionaryDetailGridNazwa2";
			DictionaryDetailGridNazwa2.ReadOnly = true;
			// 
			// tabCatSlowniki
			// 
			tabCatSlowniki.Controls.Add(tabCatSlownikiPrzypisane);
			tabCatSlowniki.Controls.Add(DictionarySearchBox);
			tabCatSlowniki.Controls.Add(DictionaryGrid);
			tabCatSlowniki.Controls.Add(tabCatSlownikiPrzycisk1);
			tabCatSlowniki.Controls.Add(tabCatSlownikiPrzycisk2);
			tabCatSlowniki.Controls.Add(tabCatSlownikiPrzycisk3);
			tabCatSlowniki.Controls.Add(tabCatSlownikiPrzycisk4);
			tabCatSlowniki.Controls.Add(tabCatSlownikiDostepne);
			tabCatSlowniki.Controls.Add(DictionaryDetailSearchBox);
			tabCatSlowniki.Controls.Add(DictionaryDetailGrid);
			tabCatSlowniki.Location = new System.Drawing.Point(4, 22);
			tabCatSlowniki.Name = "tabCatSlowniki";
			tabCatSlowniki.Padding = new Padding(3);
			tabCatSlowniki.Size = new System.Drawing.Size(404, 552);
			tabCatSlowniki.TabIndex = 129;
			tabCatSlowniki.Text = "Słowniki";
			tabCatSlowniki.UseVisualStyleBackColor = true;
			// 
			// TransformBindingSource
			// 
			TransformBindingSource.DataMember = "Transformacje";
			TransformBindingSource.DataSource = dataSet1;
			// 
			// TransformDetailBindingSource
			// 
			TransformDetailBindingSource.DataMember = "Transformacje";
			TransformDetailBindingSource.DataSource = dataSet1;
			// 
			// tabCatTransformacjePrzypisane
			// 
			tabCatTransformacjePrzypisane.AutoSize = true;
			tabCatTransformacjePrzypisane.Location = new System.Drawing.Point(6, 9);
			tabCatTransformacjePrzypisane.Name = "tabCatTransformacjePrzypisane";
			tabCatTransformacjePrzypisane.TabIndex = 130;
			tabCatTransformacjePrzypisane.Text = "Przypisane:";
			// 
			// TransformSearchBox
			// 
			TransformSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			TransformSearchBox.Location = new System.Drawing.Point(80, 6);
			TransformSearchBox.Name = "TransformSearchBox";
			TransformSearchBox.Size = new System.Drawing.Size(318, 20);
			TransformSearchBox.TabIndex = 131;
			TransformSearchBox.TextChanged += new System.EventHandler(ApplyTransformFilter);
			// 
			// TransformGrid
			// 
			TransformGrid.AllowUserToAddRows = false;
			TransformGrid.AllowUserToDeleteRows = false;
			TransformGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			TransformGrid.AutoGenerateColumns = false;
			TransformGrid.Columns.AddRange(new DataGridViewColumn[] {
						TransformGridIdL,
						TransformGridNazwa});
			TransformGrid.DataSource = TransformBindingSource;
			TransformGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			TransformGrid.Location = new System.Drawing.Point(6, 32);
			TransformGrid.Name = "TransformGrid";
			TransformGrid.ReadOnly = true;
			TransformGrid.RowHeadersVisible = false;
			TransformGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			TransformGrid.Size = new System.Drawing.Size(392, 220);
			TransformGrid.TabIndex = 132;
			TransformGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// TransformGridIdL
			// 
			TransformGridIdL.DataPropertyName = "id";
			TransformGridIdL.HeaderText = "Id";
			TransformGridIdL.Name = "IdL";
			TransformGridIdL.ReadOnly = true;
			TransformGridIdL.Visible = false;
			// 
			// TransformGridNazwa
			// 
			TransformGridNazwa.DataPropertyName = "name";
			TransformGridNazwa.HeaderText = "Transformacja";
			TransformGridNazwa.Name = "TransformGridNazwa";
			TransformGridNazwa.ReadOnly = true;
			// 
			// tabCatTransformacjePrzycisk1
			// 
			tabCatTransformacjePrzycisk1.Location = new System.Drawing.Point(6, 258);
			tabCatTransformacjePrzycisk1.Name = "tabCatTransformacjePrzycisk1";
			tabCatTransformacjePrzycisk1.Size = new System.Drawing.Size(94, 23);
			tabCatTransformacjePrzycisk1.TabIndex = 133;
			tabCatTransformacjePrzycisk1.Text = "Usuń zazn.";
			tabCatTransformacjePrzycisk1.UseVisualStyleBackColor = true;
			tabCatTransformacjePrzycisk1.Click += new System.EventHandler(RemoveSelectedTransformPermissions);
			// 
			// tabCatTransformacjePrzycisk2
			// 
			tabCatTransformacjePrzycisk2.Location = new System.Drawing.Point(105, 258);
			tabCatTransformacjePrzycisk2.Name = "tabCatTransformacjePrzycisk2";
			tabCatTransformacjePrzycisk2.Size = new System.Drawing.Size(94, 23);
			tabCatTransformacjePrzycisk2.TabIndex = 134;
			tabCatTransformacjePrzycisk2.Text = "Usuń wsz.";
			tabCatTransformacjePrzycisk2.UseVisualStyleBackColor = true;
			tabCatTransformacjePrzycisk2.Click += new System.EventHandler(RemoveAllTransformPermissions);
			// 
			// tabCatTransformacjePrzycisk3
			// 
			tabCatTransformacjePrzycisk3.Location = new System.Drawing.Point(204, 258);
			tabCatTransformacjePrzycisk3.Name = "tabCatTransformacjePrzycisk3";
			tabCatTransformacjePrzycisk3.Size = new System.Drawing.Size(94, 23);
			tabCatTransformacjePrzycisk3.TabIndex = 135;
			tabCatTransformacjePrzycisk3.Text = "Dodaj wsz.";
			tabCatTransformacjePrzycisk3.UseVisualStyleBackColor = true;
			tabCatTransformacjePrzycisk3.Click += new System.EventHandler(AddAllTransformPermissions);
			// 
			// tabCatTransformacjePrzycisk4
			// 
			tabCatTransformacjePrzycisk4.Location = new System.Drawing.Point(303, 258);
			tabCatTransformacjePrzycisk4.Name = "tabCatTransformacjePrzycisk4";
			tabCatTransformacjePrzycisk4.Size = new System.Drawing.Size(94, 23);
			tabCatTransformacjePrzycisk4.TabIndex = 136;
			tabCatTransformacjePrzycisk4.Text = "Dodaj zazn.";
			tabCatTransformacjePrzycisk4.UseVisualStyleBackColor = true;
			tabCatTransformacjePrzycisk4.Click += new System.EventHandler(AddSelectedTransformPermissions);
			// 
			// tabCatTransformacjeDostepne
			// 
			tabCatTransformacjeDostepne.AutoSize = true;
			tabCatTransformacjeDostepne.Location = new System.Drawing.Point(6, 293);
			tabCatTransformacjeDostepne.Name = "tabCatTransformacjeDostepne";
			tabCatTransformacjeDostepne.TabIndex = 137;
			tabCatTransformacjeDostepne.Text = "Dostępne:";
			// 
			// TransformDetailSearchBox
			// 
			TransformDetailSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			TransformDetailSearchBox.Location = new System.Drawing.Point(80, 290);
			TransformDetailSearchBox.Name = "TransformDetailSearchBox";
			TransformDetailSearchBox.Size = new System.Drawing.Size(318, 20);
			TransformDetailSearchBox.TabIndex = 138;
			TransformDetailSearchBox.TextChanged += new System.EventHandler(ApplyTransformDetailFilter);
			// 
			// TransformDetailGrid
			// 
			TransformDetailGrid.AllowUserToAddRows = false;
			TransformDetailGrid.AllowUserToDeleteRows = false;
			TransformDetailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			TransformDetailGrid.AutoGenerateColumns = false;
			TransformDetailGrid.Columns.AddRange(new DataGridViewColumn[] {
						TransformDetailGridIdL,
						TransformDetailGridNazwa});
			TransformDetailGrid.DataSource = TransformDetailBindingSource;
			TransformDetailGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			TransformDetailGrid.Location = new System.Drawing.Point(6, 316);
			TransformDetailGrid.Name = "TransformDetailGrid";
			TransformDetailGrid.ReadOnly = true;
			TransformDetailGrid.RowHeadersVisible = false;
			TransformDetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			TransformDetailGrid.Size = new System.Drawing.Size(392, 230);
			TransformDetailGrid.TabIndex = 139;
			TransformDetailGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ShadeAlternateRows);
			// 
			// TransformDetailGridIdL
			// 
			TransformDetailGridIdL.DataPropertyName = "id";
			TransformDetailGridIdL.HeaderText = "Id";
			TransformDetailGridIdL.Name = "IdL";
			TransformDetailGridIdL.ReadOnly = true;
			TransformDetailGridIdL.Visible = false;
			// 
			// TransformDetailGridNazwa
			// 
			TransformDetailGridNazwa.DataPropertyName = "name";
			TransformDetailGridNazwa.HeaderText = "Transformacja";
			TransformDetailGridNazwa.Name = "TransformDetailGridNazwa";
			TransformDetailGridNazwa.ReadOnly = true;
			// 
			// tabCatTransformacje
			// 
			tabCatTransformacje.Controls.Add(tabCatTransformacjePrzypisane);
			tabCatTransformacje.Controls.Add(TransformSearchBox);
			tabCatTransformacje.Controls.Add(TransformGrid);
			tabCatTransformacje.Controls.Add(tabCatTransformacjePrzycisk1);
			tabCatTransformacje.Controls.Add(tabCatTransformacjePrzycisk2);
			tabCatTransformacje.Controls.Add(tabCatTransformacjePrzycisk3);
			tabCatTransformacje.Controls.Add(tabCatTransformacjePrzycisk4);
			tabCatTransformacje.Controls.Add(tabCatTransformacjeDostepne);
			tabCatTransformacje.Controls.Add(TransformDetailSearchBox);
			tabCatTransformacje.Controls.Add(TransformDetailGrid);
			tabCatTransformacje.Location = new System.Drawing.Point(4, 22);
			tabCatTransformacje.Name = "tabCatTransformacje";
			tabCatTransformacje.Padding = new Padding(3);
			tabCatTransformacje.Size = new System.Drawing.Size(404, 552);
			tabCatTransformacje.TabIndex = 140;
			tabCatTransformacje.Text = "Transformacje";
			tabCatTransformacje.UseVisualStyleBackColor = true;
			// 
			// tabControlCategories
			// 
			tabControlCategories.Controls.Add(tabCatUprawnienia);
			tabControlCategories.Controls.Add(tabCatZestawienia);
			tabControlCategories.Controls.Add(tabCatSlowniki);
			tabControlCategories.Controls.Add(tabCatTransformacje);
			tabControlCategories.Dock = DockStyle.Fill;
			tabControlCategories.Name = "tabControlCategories";
			tabControlCategories.SelectedIndex = 0;
			tabControlCategories.Size = new System.Drawing.Size(412, 578);
			tabControlCategories.TabIndex = 141;
			tabControlCategories.SelectedIndexChanged += new System.EventHandler(OnRefreshSecondary);
			btnOdswiezPanel.Dock = DockStyle.Bottom;
			btnOdswiezPanel.Location = new System.Drawing.Point(0, 0);
			btnOdswiezPanel.Name = "btnOdswiezPanel";
			btnOdswiezPanel.Size = new System.Drawing.Size(100, 23);
			btnOdswiezPanel.TabIndex = 142;
			btnOdswiezPanel.Text = "Odśwież";
			btnOdswiezPanel.UseVisualStyleBackColor = true;
			btnOdswiezPanel.Click += new System.EventHandler(OnRefreshPrimary);
			// 
			// pnlProfileDetails
			// 
			pnlProfileDetails.Controls.Add(tabControlCategories);
			pnlProfileDetails.Controls.Add(btnOdswiezPanel);
			pnlProfileDetails.Dock = DockStyle.Right;
			pnlProfileDetails.Name = "pnlProfileDetails";
			pnlProfileDetails.Size = new System.Drawing.Size(420, 611);
			pnlProfileDetails.TabIndex = 143;
			// 
			// menuZapisz
			// 
			menuZapisz.Name = "menuZapisz";
			menuZapisz.Text = "Zapisz";
			menuZapisz.Click += new System.EventHandler(OnSaveClick);
			// 
			// menuUstawienia
			// 
			menuUstawienia.Name = "menuUstawienia";
			menuUstawienia.Text = "Ustawienia";
			menuUstawienia.Click += new System.EventHandler(ShowSettingsAndRestart);
			// 
			// menuZakoncz
			// 
			menuZakoncz.Name = "menuZakoncz";
			menuZakoncz.Text = "Zakończ";
			menuZakoncz.Click += new System.EventHandler(HandleExitClick);
			// 
			// menuPlik
			// 
			menuPlik.DropDownItems.AddRange(new ToolStripItem[] {
						menuZapisz,
						menuUstawienia,
						menuSeparator,
						menuZakoncz});
			menuPlik.Name = "menuPlik";
			menuPlik.Text = "Plik";
			// 
			// menuOProgramie
			// 
			menuOProgramie.Name = "menuOProgramie";
			menuOProgramie.Text = "O programie";
			menuOProgramie.Click += new System.EventHandler(ShowAboutDialog);
			// 
			// menuPomoc
			// 
			menuPomoc.DropDownItems.AddRange(new ToolStripItem[] {
						menuOProgramie});
			menuPomoc.Name = "menuPomoc";
			menuPomoc.Text = "Pomoc";
			menuPomoc.Click += new System.EventHandler(OnNoOpClick);
			// 
			// menuStrip1
			// 
			menuStrip1.Items.AddRange(new ToolStripItem[] {
						menuPlik,
						menuPomoc});
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new System.Drawing.Size(1084, 24);
			menuStrip1.TabIndex = 144;
			// 
			// toolStripZapisz
			// 
			toolStripZapisz.DisplayStyle = ToolStripItemDisplayStyle.Text;
			toolStripZapisz.Name = "toolStripZapisz";
			toolStripZapisz.Text = "Zapisz";
			toolStripZapisz.Click += new System.EventHandler(OnSaveClick);
			// 
			// toolStripOdswiez
			// 
			toolStripOdswiez.DisplayStyle = ToolStripItemDisplayStyle.Text;
			toolStripOdswiez.Name = "toolStripOdswiez";
			toolStripOdswiez.Text = "Odśwież";
			toolStripOdswiez.Click += new System.EventHandler(toolStripOdswiez_Click);
			// 
			// toolStripZaznacz
			// 
			toolStripZaznacz.DisplayStyle = ToolStripItemDisplayStyle.Text;
			toolStripZaznacz.Name = "toolStripZaznacz";
			toolStripZaznacz.Text = "Zaznacz wszystkie";
			toolStripZaznacz.Click += new System.EventHandler(SelectAllOnCurrentTab);
			// 
			// toolStripOdznacz
			// 
			toolStripOdznacz.DisplayStyle = ToolStripItemDisplayStyle.Text;
			toolStripOdznacz.Name = "toolStripOdznacz";
			toolStripOdznacz.Text = "Odznacz wszystkie";
			toolStripOdznacz.Click += new System.EventHandler(DeselectAllOnCurrentTab);
			// 
			// lblSzukaj
			// 
			lblSzukaj.AutoSize = true;
			lblSzukaj.Location = new System.Drawing.Point(6, 7);
			lblSzukaj.Name = "lblSzukaj";
			lblSzukaj.TabIndex = 145;
			lblSzukaj.Text = "Szukaj:";
			// 
			// txtFilter
			// 
			txtFilter.Location = new System.Drawing.Point(56, 4);
			txtFilter.Name = "txtFilter";
			txtFilter.Size = new System.Drawing.Size(250, 20);
			txtFilter.TabIndex = 146;
			txtFilter.TextChanged += new System.EventHandler(ApplySearchFilters);
			// 
			// pnlSzukaj
			// 
			pnlSzukaj.Controls.Add(lblSzukaj);
			pnlSzukaj.Controls.Add(txtFilter);
			pnlSzukaj.Dock = DockStyle.Top;
			pnlSzukaj.Name = "pnlSzukaj";
			pnlSzukaj.Size = new System.Drawing.Size(1084, 28);
			pnlSzukaj.TabIndex = 147;
			// 
			// toolStrip1
			// 
			toolStrip1.Items.AddRange(new ToolStripItem[] {
						toolStripZapisz,
						toolStripOdswiez,
						toolStripSeparator1,
						toolStripZaznacz,
						toolStripOdznacz});
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(1084, 25);
			toolStrip1.TabIndex = 148;
			// 
			// exportSaveDialog
			// 
			exportSaveDialog.DefaultExt = "zip";
			exportSaveDialog.Filter = "Archiwum ZIP (*.zip)|*.zip";
			exportSaveDialog.Title = "Eksport profili";
			// 
			// importOpenDialog
			// 
			importOpenDialog.DefaultExt = "zip";
			importOpenDialog.Filter = "Archiwum ZIP (*.zip)|*.zip";
			importOpenDialog.Title = "Import profili";
			// 
			// printSaveDialog
			// 
			printSaveDialog.DefaultExt = "txt";
			printSaveDialog.Filter = "Plik tekstowy (*.txt)|*.txt";
			printSaveDialog.Title = "Wydruk profilu";
			// 
			// dataSet1
			// 
			dataSet1.DataSetName = "DataSet1";
			// 
			// Form1
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1084, 660);
			Controls.Add(tabMain);
			Controls.Add(pnlProfileDetails);
			Controls.Add(pnlSzukaj);
			Controls.Add(toolStrip1);
			Controls.Add(menuStrip1);
			MainMenuStrip = menuStrip1;
			Name = "Form1";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Profile Manager";
			FormClosing += new FormClosingEventHandler(OnFormClosingConfirm);
			Load += new System.EventHandler(OnFormLoad);
			((System.ComponentModel.ISupportInitialize)(dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedPermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailablePermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedPermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailablePermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceOperators)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceLayouts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceLayoutsFiltered)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceGridTargets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvLayouts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvLayoutTargets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceKasy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedCashRegisters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableCashRegisters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvCashRegisters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedCashRegisters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableCashRegisters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bindingSourceTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAssignedTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(bsAvailableTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAssignedTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvAvailableTransforms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PermissionBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PermissionDetailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PermissionGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PermissionDetailGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ReportBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ReportDetailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ReportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ReportDetailGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryDetailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DictionaryDetailGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TransformBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TransformDetailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TransformGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TransformDetailGrid)).EndInit();
			tabPermissions.ResumeLayout(false);
			flowLinks.ResumeLayout(false);
			flowLinks.PerformLayout();
			flowKody.ResumeLayout(false);
			flowKody.PerformLayout();
			tabProfiles.ResumeLayout(false);
			tabWarehouses.ResumeLayout(false);
			tabSummaries.ResumeLayout(false);
			tabDictionaries.ResumeLayout(false);
			tabGrid.ResumeLayout(false);
			tabCashRegisters.ResumeLayout(false);
			tabTransforms.ResumeLayout(false);
			tabMain.ResumeLayout(false);
			tabCatUprawnienia.ResumeLayout(false);
			tabCatZestawienia.ResumeLayout(false);
			tabCatSlowniki.ResumeLayout(false);
			tabCatTransformacje.ResumeLayout(false);
			tabControlCategories.ResumeLayout(false);
			pnlProfileDetails.ResumeLayout(false);
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			pnlSzukaj.ResumeLayout(false);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private BindingSource bindingSourceProfile;
		private BindingSource bsAssignedPermissions;
		private BindingSource bsAvailablePermissions;
		private DataGridView dgvAssignedPermissions;
		private DataGridView dgvAvailablePermissions;
		private Label tabPermissionsPrzypisane;
		private Label tabPermissionsDostepne;
		private Button tabPermissionsPrzycisk1;
		private Button tabPermissionsPrzycisk2;
		private Button tabPermissionsPrzycisk3;
		private Button tabPermissionsPrzycisk4;
		private Button tabPermissionsOdswiez;
		private TabPage tabPermissions;
		private LinkLabel linkDodaj;
		private LinkLabel linkEdytuj;
		private LinkLabel linkUsun;
		private LinkLabel linkPowiel;
		private LinkLabel linkDrukuj;
		private LinkLabel linkEksport;
		private LinkLabel linkImport;
		private LinkLabel linkUzytkownicy;
		private LinkLabel linkZaznacz;
		private LinkLabel linkOdznacz;
		private FlowLayoutPanel flowLinks;
		private Label lblKody;
		private CheckBox chkControlCharacters;
		private CheckBox chkSpaceCharacters;
		private CheckBox chkDigitsAndSymbols;
		private CheckBox chkPunctuationMarks;
		private CheckBox chkBracketsAndMarks;
		private CheckBox chkExtendedLatin;
		private CheckBox chkSymbolsBlock;
		private FlowLayoutPanel flowKody;
		private DataGridView dgvProfiles;
		private DataGridViewTextBoxColumn dgvProfilesId;
		private DataGridViewTextBoxColumn dgvProfilesNazwa;
		private DataGridViewCheckBoxColumn dgvProfilesUprawnienia;
		private DataGridViewCheckBoxColumn dgvProfilesZestawienia;
		private DataGridViewCheckBoxColumn dgvProfilesSlowniki;
		private DataGridViewCheckBoxColumn dgvProfilesTransformacje;
		private TabPage tabProfiles;
		private BindingSource bindingSourceWarehouses;
		private BindingSource bsAssignedWarehouses;
		private BindingSource bsAvailableWarehouses;
		private DataGridView dgvWarehouses;
		private Label tabWarehousesPrzypisane;
		private DataGridView dgvAssignedWarehouses;
		private Button tabWarehousesPrzycisk1;
		private Button tabWarehousesPrzycisk2;
		private Button tabWarehousesPrzycisk3;
		private Button tabWarehousesPrzycisk4;
		private Button tabWarehousesOdswiez;
		private Label tabWarehousesDostepne;
		private DataGridView dgvAvailableWarehouses;
		private TabPage tabWarehouses;
		private BindingSource bindingSourceSummaries;
		private BindingSource bsAssignedSummaries;
		private BindingSource bsAvailableSummaries;
		private DataGridView dgvSummaries;
		private Label tabSummariesPrzypisane;
		private DataGridView dgvAssignedSummaries;
		private Button tabSummariesPrzycisk1;
		private Button tabSummariesPrzycisk2;
		private Button tabSummariesPrzycisk3;
		private Button tabSummariesPrzycisk4;
		private Button tabSummariesOdswiez;
		private Label tabSummariesDostepne;
		private DataGridView dgvAvailableSummaries;
		private TabPage tabSummaries;
		private BindingSource bindingSourceDictionaries;
		private BindingSource bsAssignedDictionaries;
		private BindingSource bsAvailableDictionaries;
		private DataGridView dgvDictionaries;
		private Label tabDictionariesPrzypisane;
		private DataGridView dgvAssignedDictionaries;
		private Button tabDictionariesPrzycisk1;
		private Button tabDictionariesPrzycisk2;
		private Button tabDictionariesPrzycisk3;
		private Button tabDictionariesPrzycisk4;
		private Button tabDictionariesOdswiez;
		private Label tabDictionariesDostepne;
		private DataGridView dgvAvailableDictionaries;
		private TabPage tabDictionaries;
		private BindingSource bindingSourceOperators;
		private BindingSource bindingSourceLayouts;
		private BindingSource bindingSourceLayoutsFiltered;
		private BindingSource bindingSourceGridTargets;
		private Label lblProfileSelector;
		private ComboBox profileSelector;
		private DataGridView dgvLayouts;
		private DataGridViewTextBoxColumn dgvLayoutsNazwa;
		private DataGridViewTextBoxColumn dgvLayoutsFormName;
		private DataGridViewTextBoxColumn dgvLayoutsRowName;
		private DataGridViewTextBoxColumn dgvLayoutsSortOrder;
		private Label lblLayoutTargets;
		private Label lblLayouts;
		private DataGridView dgvLayoutTargets;
		private DataGridViewTextBoxColumn dgvLayoutTargetsId;
		private DataGridViewTextBoxColumn dgvLayoutTargetsNazwa;
		private Button btnKopiujUklady;
		private TabPage tabGrid;
		private BindingSource bindingSourceKasy;
		private BindingSource bsAssignedCashRegisters;
		private BindingSource bsAvailableCashRegisters;
		private DataGridView dgvCashRegisters;
		private Label tabCashRegistersPrzypisane;
		private DataGridView dgvAssignedCashRegisters;
		private Button tabCashRegistersPrzycisk1;
		private Button tabCashRegistersPrzycisk2;
		private Button tabCashRegistersPrzycisk3;
		private Button tabCashRegistersPrzycisk4;
		private Button tabCashRegistersOdswiez;
		private Label tabCashRegistersDostepne;
		private DataGridView dgvAvailableCashRegisters;
		private TabPage tabCashRegisters;
		private BindingSource bindingSourceTransforms;
		private BindingSource bsAssignedTransforms;
		private BindingSource bsAvailableTransforms;
		private DataGridView dgvTransforms;
		private Label tabTransformsPrzypisane;
		private DataGridView dgvAssignedTransforms;
		private Button tabTransformsPrzycisk1;
		private Button tabTransformsPrzycisk2;
		private Button tabTransformsPrzycisk3;
		private Button tabTransformsPrzycisk4;
		private Button tabTransformsOdswiez;
		private Label tabTransformsDostepne;
		private DataGridView dgvAvailableTransforms;
		private TabPage tabTransforms;
		private TabControl tabMain;
		private BindingSource PermissionBindingSource;
		private BindingSource PermissionDetailBindingSource;
		private Label tabCatUprawnieniaPrzypisane;
		private TextBox PermissionSearchBox;
		private DataGridView PermissionGrid;
		private DataGridViewTextBoxColumn PermissionGridIdL;
		private DataGridViewTextBoxColumn PermissionGridNazwa;
		private DataGridViewTextBoxColumn PermissionGridKategoria;
		private Button tabCatUprawnieniaPrzycisk1;
		private Button tabCatUprawnieniaPrzycisk2;
		private Button tabCatUprawnieniaPrzycisk3;
		private Button tabCatUprawnieniaPrzycisk4;
		private Label tabCatUprawnieniaDostepne;
		private TextBox PermissionDetailSearchBox;
		private DataGridView PermissionDetailGrid;
		private DataGridViewTextBoxColumn PermissionDetailGridIdL;
		private DataGridViewTextBoxColumn PermissionDetailGridNazwa;
		private DataGridViewTextBoxColumn PermissionDetailGridKategoria;
		private TabPage tabCatUprawnienia;
		private BindingSource ReportBindingSource;
		private BindingSource ReportDetailBindingSource;
		private Label tabCatZestawieniaPrzypisane;
		private TextBox ReportSearchBox;
		private DataGridView ReportGrid;
		private DataGridViewTextBoxColumn ReportGridIdL;
		private DataGridViewTextBoxColumn ReportGridNazwa;
		private DataGridViewTextBoxColumn ReportGridNazwa2;
		private Button tabCatZestawieniaPrzycisk1;
		private Button tabCatZestawieniaPrzycisk2;
		private Button tabCatZestawieniaPrzycisk3;
		private Button tabCatZestawieniaPrzycisk4;
		private Label tabCatZestawieniaDostepne;
		private TextBox ReportDetailSearchBox;
		private DataGridView ReportDetailGrid;
		private DataGridViewTextBoxColumn ReportDetailGridIdL;
		private DataGridViewTextBoxColumn ReportDetailGridNazwa;
		private DataGridViewTextBoxColumn ReportDetailGridNazwa2;
		private TabPage tabCatZestawienia;
		private BindingSource DictionaryBindingSource;
		private BindingSource DictionaryDetailBindingSource;
		private Label tabCatSlownikiPrzypisane;
		private TextBox DictionarySearchBox;
		private DataGridView DictionaryGrid;
		private DataGridViewTextBoxColumn DictionaryGridIdL;
		private DataGridViewTextBoxColumn DictionaryGridNazwa;
		private DataGridViewTextBoxColumn DictionaryGridNazwa2;
		private Button tabCatSlownikiPrzycisk1;
		private Button tabCatSlownikiPrzycisk2;
		private Button tabCatSlownikiPrzycisk3;
		private Button tabCatSlownikiPrzycisk4;
		private Label tabCatSlownikiDostepne;
		private TextBox DictionaryDetailSearchBox;
		private DataGridView DictionaryDetailGrid;
		private DataGridViewTextBoxColumn DictionaryDetailGridIdL;
		private DataGridViewTextBoxColumn DictionaryDetailGridNazwa;
		private DataGridViewTextBoxColumn DictionaryDetailGridNazwa2;
		private TabPage tabCatSlowniki;
		private BindingSource TransformBindingSource;
		private BindingSource TransformDetailBindingSource;
		private Label tabCatTransformacjePrzypisane;
		private TextBox TransformSearchBox;
		private DataGridView TransformGrid;
		private DataGridViewTextBoxColumn TransformGridIdL;
		private DataGridViewTextBoxColumn TransformGridNazwa;
		private Button tabCatTransformacjePrzycisk1;
		private Button tabCatTransformacjePrzycisk2;
		private Button tabCatTransformacjePrzycisk3;
		private Button tabCatTransformacjePrzycisk4;
		private Label tabCatTransformacjeDostepne;
		private TextBox TransformDetailSearchBox;
		private DataGridView TransformDetailGrid;
		private DataGridViewTextBoxColumn TransformDetailGridIdL;
		private DataGridViewTextBoxColumn TransformDetailGridNazwa;
		private TabPage tabCatTransformacje;
		private TabControl tabControlCategories;
		private Button btnOdswiezPanel;
		private Panel pnlProfileDetails;
		private ToolStripMenuItem menuZapisz;
		private ToolStripMenuItem menuUstawienia;
		private ToolStripSeparator menuSeparator;
		private ToolStripMenuItem menuZakoncz;
		private ToolStripMenuItem menuPlik;
		private ToolStripMenuItem menuOProgramie;
		private ToolStripMenuItem menuPomoc;
		private MenuStrip menuStrip1;
		private ToolStripButton toolStripZapisz;
		private ToolStripButton toolStripOdswiez;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripZaznacz;
		private ToolStripButton toolStripOdznacz;
		private Label lblSzukaj;
		private TextBox txtFilter;
		private Panel pnlSzukaj;
		private ToolStrip toolStrip1;
		private SaveFileDialog exportSaveDialog;
		private OpenFileDialog importOpenDialog;
		private SaveFileDialog printSaveDialog;
		private DataSet1 dataSet1;
	}
}

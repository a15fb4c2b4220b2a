namespace PeltaRo
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizard1 = new Gui.Wizard.Wizard();
            this.Login = new Gui.Wizard.WizardPage();
            this.Search = new Gui.Wizard.WizardPage();
            this.wp_Search_Results = new Gui.Wizard.WizardPage();
            this.wp_resultSum = new Gui.Wizard.WizardPage();
            this.create = new Gui.Wizard.WizardPage();
            this.create_results = new Gui.Wizard.WizardPage();
            this.Finish = new Gui.Wizard.WizardPage();
            this.info_login = new Gui.Wizard.WizardPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_login_info = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.infoContainer1 = new Gui.Wizard.InfoContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.bntlogin = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.header1 = new Gui.Wizard.Header();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_search_Info = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.bntSearch = new System.Windows.Forms.Button();
            this.bntclear = new System.Windows.Forms.Button();
            this.buttonLoadFromText = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFileType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboFileStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMLS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEscrow = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFileNum = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.ckArchived = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFname = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtLname = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBoxFileCreateDate = new System.Windows.Forms.CheckBox();
            this.dateTimePickerCreatDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerCreatDateTo = new System.Windows.Forms.DateTimePicker();
            this.checkBoxFileStartDate = new System.Windows.Forms.CheckBox();
            this.dateTimePickerStartDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStartDateTo = new System.Windows.Forms.DateTimePicker();
            this.checkBoxFileEndDate = new System.Windows.Forms.CheckBox();
            this.dateTimePickerEndDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEndDateTo = new System.Windows.Forms.DateTimePicker();
            this.checkBoxLastModifiedDate = new System.Windows.Forms.CheckBox();
            this.dateTimePickerModifiedDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerModifiedDateTo = new System.Windows.Forms.DateTimePicker();
            this.header6 = new Gui.Wizard.Header();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.dataGridView_SearchResults = new System.Windows.Forms.DataGridView();
            this.header2 = new Gui.Wizard.Header();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_wp_resultSum_info = new System.Windows.Forms.Label();
            this.panel_resultSum = new System.Windows.Forms.Panel();
            this.panel1_resultSum_functions = new System.Windows.Forms.Panel();
            this.linkLabel_ExpandAll = new System.Windows.Forms.LinkLabel();
            this.linkLabel2_CollapseAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelCheckAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelUnCheckAll = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbltreeviewpercentdone = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.header3 = new Gui.Wizard.Header();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoPreview = new System.Windows.Forms.RadioButton();
            this.rdoSavetoDisk = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateISO = new System.Windows.Forms.RadioButton();
            this.rdoBurn = new System.Windows.Forms.RadioButton();
            this.checkBoxFlattenDocuments = new System.Windows.Forms.CheckBox();
            this.checkBox_CDPassword = new System.Windows.Forms.CheckBox();
            this.labelpassword = new System.Windows.Forms.Label();
            this.textBox_CDPassword = new System.Windows.Forms.TextBox();
            this.header4 = new Gui.Wizard.Header();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.lblcompilepercentdone = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.header5 = new Gui.Wizard.Header();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblcdcomplete = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Login.SuspendLayout();
            this.Search.SuspendLayout();
            this.wp_Search_Results.SuspendLayout();
            this.wp_resultSum.SuspendLayout();
            this.create.SuspendLayout();
            this.create_results.SuspendLayout();
            this.Finish.SuspendLayout();
            this.info_login.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_resultSum.SuspendLayout();
            this.panel1_resultSum_functions.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SearchResults)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Pages.AddRange(new Gui.Wizard.WizardPage[] {
            this.Login,
            this.Search,
            this.wp_Search_Results,
            this.wp_resultSum,
            this.create,
            this.create_results,
            this.Finish});
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.Name = "wizard1";
            // 
            // Login
            // 
            this.Login.Controls.Add(this.info_login);
            this.Login.Name = "Login";
            // 
            // Search
            // 
            this.Search.Controls.Add(this.header1);
            this.Search.Controls.Add(this.panel3);
            this.Search.Controls.Add(this.panel9);
            this.Search.Controls.Add(this.groupBox2);
            this.Search.Controls.Add(this.groupBox4);
            this.Search.Name = "Search";
            // 
            // wp_Search_Results
            // 
            this.wp_Search_Results.Controls.Add(this.panel11);
            this.wp_Search_Results.Controls.Add(this.header6);
            this.wp_Search_Results.Controls.Add(this.panel10);
            this.wp_Search_Results.Name = "wp_Search_Results";
            // 
            // wp_resultSum
            // 
            this.wp_resultSum.Controls.Add(this.panel_resultSum);
            this.wp_resultSum.Controls.Add(this.header2);
            this.wp_resultSum.Controls.Add(this.panel4);
            this.wp_resultSum.Name = "wp_resultSum";
            // 
            // create
            // 
            this.create.Controls.Add(this.header3);
            this.create.Controls.Add(this.panel1);
            this.create.Controls.Add(this.groupBox3);
            this.create.Name = "create";
            // 
            // create_results
            // 
            this.create_results.Controls.Add(this.header4);
            this.create_results.Controls.Add(this.panel6);
            this.create_results.Controls.Add(this.lblcompilepercentdone);
            this.create_results.Controls.Add(this.pictureBox4);
            this.create_results.Name = "create_results";
            // 
            // Finish
            // 
            this.Finish.Controls.Add(this.panel7);
            this.Finish.Controls.Add(this.header5);
            this.Finish.Name = "Finish";
            // 
            // info_login
            // 
            this.info_login.Controls.Add(this.panel2);
            this.info_login.Controls.Add(this.infoContainer1);
            this.info_login.Controls.Add(this.groupBox1);
            this.info_login.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_login.Name = "info_login";
            this.info_login.Paint += new System.Windows.Forms.PaintEventHandler(this.InfoLoginPaint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_login_info);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(760, 70);
            this.panel2.Name = "panel2";
            // 
            // lbl_login_info
            // 
            this.lbl_login_info.Location = new System.Drawing.Point(16, 8);
            this.lbl_login_info.Size = new System.Drawing.Size(720, 20);
            this.lbl_login_info.Text = "Enter UserName and Password. Then click login.";
            this.lbl_login_info.Name = "lbl_login_info";
            this.lbl_login_info.DoubleClick += new System.EventHandler(this.LblLoginInfoDoubleClick);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 36);
            this.label17.Size = new System.Drawing.Size(470, 20);
            this.label17.Text = "Your user name and password are sent over a secure connection.";
            this.label17.Name = "label17";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(490, 36);
            this.linkLabel1.Size = new System.Drawing.Size(120, 20);
            this.linkLabel1.Text = "Privacy Policy";
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
            // 
            // infoContainer1
            // 
            this.infoContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoContainer1.Size = new System.Drawing.Size(760, 90);
            this.infoContainer1.PageTitle = "Welcome to the File Export Utility";
            this.infoContainer1.Name = "infoContainer1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxUserName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxPassword);
            this.groupBox1.Controls.Add(this.bntlogin);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(190, 150);
            this.groupBox1.Size = new System.Drawing.Size(380, 170);
            this.groupBox1.Text = "Login";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "User Name:";
            this.label1.Name = "label1";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(120, 30);
            this.textBoxUserName.Size = new System.Drawing.Size(230, 20);
            this.textBoxUserName.Name = "textBoxUserName";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 68);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Password:";
            this.label2.Name = "label2";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(120, 66);
            this.textBoxPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // bntlogin
            // 
            this.bntlogin.Location = new System.Drawing.Point(270, 110);
            this.bntlogin.Size = new System.Drawing.Size(80, 28);
            this.bntlogin.Text = "&Login";
            this.bntlogin.Name = "bntlogin";
            this.bntlogin.Click += new System.EventHandler(this.BntloginClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(120, 108);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.Visible = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // header1
            // 
            this.header1.Title = "Search";
            this.header1.Description = "Find the files to export.";
            this.header1.Name = "header1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbl_search_Info);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Size = new System.Drawing.Size(760, 30);
            this.panel3.Name = "panel3";
            // 
            // lbl_search_Info
            // 
            this.lbl_search_Info.Location = new System.Drawing.Point(16, 6);
            this.lbl_search_Info.Size = new System.Drawing.Size(720, 20);
            this.lbl_search_Info.Text = "Enter search criteria. Then click search";
            this.lbl_search_Info.Name = "lbl_search_Info";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.bntSearch);
            this.panel9.Controls.Add(this.bntclear);
            this.panel9.Controls.Add(this.buttonLoadFromText);
            this.panel9.Controls.Add(this.pictureBox2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Size = new System.Drawing.Size(760, 44);
            this.panel9.Name = "panel9";
            // 
            // bntSearch
            // 
            this.bntSearch.Location = new System.Drawing.Point(560, 8);
            this.bntSearch.Size = new System.Drawing.Size(90, 28);
            this.bntSearch.Text = "&Search";
            this.bntSearch.Name = "bntSearch";
            this.bntSearch.Click += new System.EventHandler(this.BntSearchClick);
            // 
            // bntclear
            // 
            this.bntclear.Location = new System.Drawing.Point(656, 8);
            this.bntclear.Size = new System.Drawing.Size(90, 28);
            this.bntclear.Text = "C&lear";
            this.bntclear.Name = "bntclear";
            this.bntclear.Click += new System.EventHandler(this.BntclearClick);
            // 
            // buttonLoadFromText
            // 
            this.buttonLoadFromText.Location = new System.Drawing.Point(16, 8);
            this.buttonLoadFromText.Size = new System.Drawing.Size(150, 28);
            this.buttonLoadFromText.Text = "&Import From File...";
            this.buttonLoadFromText.Visible = false;
            this.buttonLoadFromText.Name = "buttonLoadFromText";
            this.buttonLoadFromText.Click += new System.EventHandler(this.ButtonLoadFromTextClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(520, 6);
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.Visible = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboFileType);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cboFileStatus);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtMLS);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtEscrow);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtFileNum);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtTitle);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtAddress);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtCity);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtState);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtZip);
            this.groupBox2.Controls.Add(this.ckArchived);
            this.groupBox2.Location = new System.Drawing.Point(10, 70);
            this.groupBox2.Size = new System.Drawing.Size(400, 330);
            this.groupBox2.Text = "File";
            this.groupBox2.Name = "groupBox2";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 27);
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "File Type:";
            this.label4.Name = "label4";
            // 
            // cboFileType
            // 
            this.cboFileType.Items.AddRange(new object[] {"<Any File Type>", "Closing Files", "Generic Files", "Listing Files"});
            this.cboFileType.Location = new System.Drawing.Point(110, 24);
            this.cboFileType.Size = new System.Drawing.Size(270, 21);
            this.cboFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.SelectedIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 57);
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "File Status:";
            this.label5.Name = "label5";
            // 
            // cboFileStatus
            // 
            this.cboFileStatus.Items.AddRange(new object[] {"<Any Status>", "Active", "Open", "Pending", "Withdrawn", "Cancelled", "Expired", "Closed", "On Hold"});
            this.cboFileStatus.Location = new System.Drawing.Point(110, 54);
            this.cboFileStatus.Size = new System.Drawing.Size(270, 21);
            this.cboFileStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileStatus.Name = "cboFileStatus";
            this.cboFileStatus.SelectedIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 87);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "MLS #:";
            this.label3.Name = "label3";
            // 
            // txtMLS
            // 
            this.txtMLS.Location = new System.Drawing.Point(110, 84);
            this.txtMLS.Size = new System.Drawing.Size(270, 20);
            this.txtMLS.Name = "txtMLS";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 117);
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.Text = "Escrow #:";
            this.label13.Name = "label13";
            // 
            // txtEscrow
            // 
            this.txtEscrow.Location = new System.Drawing.Point(110, 114);
            this.txtEscrow.Size = new System.Drawing.Size(270, 20);
            this.txtEscrow.Name = "txtEscrow";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 147);
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "File #:";
            this.label11.Name = "label11";
            // 
            // txtFileNum
            // 
            this.txtFileNum.Location = new System.Drawing.Point(110, 144);
            this.txtFileNum.Size = new System.Drawing.Size(270, 20);
            this.txtFileNum.Name = "txtFileNum";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 177);
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.Text = "Title #:";
            this.label12.Name = "label12";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(110, 174);
            this.txtTitle.Size = new System.Drawing.Size(270, 20);
            this.txtTitle.Name = "txtTitle";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 207);
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "Address:";
            this.label10.Name = "label10";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(110, 204);
            this.txtAddress.Size = new System.Drawing.Size(270, 20);
            this.txtAddress.Name = "txtAddress";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 237);
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "City:";
            this.label9.Name = "label9";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(110, 234);
            this.txtCity.Size = new System.Drawing.Size(270, 20);
            this.txtCity.Name = "txtCity";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 267);
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "State:";
            this.label8.Name = "label8";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(110, 264);
            this.txtState.Size = new System.Drawing.Size(50, 20);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(180, 267);
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.Text = "Zip:";
            this.label7.Name = "label7";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(230, 264);
            this.txtZip.Size = new System.Drawing.Size(150, 20);
            this.txtZip.Name = "txtZip";
            // 
            // ckArchived
            // 
            this.ckArchived.Location = new System.Drawing.Point(110, 294);
            this.ckArchived.Size = new System.Drawing.Size(200, 20);
            this.ckArchived.Text = "Archived files";
            this.ckArchived.Name = "ckArchived";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtFname);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.txtLname);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtCompany);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.tableLayoutPanel1);
            this.groupBox4.Location = new System.Drawing.Point(420, 70);
            this.groupBox4.Size = new System.Drawing.Size(330, 330);
            this.groupBox4.Text = "Party and Dates";
            this.groupBox4.Name = "groupBox4";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 27);
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "First Name:";
            this.label6.Name = "label6";
            // 
            // txtFname
            // 
            this.txtFname.Location = new System.Drawing.Point(100, 24);
            this.txtFname.Size = new System.Drawing.Size(215, 20);
            this.txtFname.Name = "txtFname";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 57);
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.Text = "Last Name:";
            this.label14.Name = "label14";
            // 
            // txtLname
            // 
            this.txtLname.Location = new System.Drawing.Point(100, 54);
            this.txtLname.Size = new System.Drawing.Size(215, 20);
            this.txtLname.Name = "txtLname";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 87);
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.Text = "Company:";
            this.label15.Name = "label15";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(100, 84);
            this.txtCompany.Size = new System.Drawing.Size(215, 20);
            this.txtCompany.Name = "txtCompany";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 120);
            this.label16.Size = new System.Drawing.Size(300, 20);
            this.label16.Text = "Dates (checked ranges only):";
            this.label16.Name = "label16";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label22, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxFileCreateDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerCreatDateFrom, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerCreatDateTo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxFileStartDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerStartDateFrom, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerStartDateTo, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxFileEndDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerEndDateFrom, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerEndDateTo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxLastModifiedDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerModifiedDateFrom, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerModifiedDateTo, 2, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 142);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(315, 150);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label21
            // 
            this.label21.Size = new System.Drawing.Size(100, 20);
            this.label21.Text = "From";
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.Size = new System.Drawing.Size(100, 20);
            this.label22.Text = "To";
            this.label22.Name = "label22";
            // 
            // checkBoxFileCreateDate
            // 
            this.checkBoxFileCreateDate.Size = new System.Drawing.Size(95, 22);
            this.checkBoxFileCreateDate.Text = "Created";
            this.checkBoxFileCreateDate.Name = "checkBoxFileCreateDate";
            // 
            // dateTimePickerCreatDateFrom
            // 
            this.dateTimePickerCreatDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerCreatDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCreatDateFrom.Name = "dateTimePickerCreatDateFrom";
            // 
            // dateTimePickerCreatDateTo
            // 
            this.dateTimePickerCreatDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerCreatDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCreatDateTo.Name = "dateTimePickerCreatDateTo";
            // 
            // checkBoxFileStartDate
            // 
            this.checkBoxFileStartDate.Size = new System.Drawing.Size(95, 22);
            this.checkBoxFileStartDate.Text = "Started";
            this.checkBoxFileStartDate.Name = "checkBoxFileStartDate";
            // 
            // dateTimePickerStartDateFrom
            // 
            this.dateTimePickerStartDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerStartDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStartDateFrom.Name = "dateTimePickerStartDateFrom";
            // 
            // dateTimePickerStartDateTo
            // 
            this.dateTimePickerStartDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerStartDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStartDateTo.Name = "dateTimePickerStartDateTo";
            // 
            // checkBoxFileEndDate
            // 
            this.checkBoxFileEndDate.Size = new System.Drawing.Size(95, 22);
            this.checkBoxFileEndDate.Text = "Ended";
            this.checkBoxFileEndDate.Name = "checkBoxFileEndDate";
            // 
            // dateTimePickerEndDateFrom
            // 
            this.dateTimePickerEndDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerEndDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEndDateFrom.Name = "dateTimePickerEndDateFrom";
            // 
            // dateTimePickerEndDateTo
            // 
            this.dateTimePickerEndDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerEndDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEndDateTo.Name = "dateTimePickerEndDateTo";
            // 
            // checkBoxLastModifiedDate
            // 
            this.checkBoxLastModifiedDate.Size = new System.Drawing.Size(95, 22);
            this.checkBoxLastModifiedDate.Text = "Modified";
            this.checkBoxLastModifiedDate.Name = "checkBoxLastModifiedDate";
            // 
            // dateTimePickerModifiedDateFrom
            // 
            this.dateTimePickerModifiedDateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerModifiedDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerModifiedDateFrom.Name = "dateTimePickerModifiedDateFrom";
            // 
            // dateTimePickerModifiedDateTo
            // 
            this.dateTimePickerModifiedDateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerModifiedDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerModifiedDateTo.Name = "dateTimePickerModifiedDateTo";
            // 
            // header6
            // 
            this.header6.Title = "Search Results";
            this.header6.Description = "Choose the files to export.";
            this.header6.Name = "header6";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label20);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Size = new System.Drawing.Size(760, 30);
            this.panel10.Name = "panel10";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(16, 6);
            this.label20.Size = new System.Drawing.Size(720, 20);
            this.label20.Text = "Select one or more files. Then click next.";
            this.label20.Name = "label20";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.dataGridView_SearchResults);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            // 
            // dataGridView_SearchResults
            // 
            this.dataGridView_SearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SearchResults.AllowUserToAddRows = false;
            this.dataGridView_SearchResults.AllowUserToDeleteRows = false;
            this.dataGridView_SearchResults.ReadOnly = true;
            this.dataGridView_SearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SearchResults.RowHeadersVisible = false;
            this.dataGridView_SearchResults.Name = "dataGridView_SearchResults";
            // 
            // header2
            // 
            this.header2.Title = "File Details";
            this.header2.Description = "Choose what each file's export includes.";
            this.header2.Name = "header2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lbl_wp_resultSum_info);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Size = new System.Drawing.Size(760, 30);
            this.panel4.Name = "panel4";
            // 
            // lbl_wp_resultSum_info
            // 
            this.lbl_wp_resultSum_info.Location = new System.Drawing.Point(16, 6);
            this.lbl_wp_resultSum_info.Size = new System.Drawing.Size(720, 20);
            this.lbl_wp_resultSum_info.Text = "Loading transaction details. Please wait.";
            this.lbl_wp_resultSum_info.Name = "lbl_wp_resultSum_info";
            // 
            // panel_resultSum
            // 
            this.panel_resultSum.Controls.Add(this.panel5);
            this.panel_resultSum.Controls.Add(this.panel1_resultSum_functions);
            this.panel_resultSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_resultSum.Name = "panel_resultSum";
            // 
            // panel1_resultSum_functions
            // 
            this.panel1_resultSum_functions.Controls.Add(this.linkLabel_ExpandAll);
            this.panel1_resultSum_functions.Controls.Add(this.linkLabel2_CollapseAll);
            this.panel1_resultSum_functions.Controls.Add(this.linkLabelCheckAll);
            this.panel1_resultSum_functions.Controls.Add(this.linkLabelUnCheckAll);
            this.panel1_resultSum_functions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1_resultSum_functions.Size = new System.Drawing.Size(760, 26);
            this.panel1_resultSum_functions.Name = "panel1_resultSum_functions";
            // 
            // linkLabel_ExpandAll
            // 
            this.linkLabel_ExpandAll.Location = new System.Drawing.Point(16, 6);
            this.linkLabel_ExpandAll.Size = new System.Drawing.Size(90, 18);
            this.linkLabel_ExpandAll.Text = "Expand All";
            this.linkLabel_ExpandAll.Name = "linkLabel_ExpandAll";
            this.linkLabel_ExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelExpandAllLinkClicked);
            // 
            // linkLabel2_CollapseAll
            // 
            this.linkLabel2_CollapseAll.Location = new System.Drawing.Point(116, 6);
            this.linkLabel2_CollapseAll.Size = new System.Drawing.Size(90, 18);
            this.linkLabel2_CollapseAll.Text = "Collapse All";
            this.linkLabel2_CollapseAll.Name = "linkLabel2_CollapseAll";
            this.linkLabel2_CollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2CollapseAllLinkClicked);
            // 
            // linkLabelCheckAll
            // 
            this.linkLabelCheckAll.Location = new System.Drawing.Point(216, 6);
            this.linkLabelCheckAll.Size = new System.Drawing.Size(90, 18);
            this.linkLabelCheckAll.Text = "Check All";
            this.linkLabelCheckAll.Name = "linkLabelCheckAll";
            this.linkLabelCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelCheckAllLinkClicked);
            // 
            // linkLabelUnCheckAll
            // 
            this.linkLabelUnCheckAll.Location = new System.Drawing.Point(316, 6);
            this.linkLabelUnCheckAll.Size = new System.Drawing.Size(90, 18);
            this.linkLabelUnCheckAll.Text = "Uncheck All";
            this.linkLabelUnCheckAll.Name = "linkLabelUnCheckAll";
            this.linkLabelUnCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUnCheckAllLinkClicked);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lbltreeviewpercentdone);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel5Paint);
            // 
            // lbltreeviewpercentdone
            // 
            this.lbltreeviewpercentdone.Location = new System.Drawing.Point(365, 150);
            this.lbltreeviewpercentdone.Size = new System.Drawing.Size(40, 16);
            this.lbltreeviewpercentdone.Text = "0%";
            this.lbltreeviewpercentdone.Visible = false;
            this.lbltreeviewpercentdone.Name = "lbltreeviewpercentdone";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(340, 120);
            this.pictureBox3.Size = new System.Drawing.Size(80, 80);
            this.pictureBox3.Visible = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // header3
            // 
            this.header3.Title = "Export Options";
            this.header3.Description = "Choose how to export the selected files.";
            this.header3.Name = "header3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label18);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(760, 30);
            this.panel1.Name = "panel1";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 6);
            this.label18.Size = new System.Drawing.Size(720, 20);
            this.label18.Text = "Choose Export Option. Then click next.";
            this.label18.Name = "label18";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoPreview);
            this.groupBox3.Controls.Add(this.rdoSavetoDisk);
            this.groupBox3.Controls.Add(this.radioButtonCreateISO);
            this.groupBox3.Controls.Add(this.rdoBurn);
            this.groupBox3.Controls.Add(this.checkBoxFlattenDocuments);
            this.groupBox3.Controls.Add(this.checkBox_CDPassword);
            this.groupBox3.Controls.Add(this.labelpassword);
            this.groupBox3.Controls.Add(this.textBox_CDPassword);
            this.groupBox3.Location = new System.Drawing.Point(180, 90);
            this.groupBox3.Size = new System.Drawing.Size(400, 260);
            this.groupBox3.Text = "Export";
            this.groupBox3.Name = "groupBox3";
            // 
            // rdoPreview
            // 
            this.rdoPreview.Location = new System.Drawing.Point(24, 28);
            this.rdoPreview.Size = new System.Drawing.Size(200, 22);
            this.rdoPreview.Text = "Preview";
            this.rdoPreview.Name = "rdoPreview";
            this.rdoPreview.CheckedChanged += new System.EventHandler(this.RdoPreviewCheckedChanged);
            // 
            // rdoSavetoDisk
            // 
            this.rdoSavetoDisk.Location = new System.Drawing.Point(24, 56);
            this.rdoSavetoDisk.Size = new System.Drawing.Size(200, 22);
            this.rdoSavetoDisk.Text = "Save to disk";
            this.rdoSavetoDisk.Name = "rdoSavetoDisk";
            this.rdoSavetoDisk.CheckedChanged += new System.EventHandler(this.RdoSavetoDiskCheckedChanged);
            // 
            // radioButtonCreateISO
            // 
            this.radioButtonCreateISO.Location = new System.Drawing.Point(24, 84);
            this.radioButtonCreateISO.Size = new System.Drawing.Size(200, 22);
            this.radioButtonCreateISO.Text = "Create ISO image";
            this.radioButtonCreateISO.Name = "radioButtonCreateISO";
            this.radioButtonCreateISO.CheckedChanged += new System.EventHandler(this.RadioButtonCreateIsoCheckedChanged);
            // 
            // rdoBurn
            // 
            this.rdoBurn.Location = new System.Drawing.Point(24, 112);
            this.rdoBurn.Size = new System.Drawing.Size(200, 22);
            this.rdoBurn.Text = "Burn CD";
            this.rdoBurn.Name = "rdoBurn";
            this.rdoBurn.CheckedChanged += new System.EventHandler(this.RdoBurnCheckedChanged);
            // 
            // checkBoxFlattenDocuments
            // 
            this.checkBoxFlattenDocuments.Location = new System.Drawing.Point(24, 150);
            this.checkBoxFlattenDocuments.Size = new System.Drawing.Size(360, 22);
            this.checkBoxFlattenDocuments.Text = "Flatten each file's documents into a single PDF";
            this.checkBoxFlattenDocuments.Name = "checkBoxFlattenDocuments";
            this.checkBoxFlattenDocuments.CheckedChanged += new System.EventHandler(this.CheckBoxFlattenDocumentsCheckedChanged);
            // 
            // checkBox_CDPassword
            // 
            this.checkBox_CDPassword.Location = new System.Drawing.Point(24, 180);
            this.checkBox_CDPassword.Size = new System.Drawing.Size(360, 22);
            this.checkBox_CDPassword.Text = "Protect the export with a password";
            this.checkBox_CDPassword.Name = "checkBox_CDPassword";
            this.checkBox_CDPassword.CheckedChanged += new System.EventHandler(this.CheckBoxCdPasswordCheckedChanged);
            // 
            // labelpassword
            // 
            this.labelpassword.Location = new System.Drawing.Point(44, 215);
            this.labelpassword.Size = new System.Drawing.Size(80, 20);
            this.labelpassword.Text = "Password:";
            this.labelpassword.Visible = false;
            this.labelpassword.Name = "labelpassword";
            // 
            // textBox_CDPassword
            // 
            this.textBox_CDPassword.Location = new System.Drawing.Point(130, 212);
            this.textBox_CDPassword.Size = new System.Drawing.Size(200, 20);
            this.textBox_CDPassword.PasswordChar = '*';
            this.textBox_CDPassword.Visible = false;
            this.textBox_CDPassword.Name = "textBox_CDPassword";
            // 
            // header4
            // 
            this.header4.Title = "Exporting";
            this.header4.Description = "The files are downloaded and packaged.";
            this.header4.Name = "header4";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label19);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Size = new System.Drawing.Size(760, 30);
            this.panel6.Name = "panel6";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 6);
            this.label19.Size = new System.Drawing.Size(720, 20);
            this.label19.Text = "Compiling. Please wait.";
            this.label19.Name = "label19";
            // 
            // lblcompilepercentdone
            // 
            this.lblcompilepercentdone.Location = new System.Drawing.Point(365, 230);
            this.lblcompilepercentdone.Size = new System.Drawing.Size(40, 16);
            this.lblcompilepercentdone.Text = "0%";
            this.lblcompilepercentdone.Visible = false;
            this.lblcompilepercentdone.Name = "lblcompilepercentdone";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(340, 200);
            this.pictureBox4.Size = new System.Drawing.Size(80, 80);
            this.pictureBox4.Visible = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // header5
            // 
            this.header5.Title = "Finished";
            this.header5.Description = "The export is done.";
            this.header5.Name = "header5";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblcdcomplete);
            this.panel8.Location = new System.Drawing.Point(40, 40);
            this.panel8.Size = new System.Drawing.Size(680, 120);
            this.panel8.Name = "panel8";
            // 
            // lblcdcomplete
            // 
            this.lblcdcomplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblcdcomplete.Text = "The export is complete. Click Finish to exit, or New Export to export more files.";
            this.lblcdcomplete.Name = "lblcdcomplete";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 48);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.editToolStripMenuItem.Text = "Rename";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deleteToolStripMenuItem.Text = "Remove";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.wizard1);
            this.MinimumSize = new System.Drawing.Size(776, 598);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Export Utility";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMainClosing);
            this.Load += new System.EventHandler(this.FrmMainLoad);
            this.SizeChanged += new System.EventHandler(this.FrmMainSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SearchResults)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1_resultSum_functions.ResumeLayout(false);
            this.panel_resultSum.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.info_login.ResumeLayout(false);
            this.Finish.ResumeLayout(false);
            this.create_results.ResumeLayout(false);
            this.create.ResumeLayout(false);
            this.wp_resultSum.ResumeLayout(false);
            this.wp_Search_Results.ResumeLayout(false);
            this.Search.ResumeLayout(false);
            this.Login.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace fenlania
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fenlania.MainForm));
            this.tabMainControl = new System.Windows.Forms.TabControl();
            this.pageLogin = new System.Windows.Forms.TabPage();
            this.btnClearHistory = new System.Windows.Forms.Button();
            this.lstVerbose = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnsetCorporate = new System.Windows.Forms.Button();
            this.btnsetVendor = new System.Windows.Forms.Button();
            this.btnsetProduct = new System.Windows.Forms.Button();
            this.btnsetResource = new System.Windows.Forms.Button();
            this.btnsetDepartment = new System.Windows.Forms.Button();
            this.btnsetStaff = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtloginPort = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnloginConnect = new System.Windows.Forms.Button();
            this.btnloginExit = new System.Windows.Forms.Button();
            this.txtloginHost = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtloginName = new System.Windows.Forms.TextBox();
            this.txtloginPass = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.Disclaimer = new System.Windows.Forms.TextBox();
            this.pictDIP = new System.Windows.Forms.PictureBox();
            this.txtloginVerbose = new System.Windows.Forms.TextBox();
            this.tabTransaction = new System.Windows.Forms.TabPage();
            this.txtTransAssetUID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbTransStaff = new System.Windows.Forms.ComboBox();
            this.txtTransAvail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTransOnHand = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnTransSave = new System.Windows.Forms.Button();
            this.lvTrans = new System.Windows.Forms.ListView();
            this.coltranshistReg = new System.Windows.Forms.ColumnHeader();
            this.coltranshistRefT = new System.Windows.Forms.ColumnHeader();
            this.coltranshistRefN = new System.Windows.Forms.ColumnHeader();
            this.coltranshistBal = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTransAssetForm = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransTicket = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtTransReg = new System.Windows.Forms.DateTimePicker();
            this.cmbTransCorp = new System.Windows.Forms.ComboBox();
            this.txttransresUnit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTransUpdate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTransAct = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTransAssetNRef = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTransAssetTRef = new System.Windows.Forms.TextBox();
            this.cmbTransAssetUID = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.btnrepExport = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtrepLeadTime = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.lvrepSummary = new System.Windows.Forms.ListView();
            this.colrepUID = new System.Windows.Forms.ColumnHeader();
            this.colrepName = new System.Windows.Forms.ColumnHeader();
            this.colrepCategory = new System.Windows.Forms.ColumnHeader();
            this.colrepType = new System.Windows.Forms.ColumnHeader();
            this.colrepROP = new System.Windows.Forms.ColumnHeader();
            this.colrepReserve = new System.Windows.Forms.ColumnHeader();
            this.colrepBalance = new System.Windows.Forms.ColumnHeader();
            this.colrepOrder = new System.Windows.Forms.ColumnHeader();
            this.txtrepLot = new System.Windows.Forms.TextBox();
            this.txtrepCost = new System.Windows.Forms.TextBox();
            this.btnrepOrderItem = new System.Windows.Forms.Button();
            this.cmbrepCorporate = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dtrepEffective = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbrepForm = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbrepABC = new System.Windows.Forms.ComboBox();
            this.timerTransaction = new System.Windows.Forms.Timer(this.components);
            this.tabMainControl.SuspendLayout();
            this.pageLogin.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictDIP)).BeginInit();
            this.tabTransaction.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMainControl
            // 
            this.tabMainControl.Controls.Add(this.pageLogin);
            this.tabMainControl.Controls.Add(this.tabTransaction);
            this.tabMainControl.Controls.Add(this.tabReport);
            this.tabMainControl.Location = new System.Drawing.Point(12, 12);
            this.tabMainControl.Name = "tabMainControl";
            this.tabMainControl.SelectedIndex = 0;
            this.tabMainControl.Size = new System.Drawing.Size(600, 418);
            this.tabMainControl.TabIndex = 0;
            this.tabMainControl.SelectedIndexChanged += new System.EventHandler(this.tabMainControl_SelectedIndexChanged);
            // 
            // pageLogin
            // 
            this.pageLogin.Controls.Add(this.btnClearHistory);
            this.pageLogin.Controls.Add(this.lstVerbose);
            this.pageLogin.Controls.Add(this.groupBox2);
            this.pageLogin.Controls.Add(this.groupBox1);
            this.pageLogin.Controls.Add(this.Disclaimer);
            this.pageLogin.Controls.Add(this.pictDIP);
            this.pageLogin.Controls.Add(this.txtloginVerbose);
            this.pageLogin.Location = new System.Drawing.Point(4, 22);
            this.pageLogin.Name = "pageLogin";
            this.pageLogin.Padding = new System.Windows.Forms.Padding(3);
            this.pageLogin.Size = new System.Drawing.Size(592, 392);
            this.pageLogin.TabIndex = 0;
            this.pageLogin.Text = "Login";
            this.pageLogin.UseVisualStyleBackColor = true;
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.Location = new System.Drawing.Point(328, 187);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(75, 23);
            this.btnClearHistory.TabIndex = 12;
            this.btnClearHistory.Text = "Clear";
            this.btnClearHistory.UseVisualStyleBackColor = true;
            this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
            // 
            // lstVerbose
            // 
            this.lstVerbose.FormattingEnabled = true;
            this.lstVerbose.Location = new System.Drawing.Point(6, 216);
            this.lstVerbose.Name = "lstVerbose";
            this.lstVerbose.ScrollAlwaysVisible = true;
            this.lstVerbose.Size = new System.Drawing.Size(403, 108);
            this.lstVerbose.TabIndex = 33;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnsetCorporate);
            this.groupBox2.Controls.Add(this.btnsetVendor);
            this.groupBox2.Controls.Add(this.btnsetProduct);
            this.groupBox2.Controls.Add(this.btnsetResource);
            this.groupBox2.Controls.Add(this.btnsetDepartment);
            this.groupBox2.Controls.Add(this.btnsetStaff);
            this.groupBox2.Location = new System.Drawing.Point(415, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(171, 175);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Setting";
            // 
            // btnsetCorporate
            // 
            this.btnsetCorporate.Enabled = false;
            this.btnsetCorporate.Location = new System.Drawing.Point(6, 47);
            this.btnsetCorporate.Name = "btnsetCorporate";
            this.btnsetCorporate.Size = new System.Drawing.Size(75, 23);
            this.btnsetCorporate.TabIndex = 10;
            this.btnsetCorporate.Text = "Corporate";
            this.btnsetCorporate.UseVisualStyleBackColor = true;
            this.btnsetCorporate.Click += new System.EventHandler(this.btnsetCorporate_Click);
            // 
            // btnsetVendor
            // 
            this.btnsetVendor.Enabled = false;
            this.btnsetVendor.Location = new System.Drawing.Point(90, 47);
            this.btnsetVendor.Name = "btnsetVendor";
            this.btnsetVendor.Size = new System.Drawing.Size(75, 23);
            this.btnsetVendor.TabIndex = 11;
            this.btnsetVendor.Text = "Vendor";
            this.btnsetVendor.UseVisualStyleBackColor = true;
            this.btnsetVendor.Click += new System.EventHandler(this.btnsetVendor_Click);
            // 
            // btnsetProduct
            // 
            this.btnsetProduct.Enabled = false;
            this.btnsetProduct.Location = new System.Drawing.Point(6, 105);
            this.btnsetProduct.Name = "btnsetProduct";
            this.btnsetProduct.Size = new System.Drawing.Size(75, 23);
            this.btnsetProduct.TabIndex = 8;
            this.btnsetProduct.Text = "Product";
            this.btnsetProduct.UseVisualStyleBackColor = true;
            this.btnsetProduct.Click += new System.EventHandler(this.btnsetProduct_Click);
            // 
            // btnsetResource
            // 
            this.btnsetResource.Enabled = false;
            this.btnsetResource.Location = new System.Drawing.Point(90, 105);
            this.btnsetResource.Name = "btnsetResource";
            this.btnsetResource.Size = new System.Drawing.Size(75, 23);
            this.btnsetResource.TabIndex = 9;
            this.btnsetResource.Text = "Resource";
            this.btnsetResource.UseVisualStyleBackColor = true;
            this.btnsetResource.Click += new System.EventHandler(this.btnsetResource_Click);
            // 
            // btnsetDepartment
            // 
            this.btnsetDepartment.Enabled = false;
            this.btnsetDepartment.Location = new System.Drawing.Point(6, 76);
            this.btnsetDepartment.Name = "btnsetDepartment";
            this.btnsetDepartment.Size = new System.Drawing.Size(75, 23);
            this.btnsetDepartment.TabIndex = 6;
            this.btnsetDepartment.Text = "Department";
            this.btnsetDepartment.UseVisualStyleBackColor = true;
            this.btnsetDepartment.Click += new System.EventHandler(this.btnsetDepartment_Click);
            // 
            // btnsetStaff
            // 
            this.btnsetStaff.Enabled = false;
            this.btnsetStaff.Location = new System.Drawing.Point(90, 76);
            this.btnsetStaff.Name = "btnsetStaff";
            this.btnsetStaff.Size = new System.Drawing.Size(75, 23);
            this.btnsetStaff.TabIndex = 7;
            this.btnsetStaff.Text = "Staff";
            this.btnsetStaff.UseVisualStyleBackColor = true;
            this.btnsetStaff.Click += new System.EventHandler(this.btnsetStaff_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtloginPort);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.btnloginConnect);
            this.groupBox1.Controls.Add(this.btnloginExit);
            this.groupBox1.Controls.Add(this.txtloginHost);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtloginName);
            this.groupBox1.Controls.Add(this.txtloginPass);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Location = new System.Drawing.Point(162, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 175);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login";
            // 
            // txtloginPort
            // 
            this.txtloginPort.Location = new System.Drawing.Point(65, 129);
            this.txtloginPort.Name = "txtloginPort";
            this.txtloginPort.Size = new System.Drawing.Size(95, 20);
            this.txtloginPort.TabIndex = 4;
            this.txtloginPort.Text = "3306";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 132);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "SQL Port";
            // 
            // btnloginConnect
            // 
            this.btnloginConnect.Location = new System.Drawing.Point(166, 51);
            this.btnloginConnect.Name = "btnloginConnect";
            this.btnloginConnect.Size = new System.Drawing.Size(75, 23);
            this.btnloginConnect.TabIndex = 5;
            this.btnloginConnect.Text = "Connect";
            this.btnloginConnect.UseVisualStyleBackColor = true;
            this.btnloginConnect.Click += new System.EventHandler(this.btnloginConnect_Click);
            // 
            // btnloginExit
            // 
            this.btnloginExit.Location = new System.Drawing.Point(166, 80);
            this.btnloginExit.Name = "btnloginExit";
            this.btnloginExit.Size = new System.Drawing.Size(75, 23);
            this.btnloginExit.TabIndex = 14;
            this.btnloginExit.Text = "Exit";
            this.btnloginExit.UseVisualStyleBackColor = true;
            this.btnloginExit.Click += new System.EventHandler(this.btnloginExit_Click);
            // 
            // txtloginHost
            // 
            this.txtloginHost.Location = new System.Drawing.Point(65, 51);
            this.txtloginHost.Name = "txtloginHost";
            this.txtloginHost.Size = new System.Drawing.Size(95, 20);
            this.txtloginHost.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 13);
            this.label50.TabIndex = 13;
            this.label50.Text = "Host";
            // 
            // txtloginName
            // 
            this.txtloginName.Location = new System.Drawing.Point(65, 77);
            this.txtloginName.Name = "txtloginName";
            this.txtloginName.Size = new System.Drawing.Size(95, 20);
            this.txtloginName.TabIndex = 2;
            // 
            // txtloginPass
            // 
            this.txtloginPass.Location = new System.Drawing.Point(65, 103);
            this.txtloginPass.Name = "txtloginPass";
            this.txtloginPass.PasswordChar = '*';
            this.txtloginPass.Size = new System.Drawing.Size(95, 20);
            this.txtloginPass.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 13);
            this.label48.TabIndex = 7;
            this.label48.Text = "User";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 106);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 13);
            this.label49.TabIndex = 9;
            this.label49.Text = "Password";
            // 
            // Disclaimer
            // 
            this.Disclaimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Disclaimer.Enabled = false;
            this.Disclaimer.ForeColor = System.Drawing.Color.Red;
            this.Disclaimer.Location = new System.Drawing.Point(6, 336);
            this.Disclaimer.Multiline = true;
            this.Disclaimer.Name = "Disclaimer";
            this.Disclaimer.Size = new System.Drawing.Size(580, 50);
            this.Disclaimer.TabIndex = 17;
            this.Disclaimer.Text = resources.GetString("Disclaimer.Text");
            // 
            // pictDIP
            // 
            this.pictDIP.Image = global::fenlania.Properties.Resources.DIP4;
            this.pictDIP.Location = new System.Drawing.Point(6, 6);
            this.pictDIP.Name = "pictDIP";
            this.pictDIP.Size = new System.Drawing.Size(150, 175);
            this.pictDIP.TabIndex = 16;
            this.pictDIP.TabStop = false;
            // 
            // txtloginVerbose
            // 
            this.txtloginVerbose.Location = new System.Drawing.Point(6, 187);
            this.txtloginVerbose.Name = "txtloginVerbose";
            this.txtloginVerbose.Size = new System.Drawing.Size(316, 20);
            this.txtloginVerbose.TabIndex = 15;
            // 
            // tabTransaction
            // 
            this.tabTransaction.Controls.Add(this.txtTransAssetUID);
            this.tabTransaction.Controls.Add(this.label11);
            this.tabTransaction.Controls.Add(this.cmbTransStaff);
            this.tabTransaction.Controls.Add(this.txtTransAvail);
            this.tabTransaction.Controls.Add(this.label5);
            this.tabTransaction.Controls.Add(this.txtTransOnHand);
            this.tabTransaction.Controls.Add(this.btnAdd);
            this.tabTransaction.Controls.Add(this.btnDel);
            this.tabTransaction.Controls.Add(this.btnEdit);
            this.tabTransaction.Controls.Add(this.btnOK);
            this.tabTransaction.Controls.Add(this.btnTransSave);
            this.tabTransaction.Controls.Add(this.lvTrans);
            this.tabTransaction.Controls.Add(this.label10);
            this.tabTransaction.Controls.Add(this.dateTimePicker2);
            this.tabTransaction.Controls.Add(this.label9);
            this.tabTransaction.Controls.Add(this.cmbTransAssetForm);
            this.tabTransaction.Controls.Add(this.label6);
            this.tabTransaction.Controls.Add(this.label1);
            this.tabTransaction.Controls.Add(this.txtTransTicket);
            this.tabTransaction.Controls.Add(this.label3);
            this.tabTransaction.Controls.Add(this.label12);
            this.tabTransaction.Controls.Add(this.dtTransReg);
            this.tabTransaction.Controls.Add(this.cmbTransCorp);
            this.tabTransaction.Controls.Add(this.txttransresUnit);
            this.tabTransaction.Controls.Add(this.label8);
            this.tabTransaction.Controls.Add(this.txtTransUpdate);
            this.tabTransaction.Controls.Add(this.label7);
            this.tabTransaction.Controls.Add(this.cmbTransAct);
            this.tabTransaction.Controls.Add(this.label4);
            this.tabTransaction.Controls.Add(this.txtTransAssetNRef);
            this.tabTransaction.Controls.Add(this.label2);
            this.tabTransaction.Controls.Add(this.txtTransAssetTRef);
            this.tabTransaction.Controls.Add(this.cmbTransAssetUID);
            this.tabTransaction.Controls.Add(this.button2);
            this.tabTransaction.Location = new System.Drawing.Point(4, 22);
            this.tabTransaction.Name = "tabTransaction";
            this.tabTransaction.Size = new System.Drawing.Size(592, 392);
            this.tabTransaction.TabIndex = 3;
            this.tabTransaction.Text = "Transaction";
            this.tabTransaction.UseVisualStyleBackColor = true;
            // 
            // txtTransAssetUID
            // 
            this.txtTransAssetUID.Location = new System.Drawing.Point(62, 95);
            this.txtTransAssetUID.Name = "txtTransAssetUID";
            this.txtTransAssetUID.Size = new System.Drawing.Size(149, 20);
            this.txtTransAssetUID.TabIndex = 77;
            this.txtTransAssetUID.Text = "UID0000";
            this.txtTransAssetUID.TextChanged += new System.EventHandler(this.txtTransAssetUID_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(214, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "Staff";
            // 
            // cmbTransStaff
            // 
            this.cmbTransStaff.FormattingEnabled = true;
            this.cmbTransStaff.Location = new System.Drawing.Point(258, 41);
            this.cmbTransStaff.Name = "cmbTransStaff";
            this.cmbTransStaff.Size = new System.Drawing.Size(140, 21);
            this.cmbTransStaff.TabIndex = 74;
            // 
            // txtTransAvail
            // 
            this.txtTransAvail.Enabled = false;
            this.txtTransAvail.Location = new System.Drawing.Point(62, 148);
            this.txtTransAvail.Name = "txtTransAvail";
            this.txtTransAvail.Size = new System.Drawing.Size(70, 20);
            this.txtTransAvail.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 71;
            this.label5.Text = "Balance";
            // 
            // txtTransOnHand
            // 
            this.txtTransOnHand.Enabled = false;
            this.txtTransOnHand.Location = new System.Drawing.Point(145, 148);
            this.txtTransOnHand.Name = "txtTransOnHand";
            this.txtTransOnHand.Size = new System.Drawing.Size(66, 20);
            this.txtTransOnHand.TabIndex = 70;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(514, 328);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 69;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(433, 357);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 68;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(433, 328);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 67;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(514, 357);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 66;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnTransSave
            // 
            this.btnTransSave.Image = global::fenlania.Properties.Resources.disk;
            this.btnTransSave.Location = new System.Drawing.Point(375, 328);
            this.btnTransSave.Name = "btnTransSave";
            this.btnTransSave.Size = new System.Drawing.Size(52, 52);
            this.btnTransSave.TabIndex = 73;
            this.btnTransSave.UseVisualStyleBackColor = true;
            this.btnTransSave.Click += new System.EventHandler(this.btnTransSave_Click);
            // 
            // lvTrans
            // 
            this.lvTrans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.coltranshistReg,
            this.coltranshistRefT,
            this.coltranshistRefN,
            this.coltranshistBal});
            this.lvTrans.FullRowSelect = true;
            this.lvTrans.GridLines = true;
            this.lvTrans.Location = new System.Drawing.Point(217, 68);
            this.lvTrans.Name = "lvTrans";
            this.lvTrans.Size = new System.Drawing.Size(372, 254);
            this.lvTrans.TabIndex = 64;
            this.lvTrans.UseCompatibleStateImageBehavior = false;
            this.lvTrans.View = System.Windows.Forms.View.Details;
            this.lvTrans.SelectedIndexChanged += new System.EventHandler(this.lvTrans_SelectedIndexChanged);
            // 
            // coltranshistReg
            // 
            this.coltranshistReg.Text = "Registered";
            this.coltranshistReg.Width = 120;
            // 
            // coltranshistRefT
            // 
            this.coltranshistRefT.Text = "Reference";
            this.coltranshistRefT.Width = 100;
            // 
            // coltranshistRefN
            // 
            this.coltranshistRefN.Text = "[ N* ]";
            // 
            // coltranshistBal
            // 
            this.coltranshistBal.Text = "Balance";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(404, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "History";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(449, 42);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker2.TabIndex = 62;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 58;
            this.label9.Text = "Asset";
            // 
            // cmbTransAssetForm
            // 
            this.cmbTransAssetForm.FormattingEnabled = true;
            this.cmbTransAssetForm.Items.AddRange(new object[] {
            "PRODUCT",
            "RESOURCE"});
            this.cmbTransAssetForm.Location = new System.Drawing.Point(62, 68);
            this.cmbTransAssetForm.Name = "cmbTransAssetForm";
            this.cmbTransAssetForm.Size = new System.Drawing.Size(149, 21);
            this.cmbTransAssetForm.TabIndex = 57;
            this.cmbTransAssetForm.SelectedIndexChanged += new System.EventHandler(this.cmbTransAssetForm_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "UID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 363);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Ticket ID";
            // 
            // txtTransTicket
            // 
            this.txtTransTicket.Enabled = false;
            this.txtTransTicket.Location = new System.Drawing.Point(68, 360);
            this.txtTransTicket.Name = "txtTransTicket";
            this.txtTransTicket.Size = new System.Drawing.Size(114, 20);
            this.txtTransTicket.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Register";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(86, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = "Corporate";
            // 
            // dtTransReg
            // 
            this.dtTransReg.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtTransReg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTransReg.Location = new System.Drawing.Point(62, 42);
            this.dtTransReg.Name = "dtTransReg";
            this.dtTransReg.Size = new System.Drawing.Size(148, 20);
            this.dtTransReg.TabIndex = 41;
            // 
            // cmbTransCorp
            // 
            this.cmbTransCorp.FormattingEnabled = true;
            this.cmbTransCorp.Location = new System.Drawing.Point(89, 247);
            this.cmbTransCorp.Name = "cmbTransCorp";
            this.cmbTransCorp.Size = new System.Drawing.Size(122, 21);
            this.cmbTransCorp.TabIndex = 54;
            // 
            // txttransresUnit
            // 
            this.txttransresUnit.AutoSize = true;
            this.txttransresUnit.Location = new System.Drawing.Point(10, 273);
            this.txttransresUnit.Name = "txttransresUnit";
            this.txttransresUnit.Size = new System.Drawing.Size(26, 13);
            this.txttransresUnit.TabIndex = 52;
            this.txttransresUnit.Text = "Unit";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(173, 273);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "Count";
            // 
            // txtTransUpdate
            // 
            this.txtTransUpdate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtTransUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransUpdate.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.txtTransUpdate.ForeColor = System.Drawing.Color.Red;
            this.txtTransUpdate.Location = new System.Drawing.Point(13, 289);
            this.txtTransUpdate.Name = "txtTransUpdate";
            this.txtTransUpdate.Size = new System.Drawing.Size(198, 63);
            this.txtTransUpdate.TabIndex = 50;
            this.txtTransUpdate.Text = "1";
            this.txtTransUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Action";
            // 
            // cmbTransAct
            // 
            this.cmbTransAct.FormattingEnabled = true;
            this.cmbTransAct.Items.AddRange(new object[] {
            "ADD",
            "REMOVE",
            "RESERVE"});
            this.cmbTransAct.Location = new System.Drawing.Point(13, 247);
            this.cmbTransAct.Name = "cmbTransAct";
            this.cmbTransAct.Size = new System.Drawing.Size(70, 21);
            this.cmbTransAct.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Num Ref";
            // 
            // txtTransAssetNRef
            // 
            this.txtTransAssetNRef.Location = new System.Drawing.Point(62, 200);
            this.txtTransAssetNRef.Name = "txtTransAssetNRef";
            this.txtTransAssetNRef.Size = new System.Drawing.Size(149, 20);
            this.txtTransAssetNRef.TabIndex = 42;
            this.txtTransAssetNRef.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Text Ref";
            // 
            // txtTransAssetTRef
            // 
            this.txtTransAssetTRef.Location = new System.Drawing.Point(62, 174);
            this.txtTransAssetTRef.Name = "txtTransAssetTRef";
            this.txtTransAssetTRef.Size = new System.Drawing.Size(149, 20);
            this.txtTransAssetTRef.TabIndex = 37;
            this.txtTransAssetTRef.Text = "REF-0000";
            // 
            // cmbTransAssetUID
            // 
            this.cmbTransAssetUID.FormattingEnabled = true;
            this.cmbTransAssetUID.Location = new System.Drawing.Point(62, 121);
            this.cmbTransAssetUID.Name = "cmbTransAssetUID";
            this.cmbTransAssetUID.Size = new System.Drawing.Size(149, 21);
            this.cmbTransAssetUID.TabIndex = 38;
            this.cmbTransAssetUID.SelectedIndexChanged += new System.EventHandler(this.cmbTransAssetUID_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Image = global::fenlania.Properties.Resources.search16x16;
            this.button2.Location = new System.Drawing.Point(188, 358);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 59;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.btnrepExport);
            this.tabReport.Controls.Add(this.label21);
            this.tabReport.Controls.Add(this.label20);
            this.tabReport.Controls.Add(this.label19);
            this.tabReport.Controls.Add(this.txtrepLeadTime);
            this.tabReport.Controls.Add(this.label18);
            this.tabReport.Controls.Add(this.label13);
            this.tabReport.Controls.Add(this.btnExport);
            this.tabReport.Controls.Add(this.lvrepSummary);
            this.tabReport.Controls.Add(this.txtrepLot);
            this.tabReport.Controls.Add(this.txtrepCost);
            this.tabReport.Controls.Add(this.btnrepOrderItem);
            this.tabReport.Controls.Add(this.cmbrepCorporate);
            this.tabReport.Controls.Add(this.label17);
            this.tabReport.Controls.Add(this.dtrepEffective);
            this.tabReport.Controls.Add(this.label14);
            this.tabReport.Controls.Add(this.cmbrepForm);
            this.tabReport.Controls.Add(this.label15);
            this.tabReport.Controls.Add(this.label16);
            this.tabReport.Controls.Add(this.cmbrepABC);
            this.tabReport.Location = new System.Drawing.Point(4, 22);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(592, 392);
            this.tabReport.TabIndex = 2;
            this.tabReport.Text = "Report";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // btnrepExport
            // 
            this.btnrepExport.Image = global::fenlania.Properties.Resources.rept;
            this.btnrepExport.Location = new System.Drawing.Point(537, 330);
            this.btnrepExport.Name = "btnrepExport";
            this.btnrepExport.Size = new System.Drawing.Size(52, 52);
            this.btnrepExport.TabIndex = 92;
            this.btnrepExport.UseVisualStyleBackColor = true;
            this.btnrepExport.Click += new System.EventHandler(this.btnrepExport_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(374, 363);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 91;
            this.label21.Text = "Baht";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(374, 335);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 90;
            this.label20.Text = "Days";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(212, 364);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 89;
            this.label19.Text = "Total Cost";
            // 
            // txtrepLeadTime
            // 
            this.txtrepLeadTime.Enabled = false;
            this.txtrepLeadTime.Location = new System.Drawing.Point(275, 332);
            this.txtrepLeadTime.Name = "txtrepLeadTime";
            this.txtrepLeadTime.Size = new System.Drawing.Size(93, 20);
            this.txtrepLeadTime.TabIndex = 88;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(212, 335);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 13);
            this.label18.TabIndex = 87;
            this.label18.Text = "Lead Time";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 84;
            this.label13.Text = "Lot Size";
            // 
            // btnExport
            // 
            this.btnExport.Image = global::fenlania.Properties.Resources.disk;
            this.btnExport.Location = new System.Drawing.Point(409, 330);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(52, 52);
            this.btnExport.TabIndex = 86;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lvrepSummary
            // 
            this.lvrepSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colrepUID,
            this.colrepName,
            this.colrepCategory,
            this.colrepType,
            this.colrepROP,
            this.colrepReserve,
            this.colrepBalance,
            this.colrepOrder});
            this.lvrepSummary.FullRowSelect = true;
            this.lvrepSummary.GridLines = true;
            this.lvrepSummary.Location = new System.Drawing.Point(10, 62);
            this.lvrepSummary.Name = "lvrepSummary";
            this.lvrepSummary.Size = new System.Drawing.Size(579, 262);
            this.lvrepSummary.TabIndex = 83;
            this.lvrepSummary.UseCompatibleStateImageBehavior = false;
            this.lvrepSummary.View = System.Windows.Forms.View.Details;
            this.lvrepSummary.SelectedIndexChanged += new System.EventHandler(this.lvrepSummary_SelectedIndexChanged);
            // 
            // colrepUID
            // 
            this.colrepUID.Text = "UID";
            this.colrepUID.Width = 80;
            // 
            // colrepName
            // 
            this.colrepName.Text = "Name";
            this.colrepName.Width = 100;
            // 
            // colrepCategory
            // 
            this.colrepCategory.Text = "Category";
            // 
            // colrepType
            // 
            this.colrepType.Text = "Type";
            // 
            // colrepROP
            // 
            this.colrepROP.Text = "ROP";
            // 
            // colrepReserve
            // 
            this.colrepReserve.Text = "Reserve";
            // 
            // colrepBalance
            // 
            this.colrepBalance.Text = "Balance";
            // 
            // colrepOrder
            // 
            this.colrepOrder.Text = "Order";
            // 
            // txtrepLot
            // 
            this.txtrepLot.Location = new System.Drawing.Point(66, 361);
            this.txtrepLot.Name = "txtrepLot";
            this.txtrepLot.Size = new System.Drawing.Size(59, 20);
            this.txtrepLot.TabIndex = 82;
            this.txtrepLot.TextChanged += new System.EventHandler(this.txtrepLot_TextChanged);
            // 
            // txtrepCost
            // 
            this.txtrepCost.Enabled = false;
            this.txtrepCost.Location = new System.Drawing.Point(275, 361);
            this.txtrepCost.Name = "txtrepCost";
            this.txtrepCost.Size = new System.Drawing.Size(93, 20);
            this.txtrepCost.TabIndex = 81;
            // 
            // btnrepOrderItem
            // 
            this.btnrepOrderItem.Location = new System.Drawing.Point(131, 358);
            this.btnrepOrderItem.Name = "btnrepOrderItem";
            this.btnrepOrderItem.Size = new System.Drawing.Size(75, 23);
            this.btnrepOrderItem.TabIndex = 79;
            this.btnrepOrderItem.Text = "Order Item";
            this.btnrepOrderItem.UseVisualStyleBackColor = true;
            this.btnrepOrderItem.Click += new System.EventHandler(this.btnrepOrderItem_Click);
            // 
            // cmbrepCorporate
            // 
            this.cmbrepCorporate.FormattingEnabled = true;
            this.cmbrepCorporate.Location = new System.Drawing.Point(66, 332);
            this.cmbrepCorporate.Name = "cmbrepCorporate";
            this.cmbrepCorporate.Size = new System.Drawing.Size(140, 21);
            this.cmbrepCorporate.TabIndex = 78;
            this.cmbrepCorporate.SelectedIndexChanged += new System.EventHandler(this.cmbrepCorporate_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(368, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 73;
            this.label17.Text = "Effective Date";
            // 
            // dtrepEffective
            // 
            this.dtrepEffective.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtrepEffective.Location = new System.Drawing.Point(449, 35);
            this.dtrepEffective.Name = "dtrepEffective";
            this.dtrepEffective.Size = new System.Drawing.Size(140, 20);
            this.dtrepEffective.TabIndex = 72;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 69;
            this.label14.Text = "Asset";
            // 
            // cmbrepForm
            // 
            this.cmbrepForm.FormattingEnabled = true;
            this.cmbrepForm.Items.AddRange(new object[] {
            "PRODUCT",
            "RESOURCE"});
            this.cmbrepForm.Location = new System.Drawing.Point(66, 7);
            this.cmbrepForm.Name = "cmbrepForm";
            this.cmbrepForm.Size = new System.Drawing.Size(140, 21);
            this.cmbrepForm.TabIndex = 68;
            this.cmbrepForm.SelectedIndexChanged += new System.EventHandler(this.cmbrepForm_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 65;
            this.label15.Text = "Type";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 335);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 67;
            this.label16.Text = "Corporate";
            // 
            // cmbrepABC
            // 
            this.cmbrepABC.FormattingEnabled = true;
            this.cmbrepABC.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.cmbrepABC.Location = new System.Drawing.Point(66, 34);
            this.cmbrepABC.Name = "cmbrepABC";
            this.cmbrepABC.Size = new System.Drawing.Size(140, 21);
            this.cmbrepABC.TabIndex = 64;
            this.cmbrepABC.TextChanged += new System.EventHandler(this.cmbrepABC_TextChanged);
            // 
            // timerTransaction
            // 
            this.timerTransaction.Enabled = true;
            this.timerTransaction.Interval = 4000;
            this.timerTransaction.Tick += new System.EventHandler(this.timerTransaction_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.tabMainControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "DIP Inventory Management 2.0";
            this.tabMainControl.ResumeLayout(false);
            this.pageLogin.ResumeLayout(false);
            this.pageLogin.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictDIP)).EndInit();
            this.tabTransaction.ResumeLayout(false);
            this.tabTransaction.PerformLayout();
            this.tabReport.ResumeLayout(false);
            this.tabReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMainControl;
        private System.Windows.Forms.TabPage pageLogin;
        private System.Windows.Forms.TabPage tabTransaction;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtloginHost;
        private System.Windows.Forms.TextBox txtloginPass;
        private System.Windows.Forms.TextBox txtloginName;
        private System.Windows.Forms.Button btnloginConnect;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button btnloginExit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTransAssetForm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransTicket;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtTransReg;
        private System.Windows.Forms.ComboBox cmbTransCorp;
        private System.Windows.Forms.Label txttransresUnit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTransUpdate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTransAct;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTransAssetNRef;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTransAssetTRef;
        private System.Windows.Forms.ComboBox cmbTransAssetUID;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ListView lvTrans;
        private System.Windows.Forms.ColumnHeader coltranshistRefT;
        private System.Windows.Forms.ColumnHeader coltranshistReg;
        private System.Windows.Forms.TextBox txtloginVerbose;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtTransAvail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTransOnHand;
        private System.Windows.Forms.PictureBox pictDIP;
        private System.Windows.Forms.TextBox Disclaimer;
        private System.Windows.Forms.Button btnTransSave;
        private System.Windows.Forms.ColumnHeader coltranshistRefN;
        private System.Windows.Forms.ColumnHeader coltranshistBal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbTransStaff;
        private System.Windows.Forms.Button btnsetCorporate;
        private System.Windows.Forms.Button btnsetResource;
        private System.Windows.Forms.Button btnsetVendor;
        private System.Windows.Forms.Button btnsetProduct;
        private System.Windows.Forms.Button btnsetDepartment;
        private System.Windows.Forms.Button btnsetStaff;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstVerbose;
        private System.Windows.Forms.Button btnClearHistory;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbrepForm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtrepEffective;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnrepOrderItem;
        private System.Windows.Forms.ComboBox cmbrepCorporate;
        private System.Windows.Forms.TextBox txtrepLot;
        private System.Windows.Forms.TextBox txtrepCost;
        private System.Windows.Forms.ListView lvrepSummary;
        private System.Windows.Forms.ColumnHeader colrepUID;
        private System.Windows.Forms.ColumnHeader colrepName;
        private System.Windows.Forms.ColumnHeader colrepROP;
        private System.Windows.Forms.ColumnHeader colrepReserve;
        private System.Windows.Forms.ColumnHeader colrepCategory;
        private System.Windows.Forms.ColumnHeader colrepType;
        private System.Windows.Forms.ColumnHeader colrepBalance;
        private System.Windows.Forms.ColumnHeader colrepOrder;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbrepABC;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox txtrepLeadTime;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnrepExport;
        private System.Windows.Forms.TextBox txtloginPort;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTransAssetUID;
        private System.Windows.Forms.Timer timerTransaction;
    }
}

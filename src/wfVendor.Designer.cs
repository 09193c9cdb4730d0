namespace fenlania
{
    partial class wfVendor
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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
            this.cmbVendAssetUID = new System.Windows.Forms.ComboBox();
            this.txtVendCost00 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.dateVendRegistered = new System.Windows.Forms.DateTimePicker();
            this.label80 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.colvendCorpID = new System.Windows.Forms.ColumnHeader();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtVendSize00 = new System.Windows.Forms.TextBox();
            this.lvVendor = new System.Windows.Forms.ListView();
            this.colvendAssetID = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtVendCost03 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVendSize03 = new System.Windows.Forms.TextBox();
            this.txtVendCost02 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVendSize02 = new System.Windows.Forms.TextBox();
            this.txtVendCost01 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVendSize01 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVendLeadTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbVendAssetForm = new System.Windows.Forms.ComboBox();
            this.cmbVendCorporate = new System.Windows.Forms.ComboBox();
            this.colvendAssetName = new System.Windows.Forms.ColumnHeader();
            this.colvendLeadtime = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbVendAssetUID
            // 
            this.cmbVendAssetUID.FormattingEnabled = true;
            this.cmbVendAssetUID.Location = new System.Drawing.Point(75, 99);
            this.cmbVendAssetUID.Name = "cmbVendAssetUID";
            this.cmbVendAssetUID.Size = new System.Drawing.Size(140, 21);
            this.cmbVendAssetUID.TabIndex = 60;
            // 
            // txtVendCost00
            // 
            this.txtVendCost00.Location = new System.Drawing.Point(148, 194);
            this.txtVendCost00.Name = "txtVendCost00";
            this.txtVendCost00.Size = new System.Drawing.Size(67, 20);
            this.txtVendCost00.TabIndex = 59;
            this.txtVendCost00.Text = "0";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 13);
            this.label52.TabIndex = 37;
            this.label52.Text = "Corporate";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 22);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(58, 13);
            this.label58.TabIndex = 48;
            this.label58.Text = "Registered";
            // 
            // dateVendRegistered
            // 
            this.dateVendRegistered.Location = new System.Drawing.Point(75, 21);
            this.dateVendRegistered.Name = "dateVendRegistered";
            this.dateVendRegistered.Size = new System.Drawing.Size(140, 20);
            this.dateVendRegistered.TabIndex = 47;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(72, 178);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(58, 13);
            this.label80.TabIndex = 55;
            this.label80.Text = "Batch/ Lot";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 102);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(26, 13);
            this.label55.TabIndex = 41;
            this.label55.Text = "UID";
            // 
            // colvendCorpID
            // 
            this.colvendCorpID.Text = "Corporate";
            this.colvendCorpID.Width = 80;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(184, 129);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(31, 13);
            this.label54.TabIndex = 42;
            this.label54.Text = "Days";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 197);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(49, 13);
            this.label56.TabIndex = 43;
            this.label56.Text = "Order #1";
            // 
            // txtVendSize00
            // 
            this.txtVendSize00.Location = new System.Drawing.Point(75, 194);
            this.txtVendSize00.Name = "txtVendSize00";
            this.txtVendSize00.Size = new System.Drawing.Size(67, 20);
            this.txtVendSize00.TabIndex = 44;
            this.txtVendSize00.Text = "1";
            // 
            // lvVendor
            // 
            this.lvVendor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colvendCorpID,
            this.colvendAssetID,
            this.colvendAssetName,
            this.colvendLeadtime});
            this.lvVendor.FullRowSelect = true;
            this.lvVendor.GridLines = true;
            this.lvVendor.Location = new System.Drawing.Point(239, 31);
            this.lvVendor.Name = "lvVendor";
            this.lvVendor.Size = new System.Drawing.Size(373, 221);
            this.lvVendor.TabIndex = 82;
            this.lvVendor.UseCompatibleStateImageBehavior = false;
            this.lvVendor.View = System.Windows.Forms.View.Details;
            this.lvVendor.SelectedIndexChanged += new System.EventHandler(this.lvVendor_SelectedIndexChanged);
            // 
            // colvendAssetID
            // 
            this.colvendAssetID.Text = "Asset";
            this.colvendAssetID.Width = 80;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(537, 258);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 81;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(458, 287);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 80;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(458, 258);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 79;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(537, 287);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 78;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtVendCost03);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtVendSize03);
            this.groupBox1.Controls.Add(this.txtVendCost02);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtVendSize02);
            this.groupBox1.Controls.Add(this.txtVendCost01);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtVendSize01);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtVendLeadTime);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbVendAssetForm);
            this.groupBox1.Controls.Add(this.cmbVendCorporate);
            this.groupBox1.Controls.Add(this.cmbVendAssetUID);
            this.groupBox1.Controls.Add(this.txtVendCost00);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.dateVendRegistered);
            this.groupBox1.Controls.Add(this.label80);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.txtVendSize00);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 298);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detail";
            // 
            // txtVendCost03
            // 
            this.txtVendCost03.Location = new System.Drawing.Point(148, 272);
            this.txtVendCost03.Name = "txtVendCost03";
            this.txtVendCost03.Size = new System.Drawing.Size(67, 20);
            this.txtVendCost03.TabIndex = 97;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 275);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = "Order #4";
            // 
            // txtVendSize03
            // 
            this.txtVendSize03.Location = new System.Drawing.Point(75, 272);
            this.txtVendSize03.Name = "txtVendSize03";
            this.txtVendSize03.Size = new System.Drawing.Size(67, 20);
            this.txtVendSize03.TabIndex = 96;
            // 
            // txtVendCost02
            // 
            this.txtVendCost02.Location = new System.Drawing.Point(148, 246);
            this.txtVendCost02.Name = "txtVendCost02";
            this.txtVendCost02.Size = new System.Drawing.Size(67, 20);
            this.txtVendCost02.TabIndex = 94;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Order #3";
            // 
            // txtVendSize02
            // 
            this.txtVendSize02.Location = new System.Drawing.Point(75, 246);
            this.txtVendSize02.Name = "txtVendSize02";
            this.txtVendSize02.Size = new System.Drawing.Size(67, 20);
            this.txtVendSize02.TabIndex = 93;
            // 
            // txtVendCost01
            // 
            this.txtVendCost01.Location = new System.Drawing.Point(148, 220);
            this.txtVendCost01.Name = "txtVendCost01";
            this.txtVendCost01.Size = new System.Drawing.Size(67, 20);
            this.txtVendCost01.TabIndex = 91;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Order #2";
            // 
            // txtVendSize01
            // 
            this.txtVendSize01.Location = new System.Drawing.Point(75, 220);
            this.txtVendSize01.Name = "txtVendSize01";
            this.txtVendSize01.Size = new System.Drawing.Size(67, 20);
            this.txtVendSize01.TabIndex = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "Cost";
            // 
            // txtVendLeadTime
            // 
            this.txtVendLeadTime.Location = new System.Drawing.Point(75, 126);
            this.txtVendLeadTime.Name = "txtVendLeadTime";
            this.txtVendLeadTime.Size = new System.Drawing.Size(103, 20);
            this.txtVendLeadTime.TabIndex = 87;
            this.txtVendLeadTime.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Lead Time";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 85;
            this.label9.Text = "Asset";
            // 
            // cmbVendAssetForm
            // 
            this.cmbVendAssetForm.FormattingEnabled = true;
            this.cmbVendAssetForm.Items.AddRange(new object[] {
            "PRODUCT",
            "RESOURCE"});
            this.cmbVendAssetForm.Location = new System.Drawing.Point(75, 72);
            this.cmbVendAssetForm.Name = "cmbVendAssetForm";
            this.cmbVendAssetForm.Size = new System.Drawing.Size(140, 21);
            this.cmbVendAssetForm.TabIndex = 84;
            this.cmbVendAssetForm.SelectedIndexChanged += new System.EventHandler(this.cmbVendAssetForm_SelectedIndexChanged);
            // 
            // cmbVendCorporate
            // 
            this.cmbVendCorporate.FormattingEnabled = true;
            this.cmbVendCorporate.Location = new System.Drawing.Point(75, 45);
            this.cmbVendCorporate.Name = "cmbVendCorporate";
            this.cmbVendCorporate.Size = new System.Drawing.Size(140, 21);
            this.cmbVendCorporate.TabIndex = 83;
            // 
            // colvendAssetName
            // 
            this.colvendAssetName.Text = "Name";
            this.colvendAssetName.Width = 140;
            // 
            // colvendLeadtime
            // 
            this.colvendLeadtime.Text = "L/ T";
            // 
            // wfVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 322);
            this.Controls.Add(this.lvVendor);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "wfVendor";
            this.Text = "Vendor";
            this.Load += new System.EventHandler(this.wfVendor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmbVendAssetUID;
        private System.Windows.Forms.TextBox txtVendCost00;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.DateTimePicker dateVendRegistered;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ColumnHeader colvendCorpID;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtVendSize00;
        private System.Windows.Forms.ListView lvVendor;
        private System.Windows.Forms.ColumnHeader colvendAssetID;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbVendCorporate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbVendAssetForm;
        private System.Windows.Forms.TextBox txtVendLeadTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVendCost03;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVendSize03;
        private System.Windows.Forms.TextBox txtVendCost02;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVendSize02;
        private System.Windows.Forms.TextBox txtVendCost01;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVendSize01;
        private System.Windows.Forms.ColumnHeader colvendAssetName;
        private System.Windows.Forms.ColumnHeader colvendLeadtime;
    }
}

namespace fenlania
{
	partial class wfAsset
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvAsset = new System.Windows.Forms.ListView();
			this.colasstID = new System.Windows.Forms.ColumnHeader();
			this.colasstName = new System.Windows.Forms.ColumnHeader();
			this.colasstCategory = new System.Windows.Forms.ColumnHeader();
			this.colasstType = new System.Windows.Forms.ColumnHeader();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dateAsstRegistered = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.txtAsstID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtAsstName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtAsstCategory = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbAsstType = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtAsstUnit = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAsstPrice = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtAsstDeprec = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtAsstROP = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtAsstReserve = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtAsstNote = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// colasstID
			// 
			this.colasstID.Text = "UID";
			this.colasstID.Width = 80;
			// 
			// colasstName
			// 
			this.colasstName.Text = "Name";
			this.colasstName.Width = 140;
			// 
			// colasstCategory
			// 
			this.colasstCategory.Text = "Category";
			this.colasstCategory.Width = 80;
			// 
			// colasstType
			// 
			this.colasstType.Text = "Type";
			this.colasstType.Width = 50;
			// 
			// lvAsset
			// 
			this.lvAsset.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colasstID,
            this.colasstName,
            this.colasstCategory,
            this.colasstType});
			this.lvAsset.FullRowSelect = true;
			this.lvAsset.GridLines = true;
			this.lvAsset.Location = new System.Drawing.Point(239, 31);
			this.lvAsset.Name = "lvAsset";
			this.lvAsset.Size = new System.Drawing.Size(373, 284);
			this.lvAsset.TabIndex = 76;
			this.lvAsset.UseCompatibleStateImageBehavior = false;
			this.lvAsset.View = System.Windows.Forms.View.Details;
			this.lvAsset.SelectedIndexChanged += new System.EventHandler(this.lvAsset_SelectedIndexChanged);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(537, 329);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 75;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(458, 358);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 74;
			this.btnDel.Text = "Delete";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(458, 329);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 73;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(537, 358);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 72;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.dateAsstRegistered);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtAsstID);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtAsstName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtAsstCategory);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.cmbAsstType);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtAsstUnit);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtAsstPrice);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtAsstDeprec);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.txtAsstROP);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtAsstReserve);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtAsstNote);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(221, 369);
			this.groupBox1.TabIndex = 71;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detail";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 35;
			this.label1.Text = "Registered";
			// 
			// dateAsstRegistered
			// 
			this.dateAsstRegistered.Location = new System.Drawing.Point(75, 19);
			this.dateAsstRegistered.Name = "dateAsstRegistered";
			this.dateAsstRegistered.Size = new System.Drawing.Size(140, 20);
			this.dateAsstRegistered.TabIndex = 36;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 48);
			this.label2.Name = "label2";
			this.label2.TabIndex = 37;
			this.label2.Text = "UID";
			// 
			// txtAsstID
			// 
			this.txtAsstID.Location = new System.Drawing.Point(75, 45);
			this.txtAsstID.Name = "txtAsstID";
			this.txtAsstID.Size = new System.Drawing.Size(140, 20);
			this.txtAsstID.TabIndex = 38;
			this.txtAsstID.Text = "UID0000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 74);
			this.label3.Name = "label3";
			this.label3.TabIndex = 39;
			this.label3.Text = "Name";
			// 
			// txtAsstName
			// 
			this.txtAsstName.Location = new System.Drawing.Point(75, 71);
			this.txtAsstName.Name = "txtAsstName";
			this.txtAsstName.Size = new System.Drawing.Size(140, 20);
			this.txtAsstName.TabIndex = 40;
			this.txtAsstName.Text = "Asset Name";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 100);
			this.label4.Name = "label4";
			this.label4.TabIndex = 41;
			this.label4.Text = "Category";
			// 
			// txtAsstCategory
			// 
			this.txtAsstCategory.Location = new System.Drawing.Point(75, 97);
			this.txtAsstCategory.Name = "txtAsstCategory";
			this.txtAsstCategory.Size = new System.Drawing.Size(140, 20);
			this.txtAsstCategory.TabIndex = 42;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 126);
			this.label5.Name = "label5";
			this.label5.TabIndex = 43;
			this.label5.Text = "Type";
			// 
			// cmbAsstType
			// 
			this.cmbAsstType.FormattingEnabled = true;
			this.cmbAsstType.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
			this.cmbAsstType.Location = new System.Drawing.Point(75, 123);
			this.cmbAsstType.Name = "cmbAsstType";
			this.cmbAsstType.Size = new System.Drawing.Size(140, 21);
			this.cmbAsstType.TabIndex = 44;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 152);
			this.label6.Name = "label6";
			this.label6.TabIndex = 45;
			this.label6.Text = "Unit";
			// 
			// txtAsstUnit
			// 
			this.txtAsstUnit.Location = new System.Drawing.Point(75, 149);
			this.txtAsstUnit.Name = "txtAsstUnit";
			this.txtAsstUnit.Size = new System.Drawing.Size(140, 20);
			this.txtAsstUnit.TabIndex = 46;
			this.txtAsstUnit.Text = "Unit";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 178);
			this.label7.Name = "label7";
			this.label7.TabIndex = 47;
			this.label7.Text = "Price";
			// 
			// txtAsstPrice
			// 
			this.txtAsstPrice.Location = new System.Drawing.Point(75, 175);
			this.txtAsstPrice.Name = "txtAsstPrice";
			this.txtAsstPrice.Size = new System.Drawing.Size(140, 20);
			this.txtAsstPrice.TabIndex = 48;
			this.txtAsstPrice.Text = "0";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 204);
			this.label8.Name = "label8";
			this.label8.TabIndex = 49;
			this.label8.Text = "Depreciation";
			// 
			// txtAsstDeprec
			// 
			this.txtAsstDeprec.Location = new System.Drawing.Point(75, 201);
			this.txtAsstDeprec.Name = "txtAsstDeprec";
			this.txtAsstDeprec.Size = new System.Drawing.Size(140, 20);
			this.txtAsstDeprec.TabIndex = 50;
			this.txtAsstDeprec.Text = "0";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 230);
			this.label9.Name = "label9";
			this.label9.TabIndex = 51;
			this.label9.Text = "ROP";
			// 
			// txtAsstROP
			// 
			this.txtAsstROP.Location = new System.Drawing.Point(75, 227);
			this.txtAsstROP.Name = "txtAsstROP";
			this.txtAsstROP.Size = new System.Drawing.Size(140, 20);
			this.txtAsstROP.TabIndex = 52;
			this.txtAsstROP.Text = "0";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 256);
			this.label10.Name = "label10";
			this.label10.TabIndex = 53;
			this.label10.Text = "Reserve";
			// 
			// txtAsstReserve
			// 
			this.txtAsstReserve.Location = new System.Drawing.Point(75, 253);
			this.txtAsstReserve.Name = "txtAsstReserve";
			this.txtAsstReserve.Size = new System.Drawing.Size(140, 20);
			this.txtAsstReserve.TabIndex = 54;
			this.txtAsstReserve.Text = "0";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 282);
			this.label11.Name = "label11";
			this.label11.TabIndex = 55;
			this.label11.Text = "Note";
			// 
			// txtAsstNote
			// 
			this.txtAsstNote.Location = new System.Drawing.Point(75, 279);
			this.txtAsstNote.Multiline = true;
			this.txtAsstNote.Name = "txtAsstNote";
			this.txtAsstNote.Size = new System.Drawing.Size(140, 80);
			this.txtAsstNote.TabIndex = 56;
			this.txtAsstNote.Text = "Product/ Resource";
			// 
			// wfAsset
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 393);
			this.Controls.Add(this.lvAsset);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Name = "wfAsset";
			this.Text = "Asset";
			this.Load += new System.EventHandler(this.wfAsset_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		System.Windows.Forms.ListView lvAsset;
		System.Windows.Forms.ColumnHeader colasstID;
		System.Windows.Forms.ColumnHeader colasstName;
		System.Windows.Forms.ColumnHeader colasstCategory;
		System.Windows.Forms.ColumnHeader colasstType;
		System.Windows.Forms.Button btnAdd;
		System.Windows.Forms.Button btnDel;
		System.Windows.Forms.Button btnEdit;
		System.Windows.Forms.Button btnOK;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.DateTimePicker dateAsstRegistered;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.TextBox txtAsstID;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.TextBox txtAsstName;
		System.Windows.Forms.Label label4;
		System.Windows.Forms.TextBox txtAsstCategory;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.ComboBox cmbAsstType;
		System.Windows.Forms.Label label6;
		System.Windows.Forms.TextBox txtAsstUnit;
		System.Windows.Forms.Label label7;
		System.Windows.Forms.TextBox txtAsstPrice;
		System.Windows.Forms.Label label8;
		System.Windows.Forms.TextBox txtAsstDeprec;
		System.Windows.Forms.Label label9;
		System.Windows.Forms.TextBox txtAsstROP;
		System.Windows.Forms.Label label10;
		System.Windows.Forms.TextBox txtAsstReserve;
		System.Windows.Forms.Label label11;
		System.Windows.Forms.TextBox txtAsstNote;
	}
}

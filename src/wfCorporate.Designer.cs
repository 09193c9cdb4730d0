namespace fenlania
{
	partial class wfCorporate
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
			this.lvCorporate = new System.Windows.Forms.ListView();
			this.colcorpID = new System.Windows.Forms.ColumnHeader();
			this.colcorpName = new System.Windows.Forms.ColumnHeader();
			this.colcorpContact = new System.Windows.Forms.ColumnHeader();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dateCorpRegistered = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCorpID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCorpName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCorpAddr = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCorpState = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtCorpPost = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtCorpPhone = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCorpFax = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtCorpEmail = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtCorpContact = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCorpNote = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// colcorpID
			// 
			this.colcorpID.Text = "UID";
			this.colcorpID.Width = 80;
			// 
			// colcorpName
			// 
			this.colcorpName.Text = "Name";
			this.colcorpName.Width = 140;
			// 
			// colcorpContact
			// 
			this.colcorpContact.Text = "Contact";
			this.colcorpContact.Width = 140;
			// 
			// lvCorporate
			// 
			this.lvCorporate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colcorpID,
            this.colcorpName,
            this.colcorpContact});
			this.lvCorporate.FullRowSelect = true;
			this.lvCorporate.GridLines = true;
			this.lvCorporate.Location = new System.Drawing.Point(239, 31);
			this.lvCorporate.Name = "lvCorporate";
			this.lvCorporate.Size = new System.Drawing.Size(373, 284);
			this.lvCorporate.TabIndex = 76;
			this.lvCorporate.UseCompatibleStateImageBehavior = false;
			this.lvCorporate.View = System.Windows.Forms.View.Details;
			this.lvCorporate.SelectedIndexChanged += new System.EventHandler(this.lvCorporate_SelectedIndexChanged);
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
			this.groupBox1.Controls.Add(this.dateCorpRegistered);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtCorpID);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtCorpName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtCorpAddr);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtCorpState);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtCorpPost);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtCorpPhone);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtCorpFax);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.txtCorpEmail);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtCorpContact);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtCorpNote);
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
			// dateCorpRegistered
			// 
			this.dateCorpRegistered.Location = new System.Drawing.Point(75, 19);
			this.dateCorpRegistered.Name = "dateCorpRegistered";
			this.dateCorpRegistered.Size = new System.Drawing.Size(140, 20);
			this.dateCorpRegistered.TabIndex = 36;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 48);
			this.label2.Name = "label2";
			this.label2.TabIndex = 37;
			this.label2.Text = "UID";
			// 
			// txtCorpID
			// 
			this.txtCorpID.Location = new System.Drawing.Point(75, 45);
			this.txtCorpID.Name = "txtCorpID";
			this.txtCorpID.Size = new System.Drawing.Size(140, 20);
			this.txtCorpID.TabIndex = 38;
			this.txtCorpID.Text = "CID0000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 74);
			this.label3.Name = "label3";
			this.label3.TabIndex = 39;
			this.label3.Text = "Name";
			// 
			// txtCorpName
			// 
			this.txtCorpName.Location = new System.Drawing.Point(75, 71);
			this.txtCorpName.Name = "txtCorpName";
			this.txtCorpName.Size = new System.Drawing.Size(140, 20);
			this.txtCorpName.TabIndex = 40;
			this.txtCorpName.Text = "Corporate Name";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 100);
			this.label4.Name = "label4";
			this.label4.TabIndex = 41;
			this.label4.Text = "Address";
			// 
			// txtCorpAddr
			// 
			this.txtCorpAddr.Location = new System.Drawing.Point(75, 97);
			this.txtCorpAddr.Name = "txtCorpAddr";
			this.txtCorpAddr.Size = new System.Drawing.Size(140, 20);
			this.txtCorpAddr.TabIndex = 42;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 126);
			this.label5.Name = "label5";
			this.label5.TabIndex = 43;
			this.label5.Text = "State";
			// 
			// txtCorpState
			// 
			this.txtCorpState.Location = new System.Drawing.Point(75, 123);
			this.txtCorpState.Name = "txtCorpState";
			this.txtCorpState.Size = new System.Drawing.Size(140, 20);
			this.txtCorpState.TabIndex = 44;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 152);
			this.label6.Name = "label6";
			this.label6.TabIndex = 45;
			this.label6.Text = "Post";
			// 
			// txtCorpPost
			// 
			this.txtCorpPost.Location = new System.Drawing.Point(75, 149);
			this.txtCorpPost.Name = "txtCorpPost";
			this.txtCorpPost.Size = new System.Drawing.Size(140, 20);
			this.txtCorpPost.TabIndex = 46;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 178);
			this.label7.Name = "label7";
			this.label7.TabIndex = 47;
			this.label7.Text = "Phone";
			// 
			// txtCorpPhone
			// 
			this.txtCorpPhone.Location = new System.Drawing.Point(75, 175);
			this.txtCorpPhone.Name = "txtCorpPhone";
			this.txtCorpPhone.Size = new System.Drawing.Size(140, 20);
			this.txtCorpPhone.TabIndex = 48;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 204);
			this.label8.Name = "label8";
			this.label8.TabIndex = 49;
			this.label8.Text = "Fax";
			// 
			// txtCorpFax
			// 
			this.txtCorpFax.Location = new System.Drawing.Point(75, 201);
			this.txtCorpFax.Name = "txtCorpFax";
			this.txtCorpFax.Size = new System.Drawing.Size(140, 20);
			this.txtCorpFax.TabIndex = 50;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 230);
			this.label9.Name = "label9";
			this.label9.TabIndex = 51;
			this.label9.Text = "Email";
			// 
			// txtCorpEmail
			// 
			this.txtCorpEmail.Location = new System.Drawing.Point(75, 227);
			this.txtCorpEmail.Name = "txtCorpEmail";
			this.txtCorpEmail.Size = new System.Drawing.Size(140, 20);
			this.txtCorpEmail.TabIndex = 52;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 256);
			this.label10.Name = "label10";
			this.label10.TabIndex = 53;
			this.label10.Text = "Contact";
			// 
			// txtCorpContact
			// 
			this.txtCorpContact.Location = new System.Drawing.Point(75, 253);
			this.txtCorpContact.Name = "txtCorpContact";
			this.txtCorpContact.Size = new System.Drawing.Size(140, 20);
			this.txtCorpContact.TabIndex = 54;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 282);
			this.label11.Name = "label11";
			this.label11.TabIndex = 55;
			this.label11.Text = "Note";
			// 
			// txtCorpNote
			// 
			this.txtCorpNote.Location = new System.Drawing.Point(75, 279);
			this.txtCorpNote.Multiline = true;
			this.txtCorpNote.Name = "txtCorpNote";
			this.txtCorpNote.Size = new System.Drawing.Size(140, 80);
			this.txtCorpNote.TabIndex = 56;
			this.txtCorpNote.Text = "Comment on Corporate";
			// 
			// wfCorporate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 393);
			this.Controls.Add(this.lvCorporate);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Name = "wfCorporate";
			this.Text = "Corporate";
			this.Load += new System.EventHandler(this.wfCorporate_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		System.Windows.Forms.ListView lvCorporate;
		System.Windows.Forms.ColumnHeader colcorpID;
		System.Windows.Forms.ColumnHeader colcorpName;
		System.Windows.Forms.ColumnHeader colcorpContact;
		System.Windows.Forms.Button btnAdd;
		System.Windows.Forms.Button btnDel;
		System.Windows.Forms.Button btnEdit;
		System.Windows.Forms.Button btnOK;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.DateTimePicker dateCorpRegistered;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.TextBox txtCorpID;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.TextBox txtCorpName;
		System.Windows.Forms.Label label4;
		System.Windows.Forms.TextBox txtCorpAddr;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.TextBox txtCorpState;
		System.Windows.Forms.Label label6;
		System.Windows.Forms.TextBox txtCorpPost;
		System.Windows.Forms.Label label7;
		System.Windows.Forms.TextBox txtCorpPhone;
		System.Windows.Forms.Label label8;
		System.Windows.Forms.TextBox txtCorpFax;
		System.Windows.Forms.Label label9;
		System.Windows.Forms.TextBox txtCorpEmail;
		System.Windows.Forms.Label label10;
		System.Windows.Forms.TextBox txtCorpContact;
		System.Windows.Forms.Label label11;
		System.Windows.Forms.TextBox txtCorpNote;
	}
}

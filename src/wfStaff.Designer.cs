using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fenlania
{
	public partial class wfStaff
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
			this.colstaffID = new System.Windows.Forms.ColumnHeader();
			this.lvStaff = new System.Windows.Forms.ListView();
			this.colstaffName = new System.Windows.Forms.ColumnHeader();
			this.txtStaffID = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.txtStaffPass0 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label79 = new System.Windows.Forms.Label();
			this.txtStaffEmail = new System.Windows.Forms.TextBox();
			this.cmbStaffDept = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.txtStaffName = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.dateStaffRegistered = new System.Windows.Forms.DateTimePicker();
			this.label53 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.txtStaffPost = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.txtStaffPhone = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.txtStaffLogin = new System.Windows.Forms.TextBox();
			this.txtStaffPass1 = new System.Windows.Forms.TextBox();
			this.colstaffPosition = new System.Windows.Forms.ColumnHeader();
			this.colstaffDep = new System.Windows.Forms.ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// colstaffID
			// 
			this.colstaffID.Text = "ID";
			// 
			// lvStaff
			// 
			this.lvStaff.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colstaffID,
            this.colstaffName,
            this.colstaffPosition,
            this.colstaffDep});
			this.lvStaff.FullRowSelect = true;
			this.lvStaff.GridLines = true;
			this.lvStaff.Location = new System.Drawing.Point(239, 31);
			this.lvStaff.Name = "lvStaff";
			this.lvStaff.Size = new System.Drawing.Size(373, 221);
			this.lvStaff.TabIndex = 76;
			this.lvStaff.UseCompatibleStateImageBehavior = false;
			this.lvStaff.View = System.Windows.Forms.View.Details;
			this.lvStaff.SelectedIndexChanged += new System.EventHandler(this.lvStaff_SelectedIndexChanged);
			// 
			// colstaffName
			// 
			this.colstaffName.Text = "Name";
			this.colstaffName.Width = 120;
			// 
			// txtStaffID
			// 
			this.txtStaffID.Location = new System.Drawing.Point(75, 45);
			this.txtStaffID.Name = "txtStaffID";
			this.txtStaffID.Size = new System.Drawing.Size(140, 20);
			this.txtStaffID.TabIndex = 35;
			this.txtStaffID.Text = "SID0000";
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(537, 258);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 75;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(458, 287);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 74;
			this.btnDel.Text = "Delete";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(458, 258);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 73;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// txtStaffPass0
			// 
			this.txtStaffPass0.Location = new System.Drawing.Point(75, 176);
			this.txtStaffPass0.Name = "txtStaffPass0";
			this.txtStaffPass0.Size = new System.Drawing.Size(140, 20);
			this.txtStaffPass0.TabIndex = 59;
			this.txtStaffPass0.Text = "password";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(537, 287);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 72;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label79);
			this.groupBox1.Controls.Add(this.txtStaffEmail);
			this.groupBox1.Controls.Add(this.cmbStaffDept);
			this.groupBox1.Controls.Add(this.txtStaffID);
			this.groupBox1.Controls.Add(this.txtStaffPass0);
			this.groupBox1.Controls.Add(this.label52);
			this.groupBox1.Controls.Add(this.txtStaffName);
			this.groupBox1.Controls.Add(this.label58);
			this.groupBox1.Controls.Add(this.dateStaffRegistered);
			this.groupBox1.Controls.Add(this.label53);
			this.groupBox1.Controls.Add(this.label80);
			this.groupBox1.Controls.Add(this.txtStaffPost);
			this.groupBox1.Controls.Add(this.label78);
			this.groupBox1.Controls.Add(this.label55);
			this.groupBox1.Controls.Add(this.txtStaffPhone);
			this.groupBox1.Controls.Add(this.label54);
			this.groupBox1.Controls.Add(this.label77);
			this.groupBox1.Controls.Add(this.label56);
			this.groupBox1.Controls.Add(this.txtStaffLogin);
			this.groupBox1.Controls.Add(this.txtStaffPass1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(221, 298);
			this.groupBox1.TabIndex = 71;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detail";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(6, 257);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(32, 13);
			this.label79.TabIndex = 62;
			this.label79.Text = "Email";
			// 
			// txtStaffEmail
			// 
			this.txtStaffEmail.Location = new System.Drawing.Point(75, 254);
			this.txtStaffEmail.Name = "txtStaffEmail";
			this.txtStaffEmail.Size = new System.Drawing.Size(140, 20);
			this.txtStaffEmail.TabIndex = 61;
			this.txtStaffEmail.Text = "staff@company.net";
			// 
			// cmbStaffDept
			// 
			this.cmbStaffDept.FormattingEnabled = true;
			this.cmbStaffDept.Location = new System.Drawing.Point(75, 123);
			this.cmbStaffDept.Name = "cmbStaffDept";
			this.cmbStaffDept.Size = new System.Drawing.Size(140, 21);
			this.cmbStaffDept.TabIndex = 60;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(6, 48);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(26, 13);
			this.label52.TabIndex = 37;
			this.label52.Text = "UID";
			// 
			// txtStaffName
			// 
			this.txtStaffName.Location = new System.Drawing.Point(75, 71);
			this.txtStaffName.Name = "txtStaffName";
			this.txtStaffName.Size = new System.Drawing.Size(140, 20);
			this.txtStaffName.TabIndex = 36;
			this.txtStaffName.Text = "Staff Name";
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
			// dateStaffRegistered
			// 
			this.dateStaffRegistered.Location = new System.Drawing.Point(75, 19);
			this.dateStaffRegistered.Name = "dateStaffRegistered";
			this.dateStaffRegistered.Size = new System.Drawing.Size(140, 20);
			this.dateStaffRegistered.TabIndex = 47;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(6, 74);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(35, 13);
			this.label53.TabIndex = 38;
			this.label53.Text = "Name";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(6, 205);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(52, 13);
			this.label80.TabIndex = 55;
			this.label80.Text = "password";
			// 
			// txtStaffPost
			// 
			this.txtStaffPost.Location = new System.Drawing.Point(75, 97);
			this.txtStaffPost.Name = "txtStaffPost";
			this.txtStaffPost.Size = new System.Drawing.Size(140, 20);
			this.txtStaffPost.TabIndex = 39;
			this.txtStaffPost.Text = "General";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(6, 231);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(38, 13);
			this.label78.TabIndex = 54;
			this.label78.Text = "Phone";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 100);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(44, 13);
			this.label55.TabIndex = 41;
			this.label55.Text = "Position";
			// 
			// txtStaffPhone
			// 
			this.txtStaffPhone.Location = new System.Drawing.Point(75, 228);
			this.txtStaffPhone.Name = "txtStaffPhone";
			this.txtStaffPhone.Size = new System.Drawing.Size(140, 20);
			this.txtStaffPhone.TabIndex = 53;
			this.txtStaffPhone.Text = "0800-100-1000";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 153);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(29, 13);
			this.label54.TabIndex = 42;
			this.label54.Text = "login";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(6, 126);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(62, 13);
			this.label77.TabIndex = 52;
			this.label77.Text = "Department";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(6, 179);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(52, 13);
			this.label56.TabIndex = 43;
			this.label56.Text = "password";
			// 
			// txtStaffLogin
			// 
			this.txtStaffLogin.Location = new System.Drawing.Point(75, 150);
			this.txtStaffLogin.Name = "txtStaffLogin";
			this.txtStaffLogin.Size = new System.Drawing.Size(140, 20);
			this.txtStaffLogin.TabIndex = 44;
			this.txtStaffLogin.Text = "annonymous";
			// 
			// txtStaffPass1
			// 
			this.txtStaffPass1.Location = new System.Drawing.Point(75, 202);
			this.txtStaffPass1.Name = "txtStaffPass1";
			this.txtStaffPass1.Size = new System.Drawing.Size(140, 20);
			this.txtStaffPass1.TabIndex = 49;
			this.txtStaffPass1.Text = "password";
			// 
			// colstaffPosition
			// 
			this.colstaffPosition.Text = "Position";
			this.colstaffPosition.Width = 80;
			// 
			// colstaffDep
			// 
			this.colstaffDep.Text = "Department";
			this.colstaffDep.Width = 100;
			// 
			// wfStaff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 322);
			this.Controls.Add(this.lvStaff);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Name = "wfStaff";
			this.Text = "Staff";
			this.Load += new System.EventHandler(this.wfStaff_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


		ColumnHeader colstaffID;
		ColumnHeader colstaffName;
		ListView lvStaff;
		TextBox txtStaffID;
		Button btnAdd;
		Button btnDel;
		Button btnEdit;
		TextBox txtStaffPass0;
		Button btnOK;
		GroupBox groupBox1;
		Label label52;
		TextBox txtStaffName;
		Label label58;
		DateTimePicker dateStaffRegistered;
		Label label53;
		Label label80;
		TextBox txtStaffPost;
		Label label55;
		Label label54;
		Label label77;
		Label label56;
		TextBox txtStaffLogin;
		TextBox txtStaffPass1;
		ComboBox cmbStaffDept;
		Label label78;
		TextBox txtStaffPhone;
		Label label79;
		TextBox txtStaffEmail;
		ColumnHeader colstaffPosition;
		ColumnHeader colstaffDep;
	}
}

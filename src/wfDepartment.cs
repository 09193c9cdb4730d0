/*
 * Dialog for listing and editing departments, kept in a dbDepartment that is loaded and saved
 * through a dbAdapter handed in by setDB. setDB has to be called before the form loads, because
 * the Load handler fills the list only when an adapter is present. Add, Edit and Delete change the
 * in-memory store and the list view together, and only OK writes the store back through the
 * adapter. Selecting a row copies that department into the detail fields, which Add and Edit then
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fenlania
{
    public class wfDepartment : Form 
    {
        /// <summary>
        /// Shared with the caller through setDB. It stays null until then, and while it is null,
        /// Load and reload skip loading.
        /// </summary>
        private dbAdapter m_refdba;
        private dbDepartment m_dbdept = new dbDepartment();

        private System.ComponentModel.IContainer components;

        #region init
        public wfDepartment()
        {
            // Changes the UI culture of the whole calling thread to Thai, not just this form, and
            // does so before the controls are built.
            System.Threading.Thread.CurrentThread.CurrentUICulture  = new System.Globalization.CultureInfo("th-TH");
            InitializeComponent();
        }
        public void setDB(ref dbAdapter adap)
        {
            m_refdba = adap;
        }
        /// <summary>
        /// Reloads the store from the adapter and returns it; the list view is not refreshed here.
        /// </summary>
        public dbDepartment reload()
        {
            if (m_refdba != null)
            {
                m_dbdept.init(ref m_refdba);
            }
            return m_dbdept;
        }
        #endregion
        #region invalidate list
        private void invalidatedeptlist()
        {
            lvDepartment.Items.Clear();
            foreach (clDepartment dept in m_dbdept.m_aDepartment)
            {
                append(dept);
            }
        }
        /// <summary>
        /// The columns follow the headers: UID, name, then manager id.
        /// </summary>
        private void append(clDepartment dept)
        {
            ListViewItem item = new ListViewItem(dept.m_uid);
            item.SubItems.Add(dept.m_name);
            item.SubItems.Add(dept.m_idman);
            lvDepartment.Items.Add(item);
        }
        /// <summary>
        /// Updates the name and manager columns only; the UID column is the row's key and stays as
        /// it is.
        /// </summary>
        private void setdetail(ListViewItem item, clDepartment dept)
        {
            if (dept != null)
            {
                item.SubItems[1].Text = dept.m_name;
                item.SubItems[2].Text = dept.m_idman;
            }
        }
        private void getdetail(clDepartment dept)
        {
            if (dept != null)
            {
                txtDepID.Text = dept.m_uid;
                txtDepName.Text = dept.m_name;
                txtDepManID.Text = dept.m_idman;
                txtDepManName.Text = null;
                // m_func is used as a combo index, so it must be between -1 and 3 for the four
                // entries, or the setter throws ArgumentOutOfRangeException.
                cmbDepFunc.SelectedIndex = dept.m_func;
                
                txtDepNote.Text = dept.m_note;
                dateDepRegistered.Value = dept.m_dtreg;
            }
        }
        #endregion

        #region button events
        /// <summary>
        /// A row is appended only when the store returns a department, so the list mirrors what the
        /// store accepted.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            clDepartment dept = m_dbdept.add(txtDepID.Text, txtDepName.Text, txtDepManID.Text,
                                                            cmbDepFunc.SelectedIndex, dateDepRegistered.Value,
                                                            txtDepNote.Text);
            if (dept != null)
            {
                append(dept);
            }
        }
        /// <summary>
        /// Deletes by the UID in each selected row's first column and removes the row only if the
        /// store reports success.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvDepartment.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvDepartment.SelectedItems)
                {
                    bool rt = m_dbdept.del(item.SubItems[0].Text);
                    if (rt)
                    {
                        lvDepartment.Items.Remove(item);
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same detail values to every selected department. The UID comes from each
        /// row, so txtDepID is ignored and UIDs cannot be changed here.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvDepartment.SelectedItems.Count > 0)
            {
                string uid;
                bool rt;
                foreach (ListViewItem item in lvDepartment.SelectedItems)
                {
                    uid = item.SubItems[0].Text;
                    rt = m_dbdept.set(uid, txtDepName.Text, txtDepManID.Text,
                                           cmbDepFunc.SelectedIndex, dateDepRegistered.Value,
                                           txtDepNote.Text);
                    if (rt)
                    {
                        setdetail(item, m_dbdept.get(uid));
                    }
                }
            }
        }
        /// <summary>
        /// Saves the store through the adapter; the form is not closed here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_dbdept.save(ref m_refdba);
        }
        private void wfDepartment_Load(object sender, EventArgs e)
        {
            if (m_refdba != null)
            {
                m_dbdept.init(ref m_refdba);
                invalidatedeptlist();
            }
        }
        /// <summary>
        /// When several rows are selected, only the first is shown in the detail fields.
        /// </summary>
        private void lvDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDepartment.SelectedItems.Count > 0)
            {
                string uid = lvDepartment.SelectedItems[0].SubItems[0].Text;
                clDepartment dept = m_dbdept.get(uid);
                if (dept != null)
                {
                    getdetail(dept);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo entries General, Sale, Inventory and Administrator are indexes 0 to 3, the
        /// values kept in m_func.
        /// </summary>
        private void InitializeComponent()
        {
            this.coldepID = new System.Windows.Forms.ColumnHeader();
            this.lvDepartment = new System.Windows.Forms.ListView();
            this.coldepName = new System.Windows.Forms.ColumnHeader();
            this.txtDepID = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDepFunc = new System.Windows.Forms.ComboBox();
            this.txtDepNote = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtDepName = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.dateDepRegistered = new System.Windows.Forms.DateTimePicker();
            this.label53 = new System.Windows.Forms.Label();
            this.txtDepManID = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtDepManName = new System.Windows.Forms.TextBox();
            this.coldepManager = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // coldepID
            // 
            this.coldepID.Text = "UID";
            this.coldepID.Width = 80;
            // 
            // lvDepartment
            // 
            this.lvDepartment.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.coldepID,
            this.coldepName,
            this.coldepManager});
            this.lvDepartment.FullRowSelect = true;
            this.lvDepartment.GridLines = true;
            this.lvDepartment.Location = new System.Drawing.Point(239, 31);
            this.lvDepartment.Name = "lvDepartment";
            this.lvDepartment.Size = new System.Drawing.Size(373, 221);
            this.lvDepartment.TabIndex = 76;
            this.lvDepartment.UseCompatibleStateImageBehavior = false;
            this.lvDepartment.View = System.Windows.Forms.View.Details;
            this.lvDepartment.SelectedIndexChanged += new System.EventHandler(this.lvDepartment_SelectedIndexChanged);
            // 
            // coldepName
            // 
            this.coldepName.Text = "Name";
            this.coldepName.Width = 140;
            // 
            // txtDepID
            // 
            this.txtDepID.Location = new System.Drawing.Point(75, 45);
            this.txtDepID.Name = "txtDepID";
            this.txtDepID.Size = new System.Drawing.Size(140, 20);
            this.txtDepID.TabIndex = 35;
            this.txtDepID.Text = "DID0000";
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
            this.groupBox1.Controls.Add(this.cmbDepFunc);
            this.groupBox1.Controls.Add(this.txtDepID);
            this.groupBox1.Controls.Add(this.txtDepNote);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.txtDepName);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.dateDepRegistered);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.txtDepManID);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.txtDepManName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 298);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detail";
            // 
            // cmbDepFunc
            // 
            this.cmbDepFunc.FormattingEnabled = true;
            this.cmbDepFunc.Items.AddRange(new object[] {
            "General",
            "Sale",
            "Inventory",
            "Administrator"});
            this.cmbDepFunc.Location = new System.Drawing.Point(75, 149);
            this.cmbDepFunc.Name = "cmbDepFunc";
            this.cmbDepFunc.Size = new System.Drawing.Size(140, 21);
            this.cmbDepFunc.TabIndex = 77;
            // 
            // txtDepNote
            // 
            this.txtDepNote.Location = new System.Drawing.Point(9, 176);
            this.txtDepNote.Multiline = true;
            this.txtDepNote.Name = "txtDepNote";
            this.txtDepNote.Size = new System.Drawing.Size(206, 93);
            this.txtDepNote.TabIndex = 59;
            this.txtDepNote.Text = "Comment on Department";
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
            // txtDepName
            // 
            this.txtDepName.Location = new System.Drawing.Point(75, 71);
            this.txtDepName.Name = "txtDepName";
            this.txtDepName.Size = new System.Drawing.Size(140, 20);
            this.txtDepName.TabIndex = 36;
            this.txtDepName.Text = "Department Name";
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
            // dateDepRegistered
            // 
            this.dateDepRegistered.Location = new System.Drawing.Point(75, 19);
            this.dateDepRegistered.Name = "dateDepRegistered";
            this.dateDepRegistered.Size = new System.Drawing.Size(140, 20);
            this.dateDepRegistered.TabIndex = 47;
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
            // txtDepManID
            // 
            this.txtDepManID.Location = new System.Drawing.Point(75, 97);
            this.txtDepManID.Name = "txtDepManID";
            this.txtDepManID.Size = new System.Drawing.Size(140, 20);
            this.txtDepManID.TabIndex = 39;
            this.txtDepManID.Text = "Mr. Dept Manager";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 100);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(49, 13);
            this.label55.TabIndex = 41;
            this.label55.Text = "Manager";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 153);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(48, 13);
            this.label77.TabIndex = 52;
            this.label77.Text = "Function";
            // 
            // txtDepManName
            // 
            this.txtDepManName.Enabled = false;
            this.txtDepManName.Location = new System.Drawing.Point(75, 123);
            this.txtDepManName.Name = "txtDepManName";
            this.txtDepManName.Size = new System.Drawing.Size(140, 20);
            this.txtDepManName.TabIndex = 44;
            this.txtDepManName.Text = "Untitled";
            // 
            // coldepManager
            // 
            this.coldepManager.Text = "Manager";
            this.coldepManager.Width = 140;
            // 
            // wfDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 322);
            this.Controls.Add(this.lvDepartment);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "wfDepartment";
            this.Text = "Department";
            this.Load += new System.EventHandler(this.wfDepartment_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region form component
        private ColumnHeader coldepID;
        private ListView lvDepartment;
        private ColumnHeader coldepName;
        private TextBox txtDepID;
        private Button btnAdd;
        private Button btnDel;
        private Button btnEdit;
        private Button btnOK;
        private GroupBox groupBox1;
        private Label label52;
        private TextBox txtDepName;
        private Label label58;
        private DateTimePicker dateDepRegistered;
        private Label label53;
        private TextBox txtDepManID;
        private Label label55;
        private Label label77;
        private TextBox txtDepManName;
        private ComboBox cmbDepFunc;
        private TextBox txtDepNote;
        private ColumnHeader coldepManager;
        #endregion
    } // class wfDepartment
} // namespace fenlania

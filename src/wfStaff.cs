/*
 * Lets a user view, add, edit and delete staff records held in a dbStaff store, with departments
 * from dbDepartment filling the department box. setDB must be called before the form loads, or the
 * lists stay empty. Selecting a row copies that record into the detail boxes, Add and Edit write
 * the boxes back, and OK saves the staff store through the adapter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace fenlania
{
	public partial class wfStaff : Form
	{
		/// <summary>
		/// Set only by setDB; while it is null, Load and reload leave the stores untouched.
		/// </summary>
		dbAdapter m_refdba;
		dbStaff m_dbstff= new dbStaff();
		dbDepartment m_dbdept = new dbDepartment();
		public wfStaff()
		{
			// This changes the UI culture of the whole calling thread, not only this form.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("th-TH");


			InitializeComponent();
		}
		public void setDB(ref dbAdapter adap)
		{
			m_refdba = adap;
		}

		/// <summary>
		/// Returns the same store object whether or not it was re-read, and does not refresh the
		/// list view.
		/// </summary>
		public dbStaff reload()
		{
			if (m_refdba != null)
			{
				m_dbstff.init(ref m_refdba);
			}
			return m_dbstff;
		}

		public List<cbrefItem> listaref()
		{
			return m_dbstff.listaref();
		}



		/// <summary>
		/// The items follow the order of m_aDepartment, which getdetail relies on when it turns a
		/// department into an index.
		/// </summary>
		void invalidatedeptlist()
		{
			cmbStaffDept.Items.Clear();

			foreach (clDepartment it in m_dbdept.m_aDepartment)
			{
				cmbStaffDept.Items.Add(new cbrefItem(it.m_name, it.m_uid));
			}

			if (cmbStaffDept.Items.Count > 0)
			{
				cmbStaffDept.SelectedIndex = 0;
			}
		}
		void invalidatestfflist()
		{
			lvStaff.Items.Clear();
			foreach (clStaff it in m_dbstff.m_aStaff)
			{
				append(it);
			}
		}

		/// <summary>
		/// The department column is null when the staff member's department id is not found.
		/// </summary>
		void append(clStaff stff)
		{
			ListViewItem item = new ListViewItem(stff.m_uid);
			clDepartment dep = m_dbdept.get(stff.m_iddep);
			item.SubItems.Add(stff.m_name);
			item.SubItems.Add(stff.m_post);
			item.SubItems.Add(dep == null ? null : dep.m_name);
			lvStaff.Items.Add(item);
		}
		/// <summary>
		/// Only columns 1 to 3 change; the uid in column 0 stays as the key.
		/// </summary>
		void setdetail(ListViewItem item, clStaff stff)
		{
			if (stff != null)
			{
				clDepartment dep = m_dbdept.get(stff.m_iddep);
				item.SubItems[1].Text = stff.m_name;
				item.SubItems[2].Text = stff.m_post;
				item.SubItems[3].Text = dep == null ? null : dep.m_name;
			}
		}
		void getdetail(clStaff stff)
		{
			if (stff != null)
			{
				clDepartment dep = m_dbdept.get(stff.m_iddep);
				
				txtStaffID.Text = stff.m_uid;
				txtStaffName.Text = stff.m_name;
				txtStaffPost.Text = stff.m_post;
				// An unknown department clears the selection, so Add and Edit do nothing until one
				// is picked.
				cmbStaffDept.SelectedIndex = dep == null ? -1 : m_dbdept.m_aDepartment.IndexOf(dep);
				txtStaffLogin.Text = stff.m_login;
				// only a hash of the password is stored: the boxes take a new one
				txtStaffPass0.Text = null;
				txtStaffPass1.Text = null;
				txtStaffPhone.Text = stff.m_phone;
				txtStaffEmail.Text = stff.m_email;
				dateStaffRegistered.Value = stff.m_dtreg;
			}
		}


		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Without a department or with differing passwords, the click does nothing.
			if (cmbStaffDept.SelectedItem == null || !txtStaffPass0.Text.Equals(txtStaffPass1.Text)) return;
			clStaff newStaff = m_dbstff.add(txtStaffID.Text,
										txtStaffName.Text,
										txtStaffPost.Text,
										((cbrefItem)cmbStaffDept.SelectedItem).m_valHidden,
										txtStaffLogin.Text,
										txtStaffPass0.Text,
										dateStaffRegistered.Value,
										txtStaffPhone.Text,
										txtStaffEmail.Text);
			if (newStaff != null)
			{
				append(newStaff);
			}
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			if (lvStaff.SelectedItems.Count > 0)
			{
				bool del;
				foreach (ListViewItem it in lvStaff.SelectedItems)
				{
					del = m_dbstff.del(it.SubItems[0].Text);
					if (del)
					{
						lvStaff.Items.Remove(it);
					}
				}
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			// The same box values go to every selected row, so editing several rows gives them
			// identical details.
			if (cmbStaffDept.SelectedItem == null || !txtStaffPass0.Text.Equals(txtStaffPass1.Text)) return;
			if (lvStaff.SelectedItems.Count > 0)
			{
				string staffuid;
				bool edit;
				foreach (ListViewItem it in lvStaff.SelectedItems)
				{
					staffuid = it.SubItems[0].Text;
					edit = m_dbstff.set(staffuid,
										txtStaffName.Text,
										txtStaffPost.Text,
										((cbrefItem)cmbStaffDept.SelectedItem).m_valHidden, 
										txtStaffLogin.Text,
										txtStaffPass0.Text,
										dateStaffRegistered.Value,
										txtStaffPhone.Text,
										txtStaffEmail.Text);
					if (edit)
					{
						setdetail(it, m_dbstff.get(staffuid));
					}
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			m_dbstff.save(ref m_refdba);
		}

		private void wfStaff_Load(object sender, EventArgs e)
		{
			if (m_refdba != null)
			{
				// Departments load first so that append can resolve department names.
				m_dbdept.init(ref m_refdba);
				invalidatedeptlist();

				m_dbstff.init(ref m_refdba);
				invalidatestfflist();
			}
		}

		private void lvStaff_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvStaff.SelectedItems.Count > 0)
			{
				// With several rows selected, only the first fills the boxes.
				string stffuid = lvStaff.SelectedItems[0].SubItems[0].Text;
				clStaff stff = m_dbstff.get(stffuid);
				if (stff != null)
				{
					getdetail(stff);
				}
			}
		}
	}
}

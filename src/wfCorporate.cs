/*
 * Keeps an in-memory set of corporate records and edits it through this window. The caller passes
 * a database adapter to setDB before the form loads. Load then fills the set with init and draws
 * the list view from it. Add, Edit and Delete change the set first and touch a list row only when
 * the set accepts the change. OK writes the whole set back through save, and selecting a row
 * copies that record into the detail boxes.
 */
using System;
using System.Windows.Forms;

namespace fenlania
{
	public partial class wfCorporate : Form
	{
		/// <summary>
		/// Stays null until setDB runs; while it is null, Load and reload skip init and the list
		/// stays empty.
		/// </summary>
		dbAdapter m_refdba;
		/// <summary>
		/// The collection the list view mirrors; nothing in it reaches the database until OK calls
		/// save.
		/// </summary>
		dbCorporate m_dbcorp = new dbCorporate();
		public wfCorporate()
		{
			InitializeComponent();
		}
		public void setDB(ref dbAdapter adap)
		{
			m_refdba = adap;
		}

		/// <summary>
		/// Returns the same collection object whether or not init ran, so with no adapter the
		/// caller gets whatever the set already holds.
		/// </summary>
		public dbCorporate reload()
		{
			if (m_refdba != null)
			{
				m_dbcorp.init(ref m_refdba);
			}
			return m_dbcorp;
		}

		/// <summary>
		/// Clearing first keeps rows from doubling when the list is drawn again.
		/// </summary>
		void invalidatecorplist()
		{
			lvCorporate.Items.Clear();
			foreach (clCorporate it in m_dbcorp.m_aCorp)
			{
				append(it);
			}
		}

		/// <summary>
		/// The columns are uid, name and contact; Delete, Edit and selection all read the uid from
		/// SubItems[0], and setdetail writes cells 1 and 2.
		/// </summary>
		void append(clCorporate corp)
		{
			ListViewItem item = new ListViewItem(corp.m_uid);
			item.SubItems.Add(corp.m_name);
			item.SubItems.Add(corp.m_contact);
			lvCorporate.Items.Add(item);
		}
		/// <summary>
		/// The uid cell is left alone because it is the row's key; a null record leaves the row as
		/// it was.
		/// </summary>
		void setdetail(ListViewItem item, clCorporate corp)
		{
			if (corp != null)
			{
				item.SubItems[1].Text = corp.m_name;
				item.SubItems[2].Text = corp.m_contact;
			}
		}
		void getdetail(clCorporate corp)
		{
			if (corp != null)
			{
				txtCorpID.Text = corp.m_uid;
				txtCorpName.Text = corp.m_name;
				txtCorpAddr.Text = corp.m_addr;
				txtCorpState.Text = corp.m_state;
				txtCorpPost.Text = corp.m_post;
				txtCorpPhone.Text = corp.m_phone;
				txtCorpFax.Text = corp.m_fax;
				txtCorpEmail.Text = corp.m_email;
				txtCorpContact.Text = corp.m_contact;
				dateCorpRegistered.Value = corp.m_dtreg;
				txtCorpNote.Text = corp.m_note;
			}
		}


		/// <summary>
		/// When add returns null, no row is appended, so the list and the set stay in step.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			clCorporate newCorp = m_dbcorp.add(txtCorpID.Text,
										txtCorpName.Text,
										txtCorpAddr.Text,
										txtCorpState.Text,
										txtCorpPost.Text,
										txtCorpPhone.Text,
										txtCorpFax.Text,
										txtCorpEmail.Text,
										txtCorpContact.Text,
										dateCorpRegistered.Value,
										txtCorpNote.Text);
			if (newCorp != null)
			{
				append(newCorp);
			}
		}

		/// <summary>
		/// Each selected row is deleted by its uid, and it leaves the list only when del reports
		/// success.
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if (lvCorporate.SelectedItems.Count > 0)
			{
				bool del;
				foreach (ListViewItem it in lvCorporate.SelectedItems)
				{
					del = m_dbcorp.del(it.SubItems[0].Text);
					if (del)
					{
						lvCorporate.Items.Remove(it);
					}
				}
			}
		}

		/// <summary>
		/// Every selected record takes the same detail values, while each keeps its own uid; the ID
		/// box is not read, so an edit cannot change a key.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (lvCorporate.SelectedItems.Count > 0)
			{
				string corpuid;
				bool edit;
				foreach (ListViewItem it in lvCorporate.SelectedItems)
				{
					corpuid = it.SubItems[0].Text;
					edit = m_dbcorp.set(corpuid,
										txtCorpName.Text,
										txtCorpAddr.Text,
										txtCorpState.Text,
										txtCorpPost.Text,
										txtCorpPhone.Text,
										txtCorpFax.Text,
										txtCorpEmail.Text,
										txtCorpContact.Text,
										dateCorpRegistered.Value,
										txtCorpNote.Text);
					if (edit)
					{
						setdetail(it, m_dbcorp.get(corpuid));
					}
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			m_dbcorp.save(ref m_refdba);
		}

		private void wfCorporate_Load(object sender, EventArgs e)
		{
			if (m_refdba != null)
			{
				m_dbcorp.init(ref m_refdba);
				invalidatecorplist();
			}
		}

		/// <summary>
		/// With several rows selected, only the first one fills the detail boxes.
		/// </summary>
		private void lvCorporate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvCorporate.SelectedItems.Count > 0)
			{
				string corpuid = lvCorporate.SelectedItems[0].SubItems[0].Text;
				clCorporate corp = m_dbcorp.get(corpuid);
				if (corp != null)
				{
					getdetail(corp);
				}
			}
		}
	}
}

/*
 * Shows one asset table in a list view beside a detail panel and edits it through a dbAsset held
 * by the window. Load reads the table only when setDB has already supplied an adapter. reload uses
 * m_form, so it must be set first, and reload also names the window after it. Selecting a row
 * copies that asset into the detail boxes. Add and Edit read the boxes back through store, and
 * Delete drops the selected rows. Changes stay in memory until OK saves the whole table.
 */
using System;
using System.Windows.Forms;

namespace fenlania
{
	/// <summary>
	/// One window for both asset forms: m_form picks the table, product or resource.
	/// </summary>
	public partial class wfAsset : Form
	{
		public fmasset m_form;
		dbAdapter m_refdba;
		dbAsset m_dbasst = new dbAsset();
		public wfAsset()
		{
			InitializeComponent();
		}
		public void setDB(ref dbAdapter adap)
		{
			m_refdba = adap;
		}

		/// <summary>
		/// Without an adapter it only sets the table kind and the title, and returns the dbAsset
		/// unread.
		/// </summary>
		public dbAsset reload()
		{
			m_dbasst.m_format = m_form;
			Text = m_form.ToString();
			if (m_refdba != null)
			{
				m_dbasst.init(ref m_refdba);
			}
			return m_dbasst;
		}

		void invalidateasstlist()
		{
			lvAsset.Items.Clear();
			foreach (clAsset it in m_dbasst.m_aAsset)
			{
				append(it);
			}
		}

		/// <summary>
		/// The column order uid, name, category, type fixes the SubItems indexes used by setdetail
		/// and the click handlers.
		/// </summary>
		void append(clAsset asst)
		{
			ListViewItem item = new ListViewItem(asst.m_uid);
			item.SubItems.Add(asst.m_name);
			item.SubItems.Add(asst.m_category);
			item.SubItems.Add(asst.m_type.ToString());
			lvAsset.Items.Add(item);
		}
		/// <summary>
		/// A null asset, as store returns when set fails, leaves the row unchanged; the uid column
		/// is never rewritten.
		/// </summary>
		void setdetail(ListViewItem item, clAsset asst)
		{
			if (asst != null)
			{
				item.SubItems[1].Text = asst.m_name;
				item.SubItems[2].Text = asst.m_category;
				item.SubItems[3].Text = asst.m_type.ToString();
			}
		}
		void getdetail(clAsset asst)
		{
			if (asst != null)
			{
				txtAsstID.Text = asst.m_uid;
				txtAsstName.Text = asst.m_name;
				txtAsstCategory.Text = asst.m_category;
				// The combo lists A, B, C in the order of abctype.
				cmbAsstType.SelectedIndex = (int)asst.m_type;
				txtAsstUnit.Text = asst.m_unit;
				txtAsstPrice.Text = asst.m_price.ToString();
				txtAsstDeprec.Text = asst.m_deprec.ToString();
				txtAsstROP.Text = asst.m_rop.ToString();
				txtAsstReserve.Text = asst.m_reserve.ToString();
				dateAsstRegistered.Value = asst.m_dtreg;
				txtAsstNote.Text = asst.m_note;
			}
		}

		/// <summary>
		/// Reads the detail boxes and hands them to add or set; a number that does not parse is 0.
		/// </summary>
		clAsset store(bool isnew, string uid)
		{
			float price, deprec;
			double rop, reserve;
			float.TryParse(txtAsstPrice.Text, out price);
			float.TryParse(txtAsstDeprec.Text, out deprec);
			double.TryParse(txtAsstROP.Text, out rop);
			double.TryParse(txtAsstReserve.Text, out reserve);
			// With no selection SelectedIndex is -1, which Math.Max turns into 0, the first
			// abctype.
			abctype type = (abctype)Math.Max(cmbAsstType.SelectedIndex, 0);

			clAsset asst = null;
			if (isnew)
			{
				asst = m_dbasst.add(uid, txtAsstName.Text, txtAsstCategory.Text, type, txtAsstUnit.Text,
									price, deprec, rop, reserve, dateAsstRegistered.Value);
			}
			else if (m_dbasst.set(uid, txtAsstName.Text, txtAsstCategory.Text, type, txtAsstUnit.Text,
									price, deprec, rop, reserve, dateAsstRegistered.Value))
			{
				// The asset is read again after set so the note below lands on the stored record.
				asst = m_dbasst.get(uid);
			}
			// add and set take no note, so it is written on the asset itself.
			if (asst != null) asst.m_note = txtAsstNote.Text;
			return asst;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The uid comes from the ID box, and a row is appended only when store returns an
			// asset.
			clAsset newAsst = store(true, txtAsstID.Text);
			if (newAsst != null)
			{
				append(newAsst);
			}
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			if (lvAsset.SelectedItems.Count > 0)
			{
				bool del;
				foreach (ListViewItem it in lvAsset.SelectedItems)
				{
					// Column 0 holds the uid; a row stays in the list when del fails.
					del = m_dbasst.del(it.SubItems[0].Text);
					if (del)
					{
						lvAsset.Items.Remove(it);
					}
				}
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (lvAsset.SelectedItems.Count > 0)
			{
				// Every selected row receives the same detail boxes and keeps only its own uid.
				foreach (ListViewItem it in lvAsset.SelectedItems)
				{
					setdetail(it, store(false, it.SubItems[0].Text));
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Writes the whole table back through the adapter; nothing here closes the window.
			m_dbasst.save(ref m_refdba);
		}

		private void wfAsset_Load(object sender, EventArgs e)
		{
			// Without an adapter the list stays empty.
			if (m_refdba != null)
			{
				m_dbasst.init(ref m_refdba);
				invalidateasstlist();
			}
		}

		private void lvAsset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvAsset.SelectedItems.Count > 0)
			{
				// Only the first selected row fills the detail boxes.
				string asstuid = lvAsset.SelectedItems[0].SubItems[0].Text;
				clAsset asst = m_dbasst.get(asstuid);
				if (asst != null)
				{
					getdetail(asst);
				}
			}
		}
	}
}

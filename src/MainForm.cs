/*
 * Runs a three-tab inventory window. The login tab builds a database adapter and hands it to every
 * settings dialog and to the transaction manager. The transaction tab lists and records stock
 * movements for one asset, and the report tab summarises stock status and drafts orders. Both
 * working tabs share m_trman, which keeps a single focused asset, so handlers focus an asset
 * before they read or change its inventory. History rows are found again only by their
 * registration time text. Drafted orders stay in m_dbord and the shown summary rows in m_asumm
 * until they are exported to CSV.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace fenlania
{
    public partial class MainForm : Form
    {
        //**************************************************************************************
        private wfCorporate m_wcorp = new wfCorporate();
        private wfDepartment m_wdept = new wfDepartment();
        /// <summary>
        /// Products and resources use the same dialog class in two instances; each is told its
        /// asset form through m_form just before it reloads and opens.
        /// </summary>
        private wfAsset m_waprd = new wfAsset();
        private wfAsset m_wares = new wfAsset();
        private wfStaff m_wstff = new wfStaff();
        private wfVendor m_wvend = new wfVendor();
        /// <summary>
        /// Stays null until the first Connect click; each later click replaces it with a new
        /// adapter.
        /// </summary>
        dbAdapter m_dbadap;

        //**************************************************************************************
        clTransManager m_trman = new clTransManager();
        /// <summary>
        /// Holds the orders drafted on the report tab, keyed by effective date and asset UID;
        /// summariseTransaction replaces it with an empty store each time the summary is rebuilt.
        /// </summary>
        dbOrder m_dbord = new dbOrder();

        //**************************************************************************************
        dbasstSummary m_asumm = new dbasstSummary();

        //**************************************************************************************
        //**************************************************************************************
        //---------------------------------------------------------------------------
        public MainForm()
        {
            InitializeComponent();
            // Defaults for a local server; the port box already holds 3306 from the designer.
            txtloginHost.Text = "127.0.0.1";
            txtloginName.Text = "root";
            // timerTransaction overwrites this every 4000 ms with the current time, so a new
            // transaction is stamped with the time of the add unless the user clicks Add within
            // seconds of picking a time.
            dtTransReg.Value = DateTime.Now;
        }

        //-------------------------------------------------------------------------------
        public void verbose(string msg, int pos)
        {
            // Passed to dbAdapter as its message callback. The single-line box shows only the
            // latest message, while the list keeps every message until Clear is pressed.
            txtloginVerbose.Text = msg;
            lstVerbose.Items.Add(msg);
        }

        //-------------------------------------------------------------------------------
        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            lstVerbose.Items.Clear();
        }

        //---------------------------------------------------------------------------
        private void btnloginConnect_Click(object sender, EventArgs e)
        {
            // The settings buttons start disabled in the designer and are only switched on once
            // the adapter reports a live connection.
            if (loginsqlserver())
            {
                // enable all button on main form
                enableGUI(true);
            }
        }

        //*******************************************************************************************
        private void enableGUI(bool en = true)
        {
            // Switches only the six settings-dialog buttons; the tabs and their controls stay
            // usable whatever the login state.
            btnsetCorporate.Enabled = en;
            btnsetVendor.Enabled = en;
            btnsetDepartment.Enabled = en;
            btnsetStaff.Enabled = en;
            btnsetProduct.Enabled = en;
            btnsetResource.Enabled = en;
        }

        //---------------------------------------------------------------------------
        private Boolean loginsqlserver()
        {
            // The port is passed as the raw text of the box, and connection messages flow back
            // through verbose.
            m_dbadap = new dbAdapter(txtloginHost.Text, txtloginName.Text, txtloginPass.Text, txtloginPort.Text, verbose);
            if (m_dbadap != null)
            {
                // Every dialog and the transaction manager receive the same adapter, so one
                // connection serves the whole window and a reconnect through it reaches all of
                // them.
                m_wcorp.setDB(ref m_dbadap);
                m_wdept.setDB(ref m_dbadap);
                m_waprd.setDB(ref m_dbadap);
                m_wares.setDB(ref m_dbadap);
                m_wstff.setDB(ref m_dbadap);
                m_wvend.setDB(ref m_dbadap);
                m_trman.setDB(ref m_dbadap);
            }
            // Gives the caller the connection state rather than whether the adapter was built, so
            // a failed login leaves the settings buttons disabled.
            return m_dbadap.isConnected;
        }

        //---------------------------------------------------------------------------
        private void tabMainControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before any Connect click there is no adapter, so switching tabs loads nothing.
            if (m_dbadap == null) return;
            // Restores a dropped connection before the reloads below touch the database.
            if (!m_dbadap.isConnected) m_dbadap.reconnect();

            if (tabMainControl.SelectedTab.Equals(tabTransaction))
            {
                populatestafflist();
                // The vendor store is read again on entry to either tab because loadVendor filters
                // corporates through m_wvend.getDB().
                m_wvend.reload();
                // The Report tab moves the shared manager's focus, so the asset list is read again
                // and the history shown is the one that Add and OK work on.
                cmbTransAssetForm_SelectedIndexChanged(sender, e);
            }
            else if (tabMainControl.SelectedTab.Equals(tabReport))
            {
                // Gives the report tab's corporate filter the current vendor links; the summary
                // itself is rebuilt only when the asset form or type changes.
                m_wvend.reload();
            }
        }

        //---------------------------------------------------------------------------
        private void btnloginExit_Click(object sender, EventArgs e)
        {
            if (m_dbadap == null) return;
            // The adapter object is kept, so a later tab change goes through the reconnect branch
            // if isConnected then reports false.
            m_dbadap.logout();
            enableGUI(false);
        }

        //---------------------------------------------------------------------------
        private void btnsetProduct_Click(object sender, EventArgs e)
        {
            // m_form is set before reload so this shared dialog class is reloaded as the product
            // list it will show.
            m_waprd.m_form = fmasset.PRODUCT;
            m_waprd.reload();
            // Modal: control returns here only after the dialog closes, and the same instance is
            // reused for every click.
            m_waprd.ShowDialog();
        }

        //---------------------------------------------------------------------------
        private void btnsetResource_Click(object sender, EventArgs e)
        {
            // Same sequence as the product button, with the second wfAsset instance switched to
            // resources.
            m_wares.m_form = fmasset.RESOURCE;
            m_wares.reload();
            m_wares.ShowDialog();
        }

        //---------------------------------------------------------------------------
        private void btnsetCorporate_Click(object sender, EventArgs e)
        {
            m_wcorp.reload();
            m_wcorp.ShowDialog();
        }

        //---------------------------------------------------------------------------
        private void btnsetVendor_Click(object sender, EventArgs e)
        {
            m_wvend.reload();
            m_wvend.ShowDialog();
        }

        //---------------------------------------------------------------------------
        private void btnsetDepartment_Click(object sender, EventArgs e)
        {
            m_wdept.reload();
            m_wdept.ShowDialog();
        }

        //---------------------------------------------------------------------------
        private void btnsetStaff_Click(object sender, EventArgs e)
        {
            m_wstff.reload();
            m_wstff.ShowDialog();
        }

        //*******************************************************************************************
        private void populateassetlist(fmasset form)
        {
            // load item from database
            m_trman.loadAsset(form);
            // Fills the UID combo with the assets that the manager has just loaded for this form.
            List<cbrefItem> alist = m_trman.listasset();
            //
            cmbTransAssetUID.Items.Clear();
            foreach (cbrefItem item in alist) cmbTransAssetUID.Items.Add(item);
            // Picking the first entry fires cmbTransAssetUID_SelectedIndexChanged, which focuses
            // that asset and fills the history list; an empty result selects nothing.
            if (cmbTransAssetUID.Items.Count > 0) cmbTransAssetUID.SelectedIndex = 0;
            //
        }

        //*******************************************************************************************
        private void loadTransaction(fmasset form)
        {
            // Only the asset list is loaded here; the history follows from the selection made in
            // populateassetlist.
            populateassetlist(form);
        }

        //*******************************************************************************************
        private void summariseTransaction(fmasset form)
        {
            // load assets (raw items)
            dbAsset dba = null;
            // Index into the A/B/C combo; -1 means no type is chosen and every asset is listed.
            int sindx = -1;
            dba = m_trman.loadAsset(form);
            sindx = cmbrepABC.SelectedIndex;
            // The list view and m_asumm are both cleared, so the CSV export always matches the
            // rows shown.
            lvrepSummary.Items.Clear();
            //
            m_asumm.cleardb();
            //
            foreach (clAsset item in dba.m_aAsset)
            {
                // Every asset is focused in turn, so after the loop the manager is left on the
                // last asset, whatever the transaction tab had chosen.
                m_trman.focusAsset(item.m_uid);
                //
                ListViewItem sitem = new ListViewItem(item.m_uid);
                // The inventory of each asset is reloaded even when the type filter below hides
                // its row.
                clasInvent cinv = m_trman.reloadinventory();
                // Balance column: the on-hand figure of the latest transaction, and the status
                // below is judged on that same transaction.
                double onhand = cinv.getmostRecentOnHand();
                // The Order column starts at 0; btnrepOrderItem_Click writes the drafted amount
                // into it later.
                double order = 0;
                //
                asstStatus stat = m_trman.status(cinv.getmostRecent());
                //
                sitem.SubItems.Add(item.m_name);
                // Sub-items follow the designer's column order: Name, Category, Type, ROP,
                // Reserve, Balance, Order after the UID text.
                sitem.SubItems.Add(item.m_category);
                sitem.SubItems.Add(item.m_type.ToString());
                sitem.SubItems.Add(item.m_rop.ToString());
                sitem.SubItems.Add(item.m_reserve.ToString());
                sitem.SubItems.Add(onhand.ToString());
                sitem.SubItems.Add(order.ToString());
                switch (stat)
                {
                    case asstStatus.NORMAL:
                        // NOOP
                        break;
                    case asstStatus.CRITICAL:
                        // Red marks a critical asset and yellow one due for reorder, the same
                        // colours appendTrans uses for history rows.
                        sitem.BackColor = Color.Red;
                        break;
                    case asstStatus.REORDER:
                        sitem.BackColor = Color.Yellow;
                        break;
                }
                // The type filter compares the combo index with the numeric type, so choosing B
                // (index 1) keeps only assets whose m_type casts to 1.
                if ((sindx == -1) || (sindx.Equals((int)item.m_type)))
                {
                    lvrepSummary.Items.Add(sitem);
                    // Only rows that pass the filter are recorded for btnrepExport_Click.
                    m_asumm.append(item.m_uid, item.m_name, item.m_category, item.m_type,
                                    item.m_rop, item.m_reserve, onhand);
                }
            }
            //
            m_dbord = new dbOrder();
            //
        }

        //***********************************************************************************
        private void populatestafflist()
        {
            // load item from database
            m_wstff.reload();
            // Items come from the staff dialog after its reload, and the first one is preselected
            // for btnAdd_Click.
            List<cbrefItem> slist = m_wstff.listaref();
            cmbTransStaff.Items.Clear();
            foreach (cbrefItem item in slist) cmbTransStaff.Items.Add(item);
            if (cmbTransStaff.Items.Count > 0) cmbTransStaff.SelectedIndex = 0;
        }

        //***********************************************************************************
        private void populatecorporate(ComboBox cmbcorp, ref dbVendor dbvend, string aid)
        {
            // load item from database
            m_trman.loadCorporate();
            List<cbrefItem> clist = m_trman.listacorp();
            // Clearing the text as well as the items stops an old corporate name from staying
            // visible when the filtered list is empty.
            cmbcorp.Text = null;
            cmbcorp.Items.Clear();
            foreach (cbrefItem item in clist)
            {
                // A corporate is kept only if the vendor store holds a record for it and this
                // asset. For example, with three corporates of which one supplies the asset, the
                // combo ends with that one entry.
                if (dbvend.get(item.m_valHidden, aid) != null) cmbcorp.Items.Add(item);
            }
            // The assignment inside the condition enables the combo only when it has entries and
            // then selects the first; with no suppliers it is left empty and disabled.
            if (cmbcorp.Enabled = (cmbcorp.Items.Count > 0)) cmbcorp.SelectedIndex = 0;
        }

        //***********************************************************************************
        private void loadVendor(ComboBox cmbcorp, string aid)
        {
            // Uses the vendor data held by the vendor dialog, which the tab change reloads.
            dbVendor dbvend = m_wvend.getDB();
            populatecorporate(cmbcorp, ref dbvend, aid);
        }

        //***********************************************************************************
        private void cmbrepABC_TextChanged(object sender, EventArgs e)
        {
            // Changing the type filter rebuilds the whole summary for the asset form currently
            // chosen.
            cmbrepForm_SelectedIndexChanged(sender, e);
        }

        //***********************************************************************************
        private void cmbrepForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo indexes are matched against fmasset values, so the designer's item order
            // (PRODUCT, RESOURCE) must line up with those values; with no form chosen nothing is
            // summarised.
            switch (cmbrepForm.SelectedIndex)
            {
                case (int)fmasset.PRODUCT:
                    summariseTransaction(fmasset.PRODUCT);
                    break;
                case (int)fmasset.RESOURCE:
                    summariseTransaction(fmasset.RESOURCE);
                    break;
            }
        }

        //***********************************************************************************
        private void cmbTransAssetForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-to-form mapping as the report combo; also called directly from the tab
            // change to reload the list after the report tab has moved the manager's focus.
            switch (cmbTransAssetForm.SelectedIndex)
            {
                case (int)fmasset.PRODUCT:
                    loadTransaction(fmasset.PRODUCT);
                    break;
                case (int)fmasset.RESOURCE:
                    loadTransaction(fmasset.RESOURCE);
                    break;
            }
        }

        //***********************************************************************************
        private void appendTrans(clinvtTransaction trans)
        {
            // Status is judged for this single transaction, so each history row is coloured by its
            // own balance.
            asstStatus stat = m_trman.status(trans);
            //
            ListViewItem titem = new ListViewItem(trans.m_transc.ToString("dd/MM/yyyy HH:mm:ss"));
            titem.SubItems.Add(trans.m_txtref);
            titem.SubItems.Add(trans.m_numref.ToString());
            titem.SubItems.Add(trans.balance.ToString());
            switch (stat)
            {
                case asstStatus.NORMAL:
                    // NOOP
                    break;
                case asstStatus.CRITICAL:
                    titem.BackColor = Color.Red;
                    break;
                case asstStatus.REORDER:
                    titem.BackColor = Color.Yellow;
                    break;
            }
            //
            lvTrans.Items.Add(titem);
        }

        //***********************************************************************************
        private void txtTransAssetUID_TextChanged(object sender, EventArgs e)
        {
            // Lets the user type a UID instead of picking from the combo; the match is exact and
            // case-sensitive, and unmatched text leaves the selection as it was.
            string uid = txtTransAssetUID.Text;
            foreach (cbrefItem item in cmbTransAssetUID.Items)
            {
                if (item.m_valHidden.Equals(uid))
                {
                    // Setting the selection fires cmbTransAssetUID_SelectedIndexChanged, which
                    // loads that asset's history.
                    cmbTransAssetUID.SelectedItem = item;
                }
            }
        }

        //***********************************************************************************
        private void cmbTransAssetUID_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbTransAssetUID.SelectedIndex;
            // Clearing the combo also raises this event with index -1, which must be ignored.
            if (index < 0) return;
            cbrefItem citem = (cbrefItem)cmbTransAssetUID.Items[index];
            string uid = citem.m_valHidden;
            // load transaction for the corresponding UID
            m_trman.focusAsset(uid);
            clasInvent trans = m_trman.reloadinventory();
            if (trans != null) txtTransOnHand.Text = trans.getmostRecentOnHand().ToString();
            // The list is rebuilt from scratch so it shows exactly the reloaded inventory.
            lvTrans.Items.Clear();
            foreach (clinvtTransaction itrans in trans.m_inventory) appendTrans(itrans);
            // Shows the manager's latest on-hand figure, replacing the one set just above.
            txtTransOnHand.Text = m_trman.getmostRecentOnHand().ToString();
            // load corporates that handle the incoming uid
            loadVendor(cmbTransCorp, uid);
            //
        }

        //***********************************************************************************
        private void fillTransDetail(clinvtTransaction trans)
        {
            dtTransReg.Value = trans.m_transc;
            // The count box always shows a magnitude. For example, an update of -5 is shown as 5
            // with the action set to REMOVE.
            txtTransUpdate.Text = (trans.m_update < 0 ? -trans.m_update : trans.m_update).ToString();
            txtTransAssetTRef.Text = trans.m_txtref;
            txtTransAssetNRef.Text = trans.m_numref.ToString();
            // Only the sign is stored, so a RESERVE entry, which btnAdd_Click also stores as
            // negative, comes back as REMOVE.
            if (trans.m_update >= 0)
            {
                cmbTransAct.SelectedIndex = 0;
            }
            else
            {
                cmbTransAct.SelectedIndex = 1;
            }
            // Here the box shows the balance after the selected transaction, not the latest
            // balance.
            txtTransOnHand.Text = trans.balance.ToString();
            foreach (cbrefItem item in cmbTransCorp.Items)
            {
                // Only corporates already in the filtered combo can be selected; an unlisted id
                // leaves the previous choice.
                if (item.m_valHidden.Equals(trans.m_idcorp)) cmbTransCorp.SelectedItem = item;
            }
        }

        //***********************************************************************************
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is recorded before an asset is chosen, nor for a count or number reference
            // that is not a number.
            if (m_trman.focusAsset(null) == null) return;
            DateTime atime = dtTransReg.Value;
            double aupac, anuref;
            // The count is entered as a positive number; its sign comes from the chosen action
            // below.
            if (!double.TryParse(txtTransUpdate.Text, out aupac)) return;
            string atxref = txtTransAssetTRef.Text;
            if (!double.TryParse(txtTransAssetNRef.Text, out anuref)) return;
            string aidstff = null;
            string aidcorp = null;
            // Staff and corporate are optional and are passed as null when nothing is selected.
            if (cmbTransStaff.SelectedItem != null) aidstff = ((cbrefItem)cmbTransStaff.SelectedItem).m_valHidden;
            if (cmbTransCorp.SelectedItem != null) aidcorp = ((cbrefItem)cmbTransCorp.SelectedItem).m_valHidden;
            //
            switch (cmbTransAct.SelectedIndex)
            {
                // With no action chosen (index -1) the count keeps the sign it was typed with.
                case 0:
                    // ADD
                    aupac = (+1) * aupac;
                    break;
                case 1:
                    // REMOVE
                    aupac = (-1) * aupac;
                    break;
                case 2:
                    // RESERVE
                    aupac = (-1) * aupac;
                    break;
            }
            // The transaction is held by the manager and only written to the database when OK is
            // pressed.
            clinvtTransaction atrans = m_trman.append(atime, aupac, atxref, anuref, aidstff, aidcorp);
            if (atrans != null)
            {
                appendTrans(atrans);
            }
            // Refreshed even when append returned null, so the box always reflects the manager's
            // state.
            txtTransOnHand.Text = m_trman.getmostRecentOnHand().ToString();
        }

        //***********************************************************************************
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvTrans.SelectedItems.Count < 1) return;
            ListViewItem titem = lvTrans.SelectedItems[0];
            string satime = titem.SubItems[0].Text;
            // Rebuilds the key written by appendTrans; changing one format without the other makes
            // this throw on parse.
            DateTime atime = DateTime.ParseExact(satime, "dd/MM/yyyy HH:mm:ss", null);
            m_trman.remove(atime);
            // Only the removed row leaves the list; the balances shown in the other rows are not
            // recalculated until the asset is reloaded.
            lvTrans.Items.Remove(titem);
            txtTransOnHand.Text = m_trman.getmostRecentOnHand().ToString();
        }

        //***********************************************************************************
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //NOOP
        }

        //***********************************************************************************
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Adds and deletes go through the manager (m_trman), and this is the only place here
            // that asks it to save the inventory, once an asset is chosen.
            if (m_trman.focusAsset(null) == null) return;
            m_trman.saveinventory();
        }

        //***********************************************************************************
        private void lvTrans_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, which leaves nothing to show.
            if (lvTrans.SelectedItems.Count < 1) return;
            ListViewItem titem = lvTrans.SelectedItems[0];
            string satime = titem.SubItems[0].Text;
            DateTime atime = DateTime.ParseExact(satime, "dd/MM/yyyy HH:mm:ss", null);
            // Looked up by time to the second, the same key the delete handler uses.
            clinvtTransaction trans = m_trman.find(atime);
            if (trans != null) fillTransDetail(trans);
        }

        //***********************************************************************************
        private void btnTransSave_Click(object sender, EventArgs e)
        {
            // focusAsset(null) returns the currently focused asset, which here names the file and
            // supplies the rows.
            if (m_trman.focusAsset(null) == null) return;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Comma Separated Value (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            //
            saveFileDialog1.FileName = m_trman.focusAsset(null).m_name;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog1.FileName;
                // write content to file
                if (saveFileDialog1.FilterIndex == 1)
                {
                    List<string> lines = new List<string>();
                    // Six header names; each data line below ends with a comma, which leaves an
                    // empty seventh field.
                    lines.Add("Update, On-Hand, Update, TXT-Ref, NUM-Ref, Corporate");
                    string line;
                    foreach (clinvtTransaction itrans in m_trman.get())
                    {
                        line = null;
                        line += itrans.m_transc.ToString("dd/MM/yyyy HH:mm:ss") + ",";
                        // Numbers use the invariant culture, so 12.5 is written as 12.5 even where
                        // the local decimal mark is a comma, while the time text follows the same
                        // pattern as the history list.
                        line += itrans.m_onhand.ToString(CultureInfo.InvariantCulture) + ",";
                        line += itrans.m_update.ToString(CultureInfo.InvariantCulture) + ",";
                        line += itrans.m_txtref + ",";
                        line += itrans.m_numref.ToString(CultureInfo.InvariantCulture) + ",";
                        line += itrans.m_idcorp + ",";
                        lines.Add(line);
                    }
                    //////
                    File.WriteAllLines(file, lines, Encoding.UTF8);
                }
            }
        }

        //***********************************************************************************
        private void btnrepOrderItem_Click(object sender, EventArgs e)
        {
            if (lvrepSummary.SelectedItems.Count < 1) return;
            //
            dbVendor dbv = m_wvend.getDB();
            //
            string id_item = lvrepSummary.SelectedItems[0].Text;
            // Without a chosen corporate the order is drafted with a null corporate, and no vendor
            // record is found for it.
            string id_corp = (cmbrepCorporate.SelectedItem == null) ? null :
                                ((cbrefItem)cmbrepCorporate.SelectedItem).m_valHidden;
            clVendor vinfo = dbv.get(id_corp, id_item);
            //
            float nord = 0;
            int ltim = 0;
            float cost = 0;
            // A lot size that is not a number leaves nord at 0, so the order is drafted with 0
            // units.
            float.TryParse(txtrepLot.Text, out nord);
            if (vinfo != null)
            {
                // Lead time and total cost come from the vendor record and stay 0 when the
                // corporate does not supply the item.
                ltim = vinfo.m_leadtime;
                cost = vinfo.Tcost(nord);
            }
            //
            clOrder aorder = m_dbord.add(dtrepEffective.Value, id_item, id_corp, nord, ltim, cost);
            // When add returns null, the existing order for this date and item is fetched and
            // overwritten with the new values.
            if (aorder == null)
            {
                aorder = m_dbord.get(dtrepEffective.Value, id_item);
                m_dbord.set(dtrepEffective.Value, id_item, id_corp, nord, ltim, cost);
            }
            //
            if (aorder != null)
            {
                // Sub-item 7 is the Order column, the eighth column in the designer's order.
                lvrepSummary.SelectedItems[0].SubItems[7].Text = aorder.m_nord.ToString();
            }
        }

        //*******************************************************************************************
        private void lvrepSummary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so values from the previously selected row never linger when this row
            // has no stored order.
            txtrepLot.Text = null;
            txtrepLeadTime.Text = null;
            txtrepCost.Text = null;
            if (lvrepSummary.SelectedItems.Count < 1) return;
            //
            string asid = lvrepSummary.SelectedItems[0].Text;
            // Selecting the first supplying corporate fires cmbrepCorporate_SelectedIndexChanged,
            // which fills the lead time from the vendor record.
            loadVendor(cmbrepCorporate, asid);
            //
            clOrder ord = m_dbord.get(dtrepEffective.Value, asid);
            if (ord != null)
            {
                txtrepLot.Text = ord.m_nord.ToString();
                txtrepLeadTime.Text = ord.m_lead.ToString();
                txtrepCost.Text = ord.m_cost.ToString();
            }
        }

        //*******************************************************************************************
        private void cmbrepCorporate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvrepSummary.SelectedItems.Count < 1) return;
            if (cmbrepCorporate.SelectedItem == null) return;
            //
            dbVendor dbv = m_wvend.getDB();
            //
            string id_item = lvrepSummary.SelectedItems[0].Text;
            string id_corp = ((cbrefItem)cmbrepCorporate.SelectedItem).m_valHidden;
            clVendor vinfo = dbv.get(id_corp, id_item);
            if (vinfo != null)
            {
                // Only the lead time follows a corporate change; the cost is recomputed when the
                // lot size text changes.
                txtrepLeadTime.Text = vinfo.m_leadtime.ToString();
            }

        }

        //*******************************************************************************************
        private void txtrepLot_TextChanged(object sender, EventArgs e)
        {
            if (lvrepSummary.SelectedItems.Count < 1) return;
            if (cmbrepCorporate.SelectedItem == null) return;
            //
            dbVendor dbv = m_wvend.getDB();
            //
            string id_item = lvrepSummary.SelectedItems[0].Text;
            string id_corp = ((cbrefItem)cmbrepCorporate.SelectedItem).m_valHidden;
            clVendor vinfo = dbv.get(id_corp, id_item);
            //
            float nord = 0;
            // Text that is not a number leaves the previous cost shown.
            if ((vinfo != null) && float.TryParse(txtrepLot.Text, out nord))
            {
                // The cost shown is the vendor's total for the typed lot size.
                txtrepCost.Text = vinfo.Tcost(nord).ToString();
            }
        }

        //*******************************************************************************************
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Comma Separated Value (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = "Untitled";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog1.FileName;
                // write content to file
                if (saveFileDialog1.FilterIndex == 1)
                {
                    // Writes the orders drafted since the summary was last rebuilt.
                    m_dbord.savecsv(file);
                }
            }
        }

        //*******************************************************************************************
        private void btnrepExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Comma Separated Value (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = "Untitled";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog1.FileName;
                // write content to file
                if (saveFileDialog1.FilterIndex == 1)
                {
                    // Writes the summary rows as last filtered on screen.
                    m_asumm.savecsv(file);
                }
            }
        }

        private void timerTransaction_Tick(object sender, EventArgs e)
        {
            // Fires every 4000 ms, so a time shown by fillTransDetail is replaced within seconds.
            dtTransReg.Value = DateTime.Now;
        }

    }
}

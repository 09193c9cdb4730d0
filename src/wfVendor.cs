/*
 * Lets the user view and edit vendor rows, each keyed by a corporate id and an asset id, with a
 * lead time, a registration date and four order-point tiers. setDB has to hand over the adapter
 * before the form loads. Load then fills the corporate combo, the vendor list and, through the
 * asset-form combo, the asset combo. Selecting a row copies its values into the detail controls,
 * while Add and Edit read those controls back and change the in-memory dbVendor. Nothing reaches
 * the database until OK saves the whole list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fenlania
{
    public partial class wfVendor : Form
    {
        /// <summary>
        /// リストの列: corporate ID, asset ID, name, lead time
        /// </summary>
        private enum head { corpUID, assetUID, name, time };
        /// <summary>
        /// アクセス先となるDBクラスへの参照を確保
        /// </summary>
        private dbAdapter m_refdba;
        /// <summary>
        /// Vendorを管理するDBクラス
        /// </summary>
        private dbVendor m_dbvend = new dbVendor();
        /// <summary>
        /// Corporateを管理するDBクラス
        /// </summary>
        private dbCorporate m_dbcorp = new dbCorporate();
        /// <summary>
        /// Assetを管理するDBクラス
        /// </summary>
        private dbAsset m_dbasst = new dbAsset();

        public wfVendor()
        {
            // Runs before InitializeComponent, so the culture is already in place while the
            // controls are built. It changes the whole calling thread, not only this form.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("th-TH");
            InitializeComponent();
        }

        /// <summary>
        /// DBクラスへの参照を確保
        /// </summary>
        /// <param name="adap"></param>
        public void setDB(ref dbAdapter adap)
        {
            // Kept for Load, reload, OK and the asset-form handler. While it is null, Load and
            // reload leave the data untouched.
            m_refdba = adap;
        }

        /// <summary>
        /// Vendor DBを取得
        /// </summary>
        /// <returns></returns>
        public dbVendor getDB()
        {
            return m_dbvend;
        }

        /// <summary>
        /// リロード
        /// </summary>
        /// <returns></returns>
        public dbVendor reload()
        {
            if (m_refdba != null)
            {
                // Replaces the vendor list from the database and drops unsaved edits; the list
                // view is not rebuilt here.
                m_dbvend.init(ref m_refdba);
            }

            return m_dbvend;
        }

        /// <summary>
        /// 商品リストの再表示
        /// </summary>
        private void invalidatevendlist()
        {
            // Rebuilds every row from scratch in collection order, so the rows match m_dbvend
            // again.
            lvVendor.Items.Clear();
            foreach (clVendor vend in m_dbvend.m_aVendor)
            {
                append(vend);
            }
        }

        /// <summary>
        /// アセットリストの再表示
        /// </summary>
        private void invalidateasstlist()
        {
            cmbVendAssetUID.Items.Clear();
            if (m_dbasst != null)
            {
                List<cbrefItem> listItem = m_dbasst.listaref();

                foreach (cbrefItem item in listItem)
                {
                    cmbVendAssetUID.Items.Add(item);
                }
                //先頭のアイテムを選択しておく
                if (cmbVendAssetUID.Items.Count > 0)
                {
                    // With no assets the selection stays null, and btnAdd_Click then adds nothing.
                    cmbVendAssetUID.SelectedIndex = 0;
                }
            }
        }


        /// <summary>
        /// 会社リストの再表示
        /// </summary>
        private void invalidatecorplist()
        {
            cmbVendCorporate.Items.Clear();
            if (m_dbcorp != null)
            {
                List<cbrefItem> listItem = m_dbcorp.listaref();
                
                foreach (cbrefItem item in listItem)
                {
                    cmbVendCorporate.Items.Add(item);
                }
                //先頭のアイテムを選択しておく
                if (cmbVendCorporate.Items.Count > 0)
                {
                    cmbVendCorporate.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// リストに追加
        /// </summary>
        /// <param name="vend"></param>
        private void append(clVendor vend)
        {
            // Columns follow the head enum: corporate id, asset id, the corporate's name looked up
            // in m_dbcorp (null when unknown), then lead time.
            ListViewItem item = new ListViewItem(vend.m_idcorp);
            clCorporate corp = m_dbcorp.get(vend.m_idcorp);

            item.SubItems.Add(vend.m_idasst);
            item.SubItems.Add(corp == null ? null : corp.m_name);
            item.SubItems.Add(vend.m_leadtime.ToString());

            lvVendor.Items.Add(item);
        }

        /// <summary>
        /// 商品の詳細を表示
        /// </summary>
        /// <param name="vend"></param>
        private void setdetail(ListViewItem item, clVendor vend)
        {
            if (vend != null)
            {
                clCorporate corp = m_dbcorp.get(vend.m_idcorp);

                // Only the name and lead-time columns are refreshed. The two id columns are the
                // row's key, and dbVendor.set never changes them.
                item.SubItems[(int)head.name].Text = corp == null ? null : corp.m_name;
                item.SubItems[(int)head.time].Text = vend.m_leadtime.ToString();
            }
        }

        /// <summary>
        /// 商品の詳細を取得
        /// </summary>
        /// <param name="vend"></param>
        private void getdetail(clVendor vend)
        {
            if (vend != null)
            {
                // Matches on the hidden id. The loop does not stop at a hit, so the last match
                // wins, and with no match the previous selection stays.
                foreach (cbrefItem item in cmbVendCorporate.Items)
                {
                    if (item.m_valHidden.Equals(vend.m_idcorp))
                    {
                        cmbVendCorporate.SelectedItem = item;
                    }
                }
                // Setting the asset form first matters. A changed index fires
                // cmbVendAssetForm_SelectedIndexChanged, which reloads the asset combo for that
                // form before the loop below looks for the asset id.
                cmbVendAssetForm.SelectedIndex = (int)vend.m_iatype;
                foreach (cbrefItem item in cmbVendAssetUID.Items)
                {
                    if (item.m_valHidden.Equals(vend.m_idasst))
                    {
                        cmbVendAssetUID.SelectedItem = item;
                    }
                }
                txtVendLeadTime.Text = vend.m_leadtime.ToString();
                dateVendRegistered.Value = vend.m_dtreg;
                // Tiers appear in stored order, which clVendor.set sorts by size descending. So
                // Order #1 shows the largest size rather than the first one typed.
                txtVendSize00.Text = vend.m_aporder[0].size.ToString();
                txtVendCost00.Text = vend.m_aporder[0].cost.ToString();
                txtVendSize01.Text = vend.m_aporder[1].size.ToString();
                txtVendCost01.Text = vend.m_aporder[1].cost.ToString();
                txtVendSize02.Text = vend.m_aporder[2].size.ToString();
                txtVendCost02.Text = vend.m_aporder[2].cost.ToString();
                txtVendSize03.Text = vend.m_aporder[3].size.ToString();
                txtVendCost03.Text = vend.m_aporder[3].cost.ToString();
            }
        }

        /// <summary>
        /// orderpointを配列に変換
        /// </summary>
        /// <returns></returns>
        private stporder[] getorderpoint()
        {
            stporder[] po = new stporder[clVendor.MAX_ORDERPOINT];
            int num = 0;
            float size = 0f;
            float cost = 0f;

            for (num = 0; num < clVendor.MAX_ORDERPOINT; num++)
            {
                po[num] = new stporder(size, cost);
            }

            // Each row whose size and cost both parse fills the next free slot, so blank rows are
            // skipped. For example, with rows 1 and 3 filled, they land in po[0] and po[1], and
            // po[2] and po[3] stay at zero. Slot order does not matter, because clVendor.set
            // re-sorts by size.
            num = 0;
            if (float.TryParse(txtVendSize00.Text, out size) && float.TryParse(txtVendCost00.Text, out cost))
            {
                po[num++].set(size, cost);
            }
            if (float.TryParse(txtVendSize01.Text, out size) && float.TryParse(txtVendCost01.Text, out cost))
            {
                po[num++].set(size, cost);
            }
            if (float.TryParse(txtVendSize02.Text, out size) && float.TryParse(txtVendCost02.Text, out cost))
            {
                po[num++].set(size, cost);
            }
            if (float.TryParse(txtVendSize03.Text, out size) && float.TryParse(txtVendCost03.Text, out cost))
            {
                po[num++].set(size, cost);
            }

            return po;
        }

        /// <summary>
        /// Addボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            cbrefItem corp = (cbrefItem)cmbVendCorporate.SelectedItem;
            cbrefItem asset = (cbrefItem)cmbVendAssetUID.SelectedItem;
            // SelectedIndex is cast straight to fmasset, so the combo's item order has to line up
            // with the enum values; no selection gives -1.
            fmasset form = (fmasset)cmbVendAssetForm.SelectedIndex;

            if (corp != null && asset != null)
            {
                int ltime = 0;
                stporder[] po = getorderpoint();

                // An unparsable lead time leaves ltime at 0.
                int.TryParse(txtVendLeadTime.Text, out ltime);

                // add returns null when this corporate-asset pair already exists, so a duplicate
                // is neither stored nor shown, and no message appears.
                clVendor vend = m_dbvend.add(corp.m_valHidden, asset.m_valHidden, form, ltime, dateVendRegistered.Value, po);

                if (vend != null)
                {
                    append(vend);
                }
            }
        }

        /// <summary>
        /// Delボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvVendor.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvVendor.SelectedItems)
                {
                    // Rows are keyed by their two id columns. A row leaves the list view only when
                    // the matching vendor was removed from m_dbvend.
                    bool bret = m_dbvend.del(item.SubItems[(int)head.corpUID].Text, item.SubItems[(int)head.assetUID].Text);

                    if (bret == true)
                    {
                        lvVendor.Items.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// Editボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvVendor.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvVendor.SelectedItems)
                {
                    // The key comes from the row, not from the corporate and asset combos, so
                    // changing those combos cannot re-key a vendor. Every selected row gets the
                    // same detail values.
                    string idcorp = item.SubItems[(int)head.corpUID].Text;
                    string idasst = item.SubItems[(int)head.assetUID].Text;
                    fmasset ofm = (fmasset)cmbVendAssetForm.SelectedIndex;
                    int ltime = 0;
                    stporder[] po = getorderpoint();

                    int.TryParse(txtVendLeadTime.Text, out ltime);

                    // dbVendor.set hands only lead time, date and tiers to the vendor, so its
                    // asset form stays as stored. It returns false when the pair is gone.
                    bool bret = m_dbvend.set(idcorp, idasst, ofm, ltime, dateVendRegistered.Value, po);

                    if (bret == true)
                    {
                        setdetail(item, m_dbvend.get(idcorp, idasst));
                    }
                }
            }
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes the whole in-memory list through the adapter; until then, Add, Edit and
            // Delete change only memory.
            m_dbvend.save(ref m_refdba);
        }

        /// <summary>
        /// FORMLOADイベント時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wfVendor_Load(object sender, EventArgs e)
        {
            if (m_refdba != null)
            {
                // Corporates are loaded first because append looks up each corporate's name while
                // invalidatevendlist fills the rows.
                m_dbcorp.init(ref m_refdba);
                invalidatecorplist();

                m_dbvend.init(ref m_refdba);
                invalidatevendlist();

                // Fires cmbVendAssetForm_SelectedIndexChanged, which loads the assets for the
                // first form into the asset combo. Without it the asset combo stays empty.
                cmbVendAssetForm.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 選択項目変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires on deselection, when the count is 0 and the detail controls
            // keep their last values. With several rows selected, only the first is shown.
            if (lvVendor.SelectedItems.Count > 0)
            {
                //コード取得
                string idcorp = lvVendor.SelectedItems[0].SubItems[(int)head.corpUID].Text;
                string idasst = lvVendor.SelectedItems[0].SubItems[(int)head.assetUID].Text;

                clVendor vend = m_dbvend.get(idcorp, idasst);

                if (vend != null)
                {
                    getdetail(vend);
                }
            }
        }

        /// <summary>
        /// 品目フォーム変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbVendAssetForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cases compare the index with fmasset values cast to int. Any other index, including
            // -1, leaves the asset list as it was.
            switch (cmbVendAssetForm.SelectedIndex)
            {
                case (int)fmasset.PRODUCT:
                    m_dbasst.m_format = fmasset.PRODUCT;
                    // Reloads the assets of the chosen form from the database, then refills the
                    // combo, which selects its first entry.
                    m_dbasst.init(ref m_refdba);
                    invalidateasstlist();
                    break;
                case (int)fmasset.RESOURCE:
                    m_dbasst.m_format = fmasset.RESOURCE;
                    m_dbasst.init(ref m_refdba);
                    invalidateasstlist();
                    break;
                default:
                    break;
            }
        }
    }
}

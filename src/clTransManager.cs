using System;
using System.Collections.Generic;

namespace fenlania
{
    /// <summary>
    /// Joins the Transaction and Report tabs to the database: the assets of one form, the asset in
    /// focus and its transactions, and the corporates.
    /// </summary>
    public class clTransManager
    {
        dbAdapter m_refdba;
        fmasset m_form;
        dbAsset m_dbasst = new dbAsset();
        dbCorporate m_dbcorp = new dbCorporate();
        clAsset m_focus;
        clasInvent m_inv = new clasInvent();

        public void setDB(ref dbAdapter adap)
        {
            m_refdba = adap;
        }

        public dbAsset loadAsset(fmasset form)
        {
            m_form = form;
            m_dbasst.m_format = form;
            m_dbasst.init(ref m_refdba);
            return m_dbasst;
        }
        public List<cbrefItem> listasset()
        {
            return m_dbasst.listaref();
        }

        /// <summary>
        /// Focuses the asset of this uid; null keeps the focus and returns the asset in it.
        /// </summary>
        public clAsset focusAsset(string uid)
        {
            if (uid != null) m_focus = m_dbasst.get(uid);
            return m_focus;
        }

        public clasInvent reloadinventory()
        {
            m_inv = m_refdba.readOnhand(m_focus.m_uid, m_form);
            return m_inv;
        }
        public double getmostRecentOnHand()
        {
            return m_inv.getmostRecentOnHand();
        }
        public List<clinvtTransaction> get()
        {
            return m_inv.m_inventory;
        }
        public clinvtTransaction find(DateTime t)
        {
            return m_inv.m_inventory.Find(delegate(clinvtTransaction it)
            {
                return it.m_transc.Equals(t);
            });
        }
        public clinvtTransaction append(DateTime t, double u, string x, double n, string s, string c)
        {
            return m_inv.newTransaction(t, u, x, n, s, c);
        }
        public void remove(DateTime t)
        {
            m_inv.remTransaction(t);
        }
        public void saveinventory()
        {
            m_refdba.saveOnhand(m_focus.m_uid, m_inv.m_inventory, m_form);
        }

        /// <summary>
        /// The rule of classtSummary for the asset in focus; no transaction counts as balance 0.
        /// </summary>
        internal asstStatus status(clinvtTransaction trans)
        {
            double bal = (trans == null) ? 0 : trans.balance;
            if (bal <= m_focus.m_reserve) return asstStatus.CRITICAL;
            if (bal <= m_focus.m_rop) return asstStatus.REORDER;
            return asstStatus.NORMAL;
        }

        public void loadCorporate()
        {
            m_dbcorp.init(ref m_refdba);
        }
        public List<cbrefItem> listacorp()
        {
            return m_dbcorp.listaref();
        }
    }
}

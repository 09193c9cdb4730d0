using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace fenlania {
    public class clinvtTransaction {
        public DateTime m_transc;
        public double m_onhand;
        public double m_update;
        public string m_txtref;
        public double m_numref;
        public string m_idstff;
        public string m_idcorp;

        public double balance {
            get { return m_onhand + m_update; }
        }

        public clinvtTransaction() {
            setvalue(System.DateTime.Now, 0, 0, null, 0, null, null);
        }
        /// <summary>
        /// create an inventory with addition or subtraction to the stocking level
        /// </summary>
        /// <param name="t">time of update</param>
        /// <param name="o">old stocking level</param>
        /// <param name="u">new quantity of add/sub</param>
        /// <param name="x">text reference for change in form frSumInvRpt</param>
        /// <param name="n">reference value 1 for pruch, prod order or sales order</param>
        /// <param name="s">staff UID</param>
        /// <param name="c">corporate UID</param>
        public clinvtTransaction(DateTime t, double o, double u, string x, double n, string s, string c) {
            setvalue(t, o, u, x, n, s, c);
        }
        public void setvalue(DateTime t, double o, double u, string x, double n, string s, string c) {
            // drop milliseconds so remTransaction(DateTime) can match a time read back at
            // whole-second precision
            m_transc = new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);
            m_onhand = o;
            m_update = u;
            m_txtref = x;
            m_numref = n;
            m_idstff = s;
            m_idcorp = c;
        }

        // you need to compare this value alone with Int32.MaxValue
        public bool isunlimit() {
            // exact double equality, so the sentinel holds only when on hand plus update sums to
            // exactly Int32.MaxValue
            return (this.m_onhand + m_update).Equals(Int32.MaxValue);
        }

    }

    public class clasInvent {
        // create a list of inventory adjustment to account for additon
        public List<clinvtTransaction> m_inventory;




        public clasInvent() {
            m_inventory = new List<clinvtTransaction>();
        }




        public bool isunlimit() {
            // the unlimited flag lives only on the latest transaction; once set, newTransaction
            // refuses every later update
            return this.getmostRecentOnHand().Equals(Int32.MaxValue);
        }
        public clinvtTransaction getmostRecent() {
            // start at the smallest DateTime so any real transaction time beats it
            DateTime dmax = new DateTime(0);

            clinvtTransaction item = null;
            foreach (clinvtTransaction i in m_inventory)
                // of entries with the same time, the later one in the list is the latest
                if (dmax <= i.m_transc) {
                    dmax = i.m_transc;
                    item = i;
                }
            return item;
        }
        public double getmostRecentOnHand() {
            clinvtTransaction ps = getmostRecent();

            double value = 0;
            // balance after the latest change, e.g. on hand 10 with update -3 gives 7; no
            // transactions gives 0
            if (ps != null) value = ps.m_onhand + ps.m_update; // true suggest +/- update
            return value;
        }




        /// <summary>
        /// removes only the last matching entry in list order, even when several share the same
        /// time
        /// </summary>
        public void remTransaction(DateTime cond) {
            clinvtTransaction item = null;
            foreach (clinvtTransaction i in m_inventory)
                if (i.m_transc.Equals(cond))
                    item = i;
            if (item != null) m_inventory.Remove(item);
            rebalance();
        }
        /// <summary>
        /// same rule as the time version: only the last entry with this text reference is removed
        /// </summary>
        public void remTransaction(string txtref) {
            clinvtTransaction item = null;
            foreach (clinvtTransaction i in m_inventory)
                if (i.m_txtref != null && i.m_txtref.Equals(txtref))
                    item = i;
            if (item != null) m_inventory.Remove(item);
            rebalance();
        }
        public void remTransaction() {
            m_inventory.Clear();
        }



        /// <summary>
        /// ***this is the only method needed to update inventory balance***
        /// </summary>
        public clinvtTransaction newTransaction(DateTime updtime, double updval, string txtref, double txtnum, string staff, string corp) {
            // if last update is already unlimited, we don't record this current update
            if (isunlimit()) return null;

            // if the update turn infinity on, we are to NUKE all update and record only the new transaction
            if (updval.Equals(Int32.MaxValue)) remTransaction();

            // read the balance after the possible clear, so an unlimited update starts from 0 and
            // its balance is exactly Int32.MaxValue
            double currbal = getmostRecentOnHand();
            clinvtTransaction ret = new clinvtTransaction(updtime, currbal, updval, txtref, txtnum, staff, corp);
            m_inventory.Add(ret);

            // keep the list in time order, and count the on-hand again in case an entry came
            // before others
            m_inventory.Sort((x, y) => x.m_transc.CompareTo(y.m_transc));
            rebalance();
            return ret;
        }

        /// <summary>
        /// each entry's on-hand is the balance of the one before it in the list
        /// </summary>
        void rebalance() {
            double bal = 0;
            foreach (clinvtTransaction i in m_inventory) {
                i.m_onhand = bal;
                bal = i.balance;
            }
        }


    }

    public class clDepartment
    {
        public enum depFunc { GENERAL=0, SALE=1, STORE=2, ADMIN=3 }
        public string m_uid, m_name, m_idman; public int m_func;
        public DateTime m_dtreg;
        public string m_note;


        // new department
        public clDepartment(string u) {
            m_uid = u;
            set(null, null, (int)depFunc.GENERAL, DateTime.MinValue, null);
        }

        // retrived department
        public clDepartment(string u, string n, string m, int f, DateTime r, string t) {
            m_uid = u;
            set(n, m, f, r, t);
        }

        public bool set(string n, string m, int f, DateTime r, string t) {
            this.m_name = n; this.m_idman = m;
            this.m_func = f; this.m_dtreg = r;
            this.m_note = t;
            return true;
        }
    }
    public class dbDepartment
    {
        public List<clDepartment> m_aDepartment;

        public dbDepartment() {
            m_aDepartment = new List<clDepartment>();
        }

        public void init(ref dbAdapter adap) {
            // replaces the whole list with what the adapter reads, dropping unsaved local changes
            m_aDepartment = adap.readDept();
        }

        public clDepartment add(string u, string n, string m, int f, DateTime r, string t) {
            clDepartment cd = null;
            // UIDs stay unique; a duplicate UID adds nothing and returns null
            if (get(u) == null) {
                cd = new clDepartment(u, n, m, f, r, t);
                m_aDepartment.Add(cd);
            }
            return cd;
        }
        public bool del(string u) {
            clDepartment d = get(u);
            bool result = false;
            if (d != null) result = m_aDepartment.Remove(d);
            return result;
        }
        public bool set(string u, string n, string m, int f, DateTime r, string t) {
            clDepartment d = get(u);
            bool result = false;
            if (d != null) result = d.set(n, m, f, r, t);
            return result;
        }

        public clDepartment get(string u) {
            // throws if any stored department has a null UID; returns null when none matches
            clDepartment item = m_aDepartment.Find(delegate(clDepartment dept) { return dept.m_uid.Equals(u); });
            return item;
        }


        public void save(ref dbAdapter adap) {
            adap.saveDept(m_aDepartment);
        }
    }

    public enum abctype { A, B, C };
    enum asstStatus { NORMAL, REORDER, CRITICAL };
    public enum fmasset { PRODUCT, RESOURCE };
    public class classtSummary
    {
        string m_auid, m_name, m_catg;
        abctype m_type;
        double m_drop, m_drsv, m_dbal;
        asstStatus m_stat;

        public classtSummary(string u, string n, string c, abctype t, double ro, double rs, double bl) {
            m_auid = u; m_name = n; m_catg = c;
            m_type = t; m_drop = ro; m_drsv = rs; m_dbal = bl;
            // reserve is tested first, so a balance at or below both levels is CRITICAL, e.g.
            // balance 5, reserve 5, reorder 20
            if (m_dbal <= m_drsv) m_stat = asstStatus.CRITICAL;
            else if (m_dbal <= m_drop) m_stat = asstStatus.REORDER;
            else m_stat = asstStatus.NORMAL;
        }
        public override string ToString() {
            string v = null;
            v += m_auid + ",";
            v += m_name + ",";
            v += m_catg + ",";
            v += m_type + ",";
            // numbers take a decimal point whatever the culture, so none splits into two fields
            v += m_drop.ToString(CultureInfo.InvariantCulture) + ",";
            v += m_drsv.ToString(CultureInfo.InvariantCulture) + ",";
            v += m_dbal.ToString(CultureInfo.InvariantCulture) + ",";
            // each row ends with a trailing comma, one field more than the header
            v += m_stat + ",";
            return v;
        }
    }
    public class dbasstSummary
    {
        private List<classtSummary> m_aSum = new List<classtSummary>();

        public void cleardb() {
            m_aSum = new List<classtSummary>();
        }
        public void append(string u, string n, string c, abctype t, double ro, double rs, double bl) {
            m_aSum.Add(new classtSummary(u, n, c, t, ro, rs, bl));
        }
        public void savecsv(string path) {
            List<string> views = new List<string>();

            views.Add("UID, Name, Category, Type, ROP, Reserve, Balance, Status");
            foreach (classtSummary cs in m_aSum) views.Add(cs.ToString());
            File.WriteAllLines(path, views, System.Text.Encoding.UTF8);
        }
    }
}

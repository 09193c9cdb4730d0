/*
 * Keeps corporate records in memory as a list keyed by uid string. dbCorporate loads the whole
 * list from a dbAdapter in init and edits it in place through add, set and del, each of which
 * finds its record with get. save then writes the whole list back, and no other method here calls
 * the adapter. listaref turns the list into cbrefItem entries.
 */
using System;
using System.Collections.Generic;

namespace fenlania
{
    public class clCorporate
    {
        public string m_uid;
        public string m_name;
        public string m_addr;
        public string m_state;
        public string m_post;
        public string m_phone;
        public string m_fax;
        public string m_email;
        public string m_contact;
        public DateTime m_dtreg;
        public string m_note;

        public clCorporate(string u)
        {
            // Only the uid is kept; set then blanks every other field, with DateTime.MinValue as
            // the registration date.
            m_uid = u;
            set(null, null, null, null, null, null, null, null, DateTime.MinValue, null);
        }
        /// <summary>
        /// Overwrites every field except the uid and always returns true, so dbCorporate.set
        /// reports only whether the uid was found.
        /// </summary>
        public bool set(string nm, string ad, string st, string po, string ph, string fx, string em, string ct, DateTime rg, string nt)
        {
            m_name = nm;
            m_addr = ad;
            m_state = st;
            m_post = po;
            m_phone = ph;
            m_fax = fx;
            m_email = em;
            m_contact = ct;
            m_dtreg = rg;
            m_note = nt;
            return true;
        }
    }

    public class dbCorporate
    {
        public List<clCorporate> m_aCorp;

        public dbCorporate()
        {
            m_aCorp = new List<clCorporate>();
        }
        /// <summary>
        /// Replaces the list wholesale, dropping any add, set or del not yet saved.
        /// </summary>
        public void init(ref dbAdapter adap)
        {
            m_aCorp = adap.readCorp();
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        /// <returns></returns>
        public List<cbrefItem> listaref()
        {
            List<cbrefItem> litem = new List<cbrefItem>();
            foreach (clCorporate corp in m_aCorp)
            {
                // Corporates are shown by name and matched by uid.
                litem.Add(new cbrefItem(corp.m_name, corp.m_uid));
            }
            return litem;
        }
        /// <summary>
        /// Returns null and changes nothing when the uid is already present, so add never stores
        /// two entries with one uid.
        /// </summary>
        public clCorporate add(string u, string nm, string ad, string st, string po, string ph, string fx, string em, string ct, DateTime rg, string nt)
        {
            clCorporate corp = null;
            if (get(u) == null)
            {
                corp = new clCorporate(u);
                corp.set(nm, ad, st, po, ph, fx, em, ct, rg, nt);
                m_aCorp.Add(corp);
            }
            return corp;
        }
        /// <summary>
        /// Removes the entry found by get and returns false when no corporate has this uid.
        /// </summary>
        public bool del(string u)
        {
            clCorporate corp = get(u);
            bool ret = false;
            if (corp != null)
            {
                ret = m_aCorp.Remove(corp);
            }
            return ret;
        }
        public bool set(string u, string nm, string ad, string st, string po, string ph, string fx, string em, string ct, DateTime rg, string nt)
        {
            clCorporate corp = get(u);
            bool ret = false;
            if (corp != null)
            {
                ret = corp.set(nm, ad, st, po, ph, fx, em, ct, rg, nt);
            }
            return ret;
        }
        /// <summary>
        /// Linear search with string.Equals, so a match is exact and case-sensitive; returns null
        /// when no uid matches.
        /// </summary>
        public clCorporate get(string u)
        {
            clCorporate corp = m_aCorp.Find(delegate(clCorporate cc)
            {
                return cc.m_uid.Equals(u);
            });
            return corp;
        }
        /// <summary>
        /// Hands the whole in-memory list to the adapter, unchanged entries included.
        /// </summary>
        public void save(ref dbAdapter adap)
        {
            adap.saveCorp(m_aCorp);
        }
    }
}

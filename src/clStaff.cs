/*
 * Holds staff records and stores each password only as a salted PBKDF2 hash. dbStaff keeps the
 * records in a list that is loaded from and saved back through dbAdapter. Every lookup, edit and
 * delete finds a record by its uid with a linear search. add refuses a uid already present, and
 * listaref turns the list into combo-box items that show the name and carry the uid.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace fenlania
{
    public class clStaff
    {
        public string m_uid;
        public string m_name;
        public string m_post;
        public string m_iddep;
        public string m_login;
        public string m_psswd;
        public DateTime m_dtreg;
        public string m_phone;
        public string m_email;

        /// <summary>
        /// Only the uid is given, so every other field becomes null and m_dtreg becomes
        /// DateTime.MinValue. Because the password is null, no hash is made and m_psswd stays null.
        /// </summary>
        public clStaff(string u)
        {
            m_uid = u;
            set(null, null, null, null, null, DateTime.MinValue, null, null);
        }
        public clStaff(string u, string nm, string po, string dp, string lg, string pw, DateTime rg, string ph, string em)
        {
            m_uid = u;
            set(nm, po, dp, lg, pw, rg, ph, em);
        }
        /// <summary>
        /// Always returns true; dbStaff.set passes this result back to its caller.
        /// </summary>
        public bool set(string nm, string po, string dp, string lg, string pw, DateTime rg, string ph, string em)
        {
            m_name = nm;
            m_post = po;
            m_iddep = dp;
            m_login = lg;
            // only a salted hash of the password is kept; an empty one leaves the stored hash
            if (!string.IsNullOrEmpty(pw)) m_psswd = hash(pw);
            m_dtreg = rg;
            m_phone = ph;
            m_email = em;
            return true;
        }

        /// <summary>
        /// PBKDF2 (SHA-256) of the password with a random salt, as "salt:key" in Base64
        /// </summary>
        static string hash(string pw)
        {
            byte[] salt = new byte[16];
            // A fresh salt on each call makes two hashes of the same password differ, so a check
            // has to reuse the salt stored before the colon.
            RandomNumberGenerator.Create().GetBytes(salt);
            byte[] key = new Rfc2898DeriveBytes(pw, salt, 10000, HashAlgorithmName.SHA256).GetBytes(32);
            // A 16-byte salt and a 32-byte key encode to 24 and 44 Base64 characters, giving a
            // 69-character string.
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(key);
        }
    }

    public class dbStaff
    {
        public List<clStaff> m_aStaff;

        public dbStaff()
        {
            m_aStaff = new List<clStaff>();
        }
        /// <summary>
        /// Replaces the whole list with what the adapter returns, which discards changes not yet
        /// saved.
        /// </summary>
        public void init(ref dbAdapter adap)
        {
            m_aStaff = adap.readStaff();
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        /// <returns></returns>
        public List<cbrefItem> listaref()
        {
            List<cbrefItem> litem = new List<cbrefItem>();
            foreach (clStaff stff in m_aStaff)
            {
                litem.Add(new cbrefItem(stff.m_name, stff.m_uid));
            }
            return litem;
        }
        public clStaff add(string u, string nm, string po, string dp, string lg, string pw, DateTime rg, string ph, string em)
        {
            clStaff stff = null;
            // Returns null instead of adding when the uid already exists, so uids stay unique in
            // the list.
            if (get(u) == null)
            {
                stff = new clStaff(u, nm, po, dp, lg, pw, rg, ph, em);
                m_aStaff.Add(stff);
            }
            return stff;
        }
        public bool del(string u)
        {
            clStaff stff = get(u);
            bool ret = false;
            if (stff != null)
            {
                ret = m_aStaff.Remove(stff);
            }
            return ret;
        }
        public bool set(string u, string nm, string po, string dp, string lg, string pw, DateTime rg, string ph, string em)
        {
            clStaff stff = get(u);
            bool ret = false;
            if (stff != null)
            {
                ret = stff.set(nm, po, dp, lg, pw, rg, ph, em);
            }
            return ret;
        }
        public clStaff get(string u)
        {
            clStaff stff = m_aStaff.Find(delegate(clStaff ff)
            {
                return ff.m_uid.Equals(u);
            });
            return stff;
        }
        public void save(ref dbAdapter adap)
        {
            adap.saveStaff(m_aStaff);
        }
    }
}

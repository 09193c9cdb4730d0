/*
 * Keeps orders and assets in in-memory lists, each managed by a small store class that finds,
 * adds, edits and removes entries by key. Orders are keyed by registration time plus product id,
 * and dbOrder can write them out as a CSV file. Assets are keyed by uid alone and are loaded from
 * and saved back through a dbAdapter, using the format object held in m_format. The stores' add
 * methods refuse a duplicate key by returning null, and their set and del methods return false
 * when the key is not found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using System.IO;

namespace fenlania
{
    public class clOrder
    {
        public DateTime m_dreg;
        public string m_puid;
        public string m_vend;
        public float m_nord;
        public int m_lead;
        public float m_cost;

        /// <summary>
        /// Joins the date part of m_dreg, the product id and the vendor with hyphens. The time of
        /// day is dropped, so two orders that EQ tells apart can share this key.
        /// </summary>
        public string UID
        {
            get 
            {
                return m_dreg.ToString("yyyy-MM-dd") + "-" + m_puid + "-" + m_vend; 
            }
        }

        public clOrder()
        {
            set(DateTime.MinValue, null, null, 0, 0, 0);
        }
        public clOrder(DateTime d, string p, string v, float n, int l, float c)
        {
            set(d, p, v, n, l, c);
        }
        public bool set(DateTime d, string p, string v, float n, int l, float c)
        {
            m_dreg = d;
            m_puid = p;
            m_vend = v;
            m_nord = n;
            m_lead = l;
            m_cost = c;
            return true;
        }

        /// <summary>
        /// Matches on the full DateTime, time of day included, and on an ordinal, case-sensitive
        /// comparison of the product id. The vendor plays no part in the key.
        /// </summary>
        public bool EQ(DateTime d, string p)
        {
            return (m_dreg.Equals(d) && m_puid.Equals(p));
        }
    }

    public class dbOrder
    {
        public List<clOrder> m_aOrder;

        public dbOrder()
        {
            m_aOrder = new List<clOrder>();
        }
        
        /// <summary>
        /// Returns the new order, or null without changing the list when an order with the same
        /// date and product id already exists.
        /// </summary>
        public clOrder add(DateTime d, string p, string v, float n, int l, float c)
        {
            clOrder o = null;
            if (get(d, p) == null)
            {
                o = new clOrder(d, p, v, n, l, c);
                m_aOrder.Add(o);
            }
            return o;
        }
        public bool del(DateTime d, string p)
        {
            clOrder o = get(d, p);
            bool rt = false;
            if (o != null)
            {
                rt = m_aOrder.Remove(o);
            }
            return rt;
        }
        /// <summary>
        /// Rewrites the matching order in place. d and p are written back unchanged, so the key
        /// cannot be altered this way; the order has to be removed and added again.
        /// </summary>
        public bool set(DateTime d, string p, string v, float n, int l, float c)
        {
            clOrder o = get(d, p);
            bool rt = false;
            if (o != null)
            {
                rt = o.set(d, p, v, n, l, c);
            }
            return rt;
        }
        public clOrder get(DateTime d, string p)
        {
            clOrder o = m_aOrder.Find(delegate(clOrder order)
            {
                return order.EQ(d, p);
            });
            return o;
        }

        /// <summary>
        /// Writes one header line, then one line per order in list order, replacing any existing
        /// file at path. Each data line ends with a trailing comma after the cost.
        /// </summary>
        public void savecsv(string path)
        {
            List<string> txt = new List<string>();
            txt.Add("UID, Registerd, Asset, Vendor, Count, Lead-Time, Total-Cost");

            string line;
            foreach (clOrder o in m_aOrder)
            {
                line = null;
                line += o.UID + ",";
                line += o.m_dreg.ToString("dd/MM/yyyy HH:mm:ss") + ",";
                line += o.m_puid + ",";
                line += o.m_vend + ",";
                // Numbers take a decimal point whatever the culture, so none splits into two fields.
                line += o.m_nord.ToString(CultureInfo.InvariantCulture) + ",";
                line += o.m_lead.ToString() + ",";
                line += o.m_cost.ToString(CultureInfo.InvariantCulture) + ",";
                txt.Add(line);
            }
            File.WriteAllLines(path, txt, Encoding.UTF8);
        }
    }

    public class clAsset
    {
        public string   m_uid;
        public string   m_name;
        public string   m_category; // ref category
        public abctype  m_type;     // abc-item
        public string   m_unit;
        public float    m_price;
        public float    m_deprec;
        public double   m_rop;
        public double   m_reserve;
        public DateTime m_dtreg;
        /// <summary>
        /// set never touches m_note, so it keeps this text unless it is assigned directly.
        /// </summary>
        public string   m_note = "Product/ Resource";

        /// <summary>
        /// Creates an asset with only its uid; the other fields are null or zero, the type is A and
        /// the date is DateTime.MinValue.
        /// </summary>
        public clAsset(string u)
        {
            m_uid = u;
            set(null, null, abctype.A, null, 0, 0, 0, 0, DateTime.MinValue);
        }
        public clAsset(string u, string n, string c, abctype t, string i, float p, float d, double o, double v, DateTime r)
        {
            m_uid = u;
            set(n, c, t, i, p, d, o, v, r);
        }
        public bool set(string n, string c, abctype t, string i, float p, float d, double o, double v, DateTime r)
        {
            m_name = n;
            m_category = c;
            m_type = t;
            m_unit = i;
            m_price = p;
            m_deprec = d;
            m_rop = o;
            m_reserve = v;
            m_dtreg = r;
            return true;
        }
    }

    public class dbAsset
    {
        /// <summary>
        /// Passed unchanged to the adapter on both read and save; nothing in this class assigns it.
        /// </summary>
        public fmasset m_format;
        public List<clAsset> m_aAsset;

        public dbAsset()
        {
            m_aAsset = new List<clAsset>();
        }

        /// <summary>
        /// Replaces the whole list with what the adapter reads, dropping any in-memory changes that
        /// were not saved.
        /// </summary>
        public void init(ref dbAdapter adap)
        {
            m_aAsset = adap.readAsset(m_format);
        }

        /// <summary>
        /// Pairs each asset's name with its uid, in list order, for use as reference items.
        /// </summary>
        public List<cbrefItem> listaref()
        {
            List<cbrefItem> list = new List<cbrefItem>();
            foreach (clAsset ast in m_aAsset)
            {
                list.Add(new cbrefItem(ast.m_name, ast.m_uid));
            }
            return list;
        }

        public clAsset add(string u, string n, string c, abctype t, string i, float p, float d, double o, double v, DateTime r)
        {
            clAsset a = null;
            if (get(u) == null)
            {
                a = new clAsset(u, n, c, t, i, p, d, o, v, r);
                m_aAsset.Add(a);
            }
            return a;
        }
        public bool del(string u)
        {
            clAsset a = get(u);
            bool rt = false;
            if (a != null)
            {
                rt = m_aAsset.Remove(a);
            }
            return rt;
        }
        public bool set(string u, string n, string c, abctype t, string i, float p, float d, double o, double v, DateTime r)
        {
            clAsset a = get(u);
            bool rt = false;
            if (a != null)
            {
                rt = a.set(n, c, t, i, p, d, o, v, r);
            }
            return rt;
        }
        /// <summary>
        /// Uses a case-sensitive ordinal match on uid and returns null when nothing matches.
        /// </summary>
        public clAsset get(string u)
        {
            clAsset a = m_aAsset.Find(delegate(clAsset asst)
            {
                return asst.m_uid.Equals(u);
            });
            return a;
        }
        public void save(ref dbAdapter adap)
        {
            adap.saveAsset(m_aAsset, m_format);
        }
    }
}

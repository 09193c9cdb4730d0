using System;
using System.Collections.Generic;

namespace fenlania
{
    /// <summary>
    /// 発注ポイントの順番: size00/cost00 から size03/cost03 まで
    /// </summary>
    public enum fmorder { RELOAD, SOFTLN, HARDLN, IEDLVL };

    /// <summary>
    /// One order tier: a minimum quantity and its unit cost.
    /// </summary>
    public class stporder
    {
        public float size;
        public float cost;

        public stporder()
        {
            set(0f, 0f);
        }
        public stporder(float s, float c)
        {
            set(s, c);
        }
        public void set(float s, float c)
        {
            size = s;
            cost = c;
        }
    }

    /// <summary>
    /// 発注ポイントと価格
    /// </summary>
    public class clVendor
    {
        public const int MAX_ORDERPOINT = 4;
        /// <summary>
        /// 発注ポイント
        /// </summary>
        public stporder[] m_aporder = new stporder[MAX_ORDERPOINT];
        /// <summary>
        /// 会社ID
        /// </summary>
        public string m_idcorp;
        /// <summary>
        /// 品目ID
        /// </summary>
        public string m_idasst;
        /// <summary>
        /// 品目の形態
        /// </summary>
        public fmasset m_iatype;
        /// <summary>
        /// 納期
        /// </summary>
        public int m_leadtime;
        public DateTime m_dtreg;

        public clVendor(string c, string a, fmasset t)
        {
            m_idcorp = c;
            m_idasst = a;
            m_iatype = t;
            set(0, DateTime.MinValue, null);
        }

        /// <summary>
        /// サイズｎの時の見積金額を算出
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public float Tcost(float n)
        {
            // Tiers are sorted largest size first, so the first tier whose size n reaches wins;
            // with tiers 100 at 2 and 10 at 3, n = 50 gives 150 and n = 5 gives 0.
            if(n >= m_aporder[0].size)
            {
                return n * m_aporder[0].cost;
            }
            else if(n >= m_aporder[1].size)
            {
                return n * m_aporder[1].cost;
            }
            else if(n >= m_aporder[2].size)
            {
                return n * m_aporder[2].cost;
            }
            else if(n >= m_aporder[3].size)
            {
                return n * m_aporder[3].cost;
            }
            else
            {
                return 0f;
            }
        }

        public clVendor(string c, string a, fmasset t, int l, DateTime r, stporder[] p)
        {
            m_idcorp = c;
            m_idasst = a;
            m_iatype = t;
            set(l, r, p);
        }
        public bool set(int l, DateTime r, stporder[] p)
        {
            m_leadtime = l;
            m_dtreg = r;
            // A fresh array is made each time, so the vendor never shares the caller's array
            // object itself.
            m_aporder = new stporder[MAX_ORDERPOINT];
            // Tiers that p does not give stay at size 0 and cost 0.
            for (int i = 0; i < MAX_ORDERPOINT; i++) m_aporder[i] = new stporder();
            if(p != null)
            {
                // p must have no more than MAX_ORDERPOINT entries, or CopyTo throws.
                p.CopyTo(m_aporder, 0);
                // Sorting by size descending is what Tcost depends on.
                Array.Sort(m_aporder, delegate(stporder x, stporder y)
                {
                    return y.size.CompareTo(x.size);
                } );
            }
            return true;
        }
    }

    /// <summary>
    /// 納期と発注品目のコレクション
    /// </summary>
    public class dbVendor
    {
        /// <summary>
        /// 納期と発注品目のコレクション
        /// </summary>
        public List<clVendor> m_aVendor;
        /// <summary>
        /// リストを初期化
        /// </summary>
        public dbVendor()
        {
            m_aVendor = new List<clVendor>();
        }
        /// <summary>
        /// DBから読み出し
        /// </summary>
        /// <param name="adap"></param>
        public void init(ref dbAdapter adap)
        {
            // The list is replaced entirely by what the adapter reads.
            m_aVendor = adap.readVendor();
        }

        /// <summary>
        /// 品目を追加
        /// </summary>
        /// <param name="c"></param>
        /// <param name="a"></param>
        /// <param name="t"></param>
        /// <param name="l"></param>
        /// <param name="r"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public clVendor add(string c, string a, fmasset t, int l, DateTime r, stporder[] p)
        {
            //リストを検索
            clVendor v = null;
            // A company and asset pair is unique; duplicates are refused and null is returned.
            if (m_aVendor.Find
                (delegate(clVendor vend)
                {
                    return (vend.m_idcorp.Equals(c) && vend.m_idasst.Equals(a));
                }) == null)
            {
                v = new clVendor(c, a, t, l, r, p);
                m_aVendor.Add(v);
            }

            return v;
        }
        /// <summary>
        /// 品目を削除
        /// </summary>
        /// <param name="c"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public bool del(string c, string a)
        {
            //リストを検索
            clVendor v = m_aVendor.Find
                (delegate(clVendor vend)
                {
                    return (vend.m_idcorp.Equals(c) && vend.m_idasst.Equals(a));
                });

            bool bret = false;
            if (v != null)
            {
                // Remove returns false if the entry vanished between lookup and removal.
                bret = m_aVendor.Remove(v);
            }
            return bret;
        }

        /// <summary>
        /// 品目情報を編集
        /// </summary>
        /// <param name="c"></param>
        /// <param name="a"></param>
        /// <param name="t"></param>
        /// <param name="l"></param>
        /// <param name="r"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool set(string c, string a, fmasset t, int l, DateTime r, stporder[] p)
        {
            //リストを検索
            clVendor v = m_aVendor.Find
                (delegate(clVendor vend)
                {
                    return (vend.m_idcorp.Equals(c) && vend.m_idasst.Equals(a));
                });

            bool bret = false;
            if (v != null)
            {
                //編集
                bret = v.set(l, r, p);
            }
            return bret;
        }
        /// <summary>
        /// 品目情報を取得
        /// </summary>
        /// <param name="c"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public clVendor get(string c, string a)
        {
            //リストを検索
            clVendor v = m_aVendor.Find
                (delegate(clVendor vend)
                {
                    return (vend.m_idcorp.Equals(c) && vend.m_idasst.Equals(a));
                });

            return v;
        }
        /// <summary>
        /// DBに保存
        /// </summary>
        /// <param name="adap"></param>
        public void save(ref dbAdapter adap)
        {
            adap.saveVendor(m_aVendor);
        }
    }
}

/*
 * Pairs a shown string with a hidden key: a combo box displays m_valDisplay through ToString, and
 * callers read m_valHidden from the selected item to get the key.
 */
namespace fenlania
{
    public class cbrefItem
    {
        /// <summary>
        /// 表示される文字列
        /// </summary>
        public string m_valDisplay;
        /// <summary>
        /// 隠された項目
        /// </summary>
        public string m_valHidden { get; set; }

        public cbrefItem(string d, string h)
        {
            m_valDisplay = d;
            m_valHidden = h;
        }

        /// <summary>
        /// コンボボックスに表示される文字列
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return m_valDisplay;
        }
    }
}

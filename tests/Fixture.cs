using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using fenlania;

// One database and one display for all tests: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The database as the tests see it: the local server that db/serve.sh starts.
/// </summary>
static class db
{
    const string CONN = "server=127.0.0.1;port=3306;user id=root;database=inventory";

    public static void reset()
    {
        foreach (string t in new[] { "corporate", "vendor", "department", "staff", "product", "resource", "pdonhand", "rconhand" })
            exec("DELETE FROM " + t);
    }

    public static void exec(string sql, params object[] args)
    {
        using (MySqlConnection c = new MySqlConnection(CONN))
        {
            c.Open();
            MySqlCommand cmd = new MySqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Each row of the query as its fields joined by '|', in the query's order.
    /// </summary>
    public static List<string> rows(string sql)
    {
        DataTable tbl = new DataTable();
        using (MySqlConnection c = new MySqlConnection(CONN))
            new MySqlDataAdapter(sql, c).Fill(tbl);
        return tbl.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))).ToList();
    }

    public static void asset(string table, string uid, string name, int type, double rop, double reserve)
    {
        exec("INSERT INTO " + table + " (uid, name, category, type, unit, price, depreciation, dtreg, rop, reserve, note)" +
             " VALUES (@p0, @p1, 'cat', @p2, 'pc', 1, 0, CURDATE(), @p3, @p4, '')", uid, name, type, rop, reserve);
    }

    public static void corporate(string uid, string name)
    {
        exec("INSERT INTO corporate (idcorporate, name, dtreg) VALUES (@p0, @p1, CURDATE())", uid, name);
    }

    /// <summary>
    /// A vendor record with two tiers: 100 at 2 and 10 at 3.
    /// </summary>
    public static void vendor(string corp, string asset, fmasset form, int lead)
    {
        exec("INSERT INTO vendor VALUES (@p0, @p1, @p2, @p3, CURDATE(), 100, 2, 10, 3, 0, 0, 0, 0)", corp, asset, (int)form, lead);
    }
}

/// <summary>
/// The forms as a user drives them: controls are found by their designer names.
/// </summary>
static class ui
{
    public static MainForm start()
    {
        MainForm f = new MainForm();
        f.Show();
        return f;
    }

    public static MainForm login()
    {
        MainForm f = start();
        click(f, "btnloginConnect");
        Assert.True(get<Button>(f, "btnsetCorporate").Enabled);
        return f;
    }

    public static T get<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    public static void click(Control root, string name)
    {
        get<Button>(root, name).PerformClick();
    }

    public static void type(Control root, string name, string text)
    {
        get<Control>(root, name).Text = text;
    }

    public static void tab(MainForm f, string page)
    {
        get<TabControl>(f, "tabMainControl").SelectedTab = get<TabPage>(f, page);
    }

    public static void select(Control root, string list, int index)
    {
        ListView lv = get<ListView>(root, list);
        lv.SelectedItems.Clear();
        lv.Items[index].Selected = true;
    }

    public static List<string> rows(Control root, string list)
    {
        return get<ListView>(root, list).Items.Cast<ListViewItem>()
            .Select(it => string.Join("|", it.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
    }

    /// <summary>
    /// Runs open, which shows a modal window, and acts on that window from a timer of the same
    /// message loop; the window is closed afterwards, and what act threw is thrown here.
    /// </summary>
    public static void modal(Action open, Action<Form> act)
    {
        Exception fault = null;
        Timer t = new Timer { Interval = 50 };
        t.Tick += delegate
        {
            Form w = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
            if (w == null) return;
            t.Stop();
            try { act(w); }
            catch (Exception e) { fault = e; }
            if (w.Visible) w.Close();
        };
        t.Start();
        open();
        t.Dispose();
        if (fault != null) throw new Exception("in the modal window", fault);
    }

    /// <summary>
    /// Opens a setting window by its button on the Login tab.
    /// </summary>
    public static void setting(MainForm f, string button, Action<Form> act)
    {
        modal(() => click(f, button), act);
    }

    /// <summary>
    /// Clicks a button that asks for a file name, and types the path into the save dialog.
    /// </summary>
    public static void saveAs(Control root, string button, string path)
    {
        modal(() => click(root, button), w =>
        {
            // the file type combo is a drop-down list, the file name combo takes typing
            w.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            w.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        });
    }
}

/*
 * Drives the Transaction and Report tabs of a logged-in main form over a fixed data set. Before
 * each test the tables are emptied, three assets, two corporates, a vendor record for P1 and one
 * staff member are inserted, and login follows. add enters a transaction and choose picks the
 * asset; history() reads each row's update column and colour. Results are checked in the list, the
 * on-hand box, the pdonhand and rconhand tables, and CSV files saved through the file dialog into
 * a temporary directory that each test removes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using fenlania;

/// <summary>
/// The Transaction and Report tabs after login, on assets, corporates, vendors and staff in the
/// database.
/// </summary>
public class TransactionTests : IDisposable
{
    MainForm f;
    /// <summary>
    /// A random name gives each test its own directory, which Dispose deletes with its files.
    /// </summary>
    string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    static readonly DateTime T0 = DateTime.Today.AddHours(9);
    /// <summary>
    /// Saved because one test switches to de-DE; Dispose puts it back.
    /// </summary>
    static readonly CultureInfo CULTURE = Thread.CurrentThread.CurrentCulture;

    public TransactionTests()
    {
        db.reset();
        Directory.CreateDirectory(dir);
        db.asset("product", "P1", "Bolt", 0, 8, 5);
        db.asset("product", "P2", "Nut", 1, 8, 5);
        db.asset("resource", "R1", "Steel", 0, 8, 5);
        db.corporate("C1", "Acme");
        db.corporate("C2", "Bolt Co");
        db.vendor("C1", "P1", fmasset.PRODUCT, 7);
        db.exec("INSERT INTO staff (idstaff, name, iddep, dtreg) VALUES ('S1', 'Ann', 'D1', CURDATE())");
        f = ui.login();
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = CULTURE;
        f.Close();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// action is the combo index (1 shows as REMOVE); the count goes in as text so empty and
    /// non-numeric input meet the form's own parsing.
    /// </summary>
    void add(int minutes, int action, string count)
    {
        ui.get<DateTimePicker>(f, "dtTransReg").Value = T0.AddMinutes(minutes);
        ui.get<ComboBox>(f, "cmbTransAct").SelectedIndex = action;
        ui.type(f, "txtTransUpdate", count);
        ui.click(f, "btnAdd");
    }

    void choose(fmasset form, string uid)
    {
        ui.tab(f, "tabTransaction");
        ui.get<ComboBox>(f, "cmbTransAssetForm").SelectedIndex = (int)form;
        ui.type(f, "txtTransAssetUID", uid);
    }

    string[] history()
    {
        ListView lv = ui.get<ListView>(f, "lvTrans");
        // Column 3 holds the update; a row with no status colour reports the system Window colour.
        return lv.Items.Cast<ListViewItem>().Select(it => it.SubItems[3].Text + " " + it.BackColor.Name).ToArray();
    }

    [Fact]
    public void transactions_are_recorded_per_asset_and_read_back()
    {
        // before an asset is chosen these do nothing
        ui.tab(f, "tabTransaction");
        // With no asset chosen, these buttons must not throw.
        foreach (string button in new[] { "btnAdd", "btnOK", "btnTransSave" }) ui.click(f, button);
        choose(fmasset.PRODUCT, "P2");
        Assert.Equal("Nut", ui.get<ComboBox>(f, "cmbTransAssetUID").Text);
        // P2 has no vendor record, and the corporate combo is disabled.
        Assert.False(ui.get<ComboBox>(f, "cmbTransCorp").Enabled);
        // An unknown uid leaves Nut selected.
        ui.type(f, "txtTransAssetUID", "P9");
        Assert.Equal("Nut", ui.get<ComboBox>(f, "cmbTransAssetUID").Text);

        // Index 0 is P1, whose single vendor offers only Acme.
        ui.get<ComboBox>(f, "cmbTransAssetUID").SelectedIndex = 0;
        Assert.Equal(new object[] { "Acme" }, ui.get<ComboBox>(f, "cmbTransCorp").Items.Cast<object>().Select(Convert.ToString));
        Assert.Equal("Ann", ui.get<ComboBox>(f, "cmbTransStaff").Text);
        // An empty count adds no row.
        add(0, 0, "");
        Assert.Empty(history());
        add(0, 0, "10");
        add(1, 1, "3");
        // the same second as the one before: the balance goes on from the later of the two
        add(1, 2, "2");
        // Worked: 10 in, 3 removed gives 7, then action 2 with 2 gives 5. With ROP 8 and reserve
        // 5, 10 keeps the plain colour, 7 is under the ROP and shows Yellow, and 5 reaches the
        // reserve and shows Red.
        Assert.Equal(new[] { "10 " + SystemColors.Window.Name, "7 Yellow", "5 Red" }, history());
        Assert.Equal("5", ui.get<TextBox>(f, "txtTransOnHand").Text);

        ui.select(f, "lvTrans", 1);
        Assert.Equal("3", ui.get<TextBox>(f, "txtTransUpdate").Text);
        Assert.Equal("REMOVE", ui.get<ComboBox>(f, "cmbTransAct").Text);
        ui.select(f, "lvTrans", 2);
        // Deleting the last row brings the balance back to 7; the second Delete, with nothing
        // selected, removes nothing.
        ui.click(f, "btnDel");
        ui.get<ListView>(f, "lvTrans").SelectedItems.Clear();
        ui.click(f, "btnDel");
        Assert.Equal(2, history().Length);
        Assert.Equal("7", ui.get<TextBox>(f, "txtTransOnHand").Text);
        ui.click(f, "btnOK");

        // Each row stores the on-hand before the update and the signed update: 0 then +10, and 10
        // then -3.
        Assert.Equal(new[] { "P1|0|10|S1|C1", "P1|10|-3|S1|C1" }, db.rows("SELECT uid, onhand, updval, idstaff, idcorp FROM pdonhand ORDER BY dtupdate"));
        Assert.Empty(db.rows("SELECT * FROM rconhand"));
        // Changing the uid reloads that asset's history; P2 has none.
        ui.type(f, "txtTransAssetUID", "P2");
        Assert.Empty(history());
        ui.type(f, "txtTransAssetUID", "P1");
        Assert.Equal(new[] { "10 " + SystemColors.Window.Name, "7 Yellow" }, history());
    }

    [Fact]
    public void after_the_report_tab_transactions_go_to_the_asset_shown()
    {
        choose(fmasset.PRODUCT, "P1");
        ui.tab(f, "tabReport");
        ui.get<ComboBox>(f, "cmbrepForm").SelectedIndex = 0;
        ui.tab(f, "tabTransaction");
        add(0, 0, "4");
        ui.click(f, "btnOK");
        // Picking a form on the Report tab must not move the transaction to another asset; the
        // stored name has to match the asset shown.
        Assert.Equal(new[] { ui.get<ComboBox>(f, "cmbTransAssetUID").Text + "|4" }, db.rows("SELECT name, updval FROM pdonhand JOIN product USING (uid)"));
    }

    [Fact]
    public void resources_keep_their_own_history()
    {
        choose(fmasset.RESOURCE, "R1");
        add(0, 0, "4");
        ui.click(f, "btnOK");
        Assert.Equal(new[] { "R1|4" }, db.rows("SELECT uid, updval FROM rconhand"));
        Assert.Empty(db.rows("SELECT * FROM pdonhand"));
    }

    [Fact]
    public void the_history_export_lists_the_transactions_of_the_asset()
    {
        choose(fmasset.PRODUCT, "P1");
        add(0, 0, "10");
        add(1, 1, "3");
        choose(fmasset.PRODUCT, "P2");
        add(0, 0, "1");
        // P1's first two entries are added before the switch to P2; the P1 file holds just two
        // data lines, those of the second pair.
        string p1 = Path.Combine(dir, "p1.csv"), p2 = Path.Combine(dir, "p2.csv");
        ui.saveAs(f, "btnTransSave", p2);
        ui.type(f, "txtTransAssetUID", "P1");
        add(0, 0, "10");
        add(1, 1, "3");
        ui.saveAs(f, "btnTransSave", p1);

        // Times are written as dd/MM/yyyy HH:mm:ss; each data line carries REF-0000 and 0 as its
        // references and ends with a comma.
        string when = T0.ToString("dd/MM/yyyy HH:mm:ss");
        Assert.Equal(new[] {
            "Update, On-Hand, Update, TXT-Ref, NUM-Ref, Corporate",
            when + ",0,10,REF-0000,0,C1,",
            T0.AddMinutes(1).ToString("dd/MM/yyyy HH:mm:ss") + ",10,-3,REF-0000,0,C1," }, File.ReadAllLines(p1));
        // no vendor record for P2, so no corporate
        Assert.Equal(when + ",0,1,REF-0000,0,,", File.ReadAllLines(p2)[1]);
    }

    [Fact]
    public void the_summary_lists_each_asset_of_the_type_with_its_status()
    {
        // P3 has no on-hand rows, so its balance is 0.
        db.asset("product", "P3", "Pin", 1, 8, 5);
        db.exec("INSERT INTO pdonhand VALUES ('P1', NOW(), '', 0, 0, 30, 'S1', 'C1'), ('P2', NOW(), '', 0, 0, 7, 'S1', 'C1')");
        ui.tab(f, "tabReport");
        ui.get<ComboBox>(f, "cmbrepForm").SelectedIndex = 0;
        Assert.Equal(new[] { "P1|Bolt|cat|A|8|5|30|0", "P2|Nut|cat|B|8|5|7|0", "P3|Pin|cat|B|8|5|0|0" }, ui.rows(f, "lvrepSummary"));

        // Filter index 1 keeps type B only: P2 at 7 is under ROP 8 (Yellow, REORDER) and P3 at 0
        // is under reserve 5 (Red, CRITICAL).
        ui.get<ComboBox>(f, "cmbrepABC").SelectedIndex = 1;
        Assert.Equal(new[] { Color.Yellow, Color.Red }, ui.get<ListView>(f, "lvrepSummary").Items.Cast<ListViewItem>().Select(it => it.BackColor));
        string csv = Path.Combine(dir, "summary.csv");
        ui.saveAs(f, "btnrepExport", csv);
        Assert.Equal(new[] { "UID, Name, Category, Type, ROP, Reserve, Balance, Status",
            "P2,Nut,cat,B,8,5,7,REORDER,", "P3,Pin,cat,B,8,5,0,CRITICAL," }, File.ReadAllLines(csv));

        // The filter is still at index 1 and R1 was inserted with type 0; the resource list is
        // expected to be empty.
        ui.get<ComboBox>(f, "cmbrepForm").SelectedIndex = 1;
        Assert.Empty(ui.rows(f, "lvrepSummary"));
    }

    [Fact]
    public void an_order_takes_the_lead_time_and_tier_cost_of_the_vendor()
    {
        ui.tab(f, "tabReport");
        ui.get<ComboBox>(f, "cmbrepForm").SelectedIndex = 0;
        ui.select(f, "lvrepSummary", 0);
        Assert.Equal(new object[] { "Acme" }, ui.get<ComboBox>(f, "cmbrepCorporate").Items.Cast<object>().Select(Convert.ToString));
        // The lead time 7 comes from P1's vendor record.
        Assert.Equal("7", ui.get<TextBox>(f, "txtrepLeadTime").Text);
        // a culture with a decimal comma: the form shows its numbers, the CSV keeps a point
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        // In de-DE "12,5" is 12.5, which reaches the 10 tier but not the 100 tier, so the cost is
        // 12.5 × 3 = 37.5.
        ui.type(f, "txtrepLot", "12,5");
        Assert.Equal("37,5", ui.get<TextBox>(f, "txtrepCost").Text);
        ui.click(f, "btnrepOrderItem");
        Assert.Equal("12,5", ui.get<ListView>(f, "lvrepSummary").Items[0].SubItems[7].Text);

        ui.select(f, "lvrepSummary", 1);
        Assert.False(ui.get<ComboBox>(f, "cmbrepCorporate").Enabled);
        // P2 has no vendor, and the unparsable "lots" orders 0.
        ui.type(f, "txtrepLot", "lots");
        ui.click(f, "btnrepOrderItem");
        Assert.Equal("0", ui.get<ListView>(f, "lvrepSummary").Items[1].SubItems[7].Text);

        string csv = Path.Combine(dir, "orders.csv");
        ui.saveAs(f, "btnExport", csv);
        DateTime eff = ui.get<DateTimePicker>(f, "dtrepEffective").Value;
        // Each order's uid is the effective date, the asset and the vendor joined by dashes.
        // Numbers use a point even under de-DE, and P2's line has an empty vendor and zeros.
        Assert.Equal(new[] {
            "UID, Registerd, Asset, Vendor, Count, Lead-Time, Total-Cost",
            eff.ToString("yyyy-MM-dd") + "-P1-C1," + eff.ToString("dd/MM/yyyy HH:mm:ss") + ",P1,C1,12.5,7,37.5,",
            eff.ToString("yyyy-MM-dd") + "-P2-," + eff.ToString("dd/MM/yyyy HH:mm:ss") + ",P2,,0,0,0," }, File.ReadAllLines(csv));
    }
}

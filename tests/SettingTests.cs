/*
 * Exercises each setting window against the test database. Every test starts from emptied tables,
 * logs in and opens a window through ui.setting. It types into the window's controls by their
 * designer names, then checks both the window's list and the rows the database holds after OK. A
 * second opening of the same window checks that saved values are read back. The tests also pin
 * down refusals: a repeated ID, mismatched passwords, a missing department or corporate, and a
 * name too long for its column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using fenlania;

/// <summary>
/// The setting windows, each opened by its button after login, against the database.
/// </summary>
public class SettingTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the tables are emptied before every test.
    /// </summary>
    public SettingTests()
    {
        db.reset();
    }

    [Fact]
    public void corporates_are_added_edited_deleted_and_saved()
    {
        MainForm f = ui.login();
        ui.setting(f, "btnsetCorporate", w =>
        {
            ui.type(w, "txtCorpID", "C1");
            ui.type(w, "txtCorpName", "Acme");
            ui.type(w, "txtCorpContact", "Ann");
            ui.click(w, "btnAdd");
            ui.type(w, "txtCorpID", "C2");
            ui.type(w, "txtCorpName", "Bolt");
            ui.click(w, "btnAdd");
            // The ID box still holds C2, so this Add repeats a key and is refused; the contact box
            // still holds Ann from C1, which is why C2 lists Ann.
            ui.type(w, "txtCorpName", "Duplicate");
            ui.click(w, "btnAdd");
            Assert.Equal(new[] { "C1|Acme|Ann", "C2|Bolt|Ann" }, ui.rows(w, "lvCorporate"));

            // Selecting the row loads C1 into the boxes first, so the edit changes only name and
            // email and keeps contact Ann.
            ui.select(w, "lvCorporate", 0);
            ui.type(w, "txtCorpName", "Acme Ltd");
            ui.type(w, "txtCorpEmail", "sales@acme.test");
            ui.click(w, "btnEdit");
            ui.select(w, "lvCorporate", 1);
            ui.click(w, "btnDel");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "C1|Acme Ltd|sales@acme.test|Ann" }, db.rows("SELECT idcorporate, name, email, contact FROM corporate"));

        ui.setting(f, "btnsetCorporate", w =>
        {
            // After reopening, the list shows only uid, name and contact, so the email is checked
            // through the detail box.
            Assert.Equal(new[] { "C1|Acme Ltd|Ann" }, ui.rows(w, "lvCorporate"));
            ui.select(w, "lvCorporate", 0);
            Assert.Equal("sales@acme.test", ui.get<TextBox>(w, "txtCorpEmail").Text);
        });
        f.Close();
    }

    [Fact]
    public void products_and_resources_keep_to_their_own_tables()
    {
        MainForm f = ui.login();
        ui.setting(f, "btnsetProduct", w =>
        {
            // One window type serves both asset tables; its title shows which one it writes.
            Assert.Equal("PRODUCT", w.Text);
            ui.type(w, "txtAsstID", "P1");
            ui.type(w, "txtAsstName", "Bolt");
            ui.get<ComboBox>(w, "cmbAsstType").SelectedIndex = 1;
            ui.type(w, "txtAsstROP", "20");
            // "five" is not a number; the stored reserve of 0 shows that Add still goes ahead with
            // 0.
            ui.type(w, "txtAsstReserve", "five");
            ui.click(w, "btnAdd");
            // The repeated P1 is refused, and P2 then takes the boxes as they stand: name
            // Duplicate, type 1 and ROP 20.
            ui.type(w, "txtAsstName", "Duplicate");
            ui.click(w, "btnAdd");
            ui.type(w, "txtAsstID", "P2");
            ui.click(w, "btnAdd");
            ui.click(w, "btnOK");
        });
        ui.setting(f, "btnsetResource", w =>
        {
            Assert.Equal("RESOURCE", w.Text);
            ui.type(w, "txtAsstID", "R1");
            ui.type(w, "txtAsstName", "Steel");
            ui.click(w, "btnAdd");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "P1|Bolt|1|20|0", "P2|Duplicate|1|20|0" }, db.rows("SELECT uid, name, type, rop, reserve FROM product ORDER BY uid"));
        Assert.Equal(new[] { "R1|Steel" }, db.rows("SELECT uid, name FROM resource"));

        ui.setting(f, "btnsetProduct", w =>
        {
            // Type index 1 is listed as B, after an empty third column.
            Assert.Equal(new[] { "P1|Bolt||B", "P2|Duplicate||B" }, ui.rows(w, "lvAsset"));
            ui.select(w, "lvAsset", 0);
            Assert.Equal("20", ui.get<TextBox>(w, "txtAsstROP").Text);
            ui.type(w, "txtAsstName", "Nut");
            ui.type(w, "txtAsstNote", "edited");
            ui.click(w, "btnEdit");
            ui.select(w, "lvAsset", 1);
            ui.click(w, "btnDel");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "P1|Nut|edited" }, db.rows("SELECT uid, name, note FROM product"));
        Assert.Equal(new[] { "R1|Steel" }, db.rows("SELECT uid, name FROM resource"));
        f.Close();
    }

    /// <summary>
    /// DATE_FORMAT trims dtreg to its date, so the comparison holds whatever time is stored.
    /// </summary>
    const string DEPT = "SELECT iddepartment, name, func, DATE_FORMAT(dtreg, '%Y-%m-%d') FROM department";

    [Fact]
    public void departments_store_their_function_as_its_index()
    {
        MainForm f = ui.login();
        ui.setting(f, "btnsetDepartment", w =>
        {
            ui.type(w, "txtDepID", "D1");
            ui.type(w, "txtDepName", "Store");
            // The function is stored as the combo index: index 2 is saved as 2, and the stored 3
            // later reads back as Administrator.
            ui.get<ComboBox>(w, "cmbDepFunc").SelectedIndex = 2;
            ui.get<DateTimePicker>(w, "dateDepRegistered").Value = new DateTime(1999, 5, 1);
            ui.click(w, "btnAdd");
            // D2 takes the boxes as they stand, Store and function 2; the second Add of D2 is
            // refused, which leaves two rows.
            ui.type(w, "txtDepID", "D2");
            ui.click(w, "btnAdd");
            ui.click(w, "btnAdd");
            ui.select(w, "lvDepartment", 1);
            ui.type(w, "txtDepName", "Office");
            ui.get<ComboBox>(w, "cmbDepFunc").SelectedIndex = 3;
            ui.click(w, "btnEdit");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "D1|Store|2", "D2|Office|3" }, db.rows("SELECT iddepartment, name, func FROM department ORDER BY iddepartment"));

        ui.setting(f, "btnsetDepartment", w =>
        {
            ui.select(w, "lvDepartment", 1);
            Assert.Equal("Administrator", ui.get<ComboBox>(w, "cmbDepFunc").Text);
            ui.click(w, "btnDel");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "D1|Store|2|1999-05-01" }, db.rows(DEPT));

        // a name too long for its column fails the save, and the stored rows stay as they were
        Assert.ThrowsAny<Exception>(() => ui.setting(f, "btnsetDepartment", w =>
        {
            // The failing save throws inside the modal window, and ui.modal rethrows it wrapped,
            // which ThrowsAny accepts.
            ui.select(w, "lvDepartment", 0);
            ui.type(w, "txtDepName", new string('x', 300));
            ui.click(w, "btnEdit");
            ui.click(w, "btnOK");
        }));
        Assert.Equal(new[] { "D1|Store|2|1999-05-01" }, db.rows(DEPT));
        f.Close();
    }

    [Fact]
    public void staff_belong_to_a_listed_department()
    {
        // The department is inserted before login so that the staff window lists it and selects it
        // at once.
        db.exec("INSERT INTO department VALUES ('D1', 'Store', '', 2, CURDATE(), '')");
        MainForm f = ui.login();
        ui.setting(f, "btnsetStaff", w =>
        {
            ComboBox dept = ui.get<ComboBox>(w, "cmbStaffDept");
            Assert.Equal("Store", dept.Text);
            ui.type(w, "txtStaffID", "S1");
            ui.type(w, "txtStaffName", "Ann");
            ui.type(w, "txtStaffPass0", "secret");
            // The two password boxes differ, so Add is refused and the list stays empty.
            ui.type(w, "txtStaffPass1", "secrte");
            ui.click(w, "btnAdd");
            Assert.Empty(ui.rows(w, "lvStaff"));
            ui.type(w, "txtStaffPass1", "secret");
            ui.click(w, "btnAdd");
            // With no department selected, S2 is refused.
            dept.SelectedIndex = -1;
            ui.type(w, "txtStaffID", "S2");
            ui.click(w, "btnAdd");
            Assert.Equal(new[] { "S1|Ann|General|Store" }, ui.rows(w, "lvStaff"));
            ui.click(w, "btnOK");
        });
        // the password is stored as a hash, and an edit with empty password boxes keeps it
        string pass = db.rows("SELECT pass FROM staff").Single();
        Assert.DoesNotContain("secret", pass);
        Assert.NotEmpty(pass);
        ui.setting(f, "btnsetStaff", w =>
        {
            ui.select(w, "lvStaff", 0);
            Assert.Equal("Store", ui.get<ComboBox>(w, "cmbStaffDept").Text);
            Assert.Equal("", ui.get<TextBox>(w, "txtStaffPass0").Text + ui.get<TextBox>(w, "txtStaffPass1").Text);
            ui.type(w, "txtStaffPost", "Boss");
            // Pass0 alone now differs from the empty Pass1; the final row keeps the first hash, so
            // this edit did not change the password either.
            ui.type(w, "txtStaffPass0", "other");
            ui.click(w, "btnEdit");
            ui.type(w, "txtStaffPass0", "");
            ui.type(w, "txtStaffPost", "Clerk");
            ui.click(w, "btnEdit");
            ui.click(w, "btnOK");
        });
        // The list shows the department name Store, while the table stores its ID D1.
        Assert.Equal(new[] { "S1|Ann|Clerk|D1|" + pass }, db.rows("SELECT idstaff, name, post, iddep, pass FROM staff"));
        ui.setting(f, "btnsetStaff", w =>
        {
            ui.select(w, "lvStaff", 0);
            ui.click(w, "btnDel");
            ui.click(w, "btnOK");
        });
        Assert.Empty(db.rows("SELECT * FROM staff"));
        f.Close();
    }

    [Fact]
    public void vendors_join_a_corporate_and_an_asset_with_their_order_tiers()
    {
        // The corporate and both assets exist before login so that the vendor window's combos list
        // them.
        db.corporate("C1", "Acme");
        db.asset("product", "P1", "Bolt", 0, 20, 5);
        db.asset("resource", "R1", "Steel", 0, 20, 5);
        MainForm f = ui.login();
        ui.setting(f, "btnsetVendor", w =>
        {
            Assert.Equal("Acme", ui.get<ComboBox>(w, "cmbVendCorporate").Text);
            Assert.Equal("Bolt", ui.get<ComboBox>(w, "cmbVendAssetUID").Text);
            ui.type(w, "txtVendLeadTime", "7");
            // Tiers are typed into slots 00 and 02 with 01 left empty; the stored row holds 100 at
            // 2 in slot 00 and 10 at 3 in slot 01, so tiers are saved largest first with the empty
            // slot last.
            ui.type(w, "txtVendSize00", "10");
            ui.type(w, "txtVendCost00", "3");
            ui.type(w, "txtVendSize02", "100");
            ui.type(w, "txtVendCost02", "2");
            ui.click(w, "btnAdd");
            // The same corporate and asset again is refused.
            ui.click(w, "btnAdd");
            // Asset form 1 fills the asset combo with resources, so this Add records R1.
            ui.get<ComboBox>(w, "cmbVendAssetForm").SelectedIndex = 1;
            Assert.Equal("Steel", ui.get<ComboBox>(w, "cmbVendAssetUID").Text);
            ui.click(w, "btnAdd");
            // Columns are corporate uid, asset uid, corporate name and lead time.
            Assert.Equal(new[] { "C1|P1|Acme|7", "C1|R1|Acme|7" }, ui.rows(w, "lvVendor"));
            ui.select(w, "lvVendor", 1);
            ui.click(w, "btnDel");
            ui.select(w, "lvVendor", 0);
            ui.type(w, "txtVendLeadTime", "9");
            ui.click(w, "btnEdit");
            ui.click(w, "btnOK");
        });
        Assert.Equal(new[] { "C1|P1|0|9|100|2|10|3|0|0" }, db.rows("SELECT idcorporate, idasset, aformat, leadtime, size00, cost00, size01, cost01, size02, cost02 FROM vendor"));

        ui.setting(f, "btnsetVendor", w =>
        {
            ui.select(w, "lvVendor", 0);
            Assert.Equal(new[] { "100", "2", "10", "3" }, new[] { "txtVendSize00", "txtVendCost00", "txtVendSize01", "txtVendCost01" }.Select(n => ui.get<TextBox>(w, n).Text));
            // With no corporate selected, Add is refused and the list keeps its one row.
            ui.get<ComboBox>(w, "cmbVendCorporate").SelectedIndex = -1;
            ui.click(w, "btnAdd");
            Assert.Single(ui.rows(w, "lvVendor"));
        });
        f.Close();
    }
}

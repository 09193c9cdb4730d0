/*
 * Drives the Login tab of the main form. One test checks that only a successful connect enables
 * the six setting buttons, and that each connect attempt is recorded in the history list. The
 * other checks that Exit disables those buttons again and that Clear History empties the list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using fenlania;

public class LoginTests
{
    /// <summary>
    /// Designer names of the setting buttons, in the order enabled() reports their state.
    /// </summary>
    static readonly string[] SETTING = { "btnsetCorporate", "btnsetVendor", "btnsetDepartment", "btnsetStaff", "btnsetProduct", "btnsetResource" };

    static bool[] enabled(MainForm f)
    {
        return SETTING.Select(b => ui.get<Button>(f, b).Enabled).ToArray();
    }

    [Fact]
    public void connect_enables_the_setting_buttons_and_a_wrong_password_or_port_does_not()
    {
        MainForm f = ui.start();
        ListBox history = ui.get<ListBox>(f, "lstVerbose");

        ui.type(f, "txtloginPass", "wrong");
        ui.click(f, "btnloginConnect");
        Assert.All(enabled(f), Assert.False);
        Assert.Contains("FAILED", ui.get<TextBox>(f, "txtloginVerbose").Text);

        ui.type(f, "txtloginPass", "");
        // The password box is emptied first, so these two attempts fail on the port alone: a
        // closed port and a value that is not a number.
        foreach (string port in new[] { "3307", "port" })
        {
            ui.type(f, "txtloginPort", port);
            ui.click(f, "btnloginConnect");
            Assert.All(enabled(f), Assert.False);
        }
        // The wrong password and the two bad ports give three entries, so the successful connect
        // that follows is item 3.
        Assert.Equal(3, history.Items.Count);

        ui.type(f, "txtloginPort", "3306");
        ui.click(f, "btnloginConnect");
        Assert.All(enabled(f), Assert.True);
        Assert.StartsWith("CONNECTED", (string)history.Items[3]);
        // The verbose box shows the latest history entry.
        Assert.Equal(history.Items[3], ui.get<TextBox>(f, "txtloginVerbose").Text);
        f.Close();
    }

    [Fact]
    public void exit_disables_the_setting_buttons_and_clear_empties_the_history()
    {
        MainForm f = ui.start();
        // Exit before any connect leaves the history empty.
        ui.click(f, "btnloginExit");
        Assert.Empty(ui.get<ListBox>(f, "lstVerbose").Items);

        ui.click(f, "btnloginConnect");
        // a setting window's OK saves and closes the connection; Exit still logs out
        ui.setting(f, "btnsetDepartment", w => ui.click(w, "btnOK"));
        ui.click(f, "btnloginExit");
        Assert.All(enabled(f), Assert.False);

        ui.click(f, "btnClearHistory");
        Assert.Empty(ui.get<ListBox>(f, "lstVerbose").Items);
        f.Close();
    }
}

/*
 * Drives the settings dialog through its controls, which are found by name, and checks what it
 * shows and what it writes to the session's Cfg. Each test opens the form, types into boxes or
 * clicks buttons, and then asserts on controls, session.Cfg, LastUpdate or console output. Two
 * tests check the user JSON model and SetData without a form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

// Mono's Windows Forms wants one UI thread: every test is in this one class, and so one collection.
public class SettingsDialogTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from its own session with
    /// default AppSettings.
    /// </summary>
    private readonly AppSession session = new AppSession("carsuq", "carsuq.com", new AppSettings());

    // Opens the dialog as the example does; Show runs its Load.
    private FrmCarsuqComSetting Open()
    {
        var form = new FrmCarsuqComSetting(session);
        form.Show();
        return form;
    }

    private static T Get<T>(Form form, string name) where T : Control
    {
        // Searching all children reaches controls inside the tab pages. Index 0 throws when no
        // control has the name, and the cast throws when the type differs.
        return (T)form.Controls.Find(name, true)[0];
    }

    private static void Type(Form form, string name, string text)
    {
        // Setting Text raises TextChanged, so the form's handlers run just as they would for typed
        // input.
        Get<TextBox>(form, name).Text = text;
    }

    private static void Press(Form form, string name)
    {
        Get<Button>(form, name).PerformClick();
    }

    [Fact]
    public void Opening_ShowsCfgAndThePasswordSavedByTheLastDialog()
    {
        // These values are set before Open, so Load must copy them into the boxes.
        session.Cfg.Username = "ali";
        session.Cfg.IntervalDetailMax = 7;
        using (var form = Open())
        {
            Assert.Equal("ali", Get<TextBox>(form, "Username").Text);
            Assert.Equal("7", Get<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal(BaseConfig<CT>.Current.Options, form.Text);
            Assert.Equal(BaseConfig<CT>.Current.Username, Get<Label>(form, "LblUsername").Text);
            Type(form, "Password", "s3cret");
            Press(form, "btnOK");
        }
        // The same session is reused, so the password saved by the first dialog must appear in the
        // second one.
        using (var form = Open())
        {
            Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
        }
    }

    [Fact]
    public void PhoneInitialPreview_PutsEachInitialAfterTheFormatsPrefix()
    {
        using (var form = Open())
        {
            var format = Get<ComboBox>(form, "PhoneFormat");
            // FindStringExact gives the item's index, and setting SelectedIndex raises
            // SelectedIndexChanged.
            format.SelectedIndex = format.FindStringExact("{966}5xxxxxxxx");
            Type(form, "FilterPhoneInitial", "5xx,6");

            // The box is expected to reduce "5xx,6" to "5,6". The preview then puts the braced
            // prefix 966 before each initial and adds xx, giving "9665xx, 9666xx".
            Assert.Equal("5,6", Get<TextBox>(form, "FilterPhoneInitial").Text);
            Assert.Equal("9665xx, 9666xx. " + BaseConfig<CT>.Current.PhoneInitial, Get<Label>(form, "FilterPhoneInitialInfo").Text);
            Assert.Equal("{966}5xxxxxxxx", session.Cfg.PhoneFormat);
            Assert.Equal("5,6", session.Cfg.FilterPhoneInitial);
        }
    }

    [Fact]
    public void Ok_SavesEveryFieldWithIntervalFallbacksAndTheUrlsTrimmed()
    {
        var before = DateTime.UtcNow;
        using (var form = Open())
        {
            Type(form, "Username", "ali");
            Type(form, "Password", "s3cret");
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            // Every interval box gets 0. The save is expected to store 1 for each minimum and 5
            // for each maximum.
            foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
                Type(form, name, "0");
            Type(form, "FilterUrls", "a.example|b.example|");
            Press(form, "btnOK");
        }
        var cfg = session.Cfg;
        Assert.Equal("ali", cfg.Username);
        Assert.False(string.IsNullOrEmpty(cfg.Password));
        // The stored password must be non-empty and must differ from the typed text.
        Assert.NotEqual("s3cret", cfg.Password);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 },
            new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        // The trailing pipe in "a.example|b.example|" is expected to be dropped.
        Assert.Equal("a.example|b.example", cfg.FilterUrls);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);

        using (var form = Open())
        {
            // An empty URL list must be saved as an empty string.
            Type(form, "FilterUrls", "");
            Press(form, "btnOK");
        }
        Assert.Equal("", session.Cfg.FilterUrls);
    }

    [Fact]
    public void Ok_WithANonNumberInterval_ShowsTheErrorStaysOpenAndSavesNothing()
    {
        var output = new StringWriter();
        var console = Console.Out;
        // App.Debug writes "[source] message" to the console, so redirecting Console.Out captures
        // the log line checked below.
        Console.SetOut(output);
        string shown = null;
        // Closes the error message, which is modal, once it is up.
        var timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms)
                if (open.Modal) { shown = open.Text; timer.Dispose(); open.Close(); return; }
        };
        try
        {
            using (var form = Open())
            {
                Type(form, "Username", "ali");
                Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Type(form, "IntervalListMin", "abc");
                Type(form, "IntervalDetailMax", "9");
                Press(form, "btnOK");
                // None means the invalid interval kept the dialog open.
                Assert.Equal(DialogResult.None, form.DialogResult);
                // The error message is expected to carry the dialog's own title.
                Assert.Equal(form.Text, shown);
            }
        }
        finally
        {
            // Restoring the console in finally keeps later output from going to the StringWriter
            // when an assert fails.
            Console.SetOut(console);
        }
        Assert.StartsWith("[SubmitForm] 3. ", output.ToString());
        Assert.Equal("", session.Cfg.Username);
        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
        // The default 5 remains, so the 9 typed into IntervalDetailMax was not stored.
        Assert.Equal(5, session.Cfg.IntervalDetailMax);
    }

    [Fact]
    public void Reset_RefillsTheDefaults()
    {
        // A fresh AppSettings supplies the default values to compare with the boxes.
        var defaults = new AppSettings();
        using (var form = Open())
        {
            Type(form, "Username", "ali");
            Type(form, "IntervalListMax", "42");
            Type(form, "FilterUrls", "a.example");
            // Only the controls are checked after the reset, not session.Cfg.
            Press(form, "BtnReset");

            Assert.Equal(defaults.Username, Get<TextBox>(form, "Username").Text);
            Assert.Equal(defaults.IntervalListMax.ToString(), Get<TextBox>(form, "IntervalListMax").Text);
            Assert.Equal(defaults.FilterUrls, Get<TextBox>(form, "FilterUrls").Text);
            Assert.Equal(defaults.FilterPhoneInitial, Get<TextBox>(form, "FilterPhoneInitial").Text);
        }
    }

    [Fact]
    public void HasPhoneCheckBox_WritesCfgAtOnce()
    {
        using (var form = Open())
        {
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void UserResponse_KeepsTheUserData()
    {
        var json = new JavaScriptSerializer();
        // The user fields sit under a "data" object in the JSON.
        var user = json.Deserialize<CarsuqUser>("{\"data\":{\"name\":\"Ali\",\"has_phone\":true}}");
        Assert.Contains("\"name\":\"Ali\"", json.Serialize(user));
    }

    [Fact]
    public void SetData_TakesTheListsAndStampsTheTime()
    {
        var results = new List<Lead>();
        var logs = new List<Log>();
        // Moving LastUpdate a day back ensures the time stamped by SetData is strictly later, even
        // with a coarse clock.
        session.LastUpdate = DateTime.UtcNow.AddDays(-1);
        var before = session.LastUpdate;

        session.SetData(results, logs);

        // Assert.Same requires the session to keep the passed lists themselves, not copies.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > before);
    }
}

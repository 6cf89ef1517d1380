/*
 * xUnit tests drive FrmLocantoAeSetting through its named controls and check that values pass both
 * ways between the controls and the session's AppSettings. Each test builds its own session, opens
 * the form, then sets control values or reads them back. Other tests check the info label under
 * the phone initials, the reset button, re-translation from CT.Current, and the defaults of
 * AppSession and AppSettings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Obsalin
{
    public class DialogTests
    {
        /// <summary>
        /// A fresh session per test keeps one test's settings out of another.
        /// </summary>
        static AppSession NewSession() => new AppSession("ae", "Locanto AE", new AppSettings());

        /// <summary>
        /// Show raises Load, which fills the controls from the session; DoEvents then handles
        /// pending window messages before the test reads the controls.
        /// </summary>
        static FrmLocantoAeSetting Open(AppSession session)
        {
            var form = new FrmLocantoAeSetting(session);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The search goes through child controls because most controls sit inside tab pages. If no
        /// control has the name, [0] throws; if it has the wrong type, the cast throws.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void OpensShowingTheSessionSettingsAndTexts()
        {
            var session = NewSession();
            session.Cfg.Username = "ali";
            session.Cfg.PhoneFormat = "+971((\\d{9}))";
            session.Cfg.FilterPhoneInitial = "5";
            session.Cfg.IsSaveOnlyHasPhone = true;
            session.Cfg.IntervalDetailMax = 9;
            session.Cfg.FilterUrls = "spam.example";
            using (var form = Open(session))
            {
                var ct = CT.Current;
                // Opening the form registers it in App.TranslateForms.
                Assert.Contains(form, App.TranslateForms);
                Assert.Equal("ali", Find<TextBox>(form, "Username").Text);
                Assert.Equal("+971((\\d{9}))", Find<ComboBox>(form, "PhoneFormat").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("spam.example", Find<TextBox>(form, "FilterUrls").Text);
                Assert.Equal(ct.Filters, Find<TabPage>(form, "TabFilters").Text);
                Assert.Equal(ct.ResetDefault, Find<Button>(form, "BtnReset").Text);
                Assert.NotEqual(Find<Label>(form, "LblIntervalDetail").Text, Find<Label>(form, "LblIntervalList").Text);
                // With initial "5" the label reads "95$" then the hint; each initial appears as 9,
                // the initial and $.
                Assert.Equal("95$" + ct.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void PhoneFormatAndInitialsReachTheSessionAndTheInfoLabel()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                var info = Find<Label>(form, "FilterPhoneInitialInfo");
                Find<TextBox>(form, "FilterPhoneInitial").Text = "5;4|";
                // The label still holds only the hint here, although initials were typed.
                Assert.Equal(CT.Current.PhoneInitial, info.Text);
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Assert.Equal("0((\\d{9}))", session.Cfg.PhoneFormat);
                // The trailing | typed as "5;4|" does not reach the setting, which holds "5;4".
                Assert.Equal("5;4", session.Cfg.FilterPhoneInitial);
                // Two initials give "95$|94$": one 9-initial-$ part each, joined by |.
                Assert.Equal("95$|94$" + CT.Current.PhoneInitial, info.Text);
                Find<TextBox>(form, "FilterPhoneInitial").Text = "";
                // Empty initials bring the label back to the bare hint.
                Assert.Equal(CT.Current.PhoneInitial, info.Text);
            }
        }

        [Fact]
        public void AFailureWhileComputingTheInfoIsLoggedAndLeavesTheHint()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDebug.txt");
                // The old log is deleted first so the check reads only this test's entry.
                File.Delete(log);
                // With no settings, working out the info throws inside the handler.
                session.Cfg = null;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "5";
                // The handler catches the error and App.Debug appends it to LogDebug.txt beside
                // the program.
                Assert.Contains("SetFilterPhoneInitial: ", File.ReadAllText(log));
                Assert.Equal(CT.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void TickBoxReachesTheSession()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void TypedLoginIntervalsAndUrlsReachTheSessionAndShowAgain()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "ali";
                Find<TextBox>(form, "Password").Text = "s3cret";
                Find<TextBox>(form, "IntervalListMin").Text = "2";
                Find<TextBox>(form, "IntervalNextPageMax").Text = "8";
                Find<TextBox>(form, "IntervalDetailMin").Text = "x";
                Find<TextBox>(form, "FilterUrls").Text = "spam.example";
            }
            // These checks run after the form is disposed, so they read what stays in the session.
            Assert.Equal("ali", session.Cfg.Username);
            // The password is stored encrypted, not as typed.
            Assert.NotEqual("s3cret", session.Cfg.Password);
            Assert.Equal(2, session.Cfg.IntervalListMin);
            Assert.Equal(8, session.Cfg.IntervalNextPageMax);
            // Typing "x" leaves IntervalDetailMin at 1.
            Assert.Equal(1, session.Cfg.IntervalDetailMin);
            Assert.Equal("spam.example", session.Cfg.FilterUrls);
            using (var form = Open(session))
            {
                // Reopening decrypts the stored password back to what was typed.
                Assert.Equal("s3cret", Find<TextBox>(form, "Password").Text);
                Assert.Equal("2", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal("ali", Find<TextBox>(form, "Username").Text);
            }
        }

        [Fact]
        public void ResetShowsTheDefaults()
        {
            var session = NewSession();
            session.Cfg.IntervalListMax = 30;
            session.Cfg.IsSaveOnlyHasPhone = true;
            session.Cfg.Username = "ali";
            // Encrypted on the key container named by App.SI(), as the dialog does.
            session.Cfg.Password = "s3cret".EncryptRSA(App.SI());
            using (var form = Open(session))
            {
                Find<Button>(form, "BtnReset").PerformClick();
                // After reset both the control and the setting hold the default 5.
                Assert.Equal("5", Find<TextBox>(form, "IntervalListMax").Text);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.False(session.Cfg.IsSaveOnlyHasPhone);
                Assert.Equal(5, session.Cfg.IntervalListMax);
                Assert.Equal("", session.Cfg.Username);
                Assert.Equal("", session.Cfg.Password);
                Assert.Equal(new AppSettings().FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
            }
        }

        [Fact]
        public void TranslateFormTakesTheCurrentTexts()
        {
            using (var form = Open(NewSession()))
            {
                // CT.Current is shared by every test, so the old text is put back in finally.
                string old = CT.Current.Login;
                CT.Current.Login = "Anmeldung";
                try
                {
                    form.TranslateForm();
                    Assert.Equal("Anmeldung", Find<Label>(form, "LblLogin").Text);
                }
                finally { CT.Current.Login = old; }
            }
        }

        [Fact]
        public void SetDataSwapsTheListsAndRestampsLastUpdate()
        {
            var session = NewSession();
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            // MinValue makes the later check prove that SetData restamped LastUpdate.
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead>();
            var logs = new List<Log>();
            session.SetData(results, logs);
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // Compared with UtcNow, so LastUpdate is taken to be UTC and within the last minute.
            Assert.True(session.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
        }

        [Fact]
        public void NewSettingsHoldTheirDefaults()
        {
            var cfg = new AppSettings();
            Assert.Equal("", cfg.Password);
            Assert.Equal(1, cfg.IntervalNextPageMin);
            Assert.Equal(5, cfg.IntervalDetailMax);
            Assert.Equal("\u3266", cfg.FilterPhoneInitial);
            Assert.Equal("", cfg.FilterUrls);
        }

        [Fact]
        public void OlxUserHoldsItsData()
        {
            var data = new OlxUserData();
            // The data field hands back the very object assigned to it.
            Assert.Same(data, new OlxUser { data = data }.data);
        }
    }
}

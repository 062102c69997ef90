using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin
{
    public class SettingsFormTests
    {
        private const string Uk = "[+44] 7700 900123";
        private static readonly UiTranslation Lang = BaseConfig<UiTranslation>.Current;

        private static FrmRightmoveCoUkSetting Open(AppSession session)
        {
            var form = new FrmRightmoveCoUkSetting(session);
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpenShowsTheSessionSettings()
        {
            var cfg = new AppSettings { Username = "agent", Password = "pw".EncryptRSA(""), PhoneFormat = Uk, IntervalDetailMax = 9, FilterUrls = "a.com" };
            using (var form = Open(new AppSession("RightmoveCoUk", "Rightmove.co.uk", cfg)))
            {
                Assert.Contains(form, App.TranslateForms);
                Assert.Equal(Lang.Options, form.Text);
                Assert.Equal(Lang.GetList, Find<Label>(form, "LblIntervalList").Text);
                Assert.Equal("agent", Find<TextBox>(form, "Username").Text);
                Assert.Equal("pw", Find<TextBox>(form, "Password").Text);
                Assert.Equal(Uk, Find<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("a.com", Find<TextBox>(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void OkSavesTheFields()
        {
            var session = new AppSession("RightmoveCoUk", "Rightmove.co.uk", new AppSettings());
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "agent";
                Find<TextBox>(form, "Password").Text = "pw";
                Find<TextBox>(form, "IntervalDetailMax").Text = "";
                var before = DateTime.UtcNow;
                Find<Button>(form, "btnOK").PerformClick();

                Assert.Equal("agent", session.Config.Username);
                Assert.NotEqual("pw", session.Config.Password);
                Assert.Equal("pw", session.Config.Password.DecryptRSA(""));
                Assert.Equal(0, session.Config.IntervalDetailMax);
                Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
            }
        }

        [Fact]
        public void OkReportsAnIntervalThatIsNotANumberAndKeepsWhatWasCopied()
        {
            var session = new AppSession("RightmoveCoUk", "Rightmove.co.uk", new AppSettings { FilterUrls = "a.com" });
            var error = Console.Error;
            var log = new StringWriter();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "agent";
                Find<TextBox>(form, "IntervalListMin").Text = "7";
                Find<TextBox>(form, "IntervalListMax").Text = "x";
                Find<TextBox>(form, "FilterUrls").Text = "b.com";
                Console.SetError(log);
                try
                {
                    Find<Button>(form, "btnOK").PerformClick();
                }
                finally
                {
                    Console.SetError(error);
                }
            }
            Assert.StartsWith("btnOK_Click(3):", log.ToString());
            Assert.Equal("agent", session.Config.Username);
            Assert.Equal(7, session.Config.IntervalListMin);
            Assert.Equal("a.com", session.Config.FilterUrls);
        }

        [Fact]
        public void ResetFillsTheFieldsFromNewSettings()
        {
            var cfg = new AppSettings { Username = "agent", IntervalListMin = 8, IntervalListMax = 9 };
            using (var form = Open(new AppSession("RightmoveCoUk", "Rightmove.co.uk", cfg)))
            {
                Find<Button>(form, "BtnReset").PerformClick();

                Assert.Equal("", Find<TextBox>(form, "Username").Text);
                Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal("5", Find<TextBox>(form, "IntervalListMax").Text);
            }
        }

        [Fact]
        public void PhoneInitialPreviewShowsOneLinePerInitial()
        {
            var session = new AppSession("RightmoveCoUk", "Rightmove.co.uk", new AppSettings());
            using (var form = Open(session))
            {
                Find<ComboBox>(form, "PhoneFormat").Text = Uk;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "7, 8";

                Assert.Equal("+447,\r\n+448,\r\n" + Lang.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
                Assert.Equal(Uk, session.Config.PhoneFormat);
                Assert.Equal("7,8", session.Config.FilterPhoneInitial);

                Find<TextBox>(form, "FilterPhoneInitial").Text = "";
                Assert.Equal("\r\n" + Lang.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void SaveOnlyHasPhoneWritesThrough()
        {
            var session = new AppSession("RightmoveCoUk", "Rightmove.co.uk", new AppSettings());
            using (var form = Open(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

                Assert.True(session.Config.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void SessionStartsEmptyAndSetDataSwapsTheLists()
        {
            var cfg = new AppSettings();
            var session = new AppSession("RightmoveCoUk", "Rightmove.co.uk", cfg);
            Assert.Same(cfg, session.Config);
            Assert.Same(cfg, session.Cfg);
            Assert.Empty(session.Results);
            Assert.Equal(1, session.Page);
            Assert.Equal(10, session.TargetLimit);

            var results = new List<Lead> { new Lead() };
            var before = DateTime.UtcNow;
            session.SetData(results, new List<Log>());
            Assert.Same(results, session.Results);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void StringHelperEdges()
        {
            Assert.Equal("", StringHelper.GetBetween("7700 900123", "[", "]"));
            Assert.Equal("", StringHelper.GetBetween("[+44 7700", "[", "]"));
            Assert.Equal("ab", "ab".Left(5));
            Assert.Equal("ab", "ab".Right(5));
        }
    }
}

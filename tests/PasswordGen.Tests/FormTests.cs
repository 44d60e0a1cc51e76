/*
 * Drives the frmPWDGen window through its named controls in xUnit tests that cover layout,
 * password generation, field checks, the site list, saved settings, copying and viewing. Each test
 * opens a form, sets control values and reads the generated password text back. The constructor
 * switches the current directory to a new temporary folder, and Dispose switches back and deletes
 * that folder, so files such as config.dat made in one test do not reach another. Forms opened one
 * after another within a single test share the folder, and ConfigIsSavedAndLoaded relies on that.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PasswordGen.Tests {
    public class FormTests : IDisposable {
        private readonly string oldFolder = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own random
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTests() {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose() {
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(folder, true);
        }

        private static frmPWDGen Open() {
            frmPWDGen form = new frmPWDGen();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control {
            // Searches nested containers too. A missing name makes the [0] index throw instead of
            // returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Fill(Form form, string basePassword, string site, string url) {
            Find<TextBox>(form, "tbBasePWD").Text = basePassword;
            Find<TextBox>(form, "tbSite").Text = site;
            Find<TextBox>(form, "tbURL").Text = url;
        }

        private static string Password(Form form) {
            return Find<TextBox>(form, "tbGenPassword").Text;
        }

        /// <summary>
        /// OnMouseDown and OnMouseClick are protected, so they are called by reflection with a
        /// left-button click at 0,0 to act as a real press.
        /// </summary>
        private static void Raise(Control control, string method) {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void StartLaysOutTheFormFromResources() {
            using (frmPWDGen form = Open()) {
                Assert.Equal('●', Find<TextBox>(form, "tbBasePWD").PasswordChar);
                ListView list = Find<ListView>(form, "lvSiteList");
                Assert.Equal(new[] { "Site", "URL" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.NotNull(Find<Button>(form, "btnViewBasePWD").Image);
                Assert.False(Find<Button>(form, "btnAdd").Enabled);
            }
        }

        [Fact]
        public void GenerateIsRepeatableAndKeepsTheRules() {
            string[] passwords = new string[2];
            for (int i = 0; i < 2; i++) {
                using (frmPWDGen form = Open()) {
                    Fill(form, "secret", "example", "example.com");
                    Find<NumericUpDown>(form, "nudMin").Value = 10;
                    Find<NumericUpDown>(form, "nudMax").Value = 16;
                    Find<CheckBox>(form, "cbUpper").Checked = true;
                    Find<CheckBox>(form, "cbSymbol").Checked = true;
                    Find<CheckBox>(form, "cbOptLower").Checked = false;
                    Find<TextBox>(form, "tbExtraChar").Text = "é";
                    passwords[i] = Password(form);
                }
            }
            string password = passwords[0];
            Assert.Equal(password, passwords[1]);
            Assert.InRange(password.Length, 10, 16);
            Assert.Contains(password, char.IsUpper);
            Assert.Contains(password, c => "!#$%&*+-=?@^_~".IndexOf(c) >= 0);
            Assert.Contains('é', password);
            Assert.All(password, c => Assert.True(c == 'é' || !char.IsLower(c), password));
        }

        [Fact]
        public void RequiredClassChecksAndLocksOptionalClass() {
            using (frmPWDGen form = Open()) {
                CheckBox optSymbol = Find<CheckBox>(form, "cbOptSymbol");
                Find<CheckBox>(form, "cbSymbol").Checked = true;
                Assert.True(optSymbol.Checked);
                Assert.False(optSymbol.Enabled);
                Find<CheckBox>(form, "cbSymbol").Checked = false;
                Assert.True(optSymbol.Enabled);
            }
        }

        [Fact]
        public void FieldChecksLeaveNoPasswordOrDisableAdd() {
            using (frmPWDGen form = Open()) {
                Fill(form, "abc", "example", "example.com");
                Assert.Equal("", Password(form));
                // Four characters are expected to be enough for a password to appear.
                Find<TextBox>(form, "tbBasePWD").Text = "abcd";
                Assert.NotEqual("", Password(form));
                Find<TextBox>(form, "tbSite").Text = " ";
                Assert.False(Find<Button>(form, "btnAdd").Enabled);
                Assert.Equal("", Password(form));
                Find<TextBox>(form, "tbSite").Text = "example";
                Find<NumericUpDown>(form, "nudMin").Value = 9;
                Assert.Equal("", Password(form));
                Find<NumericUpDown>(form, "nudMin").Value = 4;
                Find<TextBox>(form, "tbExtraChar").Text = "123456789";
                Assert.Equal("", Password(form));
                Find<TextBox>(form, "tbExtraChar").Text = "";
                Find<CheckBox>(form, "cbOptLower").Checked = false;
                Find<CheckBox>(form, "cbOptUpper").Checked = false;
                Find<CheckBox>(form, "cbOptNumeric").Checked = false;
                Assert.False(Find<Button>(form, "btnAdd").Enabled);
                Assert.Equal("", Password(form));
            }
        }

        [Fact]
        public void RegenerateCountsUpAndChangesPassword() {
            using (frmPWDGen form = Open()) {
                Fill(form, "secret", "example", "example.com");
                string first = Password(form);
                Find<Button>(form, "btnRegenrate").PerformClick();
                Assert.Equal("1", Find<TextBox>(form, "tbRegenCnt").Text);
                Assert.NotEqual(first, Password(form));
            }
        }

        [Fact]
        public void SiteListAddSelectModifyRevertDelete() {
            using (frmPWDGen form = Open()) {
                ListView list = Find<ListView>(form, "lvSiteList");
                TextBox site = Find<TextBox>(form, "tbSite");
                Fill(form, "secret", "one", "one.example");
                Find<Button>(form, "btnRegenrate").PerformClick();
                Find<Button>(form, "btnAdd").PerformClick();
                site.Text = "two";
                Find<Button>(form, "btnAdd").PerformClick();
                Assert.Equal(2, list.Items.Count);

                list.Items[0].Selected = true;
                Assert.Equal("one", site.Text);
                Assert.Equal("1", Find<TextBox>(form, "tbRegenCnt").Text);
                Assert.False(Find<Button>(form, "btnModify").Enabled);
                site.Text = "uno";
                Find<Button>(form, "btnModify").PerformClick();
                Assert.Equal("uno", list.Items[0].Text);
                Assert.Equal("http://one.example", list.Items[0].SubItems[1].Text);

                site.Text = "changed";
                // Editing a loaded record enables Revert. Revert restores the stored site and then
                // disables itself.
                Assert.True(Find<Button>(form, "btnRevert").Enabled);
                Find<Button>(form, "btnRevert").PerformClick();
                Assert.Equal("uno", site.Text);
                Assert.False(Find<Button>(form, "btnRevert").Enabled);

                // Delete acts on the first row, which is still selected, so only "two" remains.
                Find<Button>(form, "btnDelete").PerformClick();
                Assert.Equal(new[] { "two" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void ConfigIsSavedAndLoaded() {
            string password;
            using (frmPWDGen form = Open()) {
                Fill(form, "secret", "example", "example.com");
                Find<Button>(form, "btnRegenrate").PerformClick();
                password = Password(form);
                Find<Button>(form, "btnAdd").PerformClick();
            }
            using (frmPWDGen form = Open()) {
                ListView list = Find<ListView>(form, "lvSiteList");
                list.Items[0].Selected = true;
                Find<TextBox>(form, "tbBasePWD").Text = "secret";
                Assert.Equal(password, Password(form));
            }

            // Writes the file by hand: two header chars, the version 1000, the integer 1, then one
            // record's fields in Save order. Because 1000 is below 1100, no regenerate count
            // follows, and Load sets it to 0.
            using (BinaryWriter writer = new BinaryWriter(File.Create("config.dat"))) {
                writer.Write('P'); writer.Write('G'); writer.Write(1000); writer.Write(1);
                writer.Write("old"); writer.Write("http://old.example"); writer.Write(6); writer.Write(9);
                // Flag strings: required lowercase only; optional lowercase, uppercase and digits;
                // no extra characters.
                writer.Write("a   "); writer.Write("aA0 ");
            }
            using (frmPWDGen form = Open()) {
                ListView list = Find<ListView>(form, "lvSiteList");
                list.Items[0].Selected = true;
                Assert.Equal("old", Find<TextBox>(form, "tbSite").Text);
                Assert.Equal(9, Find<NumericUpDown>(form, "nudMax").Value);
                Assert.Equal("0", Find<TextBox>(form, "tbRegenCnt").Text);
            }
        }

        [Fact]
        public void CopyAndViewThePassword() {
            using (frmPWDGen form = Open()) {
                Fill(form, "secret", "example", "example.com");
                TextBox genPassword = Find<TextBox>(form, "tbGenPassword");
                Find<Button>(form, "btnCopy").PerformClick();
                Assert.Equal(genPassword.Text, Clipboard.GetText());

                Button view = Find<Button>(form, "btnViewGenPWD");
                Raise(view, "OnMouseDown");
                Assert.Equal('\0', genPassword.PasswordChar);
                Raise(view, "OnMouseClick");
                Assert.Equal('●', genPassword.PasswordChar);
            }
        }
    }
}

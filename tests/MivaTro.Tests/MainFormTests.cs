using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MivaTro.Tests {
    //每个测试都打开真实的主窗体, 读写当前用户注册表中的远程桌面IP记录
    public class MainFormTests : IDisposable {
        private const string KeyPath = @"Software\Microsoft\Terminal Server Client\Default";
        //测试前键中已有的值; 键原本不存在时为 null
        private readonly Dictionary<string, Tuple<object, RegistryValueKind>> saved;

        /// <summary>
        /// Value kinds are kept too, so Dispose restores each value with its original type.
        /// </summary>
        public MainFormTests() {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath)) {
                if (key != null) {
                    saved = key.GetValueNames().ToDictionary(name => name,
                        name => Tuple.Create(key.GetValue(name), key.GetValueKind(name)));
                }
            }
        }

        public void Dispose() {
            // The key did not exist before, so remove it with anything the tests created; false
            // ignores it being gone already.
            if (saved == null) {
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
                return;
            }
            // CreateSubKey because a test may have deleted the key; old values go first so test
            // values do not survive.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath)) {
                foreach (string name in key.GetValueNames()) {
                    key.DeleteValue(name);
                }
                foreach (var value in saved) {
                    key.SetValue(value.Key, value.Value.Item1, value.Value.Item2);
                }
            }
        }

        private static void Seed(params string[] namesAndValues) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath)) {
                foreach (string name in key.GetValueNames()) {
                    key.DeleteValue(name);
                }
                // Arguments alternate name and value; an odd count throws at i + 1.
                for (int i = 0; i < namesAndValues.Length; i += 2) {
                    key.SetValue(namesAndValues[i], namesAndValues[i + 1]);
                }
            }
        }

        private static mainForm Open() {
            mainForm form = new mainForm();
            // Showing raises Load, which opens the key and fills the list.
            form.Show();
            return form;
        }

        private static CheckedListBox List(Form form) {
            return (CheckedListBox)form.Controls["ipListBox"];
        }

        private static void Click(Form form, string button) {
            ((Button)form.Controls[button]).PerformClick();
        }

        private static string[] Items(Form form) {
            // Sorted so results do not depend on the order of registry value names.
            return List(form).Items.Cast<object>().Select(item => item.ToString()).OrderBy(text => text).ToArray();
        }

        private static void Check(Form form, string text) {
            CheckedListBox list = List(form);
            // Text not in the list gives index -1, which throws.
            list.SetItemChecked(list.Items.IndexOf(text), true);
        }

        [Fact]
        public void StartListsEveryValueOfTheKeyAndNoneWhenItIsMissing() {
            // A value containing a colon is shown whole.
            Seed("MRU0", "192.0.2.7", "MRU1", "host.test:3389");
            using (mainForm form = Open()) {
                Assert.Equal(new[] { "MRU0: 192.0.2.7", "MRU1: host.test:3389" }, Items(form));
            }

            Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            using (mainForm form = Open()) {
                Assert.Empty(Items(form));
            }
        }

        [Fact]
        public void SelectAllChecksEveryRecord() {
            Seed("MRU0", "192.0.2.7", "MRU1", "198.51.100.4", "MRU2", "203.0.113.9");
            using (mainForm form = Open()) {
                // An already checked item stays checked, so all three end checked.
                Check(form, "MRU1: 198.51.100.4");
                Click(form, "allSelBtn");
                Assert.Equal(3, List(form).CheckedItems.Count);
            }
        }

        [Fact]
        public void InvertSelectionTurnsEveryCheckRound() {
            Seed("MRU0", "192.0.2.7", "MRU1", "198.51.100.4", "MRU2", "203.0.113.9");
            using (mainForm form = Open()) {
                Check(form, "MRU1: 198.51.100.4");
                Click(form, "invSelBtn");
                Assert.Equal(new[] { "MRU0: 192.0.2.7", "MRU2: 203.0.113.9" },
                    List(form).CheckedItems.Cast<object>().Select(item => item.ToString()).OrderBy(text => text));
            }
        }

        [Fact]
        public void DeleteRemovesTheCheckedValuesAndReloads() {
            Seed("MRU0", "192.0.2.7", "MRU1", "host.test:3389", "MRU2", "203.0.113.9");
            using (mainForm form = Open()) {
                // Checking the value with a colon shows delete uses only the name before the first
                // colon.
                Check(form, "MRU1: host.test:3389");
                Check(form, "MRU2: 203.0.113.9");
                Click(form, "delBtn");
                Assert.Equal(new[] { "MRU0: 192.0.2.7" }, Items(form));
            }
            // Confirms the registry itself changed, not just the list.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath)) {
                Assert.Equal(new[] { "MRU0" }, key.GetValueNames());
            }
        }

        [Fact]
        public void RefreshShowsAValueWrittenAfterTheFormOpened() {
            Seed("MRU0", "192.0.2.7");
            //Mono 中关闭同一键的另一个句柄会使窗体的句柄失效, 所以刷新后才关闭
            using (mainForm form = Open())
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath, true)) {
                key.SetValue("MRU1", "198.51.100.4");
                Click(form, "refrBtn");
                Assert.Equal(new[] { "MRU0: 192.0.2.7", "MRU1: 198.51.100.4" }, Items(form));
            }
        }
    }
}

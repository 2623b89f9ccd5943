using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Sockets;

namespace MivaTro {
    public partial class mainForm : Form {
        //远程桌面IP记录所在注册表的路径
        private RegistryKey regIpKey;

        public mainForm() {
            InitializeComponent();
        }

        private void mainForm_Load(object sender, EventArgs e) {
            // Opened writable because delete removes values; null when the key does not exist.
            regIpKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Terminal Server Client\Default",true);

            LoadRegIpTree();
        }
        #region 读取远程桌面IP记录
        private void LoadRegIpTree() {
            // A missing key leaves the list empty, so delete never reaches a null key.
            if (regIpKey == null) {
                return;
            }

            //添加值名和相应的值到列表中
            foreach (string subValue in regIpKey.GetValueNames()) {
                // Delete recovers the value name from the text before the first colon, e.g. "MRU1:
                // host.test:3389" gives "MRU1".
                ipListBox.Items.Add(subValue + ": " + regIpKey.GetValue(subValue));
            }
            
        }
        #endregion



        #region 主程序中的批操作按钮
        private void allSelBtn_Click(object sender, EventArgs e) {
            for (int i=0;i<ipListBox.Items.Count;i++) {
                ipListBox.SetItemChecked(i, true);
            }          
        }

        private void invSelBtn_Click(object sender, EventArgs e) {
            for (int i=0;i<ipListBox.Items.Count;i++) {
                if (ipListBox.GetItemChecked(i)) {
                    ipListBox.SetItemChecked(i, false);
                }
                else
                    ipListBox.SetItemChecked(i, true);
            }
        }


        private void delBtn_Click(object sender, EventArgs e) {
            if (ipListBox.CheckedItems.Count == 0) {
                MessageBox.Show("请先选择要删除的IP记录项.");
                return;
            }

            // Items are not removed inside the loop, so indices stay valid.
            for (int i=0;i<ipListBox.Items.Count;i++)
            {
                if (ipListBox.GetItemChecked(i))
                {
                       string itemText=ipListBox.Items[i].ToString();
                       string itemName=itemText.Split(':')[0];
                       regIpKey.DeleteValue(itemName);
                }
            }

            // Loading appends, so clear first to avoid duplicates.
            ipListBox.Items.Clear();
            LoadRegIpTree();
        }


        private void refrBtn_Click(object sender, EventArgs e) {
            ipListBox.Items.Clear();
            LoadRegIpTree();
        }

        #endregion

        private void newVerLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://vendor-site.example/news/?list_refer-theme-%D4%B6%B3%CC%D7%C0%C3%E6IP.html");
        }



    }
}

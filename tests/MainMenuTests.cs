/*
 * Opens the main window as the logged-in admin and clicks every available leaf of its menu and
 * toolbar, except those in Skipped. Modal dialogs are recorded and closed with OK through
 * Ui.OnModal, and MDI children are read from ActiveMdiChild. A failing item is collected so the
 * rest still run. Afterwards the test expects each listed screen to have opened, the about box to
 * show the version, and the programs the menu starts to appear in a log file, one command line per
 * entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValdaDex.Tests
{
    /// <summary>
    /// Every visible menu item and toolbar button of the main window, clicked as a user would.
    /// </summary>
    public class MainMenuTests : DbTest
    {
        // 退出 and 切换用户 end this window, 锁定 waits for a password (tested on its own).
        static readonly string[] Skipped = { "tsmExit", "tsmExangeUser", "tsmLockSys", "toolExit", "toolExangeUser", "toolLockSys" };

        static IEnumerable<ToolStripItem> Leaves(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                var menu = item as ToolStripMenuItem;
                // An item with a drop-down is not clicked itself; only its leaves are, at any
                // depth.
                if (menu != null && menu.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem leaf in Leaves(menu.DropDownItems)) yield return leaf;
                }
                else if (item.Available && !(item is ToolStripSeparator) && !(item is ToolStripStatusLabel) && Array.IndexOf(Skipped, item.Name) < 0)
                {
                    yield return item;
                }
            }
        }

        [Fact]
        public void EveryVisibleItemOpensItsScreen()
        {
            frmLogin.M_str_id = "001";
            frmLogin.M_str_name = "admin";
            frmLogin.M_str_right = "管理员";
            // The log path comes from VALDADEX_STUB_LOG when set; the old file is deleted so only
            // this run's launches are checked.
            string log = Environment.GetEnvironmentVariable("VALDADEX_STUB_LOG") ?? "/tmp/valdadex-stubs.log";
            File.Delete(log);
            var opened = new List<string>();
            var failed = new List<string>();
            string version = null;
            frmMain main = new frmMain();
            try
            {
                main.Show();
                // Controls.Find searches nested controls for the toolbar named tool; [0] throws if
                // it is absent.
                var items = Leaves(main.MainMenuStrip.Items).Concat(Leaves(((ToolStrip)main.Controls.Find("tool", true)[0]).Items)).ToList();
                foreach (ToolStripItem item in items)
                {
                    try
                    {
                        // Setting DialogResult on the modal form ends its ShowDialog, so the click
                        // returns and the loop goes on.
                        Ui.OnModal(f => { opened.Add(f.GetType().Name); if (f is frmAboutBox) version = f.Controls["lblVersion"].Text; f.DialogResult = DialogResult.OK; }, item.PerformClick);
                        if (main.ActiveMdiChild != null) opened.Add(main.ActiveMdiChild.GetType().Name);
                    }
                    catch (Exception e)
                    {
                        failed.Add(item.Name + ": " + e.Message);
                    }
                }
                Assert.Empty(failed);
                foreach (string form in new[] { "frmWeighting", "frmUpPw", "frmContract", "frmQueryRecord", "frmCarInfo", "frmGoodManager", "frmTruckType", "frmGuest",
                    "frmAddSupplyUnit", "frmAddReceiveUnit", "frmIcMgr", "frmSysBlog", "frmWireAlarm", "frmSysConfig", "frmUserManager", "frmAboutBox" })
                {
                    Assert.Contains(form, opened);
                }
                Assert.Equal("版本：1.0.0.0", version);
                string[] started = File.ReadAllLines(log);
                // Each entry is the program and its arguments joined by a space, so a launch
                // without arguments ends in a space.
                Assert.Contains("notepad.exe ", started);
                Assert.Contains("SerialCommSet.exe ", started);
                Assert.Contains("calc.exe ", started);
                Assert.Contains("control.exe date/time", started);
                Assert.Contains("shutdown -s -t 0", started);
                Assert.Contains(started, l => l.StartsWith("hh.exe ") && l.EndsWith("Help.chm"));
            }
            finally
            {
                foreach (Form child in main.MdiChildren) child.Dispose();
                main.Dispose();
            }
        }
    }
}

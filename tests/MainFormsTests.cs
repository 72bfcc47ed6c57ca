/*
 * Drives the login, lock, password, user and settings forms through their controls, checking both
 * the messages shown and what reached the database or configuration files. Helpers reach private
 * controls by reflection, type into them and click buttons with dialogs answered automatically;
 * the tests read the resulting texts from Ui.Messages. The constructor logs in user 001 as admin
 * through frmLogin's static fields, which the forms read as the current user. The tests expect the
 * fresh database to hold that user with password admin. The settings tests copy the files they
 * change and write them back afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zhimeisoft.CZGL.Library;

namespace ValdaDex.Tests
{
    /// <summary>
    /// Login, lock, password, user manager and settings screens.
    /// </summary>
    public class MainFormsTests : DbTest
    {
        readonly Bll.User bll = new Bll.User();

        /// <summary>
        /// Runs before each test, since xUnit makes a new instance per test, so every test starts
        /// logged in as 001.
        /// </summary>
        public MainFormsTests()
        {
            frmLogin.M_str_id = "001";
            frmLogin.M_str_name = "admin";
            frmLogin.M_str_right = "管理员";
        }

        static T Field<T>(object form, string name)
        {
            // GetField returns null for an unknown name, so a renamed control fails here with
            // NullReferenceException rather than being skipped.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Set(object form, string name, string text)
        {
            // Control.Text covers both text boxes and combo boxes, so a combo box's value is
            // chosen by its text.
            Field<Control>(form, name).Text = text;
        }

        /// <summary>Clicks the button, answering any dialog with OK; returns the dialogs' texts.</summary>
        static string[] Click(object form, string name, DialogResult answer = DialogResult.OK)
        {
            Ui.AutoAnswer(answer, () => Field<Button>(form, name).PerformClick());
            return Ui.Messages.ToArray();
        }

        static T Shown<T>(T form) where T : Form
        {
            // Button.PerformClick only raises Click when the button can be selected, which needs
            // the form shown; showing also runs the form's Load handler.
            form.Show();
            return form;
        }

        static frmLogin Login(string name, string password)
        {
            frmLogin login = Shown(new frmLogin());
            Set(login, "txtUserName", name);
            Set(login, "txtPassword", password);
            return login;
        }

        [Fact]
        public void Login_RightPasswordSetsUserAndOpensMain()
        {
            // Clears the statics set by the constructor so the final assertion proves the login
            // itself filled them.
            frmLogin.M_str_id = frmLogin.M_str_name = frmLogin.M_str_right = null;
            frmLogin login = Login("admin", "admin");
            Assert.Empty(Click(login, "btnLogin"));
            // Single also checks that only one main window was opened.
            frmMain main = Application.OpenForms.OfType<frmMain>().Single();
            main.Dispose();
            Assert.False(login.Visible);
            login.Dispose();
            Assert.Equal(new[] { "001", "admin", "管理员" }, new[] { frmLogin.M_str_id, frmLogin.M_str_name, frmLogin.M_str_right });
        }

        [Fact]
        public void Login_WrongPasswordRefused()
        {
            using (frmLogin login = Login("admin", "x"))
            {
                Assert.Equal(new[] { "用户名或密码错误！" }, Click(login, "btnLogin"));
                Assert.Empty(Application.OpenForms.OfType<frmMain>());
            }
        }

        [Fact]
        public void Login_EmptyPasswordRefused()
        {
            using (frmLogin login = Login("admin", ""))
            {
                Assert.Equal(new[] { "用户名或密码不能为空！" }, Click(login, "btnLogin"));
                Assert.Empty(Application.OpenForms.OfType<frmMain>());
            }
        }

        [Fact]
        public void Lock_WrongPasswordKeepsItOpen()
        {
            using (frmLockSystem frm = Shown(new frmLockSystem()))
            {
                Set(frm, "txtPassword", "x");
                Assert.Single(Click(frm, "btnUnlock"));
                // Close leaves the form undisposed, so the lock form cancels its own closing while
                // the password is wrong.
                frm.Close();
                Assert.False(frm.IsDisposed);
            }
        }

        [Fact]
        public void Lock_UserPasswordUnlocks()
        {
            frmLockSystem frm = Shown(new frmLockSystem());
            Set(frm, "txtPassword", "admin");
            Assert.Empty(Click(frm, "btnUnlock"));
            // After the right password the form's DialogResult is OK and closing disposes it.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            frm.Close();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void ChangePassword_WrongOldRefused()
        {
            using (frmUpPw frm = Shown(new frmUpPw("001")))
            {
                Set(frm, "txtOldPw", "x");
                Set(frm, "txtNewPw", "new");
                Set(frm, "txtNewPw2", "new");
                Assert.Equal(new[] { "原密码错误！" }, Click(frm, "btnSave"));
                // The refused change leaves the stored password as it was.
                Assert.Equal("admin", bll.GetModel("001").UserPassword);
            }
        }

        [Fact]
        public void ChangePassword_Saved()
        {
            frmUpPw frm = Shown(new frmUpPw("001"));
            Set(frm, "txtOldPw", "admin");
            Set(frm, "txtNewPw", "new");
            Set(frm, "txtNewPw2", "new");
            Assert.Equal(new[] { "密码修改成功！" }, Click(frm, "btnSave"));
            Assert.Equal("new", bll.GetModel("001").UserPassword);
        }

        frmUserManager UserManager()
        {
            return Shown(new frmUserManager());
        }

        static void PickUser(frmUserManager frm, string id)
        {
            DataGridView dgv = Field<DataGridView>(frm, "dgvUser");
            // Finds the grid row whose 用户编号 cell holds id; Single throws if there is none or more
            // than one.
            int row = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["用户编号"].Value.ToString() == id).Index;
            // Calls the private cell-click handler with column 0 of that row, which fills the edit
            // boxes as a real click would; Users_Edit then finds that user's password in
            // txtPassword.
            frm.GetType().GetMethod("dgvUser_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(0, row) });
        }

        void AddUser(string id, string name)
        {
            // Password 1 is what Users_Edit expects to see once the user is picked.
            bll.Add(new Model.User { UserID = id, UserName = name, UserPassword = "1", UserRight = "普通用户", UserCode = "" });
        }

        [Fact]
        public void Users_Add()
        {
            using (frmUserManager frm = UserManager())
            {
                Set(frm, "txtUserName", "张三");
                Set(frm, "txtPassword", "123");
                Set(frm, "cboRight", "普通用户");
                Assert.Empty(Click(frm, "btnAdd"));
                // The new user gets 002, the next number after the existing 001, and the UserCode
                // ZS for the name 张三.
                Model.User user = bll.GetModel("002");
                Assert.Equal(new[] { "张三", "123", "普通用户", "ZS" }, new[] { user.UserName, user.UserPassword, user.UserRight, user.UserCode });
                // Two rows: the existing admin and the new user.
                Assert.Equal(2, Field<DataGridView>(frm, "dgvUser").Rows.Count);
            }
        }

        [Fact]
        public void Users_AddRefusedWithoutRight()
        {
            using (frmUserManager frm = UserManager())
            {
                Set(frm, "txtUserName", "张三");
                Set(frm, "txtPassword", "123");
                // cboRight is left empty, so one message is shown and no user named 张三 is stored.
                Assert.Single(Click(frm, "btnAdd"));
                Assert.Null(bll.GetModelName("张三"));
            }
        }

        [Fact]
        public void Users_Edit()
        {
            AddUser("002", "张三");
            using (frmUserManager frm = UserManager())
            {
                PickUser(frm, "002");
                Assert.Equal("1", Field<TextBox>(frm, "txtPassword").Text);
                Set(frm, "txtPassword", "456");
                Set(frm, "cboRight", "管理员");
                Assert.Empty(Click(frm, "btnEdit"));
                Model.User user = bll.GetModel("002");
                Assert.Equal(new[] { "张三", "456", "管理员" }, new[] { user.UserName, user.UserPassword, user.UserRight });
            }
        }

        [Fact]
        public void Users_DeleteAfterYes()
        {
            AddUser("002", "张三");
            using (frmUserManager frm = UserManager())
            {
                PickUser(frm, "002");
                // The confirmation is answered Yes; one dialog is expected in all.
                Assert.Single(Click(frm, "btnDelete", DialogResult.Yes));
                Assert.False(bll.Exists("002"));
                Assert.Equal(1, Field<DataGridView>(frm, "dgvUser").Rows.Count);
            }
        }

        [Fact]
        public void Users_LoggedInUserNotDeleted()
        {
            using (frmUserManager frm = UserManager())
            {
                PickUser(frm, "001");
                // 001 is the user the constructor marked as logged in, so the delete is refused
                // even after Yes.
                Assert.Equal(new[] { "不能删除当前登录的用户！" }, Click(frm, "btnDelete", DialogResult.Yes));
                Assert.True(bll.Exists("001"));
            }
        }

        [Fact]
        public void SysConfig_SavedAndReadBack()
        {
            string file = Path.Combine(Application.StartupPath, "Systems.dll");
            // Systems.dll is read and written here as an INI file; its bytes are kept so the
            // finally block can restore it for other tests.
            byte[] original = File.ReadAllBytes(file);
            try
            {
                using (frmSysConfig frm = Shown(new frmSysConfig()))
                {
                    Assert.Equal("1号磅房", Field<TextBox>(frm, "txtWorkStation").Text);
                    Set(frm, "txtWorkStation", "2号磅房");
                    Set(frm, "cboWetMode", "内部");
                    Field<CheckBox>(frm, "chkIsUseIC").Checked = true;
                    Assert.Equal(new[] { "保存成功" }, Click(frm, "btnSave"));
                }
                OperateIni ini = new OperateIni(file);
                // MeasureUnit was not touched on the form and keeps 吨; the checked box is stored
                // as 1.
                Assert.Equal(new[] { "2号磅房", "内部", "1", "吨" }, new[] { ini.ReadString("SysParam", "WorkStation"), ini.ReadString("SysParam", "WetMode"), ini.ReadString("SysParam", "IsUseIC"), ini.ReadString("SysParam", "MeasureUnit") });
                // A new form must load the saved values back from the file.
                using (frmSysConfig frm = Shown(new frmSysConfig()))
                {
                    Assert.Equal("内部", Field<ComboBox>(frm, "cboWetMode").Text);
                    Assert.True(Field<CheckBox>(frm, "chkIsUseIC").Checked);
                }
            }
            finally
            {
                File.WriteAllBytes(file, original);
            }
        }

        [Fact]
        public void CommDataSet_SavedToConfigAndReadBack()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // The application's config file is backed up the same way.
            byte[] original = File.ReadAllBytes(file);
            try
            {
                using (frmCommDataSet frm = Shown(new frmCommDataSet()))
                {
                    Set(frm, "cboPortName", "/dev/ttyS9");
                    Set(frm, "cboBaudRate", "19200");
                    Set(frm, "cboParity", "Even");
                    Assert.Equal(new[] { "保存成功" }, Click(frm, "btnSave"));
                }
                // OpenExeConfiguration reads the file from disk, so this checks what was written
                // rather than a cached copy; DataBits was not changed and stays 8.
                KeyValueConfigurationCollection saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal(new[] { "/dev/ttyS9", "19200", "Even", "8" }, new[] { saved["PortName"].Value, saved["BaudRate"].Value, saved["Parity"].Value, saved["DataBits"].Value });
                using (frmCommDataSet frm = Shown(new frmCommDataSet()))
                {
                    Assert.Equal("19200", Field<ComboBox>(frm, "cboBaudRate").Text);
                }
            }
            finally
            {
                File.WriteAllBytes(file, original);
                // Forces ConfigurationManager to reread appSettings from the restored file instead
                // of keeping the values this test saved.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}

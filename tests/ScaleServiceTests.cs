/*
 * Tests the scale service's main form, password dialog and system-config dialog. The start test
 * runs a shell script that plays an indicator on the configured port path. It presses Start, calls
 * the read and send timer handlers by reflection, and checks the LED display and the weight in
 * shared memory. Stopping must then write 0. Other tests cover a missing port, the password check,
 * and config keys written to the Systems.dll INI, whose bytes are restored afterwards. The
 * service's form types are reached through the extern alias.
 */
extern alias ScaleSvc;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zhimeisoft.CZGL.Library;
using ScaleMain = ScaleSvc::ScaleService.frmMain;
using ScalePassWord = ScaleSvc::ScaleService.frmPassWord;

namespace ValdaDex.Tests
{
    /// <summary>
    /// ScaleService：启动服务读仪表、重量写入共享内存、停止写 0、密码、系统配置
    /// </summary>
    public class ScaleServiceTests
    {
        /// <summary>
        /// The indicator stub, the wait for the port to appear and the missing-port test all use
        /// this path, so it must stay equal to the configured PortName.
        /// </summary>
        const string Port = "/tmp/vdxscale0"; // tests/App.config 的 PortName

        static T Field<T>(object form, string name)
        {
            // Looks up a private instance field on the runtime type. A wrong name makes GetField
            // return null and the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string name)
        {
            // Invokes a private handler with a null sender and EventArgs.Empty. This lets a test
            // fire timer ticks or menu clicks on demand instead of waiting. The handler must not
            // rely on its sender.
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>点按钮，对话框一律答 OK，返回对话框文字</summary>
        static string[] Click(object form, string name)
        {
            // AutoAnswer clears the shared Messages list first. The result therefore holds only
            // this click's dialog texts, and ToArray copies them before the next call clears the
            // list again.
            Ui.AutoAnswer(DialogResult.OK, () => Field<Button>(form, name).PerformClick());
            return Ui.Messages.ToArray();
        }

        static double ReadMemory()
        {
            // Each call reads through a new ZmSharedMemory. ReadFromMemory fills WeightData, which
            // is returned as a double.
            ZmSharedMemory memory = new ZmSharedMemory();
            memory.ReadFromMemory();
            return memory.WeightData;
        }

        [Fact]
        public void Start_PublishesIndicatorWeight_StopPublishesZero()
        {
            // 仪表替身在 Port 一端发 12.34 的帧
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/scale/indicator.sh"));
            // bash is started directly, with UseShellExecute false, and is given the weight and
            // the port path as arguments.
            Process indicator = Process.Start(new ProcessStartInfo("bash", script + " 12.34 " + Port) { UseShellExecute = false });
            ScaleMain main = new ScaleMain();
            try
            {
                // Waits at most 50 × 100 ms = 5 s for the stub to create the port path. After that
                // the test goes on regardless.
                for (int i = 0; i < 50 && !File.Exists(Port); i++) Thread.Sleep(100);
                main.Show();
                // An empty list means Start opened the port without showing any dialog.
                Assert.Empty(Click(main, "btnStart"));
                Assert.True(Field<Button>(main, "btnStop").Enabled);
                Assert.False(Field<Button>(main, "btnStart").Enabled);
                // The 300 ms pause lets a frame from the stub arrive before the read tick.
                Thread.Sleep(300);
                // The read tick runs before the send tick so that the weight just read is the one
                // published. The test then checks both the display and shared memory for 12.34.
                Call(main, "tmrReadData_Tick");
                Call(main, "tmrSendData_Tick");
                Assert.Equal("12.34", Field<LEDNumber.Shachen.WinControl.LEDNumber.LEDNumber>(main, "ledWeightData").LEDText);
                Assert.Equal(12.34, ReadMemory());

                // Stop must also show no dialog, swap the enabled buttons back, zero shared memory
                // and show "0.000".
                Assert.Empty(Click(main, "btnStop"));
                Assert.Equal(0, ReadMemory());
                Assert.Equal("0.000", Field<LEDNumber.Shachen.WinControl.LEDNumber.LEDNumber>(main, "ledWeightData").LEDText);
                Assert.True(Field<Button>(main, "btnStart").Enabled);
                Assert.False(Field<Button>(main, "btnStop").Enabled);
            }
            finally
            {
                main.Dispose();
                // The stub is sent SIGTERM by pid through kill, and the test waits up to 5 s for
                // bash to exit.
                Process.Start("kill", "-TERM " + indicator.Id).WaitForExit();
                indicator.WaitForExit(5000);
            }
        }

        [Fact]
        public void Start_PortMissing_SaysSoAndStaysStopped()
        {
            // File.Delete does not throw when the path is already gone, so this ensures the port
            // is missing either way.
            File.Delete(Port);
            ScaleMain main = new ScaleMain();
            try
            {
                main.Show();
                // Exactly one dialog, with this text, must appear, and the buttons must stay in
                // their stopped state.
                Assert.Equal(new[] { "打开串口失败，请查看线路！" }, Click(main, "btnStart"));
                Assert.True(Field<Button>(main, "btnStart").Enabled);
                Assert.False(Field<Button>(main, "btnStop").Enabled);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void PassWord_EmptyAndWrongRefused_RightGivesOK()
        {
            using (ScalePassWord form = new ScalePassWord())
            {
                form.Show();
                // An empty box, then a wrong text, must each give one message and leave
                // DialogResult not OK. Only the PassWord value from AppSettings closes the dialog
                // with OK and no message.
                Assert.Equal(new[] { "请输入密码！" }, Click(form, "btnOK"));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Field<TextBox>(form, "txtPassWord").Text = "wrong";
                Assert.Equal(new[] { "密码错误！" }, Click(form, "btnOK"));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Field<TextBox>(form, "txtPassWord").Text = ConfigurationManager.AppSettings["PassWord"];
                Assert.Empty(Click(form, "btnOK"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void SystemConfigMenu_RightPassWord_WritesSystemKeys()
        {
            string file = Path.Combine(Application.StartupPath, "Systems.dll");
            // Systems.dll is read as an INI file by OperateIni. Its bytes are saved here and
            // written back in finally, so the test leaves the file as it found it.
            byte[] saved = File.ReadAllBytes(file);
            ScaleMain main = new ScaleMain();
            try
            {
                // 先过密码框，再在系统配置中填写并保存
                Ui.OnModal(f =>
                {
                    if (f.Name == "frmPassWord")
                    {
                        Field<TextBox>(f, "txtPassWord").Text = ConfigurationManager.AppSettings["PassWord"];
                        Field<Button>(f, "btnOK").PerformClick();
                        return;
                    }
                    Field<TextBox>(f, "txtScaleName").Text = "2#秤台";
                    Field<TextBox>(f, "txtMeasureUnit").Text = "千克";
                    Field<TextBox>(f, "txtErrorValue").Text = "-0.2";
                    Field<CheckBox>(f, "chkIsAutoRun").Checked = true;
                    Field<Button>(f, "btnSave").PerformClick();
                }, () => Call(main, "系统配置ToolStripMenuItem_Click"));
                // Neither dialog has msgbox_text, so the form titles are recorded. The list shows
                // exactly the password dialog and then the config dialog, with no message box in
                // between.
                Assert.Equal(new[] { "请输入密码", "系统配置" }, Ui.Messages);
                OperateIni ini = new OperateIni(file);
                Assert.Equal("2#秤台", ini.ReadString("System", "ScaleName"));
                Assert.Equal("千克", ini.ReadString("System", "MeasureUnit"));
                Assert.Equal("-0.2", ini.ReadString("System", "ErrorValue"));
                // A checked chkIsAutoRun is stored as "1".
                Assert.Equal("1", ini.ReadString("System", "IsAutoRun"));
            }
            finally
            {
                main.Dispose();
                File.WriteAllBytes(file, saved);
            }
        }
    }
}

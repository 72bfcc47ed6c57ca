/*
 * Adds or edits one receive-unit record through Bll.ReceiveUnit. When strRecID holds an ID, Load
 * fills the name and code boxes from GetModel; otherwise the form starts blank. Save checks the
 * name, fills the shared model field, and then either adds it under a new ID from AutoCreateSn or
 * updates the record with strRecID, reporting the outcome in lblInfo. A successful update clears
 * strRecID, so later saves add new records.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace ValdaDex
{
    public partial class frmAddReceiveUnit : Form
    {
        /// <summary>
        /// One instance is reused by every save; each save overwrites its name, code, ID and Str1
        /// to Str5 before calling Add or Update.
        /// </summary>
        private Model.ReceiveUnit model = new Model.ReceiveUnit();
        Bll.ReceiveUnit bll_Rec = new Bll.ReceiveUnit();
        zhimeisoft.CZGL.Library.GetFirChar getFir = new zhimeisoft.CZGL.Library.GetFirChar();

        public frmAddReceiveUnit()
        {
            InitializeComponent();
        }
        public frmAddReceiveUnit(string strId)
        {
            InitializeComponent();
            strRecID = strId;
        }

        /// <summary>
        /// Null or empty means add mode. Load and btnSave_Click both branch on it, so it must be
        /// set before the form is shown.
        /// </summary>
        public string strRecID;

        private void frmAddReceiveUnit_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strRecID))
            {
                // This local only fills the text boxes; the model field stays untouched until a
                // save.
                Model.ReceiveUnit model = bll_Rec.GetModel(strRecID);
                if (model != null)
                {
                    txtRecName.Text = model.ReceiveUnitName;
                    txtChar.Text = model.ReceiveUnitCode;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRecName.Text.Trim() == "")
            {
                lblInfo.Text = "提示信息：请输入【收货单位名称】";
                txtRecName.Focus();
                return;
            }
            model.ReceiveUnitName = txtRecName.Text.Trim();
            try
            {
                // The code is derived from the trimmed name by GetFirChar.GetUpper and is never
                // read from txtChar. Any exception here, including ToUpper on a null result,
                // leaves the code empty instead of stopping the save.
                model.ReceiveUnitCode = zhimeisoft.CZGL.Library.GetFirChar.GetUpper(model.ReceiveUnitName).ToUpper();
            }
            catch
            {
                model.ReceiveUnitCode = "";
            }

            model.Str1 = "";
            model.Str2 = "";
            model.Str3 = "";
            model.Str4 = "";
            model.Str5 = "";

            if (string.IsNullOrEmpty(strRecID))  //添加
            {
                model.ReceiveUnitID = bll_Rec.AutoCreateSn();
                // A result above zero counts as success; only then are the boxes cleared.
                if (bll_Rec.Add(model) > 0)
                {
                    lblInfo.Text = "提示信息：收货单位【" + model.ReceiveUnitName + "】添加成功";
                    this.ClearText();
                }
                else
                {
                    lblInfo.Text = "提示信息：收货单位【" + model.ReceiveUnitName + "】添加失败";
                }
            }
            else   //修改
            {
                model.ReceiveUnitID = strRecID;
                if (bll_Rec.Update(model) > 0)
                {
                    lblInfo.Text = "提示信息：收货单位【" + model.ReceiveUnitName + "】修改成功";
                    this.ClearText();
                    // Without this reset, the next save would overwrite the same record again.
                    strRecID = null;  //修改完成，再保存即添加
                }
                else
                {
                    lblInfo.Text = "提示信息：收货单位【" + model.ReceiveUnitName + "】修改失败";
                }

            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearText()
        {
            txtRecName.Text = "";
            txtChar.Text = "";
        }
         
    }
}

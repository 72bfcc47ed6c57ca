/*
 * Adds or edits one supply-unit record through Bll.SupplyUnit. Load fills the name and code boxes
 * when strSupplyID is set. Save checks the name, derives the code from it, and then either adds
 * the record under a new AutoCreateSn ID or updates the record with strSupplyID, writing the
 * outcome to lblInfo. After a successful update, strSupplyID is cleared so further saves add
 * records.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace ValdaDex
{
    /// <summary>
    /// 添加供货单位
    /// </summary>
    public partial class frmAddSupplyUnit : Form
    {
        /// <summary>
        /// Shared by every save, which rewrites its name, code, ID and Str1 to Str5 each time, so
        /// no values from an earlier save remain in it.
        /// </summary>
        Model.SupplyUnit model = new Model.SupplyUnit();
        Bll.SupplyUnit bll_Supply = new Bll.SupplyUnit();
        zhimeisoft.CZGL.Library.GetFirChar getFir = new zhimeisoft.CZGL.Library.GetFirChar();

        public frmAddSupplyUnit()
        {
            InitializeComponent();
        }
        public frmAddSupplyUnit(string strCode)
        {
            InitializeComponent();
            strSupplyID = strCode;
        }
        /// <summary>
        /// Null or empty selects add mode in both Load and btnSave_Click. Set it through the
        /// constructor or before showing the form.
        /// </summary>
        public string strSupplyID;

        private void frmAddSupplyUnit_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strSupplyID))
            {
                // A local copy used only to fill the boxes; the field above is filled at save
                // time.
                Model.SupplyUnit model = bll_Supply.GetModel(strSupplyID);
                if (model != null)
                {
                    txtSupplyName.Text = model.SupplyUnitName;
                    txtChar.Text = model.SupplyUnitCode;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSupplyName.Text.Trim() == "")
            {
                // Unlike the other outcomes, which go to lblInfo, an empty name raises a message
                // box and returns before anything is saved.
                MessageBox.Show("请输入供货单位名称");
                txtSupplyName.Focus();
                return;
            }
            model.SupplyUnitName = txtSupplyName.Text.Trim();
            try
            {
                // The code is computed from the name, and txtChar is ignored. Any exception,
                // including ToUpper on a null result, leaves an empty code and the save continues.
                model.SupplyUnitCode = zhimeisoft.CZGL.Library.GetFirChar.GetUpper(model.SupplyUnitName).ToUpper();
            }
            catch
            {
                model.SupplyUnitCode = "";
            }

            model.Str1 = "";
            model.Str2 = "";
            model.Str3 = "";
            model.Str4 = "";
            model.Str5 = "";

            if (string.IsNullOrEmpty(strSupplyID))  //添加
            {
                model.SupplyUnitID = bll_Supply.AutoCreateSn();
                // Add and Update results greater than zero are treated as success, which also
                // clears both boxes.
                if (bll_Supply.Add(model) > 0)
                {
                    lblInfo.Text = "提示信息：供货单位【" + model.SupplyUnitName + "】添加成功";
                    this.ClearText();
                }
                else
                {
                    lblInfo.Text = "提示信息：供货单位【" + model.SupplyUnitName + "】添加失败";
                }
            }
            else   //修改
            {
                model.SupplyUnitID = strSupplyID;
                if (bll_Supply.Update(model) > 0)
                {
                    lblInfo.Text = "提示信息：供货单位【" + model.SupplyUnitName + "】修改成功";
                    this.ClearText();
                    // Otherwise the next save would update this same record again.
                    strSupplyID = null;  //修改完成，再保存即添加
                }
                else
                {
                    lblInfo.Text = "提示信息：供货单位【" + model.SupplyUnitName + "】修改失败";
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
            txtSupplyName.Text = "";
            txtChar.Text = "";
        }
    }
}

/*
 * Main window: on load it takes the shared icon from UnitUtility and hosts the form named
 * RankSystem.FrmImportSearch inside its docked panel; closing it ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace RankSystem
{
    /// <summary>
    /// 主窗口，面板中显示导入查询页面
    /// </summary>
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Icon = UnitUtility.GetIcon();
            UnitUtility.ShowSubForm("RankSystem.FrmImportSearch", panel_main);
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 登录窗口只是隐藏，关闭主窗口时结束程序
            Application.Exit();
        }
    }
}

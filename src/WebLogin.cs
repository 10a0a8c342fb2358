/*
 * Runs the login window. It checks three input fields and sends them to the ManageLogin web
 * service, then reads the JSON reply into the shared Helper.User. On success it may remember the
 * domain and the credentials, hides itself and opens FrmMain. On load it reads any saved
 * credentials back and prefills the form. The other handlers let the borderless window be dragged,
 * sharing _mouseOff and _leftFlag, and let the close picture end the application.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using RankSystem.RankService;
using CCWin;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace RankSystem
{
    public partial class WebLogin : Form
    {
        /// <summary>
        /// Settings file under the application's base folder. Load reads and a successful login
        /// writes the "baseinfo" section with keys login1, login2 and domain.
        /// </summary>
        IniFile ini = new IniFile(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Set\\baseinfo.ini");
        public WebLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on a click of buttonLogin. Fields are checked in the order user, password, domain,
        /// and only the first empty one is reported. Trim makes an all-whitespace entry count as
        /// empty.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            string UserCode = text_userId.Text.Trim();
            string PassWord = text_Pwd.Text.Trim();
            string Domain = text_domain.Text.Trim();
            if (UserCode == "") { MessageBoxEx.Show("用户名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            else if (PassWord == "") { MessageBoxEx.Show("密码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            else if (Domain == "") { MessageBoxEx.Show("域名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }  
            // BeginInvoke queues the work on this form's UI thread to run after the handler
            // returns, so the controls can still be read directly inside the delegate.
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                JObject jo;
                string description, result;
                // An unreachable service or a reply that is not the expected JSON object is shown
                // as a login error, and the login window stays.
                try
                {
                    RankService.RankService rankService = new RankService.RankService();
                    rankService.Url = Helper.RankService_URL;
                    string strResult = rankService.ManageLogin(UserCode, PassWord, Domain);
                    jo = (JObject)JsonConvert.DeserializeObject(strResult);
                    description = jo["description"].ToString();
                    result = jo["result"].ToString();
                }
                catch (Exception ex)
                { MessageBoxEx.Show("登录失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                // Only the exact string "true" counts as success. Any other value shows the
                // server's description and leaves the window open.
                if (result == "true")
                {
                    JObject data = jo["data"] as JObject;

                    Helper.User.Domain = Domain;                      
                    // Remark1 must hold an integer string, because it becomes the numeric CmsType.
                    Helper.User.CmsType = Convert.ToInt32(data["Remark1"].ToString());
                    Helper.User.OrderKeywords = data["OrderKeywords"].ToString();//剩于关键词数
                    Helper.User.Order_LeftMoney = data["Order_LeftMoney"].ToString();//账户余额
                    Helper.User.Order_Money = data["Order_Money"].ToString();//合同总金额
                    Helper.User.Order_CompanyName = data["Order_CompanyName"].ToString();//客户名称
                    Helper.User.OrderType = data["OrderType"].ToString();//客户等级
                    Helper.User.Order_AddDate = data["Order_AddDate"].ToString();//开始日期
                    Helper.User.Order_EndDate = data["Order_EndDate"].ToString();//结束日期
                    // A non-empty date is parsed with Convert.ToDateTime under the current culture
                    // and rewritten as year-month-day, which drops any time part. An empty value
                    // stays empty.
                    Helper.User.Order_AddDate = Helper.User.Order_AddDate != "" ? Convert.ToDateTime(Helper.User.Order_AddDate).ToString("yyyy-MM-dd") : "";
                    Helper.User.Order_EndDate = Helper.User.Order_EndDate != "" ? Convert.ToDateTime(Helper.User.Order_EndDate).ToString("yyyy-MM-dd") : "";
                    Helper.User.ServerID = data["serverid"].ToString();
                    Helper.User.OrderGuid = data["OrderGuid"].ToString();//客户唯一标识
                    Helper.User.WebAccountNum = data["WebAccountNum"].ToString(); //网站帐户
                    Helper.User.WebPWord = data["WebPWord"].ToString(); //网站密码
                    Helper.User.WebManage = data["WebManage"].ToString(); //网站后台地址
                }
                else
                { MessageBoxEx.Show(description, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

                // The domain is also written through UnitUtility.SetConfig, but only when
                // "remember" is checked.
                if (ck_dl.Checked)
                {
                    UnitUtility.SetConfig("Domain", text_domain.Text.Trim());
                }
                
                // The ini writes below still run after this call, because StartMain only hides
                // this form and does not close it.
                this.StartMain();
                if (ck_dl.Checked)
                {
                    ini.IniWriteValue("baseinfo", "login1", text_userId.Text.Trim());
                    // The password is stored in the protected Base64 form from ProtectPassword,
                    // and Load reverses it with UnprotectPassword.
                    ini.IniWriteValue("baseinfo", "login2", ProtectPassword(text_Pwd.Text.Trim()));
                    ini.IniWriteValue("baseinfo", "domain", text_domain.Text.Trim());
                }
            }));
        }

        /// <summary>
        /// Hides this form and shows FrmMain 400 pixels left of the working area's right edge, 50
        /// pixels from the top. For example, a working area 1920 wide places it at x = 1520.
        /// </summary>
        public void StartMain()
        {
            this.Hide();
            FrmMain FMain = new FrmMain();
            Rectangle ScreenArea = System.Windows.Forms.Screen.GetWorkingArea(this);
            FMain.Location = new Point(ScreenArea.Width - 400, 50);
            FMain.Show();

        }

        #region WebLogin_Load
        private void WebLogin_Load(object sender, EventArgs e)
        {
            Icon = UnitUtility.GetIcon();

            string UserCode = ini.IniReadValue("baseinfo", "login1");
            string PassWord = UnprotectPassword(ini.IniReadValue("baseinfo", "login2"));
            string Domain = ini.IniReadValue("baseinfo", "domain");
            // The form is prefilled only when all three saved values are present. The checkbox is
            // then ticked, so the next login saves the values again.
            if (!string.IsNullOrEmpty(UserCode) && !string.IsNullOrEmpty(PassWord) && !string.IsNullOrEmpty(Domain))
            {
                this.text_userId.Text = UserCode;
                this.text_Pwd.Text = PassWord;
                this.text_domain.Text = Domain;
                ck_dl.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// Encrypts with Windows DPAPI under the current user's scope, so only the same Windows
        /// account can decrypt it. Base64 keeps the bytes as text for the ini file.
        /// </summary>
        private static string ProtectPassword(string plain)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(plain), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Null or empty input is returned as it is. Text that is not Base64, or that cannot be
        /// decrypted, is returned unchanged, so a password stored without protection still fills
        /// the field.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            if (string.IsNullOrEmpty(stored)) return stored;
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        #region   移动窗体

        Point _mouseOff;
        bool _leftFlag;
        private void WebLogin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated click offset inside the form. A click at (30,10) gives
                // (-30,-10). With the cursor later at screen (500,300), MouseMove moves the form
                // to (470,290), keeping the same point under the cursor.
                _mouseOff = new Point(-e.X, -e.Y);
                _leftFlag = true;
            }
        }

        private void WebLogin_MouseMove(object sender, MouseEventArgs e)
        {
            if (_leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(_mouseOff.X, _mouseOff.Y);
                this.Location = mouseSet;
            }
        }

        private void WebLogin_MouseUp(object sender, MouseEventArgs e)
        {
            if (_leftFlag)
            {
                // Clearing the flag stops MouseMove from moving the form until the next
                // left-button press.
                _leftFlag = false;
            }
        }
        #endregion

        private void pbclose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this window.
            Application.Exit();
        }

        private void pbclose_MouseMove(object sender, MouseEventArgs e)
        {
            this.pbclose.Cursor = System.Windows.Forms.Cursors.Hand;
            // Shows the pressed close image while the pointer is over it, and MouseLeave restores
            // the disabled image.
            this.pbclose.Image = global::RankSystem.Properties.Resources.btn_close_down;
        }

        private void pbclose_MouseLeave(object sender, EventArgs e)
        {
            this.pbclose.Image = global::RankSystem.Properties.Resources.btn_close_disable;
        }
    }
}

namespace RankSystem
{
    partial class WebLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebLogin));
            this.text_userId = new CCWin.SkinControl.SkinTextBox();
            this.text_Pwd = new CCWin.SkinControl.SkinTextBox();
            this.text_domain = new CCWin.SkinControl.SkinTextBox();
            this.ck_dl = new CCWin.SkinControl.SkinCheckBox();
            this.imgLoadding = new System.Windows.Forms.PictureBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.pbclose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbclose)).BeginInit();
            this.SuspendLayout();
            // 
            // text_userId
            // 
            this.text_userId.BackColor = System.Drawing.Color.Transparent;
            this.text_userId.DownBack = null;
            this.text_userId.Icon = null;
            this.text_userId.IconIsButton = false;
            this.text_userId.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_userId.IsPasswordChat = '\0';
            this.text_userId.IsSystemPasswordChar = false;
            this.text_userId.Lines = new string[0];
            this.text_userId.Location = new System.Drawing.Point(400, 97);
            this.text_userId.Margin = new System.Windows.Forms.Padding(0);
            this.text_userId.MaxLength = 32767;
            this.text_userId.MinimumSize = new System.Drawing.Size(28, 28);
            this.text_userId.MouseBack = null;
            this.text_userId.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_userId.Multiline = true;
            this.text_userId.Name = "text_userId";
            this.text_userId.NormlBack = null;
            this.text_userId.Padding = new System.Windows.Forms.Padding(5, 5, 28, 5);
            this.text_userId.ReadOnly = false;
            this.text_userId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.text_userId.Size = new System.Drawing.Size(209, 30);
            // 
            // text_userId.BaseText
            // 
            this.text_userId.SkinTxt.BackColor = System.Drawing.Color.White;
            this.text_userId.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_userId.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_userId.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.text_userId.SkinTxt.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.text_userId.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.text_userId.SkinTxt.Multiline = true;
            this.text_userId.SkinTxt.Name = "BaseText";
            this.text_userId.SkinTxt.Size = new System.Drawing.Size(176, 20);
            this.text_userId.SkinTxt.TabIndex = 0;
            this.text_userId.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_userId.SkinTxt.WaterText = "帐号";
            this.text_userId.TabIndex = 2;
            this.text_userId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.text_userId.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_userId.WaterText = "帐号";
            this.text_userId.WordWrap = true;
            // 
            // text_Pwd
            // 
            this.text_Pwd.BackColor = System.Drawing.Color.Transparent;
            this.text_Pwd.DownBack = null;
            this.text_Pwd.Icon = null;
            this.text_Pwd.IconIsButton = true;
            this.text_Pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_Pwd.IsPasswordChat = '●';
            this.text_Pwd.IsSystemPasswordChar = false;
            this.text_Pwd.Lines = new string[0];
            this.text_Pwd.Location = new System.Drawing.Point(400, 137);
            this.text_Pwd.Margin = new System.Windows.Forms.Padding(0);
            this.text_Pwd.MaxLength = 32767;
            this.text_Pwd.MinimumSize = new System.Drawing.Size(0, 28);
            this.text_Pwd.MouseBack = null;
            this.text_Pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_Pwd.Multiline = true;
            this.text_Pwd.Name = "text_Pwd";
            this.text_Pwd.NormlBack = null;
            this.text_Pwd.Padding = new System.Windows.Forms.Padding(5, 5, 60, 5);
            this.text_Pwd.ReadOnly = false;
            this.text_Pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.text_Pwd.Size = new System.Drawing.Size(209, 30);
            // 
            // text_Pwd.BaseText
            // 
            this.text_Pwd.SkinTxt.BackColor = System.Drawing.Color.White;
            this.text_Pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_Pwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_Pwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.text_Pwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.text_Pwd.SkinTxt.Multiline = true;
            this.text_Pwd.SkinTxt.Name = "BaseText";
            this.text_Pwd.SkinTxt.PasswordChar = '●';
            this.text_Pwd.SkinTxt.Size = new System.Drawing.Size(144, 20);
            this.text_Pwd.SkinTxt.TabIndex = 0;
            this.text_Pwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_Pwd.SkinTxt.WaterText = "密码";
            this.text_Pwd.TabIndex = 3;
            this.text_Pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.text_Pwd.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_Pwd.WaterText = "密码";
            this.text_Pwd.WordWrap = true;
            // 
            // text_domain
            // 
            this.text_domain.BackColor = System.Drawing.Color.Transparent;
            this.text_domain.DownBack = null;
            this.text_domain.Icon = null;
            this.text_domain.IconIsButton = false;
            this.text_domain.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_domain.IsPasswordChat = '\0';
            this.text_domain.IsSystemPasswordChar = false;
            this.text_domain.Lines = new string[0];
            this.text_domain.Location = new System.Drawing.Point(400, 179);
            this.text_domain.Margin = new System.Windows.Forms.Padding(0);
            this.text_domain.MaxLength = 32767;
            this.text_domain.MinimumSize = new System.Drawing.Size(28, 28);
            this.text_domain.MouseBack = null;
            this.text_domain.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.text_domain.Multiline = true;
            this.text_domain.Name = "text_domain";
            this.text_domain.NormlBack = null;
            this.text_domain.Padding = new System.Windows.Forms.Padding(5, 5, 28, 5);
            this.text_domain.ReadOnly = false;
            this.text_domain.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.text_domain.Size = new System.Drawing.Size(209, 30);
            // 
            // text_domain.BaseText
            // 
            this.text_domain.SkinTxt.BackColor = System.Drawing.Color.White;
            this.text_domain.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_domain.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_domain.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.text_domain.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.text_domain.SkinTxt.Multiline = true;
            this.text_domain.SkinTxt.Name = "BaseText";
            this.text_domain.SkinTxt.Size = new System.Drawing.Size(176, 20);
            this.text_domain.SkinTxt.TabIndex = 0;
            this.text_domain.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_domain.SkinTxt.WaterText = "域名";
            this.text_domain.TabIndex = 4;
            this.text_domain.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.text_domain.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.text_domain.WaterText = "域名";
            this.text_domain.WordWrap = true;
            // 
            // ck_dl
            // 
            this.ck_dl.AutoSize = true;
            this.ck_dl.BackColor = System.Drawing.Color.Transparent;
            this.ck_dl.BaseColor = System.Drawing.Color.FromArgb(37, 76, 21);
            this.ck_dl.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ck_dl.DefaultCheckButtonWidth = 15;
            this.ck_dl.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.ck_dl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_dl.ForeColor = System.Drawing.Color.White;
            this.ck_dl.LightEffect = false;
            this.ck_dl.Location = new System.Drawing.Point(400, 213);
            this.ck_dl.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.ck_dl.Name = "ck_dl";
            this.ck_dl.NormlBack = null;
            this.ck_dl.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.ck_dl.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.ck_dl.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.ck_dl.Size = new System.Drawing.Size(99, 21);
            this.ck_dl.TabIndex = 1;
            this.ck_dl.Text = "记住登录状态";
            this.ck_dl.UseVisualStyleBackColor = false;
            // 
            // imgLoadding
            // 
            this.imgLoadding.Image = ((System.Drawing.Image)(resources.GetObject("imgLoadding.Image")));
            this.imgLoadding.Location = new System.Drawing.Point(320, 247);
            this.imgLoadding.Margin = new System.Windows.Forms.Padding(0);
            this.imgLoadding.Name = "imgLoadding";
            this.imgLoadding.Size = new System.Drawing.Size(335, 2);
            this.imgLoadding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLoadding.TabIndex = 40;
            this.imgLoadding.TabStop = false;
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.FromArgb(37, 76, 21);
            this.buttonLogin.BackgroundImage = global::RankSystem.Properties.Resources.btnlogin;
            this.buttonLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogin.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.buttonLogin.ForeColor = System.Drawing.Color.FromArgb(37, 76, 21);
            this.buttonLogin.Location = new System.Drawing.Point(371, 260);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(240, 35);
            this.buttonLogin.TabIndex = 5;
            this.buttonLogin.Text = "登陆";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // pbclose
            // 
            this.pbclose.BackColor = System.Drawing.Color.Transparent;
            this.pbclose.Image = global::RankSystem.Properties.Resources.btn_close_disable;
            this.pbclose.Location = new System.Drawing.Point(596, 0);
            this.pbclose.Name = "pbclose";
            this.pbclose.Size = new System.Drawing.Size(39, 20);
            this.pbclose.TabIndex = 41;
            this.pbclose.TabStop = false;
            this.pbclose.Click += new System.EventHandler(this.pbclose_Click);
            this.pbclose.MouseLeave += new System.EventHandler(this.pbclose_MouseLeave);
            this.pbclose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbclose_MouseMove);
            // 
            // WebLogin
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RankSystem.Properties.Resources.login;
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.Controls.Add(this.pbclose);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.imgLoadding);
            this.Controls.Add(this.ck_dl);
            this.Controls.Add(this.text_domain);
            this.Controls.Add(this.text_Pwd);
            this.Controls.Add(this.text_userId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WebLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebLogin";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.WebLogin_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WebLogin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WebLogin_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WebLogin_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbclose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinButton BtnLogin;
        private CCWin.SkinControl.SkinTextBox text_userId;
        private CCWin.SkinControl.SkinTextBox text_Pwd;
        private CCWin.SkinControl.SkinTextBox text_domain;
        private CCWin.SkinControl.SkinCheckBox ck_dl;
        private System.Windows.Forms.PictureBox imgLoadding;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.PictureBox pbclose;
    }
}

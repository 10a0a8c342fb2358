namespace RankSystem
{
    partial class FrmImportSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportSearch));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_jc = new System.Windows.Forms.Label();
            this.DataGridView1 = new CCWin.SkinControl.SkinDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_info = new System.Windows.Forms.Label();
            this.ck_rankgl = new CCWin.SkinControl.SkinCheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.chkm_baidu = new CCWin.SkinControl.SkinCheckBox();
            this.chkm_360 = new CCWin.SkinControl.SkinCheckBox();
            this.chkm_sogou = new CCWin.SkinControl.SkinCheckBox();
            this.chkm_uc = new CCWin.SkinControl.SkinCheckBox();
            this.chk_360 = new CCWin.SkinControl.SkinCheckBox();
            this.chk_bing = new CCWin.SkinControl.SkinCheckBox();
            this.chk_youdao = new CCWin.SkinControl.SkinCheckBox();
            this.chk_sogou = new CCWin.SkinControl.SkinCheckBox();
            this.chk_baidu = new CCWin.SkinControl.SkinCheckBox();
            this.pic_search = new System.Windows.Forms.PictureBox();
            this.btn_kstj = new CCWin.SkinControl.SkinButton();
            this.btn_qxcx = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.skinPanel1.Controls.Add(this.label1);
            this.skinPanel1.Controls.Add(this.pictureBox1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1027, 43);
            this.skinPanel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(34, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "首页 > 导入查询";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RankSystem.Properties.Resources.t1;
            this.pictureBox1.Location = new System.Drawing.Point(16, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // label_jc
            // 
            this.label_jc.AutoSize = true;
            this.label_jc.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jc.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_jc.Location = new System.Drawing.Point(162, 94);
            this.label_jc.Name = "label_jc";
            this.label_jc.Size = new System.Drawing.Size(118, 24);
            this.label_jc.TabIndex = 6;
            this.label_jc.Text = "数据等待检测";
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AllowUserToOrderColumns = true;
            this.DataGridView1.AlternatingCellBackColor = System.Drawing.Color.White;
            alternatingStyle.BackColor = System.Drawing.Color.White;
            this.DataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataGridView1.ColumnFont = null;
            this.DataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DataGridView1.ColumnHeadersHeight = 25;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.DataGridView1.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.Color.White;
            defaultStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            defaultStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView1.DefaultCellStyle = defaultStyle;
            this.DataGridView1.EnableHeadersVisualStyles = false;
            this.DataGridView1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataGridView1.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DataGridView1.HeadFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataGridView1.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGridView1.Location = new System.Drawing.Point(24, 200);
            this.DataGridView1.Margin = new System.Windows.Forms.Padding(10);
            this.DataGridView1.MouseCellBackColor = System.Drawing.Color.White;
            this.DataGridView1.MultiSelect = false;
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowsStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowsStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.DataGridView1.RowTemplate.Height = 30;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView1.Size = new System.Drawing.Size(984, 332);
            this.DataGridView1.SkinGridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DataGridView1.TabIndex = 128;
            this.DataGridView1.TitleBack = null;
            this.DataGridView1.TitleBackColorBegin = System.Drawing.Color.White;
            this.DataGridView1.TitleBackColorEnd = System.Drawing.SystemColors.Control;
            this.DataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView1_CellPainting);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "关键词";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "搜索引擎";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "排名结果";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "走势";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "搜索量";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "独立网站数";
            this.Column6.Name = "Column6";
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.ForeColor = System.Drawing.Color.Red;
            this.label_info.Location = new System.Drawing.Point(423, 550);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(0, 12);
            this.label_info.TabIndex = 130;
            // 
            // ck_rankgl
            // 
            this.ck_rankgl.AutoSize = true;
            this.ck_rankgl.BackColor = System.Drawing.Color.Transparent;
            this.ck_rankgl.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ck_rankgl.DownBack = null;
            this.ck_rankgl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_rankgl.Location = new System.Drawing.Point(902, 175);
            this.ck_rankgl.MouseBack = null;
            this.ck_rankgl.Name = "ck_rankgl";
            this.ck_rankgl.NormlBack = null;
            this.ck_rankgl.SelectedDownBack = null;
            this.ck_rankgl.SelectedMouseBack = null;
            this.ck_rankgl.SelectedNormlBack = null;
            this.ck_rankgl.Size = new System.Drawing.Size(111, 21);
            this.ck_rankgl.TabIndex = 131;
            this.ck_rankgl.Text = "隐藏无排名数据";
            this.ck_rankgl.UseVisualStyleBackColor = false;
            this.ck_rankgl.CheckedChanged += new System.EventHandler(this.ck_rankgl_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::RankSystem.Properties.Resources.t3;
            this.pictureBox4.Location = new System.Drawing.Point(166, 168);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 29);
            this.pictureBox4.TabIndex = 22;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::RankSystem.Properties.Resources.t2;
            this.pictureBox3.Location = new System.Drawing.Point(24, 158);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(138, 37);
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // chkm_baidu
            // 
            this.chkm_baidu.AutoSize = true;
            this.chkm_baidu.BackColor = System.Drawing.Color.Transparent;
            this.chkm_baidu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkm_baidu.DefaultCheckButtonWidth = 15;
            this.chkm_baidu.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chkm_baidu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkm_baidu.ForeColor = System.Drawing.Color.Black;
            this.chkm_baidu.LightEffect = false;
            this.chkm_baidu.Location = new System.Drawing.Point(677, 118);
            this.chkm_baidu.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chkm_baidu.Name = "chkm_baidu";
            this.chkm_baidu.NormlBack = null;
            this.chkm_baidu.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chkm_baidu.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chkm_baidu.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chkm_baidu.Size = new System.Drawing.Size(75, 21);
            this.chkm_baidu.TabIndex = 16;
            this.chkm_baidu.Text = "百度移动";
            this.chkm_baidu.UseVisualStyleBackColor = false;
            // 
            // chkm_360
            // 
            this.chkm_360.AutoSize = true;
            this.chkm_360.BackColor = System.Drawing.Color.Transparent;
            this.chkm_360.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkm_360.DefaultCheckButtonWidth = 15;
            this.chkm_360.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chkm_360.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkm_360.ForeColor = System.Drawing.Color.Black;
            this.chkm_360.LightEffect = false;
            this.chkm_360.Location = new System.Drawing.Point(754, 118);
            this.chkm_360.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chkm_360.Name = "chkm_360";
            this.chkm_360.NormlBack = null;
            this.chkm_360.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chkm_360.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chkm_360.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chkm_360.Size = new System.Drawing.Size(72, 21);
            this.chkm_360.TabIndex = 15;
            this.chkm_360.Text = "360移动";
            this.chkm_360.UseVisualStyleBackColor = false;
            // 
            // chkm_sogou
            // 
            this.chkm_sogou.AutoSize = true;
            this.chkm_sogou.BackColor = System.Drawing.Color.Transparent;
            this.chkm_sogou.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkm_sogou.DefaultCheckButtonWidth = 15;
            this.chkm_sogou.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chkm_sogou.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkm_sogou.ForeColor = System.Drawing.Color.Black;
            this.chkm_sogou.LightEffect = false;
            this.chkm_sogou.Location = new System.Drawing.Point(827, 118);
            this.chkm_sogou.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chkm_sogou.Name = "chkm_sogou";
            this.chkm_sogou.NormlBack = null;
            this.chkm_sogou.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chkm_sogou.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chkm_sogou.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chkm_sogou.Size = new System.Drawing.Size(75, 21);
            this.chkm_sogou.TabIndex = 14;
            this.chkm_sogou.Text = "搜狗移动";
            this.chkm_sogou.UseVisualStyleBackColor = false;
            // 
            // chkm_uc
            // 
            this.chkm_uc.AutoSize = true;
            this.chkm_uc.BackColor = System.Drawing.Color.Transparent;
            this.chkm_uc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkm_uc.DefaultCheckButtonWidth = 15;
            this.chkm_uc.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chkm_uc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkm_uc.ForeColor = System.Drawing.Color.Black;
            this.chkm_uc.LightEffect = false;
            this.chkm_uc.Location = new System.Drawing.Point(903, 118);
            this.chkm_uc.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chkm_uc.Name = "chkm_uc";
            this.chkm_uc.NormlBack = null;
            this.chkm_uc.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chkm_uc.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chkm_uc.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chkm_uc.Size = new System.Drawing.Size(68, 21);
            this.chkm_uc.TabIndex = 13;
            this.chkm_uc.Text = "UC移动";
            this.chkm_uc.UseVisualStyleBackColor = false;
            // 
            // chk_360
            // 
            this.chk_360.AutoSize = true;
            this.chk_360.BackColor = System.Drawing.Color.Transparent;
            this.chk_360.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chk_360.DefaultCheckButtonWidth = 15;
            this.chk_360.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chk_360.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_360.ForeColor = System.Drawing.Color.Black;
            this.chk_360.LightEffect = false;
            this.chk_360.Location = new System.Drawing.Point(738, 86);
            this.chk_360.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chk_360.Name = "chk_360";
            this.chk_360.NormlBack = null;
            this.chk_360.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chk_360.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chk_360.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chk_360.Size = new System.Drawing.Size(48, 21);
            this.chk_360.TabIndex = 12;
            this.chk_360.Text = "360";
            this.chk_360.UseVisualStyleBackColor = false;
            // 
            // chk_bing
            // 
            this.chk_bing.AutoSize = true;
            this.chk_bing.BackColor = System.Drawing.Color.Transparent;
            this.chk_bing.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chk_bing.DefaultCheckButtonWidth = 15;
            this.chk_bing.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chk_bing.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_bing.ForeColor = System.Drawing.Color.Black;
            this.chk_bing.LightEffect = false;
            this.chk_bing.Location = new System.Drawing.Point(858, 86);
            this.chk_bing.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chk_bing.Name = "chk_bing";
            this.chk_bing.NormlBack = null;
            this.chk_bing.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chk_bing.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chk_bing.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chk_bing.Size = new System.Drawing.Size(51, 21);
            this.chk_bing.TabIndex = 11;
            this.chk_bing.Text = "必应";
            this.chk_bing.UseVisualStyleBackColor = false;
            // 
            // chk_youdao
            // 
            this.chk_youdao.AutoSize = true;
            this.chk_youdao.BackColor = System.Drawing.Color.Transparent;
            this.chk_youdao.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chk_youdao.DefaultCheckButtonWidth = 15;
            this.chk_youdao.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chk_youdao.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_youdao.ForeColor = System.Drawing.Color.Black;
            this.chk_youdao.LightEffect = false;
            this.chk_youdao.Location = new System.Drawing.Point(918, 86);
            this.chk_youdao.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chk_youdao.Name = "chk_youdao";
            this.chk_youdao.NormlBack = null;
            this.chk_youdao.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chk_youdao.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chk_youdao.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chk_youdao.Size = new System.Drawing.Size(51, 21);
            this.chk_youdao.TabIndex = 10;
            this.chk_youdao.Text = "有道";
            this.chk_youdao.UseVisualStyleBackColor = false;
            // 
            // chk_sogou
            // 
            this.chk_sogou.AutoSize = true;
            this.chk_sogou.BackColor = System.Drawing.Color.Transparent;
            this.chk_sogou.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chk_sogou.DefaultCheckButtonWidth = 15;
            this.chk_sogou.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chk_sogou.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_sogou.ForeColor = System.Drawing.Color.Black;
            this.chk_sogou.LightEffect = false;
            this.chk_sogou.Location = new System.Drawing.Point(797, 86);
            this.chk_sogou.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chk_sogou.Name = "chk_sogou";
            this.chk_sogou.NormlBack = null;
            this.chk_sogou.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chk_sogou.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chk_sogou.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chk_sogou.Size = new System.Drawing.Size(51, 21);
            this.chk_sogou.TabIndex = 9;
            this.chk_sogou.Text = "搜狗";
            this.chk_sogou.UseVisualStyleBackColor = false;
            // 
            // chk_baidu
            // 
            this.chk_baidu.AutoSize = true;
            this.chk_baidu.BackColor = System.Drawing.Color.Transparent;
            this.chk_baidu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chk_baidu.DefaultCheckButtonWidth = 15;
            this.chk_baidu.DownBack = global::RankSystem.Properties.Resources.checkbox_pushed;
            this.chk_baidu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_baidu.ForeColor = System.Drawing.Color.Black;
            this.chk_baidu.LightEffect = false;
            this.chk_baidu.Location = new System.Drawing.Point(677, 86);
            this.chk_baidu.MouseBack = global::RankSystem.Properties.Resources.checkbox_hightlight;
            this.chk_baidu.Name = "chk_baidu";
            this.chk_baidu.NormlBack = null;
            this.chk_baidu.SelectedDownBack = global::RankSystem.Properties.Resources.checkbox_tick_pushed;
            this.chk_baidu.SelectedMouseBack = global::RankSystem.Properties.Resources.checkbox_tick_highlight;
            this.chk_baidu.SelectedNormlBack = global::RankSystem.Properties.Resources.checkbox_tick_normal;
            this.chk_baidu.Size = new System.Drawing.Size(51, 21);
            this.chk_baidu.TabIndex = 8;
            this.chk_baidu.Text = "百度";
            this.chk_baidu.UseVisualStyleBackColor = false;
            // 
            // pic_search
            // 
            this.pic_search.BackColor = System.Drawing.Color.Transparent;
            this.pic_search.Image = global::RankSystem.Properties.Resources.tijian01;
            this.pic_search.Location = new System.Drawing.Point(30, 49);
            this.pic_search.Name = "pic_search";
            this.pic_search.Size = new System.Drawing.Size(105, 105);
            this.pic_search.TabIndex = 5;
            this.pic_search.TabStop = false;
            // 
            // btn_kstj
            // 
            this.btn_kstj.BackColor = System.Drawing.Color.Transparent;
            this.btn_kstj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_kstj.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_kstj.Create = true;
            this.btn_kstj.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_kstj.DownBack")));
            this.btn_kstj.DownBaseColor = System.Drawing.Color.Transparent;
            this.btn_kstj.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_kstj.Location = new System.Drawing.Point(451, 80);
            this.btn_kstj.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_kstj.MouseBack")));
            this.btn_kstj.MouseBaseColor = System.Drawing.Color.Transparent;
            this.btn_kstj.Name = "btn_kstj";
            this.btn_kstj.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_kstj.NormlBack")));
            this.btn_kstj.Size = new System.Drawing.Size(165, 60);
            this.btn_kstj.TabIndex = 132;
            this.btn_kstj.UseVisualStyleBackColor = false;
            this.btn_kstj.Click += new System.EventHandler(this.btn_kstj_Click);
            // 
            // btn_qxcx
            // 
            this.btn_qxcx.BackColor = System.Drawing.Color.Transparent;
            this.btn_qxcx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_qxcx.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_qxcx.Create = true;
            this.btn_qxcx.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_qxcx.DownBack")));
            this.btn_qxcx.DownBaseColor = System.Drawing.Color.Transparent;
            this.btn_qxcx.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_qxcx.Location = new System.Drawing.Point(451, 80);
            this.btn_qxcx.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_qxcx.MouseBack")));
            this.btn_qxcx.MouseBaseColor = System.Drawing.Color.Transparent;
            this.btn_qxcx.Name = "btn_qxcx";
            this.btn_qxcx.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_qxcx.NormlBack")));
            this.btn_qxcx.Size = new System.Drawing.Size(165, 60);
            this.btn_qxcx.TabIndex = 133;
            this.btn_qxcx.UseVisualStyleBackColor = false;
            this.btn_qxcx.Visible = false;
            this.btn_qxcx.Click += new System.EventHandler(this.btn_qxcx_Click);
            // 
            // FrmImportSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1027, 582);
            this.Controls.Add(this.btn_kstj);
            this.Controls.Add(this.btn_qxcx);
            this.Controls.Add(this.ck_rankgl);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.chkm_baidu);
            this.Controls.Add(this.chkm_360);
            this.Controls.Add(this.chkm_sogou);
            this.Controls.Add(this.chkm_uc);
            this.Controls.Add(this.chk_360);
            this.Controls.Add(this.chk_bing);
            this.Controls.Add(this.chk_youdao);
            this.Controls.Add(this.chk_sogou);
            this.Controls.Add(this.chk_baidu);
            this.Controls.Add(this.label_jc);
            this.Controls.Add(this.pic_search);
            this.Controls.Add(this.skinPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmImportSearch";
            this.Text = "导入查询";
            this.Load += new System.EventHandler(this.FrmImportSearch_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pic_search;
        private System.Windows.Forms.Label label_jc;
        private CCWin.SkinControl.SkinCheckBox chk_baidu;
        private CCWin.SkinControl.SkinCheckBox chk_sogou;
        private CCWin.SkinControl.SkinCheckBox chk_youdao;
        private CCWin.SkinControl.SkinCheckBox chk_bing;
        private CCWin.SkinControl.SkinCheckBox chk_360;
        private CCWin.SkinControl.SkinCheckBox chkm_uc;
        private CCWin.SkinControl.SkinCheckBox chkm_sogou;
        private CCWin.SkinControl.SkinCheckBox chkm_360;
        private CCWin.SkinControl.SkinCheckBox chkm_baidu;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private CCWin.SkinControl.SkinDataGridView DataGridView1;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private CCWin.SkinControl.SkinCheckBox ck_rankgl;
        private CCWin.SkinControl.SkinButton btn_kstj;
        private CCWin.SkinControl.SkinButton btn_qxcx;
    }
}

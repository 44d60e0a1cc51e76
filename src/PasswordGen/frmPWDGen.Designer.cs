namespace PasswordGen {
    partial class frmPWDGen {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBasePWD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbURL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMin;
        private System.Windows.Forms.NumericUpDown nudMax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.CheckBox cbLower;
        private System.Windows.Forms.CheckBox cbSymbol;
        private System.Windows.Forms.CheckBox cbNumeric;
        private System.Windows.Forms.CheckBox cbUpper;
        private System.Windows.Forms.TextBox tbGenPassword;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ListView lvSiteList;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chURL;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRevert;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbOptLower;
        private System.Windows.Forms.CheckBox cbOptSymbol;
        private System.Windows.Forms.CheckBox cbOptNumeric;
        private System.Windows.Forms.CheckBox cbOptUpper;
        private System.Windows.Forms.TextBox tbExtraChar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbOptExtraChar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnRegenrate;
        private System.Windows.Forms.TextBox tbRegenCnt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnViewBasePWD;
        private System.Windows.Forms.Button btnViewGenPWD;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPWDGen));
            this.label1 = new System.Windows.Forms.Label();
            this.tbBasePWD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSite = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbURL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudMin = new System.Windows.Forms.NumericUpDown();
            this.nudMax = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.tbExtraChar = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbLower = new System.Windows.Forms.CheckBox();
            this.cbSymbol = new System.Windows.Forms.CheckBox();
            this.cbNumeric = new System.Windows.Forms.CheckBox();
            this.cbUpper = new System.Windows.Forms.CheckBox();
            this.tbGenPassword = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.lvSiteList = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chURL = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRevert = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbOptExtraChar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbOptLower = new System.Windows.Forms.CheckBox();
            this.cbOptSymbol = new System.Windows.Forms.CheckBox();
            this.cbOptNumeric = new System.Windows.Forms.CheckBox();
            this.cbOptUpper = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ttHelp = new System.Windows.Forms.ToolTip(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.btnRegenrate = new System.Windows.Forms.Button();
            this.tbRegenCnt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnViewBasePWD = new System.Windows.Forms.Button();
            this.btnViewGenPWD = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).BeginInit();
            this.gbOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.tbBasePWD.BackColor = System.Drawing.Color.LightPink;
            this.tbBasePWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbBasePWD, "tbBasePWD");
            this.tbBasePWD.Name = "tbBasePWD";
            this.tbBasePWD.BackColorChanged += new System.EventHandler(this.tbBasePWD_BackColorChanged);
            this.tbBasePWD.TextChanged += new System.EventHandler(this.tbBasePWD_TextChanged);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.tbSite.BackColor = System.Drawing.Color.LightPink;
            this.tbSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSite, "tbSite");
            this.tbSite.Name = "tbSite";
            this.tbSite.TextChanged += new System.EventHandler(this.tbSite_TextChanged);
            this.tbSite.Leave += new System.EventHandler(this.tbSite_Leave);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.tbURL.BackColor = System.Drawing.Color.LightPink;
            this.tbURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbURL, "tbURL");
            this.tbURL.Name = "tbURL";
            this.tbURL.TextChanged += new System.EventHandler(this.tbURL_TextChanged);
            this.tbURL.Leave += new System.EventHandler(this.tbURL_Leave);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.nudMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudMin, "nudMin");
            this.nudMin.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudMin.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudMin.Name = "nudMin";
            this.nudMin.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudMin.ValueChanged += new System.EventHandler(this.nudMin_ValueChanged);
            this.nudMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudMax, "nudMax");
            this.nudMax.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nudMax.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudMax.Name = "nudMax";
            this.nudMax.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudMax.ValueChanged += new System.EventHandler(this.nudMax_ValueChanged);
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.gbOptions.Controls.Add(this.tbExtraChar);
            this.gbOptions.Controls.Add(this.label6);
            this.gbOptions.Controls.Add(this.cbLower);
            this.gbOptions.Controls.Add(this.cbSymbol);
            this.gbOptions.Controls.Add(this.cbNumeric);
            this.gbOptions.Controls.Add(this.cbUpper);
            this.gbOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbOptions, "gbOptions");
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.TabStop = false;
            this.tbExtraChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbExtraChar, "tbExtraChar");
            this.tbExtraChar.Name = "tbExtraChar";
            this.tbExtraChar.TextChanged += new System.EventHandler(this.tbExtraChar_TextChanged);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.cbLower, "cbLower");
            this.cbLower.Name = "cbLower";
            this.ttHelp.SetToolTip(this.cbLower, resources.GetString("cbLower.ToolTip"));
            this.cbLower.UseVisualStyleBackColor = true;
            this.cbLower.CheckedChanged += new System.EventHandler(this.cbLower_CheckedChanged);
            resources.ApplyResources(this.cbSymbol, "cbSymbol");
            this.cbSymbol.Name = "cbSymbol";
            this.ttHelp.SetToolTip(this.cbSymbol, resources.GetString("cbSymbol.ToolTip"));
            this.cbSymbol.UseVisualStyleBackColor = true;
            this.cbSymbol.CheckedChanged += new System.EventHandler(this.cbSymbol_CheckedChanged);
            resources.ApplyResources(this.cbNumeric, "cbNumeric");
            this.cbNumeric.Name = "cbNumeric";
            this.ttHelp.SetToolTip(this.cbNumeric, resources.GetString("cbNumeric.ToolTip"));
            this.cbNumeric.UseVisualStyleBackColor = true;
            this.cbNumeric.CheckedChanged += new System.EventHandler(this.cbNumeric_CheckedChanged);
            resources.ApplyResources(this.cbUpper, "cbUpper");
            this.cbUpper.Name = "cbUpper";
            this.ttHelp.SetToolTip(this.cbUpper, resources.GetString("cbUpper.ToolTip"));
            this.cbUpper.UseVisualStyleBackColor = true;
            this.cbUpper.CheckedChanged += new System.EventHandler(this.cbUpper_CheckedChanged);
            this.tbGenPassword.BackColor = System.Drawing.SystemColors.Info;
            this.tbGenPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbGenPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.tbGenPassword, "tbGenPassword");
            this.tbGenPassword.Name = "tbGenPassword";
            this.tbGenPassword.ReadOnly = true;
            this.tbGenPassword.TabStop = false;
            this.tbGenPassword.TextChanged += new System.EventHandler(this.tbGenPassword_TextChanged);
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.lvSiteList.AutoArrange = false;
            this.lvSiteList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSiteList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chURL});
            this.lvSiteList.FullRowSelect = true;
            this.lvSiteList.GridLines = true;
            this.lvSiteList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSiteList.HideSelection = false;
            resources.ApplyResources(this.lvSiteList, "lvSiteList");
            this.lvSiteList.MultiSelect = false;
            this.lvSiteList.Name = "lvSiteList";
            this.lvSiteList.ShowGroups = false;
            this.lvSiteList.UseCompatibleStateImageBehavior = false;
            this.lvSiteList.View = System.Windows.Forms.View.Details;
            this.lvSiteList.SelectedIndexChanged += new System.EventHandler(this.lvSiteList_SelectedIndexChanged);
            resources.ApplyResources(this.chName, "chName");
            resources.ApplyResources(this.chURL, "chURL");
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            resources.ApplyResources(this.btnRevert, "btnRevert");
            this.btnRevert.Name = "btnRevert";
            this.btnRevert.UseVisualStyleBackColor = true;
            this.btnRevert.Click += new System.EventHandler(this.btnRevert_Click);
            this.groupBox1.Controls.Add(this.tbOptExtraChar);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbOptLower);
            this.groupBox1.Controls.Add(this.cbOptSymbol);
            this.groupBox1.Controls.Add(this.cbOptNumeric);
            this.groupBox1.Controls.Add(this.cbOptUpper);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.tbOptExtraChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbOptExtraChar, "tbOptExtraChar");
            this.tbOptExtraChar.Name = "tbOptExtraChar";
            this.tbOptExtraChar.TextChanged += new System.EventHandler(this.tbOptExtraChar_TextChanged);
            this.tbOptExtraChar.Leave += new System.EventHandler(this.tbOptExtraChar_Leave);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.cbOptLower, "cbOptLower");
            this.cbOptLower.Checked = true;
            this.cbOptLower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOptLower.Name = "cbOptLower";
            this.ttHelp.SetToolTip(this.cbOptLower, resources.GetString("cbOptLower.ToolTip"));
            this.cbOptLower.UseVisualStyleBackColor = true;
            this.cbOptLower.CheckedChanged += new System.EventHandler(this.cbOptLower_CheckedChanged);
            resources.ApplyResources(this.cbOptSymbol, "cbOptSymbol");
            this.cbOptSymbol.Name = "cbOptSymbol";
            this.ttHelp.SetToolTip(this.cbOptSymbol, resources.GetString("cbOptSymbol.ToolTip"));
            this.cbOptSymbol.UseVisualStyleBackColor = true;
            this.cbOptSymbol.CheckedChanged += new System.EventHandler(this.cbOptSymbol_CheckedChanged);
            resources.ApplyResources(this.cbOptNumeric, "cbOptNumeric");
            this.cbOptNumeric.Checked = true;
            this.cbOptNumeric.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOptNumeric.Name = "cbOptNumeric";
            this.ttHelp.SetToolTip(this.cbOptNumeric, resources.GetString("cbOptNumeric.ToolTip"));
            this.cbOptNumeric.UseVisualStyleBackColor = true;
            this.cbOptNumeric.CheckedChanged += new System.EventHandler(this.cbOptNumeric_CheckedChanged);
            resources.ApplyResources(this.cbOptUpper, "cbOptUpper");
            this.cbOptUpper.Checked = true;
            this.cbOptUpper.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOptUpper.Name = "cbOptUpper";
            this.ttHelp.SetToolTip(this.cbOptUpper, resources.GetString("cbOptUpper.ToolTip"));
            this.cbOptUpper.UseVisualStyleBackColor = true;
            this.cbOptUpper.CheckedChanged += new System.EventHandler(this.cbOptUpper_CheckedChanged);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.btnRegenrate, "btnRegenrate");
            this.btnRegenrate.Name = "btnRegenrate";
            this.btnRegenrate.UseVisualStyleBackColor = true;
            this.btnRegenrate.Click += new System.EventHandler(this.btnRegenrate_Click);
            this.tbRegenCnt.BackColor = System.Drawing.SystemColors.Info;
            this.tbRegenCnt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbRegenCnt, "tbRegenCnt");
            this.tbRegenCnt.Name = "tbRegenCnt";
            this.tbRegenCnt.ReadOnly = true;
            this.label10.BackColor = System.Drawing.SystemColors.Info;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label11.BackColor = System.Drawing.SystemColors.Info;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.btnViewBasePWD.BackColor = System.Drawing.Color.LightPink;
            this.btnViewBasePWD.FlatAppearance.BorderSize = 0;
            this.btnViewBasePWD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightPink;
            this.btnViewBasePWD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightPink;
            resources.ApplyResources(this.btnViewBasePWD, "btnViewBasePWD");
            this.btnViewBasePWD.Image = global::PasswordGen.Properties.Resources.ViewPWD;
            this.btnViewBasePWD.Name = "btnViewBasePWD";
            this.btnViewBasePWD.TabStop = false;
            this.btnViewBasePWD.UseVisualStyleBackColor = false;
            this.btnViewBasePWD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnViewBasePWD_MouseClick);
            this.btnViewBasePWD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnViewBasePWD_MouseDown);
            this.btnViewGenPWD.BackColor = System.Drawing.SystemColors.Info;
            this.btnViewGenPWD.FlatAppearance.BorderSize = 0;
            this.btnViewGenPWD.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Info;
            this.btnViewGenPWD.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.btnViewGenPWD, "btnViewGenPWD");
            this.btnViewGenPWD.Image = global::PasswordGen.Properties.Resources.ViewPWD;
            this.btnViewGenPWD.Name = "btnViewGenPWD";
            this.btnViewGenPWD.TabStop = false;
            this.btnViewGenPWD.UseVisualStyleBackColor = false;
            this.btnViewGenPWD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnViewGenPWD_MouseClick);
            this.btnViewGenPWD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnViewGenPWD_MouseDown);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnViewGenPWD);
            this.Controls.Add(this.btnViewBasePWD);
            this.Controls.Add(this.tbRegenCnt);
            this.Controls.Add(this.btnRegenrate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnRevert);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvSiteList);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.tbGenPassword);
            this.Controls.Add(this.gbOptions);
            this.Controls.Add(this.nudMax);
            this.Controls.Add(this.nudMin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbURL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbBasePWD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPWDGen";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).EndInit();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

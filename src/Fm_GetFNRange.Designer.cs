namespace KKM_PrivoNex_Utility
{
    partial class Fm_GetFNRange
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtEndNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStartNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbFormat = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TxtPunkt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtLarekCount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtNumOfCitizens = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GrpCSVParams = new System.Windows.Forms.GroupBox();
            this.CmbEncoding = new System.Windows.Forms.ComboBox();
            this.CmbStringDelimiter = new System.Windows.Forms.ComboBox();
            this.CmbFractionDelimiter = new System.Windows.Forms.ComboBox();
            this.CmbFieldDelimiter = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GrpCSVParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(231, 399);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "Сохранить";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(312, 399);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Закрыть";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Имя файла для сохранения:";
            // 
            // txtSavePath
            // 
            this.txtSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSavePath.Location = new System.Drawing.Point(15, 207);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(349, 20);
            this.txtSavePath.TabIndex = 3;
            this.txtSavePath.TextChanged += new System.EventHandler(this.TxtSavePath_TextChanged);
            this.txtSavePath.Validating += new System.ComponentModel.CancelEventHandler(this.TxtSavePath_Validating);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(363, 206);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(26, 22);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtEndNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtStartNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 81);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Диапазон номеров документов";
            // 
            // txtEndNumber
            // 
            this.txtEndNumber.Location = new System.Drawing.Point(262, 49);
            this.txtEndNumber.Name = "txtEndNumber";
            this.txtEndNumber.Size = new System.Drawing.Size(100, 20);
            this.txtEndNumber.TabIndex = 5;
            this.txtEndNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEndNumber.TextChanged += new System.EventHandler(this.TxtStartNumber_TextChanged);
            this.txtEndNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            this.txtEndNumber.Validating += new System.ComponentModel.CancelEventHandler(this.TxtStartNumber_Validating);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(262, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Конечный номер";
            // 
            // txtStartNumber
            // 
            this.txtStartNumber.Location = new System.Drawing.Point(143, 49);
            this.txtStartNumber.Name = "txtStartNumber";
            this.txtStartNumber.Size = new System.Drawing.Size(100, 20);
            this.txtStartNumber.TabIndex = 4;
            this.txtStartNumber.Text = "1";
            this.txtStartNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartNumber.TextChanged += new System.EventHandler(this.TxtStartNumber_TextChanged);
            this.txtStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            this.txtStartNumber.Validating += new System.ComponentModel.CancelEventHandler(this.TxtStartNumber_Validating);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(143, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Начальный номер (с 1)";
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "crpt";
            this.sfd.Filter = "CRPT Files (*.crpt)|*.crpt";
            this.sfd.RestoreDirectory = true;
            this.sfd.SupportMultiDottedExtensions = true;
            this.sfd.Title = "Сохранить отчёт как";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslProgress,
            this.tsProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 425);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(399, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 10;
            // 
            // tslProgress
            // 
            this.tslProgress.AutoSize = false;
            this.tslProgress.Name = "tslProgress";
            this.tslProgress.Size = new System.Drawing.Size(182, 17);
            this.tslProgress.Spring = true;
            this.tslProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsProgress
            // 
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(200, 16);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Формат файла:";
            // 
            // CmbFormat
            // 
            this.CmbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFormat.FormattingEnabled = true;
            this.CmbFormat.Items.AddRange(new object[] {
            "CRPT (формат для выгрузки в ЦРПТ)",
            "CSV (разделители запятые)",
            "TXT (полный список полей документов)"});
            this.CmbFormat.Location = new System.Drawing.Point(102, 237);
            this.CmbFormat.Name = "CmbFormat";
            this.CmbFormat.Size = new System.Drawing.Size(288, 21);
            this.CmbFormat.TabIndex = 6;
            this.CmbFormat.SelectedIndexChanged += new System.EventHandler(this.CmbFormat_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.TxtPunkt);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.TxtLarekCount);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.TxtNumOfCitizens);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(378, 87);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Параметры";
            // 
            // TxtPunkt
            // 
            this.TxtPunkt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPunkt.Location = new System.Drawing.Point(82, 24);
            this.TxtPunkt.Name = "TxtPunkt";
            this.TxtPunkt.Size = new System.Drawing.Size(290, 20);
            this.TxtPunkt.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Субъект РФ";
            // 
            // TxtLarekCount
            // 
            this.TxtLarekCount.Location = new System.Drawing.Point(292, 56);
            this.TxtLarekCount.Name = "TxtLarekCount";
            this.TxtLarekCount.Size = new System.Drawing.Size(57, 20);
            this.TxtLarekCount.TabIndex = 5;
            this.TxtLarekCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(145, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Количество торговых точек";
            // 
            // TxtNumOfCitizens
            // 
            this.TxtNumOfCitizens.Location = new System.Drawing.Point(82, 56);
            this.TxtNumOfCitizens.Name = "TxtNumOfCitizens";
            this.TxtNumOfCitizens.Size = new System.Drawing.Size(57, 20);
            this.TxtNumOfCitizens.TabIndex = 3;
            this.TxtNumOfCitizens.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Численность";
            // 
            // GrpCSVParams
            // 
            this.GrpCSVParams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpCSVParams.Controls.Add(this.CmbEncoding);
            this.GrpCSVParams.Controls.Add(this.CmbStringDelimiter);
            this.GrpCSVParams.Controls.Add(this.CmbFractionDelimiter);
            this.GrpCSVParams.Controls.Add(this.CmbFieldDelimiter);
            this.GrpCSVParams.Controls.Add(this.label12);
            this.GrpCSVParams.Controls.Add(this.label11);
            this.GrpCSVParams.Controls.Add(this.label10);
            this.GrpCSVParams.Controls.Add(this.label9);
            this.GrpCSVParams.Location = new System.Drawing.Point(12, 267);
            this.GrpCSVParams.Name = "GrpCSVParams";
            this.GrpCSVParams.Size = new System.Drawing.Size(378, 126);
            this.GrpCSVParams.TabIndex = 7;
            this.GrpCSVParams.TabStop = false;
            this.GrpCSVParams.Text = "Параметры формата CSV";
            // 
            // CmbEncoding
            // 
            this.CmbEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbEncoding.FormattingEnabled = true;
            this.CmbEncoding.Location = new System.Drawing.Point(74, 94);
            this.CmbEncoding.Name = "CmbEncoding";
            this.CmbEncoding.Size = new System.Drawing.Size(288, 21);
            this.CmbEncoding.Sorted = true;
            this.CmbEncoding.TabIndex = 7;
            // 
            // CmbStringDelimiter
            // 
            this.CmbStringDelimiter.FormattingEnabled = true;
            this.CmbStringDelimiter.Items.AddRange(new object[] {
            "\"",
            "\'"});
            this.CmbStringDelimiter.Location = new System.Drawing.Point(203, 68);
            this.CmbStringDelimiter.Name = "CmbStringDelimiter";
            this.CmbStringDelimiter.Size = new System.Drawing.Size(50, 21);
            this.CmbStringDelimiter.TabIndex = 6;
            // 
            // CmbFractionDelimiter
            // 
            this.CmbFractionDelimiter.DropDownWidth = 50;
            this.CmbFractionDelimiter.FormattingEnabled = true;
            this.CmbFractionDelimiter.Items.AddRange(new object[] {
            ".",
            ","});
            this.CmbFractionDelimiter.Location = new System.Drawing.Point(203, 46);
            this.CmbFractionDelimiter.Name = "CmbFractionDelimiter";
            this.CmbFractionDelimiter.Size = new System.Drawing.Size(50, 21);
            this.CmbFractionDelimiter.TabIndex = 5;
            // 
            // CmbFieldDelimiter
            // 
            this.CmbFieldDelimiter.DropDownWidth = 50;
            this.CmbFieldDelimiter.FormattingEnabled = true;
            this.CmbFieldDelimiter.Items.AddRange(new object[] {
            ";",
            ","});
            this.CmbFieldDelimiter.Location = new System.Drawing.Point(203, 24);
            this.CmbFieldDelimiter.Name = "CmbFieldDelimiter";
            this.CmbFieldDelimiter.Size = new System.Drawing.Size(50, 21);
            this.CmbFieldDelimiter.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Кодировка";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Ограничитель строк";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(191, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Разделитель целой и дробной части";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Разделитель полей в файле";
            // 
            // Fm_GetFNRange
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(399, 447);
            this.Controls.Add(this.GrpCSVParams);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CmbFormat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtSavePath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(415, 486);
            this.Name = "Fm_GetFNRange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Считывание диапазона документов из ФН";
            this.Load += new System.EventHandler(this.Fm_GetFNRange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GrpCSVParams.ResumeLayout(false);
            this.GrpCSVParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtEndNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStartNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslProgress;
        private System.Windows.Forms.ToolStripProgressBar tsProgress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbFormat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TxtPunkt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TxtLarekCount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtNumOfCitizens;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox GrpCSVParams;
        private System.Windows.Forms.ComboBox CmbEncoding;
        private System.Windows.Forms.ComboBox CmbStringDelimiter;
        private System.Windows.Forms.ComboBox CmbFractionDelimiter;
        private System.Windows.Forms.ComboBox CmbFieldDelimiter;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
    }
}

namespace KKM_PrivoNex_Utility
{
    partial class Fm_FiskalReg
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fm_FiskalReg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_Close = new System.Windows.Forms.Button();
            this.bt_Registr = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ed_Place2 = new System.Windows.Forms.TextBox();
            this.MyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.ed_Place1 = new System.Windows.Forms.TextBox();
            this.ed_Adress6 = new System.Windows.Forms.TextBox();
            this.ed_Adress5 = new System.Windows.Forms.TextBox();
            this.ed_Adress4 = new System.Windows.Forms.TextBox();
            this.ed_Adress3 = new System.Windows.Forms.TextBox();
            this.ed_Adress2 = new System.Windows.Forms.TextBox();
            this.ed_Adress1 = new System.Windows.Forms.TextBox();
            this.ed_UserName6 = new System.Windows.Forms.TextBox();
            this.ed_UserName5 = new System.Windows.Forms.TextBox();
            this.ed_UserName4 = new System.Windows.Forms.TextBox();
            this.ed_UserName3 = new System.Windows.Forms.TextBox();
            this.ed_UserName2 = new System.Windows.Forms.TextBox();
            this.ed_UserName1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_Insurance = new System.Windows.Forms.CheckBox();
            this.cb_lombard = new System.Windows.Forms.CheckBox();
            this.cb_TMT = new System.Windows.Forms.CheckBox();
            this.ed_AutomatNum = new System.Windows.Forms.TextBox();
            this.EmptyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.cb_offline = new System.Windows.Forms.CheckBox();
            this.cb_InternetCalc = new System.Windows.Forms.CheckBox();
            this.cb_akcis = new System.Windows.Forms.CheckBox();
            this.cb_prntr_in_automat = new System.Windows.Forms.CheckBox();
            this.cb_Shifrovan = new System.Windows.Forms.CheckBox();
            this.cb_azart = new System.Windows.Forms.CheckBox();
            this.cb_lotery = new System.Windows.Forms.CheckBox();
            this.cb_BSO = new System.Windows.Forms.CheckBox();
            this.cb_Service = new System.Windows.Forms.CheckBox();
            this.cb_automat = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReRegReasons = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lb_SelectedNlgTtypes = new System.Windows.Forms.Label();
            this.bt_NalogSystem = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ed_INN = new System.Windows.Forms.TextBox();
            this.ed_RegNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.buttonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Menue = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_GetRegInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.miLoadFromKKM = new System.Windows.Forms.ToolStripMenuItem();
            this.miLoadFromServer = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileRegistration = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileRegistration = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MyContextMenu.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Menue.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.bt_Close);
            this.panel1.Controls.Add(this.bt_Registr);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 556);
            this.panel1.TabIndex = 0;
            // 
            // bt_Close
            // 
            this.bt_Close.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.bt_Close.Image = ((System.Drawing.Image)(resources.GetObject("bt_Close.Image")));
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(599, 511);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(111, 32);
            this.bt_Close.TabIndex = 5;
            this.bt_Close.Text = "   Закрыть";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.Bt_Close_Click);
            // 
            // bt_Registr
            // 
            this.bt_Registr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_Registr.BackgroundImage")));
            this.bt_Registr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_Registr.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bt_Registr.ForeColor = System.Drawing.Color.Navy;
            this.bt_Registr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Registr.Location = new System.Drawing.Point(460, 510);
            this.bt_Registr.Name = "bt_Registr";
            this.bt_Registr.Size = new System.Drawing.Size(133, 33);
            this.bt_Registr.TabIndex = 4;
            this.bt_Registr.Tag = "";
            this.bt_Registr.Text = "Выполнить";
            this.bt_Registr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Registr.UseVisualStyleBackColor = true;
            this.bt_Registr.Click += new System.EventHandler(this.Bt_Registr_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.ed_Place2);
            this.groupBox2.Controls.Add(this.ed_Place1);
            this.groupBox2.Controls.Add(this.ed_Adress6);
            this.groupBox2.Controls.Add(this.ed_Adress5);
            this.groupBox2.Controls.Add(this.ed_Adress4);
            this.groupBox2.Controls.Add(this.ed_Adress3);
            this.groupBox2.Controls.Add(this.ed_Adress2);
            this.groupBox2.Controls.Add(this.ed_Adress1);
            this.groupBox2.Controls.Add(this.ed_UserName6);
            this.groupBox2.Controls.Add(this.ed_UserName5);
            this.groupBox2.Controls.Add(this.ed_UserName4);
            this.groupBox2.Controls.Add(this.ed_UserName3);
            this.groupBox2.Controls.Add(this.ed_UserName2);
            this.groupBox2.Controls.Add(this.ed_UserName1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(355, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 363);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // ed_Place2
            // 
            this.ed_Place2.BackColor = System.Drawing.Color.White;
            this.ed_Place2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Place2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Place2.ContextMenuStrip = this.MyContextMenu;
            this.ed_Place2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Place2.ForeColor = System.Drawing.Color.Navy;
            this.ed_Place2.Location = new System.Drawing.Point(31, 332);
            this.ed_Place2.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Place2.MaxLength = 24;
            this.ed_Place2.Name = "ed_Place2";
            this.ed_Place2.Size = new System.Drawing.Size(257, 21);
            this.ed_Place2.TabIndex = 74;
            this.ed_Place2.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Place2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Place2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // MyContextMenu
            // 
            this.MyContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cut,
            this.Copy,
            this.Paste});
            this.MyContextMenu.Name = "ContextMenu";
            this.MyContextMenu.Size = new System.Drawing.Size(140, 70);
            // 
            // Cut
            // 
            this.Cut.Name = "Cut";
            this.Cut.Size = new System.Drawing.Size(139, 22);
            this.Cut.Text = "Вырезать";
            this.Cut.Click += new System.EventHandler(this.Cut_Click);
            // 
            // Copy
            // 
            this.Copy.Name = "Copy";
            this.Copy.Size = new System.Drawing.Size(139, 22);
            this.Copy.Text = "Копировать";
            this.Copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // Paste
            // 
            this.Paste.Name = "Paste";
            this.Paste.Size = new System.Drawing.Size(139, 22);
            this.Paste.Text = "Вставить";
            this.Paste.Click += new System.EventHandler(this.Paste_Click);
            // 
            // ed_Place1
            // 
            this.ed_Place1.BackColor = System.Drawing.Color.White;
            this.ed_Place1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Place1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Place1.ContextMenuStrip = this.MyContextMenu;
            this.ed_Place1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Place1.ForeColor = System.Drawing.Color.Navy;
            this.ed_Place1.Location = new System.Drawing.Point(31, 312);
            this.ed_Place1.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Place1.MaxLength = 24;
            this.ed_Place1.Name = "ed_Place1";
            this.ed_Place1.Size = new System.Drawing.Size(257, 21);
            this.ed_Place1.TabIndex = 73;
            this.ed_Place1.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Place1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Place1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress6
            // 
            this.ed_Adress6.BackColor = System.Drawing.Color.White;
            this.ed_Adress6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress6.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress6.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress6.Location = new System.Drawing.Point(31, 273);
            this.ed_Adress6.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress6.MaxLength = 24;
            this.ed_Adress6.Name = "ed_Adress6";
            this.ed_Adress6.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress6.TabIndex = 72;
            this.ed_Adress6.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress5
            // 
            this.ed_Adress5.BackColor = System.Drawing.Color.White;
            this.ed_Adress5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress5.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress5.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress5.Location = new System.Drawing.Point(31, 253);
            this.ed_Adress5.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress5.MaxLength = 24;
            this.ed_Adress5.Name = "ed_Adress5";
            this.ed_Adress5.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress5.TabIndex = 71;
            this.ed_Adress5.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress4
            // 
            this.ed_Adress4.BackColor = System.Drawing.Color.White;
            this.ed_Adress4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress4.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress4.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress4.Location = new System.Drawing.Point(31, 233);
            this.ed_Adress4.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress4.MaxLength = 24;
            this.ed_Adress4.Name = "ed_Adress4";
            this.ed_Adress4.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress4.TabIndex = 70;
            this.ed_Adress4.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress3
            // 
            this.ed_Adress3.BackColor = System.Drawing.Color.White;
            this.ed_Adress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress3.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress3.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress3.Location = new System.Drawing.Point(31, 213);
            this.ed_Adress3.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress3.MaxLength = 24;
            this.ed_Adress3.Name = "ed_Adress3";
            this.ed_Adress3.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress3.TabIndex = 69;
            this.ed_Adress3.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress2
            // 
            this.ed_Adress2.BackColor = System.Drawing.Color.White;
            this.ed_Adress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress2.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress2.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress2.Location = new System.Drawing.Point(31, 193);
            this.ed_Adress2.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress2.MaxLength = 24;
            this.ed_Adress2.Name = "ed_Adress2";
            this.ed_Adress2.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress2.TabIndex = 68;
            this.ed_Adress2.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_Adress1
            // 
            this.ed_Adress1.BackColor = System.Drawing.Color.White;
            this.ed_Adress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_Adress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Adress1.ContextMenuStrip = this.MyContextMenu;
            this.ed_Adress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_Adress1.ForeColor = System.Drawing.Color.Navy;
            this.ed_Adress1.Location = new System.Drawing.Point(31, 173);
            this.ed_Adress1.Margin = new System.Windows.Forms.Padding(1);
            this.ed_Adress1.MaxLength = 24;
            this.ed_Adress1.Name = "ed_Adress1";
            this.ed_Adress1.Size = new System.Drawing.Size(257, 21);
            this.ed_Adress1.TabIndex = 67;
            this.ed_Adress1.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_Adress1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_Adress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName6
            // 
            this.ed_UserName6.BackColor = System.Drawing.Color.White;
            this.ed_UserName6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName6.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName6.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName6.Location = new System.Drawing.Point(31, 130);
            this.ed_UserName6.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName6.MaxLength = 24;
            this.ed_UserName6.Name = "ed_UserName6";
            this.ed_UserName6.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName6.TabIndex = 66;
            this.ed_UserName6.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName5
            // 
            this.ed_UserName5.BackColor = System.Drawing.Color.White;
            this.ed_UserName5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName5.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName5.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName5.Location = new System.Drawing.Point(31, 110);
            this.ed_UserName5.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName5.MaxLength = 24;
            this.ed_UserName5.Name = "ed_UserName5";
            this.ed_UserName5.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName5.TabIndex = 65;
            this.ed_UserName5.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName4
            // 
            this.ed_UserName4.BackColor = System.Drawing.Color.White;
            this.ed_UserName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName4.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName4.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName4.Location = new System.Drawing.Point(31, 90);
            this.ed_UserName4.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName4.MaxLength = 24;
            this.ed_UserName4.Name = "ed_UserName4";
            this.ed_UserName4.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName4.TabIndex = 64;
            this.ed_UserName4.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName3
            // 
            this.ed_UserName3.BackColor = System.Drawing.Color.White;
            this.ed_UserName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName3.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName3.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName3.Location = new System.Drawing.Point(31, 70);
            this.ed_UserName3.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName3.MaxLength = 24;
            this.ed_UserName3.Name = "ed_UserName3";
            this.ed_UserName3.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName3.TabIndex = 63;
            this.ed_UserName3.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName2
            // 
            this.ed_UserName2.BackColor = System.Drawing.Color.White;
            this.ed_UserName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName2.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName2.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName2.Location = new System.Drawing.Point(31, 50);
            this.ed_UserName2.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName2.MaxLength = 24;
            this.ed_UserName2.Name = "ed_UserName2";
            this.ed_UserName2.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName2.TabIndex = 62;
            this.ed_UserName2.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // ed_UserName1
            // 
            this.ed_UserName1.BackColor = System.Drawing.Color.White;
            this.ed_UserName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed_UserName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_UserName1.ContextMenuStrip = this.MyContextMenu;
            this.ed_UserName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ed_UserName1.ForeColor = System.Drawing.Color.Navy;
            this.ed_UserName1.Location = new System.Drawing.Point(31, 30);
            this.ed_UserName1.Margin = new System.Windows.Forms.Padding(1);
            this.ed_UserName1.MaxLength = 24;
            this.ed_UserName1.Name = "ed_UserName1";
            this.ed_UserName1.Size = new System.Drawing.Size(257, 21);
            this.ed_UserName1.TabIndex = 61;
            this.ed_UserName1.TextChanged += new System.EventHandler(this.LongTextChanged);
            this.ed_UserName1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LongText_KeyDown);
            this.ed_UserName1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LongText_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(32, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 17);
            this.label7.TabIndex = 59;
            this.label7.Text = "Адрес расчётов";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(30, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(194, 17);
            this.label8.TabIndex = 61;
            this.label8.Text = "Наименование пользователя";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(32, 294);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 17);
            this.label9.TabIndex = 60;
            this.label9.Text = "Место расчётов";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.cb_Insurance);
            this.groupBox4.Controls.Add(this.cb_lombard);
            this.groupBox4.Controls.Add(this.cb_TMT);
            this.groupBox4.Controls.Add(this.ed_AutomatNum);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.cb_offline);
            this.groupBox4.Controls.Add(this.cb_InternetCalc);
            this.groupBox4.Controls.Add(this.cb_akcis);
            this.groupBox4.Controls.Add(this.cb_prntr_in_automat);
            this.groupBox4.Controls.Add(this.cb_Shifrovan);
            this.groupBox4.Controls.Add(this.cb_azart);
            this.groupBox4.Controls.Add(this.cb_lotery);
            this.groupBox4.Controls.Add(this.cb_BSO);
            this.groupBox4.Controls.Add(this.cb_Service);
            this.groupBox4.Controls.Add(this.cb_automat);
            this.groupBox4.Location = new System.Drawing.Point(9, 385);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(701, 120);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // cb_Insurance
            // 
            this.cb_Insurance.AutoSize = true;
            this.cb_Insurance.Location = new System.Drawing.Point(538, 65);
            this.cb_Insurance.Name = "cb_Insurance";
            this.cb_Insurance.Size = new System.Drawing.Size(152, 17);
            this.cb_Insurance.TabIndex = 12;
            this.cb_Insurance.Text = "Страховая деятельность";
            this.cb_Insurance.UseVisualStyleBackColor = true;
            // 
            // cb_lombard
            // 
            this.cb_lombard.AutoSize = true;
            this.cb_lombard.Location = new System.Drawing.Point(538, 42);
            this.cb_lombard.Name = "cb_lombard";
            this.cb_lombard.Size = new System.Drawing.Size(163, 17);
            this.cb_lombard.TabIndex = 11;
            this.cb_lombard.Text = "Ломбардная деятельность";
            this.cb_lombard.UseVisualStyleBackColor = true;
            // 
            // cb_TMT
            // 
            this.cb_TMT.AutoSize = true;
            this.cb_TMT.Location = new System.Drawing.Point(538, 19);
            this.cb_TMT.Name = "cb_TMT";
            this.cb_TMT.Size = new System.Drawing.Size(149, 17);
            this.cb_TMT.TabIndex = 10;
            this.cb_TMT.Text = "Маркированные товары";
            this.cb_TMT.UseVisualStyleBackColor = true;
            // 
            // ed_AutomatNum
            // 
            this.ed_AutomatNum.BackColor = System.Drawing.Color.White;
            this.ed_AutomatNum.ContextMenuStrip = this.EmptyMenu;
            this.ed_AutomatNum.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ed_AutomatNum.Location = new System.Drawing.Point(538, 86);
            this.ed_AutomatNum.MaxLength = 20;
            this.ed_AutomatNum.Name = "ed_AutomatNum";
            this.ed_AutomatNum.Size = new System.Drawing.Size(149, 23);
            this.ed_AutomatNum.TabIndex = 14;
            this.ed_AutomatNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EmptyMenu
            // 
            this.EmptyMenu.Name = "EmptyMenu";
            this.EmptyMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label11.Location = new System.Drawing.Point(449, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 16);
            this.label11.TabIndex = 13;
            this.label11.Text = "№ Автомата";
            // 
            // cb_offline
            // 
            this.cb_offline.AutoSize = true;
            this.cb_offline.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_offline.Location = new System.Drawing.Point(14, 42);
            this.cb_offline.Name = "cb_offline";
            this.cb_offline.Size = new System.Drawing.Size(127, 17);
            this.cb_offline.TabIndex = 1;
            this.cb_offline.Text = "Автономный режим";
            this.cb_offline.UseVisualStyleBackColor = true;
            // 
            // cb_InternetCalc
            // 
            this.cb_InternetCalc.AutoSize = true;
            this.cb_InternetCalc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_InternetCalc.Location = new System.Drawing.Point(14, 65);
            this.cb_InternetCalc.Name = "cb_InternetCalc";
            this.cb_InternetCalc.Size = new System.Drawing.Size(155, 17);
            this.cb_InternetCalc.TabIndex = 2;
            this.cb_InternetCalc.Text = "Расчёты в сети Интернет";
            this.cb_InternetCalc.UseVisualStyleBackColor = true;
            // 
            // cb_akcis
            // 
            this.cb_akcis.AutoSize = true;
            this.cb_akcis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_akcis.Location = new System.Drawing.Point(346, 19);
            this.cb_akcis.Name = "cb_akcis";
            this.cb_akcis.Size = new System.Drawing.Size(186, 17);
            this.cb_akcis.TabIndex = 7;
            this.cb_akcis.Text = "Продажа подакцизных товаров";
            this.cb_akcis.UseVisualStyleBackColor = true;
            // 
            // cb_prntr_in_automat
            // 
            this.cb_prntr_in_automat.AutoSize = true;
            this.cb_prntr_in_automat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_prntr_in_automat.Location = new System.Drawing.Point(346, 42);
            this.cb_prntr_in_automat.Name = "cb_prntr_in_automat";
            this.cb_prntr_in_automat.Size = new System.Drawing.Size(129, 17);
            this.cb_prntr_in_automat.TabIndex = 8;
            this.cb_prntr_in_automat.Text = "Принтер в автомате";
            this.cb_prntr_in_automat.UseVisualStyleBackColor = true;
            // 
            // cb_Shifrovan
            // 
            this.cb_Shifrovan.AutoSize = true;
            this.cb_Shifrovan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Shifrovan.Location = new System.Drawing.Point(346, 65);
            this.cb_Shifrovan.Name = "cb_Shifrovan";
            this.cb_Shifrovan.Size = new System.Drawing.Size(137, 17);
            this.cb_Shifrovan.TabIndex = 9;
            this.cb_Shifrovan.Text = "Признак шифрования";
            this.cb_Shifrovan.UseVisualStyleBackColor = true;
            // 
            // cb_azart
            // 
            this.cb_azart.AutoSize = true;
            this.cb_azart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_azart.Location = new System.Drawing.Point(186, 65);
            this.cb_azart.Name = "cb_azart";
            this.cb_azart.Size = new System.Drawing.Size(159, 17);
            this.cb_azart.TabIndex = 6;
            this.cb_azart.Text = "Проведение азартных игр";
            this.cb_azart.UseVisualStyleBackColor = true;
            // 
            // cb_lotery
            // 
            this.cb_lotery.AutoSize = true;
            this.cb_lotery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_lotery.Location = new System.Drawing.Point(186, 42);
            this.cb_lotery.Name = "cb_lotery";
            this.cb_lotery.Size = new System.Drawing.Size(132, 17);
            this.cb_lotery.TabIndex = 5;
            this.cb_lotery.Text = "Проведение лотерей";
            this.cb_lotery.UseVisualStyleBackColor = true;
            // 
            // cb_BSO
            // 
            this.cb_BSO.AutoSize = true;
            this.cb_BSO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_BSO.Location = new System.Drawing.Point(186, 19);
            this.cb_BSO.Name = "cb_BSO";
            this.cb_BSO.Size = new System.Drawing.Size(95, 17);
            this.cb_BSO.TabIndex = 4;
            this.cb_BSO.Text = "Система БСО";
            this.cb_BSO.UseVisualStyleBackColor = true;
            // 
            // cb_Service
            // 
            this.cb_Service.AutoSize = true;
            this.cb_Service.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Service.Location = new System.Drawing.Point(14, 86);
            this.cb_Service.Name = "cb_Service";
            this.cb_Service.Size = new System.Drawing.Size(89, 17);
            this.cb_Service.TabIndex = 3;
            this.cb_Service.Text = "Сфера услуг";
            this.cb_Service.UseVisualStyleBackColor = true;
            // 
            // cb_automat
            // 
            this.cb_automat.AutoSize = true;
            this.cb_automat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_automat.Location = new System.Drawing.Point(14, 19);
            this.cb_automat.Name = "cb_automat";
            this.cb_automat.Size = new System.Drawing.Size(147, 17);
            this.cb_automat.TabIndex = 0;
            this.cb_automat.Text = "Автоматический режим";
            this.cb_automat.UseVisualStyleBackColor = true;
            this.cb_automat.CheckedChanged += new System.EventHandler(this.Cb_automat_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ReRegReasons);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.ed_INN);
            this.groupBox1.Controls.Add(this.ed_RegNum);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(9, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 362);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ReRegReasons
            // 
            this.ReRegReasons.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.ReRegReasons.ForeColor = System.Drawing.Color.DarkBlue;
            this.ReRegReasons.Location = new System.Drawing.Point(56, 313);
            this.ReRegReasons.Name = "ReRegReasons";
            this.ReRegReasons.Size = new System.Drawing.Size(225, 31);
            this.ReRegReasons.TabIndex = 5;
            this.ReRegReasons.Text = "Причины перерегистрации";
            this.ReRegReasons.UseVisualStyleBackColor = true;
            this.ReRegReasons.Click += new System.EventHandler(this.ReRegReasons_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lb_SelectedNlgTtypes);
            this.panel4.Controls.Add(this.bt_NalogSystem);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(8, 145);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(316, 148);
            this.panel4.TabIndex = 4;
            // 
            // lb_SelectedNlgTtypes
            // 
            this.lb_SelectedNlgTtypes.BackColor = System.Drawing.Color.Transparent;
            this.lb_SelectedNlgTtypes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_SelectedNlgTtypes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Italic);
            this.lb_SelectedNlgTtypes.Location = new System.Drawing.Point(4, 31);
            this.lb_SelectedNlgTtypes.Name = "lb_SelectedNlgTtypes";
            this.lb_SelectedNlgTtypes.Size = new System.Drawing.Size(304, 110);
            this.lb_SelectedNlgTtypes.TabIndex = 2;
            // 
            // bt_NalogSystem
            // 
            this.bt_NalogSystem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bt_NalogSystem.Location = new System.Drawing.Point(224, 3);
            this.bt_NalogSystem.Name = "bt_NalogSystem";
            this.bt_NalogSystem.Size = new System.Drawing.Size(84, 25);
            this.bt_NalogSystem.TabIndex = 1;
            this.bt_NalogSystem.Text = "Выбрать";
            this.bt_NalogSystem.UseVisualStyleBackColor = true;
            this.bt_NalogSystem.Click += new System.EventHandler(this.Bt_NalogSystem_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(209, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Система налогообложения";
            // 
            // ed_INN
            // 
            this.ed_INN.BackColor = System.Drawing.Color.White;
            this.ed_INN.ContextMenuStrip = this.EmptyMenu;
            this.ed_INN.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ed_INN.Location = new System.Drawing.Point(6, 90);
            this.ed_INN.MaxLength = 12;
            this.ed_INN.Name = "ed_INN";
            this.ed_INN.Size = new System.Drawing.Size(153, 23);
            this.ed_INN.TabIndex = 2;
            this.ed_INN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ed_INN.TextChanged += new System.EventHandler(this.Ed_INN_TextChanged);
            this.ed_INN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_RegNum_KeyPress);
            // 
            // ed_RegNum
            // 
            this.ed_RegNum.BackColor = System.Drawing.Color.White;
            this.ed_RegNum.ContextMenuStrip = this.EmptyMenu;
            this.ed_RegNum.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ed_RegNum.Location = new System.Drawing.Point(6, 36);
            this.ed_RegNum.MaxLength = 16;
            this.ed_RegNum.Name = "ed_RegNum";
            this.ed_RegNum.Size = new System.Drawing.Size(153, 23);
            this.ed_RegNum.TabIndex = 1;
            this.ed_RegNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ed_RegNum.TextChanged += new System.EventHandler(this.Ed_RegNum_TextChanged);
            this.ed_RegNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_RegNum_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "ИНН";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(169, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Регистрационный номер";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "ВВЕДИТЕ НЕОБХОДИМЫЕ РЕКВИЗИТЫ: ";
            // 
            // OpenFile
            // 
            this.OpenFile.FileName = "OFD_List_Default.ini";
            this.OpenFile.Filter = "Файл реквизитов ОФД серверов|*.ini|Все файлы|*.*";
            // 
            // buttonToolTip
            // 
            this.buttonToolTip.IsBalloon = true;
            this.buttonToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.buttonToolTip.ToolTipTitle = "Подсказка";
            // 
            // Menue
            // 
            this.Menue.BackColor = System.Drawing.Color.Transparent;
            this.Menue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Menue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.mi_GetRegInfo});
            this.Menue.Location = new System.Drawing.Point(0, 0);
            this.Menue.Name = "Menue";
            this.Menue.Size = new System.Drawing.Size(730, 24);
            this.Menue.TabIndex = 6;
            // 
            // miFile
            // 
            this.miFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Open,
            this.mi_Save});
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(49, 20);
            this.miFile.Text = "Файл";
            // 
            // mi_Open
            // 
            this.mi_Open.Image = ((System.Drawing.Image)(resources.GetObject("mi_Open.Image")));
            this.mi_Open.Name = "mi_Open";
            this.mi_Open.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.mi_Open.Size = new System.Drawing.Size(338, 22);
            this.mi_Open.Text = "Открыть файл с данными регистрации";
            this.mi_Open.Click += new System.EventHandler(this.Mi_Open_Click);
            // 
            // mi_Save
            // 
            this.mi_Save.Image = ((System.Drawing.Image)(resources.GetObject("mi_Save.Image")));
            this.mi_Save.Name = "mi_Save";
            this.mi_Save.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.mi_Save.Size = new System.Drawing.Size(338, 22);
            this.mi_Save.Text = "Сохранить данные регистрации";
            this.mi_Save.Click += new System.EventHandler(this.Mi_Save_Click);
            // 
            // mi_GetRegInfo
            // 
            this.mi_GetRegInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLoadFromKKM,
            this.miLoadFromServer});
            this.mi_GetRegInfo.Name = "mi_GetRegInfo";
            this.mi_GetRegInfo.Size = new System.Drawing.Size(138, 20);
            this.mi_GetRegInfo.Text = "Данные регистрации";
            // 
            // miLoadFromKKM
            // 
            this.miLoadFromKKM.Image = ((System.Drawing.Image)(resources.GetObject("miLoadFromKKM.Image")));
            this.miLoadFromKKM.Name = "miLoadFromKKM";
            this.miLoadFromKKM.Size = new System.Drawing.Size(188, 22);
            this.miLoadFromKKM.Text = "Считать из ККТ";
            this.miLoadFromKKM.Click += new System.EventHandler(this.MiLoadFromKKM_Click);
            // 
            // miLoadFromServer
            // 
            this.miLoadFromServer.Image = ((System.Drawing.Image)(resources.GetObject("miLoadFromServer.Image")));
            this.miLoadFromServer.Name = "miLoadFromServer";
            this.miLoadFromServer.Size = new System.Drawing.Size(188, 22);
            this.miLoadFromServer.Text = "Загрузить с сервера";
            this.miLoadFromServer.Click += new System.EventHandler(this.MiLoadFromServer_Click);
            // 
            // SaveFileRegistration
            // 
            this.SaveFileRegistration.Filter = "Текстовый файл|*.txt|Все файлы|*.*";
            this.SaveFileRegistration.Title = "Сохранить файл с данными Регистрации ККМ";
            // 
            // OpenFileRegistration
            // 
            this.OpenFileRegistration.Filter = "Текстовый файл|*.txt|Все файлы|*.*";
            this.OpenFileRegistration.Title = "Открыть файл с данными Регистрации ККМ";
            // 
            // Fm_FiskalReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 585);
            this.Controls.Add(this.Menue);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(820, 720);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "Fm_FiskalReg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Регистрация/Перерегистрация";
            this.Activated += new System.EventHandler(this.Fm_FiskalReg_Activated);
            this.Load += new System.EventHandler(this.Fm_FiskalReg_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MyContextMenu.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.Menue.ResumeLayout(false);
            this.Menue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ReRegReasons;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Label lb_SelectedNlgTtypes;
        private System.Windows.Forms.Button bt_NalogSystem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ed_INN;
        private System.Windows.Forms.TextBox ed_RegNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cb_offline;
        private System.Windows.Forms.CheckBox cb_InternetCalc;
        private System.Windows.Forms.CheckBox cb_akcis;
        private System.Windows.Forms.CheckBox cb_prntr_in_automat;
        private System.Windows.Forms.CheckBox cb_Shifrovan;
        private System.Windows.Forms.CheckBox cb_azart;
        private System.Windows.Forms.CheckBox cb_lotery;
        private System.Windows.Forms.CheckBox cb_BSO;
        private System.Windows.Forms.CheckBox cb_Service;
        private System.Windows.Forms.CheckBox cb_automat;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.Button bt_Registr;
        private System.Windows.Forms.TextBox ed_UserName1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ed_UserName6;
        private System.Windows.Forms.TextBox ed_UserName5;
        private System.Windows.Forms.TextBox ed_UserName4;
        private System.Windows.Forms.TextBox ed_UserName3;
        private System.Windows.Forms.TextBox ed_UserName2;
        private System.Windows.Forms.TextBox ed_Adress6;
        private System.Windows.Forms.TextBox ed_Adress5;
        private System.Windows.Forms.TextBox ed_Adress4;
        private System.Windows.Forms.TextBox ed_Adress3;
        private System.Windows.Forms.TextBox ed_Adress2;
        private System.Windows.Forms.TextBox ed_Adress1;
        private System.Windows.Forms.TextBox ed_Place2;
        private System.Windows.Forms.TextBox ed_Place1;
        private System.Windows.Forms.ContextMenuStrip MyContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Paste;
        private System.Windows.Forms.ToolStripMenuItem Copy;
        private System.Windows.Forms.ToolStripMenuItem Cut;
        private System.Windows.Forms.ContextMenuStrip EmptyMenu;
        private System.Windows.Forms.TextBox ed_AutomatNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.ToolTip buttonToolTip;
        private System.Windows.Forms.MenuStrip Menue;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem mi_Open;
        private System.Windows.Forms.ToolStripMenuItem mi_Save;
        private System.Windows.Forms.SaveFileDialog SaveFileRegistration;
        private System.Windows.Forms.OpenFileDialog OpenFileRegistration;
        private System.Windows.Forms.ToolStripMenuItem mi_GetRegInfo;
        private System.Windows.Forms.ToolStripMenuItem miLoadFromKKM;
        private System.Windows.Forms.ToolStripMenuItem miLoadFromServer;
        private System.Windows.Forms.CheckBox cb_Insurance;
        private System.Windows.Forms.CheckBox cb_lombard;
        private System.Windows.Forms.CheckBox cb_TMT;
    }
}

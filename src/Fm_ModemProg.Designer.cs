namespace KKM_PrivoNex_Utility
{
    partial class Fm_ModemProg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fm_ModemProg));
            this.bt_GSMSet = new System.Windows.Forms.Button();
            this.ed_ModemIP = new System.Windows.Forms.TextBox();
            this.ed_Shluz = new System.Windows.Forms.TextBox();
            this.ed_Mask = new System.Windows.Forms.TextBox();
            this.ed_AccessPoint = new System.Windows.Forms.TextBox();
            this.lb_ModemIP = new System.Windows.Forms.Label();
            this.lb_Shluz = new System.Windows.Forms.Label();
            this.lb_Mask = new System.Windows.Forms.Label();
            this.lb_AccessPoint = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEth = new System.Windows.Forms.TabPage();
            this.bt_Read_Ethernet_Settings = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bt_EthernetSet = new System.Windows.Forms.Button();
            this.tabGSM = new System.Windows.Forms.TabPage();
            this.ed_Balance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.bt_Read_GSM_Settings = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ed_UserPas = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ed_UserName = new System.Windows.Forms.TextBox();
            this.tabWiFi = new System.Windows.Forms.TabPage();
            this.bt_Read_WiFi_Settings = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ed_WiFiPas = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ed_NetWork = new System.Windows.Forms.TextBox();
            this.bt_WiFiSet = new System.Windows.Forms.Button();
            this.tabOFD = new System.Windows.Forms.TabPage();
            this.ed_Login = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ed_URL_FNS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ed_TestURL = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ed_URL_OFD = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ed_OFD_INN = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_OFD = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_ReadSettings = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.bt_OFDSet = new System.Windows.Forms.Button();
            this.ed_OFDPort = new System.Windows.Forms.TextBox();
            this.ed_EServerIP = new System.Windows.Forms.TextBox();
            this.lb_EPort = new System.Windows.Forms.Label();
            this.lb_EServerIP = new System.Windows.Forms.Label();
            this.tabOISM = new System.Windows.Forms.TabPage();
            this.btReadOISM = new System.Windows.Forms.Button();
            this.btApplyOISM = new System.Windows.Forms.Button();
            this.TxtOISMPort = new System.Windows.Forms.TextBox();
            this.TxtOISMAddr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabOKP = new System.Windows.Forms.TabPage();
            this.btApplyOKP = new System.Windows.Forms.Button();
            this.btReadOKP = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOKPPort = new System.Windows.Forms.TextBox();
            this.txtOKPAdr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Menue = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.SaveFile = new System.Windows.Forms.SaveFileDialog();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabEth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabGSM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabWiFi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabOFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabOISM.SuspendLayout();
            this.tabOKP.SuspendLayout();
            this.Menue.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_GSMSet
            // 
            this.bt_GSMSet.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_GSMSet.Image = ((System.Drawing.Image)(resources.GetObject("bt_GSMSet.Image")));
            this.bt_GSMSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_GSMSet.Location = new System.Drawing.Point(314, 224);
            this.bt_GSMSet.Name = "bt_GSMSet";
            this.bt_GSMSet.Size = new System.Drawing.Size(106, 31);
            this.bt_GSMSet.TabIndex = 4;
            this.bt_GSMSet.Text = "Применить";
            this.bt_GSMSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_GSMSet.UseVisualStyleBackColor = true;
            this.bt_GSMSet.Click += new System.EventHandler(this.Bt_GSMSet_Click);
            // 
            // ed_ModemIP
            // 
            this.ed_ModemIP.BackColor = System.Drawing.Color.White;
            this.ed_ModemIP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_ModemIP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_ModemIP.ForeColor = System.Drawing.Color.Black;
            this.ed_ModemIP.Location = new System.Drawing.Point(185, 48);
            this.ed_ModemIP.MaxLength = 15;
            this.ed_ModemIP.Name = "ed_ModemIP";
            this.ed_ModemIP.Size = new System.Drawing.Size(168, 24);
            this.ed_ModemIP.TabIndex = 0;
            // 
            // ed_Shluz
            // 
            this.ed_Shluz.BackColor = System.Drawing.Color.White;
            this.ed_Shluz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Shluz.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_Shluz.ForeColor = System.Drawing.Color.Black;
            this.ed_Shluz.Location = new System.Drawing.Point(185, 131);
            this.ed_Shluz.MaxLength = 15;
            this.ed_Shluz.Name = "ed_Shluz";
            this.ed_Shluz.Size = new System.Drawing.Size(168, 24);
            this.ed_Shluz.TabIndex = 2;
            // 
            // ed_Mask
            // 
            this.ed_Mask.BackColor = System.Drawing.Color.White;
            this.ed_Mask.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Mask.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_Mask.ForeColor = System.Drawing.Color.Black;
            this.ed_Mask.Location = new System.Drawing.Point(185, 90);
            this.ed_Mask.MaxLength = 15;
            this.ed_Mask.Name = "ed_Mask";
            this.ed_Mask.Size = new System.Drawing.Size(168, 24);
            this.ed_Mask.TabIndex = 1;
            // 
            // ed_AccessPoint
            // 
            this.ed_AccessPoint.BackColor = System.Drawing.Color.White;
            this.ed_AccessPoint.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_AccessPoint.ForeColor = System.Drawing.Color.Black;
            this.ed_AccessPoint.Location = new System.Drawing.Point(180, 38);
            this.ed_AccessPoint.MaxLength = 24;
            this.ed_AccessPoint.Name = "ed_AccessPoint";
            this.ed_AccessPoint.Size = new System.Drawing.Size(188, 24);
            this.ed_AccessPoint.TabIndex = 0;
            // 
            // lb_ModemIP
            // 
            this.lb_ModemIP.AutoSize = true;
            this.lb_ModemIP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_ModemIP.ForeColor = System.Drawing.Color.Black;
            this.lb_ModemIP.Location = new System.Drawing.Point(66, 51);
            this.lb_ModemIP.Name = "lb_ModemIP";
            this.lb_ModemIP.Size = new System.Drawing.Size(90, 17);
            this.lb_ModemIP.TabIndex = 5;
            this.lb_ModemIP.Text = "IP-адрес ККТ";
            // 
            // lb_Shluz
            // 
            this.lb_Shluz.AutoSize = true;
            this.lb_Shluz.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lb_Shluz.ForeColor = System.Drawing.Color.Black;
            this.lb_Shluz.Location = new System.Drawing.Point(66, 132);
            this.lb_Shluz.Name = "lb_Shluz";
            this.lb_Shluz.Size = new System.Drawing.Size(48, 18);
            this.lb_Shluz.TabIndex = 4;
            this.lb_Shluz.Text = "Шлюз";
            // 
            // lb_Mask
            // 
            this.lb_Mask.AutoSize = true;
            this.lb_Mask.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_Mask.ForeColor = System.Drawing.Color.Black;
            this.lb_Mask.Location = new System.Drawing.Point(66, 93);
            this.lb_Mask.Name = "lb_Mask";
            this.lb_Mask.Size = new System.Drawing.Size(104, 17);
            this.lb_Mask.TabIndex = 3;
            this.lb_Mask.Text = "Маска подсети";
            // 
            // lb_AccessPoint
            // 
            this.lb_AccessPoint.AutoSize = true;
            this.lb_AccessPoint.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_AccessPoint.ForeColor = System.Drawing.Color.Black;
            this.lb_AccessPoint.Location = new System.Drawing.Point(48, 43);
            this.lb_AccessPoint.Name = "lb_AccessPoint";
            this.lb_AccessPoint.Size = new System.Drawing.Size(104, 17);
            this.lb_AccessPoint.TabIndex = 0;
            this.lb_AccessPoint.Text = "Точка доступа";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(12, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 334);
            this.panel2.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabEth);
            this.tabControl1.Controls.Add(this.tabGSM);
            this.tabControl1.Controls.Add(this.tabWiFi);
            this.tabControl1.Controls.Add(this.tabOFD);
            this.tabControl1.Controls.Add(this.tabOISM);
            this.tabControl1.Controls.Add(this.tabOKP);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tabControl1.Location = new System.Drawing.Point(7, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(441, 298);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabEth
            // 
            this.tabEth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabEth.Controls.Add(this.bt_Read_Ethernet_Settings);
            this.tabEth.Controls.Add(this.pictureBox1);
            this.tabEth.Controls.Add(this.bt_EthernetSet);
            this.tabEth.Controls.Add(this.lb_ModemIP);
            this.tabEth.Controls.Add(this.ed_ModemIP);
            this.tabEth.Controls.Add(this.ed_Mask);
            this.tabEth.Controls.Add(this.lb_Shluz);
            this.tabEth.Controls.Add(this.ed_Shluz);
            this.tabEth.Controls.Add(this.lb_Mask);
            this.tabEth.Location = new System.Drawing.Point(4, 27);
            this.tabEth.Name = "tabEth";
            this.tabEth.Padding = new System.Windows.Forms.Padding(3);
            this.tabEth.Size = new System.Drawing.Size(433, 267);
            this.tabEth.TabIndex = 0;
            this.tabEth.Text = "Ethernet";
            // 
            // bt_Read_Ethernet_Settings
            // 
            this.bt_Read_Ethernet_Settings.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_Read_Ethernet_Settings.Image = ((System.Drawing.Image)(resources.GetObject("bt_Read_Ethernet_Settings.Image")));
            this.bt_Read_Ethernet_Settings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Read_Ethernet_Settings.Location = new System.Drawing.Point(185, 224);
            this.bt_Read_Ethernet_Settings.Name = "bt_Read_Ethernet_Settings";
            this.bt_Read_Ethernet_Settings.Size = new System.Drawing.Size(106, 31);
            this.bt_Read_Ethernet_Settings.TabIndex = 4;
            this.bt_Read_Ethernet_Settings.Text = "   Считать";
            this.bt_Read_Ethernet_Settings.UseVisualStyleBackColor = true;
            this.bt_Read_Ethernet_Settings.Click += new System.EventHandler(this.Bt_Read_Ethernet_Settings_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 197);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // bt_EthernetSet
            // 
            this.bt_EthernetSet.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_EthernetSet.Image = ((System.Drawing.Image)(resources.GetObject("bt_EthernetSet.Image")));
            this.bt_EthernetSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_EthernetSet.Location = new System.Drawing.Point(314, 224);
            this.bt_EthernetSet.Name = "bt_EthernetSet";
            this.bt_EthernetSet.Size = new System.Drawing.Size(106, 31);
            this.bt_EthernetSet.TabIndex = 3;
            this.bt_EthernetSet.Text = "Применить";
            this.bt_EthernetSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_EthernetSet.UseVisualStyleBackColor = true;
            this.bt_EthernetSet.Click += new System.EventHandler(this.Bt_EthernetSet_Click);
            // 
            // tabGSM
            // 
            this.tabGSM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabGSM.Controls.Add(this.ed_Balance);
            this.tabGSM.Controls.Add(this.label8);
            this.tabGSM.Controls.Add(this.bt_Read_GSM_Settings);
            this.tabGSM.Controls.Add(this.pictureBox2);
            this.tabGSM.Controls.Add(this.label3);
            this.tabGSM.Controls.Add(this.ed_UserPas);
            this.tabGSM.Controls.Add(this.label2);
            this.tabGSM.Controls.Add(this.ed_UserName);
            this.tabGSM.Controls.Add(this.lb_AccessPoint);
            this.tabGSM.Controls.Add(this.ed_AccessPoint);
            this.tabGSM.Controls.Add(this.bt_GSMSet);
            this.tabGSM.Location = new System.Drawing.Point(4, 27);
            this.tabGSM.Name = "tabGSM";
            this.tabGSM.Padding = new System.Windows.Forms.Padding(3);
            this.tabGSM.Size = new System.Drawing.Size(433, 267);
            this.tabGSM.TabIndex = 1;
            this.tabGSM.Text = "GSM";
            // 
            // ed_Balance
            // 
            this.ed_Balance.BackColor = System.Drawing.Color.White;
            this.ed_Balance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_Balance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_Balance.ForeColor = System.Drawing.Color.Black;
            this.ed_Balance.Location = new System.Drawing.Point(181, 156);
            this.ed_Balance.MaxLength = 3;
            this.ed_Balance.Name = "ed_Balance";
            this.ed_Balance.Size = new System.Drawing.Size(69, 24);
            this.ed_Balance.TabIndex = 3;
            this.ed_Balance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_Digits_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(223, 17);
            this.label8.TabIndex = 40;
            this.label8.Text = "Баланс                  *                    #";
            // 
            // bt_Read_GSM_Settings
            // 
            this.bt_Read_GSM_Settings.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_Read_GSM_Settings.Image = ((System.Drawing.Image)(resources.GetObject("bt_Read_GSM_Settings.Image")));
            this.bt_Read_GSM_Settings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Read_GSM_Settings.Location = new System.Drawing.Point(185, 224);
            this.bt_Read_GSM_Settings.Name = "bt_Read_GSM_Settings";
            this.bt_Read_GSM_Settings.Size = new System.Drawing.Size(106, 31);
            this.bt_Read_GSM_Settings.TabIndex = 5;
            this.bt_Read_GSM_Settings.Text = "   Считать";
            this.bt_Read_GSM_Settings.UseVisualStyleBackColor = true;
            this.bt_Read_GSM_Settings.Click += new System.EventHandler(this.Bt_Read_GSM_Settings_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 197);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(48, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Пароль";
            // 
            // ed_UserPas
            // 
            this.ed_UserPas.BackColor = System.Drawing.Color.White;
            this.ed_UserPas.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_UserPas.ForeColor = System.Drawing.Color.Black;
            this.ed_UserPas.Location = new System.Drawing.Point(180, 119);
            this.ed_UserPas.MaxLength = 24;
            this.ed_UserPas.Name = "ed_UserPas";
            this.ed_UserPas.Size = new System.Drawing.Size(188, 24);
            this.ed_UserPas.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(48, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "Имя пользователя";
            // 
            // ed_UserName
            // 
            this.ed_UserName.BackColor = System.Drawing.Color.White;
            this.ed_UserName.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_UserName.ForeColor = System.Drawing.Color.Black;
            this.ed_UserName.Location = new System.Drawing.Point(180, 79);
            this.ed_UserName.MaxLength = 24;
            this.ed_UserName.Name = "ed_UserName";
            this.ed_UserName.Size = new System.Drawing.Size(188, 24);
            this.ed_UserName.TabIndex = 1;
            // 
            // tabWiFi
            // 
            this.tabWiFi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabWiFi.Controls.Add(this.bt_Read_WiFi_Settings);
            this.tabWiFi.Controls.Add(this.pictureBox3);
            this.tabWiFi.Controls.Add(this.label4);
            this.tabWiFi.Controls.Add(this.ed_WiFiPas);
            this.tabWiFi.Controls.Add(this.label5);
            this.tabWiFi.Controls.Add(this.ed_NetWork);
            this.tabWiFi.Controls.Add(this.bt_WiFiSet);
            this.tabWiFi.Location = new System.Drawing.Point(4, 27);
            this.tabWiFi.Name = "tabWiFi";
            this.tabWiFi.Padding = new System.Windows.Forms.Padding(3);
            this.tabWiFi.Size = new System.Drawing.Size(433, 267);
            this.tabWiFi.TabIndex = 2;
            this.tabWiFi.Text = "Wi-Fi";
            // 
            // bt_Read_WiFi_Settings
            // 
            this.bt_Read_WiFi_Settings.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_Read_WiFi_Settings.Image = ((System.Drawing.Image)(resources.GetObject("bt_Read_WiFi_Settings.Image")));
            this.bt_Read_WiFi_Settings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Read_WiFi_Settings.Location = new System.Drawing.Point(185, 224);
            this.bt_Read_WiFi_Settings.Name = "bt_Read_WiFi_Settings";
            this.bt_Read_WiFi_Settings.Size = new System.Drawing.Size(106, 31);
            this.bt_Read_WiFi_Settings.TabIndex = 3;
            this.bt_Read_WiFi_Settings.Text = "   Считать";
            this.bt_Read_WiFi_Settings.UseVisualStyleBackColor = true;
            this.bt_Read_WiFi_Settings.Click += new System.EventHandler(this.Bt_Read_WiFi_Settings_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 197);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.TabIndex = 20;
            this.label4.Text = "Пароль";
            // 
            // ed_WiFiPas
            // 
            this.ed_WiFiPas.BackColor = System.Drawing.Color.White;
            this.ed_WiFiPas.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_WiFiPas.ForeColor = System.Drawing.Color.Black;
            this.ed_WiFiPas.Location = new System.Drawing.Point(126, 91);
            this.ed_WiFiPas.MaxLength = 24;
            this.ed_WiFiPas.Name = "ed_WiFiPas";
            this.ed_WiFiPas.Size = new System.Drawing.Size(252, 24);
            this.ed_WiFiPas.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(16, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 17);
            this.label5.TabIndex = 17;
            this.label5.Text = "Имя сети";
            // 
            // ed_NetWork
            // 
            this.ed_NetWork.BackColor = System.Drawing.Color.White;
            this.ed_NetWork.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_NetWork.ForeColor = System.Drawing.Color.Black;
            this.ed_NetWork.Location = new System.Drawing.Point(126, 47);
            this.ed_NetWork.MaxLength = 24;
            this.ed_NetWork.Name = "ed_NetWork";
            this.ed_NetWork.Size = new System.Drawing.Size(252, 24);
            this.ed_NetWork.TabIndex = 0;
            // 
            // bt_WiFiSet
            // 
            this.bt_WiFiSet.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_WiFiSet.Image = ((System.Drawing.Image)(resources.GetObject("bt_WiFiSet.Image")));
            this.bt_WiFiSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_WiFiSet.Location = new System.Drawing.Point(314, 224);
            this.bt_WiFiSet.Name = "bt_WiFiSet";
            this.bt_WiFiSet.Size = new System.Drawing.Size(106, 31);
            this.bt_WiFiSet.TabIndex = 2;
            this.bt_WiFiSet.Text = "Применить";
            this.bt_WiFiSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_WiFiSet.UseVisualStyleBackColor = true;
            this.bt_WiFiSet.Click += new System.EventHandler(this.Bt_WiFiSet_Click);
            // 
            // tabOFD
            // 
            this.tabOFD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabOFD.Controls.Add(this.ed_Login);
            this.tabOFD.Controls.Add(this.label16);
            this.tabOFD.Controls.Add(this.ed_URL_FNS);
            this.tabOFD.Controls.Add(this.label13);
            this.tabOFD.Controls.Add(this.ed_TestURL);
            this.tabOFD.Controls.Add(this.label12);
            this.tabOFD.Controls.Add(this.ed_URL_OFD);
            this.tabOFD.Controls.Add(this.label11);
            this.tabOFD.Controls.Add(this.ed_OFD_INN);
            this.tabOFD.Controls.Add(this.label9);
            this.tabOFD.Controls.Add(this.cb_OFD);
            this.tabOFD.Controls.Add(this.label10);
            this.tabOFD.Controls.Add(this.bt_ReadSettings);
            this.tabOFD.Controls.Add(this.pictureBox4);
            this.tabOFD.Controls.Add(this.bt_OFDSet);
            this.tabOFD.Controls.Add(this.ed_OFDPort);
            this.tabOFD.Controls.Add(this.ed_EServerIP);
            this.tabOFD.Controls.Add(this.lb_EPort);
            this.tabOFD.Controls.Add(this.lb_EServerIP);
            this.tabOFD.Location = new System.Drawing.Point(4, 27);
            this.tabOFD.Name = "tabOFD";
            this.tabOFD.Size = new System.Drawing.Size(433, 267);
            this.tabOFD.TabIndex = 3;
            this.tabOFD.Text = "Сервер ОФД";
            // 
            // ed_Login
            // 
            this.ed_Login.BackColor = System.Drawing.Color.White;
            this.ed_Login.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_Login.ForeColor = System.Drawing.Color.Navy;
            this.ed_Login.Location = new System.Drawing.Point(284, 179);
            this.ed_Login.MaxLength = 48;
            this.ed_Login.Name = "ed_Login";
            this.ed_Login.Size = new System.Drawing.Size(136, 24);
            this.ed_Login.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(281, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(139, 40);
            this.label16.TabIndex = 14;
            this.label16.Text = "Электронный адрес отправителя чеков";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ed_URL_FNS
            // 
            this.ed_URL_FNS.BackColor = System.Drawing.Color.White;
            this.ed_URL_FNS.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_URL_FNS.ForeColor = System.Drawing.Color.Navy;
            this.ed_URL_FNS.Location = new System.Drawing.Point(148, 179);
            this.ed_URL_FNS.MaxLength = 48;
            this.ed_URL_FNS.Name = "ed_URL_FNS";
            this.ed_URL_FNS.Size = new System.Drawing.Size(127, 24);
            this.ed_URL_FNS.TabIndex = 11;
            this.ed_URL_FNS.Text = "www.nalog.gov.ru";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(16, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 17);
            this.label13.TabIndex = 10;
            this.label13.Text = "Сайт ФНС";
            // 
            // ed_TestURL
            // 
            this.ed_TestURL.BackColor = System.Drawing.Color.White;
            this.ed_TestURL.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_TestURL.ForeColor = System.Drawing.Color.Navy;
            this.ed_TestURL.Location = new System.Drawing.Point(284, 109);
            this.ed_TestURL.MaxLength = 48;
            this.ed_TestURL.Name = "ed_TestURL";
            this.ed_TestURL.Size = new System.Drawing.Size(136, 24);
            this.ed_TestURL.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(281, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(119, 40);
            this.label12.TabIndex = 12;
            this.label12.Text = "Адрес сайта для проверки чеков";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ed_URL_OFD
            // 
            this.ed_URL_OFD.BackColor = System.Drawing.Color.White;
            this.ed_URL_OFD.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_URL_OFD.ForeColor = System.Drawing.Color.Navy;
            this.ed_URL_OFD.Location = new System.Drawing.Point(149, 146);
            this.ed_URL_OFD.MaxLength = 48;
            this.ed_URL_OFD.Name = "ed_URL_OFD";
            this.ed_URL_OFD.Size = new System.Drawing.Size(126, 24);
            this.ed_URL_OFD.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(16, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "Сайт ОФД (хост)";
            // 
            // ed_OFD_INN
            // 
            this.ed_OFD_INN.BackColor = System.Drawing.Color.White;
            this.ed_OFD_INN.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_OFD_INN.ForeColor = System.Drawing.Color.Navy;
            this.ed_OFD_INN.Location = new System.Drawing.Point(149, 47);
            this.ed_OFD_INN.MaxLength = 12;
            this.ed_OFD_INN.Name = "ed_OFD_INN";
            this.ed_OFD_INN.Size = new System.Drawing.Size(126, 24);
            this.ed_OFD_INN.TabIndex = 3;
            this.ed_OFD_INN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_Digits_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(16, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "ИНН ОФД";
            // 
            // cb_OFD
            // 
            this.cb_OFD.BackColor = System.Drawing.Color.White;
            this.cb_OFD.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cb_OFD.ForeColor = System.Drawing.Color.Navy;
            this.cb_OFD.FormattingEnabled = true;
            this.cb_OFD.Location = new System.Drawing.Point(149, 14);
            this.cb_OFD.Name = "cb_OFD";
            this.cb_OFD.Size = new System.Drawing.Size(271, 24);
            this.cb_OFD.TabIndex = 1;
            this.cb_OFD.SelectedIndexChanged += new System.EventHandler(this.Cb_OFD_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(16, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 18);
            this.label10.TabIndex = 0;
            this.label10.Text = "ОФД";
            // 
            // bt_ReadSettings
            // 
            this.bt_ReadSettings.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_ReadSettings.Image = ((System.Drawing.Image)(resources.GetObject("bt_ReadSettings.Image")));
            this.bt_ReadSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_ReadSettings.Location = new System.Drawing.Point(185, 224);
            this.bt_ReadSettings.Name = "bt_ReadSettings";
            this.bt_ReadSettings.Size = new System.Drawing.Size(106, 31);
            this.bt_ReadSettings.TabIndex = 17;
            this.bt_ReadSettings.Text = "   Считать";
            this.bt_ReadSettings.UseVisualStyleBackColor = true;
            this.bt_ReadSettings.Click += new System.EventHandler(this.Bt_ReadSettings_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(6, 209);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 55);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 37;
            this.pictureBox4.TabStop = false;
            // 
            // bt_OFDSet
            // 
            this.bt_OFDSet.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bt_OFDSet.Image = ((System.Drawing.Image)(resources.GetObject("bt_OFDSet.Image")));
            this.bt_OFDSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_OFDSet.Location = new System.Drawing.Point(314, 224);
            this.bt_OFDSet.Name = "bt_OFDSet";
            this.bt_OFDSet.Size = new System.Drawing.Size(106, 31);
            this.bt_OFDSet.TabIndex = 16;
            this.bt_OFDSet.Text = "Применить";
            this.bt_OFDSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_OFDSet.UseVisualStyleBackColor = true;
            this.bt_OFDSet.Click += new System.EventHandler(this.Bt_OFDSet_Click);
            // 
            // ed_OFDPort
            // 
            this.ed_OFDPort.BackColor = System.Drawing.Color.White;
            this.ed_OFDPort.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_OFDPort.ForeColor = System.Drawing.Color.Navy;
            this.ed_OFDPort.Location = new System.Drawing.Point(149, 113);
            this.ed_OFDPort.MaxLength = 5;
            this.ed_OFDPort.Name = "ed_OFDPort";
            this.ed_OFDPort.Size = new System.Drawing.Size(126, 24);
            this.ed_OFDPort.TabIndex = 7;
            this.ed_OFDPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_Digits_KeyPress);
            // 
            // ed_EServerIP
            // 
            this.ed_EServerIP.BackColor = System.Drawing.Color.White;
            this.ed_EServerIP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ed_EServerIP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ed_EServerIP.ForeColor = System.Drawing.Color.Navy;
            this.ed_EServerIP.Location = new System.Drawing.Point(149, 80);
            this.ed_EServerIP.MaxLength = 15;
            this.ed_EServerIP.Name = "ed_EServerIP";
            this.ed_EServerIP.Size = new System.Drawing.Size(126, 24);
            this.ed_EServerIP.TabIndex = 5;
            // 
            // lb_EPort
            // 
            this.lb_EPort.AutoSize = true;
            this.lb_EPort.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_EPort.ForeColor = System.Drawing.Color.Black;
            this.lb_EPort.Location = new System.Drawing.Point(16, 116);
            this.lb_EPort.Name = "lb_EPort";
            this.lb_EPort.Size = new System.Drawing.Size(96, 17);
            this.lb_EPort.TabIndex = 6;
            this.lb_EPort.Text = "Порт сервера";
            // 
            // lb_EServerIP
            // 
            this.lb_EServerIP.AutoSize = true;
            this.lb_EServerIP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lb_EServerIP.ForeColor = System.Drawing.Color.Black;
            this.lb_EServerIP.Location = new System.Drawing.Point(16, 83);
            this.lb_EServerIP.Name = "lb_EServerIP";
            this.lb_EServerIP.Size = new System.Drawing.Size(127, 17);
            this.lb_EServerIP.TabIndex = 4;
            this.lb_EServerIP.Text = "Адрес сервера (IP)";
            // 
            // tabOISM
            // 
            this.tabOISM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabOISM.Controls.Add(this.btReadOISM);
            this.tabOISM.Controls.Add(this.btApplyOISM);
            this.tabOISM.Controls.Add(this.TxtOISMPort);
            this.tabOISM.Controls.Add(this.TxtOISMAddr);
            this.tabOISM.Controls.Add(this.label7);
            this.tabOISM.Controls.Add(this.label6);
            this.tabOISM.Location = new System.Drawing.Point(4, 27);
            this.tabOISM.Name = "tabOISM";
            this.tabOISM.Padding = new System.Windows.Forms.Padding(3);
            this.tabOISM.Size = new System.Drawing.Size(433, 267);
            this.tabOISM.TabIndex = 4;
            this.tabOISM.Text = "Сервер ОИСМ";
            // 
            // btReadOISM
            // 
            this.btReadOISM.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btReadOISM.Image = ((System.Drawing.Image)(resources.GetObject("btReadOISM.Image")));
            this.btReadOISM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btReadOISM.Location = new System.Drawing.Point(185, 224);
            this.btReadOISM.Name = "btReadOISM";
            this.btReadOISM.Size = new System.Drawing.Size(106, 31);
            this.btReadOISM.TabIndex = 6;
            this.btReadOISM.Text = "   Считать";
            this.btReadOISM.UseVisualStyleBackColor = true;
            this.btReadOISM.Click += new System.EventHandler(this.BtReadOISM_Click);
            // 
            // btApplyOISM
            // 
            this.btApplyOISM.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btApplyOISM.Image = ((System.Drawing.Image)(resources.GetObject("btApplyOISM.Image")));
            this.btApplyOISM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btApplyOISM.Location = new System.Drawing.Point(314, 224);
            this.btApplyOISM.Name = "btApplyOISM";
            this.btApplyOISM.Size = new System.Drawing.Size(106, 31);
            this.btApplyOISM.TabIndex = 5;
            this.btApplyOISM.Text = "Применить";
            this.btApplyOISM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btApplyOISM.UseVisualStyleBackColor = true;
            this.btApplyOISM.Click += new System.EventHandler(this.BtApplyOISM_Click);
            // 
            // TxtOISMPort
            // 
            this.TxtOISMPort.Location = new System.Drawing.Point(196, 81);
            this.TxtOISMPort.MaxLength = 5;
            this.TxtOISMPort.Name = "TxtOISMPort";
            this.TxtOISMPort.Size = new System.Drawing.Size(70, 25);
            this.TxtOISMPort.TabIndex = 3;
            this.TxtOISMPort.Text = "7788";
            this.TxtOISMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxtOISMAddr
            // 
            this.TxtOISMAddr.Location = new System.Drawing.Point(196, 38);
            this.TxtOISMAddr.MaxLength = 48;
            this.TxtOISMAddr.Name = "TxtOISMAddr";
            this.TxtOISMAddr.Size = new System.Drawing.Size(168, 25);
            this.TxtOISMAddr.TabIndex = 2;
            this.TxtOISMAddr.Text = "k-server.1-ofd.ru";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(148, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 18);
            this.label7.TabIndex = 1;
            this.label7.Text = "Порт";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label6.Location = new System.Drawing.Point(17, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "IP-адрес или имя сервера";
            // 
            // tabOKP
            // 
            this.tabOKP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabOKP.Controls.Add(this.btApplyOKP);
            this.tabOKP.Controls.Add(this.btReadOKP);
            this.tabOKP.Controls.Add(this.label15);
            this.tabOKP.Controls.Add(this.label14);
            this.tabOKP.Controls.Add(this.txtOKPPort);
            this.tabOKP.Controls.Add(this.txtOKPAdr);
            this.tabOKP.Location = new System.Drawing.Point(4, 27);
            this.tabOKP.Name = "tabOKP";
            this.tabOKP.Padding = new System.Windows.Forms.Padding(3);
            this.tabOKP.Size = new System.Drawing.Size(433, 267);
            this.tabOKP.TabIndex = 5;
            this.tabOKP.Text = "Сервер ОКП";
            this.tabOKP.Click += new System.EventHandler(this.tabOKP_Click);
            // 
            // btApplyOKP
            // 
            this.btApplyOKP.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btApplyOKP.Image = ((System.Drawing.Image)(resources.GetObject("btApplyOKP.Image")));
            this.btApplyOKP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btApplyOKP.Location = new System.Drawing.Point(321, 217);
            this.btApplyOKP.Name = "btApplyOKP";
            this.btApplyOKP.Size = new System.Drawing.Size(106, 31);
            this.btApplyOKP.TabIndex = 8;
            this.btApplyOKP.Text = "Применить";
            this.btApplyOKP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btApplyOKP.UseVisualStyleBackColor = true;
            this.btApplyOKP.Click += new System.EventHandler(this.btApplyOKP_Click);
            // 
            // btReadOKP
            // 
            this.btReadOKP.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btReadOKP.Image = ((System.Drawing.Image)(resources.GetObject("btReadOKP.Image")));
            this.btReadOKP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btReadOKP.Location = new System.Drawing.Point(193, 217);
            this.btReadOKP.Name = "btReadOKP";
            this.btReadOKP.Size = new System.Drawing.Size(106, 31);
            this.btReadOKP.TabIndex = 7;
            this.btReadOKP.Text = "   Считать";
            this.btReadOKP.UseVisualStyleBackColor = true;
            this.btReadOKP.Click += new System.EventHandler(this.btReadOKP_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label15.Location = new System.Drawing.Point(138, 119);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 17);
            this.label15.TabIndex = 6;
            this.label15.Text = "Порт";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label14.Location = new System.Drawing.Point(6, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(173, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "IP-адрес или имя сервера";
            // 
            // txtOKPPort
            // 
            this.txtOKPPort.Location = new System.Drawing.Point(210, 111);
            this.txtOKPPort.MaxLength = 5;
            this.txtOKPPort.Name = "txtOKPPort";
            this.txtOKPPort.Size = new System.Drawing.Size(168, 25);
            this.txtOKPPort.TabIndex = 4;
            this.txtOKPPort.Text = "26101";
            // 
            // txtOKPAdr
            // 
            this.txtOKPAdr.Location = new System.Drawing.Point(210, 46);
            this.txtOKPAdr.MaxLength = 48;
            this.txtOKPAdr.Name = "txtOKPAdr";
            this.txtOKPAdr.Size = new System.Drawing.Size(168, 25);
            this.txtOKPAdr.TabIndex = 3;
            this.txtOKPAdr.Text = "s01-a.prod.okp-fn.ru";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Введите параметры настроек связи";
            // 
            // Menue
            // 
            this.Menue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile});
            this.Menue.Location = new System.Drawing.Point(0, 0);
            this.Menue.Name = "Menue";
            this.Menue.Size = new System.Drawing.Size(490, 24);
            this.Menue.TabIndex = 0;
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Open,
            this.mi_Save});
            this.miFile.Enabled = false;
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(48, 20);
            this.miFile.Text = "Файл";
            // 
            // mi_Open
            // 
            this.mi_Open.Name = "mi_Open";
            this.mi_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mi_Open.Size = new System.Drawing.Size(173, 22);
            this.mi_Open.Text = "Открыть";
            this.mi_Open.Click += new System.EventHandler(this.Mi_Open_Click);
            // 
            // mi_Save
            // 
            this.mi_Save.Name = "mi_Save";
            this.mi_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mi_Save.Size = new System.Drawing.Size(173, 22);
            this.mi_Save.Text = "Сохранить";
            this.mi_Save.Click += new System.EventHandler(this.Mi_Save_Click);
            // 
            // OpenFile
            // 
            this.OpenFile.FileName = "OFD_List_Default.ini";
            this.OpenFile.Filter = "Файл реквизитов ОФД серверов|*.ini|Все файлы|*.*";
            this.OpenFile.Title = "Открыть файл реквизитов ОФД серверов";
            // 
            // SaveFile
            // 
            this.SaveFile.FileName = "OFD_List.ini";
            this.SaveFile.Filter = "Файл реквизитов ОФД серверов|*.ini|Все файлы|*.*";
            this.SaveFile.Title = "Сохранить файл реквизитов ОФД серверов";
            // 
            // Fm_ModemProg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(490, 375);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Menue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.Menue;
            this.MaximizeBox = false;
            this.Name = "Fm_ModemProg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Программирование параметров связи";
            this.Load += new System.EventHandler(this.Fm_ModemProg_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabEth.ResumeLayout(false);
            this.tabEth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabGSM.ResumeLayout(false);
            this.tabGSM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabWiFi.ResumeLayout(false);
            this.tabWiFi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabOFD.ResumeLayout(false);
            this.tabOFD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabOISM.ResumeLayout(false);
            this.tabOISM.PerformLayout();
            this.tabOKP.ResumeLayout(false);
            this.tabOKP.PerformLayout();
            this.Menue.ResumeLayout(false);
            this.Menue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bt_GSMSet;
        private System.Windows.Forms.TextBox ed_ModemIP;
        private System.Windows.Forms.TextBox ed_Shluz;
        private System.Windows.Forms.TextBox ed_Mask;
        private System.Windows.Forms.TextBox ed_AccessPoint;
        private System.Windows.Forms.Label lb_ModemIP;
        private System.Windows.Forms.Label lb_Shluz;
        private System.Windows.Forms.Label lb_Mask;
        private System.Windows.Forms.Label lb_AccessPoint;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabEth;
        private System.Windows.Forms.TabPage tabGSM;
        private System.Windows.Forms.TabPage tabWiFi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_EthernetSet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ed_UserPas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ed_UserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ed_WiFiPas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ed_NetWork;
        private System.Windows.Forms.Button bt_WiFiSet;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage tabOFD;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button bt_OFDSet;
        private System.Windows.Forms.TextBox ed_OFDPort;
        private System.Windows.Forms.TextBox ed_EServerIP;
        private System.Windows.Forms.Label lb_EPort;
        private System.Windows.Forms.Label lb_EServerIP;
        private System.Windows.Forms.Button bt_ReadSettings;
        private System.Windows.Forms.Button bt_Read_GSM_Settings;
        private System.Windows.Forms.Button bt_Read_Ethernet_Settings;
        private System.Windows.Forms.Button bt_Read_WiFi_Settings;
        private System.Windows.Forms.TextBox ed_Balance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ed_OFD_INN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_OFD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ed_URL_OFD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ed_TestURL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ed_URL_FNS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MenuStrip Menue;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem mi_Open;
        private System.Windows.Forms.ToolStripMenuItem mi_Save;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.SaveFileDialog SaveFile;
        private System.Windows.Forms.TextBox ed_Login;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabOISM;
        private System.Windows.Forms.Button btReadOISM;
        private System.Windows.Forms.Button btApplyOISM;
        private System.Windows.Forms.TextBox TxtOISMPort;
        private System.Windows.Forms.TextBox TxtOISMAddr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabOKP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOKPPort;
        private System.Windows.Forms.TextBox txtOKPAdr;
        private System.Windows.Forms.Button btApplyOKP;
        private System.Windows.Forms.Button btReadOKP;
    }
}

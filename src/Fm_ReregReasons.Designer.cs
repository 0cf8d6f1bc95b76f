using System.Drawing;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
  partial class Fm_ReregReasons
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
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fm_ReregReasons));
      this.bt_Close = new Button();
      this.bt_Apply = new Button();
      dg = new System.Windows.Forms.DataGridView();
      colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      colDescr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.SuspendLayout();
      // 
      // bt_Close
      // 
      this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_Close.BackColor = System.Drawing.Color.Transparent;
      this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.bt_Close.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.bt_Close.Image = ((System.Drawing.Image)(resources.GetObject("bt_Close.Image")));
      this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.bt_Close.Location = new System.Drawing.Point(477, 386);
      this.bt_Close.Name = "bt_Close";
      this.bt_Close.Size = new System.Drawing.Size(121, 36);
      this.bt_Close.TabIndex = 7;
      this.bt_Close.Text = "    Закрыть";
      this.bt_Close.UseVisualStyleBackColor = false;
      this.bt_Close.Click += new System.EventHandler(this.Bt_Close_Click);
      // 
      // bt_Apply
      // 
      this.bt_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_Apply.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.bt_Apply.ForeColor = System.Drawing.Color.Blue;
      this.bt_Apply.Image = ((System.Drawing.Image)(resources.GetObject("bt_Apply.Image")));
      this.bt_Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.bt_Apply.Location = new System.Drawing.Point(349, 386);
      this.bt_Apply.Name = "bt_Apply";
      this.bt_Apply.Size = new System.Drawing.Size(121, 36);
      this.bt_Apply.TabIndex = 24;
      this.bt_Apply.Text = "Применить";
      this.bt_Apply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.bt_Apply.UseVisualStyleBackColor = true;
      this.bt_Apply.Click += new System.EventHandler(this.Bt_Apply_Click);
      // 
      // dg
      // 
      this.dg.AllowUserToAddRows = false;
      this.dg.AllowUserToDeleteRows = false;
      this.dg.AllowUserToResizeRows = false;
      this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colNumber,
            this.colDescr});
      this.dg.Location = new System.Drawing.Point(0, 0);
      this.dg.Name = "dg";
      this.dg.Size = new System.Drawing.Size(605, 378);
      this.dg.TabIndex = 25;
      // 
      // colCheck
      // 
      this.colCheck.Frozen = true;
      this.colCheck.HeaderText = "";
      this.colCheck.Name = "colCheck";
      this.colCheck.Width = 5;
      // 
      // colNumber
      // 
      this.colNumber.Frozen = true;
      this.colNumber.HeaderText = "№";
      this.colNumber.Name = "colNumber";
      this.colNumber.ReadOnly = true;
      this.colNumber.Width = 43;
      // 
      // colDescr
      // 
      this.colDescr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.colDescr.HeaderText = "Причина изменения";
      this.colDescr.Name = "colDescr";
      this.colDescr.ReadOnly = true;
      this.colDescr.Width = 123;
      // 
      // Fm_ReregReasons
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.CancelButton = this.bt_Close;
      this.ClientSize = new System.Drawing.Size(606, 430);
      this.Controls.Add(this.dg);
      this.Controls.Add(this.bt_Apply);
      this.Controls.Add(this.bt_Close);
      this.ForeColor = System.Drawing.Color.Black;
      this.Name = "Fm_ReregReasons";
      this.Opacity = 0.98D;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Укажите причины перерегистрации";
      this.Load += new System.EventHandler(this.Fm_ReregReasons_Load);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Fm_ReregReasons_MouseDown);
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    public Button bt_Close;
    private Button bt_Apply;
    private DataGridView dg;
    private DataGridViewCheckBoxColumn colCheck;
    private DataGridViewTextBoxColumn colNumber;
    private DataGridViewTextBoxColumn colDescr;
  }
}

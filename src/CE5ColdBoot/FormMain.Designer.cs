namespace CE5ColdBoot
{
  partial class FormMain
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
      this.label3 = new System.Windows.Forms.Label();
      this.btnMenuItem3 = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.btnMenuItem2 = new System.Windows.Forms.Button();
      this.btnMenuItem1 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
      this.label3.Location = new System.Drawing.Point(15, 123);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(17, 28);
      this.label3.Text = "3";
      this.label3.Visible = false;
      // 
      // btnMenuItem3
      // 
      this.btnMenuItem3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.btnMenuItem3.Location = new System.Drawing.Point(36, 115);
      this.btnMenuItem3.Name = "btnMenuItem3";
      this.btnMenuItem3.Size = new System.Drawing.Size(188, 44);
      this.btnMenuItem3.TabIndex = 10;
      this.btnMenuItem3.Text = "Clean Boot";
      this.btnMenuItem3.Visible = false;
      this.btnMenuItem3.Click += new System.EventHandler(this.btnMenuItem1_Click);
      this.btnMenuItem3.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
      this.btnMenuItem3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
      this.btnMenuItem3.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
      this.btnMenuItem3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
      this.label2.Location = new System.Drawing.Point(15, 73);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(17, 28);
      this.label2.Text = "2";
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
      this.label1.Location = new System.Drawing.Point(15, 23);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(17, 28);
      this.label1.Text = "1";
      // 
      // btnMenuItem2
      // 
      this.btnMenuItem2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.btnMenuItem2.Location = new System.Drawing.Point(36, 65);
      this.btnMenuItem2.Name = "btnMenuItem2";
      this.btnMenuItem2.Size = new System.Drawing.Size(188, 44);
      this.btnMenuItem2.TabIndex = 9;
      this.btnMenuItem2.Text = "Cold Boot";
      this.btnMenuItem2.Click += new System.EventHandler(this.btnMenuItem1_Click);
      this.btnMenuItem2.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
      this.btnMenuItem2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
      this.btnMenuItem2.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
      this.btnMenuItem2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
      // 
      // btnMenuItem1
      // 
      this.btnMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.btnMenuItem1.Location = new System.Drawing.Point(36, 15);
      this.btnMenuItem1.Name = "btnMenuItem1";
      this.btnMenuItem1.Size = new System.Drawing.Size(188, 44);
      this.btnMenuItem1.TabIndex = 7;
      this.btnMenuItem1.Text = "Warm Boot";
      this.btnMenuItem1.Click += new System.EventHandler(this.btnMenuItem1_Click);
      this.btnMenuItem1.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
      this.btnMenuItem1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
      this.btnMenuItem1.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
      this.btnMenuItem1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
      // 
      // FormMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(638, 455);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.btnMenuItem3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnMenuItem2);
      this.Controls.Add(this.btnMenuItem1);
      this.Name = "FormMain";
      this.Text = "ColdBoot_CE6or5_MDA_DL";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.FormMain_Load);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btnMenuItem3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnMenuItem2;
    private System.Windows.Forms.Button btnMenuItem1;
  }
}

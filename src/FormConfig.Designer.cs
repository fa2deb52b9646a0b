namespace iTube
{
    public partial class FormConfig
    {
        private void InitializeComponent()
        {
            this.labelNicoMail = new System.Windows.Forms.Label();
            this.txtNicoMail = new System.Windows.Forms.TextBox();
            this.labelNicoPassword = new System.Windows.Forms.Label();
            this.txtNicoPassword = new System.Windows.Forms.TextBox();
            this.labelFc2Id = new System.Windows.Forms.Label();
            this.txtFc2Id = new System.Windows.Forms.TextBox();
            this.labelFc2Password = new System.Windows.Forms.Label();
            this.txtFc2Password = new System.Windows.Forms.TextBox();
            this.labeliTunes = new System.Windows.Forms.Label();
            this.txtiTunes = new System.Windows.Forms.TextBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.numVolume = new System.Windows.Forms.NumericUpDown();
            this.labelHomepage = new System.Windows.Forms.Label();
            this.txtHomepage = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNicoMail
            // 
            this.labelNicoMail.Location = new System.Drawing.Point(12, 14);
            this.labelNicoMail.Name = "labelNicoMail";
            this.labelNicoMail.Size = new System.Drawing.Size(160, 16);
            this.labelNicoMail.Text = "ニコニコ動画 メールアドレス";
            // 
            // txtNicoMail
            // 
            this.txtNicoMail.Location = new System.Drawing.Point(180, 12);
            this.txtNicoMail.Name = "txtNicoMail";
            this.txtNicoMail.Size = new System.Drawing.Size(240, 19);
            this.txtNicoMail.TabIndex = 0;
            // 
            // labelNicoPassword
            // 
            this.labelNicoPassword.Location = new System.Drawing.Point(12, 42);
            this.labelNicoPassword.Name = "labelNicoPassword";
            this.labelNicoPassword.Size = new System.Drawing.Size(160, 16);
            this.labelNicoPassword.Text = "ニコニコ動画 パスワード";
            // 
            // txtNicoPassword
            // 
            this.txtNicoPassword.Location = new System.Drawing.Point(180, 40);
            this.txtNicoPassword.Name = "txtNicoPassword";
            this.txtNicoPassword.Size = new System.Drawing.Size(240, 19);
            this.txtNicoPassword.TabIndex = 1;
            this.txtNicoPassword.PasswordChar = '*';
            // 
            // labelFc2Id
            // 
            this.labelFc2Id.Location = new System.Drawing.Point(12, 70);
            this.labelFc2Id.Name = "labelFc2Id";
            this.labelFc2Id.Size = new System.Drawing.Size(160, 16);
            this.labelFc2Id.Text = "FC2 ID";
            // 
            // txtFc2Id
            // 
            this.txtFc2Id.Location = new System.Drawing.Point(180, 68);
            this.txtFc2Id.Name = "txtFc2Id";
            this.txtFc2Id.Size = new System.Drawing.Size(240, 19);
            this.txtFc2Id.TabIndex = 2;
            // 
            // labelFc2Password
            // 
            this.labelFc2Password.Location = new System.Drawing.Point(12, 98);
            this.labelFc2Password.Name = "labelFc2Password";
            this.labelFc2Password.Size = new System.Drawing.Size(160, 16);
            this.labelFc2Password.Text = "FC2 パスワード";
            // 
            // txtFc2Password
            // 
            this.txtFc2Password.Location = new System.Drawing.Point(180, 96);
            this.txtFc2Password.Name = "txtFc2Password";
            this.txtFc2Password.Size = new System.Drawing.Size(240, 19);
            this.txtFc2Password.TabIndex = 3;
            this.txtFc2Password.PasswordChar = '*';
            // 
            // labeliTunes
            // 
            this.labeliTunes.Location = new System.Drawing.Point(12, 126);
            this.labeliTunes.Name = "labeliTunes";
            this.labeliTunes.Size = new System.Drawing.Size(160, 16);
            this.labeliTunes.Text = "iTunes のフォルダ";
            // 
            // txtiTunes
            // 
            this.txtiTunes.Location = new System.Drawing.Point(180, 124);
            this.txtiTunes.Name = "txtiTunes";
            this.txtiTunes.Size = new System.Drawing.Size(240, 19);
            this.txtiTunes.TabIndex = 4;
            // 
            // labelVolume
            // 
            this.labelVolume.Location = new System.Drawing.Point(12, 154);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(160, 16);
            this.labelVolume.Text = "音量 (256 で変更なし)";
            // 
            // numVolume
            // 
            this.numVolume.Location = new System.Drawing.Point(180, 152);
            this.numVolume.Name = "numVolume";
            this.numVolume.Size = new System.Drawing.Size(240, 19);
            this.numVolume.TabIndex = 5;
            this.numVolume.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            // 
            // labelHomepage
            // 
            this.labelHomepage.Location = new System.Drawing.Point(12, 182);
            this.labelHomepage.Name = "labelHomepage";
            this.labelHomepage.Size = new System.Drawing.Size(160, 16);
            this.labelHomepage.Text = "ホームページ";
            // 
            // txtHomepage
            // 
            this.txtHomepage.Location = new System.Drawing.Point(180, 180);
            this.txtHomepage.Name = "txtHomepage";
            this.txtHomepage.Size = new System.Drawing.Size(240, 19);
            this.txtHomepage.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(345, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            // 
            // FormConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(432, 245);
            this.Controls.Add(this.labelNicoMail);
            this.Controls.Add(this.txtNicoMail);
            this.Controls.Add(this.labelNicoPassword);
            this.Controls.Add(this.txtNicoPassword);
            this.Controls.Add(this.labelFc2Id);
            this.Controls.Add(this.txtFc2Id);
            this.Controls.Add(this.labelFc2Password);
            this.Controls.Add(this.txtFc2Password);
            this.Controls.Add(this.labeliTunes);
            this.Controls.Add(this.txtiTunes);
            this.Controls.Add(this.labelVolume);
            this.Controls.Add(this.numVolume);
            this.Controls.Add(this.labelHomepage);
            this.Controls.Add(this.txtHomepage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelNicoMail;
        private System.Windows.Forms.TextBox txtNicoMail;
        private System.Windows.Forms.Label labelNicoPassword;
        private System.Windows.Forms.TextBox txtNicoPassword;
        private System.Windows.Forms.Label labelFc2Id;
        private System.Windows.Forms.TextBox txtFc2Id;
        private System.Windows.Forms.Label labelFc2Password;
        private System.Windows.Forms.TextBox txtFc2Password;
        private System.Windows.Forms.Label labeliTunes;
        private System.Windows.Forms.TextBox txtiTunes;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.NumericUpDown numVolume;
        private System.Windows.Forms.Label labelHomepage;
        private System.Windows.Forms.TextBox txtHomepage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

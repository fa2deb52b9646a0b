/*
 * Fills the dialog's controls from FormMain's static settings when constructed, and on OK saves
 * the previous FC2 pair before writing the edited values back to those same statics.
 */
using System;
using System.Windows.Forms;

namespace iTube
{
	/// <summary>
	/// 設定画面。FormMain の設定を表示し、OK で FormMain へ戻す。
	/// </summary>
	public partial class FormConfig : Form
	{
		public FormConfig()
		{
			InitializeComponent();
			txtNicoMail.Text = FormMain.n_id;
			txtNicoPassword.Text = FormMain.n_pw;
			txtFc2Id.Text = FormMain.f_id;
			txtFc2Password.Text = FormMain.f_pw;
			txtiTunes.Text = FormMain.itunes_pass;
			// VolumeCnt is held as text, so int.Parse throws on a non-numeric value, and
			// NumericUpDown throws if the number is outside Minimum and Maximum.
			numVolume.Value = int.Parse(FormMain.VolumeCnt);
			txtHomepage.Text = FormMain.homepage;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// FC2 の設定が変わったかどうかを FormMain で調べるために前の値を残す
			FormMain.f_iold = FormMain.f_id;
			FormMain.f_pold = FormMain.f_pw;

			FormMain.n_id = txtNicoMail.Text;
			FormMain.n_pw = txtNicoPassword.Text;
			FormMain.f_id = txtFc2Id.Text;
			FormMain.f_pw = txtFc2Password.Text;
			FormMain.itunes_pass = txtiTunes.Text;
			FormMain.VolumeCnt = numVolume.Value.ToString();
			FormMain.homepage = txtHomepage.Text;
			this.DialogResult = DialogResult.OK;
		}
	}
}

/*
 * Drives FormMain through the Ui helpers as a user would: each test starts a form, waits for the
 * embedded browser to finish loading, invokes private handlers by name, and then checks the URL
 * box, the buttons, the selected tab and the page HTML. The settings test snapshots settings.ini
 * under DocPath, saves through the settings dialog, starts a fresh form, and restores both the
 * file and the static FormMain fields in finally, because those statics outlive each form and are
 * shared by every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iTube.Tests
{
	// 起動・閲覧・ホームボタン・設定・タブの切り替え
	public class BrowserTests
	{
		[Fact]
		public void StartOpensTheFirstPageAndTheUrlBoxFollowsNavigation()
		{
			FormMain form = Ui.Start();
			TextBox url = Ui.Get<TextBox>(form, "txtURL");
			Button prev = Ui.Get<Button>(form, "BtnPrev");
			Button next = Ui.Get<Button>(form, "BtnNext");
			string first = url.Text;
			// The first page is the configured homepage when the static homepage field is
			// non-empty, and the default site top otherwise.
			Assert.Equal(FormMain.homepage != "" ? FormMain.homepage : "http://www.youtube.com/", first);

			// URL 欄で Enter
			url.Text = "http://www.dailymotion.com/video/x1abc";
			// Enter is delivered directly to the handler as a '\r' key press, so the test does not
			// depend on keyboard focus.
			Ui.Call(form, "txtURL_KeyPress", url, new KeyPressEventArgs('\r'));
			Ui.WaitFor(() => Ui.Browser(form).ReadyState == SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE);
			Assert.Contains("Dailymotion sample", (string)((mshtml.HTMLDocument)Ui.Browser(form).Document).body.innerHTML);
			// Once the new page has loaded there is history, so the back button must be enabled.
			Assert.True(prev.Enabled);

			// 戻る
			Ui.Call(form, "BtnPrev_Click", prev, EventArgs.Empty);
			Ui.WaitFor(() => Ui.Browser(form).ReadyState == SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE);
			// Going back must bring the URL box to the first page again and enable forward.
			Assert.Equal(first, url.Text);
			Assert.True(next.Enabled);
			form.Close();
		}

		[Fact]
		public void HomeMenuOpensTheSiteTopAndBringsTheBrowserTabForward()
		{
			FormMain form = Ui.Start();
			TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
			Button tabChange = Ui.Get<Button>(form, "BtnTabChange");
			// One toggle selects the list tab (index 1) and relabels the button to offer the
			// browser; the menu handler below must reverse both.
			Ui.Call(form, "BtnTabChange_Click", tabChange, EventArgs.Empty);
			Assert.Equal(1, tabs.SelectedIndex);
			Assert.Equal("ブラウザを表示", tabChange.Text);

			Ui.Call(form, "googleVideoのTOPToolStripMenuItem_Click", null, EventArgs.Empty);
			Ui.WaitFor(() => Ui.Browser(form).ReadyState == SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE);
			Assert.Equal(0, tabs.SelectedIndex);
			Assert.Equal("リストを表示", tabChange.Text);
			Assert.Equal("http://video.google.com/", Ui.Get<TextBox>(form, "txtURL").Text);
			form.Close();
		}

		[Fact]
		public void SettingsSavedFromTheDialogAreReadBackAtTheNextStart()
		{
			FormMain form = Ui.Start();
			string ini = FormMain.DocPath + "settings.ini";
			string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
			try
			{
				Save(form, "old@example.com", "1024", "http://www.nicovideo.jp/");
				Save(form, "nico@example.com", "300", "http://www.ustream.tv/");
				// The second save replaces the first. The mail address must not appear in the file
				// as typed, and exactly one n_id= key may remain: splitting on the key gives one
				// more piece than there are occurrences.
				string text = File.ReadAllText(ini);
				Assert.DoesNotContain("nico@example.com", text);
				Assert.Equal(1, text.Split(new string[] { "n_id=" }, StringSplitOptions.None).Length - 1);

				// FC2 のパスワードだけを直しても、次に FC2 を開いたときにログインし直す
				FormMain.f_id = "premium@example.com";
				FormMain.f_pw = "wrong";
				// Only the FC2 password field is changed in the dialog. The id must still show on
				// the greeting, which proves the login was done with the new password.
				Ui.OnDialog(delegate(Form dialog)
				{
					dialog.Controls["txtFc2Password"].Text = "premiumpass";
					((Button)dialog.Controls["btnOK"]).PerformClick();
				});
				Ui.Call(form, "設定ToolStripMenuItem_Click", null, EventArgs.Empty);
				Ui.Navigate(form, "http://video.fc2.com/");
				Assert.Contains("ようこそ premium@example.com", (string)((mshtml.HTMLDocument)Ui.Browser(form).Document).body.innerHTML);
				form.Close();

				// Clearing these statics before restarting proves the values asserted below come
				// from reading settings.ini at Load. The password containing a space checks that
				// it round-trips intact.
				FormMain.n_id = FormMain.VolumeCnt = FormMain.homepage = "";
				form = Ui.Start();
				Assert.Equal("nico@example.com", FormMain.n_id);
				Assert.Equal("pass word", FormMain.n_pw);
				Assert.Equal("300", FormMain.VolumeCnt);
				Assert.Equal("/music/iTunes", FormMain.itunes_pass);
				Assert.Equal("http://www.ustream.tv/", Ui.Get<TextBox>(form, "txtURL").Text);
				form.Close();
			}
			finally
			{
				// Puts back the exact earlier file, or removes it if none existed, so later runs
				// start from the same state.
				if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
				FormMain.n_id = FormMain.n_pw = FormMain.f_id = FormMain.f_pw = FormMain.homepage = "";
				FormMain.VolumeCnt = "256";
			}
		}

		// ファイル > 設定 で値を入れて OK
		static void Save(FormMain form, string mail, string volume, string homepage)
		{
			// The timer is armed before the menu call opens the dialog. Its Tick runs from the
			// message loop, so it finds the dialog once that dialog is shown.
			Ui.OnDialog(delegate(Form dialog)
			{
				dialog.Controls["txtNicoMail"].Text = mail;
				dialog.Controls["txtNicoPassword"].Text = "pass word";
				dialog.Controls["txtiTunes"].Text = "/music/iTunes";
				((NumericUpDown)dialog.Controls["numVolume"]).Value = int.Parse(volume);
				dialog.Controls["txtHomepage"].Text = homepage;
				((Button)dialog.Controls["btnOK"]).PerformClick();
			});
			Ui.Call(form, "設定ToolStripMenuItem_Click", null, EventArgs.Empty);
		}
	}
}

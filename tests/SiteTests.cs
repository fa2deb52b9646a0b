/*
 * Calls each site getter of FormMain by reflection and checks three results: the returned title,
 * the length in seconds left in mv_time, and a byte-for-byte match between the file at FLVPath and
 * a reference media file. Logins are also run through the embedded browser with ids and passwords
 * containing '+', '&' and '=', to check that they arrive intact. Credentials sit in static
 * FormMain fields, so each test resets them before it ends.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iTube.Tests
{
	// 各サイトの取得関数と、ブラウザでのログイン (代替サイト stubs/sites に対して)
	public class SiteTests
	{
		/// <summary>
		/// The reference files are resolved relative to the test assembly folder.
		/// </summary>
		static readonly string Media = Path.Combine(Path.GetDirectoryName(typeof(SiteTests).Assembly.Location), "../../../../stubs/sites/data/media");

		// 取得関数を呼び、題名・長さ・取得したファイルを確かめる
		static FormMain Get(string getter, object[] args, string title, int seconds, string media)
		{
			FormMain form = Ui.Start();
			FormMain.n_id = "user@example.com";
			FormMain.n_pw = "nicopass";
			Ui.Set(form, "cntned", true);
			Assert.Equal(title, Ui.Call(form, getter, args));
			Assert.Equal(seconds, Ui.Get<int>(form, "mv_time"));
			// Comparing whole files makes any re-encoding or truncated download fail.
			Assert.Equal(File.ReadAllBytes(Path.Combine(Media, media)), File.ReadAllBytes(Ui.Get<string>(form, "FLVPath")));
			return form;
		}

		[Theory]
		[InlineData("/watch?v=hdclip", 1, "HD sample ", 3, "youtube-hdclip-37.mp4", true)]	// HD
		[InlineData("/watch?v=sdclip", 1, "SD sample ", 2, "youtube-sdclip-18.mp4", false)]	// HD なし → 35 もなく 18
		[InlineData("/watch?v=hdclip", 0, "HD sample ", 3, "youtube-hdclip-34.flv", false)]	// 低画質は 34
		[InlineData("/watch?v=sdclip", 0, "SD sample ", 2, "youtube-sdclip-5.flv", false)]	// 34 がなければ 5
		[InlineData("/watch?v=adult", 1, "Age check sample ", 2, "youtube-adult-22.mp4", true)]	// 年齢確認のあと 22
		public void YouTube(string path, int quality, string title, int seconds, string media, bool hd)
		{
			FormMain form = Get("getFLVRequest", new object[] { path, quality }, title, seconds, media);
			// bDownloadFmt22 is checked only for the high-quality request, and must be true where
			// the HD file was fetched.
			if (quality == 1) Assert.Equal(hd, Ui.Get<bool>(form, "bDownloadFmt22"));
			form.Close();
		}

		[Fact]
		public void NiconicoLogsInAndFetchesTheVideo()
		{
			Get("getSFLVRequest", new object[] { "http://www.nicovideo.jp/watch/sm9" }, "ニコニコ サンプル", 2, "niconico-sm9-flv.flv").Close();
		}

		[Fact]
		public void NiconicoWithAWrongPasswordEndsInError()
		{
			FormMain form = Ui.Start();
			FormMain.n_id = "user@example.com";
			FormMain.n_pw = "wrong";
			string message = null;
			// The callback only records that a box opened and then closes it, so the getter can go
			// on and return.
			Ui.OnDialog(delegate(Form box) { message = box.Text + box.Controls.Count; box.Close(); });
			// A rejected login must end in "error" after showing a message.
			Assert.Equal("error", Ui.Call(form, "getSFLVRequest", "http://www.nicovideo.jp/watch/sm9"));
			Assert.NotNull(message);
			FormMain.n_id = FormMain.n_pw = "";
			form.Close();
		}

		[Fact]
		public void GoogleVideo()
		{
			Get("getGFLVRequest", new object[] { "http://video.google.com/videoplay?docid=4242" }, "Google- sample", 2, "google-4242-flv.flv").Close();
		}

		[Fact]
		public void Dailymotion()
		{
			// Dailymotion, like USTREAM below, leaves mv_time at 0.
			Get("getDFLVRequest", new object[] { "http://www.dailymotion.com/video/x1abc", 0 }, "Dailymotion sample", 0, "dailymotion-x1abc-sd.mp4").Close();
		}

		[Fact]
		public void UstreamTakesTheChannelPathForASmallId()
		{
			FormMain form = Get("getUFLVRequest", new object[] { "http://www.ustream.tv/recorded/123456" }, "USTREAM sample", 0, "ustream-123456-flv.flv");
			// 動画のないページは、メッセージのあと error (前の一時ファイルを変換しない)
			Ui.OnDialog(delegate(Form box) { box.Close(); });
			Assert.Equal("error", Ui.Call(form, "getUFLVRequest", "http://www.ustream.tv/recorded/999"));
			form.Close();
		}

		[Fact]
		public void BrowserLogsInToNiconicoAndLandsOnThePage()
		{
			FormMain form = Ui.Start();
			FormMain.n_id = "user+nico@example.com";	// フォームで意味のある文字を含むアカウント
			FormMain.n_pw = "nico&pass=1";
			Ui.Navigate(form, "http://www.nicovideo.jp/watch/sm9");
			// The wait is on the location itself, not only on a completed load, so any login step
			// in between cannot end the wait early.
			Ui.WaitFor(() => Ui.Browser(form).LocationURL == "http://www.nicovideo.jp/watch/sm9");
			Assert.Contains("<h1>ニコニコ サンプル</h1>", (string)((mshtml.HTMLDocument)Ui.Browser(form).Document).body.innerHTML);

			form.Close();

			// パスワードが違えば cant_login で止まる
			form = Ui.Start();
			FormMain.n_id = "user@example.com";
			FormMain.n_pw = "wrong";
			Ui.Navigate(form, "http://www.nicovideo.jp/watch/sm9");
			// A wrong password must lead to a URL containing cant_login.
			Ui.WaitFor(() => Ui.Get<TextBox>(form, "txtURL").Text.Contains("cant_login"));
			Ui.Navigate(form, "http://www.nicovideo.jp/watch/sm9");
			// A second visit must stay on the watch page and show its login prompt, rather than
			// trying the failed login again.
			Assert.Equal("http://www.nicovideo.jp/watch/sm9", Ui.Get<TextBox>(form, "txtURL").Text);
			Assert.Contains("ログインしてください", (string)((mshtml.HTMLDocument)Ui.Browser(form).Document).body.innerHTML);
			FormMain.n_id = FormMain.n_pw = "";
			form.Close();
		}

		[Theory]
		[InlineData("user+fc2@example.com", "fc2&pass=1", true)]	// フォームで意味のある文字を含む有料会員
		[InlineData("free@example.com", "freepass", false)]
		public void Fc2PremiumEnablesHighQualityMusic(string id, string password, bool premium)
		{
			FormMain form = Ui.Start();
			FormMain.f_id = id;
			FormMain.f_pw = password;
			Ui.Set(form, "fc2logflg", true);	// アカウントがあるときの FormMain_Load と同じ
			Ui.Navigate(form, "http://video.fc2.com/");
			Assert.Contains("ようこそ " + id, (string)((mshtml.HTMLDocument)Ui.Browser(form).Document).body.innerHTML);
			// Premium status must enable the high-quality items of both the music and the movie
			// menus, and free status must leave them disabled.
			Ui.Call(form, "btnGetMusic_Click", null, EventArgs.Empty);
			Assert.Equal(premium, Ui.Get<ToolStripMenuItem>(form, "ToiTunesHighQualityToolStripMenuItem").Enabled);
			Assert.Equal(premium, Ui.Get<ToolStripMenuItem>(form, "ToFileHighQualityToolStripMenuItem").Enabled);
			// Each context menu is closed before the next button opens its own.
			Ui.Get<ContextMenuStrip>(form, "contextMenuStripMusicGet").Close();
			Ui.Call(form, "btnGetMovie_Click", null, EventArgs.Empty);
			Assert.Equal(premium, Ui.Get<ToolStripMenuItem>(form, "ForIPadHighQualitySizeWideToolStripMenuItem").Enabled);
			Ui.Get<ContextMenuStrip>(form, "contextMenuStripMovieGet").Close();
			FormMain.f_id = FormMain.f_pw = "";
			form.Close();
		}
	}
}

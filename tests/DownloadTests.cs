/*
 * Runs the download queue in listViewList end to end. Each row holds a URL, a destination and a
 * numeric type tag; adding the first row starts StartDownload, and the form then works through the
 * rows until the list is empty, adding one row to listViewLog per finished item. Outputs are
 * checked with ffprobe for codec and frame size. A tag packs a type in its tens and a variant in
 * its units, as ConvertArguments is called with tag / 10 and tag % 10. ffmpeg and ffprobe are
 * started by bare name with shell execute off, so they must be on PATH.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iTube.Tests
{
	// ダウンロードリスト、変換、保存、iTunes、キャンセル、ログ
	public class DownloadTests
	{
		static string Temp(string name)
		{
			// Every output goes under one folder in the system temp directory, created on demand
			// and reused across runs.
			string dir = Path.Combine(Path.GetTempPath(), "itube-tests");
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, name);
		}

		// メニューでページを選んだ後と同じように、リストに加えて先頭なら始める
		static void Add(FormMain form, string url, int tag, string dest)
		{
			ListView list = Ui.Get<ListView>(form, "listViewList");
			ListViewItem item = new ListViewItem(new string[] { url, dest }, 0);
			item.Tag = tag;
			list.Items.Add(item);
			// Only the first row starts the queue. Later rows wait for the form to move on when
			// the running row finishes.
			if (list.Items.Count == 1) Ui.Call(form, "StartDownload");
		}

		static void WaitUntilEmpty(FormMain form)
		{
			// 120 seconds instead of the default 20, because a download plus a conversion can take
			// much longer than a page load.
			Ui.WaitFor(() => Ui.Get<ListView>(form, "listViewList").Items.Count == 0, 120);
		}

		// ffprobe が読めた形式 (codec_name,width,height)
		static string Probe(string file)
		{
			// csv=p=0 prints one bare line per stream, such as "h264,320,180" for video or "mp3"
			// for audio. Callers therefore use Contains or StartsWith, because more stream lines
			// may follow.
			Process p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_name,width,height -of csv=p=0 \"" + file + "\"")
			{ RedirectStandardOutput = true, UseShellExecute = false });
			// Standard output is read to the end before WaitForExit, so a full pipe buffer cannot
			// block ffprobe.
			string output = p.StandardOutput.ReadToEnd().Trim();
			p.WaitForExit();
			return output;
		}

		[Fact]
		public void VideoToFileIsConvertedToTheSizeOfTheTypeAndLogged()
		{
			FormMain form = Ui.Start();
			string dest = Temp("video.mp4");
			File.Delete(dest);
			// Tag 11 is type 1 with variant 1, which must come out as 320x180.
			Add(form, "http://www.youtube.com/watch?v=sdclip", 11, dest);	// iPod 標準画質ワイド
			WaitUntilEmpty(form);
			Assert.Contains("h264,320,180", Probe(dest));
			ListViewItem log = Ui.Get<ListView>(form, "listViewLog").Items[0];
			// The title keeps the trailing space the getter returns for this page.
			Assert.Equal("SD sample ", log.SubItems[1].Text);
			Assert.Equal("http://www.youtube.com/watch?v=sdclip", log.SubItems[2].Text);
			form.Close();
		}

		[Fact]
		public void VideoToiTunesReachesTheLibraryFolder()
		{
			FormMain form = Ui.Start();
			// A destination of "iTunes" sends the result to import.exe, which copies the file into
			// the folder passed to it, here itunes_pass. The old copy is deleted first so a
			// leftover file cannot satisfy the check.
			FormMain.itunes_pass = Temp("library");
			File.Delete(Path.Combine(FormMain.itunes_pass, "Dailymotion sample.mp4"));
			Add(form, "http://www.dailymotion.com/video/x1abc", 40, "iTunes");	// iPhone 高画質
			WaitUntilEmpty(form);
			Assert.Contains("h264,480,360", Probe(Path.Combine(FormMain.itunes_pass, "Dailymotion sample.mp4")));
			Assert.Single(Ui.Get<ListView>(form, "listViewLog").Items);
			FormMain.itunes_pass = "";
			form.Close();
		}

		[Fact]
		public void MusicToFileIsAnMp3()
		{
			FormMain form = Ui.Start();
			string dest = Temp("music.mp3");
			File.Delete(dest);
			Add(form, "http://video.google.com/videoplay?docid=4242", 81, dest);	// 高音質
			WaitUntilEmpty(form);
			Assert.Equal("mp3", Probe(dest));
			form.Close();
		}

		[Fact]
		public void WaitingRowsMoveAndDeleteButTheRunningRowStays()
		{
			FormMain form = Ui.Start();
			Ui.Call(form, "BtnTabChange_Click", null, EventArgs.Empty);
			ListView list = Ui.Get<ListView>(form, "listViewList");
			foreach (string id in new string[] { "hdclip", "sdclip", "adult", "none" })
			{
				// All four rows use tag 50. The first row starts as soon as it is added, so it is
				// the running row for the rest of the test.
				Add(form, "http://www.youtube.com/watch?v=" + id, 50, Temp(id + ".mp4"));
			}
			list.Items[3].Selected = true;
			// Trace: hdclip, sdclip, adult, none with none selected. The first up gives hdclip,
			// sdclip, none, adult; the second gives hdclip, none, sdclip, adult; the third would
			// pass the running row and changes nothing.
			Ui.Call(form, "BtnUpItem_Click", null, EventArgs.Empty);
			Ui.Call(form, "BtnUpItem_Click", null, EventArgs.Empty);
			Ui.Call(form, "BtnUpItem_Click", null, EventArgs.Empty);	// 1 行目より上へは行かない
			Assert.Equal(new string[] { "hdclip", "none", "sdclip", "adult" }, Ids(list));
			list.Items[0].Selected = true;
			// Row 0 is running, so both moving it down and deleting it leave the order unchanged.
			Ui.Call(form, "BtnDownItem_Click", null, EventArgs.Empty);
			Ui.Call(form, "BtnDelItem_Click", null, EventArgs.Empty);
			Assert.Equal(new string[] { "hdclip", "none", "sdclip", "adult" }, Ids(list));
			list.Items[2].Selected = true;
			// sdclip at row 2 swaps with adult below it.
			Ui.Call(form, "BtnDownItem_Click", null, EventArgs.Empty);
			Assert.Equal(new string[] { "hdclip", "none", "adult", "sdclip" }, Ids(list));
			list.Items[1].Selected = true;
			// Deleting the waiting row none leaves three rows, and only those three are
			// downloaded, hence three log rows.
			Ui.Call(form, "BtnDelItem_Click", null, EventArgs.Empty);
			Assert.Equal(new string[] { "hdclip", "adult", "sdclip" }, Ids(list));
			WaitUntilEmpty(form);
			Assert.Equal(3, Ui.Get<ListView>(form, "listViewLog").Items.Count);
			form.Close();
		}

		static string[] Ids(ListView list)
		{
			string[] ids = new string[list.Items.Count];
			// Takes the text after the first '='. A text without '=' is kept whole, because
			// IndexOf returns -1 and Substring starts at 0.
			for (int i = 0; i < ids.Length; i++) ids[i] = list.Items[i].Text.Substring(list.Items[i].Text.IndexOf('=') + 1);
			return ids;
		}

		[Fact]
		public void CancelStopsTheRunningRowAndTheListGoesOn()
		{
			FormMain form = Ui.Start();
			// The first two rows share one destination file, so the rows cancelled later both
			// leave nothing that is logged; only the third row must finish.
			Add(form, "http://www.youtube.com/watch?v=hdclip", 10, Temp("cancelled.mp4"));
			Add(form, "http://www.youtube.com/watch?v=hdclip", 91, Temp("cancelled.mp4"));
			Add(form, "http://www.youtube.com/watch?v=sdclip", 10, Temp("next.mp4"));
			// ダウンロード中にキャンセル
			Ui.Call(form, "BtnCancel_Click", null, EventArgs.Empty);
			// 次の行の変換が始まったところでキャンセル
			Ui.WaitFor(() => { try { return !Ui.Get<Process>(form, "process").HasExited; } catch (InvalidOperationException) { return false; } });
			Ui.Call(form, "BtnCancel_Click", null, EventArgs.Empty);
			WaitUntilEmpty(form);
			ListView log = Ui.Get<ListView>(form, "listViewLog");
			Assert.Single(log.Items);
			Assert.Equal("http://www.youtube.com/watch?v=sdclip", log.Items[0].SubItems[2].Text);
			form.Close();
		}

		[Fact]
		public void LogColumnClickSortsByThatColumnAndAgainReverses()
		{
			FormMain form = Ui.Start();
			Ui.Call(form, "BtnTabChange_Click", null, EventArgs.Empty);
			ListView log = Ui.Get<ListView>(form, "listViewLog");
			// Columns are date, title and URL. The titles a, b, c belong to the latest, the
			// earliest and the middle date, so each sort gives a distinct title order.
			log.Items.Add(new ListViewItem(new string[] { new DateTime(2026, 2, 1).ToString(), "b", "u1" }));
			log.Items.Add(new ListViewItem(new string[] { new DateTime(2026, 1, 15).ToString(), "c", "u2" }));
			log.Items.Add(new ListViewItem(new string[] { new DateTime(2026, 10, 1).ToString(), "a", "u3" }));
			// A first click on the title column sorts ascending, and a second click reverses it.
			Ui.Call(form, "listViewLog_ColumnClick", log, new ColumnClickEventArgs(1));
			Assert.Equal("a b c", log.Items[0].SubItems[1].Text + " " + log.Items[1].SubItems[1].Text + " " + log.Items[2].SubItems[1].Text);
			Ui.Call(form, "listViewLog_ColumnClick", log, new ColumnClickEventArgs(1));
			Assert.Equal("c b a", log.Items[0].SubItems[1].Text + " " + log.Items[1].SubItems[1].Text + " " + log.Items[2].SubItems[1].Text);
			Ui.Call(form, "listViewLog_ColumnClick", log, new ColumnClickEventArgs(0));	// 日付として降順
			// Sorting as dates puts the latest row first. Comparing the formatted texts would not
			// follow the calendar.
			Assert.Equal("a b c", log.Items[0].SubItems[1].Text + " " + log.Items[1].SubItems[1].Text + " " + log.Items[2].SubItems[1].Text);
			form.Close();
		}

		[Fact]
		public void EachTypeConvertsToItsSizeAndQuality()
		{
			FormMain form = Ui.Start();
			// One source clip is resolved relative to the test assembly folder and reused for
			// every type.
			string input = Path.Combine(Path.GetDirectoryName(typeof(DownloadTests).Assembly.Location), "../../../../stubs/sites/data/media/niconico-sm9-flv.flv");
			// Each entry is the tag followed by the expected start of the probe output. Tags from
			// 70 to 81 are audio and get an .mp3 extension.
			string[] expected = {
				"10 h264,320,240", "11 h264,320,180", "20 h264,320,240", "21 h264,320,180", "30 h264,480,360", "31 h264,480,270",
				"40 h264,480,360", "41 h264,480,270", "50 h264,320,240", "60 h264,320,240", "90 h264,1024,768", "91 h264,1024,576",
				"100 h264,1024,768", "101 h264,1024,576", "70 mp3", "71 mp3", "80 mp3", "81 mp3" };
			foreach (string e in expected)
			{
				int tag = int.Parse(e.Split(' ')[0]);
				string output = Temp("type" + tag + (tag >= 70 && tag < 90 ? ".mp3" : ".mp4"));
				// For example, tag 91 becomes ConvertArguments(9, 1, …), which is expected to give
				// 1024x576. The argument string is also the assertion message, so a failing
				// conversion shows its command.
				string args = (string)Ui.Call(form, "ConvertArguments", tag / 10, tag % 10, input, output);
				Process p = Process.Start(new ProcessStartInfo("ffmpeg", "-v error " + args) { UseShellExecute = false });
				p.WaitForExit();
				Assert.True(p.ExitCode == 0, args);
				Assert.StartsWith(e.Substring(e.IndexOf(' ') + 1), Probe(output));
			}
			form.Close();
		}
	}
}

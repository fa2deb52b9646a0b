// 代替品 (stand-in): Internet Explorer の ActiveX コントロール (AxSHDocVw.AxWebBrowser) と、
// SHDocVw・mshtml の相互運用アセンブリのうち iTube が使うものだけ。
// ページは HttpWebRequest で取得し (Cookie を保持、リダイレクトに追従)、その本文を読み取り専用の
// テキストとして表示する。描画はしない。取得できないページはエラーの文面を表示する。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SHDocVw
{
	public enum tagREADYSTATE
	{
		READYSTATE_UNINITIALIZED = 0,
		READYSTATE_LOADING = 1,
		READYSTATE_COMPLETE = 4,
	}

	public enum CommandStateChangeConstants
	{
		CSC_NAVIGATEFORWARD = 1,
		CSC_NAVIGATEBACK = 2,
	}
}

namespace mshtml
{
	public interface IHTMLElement
	{
		object innerHTML { get; }
	}

	public interface DispHTMLDocument
	{
		IHTMLElement body { get; }
	}

	public interface HTMLDocument : DispHTMLDocument
	{
	}
}

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_BeforeNavigate2Event
	{
		public object uRL;
		public bool cancel;
		public DWebBrowserEvents2_BeforeNavigate2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_CommandStateChangeEvent
	{
		public int command;
		public bool enable;
		public DWebBrowserEvents2_CommandStateChangeEvent(int command, bool enable) { this.command = command; this.enable = enable; }
	}

	public class DWebBrowserEvents2_ProgressChangeEvent
	{
		public int progress;
		public int progressMax;
		public DWebBrowserEvents2_ProgressChangeEvent(int progress, int progressMax) { this.progress = progress; this.progressMax = progressMax; }
	}

	public class DWebBrowserEvents2_StatusTextChangeEvent
	{
		public string text;
		public DWebBrowserEvents2_StatusTextChangeEvent(string text) { this.text = text; }
	}

	public class DWebBrowserEvents2_DocumentCompleteEvent
	{
		public object uRL;
		public DWebBrowserEvents2_DocumentCompleteEvent(object uRL) { this.uRL = uRL; }
	}

	public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
	public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);
	public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
	public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);
	public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

	public class AxWebBrowser : Control, ISupportInitialize
	{
		public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
		public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
		public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
		public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

		private TextBox view = new TextBox();
		private CookieContainer cookies = new CookieContainer();
		private List<string> history = new List<string>();
		private int current = -1;
		private int serial;			// 読み込みの番号 (中止・上書きされた読み込みの結果は捨てる)
		private Page page = new Page();
		private string locationURL = "";
		private SHDocVw.tagREADYSTATE readyState;

		public AxHost.State OcxState { get; set; }
		public bool Silent { get; set; }
		public string LocationURL { get { return locationURL; } }
		public object Document { get { return page; } }
		public SHDocVw.tagREADYSTATE ReadyState { get { return readyState; } }

		public AxWebBrowser()
		{
			view.Multiline = true;
			view.ReadOnly = true;
			view.ScrollBars = ScrollBars.Both;
			view.Dock = DockStyle.Fill;
			Controls.Add(view);
		}

		public void BeginInit() { }
		public void EndInit() { }

		public void Navigate(string url)
		{
			Load(url, null, null, true);
		}

		public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			// Flags and TargetFrameName are ignored here, so the page always loads into this
			// control, whereas the real Navigate2 honours them, for example to open a new window.
			Load(URL.ToString(), PostData as byte[], Headers as string, true);
		}

		public void GoBack()
		{
			if (current > 0) Load(history[--current], null, null, false);
		}

		public void GoForward()
		{
			if (current < history.Count - 1) Load(history[++current], null, null, false);
		}

		public new void Refresh()
		{
			if (current >= 0) Load(history[current], null, null, false);
		}

		public void Stop()
		{
			serial++;
			readyState = SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE;
		}

		// BeforeNavigate2 を起こし、取り消されなければ別スレッドで取得して完了をUIスレッドで知らせる
		private void Load(string url, byte[] postData, string headers, bool newEntry)
		{
			DWebBrowserEvents2_BeforeNavigate2Event before = new DWebBrowserEvents2_BeforeNavigate2Event(url);
			if (BeforeNavigate2 != null) BeforeNavigate2(this, before);
			if (before.cancel) return;

			int no = ++serial;
			readyState = SHDocVw.tagREADYSTATE.READYSTATE_LOADING;
			if (StatusTextChange != null) StatusTextChange(this, new DWebBrowserEvents2_StatusTextChangeEvent(url));
			if (ProgressChange != null) ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(0, 100));
			if (!IsHandleCreated) CreateHandle();
			Thread thread = new Thread(delegate()
			{
				string location = url, text;
				try
				{
					HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
					req.CookieContainer = cookies;
					req.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1)";
					// This stub sends the Headers argument only when there is POST data, while the
					// real control adds those headers to any navigation.
					if (postData != null)
					{
						req.Method = "POST";
						foreach (string line in (headers ?? "").Split('\n', '\r'))
						{
							int colon = line.IndexOf(':');
							if (colon <= 0) continue;
							string name = line.Substring(0, colon).Trim(), value = line.Substring(colon + 1).Trim();
							if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) req.ContentType = value;
							else req.Headers[name] = value;
						}
						using (Stream s = req.GetRequestStream()) s.Write(postData, 0, postData.Length);
					}
					using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
					using (StreamReader sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
					{
						location = resp.ResponseUri.ToString();
						text = sr.ReadToEnd();
					}
				}
				catch (Exception e)
				{
					// A failed load only turns the exception message into the page text; this stub
					// never raises a NavigateError event, which the real control has.
					text = e.Message;
				}
				BeginInvoke((MethodInvoker)delegate { Complete(no, location, text, newEntry); });
			});
			thread.IsBackground = true;
			thread.Start();
		}

		private void Complete(int no, string location, string text, bool newEntry)
		{
			if (no != serial) return;
			if (newEntry)
			{
				history.RemoveRange(current + 1, history.Count - current - 1);
				history.Add(location);
				current = history.Count - 1;
			}
			locationURL = location;
			page.html = text;
			view.Text = text;
			readyState = SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE;
			if (ProgressChange != null) ProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(100, 100));
			if (CommandStateChange != null)
			{
				CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent((int)SHDocVw.CommandStateChangeConstants.CSC_NAVIGATEBACK, current > 0));
				CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent((int)SHDocVw.CommandStateChangeConstants.CSC_NAVIGATEFORWARD, current < history.Count - 1));
			}
			if (DocumentComplete != null) DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(location));
			if (StatusTextChange != null) StatusTextChange(this, new DWebBrowserEvents2_StatusTextChangeEvent("ページが表示されました"));
		}

		// 表示中のページ (mshtml の文書)
		private class Page : mshtml.HTMLDocument, mshtml.IHTMLElement
		{
			public string html = "";
			/// <summary>
			/// body returns the whole page, so innerHTML gives the raw response including the head,
			/// unlike mshtml, where it holds only the markup inside the body element.
			/// </summary>
			public mshtml.IHTMLElement body { get { return this; } }
			public object innerHTML { get { return html; } }
		}
	}
}

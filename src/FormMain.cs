/*
 * Runs a download-and-convert queue behind a form with a web browser: the user picks a conversion
 * from a menu, AddList queues the current page URL with a numeric tag, and StartDownload always
 * processes the head of the list. doConvert runs on a pool thread and picks a site-specific
 * fetcher by SiteIcon. The fetcher saves the video to a temp file in FLVPath and sets mv_time.
 * doConvert then runs the converter with ConvertArguments, reads its progress, and either imports
 * the result into iTunes or copies it to the chosen file. EndDownload runs back on the UI thread,
 * logs the result and starts the next item. The cntned flag is shared: the cancel button and
 * failing fetchers clear it, and every download loop and doConvert checks it.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Net;
using System.Web;
using System.Threading;
using System.Security.Cryptography;
using System.Globalization;

namespace iTube
{
	public partial class FormMain : Form
	{
		// 変換の種類 (メニューの Tag の十の位。一の位は 0:標準 1:ワイド または高音質)
		private const int MOV_CONVERT_TYPE_MP3_TO_ITUNES = 7;		// mp3 で iTunes へ
		/// <summary>
		/// The tag's tens digit 8 sends audio to a file. AddList uses it to choose saveFileDialog2,
		/// and doConvert treats both 7 and 8 as audio-only mp3 conversion.
		/// </summary>
		private const int MOV_CONVERT_TYPE_MP3_TO_FILE = 8;			// mp3 でファイルへ

		// 設定 (settings.ini の general セクション)
		public static string n_id = "";				// ニコニコ動画のメールアドレス
		public static string n_pw = "";				// ニコニコ動画のパスワード
		public static string f_id = "";				// FC2 のID
		public static string f_pw = "";				// FC2 のパスワード
		public static string f_iold = "";			// 設定を変える前の FC2 のID
		public static string f_pold = "";			// 設定を変える前の FC2 のパスワード
		public static string itunes_pass = "";		// iTunes のフォルダ
		/// <summary>
		/// Kept as text because it is stored in settings.ini. ConvertArguments divides it by 256,
		/// so "256" gives an ffmpeg volume factor of 1 and "128" gives 0.5.
		/// </summary>
		public static string VolumeCnt = "256";		// 音量 (256 で変更なし)
		public static string homepage = "";			// 最初に開くページ
		/// <summary>
		/// Settings are read from DocPath + "settings.ini", so the trailing separator is what makes
		/// that concatenation a valid path.
		/// </summary>
		public static string DocPath = "";			// settings.ini のフォルダ (区切り文字で終わる)

		private FormConfig formConfig;
		/// <summary>
		/// Status texts such as "GettingLink", "Downloading" and "Downloaded" are looked up by key
		/// here. A missing key yields null for the label.
		/// </summary>
		private ResourceManager m_ResourceManager = new ResourceManager("iTube.MyResource", typeof(FormMain).Assembly);
		private ListViewItemComparer listViewItemSorter;
		/// <summary>
		/// While an item is being processed it is always Items[0] of listViewList. doConvert copies
		/// it into a local at start, and EndDownload removes exactly that item.
		/// </summary>
		private ListViewItem downloading;		// 処理中のリストの項目
		/// <summary>
		/// StartDownload sets this to true for each item. The cancel button sets it to false, and
		/// so do failed niconico logins and bad Google Video URLs. Each download loop checks it
		/// before every read, so a cancel stops the transfer after at most one more 8192-byte
		/// chunk.
		/// </summary>
		private bool cntned;					// false でダウンロード・変換を中止する
		/// <summary>
		/// Set by each fetcher just before it opens the temp file for writing. doConvert uses it as
		/// the converter input and deletes it afterwards.
		/// </summary>
		private string FLVPath;					// ダウンロードした動画の一時ファイル
		/// <summary>
		/// Zero means the duration is unknown. readStdOut then skips its progress updates, so the
		/// bar only shows download bytes for that item.
		/// </summary>
		private int mv_time;					// 動画の長さ (秒)
		/// <summary>
		/// In getFLVRequest this is set before trying itag 37 and cleared only when 22 also fails,
		/// so it stays true when either HD format answered. getDFLVRequest sets it unconditionally.
		/// </summary>
		private bool bDownloadFmt22;			// YouTube の HD (fmt37/22) を取得した
		/// <summary>
		/// Becomes true as soon as one of the numbered pd hosts answers in getUFLVRequest. That
		/// loop relies on it to tell whether every attempt failed.
		/// </summary>
		private bool pdflg;						// USTREAM の pd サーバーから取得できた
		/// <summary>
		/// btnGetMovie_Click enables the high-quality menu items for FC2 pages only when this is
		/// non-empty.
		/// </summary>
		private string fc2mem = "";				// FC2 の有料会員の表示 (空なら無料会員)
		/// <summary>
		/// Set at load only when both the FC2 id and password were read as non-empty.
		/// </summary>
		private bool fc2logflg;					// FC2 を開いたときにログインする
		private bool fc2logout;					// ログインの前に一度ログアウトする

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// WinForms and COM-based controls need a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Visual styles must be enabled before the first control is created, which is why this
			// comes before the form is constructed.
			Application.EnableVisualStyles();
			Application.Run(new FormMain());
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// 設定の読み込み (設定ToolStripMenuItem_Click が書いたもの)
			DocPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "iTube") + Path.DirectorySeparatorChar;
			// CreateDirectory does nothing when the folder already exists. On a first run,
			// settings.ini is simply absent, so every ReadSetting below returns an empty string.
			Directory.CreateDirectory(DocPath);
			// The iTunes folder and the homepage are stored as plain text. The credentials and
			// volume are stored encrypted, which the second argument of ReadSetting selects.
			itunes_pass = ReadSetting("itunes_pass", false);
			n_id = ReadSetting("n_id", true);
			n_pw = ReadSetting("n_pw", true);
			f_id = ReadSetting("f_id", true);
			f_pw = ReadSetting("f_pw", true);
			// An empty volume is replaced with "256" because ConvertArguments calls int.Parse on
			// it, and an empty string would throw there for every conversion.
			VolumeCnt = ReadSetting("VolumeCnt", true);
			if (VolumeCnt.Length == 0)
			{
				VolumeCnt = "256";
			}
			homepage = ReadSetting("homepage", false);

			// ログの並べ替え
			listViewItemSorter = new ListViewItemComparer();
			// There is one mode per log column, in the same order EndDownload builds log rows:
			// date/time, title, URL.
			listViewItemSorter.ColumnModes = new ListViewItemComparer.ComparerMode[] {
				ListViewItemComparer.ComparerMode.DateTime, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.String };
			listViewLog.ListViewItemSorter = listViewItemSorter;

			// FC2 のアカウントがあれば、FC2 を開いたときにログインする
			if (f_id != "" && f_pw != "")
			{
				// Only the flag is set here; the login itself happens when an FC2 page is opened.
				fc2logflg = true;
			}

			if (homepage != "")
			{
				txtURL.Text = homepage;
			}
			// Without a saved homepage the browser opens whatever text the designer put in the URL
			// box.
			axWebBrowser1.Navigate(txtURL.Text);
		}

		// settings.ini の general セクションの値 (encrypted なら復号する)
		private string ReadSetting(string key, bool encrypted)
		{
			// The capacity is passed as the buffer size to the Win32 profile call, so values
			// longer than about 1023 characters are cut off.
			StringBuilder sb = new StringBuilder(1024);
			IniFileHandler.GetPrivateProfileString("general", key, "", sb, (uint)sb.Capacity, DocPath + @"settings.ini");
			// A missing key comes back empty and is returned as is rather than passed to the
			// decryptor, which would fail on empty input.
			if (encrypted && sb.Length != 0)
			{
				// Decrypting only works if this is the same key string that EncryptString was
				// given when the value was written.
				return DecryptString(sb.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// 無効なファイル名を置換する
		/// </summary>
		/// <param name="s">置換する文字列</param>
		/// <returns>無効な文字(\ / : * ? " < > |)を-に置換した文字列</returns>
		public static string ValidFileName(string s)
		{
			// Each character that Path reports as invalid in a file name becomes '-'. For example,
			// on Windows "a/b:c?" becomes "a-b-c-".
			string res = s;
			char[] arr = System.IO.Path.GetInvalidFileNameChars();
			foreach (char c in arr)
			{
				res = res.Replace(c, '-');
			}
			return res;
		}
		
		/// <summary>
		/// 文字列を暗号化します
		/// </summary>
		/// <param name="str">暗号化する文字列</param>
		/// <param name="key">共有キー</param>
		/// <returns>Base64で表現された文字列</returns>
		public static string EncryptString(string str, string key)
		{
			//文字列をByte型配列に変換する
			byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);

			//DESCryptoServiceProviderオブジェクトの作成
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			//共有キーを設定する
			byte[] bkey = System.Text.Encoding.UTF8.GetBytes(key);
			// DES needs an 8-byte key, so the UTF-8 key bytes are folded or padded by
			// ResizeBytesArray. The same folded bytes also serve as the IV, so equal inputs always
			// give equal output.
			des.Key = ResizeBytesArray(bkey, des.Key.Length);
			//初期化ベクタを設定する
			des.IV = ResizeBytesArray(bkey, des.IV.Length);

			//MemoryStreamオブジェクトの作成
			System.IO.MemoryStream ms = new System.IO.MemoryStream();

			//暗号化データの書き込み用ストリーム
			System.Security.Cryptography.ICryptoTransform encryptor = des.CreateEncryptor();
			// The CryptoStream encrypts into ms as bytes are written, in write mode.
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, encryptor,
				System.Security.Cryptography.CryptoStreamMode.Write);

			//ストリームに書き込む
			cs.Write(bs, 0, bs.Length);
			// This writes the padded final block. ms.ToArray just below would miss the last
			// partial block if it ran before this call.
			cs.FlushFinalBlock();

			//暗号化されたデータを取得
			byte[] encrypted = ms.ToArray();

			//閉じる
			cs.Close();
			// Closing cs after ToArray is harmless, because the encrypted bytes have already been
			// copied out.
			ms.Close();

			//Base64で文字列に変換して結果を返す
			return Convert.ToBase64String(encrypted);
		}

		/// <summary>
		/// Base64で表された暗号化文字列を復号化
		/// </summary>
		/// <param name="str">復号化する文字列</param>
		/// <param name="key">暗号化に使用した共有キー</param>
		/// <returns>復号化された文字列</returns>
		public static string DecryptString(string str, string key)
		{
			//DESCryptoServiceProviderオブジェクトの作成
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			//共有キーを設定する
			byte[] bkey = System.Text.Encoding.UTF8.GetBytes(key);
			// The key and IV must be derived exactly as in EncryptString, or the padding check
			// fails and ReadToEnd throws CryptographicException.
			des.Key = ResizeBytesArray(bkey, des.Key.Length);
			//初期化ベクタを設定する
			des.IV = ResizeBytesArray(bkey, des.IV.Length);

			//Base64で表された暗号化文字列をByte配列に変換する
			byte[] enc = Convert.FromBase64String(str);
						
			//Byte配列を暗号化したデータのストアとして初期化し、MemoryStreamを作成する
			System.IO.MemoryStream ms = new System.IO.MemoryStream(enc);
						
			//復号化ストリームの作成
			System.Security.Cryptography.ICryptoTransform decryptor = des.CreateDecryptor();
			// The decryption runs lazily as the StreamReader pulls bytes through this read-mode
			// stream. Text that is not Base64 has already thrown FormatException before this
			// point.
			System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, decryptor,
				System.Security.Cryptography.CryptoStreamMode.Read);

			//復号化されたデータを取得する
			System.IO.StreamReader sr = new System.IO.StreamReader(cs, System.Text.Encoding.UTF8);
			// The plaintext is decoded as UTF-8, matching how EncryptString turned the string into
			// bytes.
			string decrypted = sr.ReadToEnd();

			//閉じる
			sr.Close();
			cs.Close();
			ms.Close();

			//結果を返す
			return decrypted;
		}


		/// <summary>
		/// バイト型配列のサイズを変更する
		/// </summary>
		/// <param name="bytes">もとになるバイト型配列</param>
		/// <param name="newSize">新しい配列のサイズ</param>
		/// <returns>変更されたバイト型配列</returns>
		private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
		{
			// A new array of zeros, so a short input ends up zero-padded. For example, a 5-byte
			// key fills bytes 0 to 4 of an 8-byte key and leaves 5 to 7 at zero.
			byte[] newBytes = new byte[newSize];
			// An input exactly newSize long takes this branch and is copied unchanged.
			if (bytes.Length <= newSize)
			{
				//もとの配列の方が小さければ、もとの配列の内容をコピーする
				for (int i = 0; i < bytes.Length; i++)
				{
					newBytes[i] = bytes[i];
				}
			}
			else
			{
				//もとの配列の方が大きければ、は足りない部分はXORして足す
				int pos = 0;
				// A longer input wraps around and is XOR-ed in. With 10 bytes into 8, bytes 0 to 7
				// land in place, and bytes 8 and 9 are XOR-ed into positions 0 and 1.
				for (int i = 0; i < bytes.Length; i++)
				{
					newBytes[pos] = (byte)(newBytes[pos] ^ bytes[i]);
					pos += 1;
					if (pos >= newBytes.Length)
					{
						pos = 0;
					}
				}
			}

			return newBytes;
		}

		/// <summary>
		/// Shows the message box on whichever thread calls it.
		/// </summary>
		public void ShowMessage(string str)
		{
			MessageBox.Show(str);
		}

		public void mydShowMessage(string str)
		{

		}

		// <summary>
		// ニコニコ動画のWebページからFLVを取得するためのリクエストを送信する
		// </summary>
		// <param name="pageURL">ページのURL</param>
		string getSFLVRequest(string pageURL)
		{
			// The fetchers run on the worker thread started by StartDownload, so label updates go
			// through Invoke. Invoke blocks until the UI thread has applied them.
			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });
			// One container is shared by the login, page, getflv and video requests, so the
			// session cookie from the login carries through to the video download.
			CookieContainer cookie = new CookieContainer();						// COOKIE格納用の入れ物
			String postStr;														// ログイン情報
			byte[] postStrBytes;												// ログイン情報バイト配列

			// Both values are URL-encoded so characters such as '@' or '&' in the mail address or
			// password do not break the form body.
			postStr = "site=niconico&mail=" + HttpUtility.UrlEncode(n_id) + "&password=" + HttpUtility.UrlEncode(n_pw);	// ログイン情報作成
			postStrBytes = Encoding.ASCII.GetBytes(postStr);				// バイト配列に変換

			// ログインリクエスト送信
			HttpWebRequest req;
            // The login is posted over HTTPS before any page request, because the later requests
            // only succeed with the cookies it sets.
            req = (HttpWebRequest)WebRequest.Create("https://secure.nicovideo.jp/secure/login.php");
			req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
			req.CookieContainer = cookie;
			req.Method = "POST";
			req.ContentType = "application/x-www-form-urlencoded";
			req.ContentLength = postStrBytes.Length;

			Stream reqST = req.GetRequestStream();
			reqST.Write(postStrBytes, 0, postStrBytes.Length);
			reqST.Close();
			HttpWebResponse resp;
			resp = (HttpWebResponse)req.GetResponse();

			NameValueCollection header = resp.Headers;
			// The service reports the login result in this header. A value of "0" means it was
			// rejected.
			String[] ch = header.GetValues("x-niconico-authflag");
			if (ch[0] == "0")
			{
				MessageBox.Show("ログインできませんでした。\nユーザーIDの設定が間違っているか、メンテナンス中の可能性があります。");
				// Clearing cntned also makes doConvert treat the item as cancelled, so nothing is
				// converted or logged.
				cntned = false;
				return "error";
			}

            StreamReader sr;
            // The login response body is read but not used; only its cookies matter.
            sr = new StreamReader(resp.GetResponseStream());

			String htmlStr = sr.ReadToEnd();

			// ニコニコ動画ページリクエスト（COOKIE引き回し）
			req = (HttpWebRequest)WebRequest.Create(pageURL);
			req.CookieContainer = cookie;
			req.Method = "GET";

			resp = (HttpWebResponse)req.GetResponse();
			sr = new StreamReader(resp.GetResponseStream());
			htmlStr = sr.ReadToEnd();

			// The title is cut at the first '‐' dash, so group 1 holds the part before the first
			// dash.
			Match match = Regex.Match(htmlStr, "<title>(.+?)‐(.+?)</title>", RegexOptions.Compiled);
			String fn_name = match.Groups[1].ToString().Trim();

			// 無効な文字をファイル名から削除
			fn_name = Regex.Replace(fn_name, "[\\\\/:,;*?\"<>|]", "_");
			fn_name = fn_name.Replace('\\', '-');
			fn_name = fn_name.Replace('¥', '-');
			fn_name = fn_name.Replace('/', '-');
			fn_name = fn_name.Replace('*', '-');
			fn_name = fn_name.Replace('?', '-');
			fn_name = fn_name.Replace("&quot;", "-");
			fn_name = fn_name.Replace('<', '-');
			fn_name = fn_name.Replace('>', '-');
			fn_name = fn_name.Replace('|', '-');
			fn_name = fn_name.Replace("&amp_", "&");
			fn_name = fn_name.Replace("&#39_", "'");
			fn_name = ValidFileName(fn_name);

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloading"); });

            // The video id is whatever follows "watch/". The query part is dropped next, so
            // "watch/sm9?ref=top" yields "sm9".
            match = Regex.Match(pageURL, "watch/(.+?)$",
                                         RegexOptions.Compiled);	// FLV直接取得に必要な値
            string fn_no = match.Groups[1].ToString();			// dXXXXXX
			string[] fn_no_tmp = fn_no.Split('?');
			fn_no = fn_no_tmp[0];

			// クエリー取得
			req = (HttpWebRequest)WebRequest.Create("http://www.nicovideo.jp/api/getflv?v=" + fn_no);
			// The getflv call needs the login cookies to return a usable URL.
			req.CookieContainer = cookie;
			req.Method = "GET";
			resp = (HttpWebResponse)req.GetResponse();
			sr = new StreamReader(resp.GetResponseStream());
			htmlStr = sr.ReadToEnd();
			// The getflv reply is a URL-encoded key=value list, decoded here as Shift_JIS.
			Encoding enc = Encoding.GetEncoding("shift_jis");
			htmlStr = HttpUtility.UrlDecode(htmlStr, enc);		// デコード

			// The code relies on field order in this reply: index 1 is expected to hold
			// "l=<seconds>" and index 2 "url=...". A missing duration only zeroes mv_time.
			String[] FLVSpl = htmlStr.Split('&');
			try
			{
				match = Regex.Match(FLVSpl[1], "l=(\\d+?)$", RegexOptions.Compiled);	// 動画の時間取得
				mv_time = int.Parse(match.Groups[1].ToString());
			}
			catch (Exception)
			{
				mv_time = 0;
			}
			// The URL value is decoded a second time because it was itself percent-encoded inside
			// the reply.
			match = Regex.Match(FLVSpl[2], "url=(.+?)$");			// 動画のURL
			String flv_url = HttpUtility.UrlDecode(match.Groups[1].ToString(), enc);

			// FLVを直リンクで取得する
			try
			{
				// Only building the request is guarded here; the network call happens at
				// GetResponse below.
				req = (HttpWebRequest)WebRequest.Create(flv_url);
				req.CookieContainer = cookie;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}
			try
			{
				resp = (HttpWebResponse)req.GetResponse();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}

			// FLVファイルの保存
			Stream respStream = resp.GetResponseStream();
			// GetTempFileName creates an empty file with a unique name, and OpenWrite then writes
			// from offset 0.
			FLVPath = Path.GetTempFileName();
			Stream fs = File.OpenWrite(FLVPath);
			// ContentLength is -1 when the server sends no length. Math.Max turns that into a
			// maximum of 0, and the clamp in the loop then keeps the bar empty.
			this.Invoke((MethodInvoker)delegate { progressBar.Maximum = (int)Math.Max(resp.ContentLength, 0); });
			byte[] buffer = new byte[8192];
			while (true)
			{
				// The flag is checked before each read. After a cancel, the partially written file
				// is closed and later deleted by doConvert.
				if (cntned == false) 
				{
					break;
				}

				// Read returns 0 at the end of the stream. The progress update before the break
				// then adds nothing.
				int l = respStream.Read(buffer, 0, buffer.Length);
				// The value is clamped to Maximum, so a body longer than the announced length
				// cannot push the bar past the end.
				this.Invoke((MethodInvoker)delegate { progressBar.Value = Math.Min(progressBar.Value + l, progressBar.Maximum); });

				if (l <= 0)
				{
					break;
				}
				fs.Write(buffer, 0, l);
			}
			// The file must be closed before the converter opens it as input.
			fs.Close();
			respStream.Close();

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloaded"); });
			return fn_name;
		}

		/// <summary>
		/// Google VideoのWebページからFLVを取得するためのリクエストを送信する
		/// </summary>
		/// <param name="pageURL">ページのURL(/videoplay>かつgoogle.com/videoplayだけのURL)</param>
		string getGFLVRequest(string pageURL)
		{
			/// googleのgoogle.comドメイン限定でしか無いが、PCドメインよりも/videoplayから
			/// /videohostedに書き換えれば、携帯アドレスでもPCアドレスと同じレスポンスを返す。
			pageURL = pageURL.Replace("videoplay", "videohosted");

			// The same flow as the niconico fetcher but without a login: page, title, duration,
			// video URL, then the download loop.
			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });

			HttpWebRequest req;
			req = (HttpWebRequest)WebRequest.Create(pageURL);
			req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
			req.Method = "GET";
			HttpWebResponse resp;
			resp = (HttpWebResponse)req.GetResponse();

			StreamReader sr;
			String htmlStr;
			sr = new StreamReader(resp.GetResponseStream());
			htmlStr = sr.ReadToEnd();

			Match match = Regex.Match(htmlStr, "<title>(.+?)</title>", RegexOptions.Compiled);
			// ':' in the title becomes '-' before the shared cleanup, which would otherwise make
			// it '_'.
			String fn_name = match.Groups[1].Value.Replace(':', '-');

			// 無効な文字をファイル名から削除
			fn_name = Regex.Replace(fn_name, "[\\\\/:,;*?\"<>|]", "_");
			fn_name = fn_name.Replace('\\', '-');
			fn_name = fn_name.Replace('¥', '-');
			fn_name = fn_name.Replace('/', '-');
			fn_name = fn_name.Replace('*', '-');
			fn_name = fn_name.Replace('?', '-');
			fn_name = fn_name.Replace("&quot;", "-");
			fn_name = fn_name.Replace('<', '-');
			fn_name = fn_name.Replace('>', '-');
			fn_name = fn_name.Replace('|', '-');
			fn_name = fn_name.Replace("&amp_", "&");
			fn_name = fn_name.Replace("&#39_", "'");
			fn_name = ValidFileName(fn_name);
			// 動画時間の取得
			try
			{
				// The page gives the duration in milliseconds.
				match = Regex.Match(htmlStr, "VP_videoDurationMs=(\\d+?);", RegexOptions.Compiled);
				mv_time = int.Parse(match.Groups[1].ToString());		// 動画の時間取得(ミリ秒単位)
				// Anything under one second is treated as unknown (0).
				if (mv_time < 1000)										// 単位変換。1秒以下の時間の動画はないだろうという想定。
				{
					mv_time = 0;
				}
				else
				{
					// Whole seconds, truncated. For example, 125400 ms gives (125400 - 400) / 1000
					// = 125.
					mv_time = (mv_time - (mv_time % 1000)) / 1000;		// ミリ秒単位→秒単位
				}
			}
			catch (Exception)
			{
				mv_time = 0;
			}

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloading"); });

			// FLVパスの取得
			Encoding enc = Encoding.GetEncoding("shift_jis");
			// The page is URL-decoded before searching, so the video URL appears in plain text
			// between its surrounding escape markers.
			htmlStr = HttpUtility.UrlDecode(htmlStr, enc);		// デコード

			// The pattern matches the literal texts "\x3d" and "\x26" as they appear in the page
			// script. Group 1 is the video URL between them.
			match = Regex.Match(htmlStr, "videoUrl\\\\x3d(.+?)\\\\x26thumbnailUrl(.+?)");

			String flv_url = match.Groups[1].ToString();

			// 動画のURLが取得できたか判断
			if (!flv_url.StartsWith("http://"))
			{
				MessageBox.Show("動画の取得に失敗しました。\n\nダウンロードしようとしたページがGoogle Videoではない可能性があります。\n（Google Videoの検索結果にはGoogle Video以外の動画サイトも含まれています）\n\nまたはGoogle Videoの仕様変更があった可能性があります。");
				cntned = false;
				return "error";
			}

			// FLVを直リンクで取得する
			try
			{
				// Same guarded request and download loop as in getSFLVRequest, without cookies.
				req = (HttpWebRequest)WebRequest.Create(flv_url);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}
			try
			{
				resp = (HttpWebResponse)req.GetResponse();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}

			// FLVファイルの保存
			Stream respStream = resp.GetResponseStream();
			FLVPath = Path.GetTempFileName();
			Stream fs = File.OpenWrite(FLVPath);
			this.Invoke((MethodInvoker)delegate { progressBar.Maximum = (int)Math.Max(resp.ContentLength, 0); });
			byte[] buffer = new byte[8192];
			while (true)
			{
				// リセットボタンが押されたらあたらしく処理に入る前に処理を停めて、リセットを待つ
				if (cntned == false)
				{
					break;
				}

				int l = respStream.Read(buffer, 0, buffer.Length);
				this.Invoke((MethodInvoker)delegate { progressBar.Value = Math.Min(progressBar.Value + l, progressBar.Maximum); });

				if (l <= 0)
				{
					break;
				}
				fs.Write(buffer, 0, l);
			}
			fs.Close();
			respStream.Close();

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloaded"); });
			return fn_name;
		}

		// YouTubeのWebページからFLVを取得するためのリクエストを送信する
		string getFLVRequest(string pageURL, int movQuality)
		{
			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });

			CookieCollection cookieCollection;
			Stream stream;

			HttpWebRequest req;
			// doConvert passes only the path and query of the YouTube URL, so the host is added
			// here.
			req = (HttpWebRequest)WebRequest.Create("http://www.youtube.com" + pageURL);
			req.Method = "GET";
			byte[] postData;
			HttpWebResponse resp;
			resp = (HttpWebResponse)req.GetResponse();
			StreamReader sr;
			sr = new StreamReader(resp.GetResponseStream());
			String htmlStr = sr.ReadToEnd();
			// This text in the page marks an age-restricted video. The code then logs in, confirms
			// the age, and reads the page again with the resulting cookies.
			if (htmlStr.IndexOf("logging in") > -1)
			{
				this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("MatureContent"); });
				req = (HttpWebRequest)WebRequest.Create("http://www.youtube.com/login");
				// Redirects are turned off so that the cookies set by the login response itself
				// are available in resp.Cookies.
				req.AllowAutoRedirect = false;
				req.CookieContainer = new CookieContainer();
				req.ContentType = "application/x-www-form-urlencoded";
				req.Method = "POST";
				postData = Encoding.ASCII.GetBytes("current_form=loginForm&next_url=" + HttpUtility.UrlEncode(pageURL) + "&username=YOUR_USERNAME&password=YOUR_PASSWORD&action_login=Log%20In");
				stream = req.GetRequestStream();
				stream.Write(postData, 0, postData.Length);
				stream.Close();
				resp = (HttpWebResponse)req.GetResponse();
				// The login cookies are saved and then sent with the age confirmation below.
				cookieCollection = resp.Cookies;
				sr = new StreamReader(resp.GetResponseStream());
				htmlStr = sr.ReadToEnd();
				this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("MatureContentConfirming"); });
				req = (HttpWebRequest)WebRequest.Create("http://www.youtube.com/verify_age?next_url=" + HttpUtility.UrlEncode(pageURL));
				req.AllowAutoRedirect = true;
				req.CookieContainer = new CookieContainer();
				// Each request gets a fresh container seeded from cookieCollection, so only
				// cookies collected in this method are sent.
				req.CookieContainer.Add(cookieCollection);
				req.ContentType = "application/x-www-form-urlencoded";
				req.Method = "POST";
				postData = Encoding.ASCII.GetBytes("action_confirm=Confirm&next_url=" + HttpUtility.UrlEncode(pageURL));
				stream = req.GetRequestStream();
				stream.Write(postData, 0, postData.Length);
				stream.Close();
				resp = (HttpWebResponse)req.GetResponse();
				// Cookies from the confirmation are merged in. From here on, htmlStr holds the
				// confirmed page.
				cookieCollection.Add(resp.Cookies);
				sr = new StreamReader(resp.GetResponseStream());
				htmlStr = sr.ReadToEnd();
			}

			// YouTubeのページにある冗長表示部分の改行とTab削除
			String strTemp = htmlStr;
			// Newlines and tabs are removed because '.' in the title pattern does not cross line
			// breaks.
			strTemp = strTemp.Replace("\n", "");
			strTemp = strTemp.Replace("\t", "");

			// Group 2 is the title before " - YouTube". Because (.*) is greedy, spaces before the
			// dash stay in the title instead of going to group 3.
			Match match = Regex.Match(strTemp, "<title>( *)(.*)( *)\\-( *)YouTube( *)</title>",
											   RegexOptions.Compiled);	// ファイル名抽出
			String fn_name = match.Groups[2].ToString();
			// TrimStart with an empty character array trims leading whitespace.
			fn_name = fn_name.TrimStart(new char[]{});
			// These remove directional-formatting entities that wrap the title in the page markup.
			fn_name = fn_name.Replace("&#x202a;", "");
			fn_name = fn_name.Replace("&#x202c;", "");
			fn_name = fn_name.Replace("&rlm;", "");

			// 無効な文字をファイル名から削除
			fn_name = Regex.Replace(fn_name, "[\\\\/:,;*?\"<>|]", "_");
			fn_name = fn_name.Replace('\\', '-');
			fn_name = fn_name.Replace('¥', '-');
			fn_name = fn_name.Replace('/', '-');
			fn_name = fn_name.Replace('*', '-');
			fn_name = fn_name.Replace('?', '-');
			fn_name = fn_name.Replace("&quot;", "-");
			fn_name = fn_name.Replace('<', '-');
			fn_name = fn_name.Replace('>', '-');
			fn_name = fn_name.Replace('|', '-');
			// Only the "&amp;" entity is restored here; an apostrophe entity stays in its "&#39_"
			// form in YouTube titles.
			fn_name = fn_name.Replace("&amp_", "&");
			fn_name = ValidFileName(fn_name);

			// 動画の時間の取得に使う値
			string fn_no;

			// メタ情報から動画の時間を取得する
			try
			{
				// The duration is read from the unstripped page. If the key is missing the group
				// is empty, int.Parse("") throws, and mv_time falls back to 0.
				match = Regex.Match(htmlStr, "\"length_seconds\":( *)([0-9]*)",
												   RegexOptions.Compiled);
				fn_no = match.Groups[2].ToString();
				fn_no = fn_no.Trim();
				mv_time = int.Parse(fn_no);
			}
			catch (Exception)
			{
				mv_time = 0;
			}

            this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloading"); });
			// flv_urlとして"url_encoded_fmt_stream_map": "itag=xx..."から"itag="を切り取ったものを利用する
			match = Regex.Match(htmlStr, "url_encoded_fmt_stream_map.*itag=[0-9][0-9]?", RegexOptions.Compiled);
			String flv_url = match.Groups[0].ToString();
			// The map's key prefix is removed so the first entry starts with its own fields.
			flv_url = flv_url.Replace("url_encoded_fmt_stream_map\": \"", "");
			// The JSON escape for '&' is turned back into '&' so each entry reads as a query
			// string.
			flv_url = flv_url.Replace("\\u0026", "&");
			// Entries in the map are comma-separated, one per format.
			string[] arr_url = flv_url.Split(',');
			string str_37 = "", str_22 = "", str_18 = "", str_35 = "", str_34 = "", str_5 = "";

			for (int i = 0; i < arr_url.Length; i++)
			{
				// Every "url=" is removed so the entry, once decoded, begins with the stream
				// address.
				arr_url[i] = arr_url[i].Replace("url=", "");
				// Each entry is claimed by the first tag in this chain that it contains (37, 22,
				// 18, 35, 34, then 5). A later entry with the same tag overwrites an earlier one.
				if (arr_url[i].Contains("itag=37"))
				{
					str_37 = HttpUtility.UrlDecode(arr_url[i]);
					if (str_37.IndexOf("&type=") > 0)
						str_37 = str_37.Substring(0, str_37.IndexOf("&type="));
				}
				else if (arr_url[i].Contains("itag=22"))
				{
					str_22 = HttpUtility.UrlDecode(arr_url[i]);
					if (str_22.IndexOf("&type=") > 0)
						str_22 = str_22.Substring(0, str_22.IndexOf("&type="));
				}
				else if (arr_url[i].Contains("itag=18"))
				{
					str_18 = HttpUtility.UrlDecode(arr_url[i]);
					if(str_18.IndexOf("&type=") > 0)
						str_18 = str_18.Substring(0, str_18.IndexOf("&type="));
				}
				else if (arr_url[i].Contains("itag=35"))
				{
					str_35 = HttpUtility.UrlDecode(arr_url[i]);
					if (str_35.IndexOf("&type=") > 0)
						str_35 = str_35.Substring(0, str_35.IndexOf("&type="));
				}
				else if (arr_url[i].Contains("itag=34"))
				{
					str_34 = HttpUtility.UrlDecode(arr_url[i]);
					if (str_34.IndexOf("&type=") > 0)
						str_34 = str_34.Substring(0, str_34.IndexOf("&type="));
				}
				else if (arr_url[i].Contains("itag=5"))
				{
					str_5 = HttpUtility.UrlDecode(arr_url[i]);
					if (str_5.IndexOf("&type=") > 0)
						str_5 = str_5.Substring(0, str_5.IndexOf("&type="));
				}
			}
			// High quality tries 37, 22, 35, 18, 34 and 5 in turn. A tag that was not found leaves
			// an empty string, and WebRequest.Create("") throws, so it falls through to the next.
			// Only the last attempt is unguarded, so its failure reaches doConvert's catch and
			// marks the item as an error.
			if (movQuality == 1)	// 高画質。先に.mp4を調べてだめなら後述の.flvを調べる順序
			{
				bDownloadFmt22 = true;
				try
				{
					req = (HttpWebRequest)WebRequest.Create(str_37);
					resp = (HttpWebResponse)req.GetResponse();
				}
				catch (Exception)
				{
					try
					{
						req = (HttpWebRequest)WebRequest.Create(str_22);
						resp = (HttpWebResponse)req.GetResponse();
					}
					catch (Exception)
					{
						// Reached only when neither HD format could be opened.
						bDownloadFmt22 = false;
						try
						{
							req = (HttpWebRequest)WebRequest.Create(str_35);
							resp = (HttpWebResponse)req.GetResponse();
						}
						catch (Exception)
						{
							try
							{
								req = (HttpWebRequest)WebRequest.Create(str_18);
								resp = (HttpWebResponse)req.GetResponse();
							}
							catch (Exception)
							{
								try
								{
									req = (HttpWebRequest)WebRequest.Create(str_34);
									resp = (HttpWebResponse)req.GetResponse();
								}
								catch (Exception)
								{
									req = (HttpWebRequest)WebRequest.Create(str_5);
									resp = (HttpWebResponse)req.GetResponse();
								}
							}
						}
					}
				}
			}
			else  		// 低画質。34をまず調べ、だめなら5
			{
				// Standard quality tries 34 first and then 5.
				try
				{
					req = (HttpWebRequest)WebRequest.Create(str_34);
					resp = (HttpWebResponse)req.GetResponse();
				}
				catch (Exception)
				{
					req = (HttpWebRequest)WebRequest.Create(str_5);
					resp = (HttpWebResponse)req.GetResponse();
				}
			}

			Stream respStream;

			// The download loop below is the same as in the other fetchers.
			respStream = resp.GetResponseStream();
			FLVPath = Path.GetTempFileName();
			Stream fs = File.OpenWrite(FLVPath);
			this.Invoke((MethodInvoker)delegate { progressBar.Maximum = (int)Math.Max(resp.ContentLength, 0); });
			byte[] buffer = new byte[8192];
			while (true)
			{
				// リセットボタンが押されたらあたらしく処理に入る前に処理を停めて、リセットを待つ
				if (cntned == false) 
				{
					break;
				}

				int l = respStream.Read(buffer, 0, buffer.Length);
				this.Invoke((MethodInvoker)delegate { progressBar.Value = Math.Min(progressBar.Value + l, progressBar.Maximum); });

				if (l <= 0)
				{
					break;
				}
				fs.Write(buffer, 0, l);
			}
			fs.Close();
			respStream.Close();

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloaded"); });
			return fn_name;
		}
		
		// ページ内のsdURLからFLVを取得するためのリクエストを送信する
		string getDFLVRequest(string pageURL, int movQuality)
		{
			HttpWebRequest req;
			HttpWebResponse resp;
			StreamReader sr;
			String htmlStr;
			CookieContainer cookie = new CookieContainer();

			/// googleのgoogle.comドメイン限定でしか無いが、PCドメインよりも/videoplayから
			/// /videohostedに書き換えれば、携帯アドレスでもPCアドレスと同じレスポンスを返す。
			pageURL = pageURL.Replace("videoplay", "videohosted");

			// 1つ目のページのレスポンスも取得
			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });
			req = (HttpWebRequest)WebRequest.Create(pageURL);
			req.CookieContainer = cookie;
			req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
			req.Method = "GET";
			resp = (HttpWebResponse)req.GetResponse();
			sr = new StreamReader(resp.GetResponseStream());
			htmlStr = sr.ReadToEnd();
			Encoding enc = Encoding.GetEncoding("shift_jis");
			htmlStr = HttpUtility.UrlDecode(htmlStr, enc);		// デコード

			// ページのタイトルタグ
			Match match = Regex.Match(htmlStr, "<span class=\"title\" title=\"(.+?)/span>",
											   RegexOptions.Compiled);
			match = Regex.Match(match.Groups[1].ToString(), "\">(.+?)<",
								RegexOptions.Compiled);
			// ':' becomes '-' before the shared filename cleanup.
			String fn_name = match.Groups[1].Value.Replace(':', '-');
			// 無効な文字をファイル名から削除
			fn_name = Regex.Replace(fn_name, "[\\\\/:,;*?\"<>|]", "_");
			fn_name = fn_name.Replace('\\', '-');
			fn_name = fn_name.Replace('¥', '-');
			fn_name = fn_name.Replace('/', '-');
			fn_name = fn_name.Replace('*', '-');
			fn_name = fn_name.Replace('?', '-');
			fn_name = fn_name.Replace("&quot;", "-");
			fn_name = fn_name.Replace('<', '-');
			fn_name = fn_name.Replace('>', '-');
			fn_name = fn_name.Replace('|', '-');
			fn_name = fn_name.Replace("&amp_", "&");
			fn_name = fn_name.Replace("&#39_", "'");
			fn_name = ValidFileName(fn_name);
			// 動画時間の取得は省略

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloading"); });

			String flv_url;
			try
			{
				// No duration is read for this site, so mv_time keeps the 0 that StartDownload set
				// and conversion progress is not shown.
				bDownloadFmt22 = true;

				// sdURLから動画のURLを取り出す
				match = Regex.Match(htmlStr, "sdURL(.+?)\\\",", RegexOptions.Compiled);
				flv_url = match.Groups[1].ToString();
				flv_url = flv_url.Replace("\\", "");
				flv_url = flv_url.Replace("\":\"", "");
				flv_url = flv_url.Replace("}", "");
				flv_url = flv_url.Replace("\"", "");
				flv_url = flv_url.Replace(",", "");
				// Building the request from a malformed URL throws and is reported as an error.
				req = (HttpWebRequest)WebRequest.Create(flv_url);
				req.CookieContainer = cookie;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}
			try
			{
				resp = (HttpWebResponse)req.GetResponse();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
				return "error";
			}
			Stream respStream = resp.GetResponseStream();
			FLVPath = Path.GetTempFileName();
			Stream fs = File.OpenWrite(FLVPath);
			this.Invoke((MethodInvoker)delegate { progressBar.Maximum = (int)Math.Max(resp.ContentLength, 0); });
			byte[] buffer = new byte[8192];
			while (true)
			{
				// リセットボタンが押されたらあたらしく処理に入る前に処理を停めて、リセットを待つ
				if (cntned == false) 
				{
					break;
				}

				int l = respStream.Read(buffer, 0, buffer.Length);
				this.Invoke((MethodInvoker)delegate { progressBar.Value = Math.Min(progressBar.Value + l, progressBar.Maximum); });

				if (l <= 0)
				{
					break;
				}
				fs.Write(buffer, 0, l);
			}
			fs.Close();
			respStream.Close();

			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloaded"); });
			return fn_name;
		}

		string getUFLVRequest(string pageURL)
		{
			/// googleのgoogle.comドメイン限定でしか無いが、PCドメインよりも/videoplayから
			/// /videohostedに書き換えれば、携帯アドレスでもPCアドレスと同じレスポンスを返す。
			pageURL = pageURL.Replace("videoplay", "videohosted");

			// 1つ目のページのレスポンスも取得
			this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });

			HttpWebRequest req;
			req = (HttpWebRequest)WebRequest.Create(pageURL);
			req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
			req.Method = "GET";
			HttpWebResponse resp;
			resp = (HttpWebResponse)req.GetResponse();

			StreamReader sr;
			String htmlStr;
			sr = new StreamReader(resp.GetResponseStream());
			htmlStr = sr.ReadToEnd();

			Match match;

			String fn_name = "";
			try
			{
				// The page carries the numeric video id in an input field. Everything else in this
				// method is derived from that id.
				match = Regex.Match(htmlStr, "id=\"videoId\" value=\"(.+?)\"",
								RegexOptions.Compiled);

				string fn_no = match.Groups[1].ToString();
				// The title is the text of the link whose href contains "recorded" and the id,
				// found in group 4.
				match = Regex.Match(htmlStr, "<a href=(.+?)recorded(.+?)" + fn_no + "(.+?)>(.+?)</a>",
									RegexOptions.Compiled);
				fn_name = match.Groups[4].Value.Replace(':', '-');

				// 無効な文字をファイル名から削除
				fn_name = Regex.Replace(fn_name, "[\\\\/:,;*?\"<>|]", "_");
				fn_name = fn_name.Replace('\\', '-');
				fn_name = fn_name.Replace('¥', '-');
				fn_name = fn_name.Replace('/', '-');
				fn_name = fn_name.Replace('*', '-');
				fn_name = fn_name.Replace('?', '-');
				fn_name = fn_name.Replace("&quot;", "-");
				fn_name = fn_name.Replace('<', '-');
				fn_name = fn_name.Replace('>', '-');
				fn_name = fn_name.Replace('|', '-');
				fn_name = fn_name.Replace("&amp_", "&");
				fn_name = fn_name.Replace("&#39_", "'");
				fn_name = ValidFileName(fn_name);

				// Group 2 holds the picture path fragment, with JSON escaping backslashes removed
				// next. It is reused as the path of the video file.
				match = Regex.Match(htmlStr, "ustream.vars.videoPictureUrl(.+?)picture(.+?),",
									RegexOptions.Compiled);

				String fn = match.Groups[2].ToString();
				fn = fn.Replace("\\", "");
				String flv_url = "";
				// int.Parse throws for a non-numeric id, which lands in the outer catch. Ids of
				// 1000000 and above are fetched from numbered pd hosts.
				if (int.Parse(fn_no) >= 1000000)	// 動画IDが大きいと別のドメインのようだ
				{
					int i;
					// This tries pd1 through pd25, sleeping 10 seconds before every attempt
					// including the first. The first host that answers wins, so a full failure
					// costs about 250 seconds.
					for (i = 0; i != 25; )
					{
						i++;
						try
						{
							System.Threading.Thread.Sleep(10000);
							flv_url = "http://ustream.vo.llnwd.net/pd" + i.ToString() + fn + ".flv";
							req = (HttpWebRequest)WebRequest.Create(flv_url);
							resp = (HttpWebResponse)req.GetResponse();
							pdflg = true;
							break;
						}
						catch (Exception)
						{
							pdflg = false;
						}
					}
					// If no host answered, the method returns early and skips the download.
					if (!pdflg) 
					{
						return "error";
					}
				}
				else
				{
					try
					{
						// The first three digits of the id form a directory level. For example, id
						// 123456 gives "/123/123456/".
						String fn1 = fn_no.Substring(0, 3);
						String fn2 = "/" + fn1 + "/" + fn_no + "/";
						match = Regex.Match(htmlStr, "<a href=\"/channel/(.+?)\"",
											RegexOptions.Compiled);

						// The channel page is fetched only to read its channelId, which is part of
						// the storage file name.
						String host = match.Groups[1].ToString();
						host = "http://www.ustream.tv/channel/" + host;
						host = host.Replace("videoplay", "videohosted");

						// 1つ目のページのレスポンスも取得
						this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("GettingLink"); });

						req = (HttpWebRequest)WebRequest.Create(host);
						req.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727)";
						req.Method = "GET";
						resp = (HttpWebResponse)req.GetResponse();

						sr = new StreamReader(resp.GetResponseStream());
						htmlStr = sr.ReadToEnd();

						match = Regex.Match(htmlStr, "channelId=(.+?);",
											RegexOptions.Compiled);

						String cid = match.Groups[1].ToString();
						// The file name is "1_" + channel id + "_" + video id + ".flv" under the
						// directory built above.
						flv_url = "http://vod-storage1.ustream.tv/ustreamstorage/content/0/1/0" + fn2 + "1_" + cid + "_" + fn_no + ".flv";
						req = (HttpWebRequest)WebRequest.Create(flv_url);
						resp = (HttpWebResponse)req.GetResponse();
					}
					catch
					{
						return "error";
					}
				}

				this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloading"); });

				// The download loop is the same as in the other fetchers.
				Stream respStream = resp.GetResponseStream();
				FLVPath = Path.GetTempFileName();
				Stream fs = File.OpenWrite(FLVPath);
				this.Invoke((MethodInvoker)delegate { progressBar.Maximum = (int)Math.Max(resp.ContentLength, 0); });
				byte[] buffer = new byte[8192];
				while (true)
				{
					// リセットボタンが押されたらあたらしく処理に入る前に処理を停めて、リセットを待つ
					if (cntned == false) 
					{
						break;
					}

					int l = respStream.Read(buffer, 0, buffer.Length);
					this.Invoke((MethodInvoker)delegate { progressBar.Value = Math.Min(progressBar.Value + l, progressBar.Maximum); });

					if (l <= 0)
					{
						break;
					}
					fs.Write(buffer, 0, l);
				}
				fs.Close();
				respStream.Close();

				this.Invoke((MethodInvoker)delegate { lblStatus.Text = m_ResourceManager.GetString("Downloaded"); });

				return fn_name;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
			return "error";
		}

		// 動画取得ボタン
		private void btnGetMovie_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.Focus();

			// 高画質は YouTube と FC2 の有料会員のときだけ (btnGetMusic_Click の高音質と同じ)
			string urlstr = txtURL.Text;
			bool high = Regex.IsMatch(urlstr, "http://(www\\.){0,1}youtube.com", RegexOptions.Compiled) ||
				Regex.IsMatch(urlstr, "http://(jp\\.){0,1}youtube.com", RegexOptions.Compiled) ||
				(Regex.IsMatch(urlstr, "http://(video\\.){0,1}fc2.com", RegexOptions.Compiled) && fc2mem != "");
			// All 13 high-quality entries, in both the iTunes and the file submenus, follow the
			// same flag.
			foreach (ToolStripMenuItem item in new ToolStripMenuItem[] {
				ForIPodHighQualitySizeNomalToolStripMenuItem, ForIPodHighQualitySizeWideToolStripMenuItem,
				ForIPhoneHighQualitySizeNomalToolStripMenuItem, ForIPhoneHighQualitySizeWideToolStripMenuItem,
				ForIPadHighQualitySizeNomalToolStripMenuItem, ForIPadHighQualitySizeWideToolStripMenuItem,
				ToFileSizeiPodHighQualitySizeStandardToolStripMenuItem, ToFileSizeiPodHighQualitySizeWideToolStripMenuItem,
				ToFileSizeiPhoneHighQualitySizeStandardToolStripMenuItem, ToFileSizeiPhoneHighQualitySizeWideToolStripMenuItem,
				ToFileSizeiPadHighQualitySizeStandardToolStripMenuItem, ToFileSizeiPadHighQualitySizeWideToolStripMenuItem,
				ToFileNoChangeHighQualityToolStripMenuItem })
			{
				item.Enabled = high;
			}
			// The menu opens at the mouse position, not at the button.
			contextMenuStripMovieGet.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
		}

		private void ToiTunesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AddList((ToolStripMenuItem)sender, false);
		}

		private void ToFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AddList((ToolStripMenuItem)sender, true);
		}

		/// <summary>
		/// 現在のページをダウンロードリストに加える
		/// </summary>
		/// <param name="menu">選ばれたメニュー (Tag は 変換の種類×10＋バリエーション)</param>
		/// <param name="toFile">ファイルに保存する (false なら iTunes へ)</param>
		private void AddList(ToolStripMenuItem menu, bool toFile)
		{
			// Menu tags are numeric strings giving type × 10 + variant. For example, "41" means
			// type 4, variant 1. A tag that is not a number would throw here.
			int tag = int.Parse((string)menu.Tag);
			int icon = SiteIcon(txtURL.Text);
			// A URL that SiteIcon does not recognise is rejected before anything is queued.
			if (icon < 0)
			{
				MessageBox.Show("このページの動画は取得できません。\n（YouTube、ニコニコ動画、Google Video、Dailymotion、USTREAM に対応しています）");
				return;
			}

			string dest = "iTunes";
			if (toFile)
			{
				// mp3-to-file uses the second dialog and every other type uses the first, so each
				// can have its own file filter.
				SaveFileDialog dialog = (tag / 10 == MOV_CONVERT_TYPE_MP3_TO_FILE) ? saveFileDialog2 : saveFileDialog1;
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// The chosen path replaces the "iTunes" marker that doConvert checks.
				dest = dialog.FileName;
			}

			// The columns are URL and destination, and icon selects the site image. doConvert
			// reads both texts back.
			ListViewItem item = new ListViewItem(new string[] { txtURL.Text, dest }, icon);
			// The tag is stored as an int here; doConvert casts item.Tag back to int.
			item.Tag = tag;
			listViewList.Items.Add(item);
			// A count of 1 means the queue was empty, so nothing is running yet. Otherwise
			// EndDownload will reach this item in turn.
			if (listViewList.Items.Count == 1)
			{
				StartDownload();
			}
		}

		// URLのサイトのアイコン番号 (imageListListIcon)。取得できないサイトは -1
		private static int SiteIcon(string url)
		{
			// The checks run in this order and the first substring found wins. Index 3 is never
			// returned here because StartDownload uses it as the in-progress icon.
			if (url.IndexOf("youtube.com") >= 0) return 0;
			if (url.IndexOf("video.google") >= 0) return 1;
			if (url.IndexOf("nicovideo.jp") >= 0) return 2;
			if (url.IndexOf("dailymotion.com") >= 0) return 4;
			if (url.IndexOf("ustream.tv") >= 0) return 5;
			return -1;
		}

		// リストの先頭の項目の処理を始める
		private void StartDownload()
		{
			// An empty list ends the chain that EndDownload keeps calling.
			if (listViewList.Items.Count == 0)
			{
				return;
			}
			downloading = listViewList.Items[0];
			downloading.ImageIndex = 3;
			progressBar.Value = 0;
			mv_time = 0;
			// cntned is reset for each item, so a cancel only affects the item that was running.
			cntned = true;
			doConvertDelegate convert = new doConvertDelegate(doConvert);
			// BeginInvoke on the delegate runs doConvert on a thread-pool thread, so the UI stays
			// responsive during download and conversion.
			convert.BeginInvoke(null, null);
		}

		// ダウンロード、変換、保存 (別スレッド)
		private void doConvert()
		{
			ListViewItem item = downloading;
			string url = item.Text;
			string dest = item.SubItems[1].Text;
			// The tag splits back into type and variant. For example, 71 gives mp3 to iTunes with
			// variant 1, which is 192k audio.
			int type = (int)item.Tag / 10;
			int variant = (int)item.Tag % 10;
			bool mp3 = (type == MOV_CONVERT_TYPE_MP3_TO_ITUNES || type == MOV_CONVERT_TYPE_MP3_TO_FILE);
			// For mp3 the variant picks the bitrate. For video, types 2, 4, 6 and 9 ask the
			// fetchers for high quality, and all other types ask for standard quality.
			int quality = (mp3 ? variant : ((type == 2 || type == 4 || type == 6 || type == 9) ? 1 : 0));
			string title = "error";
			try
			{
				switch (SiteIcon(url))
				{
					// The YouTube fetcher adds its own host, so it receives only the path and
					// query.
					case 0: title = getFLVRequest(new Uri(url).PathAndQuery, quality); break;
					case 1: title = getGFLVRequest(url); break;
					case 2: title = getSFLVRequest(url); break;
					case 4: title = getDFLVRequest(url, quality); break;
					// The default case covers USTREAM (icon 5); unrecognised URLs never reach the
					// queue.
					default: title = getUFLVRequest(url); break;
				}
				if (title != "error" && cntned)
				{
					// The output is named after the page title in the temp folder. Two items with
					// the same title write to the same path.
					string output = Path.Combine(Path.GetTempPath(), title + (mp3 ? ".mp3" : ".mp4"));
					process.StartInfo.Arguments = ConvertArguments(type, variant, FLVPath, output);
					process.Start();
					// All of the converter's stderr is read before WaitForExit, so the child
					// cannot stall on a full pipe.
					readStdOut();
					process.WaitForExit();
					// A cancel kills the converter, so either check sends the item to the error
					// path.
					if (!cntned || process.ExitCode != 0)
					{
						title = "error";
					}
					else if (dest == "iTunes")
					{
						// iTunes のフォルダへ取り込む
						import.StartInfo.Arguments = "\"" + output + "\" \"" + itunes_pass + "\"";
						import.Start();
						// The importer's stderr is read to the end before waiting, for the same
						// pipe reason as above. It is shown only if the exit code is non-zero.
						string message = import.StandardError.ReadToEnd();
						import.WaitForExit();
						if (import.ExitCode != 0)
						{
							MessageBox.Show(message);
							title = "error";
						}
					}
					else
					{
						// An existing destination file is overwritten.
						File.Copy(output, dest, true);
					}
					// The temp output is removed whether it was imported, copied or failed.
					File.Delete(output);
				}
				// The downloaded source is removed even when the fetch or conversion failed.
				if (FLVPath != null)
				{
					File.Delete(FLVPath);
				}
			}
			catch (Exception e)
			{
				// An exception anywhere in the chain is shown to the user and marks the item as
				// failed.
				MessageBox.Show(e.Message);
				title = "error";
			}
			if (!cntned)
			{
				// キャンセルされた (ダウンロード、変換、取り込みのどの途中でも)
				title = "error";
			}
			// BeginInvoke hands off to the UI thread without waiting, and EndDownload then starts
			// the next item from there.
			this.BeginInvoke((MethodInvoker)delegate { EndDownload(item, title); });
		}

		/// <summary>
		/// ffmpeg の引数
		/// </summary>
		/// <param name="type">変換の種類 (1:iPod標準 2:iPod高画質 3:iPhone標準 4:iPhone高画質 5:変更なし標準 6:変更なし高画質 7,8:mp3 9:iPad高画質 10:iPad標準)</param>
		/// <param name="variant">0:標準サイズ・標準音質 1:ワイド・高音質</param>
		private string ConvertArguments(int type, int variant, string input, string output)
		{
			// The volume factor uses the invariant culture so the decimal separator is always '.'.
			// For example, "384" gives volume=1.5.
			string volume = " -af volume=" + (int.Parse(VolumeCnt) / 256.0).ToString(CultureInfo.InvariantCulture);
			if (type == MOV_CONVERT_TYPE_MP3_TO_ITUNES || type == MOV_CONVERT_TYPE_MP3_TO_FILE)
			{
				// -vn drops the video stream. Variant 1 encodes at 192k and any other variant at
				// 128k.
				return "-y -nostdin -i \"" + input + "\" -vn" + volume + " -c:a libmp3lame -b:a " + (variant == 1 ? "192k" : "128k") + " -f mp3 \"" + output + "\"";
			}
			// The tables are indexed by type from 0 to 10, and entries 0, 7 and 8 are not used for
			// video. An empty size, as for types 5 and 6, omits -s and keeps the source size. A
			// type above 10 would throw.
			string[] sizes = { "", "320x240", "320x240", "480x360", "480x360", "", "", "", "", "1024x768", "1024x768" };
			string[] wideSizes = { "", "320x180", "320x180", "480x270", "480x270", "", "", "", "", "1024x576", "1024x576" };
			string[] rates = { "", "500k", "1000k", "800k", "1500k", "1000k", "2000k", "", "", "3000k", "1500k" };
			// For example, type 3 with variant 1 gives 480x270 at 800k, and type 10 with variant 0
			// gives 1024x768 at 1500k.
			string size = (variant == 1 ? wideSizes : sizes)[type];
			return "-y -nostdin -i \"" + input + "\"" + (size != "" ? " -s " + size : "") + " -c:v libx264 -pix_fmt yuv420p -b:v " + rates[type]
				+ volume + " -c:a aac -b:a 128k -f mp4 \"" + output + "\"";
		}

		// ffmpeg の出力の time= を動画の長さと比べてプログレスバーに表示する
		private void readStdOut()
		{
			string line;
			// The loop reads until the converter closes stderr, which happens when it exits or is
			// killed.
			while ((line = process.StandardError.ReadLine()) != null)
			{
				// Only the hours:minutes:seconds part of time= is used. For example, time=00:01:05
				// gives 65 seconds, so with mv_time 120 the bar shows 65 of 120.
				Match match = Regex.Match(line, "time=(\\d+):(\\d+):(\\d+)");
				if (match.Success && mv_time > 0)
				{
					int sec = int.Parse(match.Groups[1].Value) * 3600 + int.Parse(match.Groups[2].Value) * 60 + int.Parse(match.Groups[3].Value);
					// BeginInvoke does not block, so reading the output keeps pace with the
					// converter.
					this.BeginInvoke((MethodInvoker)delegate
					{
						progressBar.Maximum = mv_time;
						progressBar.Value = Math.Min(sec, mv_time);
					});
				}
			}
		}

		// 終わった項目をログに記録してリストから消し、次の項目を始める
		private void EndDownload(ListViewItem item, string title)
		{
			// Failed and cancelled items are dropped without a log entry.
			if (title != "error")
			{
				// The row order (date, title, URL) matches the sorter's column modes and the
				// double-click handler, which reads the URL from the third column.
				listViewLog.Items.Add(new ListViewItem(new string[] { DateTime.Now.ToString(), title, item.Text }));
			}
			// Removing the finished head makes the next waiting item Items[0] for StartDownload.
			listViewList.Items.Remove(item);
			StartDownload();
		}

		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
			// Clearing the flag stops the download loops and makes doConvert mark the item as an
			// error at whatever stage it has reached.
			cntned = false;
			foreach (System.Diagnostics.Process p in new System.Diagnostics.Process[] { process, import })
			{
				try
				{
					// Killing the converter or importer ends their stderr streams, so doConvert's
					// reads and waits return.
					p.Kill();
				}
				catch (Exception)
				{
					// 実行中ではない
				}
			}
		}

		// 選択されている待ちアイテムを移動する (先頭の処理中のアイテムとは入れ替えない)
		private void MoveItem(int step)
		{
			// Only the first selected item is moved.
			if (listViewList.SelectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = listViewList.SelectedItems[0];
			int index = item.Index + step;
			// Index 0 is the item being processed, so it is never moved and no item can be moved
			// into its place. For example, the item at 1 with step -1 targets 0 and is refused.
			if (item.Index == 0 || index < 1 || index >= listViewList.Items.Count)
			{
				return;
			}
			listViewList.Items.Remove(item);
			// Remove and Insert drop the selection, so it is set again to let repeated clicks keep
			// moving the same item.
			listViewList.Items.Insert(index, item);
			item.Selected = true;
		}

		private void BtnUpItem_Click(object sender, System.EventArgs e)
		{
			MoveItem(-1);
		}

		private void BtnDownItem_Click(object sender, System.EventArgs e)
		{
			MoveItem(1);
		}

		private void BtnDelItem_Click(object sender, System.EventArgs e)
		{
			// The head item is being processed and cannot be removed here; the cancel button stops
			// it instead.
			if (listViewList.SelectedItems.Count != 0 && listViewList.SelectedItems[0].Index != 0)
			{
				listViewList.SelectedItems[0].Remove();
			}
		}

		private void listViewLog_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (listViewLog.SelectedItems[0].Index < 0)
			{
				return;
			}
			// The third column holds the page URL. The view then switches to the first tab, where
			// the browser shows it.
			this.axWebBrowser1.Navigate(listViewLog.SelectedItems[0].SubItems[2].Text);

			tabControl1.SelectedIndex = 0;
		}
	}
}

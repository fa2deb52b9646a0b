/*
 * Drives the form's embedded Internet Explorer control and its list and log views. Toolbar buttons
 * and home-menu entries navigate the browser and switch tabControl1 back to its browser page.
 * Browser events keep the back and forward buttons, status text, progress bar and address box in
 * step. Before a navigation starts, the BeforeNavigate2 handler may cancel it and resend it as a
 * login POST for a video site whose account is stored; the fields fc2logflg, fc2logout and fc2mem
 * link that handler to the settings dialog and the download menu. Settings go to settings.ini
 * under DocPath through the Win32 profile functions declared in the nested class.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web;
using System.Drawing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Text;

namespace iTube
{
	/// <summary>
	/// FormMain のブラウザ (移動・ボタン・サイトへのログイン) と、メニュー・リスト・設定の操作
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
		//---------------- Win32 の iniファイル入出力用クラス ------------------//
		class IniFileHandler
		{
			/// <summary>
			/// Declarations over the kernel32 profile functions; each call names the INI file
			/// itself, so no handle or state is kept between calls.
			/// </summary>
			[    DllImport("KERNEL32.DLL" ,EntryPoint="GetPrivateProfileString")]
			public static extern uint GetPrivateProfileString(
				string	lpAppName,				//	セクション名
				string	lpKeyName,				//	キー名
				string	lpDefault,				//	既定値
				System.Text.StringBuilder	lpReturnedString,	//	取得する文字列
				uint	nSize,					//	取得するサイズ
				string	lpFileName				//	INIファイル名
				);
			/// <summary>
			/// The ANSI entry point writes raw bytes into the array, so the caller decodes them and
			/// passes the array length as nSize.
			/// </summary>
			[	DllImport("KERNEL32.DLL" ,EntryPoint="GetPrivateProfileStringA")]
			public static extern uint GetPrivateProfileStringByByteArray(
				string	lpAppName,				//	セクション名
				string	lpKeyName,				//	キー名
				string	lpDefault,				//	既定値 Default:「""」
				byte[]	lpReturnedString,		//	取得する文字列
				uint	nSize,					//	取得するサイズ
				string	lpFileName				//	INIファイル名
				);
			/// <summary>
			/// Returns the key's value parsed as an unsigned integer, or nDefault when the key is
			/// missing.
			/// </summary>
			[    DllImport("KERNEL32.DLL" ,EntryPoint="GetPrivateProfileInt")]
			public static extern uint GetPrivateProfileInt(
				string	lpAppName,	//	セクション名
				string	lpKeyName,	//	キー名
				int		nDefault,	//	既定値
				string	lpFileName	//	INIファイル名
				);
			/// <summary>
			/// Creates the section, key or file when absent; a nonzero return means success.
			/// </summary>
			[    DllImport("KERNEL32.DLL" ,EntryPoint="WritePrivateProfileString")]
			public static extern uint WritePrivateProfileString(
				string	lpAppName ,	//	セクション名
				string	lpKeyName ,	//	キー名
				string	lpString ,	//	書込む文字列
				string	lpFileName	//	INIファイル名
				);
		}

		private delegate void checkUpdateDelegate();
		private delegate void doConvertDelegate();
		private delegate void readStdOutDelegate();

		/// <summary>
		/// Right-click on a selected row opens the reorder menu. Row 0 never gets the menu. Up is
		/// disabled at index 1 and Down at the last index; with 5 items, selecting index 4 enables
		/// Up and disables Down.
		/// </summary>
		private void listViewList_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && (listViewList.SelectedItems.Count != 0))
			{
				if (listViewList.SelectedItems[0].Index == 0) return;

				if (listViewList.SelectedItems[0].Index <= 1)
				{
					UpItemToolStripMenuItem.Enabled = false;
				}
				else
				{
					UpItemToolStripMenuItem.Enabled = true;
				}
				if (listViewList.SelectedItems[0].Index >= (listViewList.Items.Count-1))
				{
					DownItemToolStripMenuItem.Enabled = false;
				}
				else
				{
					DownItemToolStripMenuItem.Enabled = true;
				}
				contextMenuStripEditList.Show(Cursor.Position.X, Cursor.Position.Y);
			}
		}

		/// <summary>
		/// Treats the selected entry's text as a URL, opens it and shows the browser page (tab
		/// index 0).
		/// </summary>
		private void listViewList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (listViewList.SelectedItems[0].Index < 0)
			{
				return;
			}
			this.axWebBrowser1.Navigate(listViewList.SelectedItems[0].Text);

			tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Sets the comparer's column, re-sorts, then tints the sorted column; BeginUpdate and
		/// EndUpdate wrap the whole pass so the view repaints once.
		/// </summary>
		private void listViewLog_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			//クリックされたCOLUMNを設定する
			listViewItemSorter.Column = e.Column;

			//表示の更新を抑制する
			listViewLog.BeginUpdate();

			//並び替えを行う
			listViewLog.Sort();

			// UseItemStyleForSubItems must be false or the item's style overrides each subitem's
			// BackColor. Cells in the clicked column turn ice blue and all others are reset to
			// white, which clears the tint from the column sorted before.
			for (int i = 0; i < this.listViewLog.Items.Count; i++)
			{
				//UseItemStyleForSubItemsプロパティをfalseに設定する
				listViewLog.Items[i].UseItemStyleForSubItems = false;

				for (int j = 0; j < listViewLog.Items[i].SubItems.Count; j++)
				{
					if (j == e.Column)
					{
						//クリックされたSubItemの背景色を変える
						listViewLog.Items[i].SubItems[j].BackColor = Color.FromArgb(242, 248, 255);	//アイスブルー
					}
					else
					{
						//クリックされたSubItem以外をデフォルトの背景色に戻す
						listViewLog.Items[i].SubItems[j].BackColor = Color.White;
					}
				}
			}

			
			//表示の更新を再開する
			listViewLog.EndUpdate();
		}

		/// <summary>
		/// The dialog's result decides everything. Values are written from this form's fields only
		/// when it returns OK, and the dialog is disposed either way.
		/// </summary>
		private void 設定ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			formConfig = new FormConfig();
			if (formConfig.ShowDialog() == DialogResult.OK)
			{

				// itunes_pass and homepage are stored as plain text, while the account values go
				// through EncryptString.
				IniFileHandler.WritePrivateProfileString("general","itunes_pass",itunes_pass,DocPath + @"settings.ini");

				// An empty id or password is written as an empty string instead of being passed to
				// EncryptString, so an empty setting stays empty in the file.
				if( n_id.Length!=0 ){
					IniFileHandler.WritePrivateProfileString("general","n_id",EncryptString(n_id, "ENCRYPTION_KEY_PLACEHOLDER"),DocPath + @"settings.ini");
				}else{
					IniFileHandler.WritePrivateProfileString("general","n_id","",DocPath + @"settings.ini");
				}
				if( n_pw.Length!=0 ){
                    IniFileHandler.WritePrivateProfileString("general", "n_pw", EncryptString(n_pw, "ENCRYPTION_KEY_PLACEHOLDER"), DocPath + @"settings.ini");
                }else{
					IniFileHandler.WritePrivateProfileString("general","n_pw","",DocPath + @"settings.ini");
				}
				if( f_id.Length!=0 ){
                    IniFileHandler.WritePrivateProfileString("general", "f_id", EncryptString(f_id, "ENCRYPTION_KEY_PLACEHOLDER"), DocPath + @"settings.ini");
                }else{
					IniFileHandler.WritePrivateProfileString("general","f_id","",DocPath + @"settings.ini");
				}
				if( f_pw.Length!=0 ){
                    IniFileHandler.WritePrivateProfileString("general", "f_pw", EncryptString(f_pw, "ENCRYPTION_KEY_PLACEHOLDER"), DocPath + @"settings.ini");
                }else{
					IniFileHandler.WritePrivateProfileString("general","f_pw","",DocPath + @"settings.ini");
				}

                // VolumeCnt is encrypted with no empty check, unlike the account fields.
                IniFileHandler.WritePrivateProfileString("general", "VolumeCnt", EncryptString(VolumeCnt, "ENCRYPTION_KEY_PLACEHOLDER"), DocPath + @"settings.ini");

                IniFileHandler.WritePrivateProfileString("general", "homepage", homepage, DocPath + @"settings.ini");

                // When the FC2 id or password differs from f_iold or f_pold and both new values
                // are non-empty, the two flags are set. The next FC2 navigation then logs off and
                // logs in again with the new account.
                if (f_id != f_iold || f_pw != f_pold)
				{
					if (f_id != "" && f_pw != "")
					{
						fc2logflg = true;
						fc2logout = true;
					}
				}
			}	
			formConfig.Dispose();
		}

		/// <summary>
		/// Opens the site top and leaves the list page if it is showing.
		/// </summary>
		private void ニコニコ動画のTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://www.nicovideo.jp/");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}

		}

		private void 終了XToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//閉じてしまう
			Application.Exit();
		}
   
		/// <summary>
		/// Runs before every navigation, including those started from inside it. URLs containing
		/// "javascript" pass untouched, and mydShowMessage is called with step labels as branches
		/// are taken.
		/// </summary>
		private void axWebBrowser1_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
		{
			if (e.uRL.ToString().IndexOf("javascript") >= 0)
			{
				return;
			}

			mydShowMessage("1");

			// The FC2 login sequence runs once per setting of fc2logflg. The flag is cleared
			// before the nested Navigate calls, which raise this event again, so they do not
			// re-enter the sequence.
			if (e.uRL.ToString().IndexOf("video.fc2.com") > 0)
			{
				if (fc2logflg && f_id != "" && f_pw != "")
				{
					fc2logflg = false;
					if (fc2logout)
					{
						fc2logout = false;
						this.axWebBrowser1.Navigate("http://video.fc2.com/logoff.php");
						// Pumps messages until the page is complete so the logoff finishes before
						// the login POST is sent.
						while( this.axWebBrowser1.ReadyState != SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE ) 
						{
							Application.DoEvents();
						}
					}
					fc2Login(f_id, f_pw);
					this.axWebBrowser1.Navigate("https://secure.id.fc2.com/?done=video&switch_language=ja");
					while( this.axWebBrowser1.ReadyState != SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE ) 
					{
						Application.DoEvents();
					}
					// Loads the plan registration page to read the membership state after login.
					this.axWebBrowser1.Navigate("http://video.fc2.com/payment_easy.php?action=register&type=plan&lang=ja");
					while( this.axWebBrowser1.ReadyState != SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE ) 
					{
						Application.DoEvents();
					}

					// fc2mem receives the matched paid-member sentence, or an empty string when
					// there is no match, since group 0 of a failed Match is empty;
					// btnGetMusic_Click reads it.
					mshtml.HTMLDocument x = (mshtml.HTMLDocument)axWebBrowser1.Document;
					string docBodys = ((mshtml.DispHTMLDocument)x).body.innerHTML.ToString();
					Match m = Regex.Match(docBodys, "有料会員として.*登録されています",RegexOptions.Compiled);
					fc2mem = m.Groups[0].ToString();
				}
				// Cleared even when the credentials are empty, so the sequence is attempted at
				// most once each time the flag is set.
				fc2logflg = false;
			}

			// Niconico pages are rerouted only when an id is stored. URLs containing "secure",
			// "google" or "search/" pass through; URLs containing "tag/" take the 5.5 branch; URLs
			// containing "blog" pass through.
			if (e.uRL.ToString().IndexOf("www.nicovideo.jp") > 0 && n_id.Length != 0)
			{

				mydShowMessage("2");

				if (e.uRL.ToString().IndexOf("secure") == -1)
				{
					mydShowMessage("3");
					if (e.uRL.ToString().IndexOf("google") == -1)
					{
						mydShowMessage("4");
						if (e.uRL.ToString().IndexOf("search/") == -1)
						{
							mydShowMessage("5");
							if (e.uRL.ToString().IndexOf("tag/") == -1)
							{
								mydShowMessage("6");
								if (e.uRL.ToString().IndexOf("blog") == -1)
								{
									if (e.uRL.ToString().IndexOf("/thumb/") != -1)
									{
										return;
									}
									if(e.uRL.ToString().IndexOf("twitter.com") != -1)
									{
										return;
									}
									// While the address box shows a cant_login page, navigations
									// are not turned into another login attempt.
									if (this.txtURL.Text.IndexOf("cant_login") > 0)
									{
										return;
									}
									// Each rerouted case sets e.cancel to drop the original
									// request and replaces it with the login POST, passing the
									// wanted page as an already-encoded next_url fragment.
									if (e.uRL.ToString() == "http://www.nicovideo.jp/")
									{
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url=http://www.nicovideo.jp/?");
									}
									else if (e.uRL.ToString().IndexOf("search?ref=top") != -1)
									{
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode(e.uRL.ToString().Replace("search?ref=top&s=","search/")));
									}
									else if (e.uRL.ToString().IndexOf("?mypage_history") != -1)
									{
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode(e.uRL.ToString().Replace("?mypage_history","")));
									}
									else if (e.uRL.ToString().IndexOf("?mypage_newarrival") != -1)
									{
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode (e.uRL.ToString().Replace("?mypage_newarrival","")));
									}
									else if (e.uRL.ToString().IndexOf("?mypage_nicorepo") != -1)
									{
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode (e.uRL.ToString().Replace("?mypage_nicorepo","")));
									}
									else if (e.uRL.ToString().IndexOf("?top_flog") != -1)
									{
										e.cancel = true;
										// Strips the marker and then the flog.jp prefix, so
										// next_url holds only the address that followed it.
										string url = e.uRL.ToString().Replace("?top_flog","");

										//	フログの場合、裏URLから特定の一部を除外する
										url = url.Replace("http://www.flog.jp/w.php/","");
										niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode (url));
									}
									else if (e.uRL.ToString().IndexOf("/cc/logo/top") != -1) //ロゴクリック対応
									{
										e.cancel = true;
										// A logo click logs in with no next_url.
										niconicoLogin( n_id, n_pw, ""); 
									}
									else if (e.uRL.ToString().IndexOf("http://rd.nicovideo.jp") != -1 )
									{
										// Redirect-host addresses pass through without a login.
										return;
									}
									else
									{
										// Any other Niconico page is cancelled and replayed
										// through the login with its own full address as next_url.
										mydShowMessage("9");
										e.cancel = true;
										niconicoLogin( n_id, n_pw, "&next_url="+ HttpUtility.UrlEncode(e.uRL.ToString()));
									}
									return;
								}
							}
							else
							{
								mydShowMessage("5.5");
								e.cancel = true;
								niconicoLogin( n_id, n_pw, "&next_url=" + HttpUtility.UrlEncode(e.uRL.ToString()));
							}
						}
					}
				}
			}
		}

		//ブラウザ終了時
		private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Silent suppresses the browser's dialog boxes, such as script errors, while the form
			// closes.
			this.axWebBrowser1.Silent=true;
		}

		//STOPボタンクリック時
		private void BtnStop_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.Focus();
			axWebBrowser1.Stop();
		}


		/// アドレスバーに書かれたURLをチェックする
		private void btnGetMusic_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.Focus();

			string urlstr = txtURL.Text;
			// The high-quality entries are enabled for youtube.com addresses, with or without a
			// www or jp prefix, and disabled otherwise.
			if (Regex.IsMatch(urlstr, "http://(www\\.){0,1}youtube.com",RegexOptions.Compiled)||
				Regex.IsMatch(urlstr, "http://(jp\\.){0,1}youtube.com",RegexOptions.Compiled ) )
			{
				ToiTunesHighQualityToolStripMenuItem.Enabled = true;
				ToFileHighQualityToolStripMenuItem.Enabled = true;
			}
			else
			{
				ToiTunesHighQualityToolStripMenuItem.Enabled = false;
				ToFileHighQualityToolStripMenuItem.Enabled = false;
			}

			// The FC2 check runs afterwards and overrides the result: on FC2 the entries are
			// enabled only when fc2mem holds the paid-member text.
			if (Regex.IsMatch(urlstr, "http://(video\\.){0,1}fc2.com",RegexOptions.Compiled ) )
			{
				if (fc2mem == "")
				{
					ToiTunesHighQualityToolStripMenuItem.Enabled = false;
					ToFileHighQualityToolStripMenuItem.Enabled = false;
				}
				else
				{
					ToiTunesHighQualityToolStripMenuItem.Enabled = true;
					ToFileHighQualityToolStripMenuItem.Enabled = true;
				}
			}
			
			contextMenuStripMusicGet.Show(System.Windows.Forms.Cursor.Position.X,System.Windows.Forms.Cursor.Position.Y);
		}


		//FC2ログイン用関数
		private void fc2Login(string mail, string password)
		{
			// Returns without navigating when either value is empty.
			if (mail == "" || password == "") return;

			// The form body is URL-encoded field by field and sent as UTF-8 bytes.
			string data = "mode=login" + "&email=" + HttpUtility.UrlEncode(mail) + "&password=" + HttpUtility.UrlEncode(password) + "&Submit= 送 信 ";
			object data_byte = System.Text.UTF8Encoding.UTF8.GetBytes(data);
			object header = "Content-Type: application/x-www-form-urlencoded" + "\r\n";
			object blank = "";
			object uri = "https://secure.id.fc2.com/index.php";
			// Passing bytes as PostData with a form Content-Type header makes Navigate2 send a
			// POST; additional headers end with CRLF.
			axWebBrowser1.Navigate2(ref uri, ref blank, ref blank, ref data_byte, ref header);

			// Waits for completion so the caller's following Navigate does not cut off the POST.
			while( this.axWebBrowser1.ReadyState != SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE ) 
			{
				Application.DoEvents();
			}
		}

		//ニコニコログイン用関数
		private void niconicoLogin(string mail, string password, string etcword)
		{
			// Unlike fc2Login, this returns without waiting and without an empty check. etcword is
			// appended as given, so callers must pass a leading ampersand and an encoded value.
			string data = "site=niconico&mail=" + HttpUtility.UrlEncode(mail) + "&password=" + HttpUtility.UrlEncode(password);
			if(!etcword.Equals(""))
			{
				data = data + etcword;
			}
			object data_byte = System.Text.UTF8Encoding.UTF8.GetBytes(data);
			object header = "Content-Type: application/x-www-form-urlencoded" + "\r\n";
			object blank="";
			object uri = "https://secure.nicovideo.jp/secure/login.php";
			axWebBrowser1.Navigate2(ref uri, ref blank, ref blank, ref data_byte, ref header);
		}

		private void dailymotionのTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://www.dailymotion.com/jp");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}
		}

		private void uSTREAMのTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://www.ustream.tv/");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}
		}

		private void fC2動画のTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://video.fc2.com/");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}
		}

		//URL欄でEnterが押されたとき
		private void txtURL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Handled stops the TextBox from processing Enter itself before the typed address is
			// opened.
			if (e.KeyChar == (char)Keys.Enter)
			{
				e.Handled = true;
				this.axWebBrowser1.Navigate(this.txtURL.Text);
			}
		}

		//移動ボタンクリック時
		private void BtnNavigate_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate(this.txtURL.Text);
		}

		//戻るボタンクリック時
		private void BtnPrev_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.GoBack();
		}

		//進むボタンクリック時
		private void BtnNext_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.GoForward();
		}

		//更新ボタンクリック時
		private void BtnReload_Click(object sender, System.EventArgs e)
		{
			axWebBrowser1.Refresh();
		}

		//ホームボタンクリック時
		private void BtnHome_Click(object sender, System.EventArgs e)
		{
			contextMenuStripHome.Show(System.Windows.Forms.Cursor.Position.X,System.Windows.Forms.Cursor.Position.Y);
		}

		private void youTubeのTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://www.youtube.com/");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}
		}

		private void googleVideoのTOPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axWebBrowser1.Navigate("http://video.google.com/");
			if (this.tabControl1.SelectedIndex==1)
			{
				this.tabControl1.SelectedIndex = 0;
			}
		}

		//戻る・進むが使えるかどうか
		private void axWebBrowser1_CommandStateChange(object sender, AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEvent e)
		{
			// The control raises this event whenever history availability changes, keeping each
			// button's enabled state equal to what the browser reports.
			if (e.command == (int)SHDocVw.CommandStateChangeConstants.CSC_NAVIGATEBACK)
			{
				BtnPrev.Enabled = e.enable;
			}
			else if (e.command == (int)SHDocVw.CommandStateChangeConstants.CSC_NAVIGATEFORWARD)
			{
				BtnNext.Enabled = e.enable;
			}
		}

		private void axWebBrowser1_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
		{
			toolStripStatusLabel2.Text = e.text;
		}

		private void axWebBrowser1_ProgressChange(object sender, AxSHDocVw.DWebBrowserEvents2_ProgressChangeEvent e)
		{
			// The ProgressBar throws when Value is outside its range, so a zero maximum or a
			// progress of -1 at completion is skipped and the last value stays; Maximum is set
			// first so the new Value fits.
			if (e.progressMax > 0 && e.progress >= 0 && e.progress <= e.progressMax)
			{
				toolStripProgressBar1.Maximum = e.progressMax;
				toolStripProgressBar1.Value = e.progress;
			}
		}

		//ページの読み込みが終わったらURL欄を合わせる
		private void axWebBrowser1_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			// LocationURL gives the address actually reached after redirects, so the box shows the
			// real page.
			this.txtURL.Text = axWebBrowser1.LocationURL;
		}

		//ブラウザとリストの切り替え
		private void BtnTabChange_Click(object sender, System.EventArgs e)
		{
			// Toggles between page 0 and page 1; the result is right only while the control has
			// two pages.
			this.tabControl1.SelectedIndex = 1 - this.tabControl1.SelectedIndex;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The button names the page it will switch to, the opposite of the one showing.
			if (this.tabControl1.SelectedIndex==0)
			{
				this.BtnTabChange.Text = "リストを表示";
			}
			else
			{
				this.BtnTabChange.Text = "ブラウザを表示";
			}
		}
	}
}

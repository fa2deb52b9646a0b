/*
 * Checks static helpers of FormMain and ListViewItemComparer directly, with no form shown.
 * Encrypted strings must decrypt back only under the same key and must be the same on each call.
 * Invalid file name characters become '-'. The comparer orders by the chosen column as a string,
 * an integer or a date, lets per-column modes override the general mode, and reverses its order
 * when the same column is set again.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace iTube.Tests
{
	// 設定の暗号化、ファイル名、ログの並べ替えの規則
	public class RulesTests
	{
		[Fact]
		public void EncryptedSettingsDecryptOnlyWithTheSameKey()
		{
			string secret = FormMain.EncryptString("パスワード pw", "ENCRYPTION_KEY_PLACEHOLDER");
			Assert.NotEqual("パスワード pw", secret);
			Assert.Equal("パスワード pw", FormMain.DecryptString(secret, "ENCRYPTION_KEY_PLACEHOLDER"));
			// The same input and key give the same ciphertext, so no random value differs from
			// call to call.
			Assert.Equal(secret, FormMain.EncryptString("パスワード pw", "ENCRYPTION_KEY_PLACEHOLDER"));
			// Here the wrong key surfaces as CryptographicException instead of returning other
			// text.
			Assert.Throws<CryptographicException>(() => FormMain.DecryptString(secret, "another key"));
		}

		[Fact]
		public void ValidFileNameReplacesInvalidCharacters()
		{
			// '/' and NUL are each replaced one for one with '-'. Spaces, parentheses and Japanese
			// characters are kept.
			Assert.Equal("a-b-c", FormMain.ValidFileName("a/b\0c"));
			Assert.Equal("題名 (1)", FormMain.ValidFileName("題名 (1)"));
		}

		static ListViewItem Row(string a, string b)
		{
			return new ListViewItem(new string[] { a, b });
		}

		[Fact]
		public void ComparerComparesAsStringIntegerOrDate()
		{
			ListViewItemComparer comparer = new ListViewItemComparer(1, SortOrder.Ascending, ListViewItemComparer.ComparerMode.String);
			// As strings, "10" sorts before "9" because '1' < '9'; as integers the order flips.
			Assert.True(comparer.Compare(Row("", "10"), Row("", "9")) < 0);
			comparer.Mode = ListViewItemComparer.ComparerMode.Integer;
			Assert.True(comparer.Compare(Row("", "10"), Row("", "9")) > 0);
			comparer.Column = 0;
			comparer.Mode = ListViewItemComparer.ComparerMode.DateTime;
			Assert.True(comparer.Compare(Row("2026/02/01", ""), Row("2026/1/15", "")) > 0);
			// With a String mode for column 0, the texts compare character by character: '0' <
			// '1', so the later date sorts first.
			comparer.ColumnModes = new ListViewItemComparer.ComparerMode[] { ListViewItemComparer.ComparerMode.String };
			Assert.True(comparer.Compare(Row("2026/02/01", ""), Row("2026/1/15", "")) < 0);
			comparer.Column = 1;	// モードのない列は既定の日付のまま
			Assert.True(comparer.Compare(Row("", "2026/02/01"), Row("", "2026/1/15")) > 0);
			comparer.Column = 0;
			// With SortOrder.None every pair compares equal, whatever the texts.
			comparer.Order = SortOrder.None;
			Assert.Equal(0, comparer.Compare(Row("a", ""), Row("b", "")));
		}

		[Fact]
		public void ClickingTheSameColumnAgainReversesTheOrder()
		{
			ListViewItemComparer comparer = new ListViewItemComparer();
			// Setting a new column starts ascending; setting the same column again flips the
			// order, and a third time flips it back.
			comparer.Column = 1;
			Assert.Equal(SortOrder.Ascending, comparer.Order);
			comparer.Column = 1;
			Assert.Equal(SortOrder.Descending, comparer.Order);
			// Descending makes "a" compare greater than "b".
			Assert.True(comparer.Compare(Row("", "a"), Row("", "b")) > 0);
			comparer.Column = 1;
			Assert.Equal(SortOrder.Ascending, comparer.Order);
		}
	}
}

// 代替品 (stand-in): iTunes への取り込み (import.exe)。iTunes はここでは動かないので、
// 渡されたファイルを渡された iTunes のフォルダ (ライブラリ) へ加え、加えたものを表示する。
//   import.exe ファイル iTunesのフォルダ
using System;
using System.IO;

class Import
{
	static int Main(string[] args)
	{
		if (args.Length < 2 || !File.Exists(args[0]))
		{
			Console.Error.WriteLine("取り込むファイルがありません: " + (args.Length > 0 ? args[0] : ""));
			return 1;
		}
		if (args[1] == "")
		{
			Console.Error.WriteLine("iTunes のフォルダが設定されていません");
			return 1;
		}
		Directory.CreateDirectory(args[1]);
		string dest = Path.Combine(args[1], Path.GetFileName(args[0]));
		File.Copy(args[0], dest, true);
		Console.WriteLine("iTunes に追加しました: " + dest);
		return 0;
	}
}

namespace iTube
{
	/// <summary>
	/// リソース文字列 (文字列そのものは MyResource.resx、FormMain の m_ResourceManager が読む)
	/// </summary>
	internal class MyResource
	{
		// プロセスのユーザー名・ドメインなどに使う空の文字列
		internal static string LabelUrl
		{
			get { return ""; }
		}
	}

	/// <summary>
	/// リソース文字列 (日本語)
	/// </summary>
	internal class MyResource_ja_JP
	{
		internal static string LabelUrl
		{
			get { return ""; }
		}
	}
}

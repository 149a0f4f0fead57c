namespace ITF_7300Tool
{
	/// <summary>
	/// iniファイルの1行分のデータ(キー名と値)
	/// </summary>
	public struct SIniFileData
	{
		/// <summary>
		/// Both fields are null in a default-constructed value.
		/// </summary>
		public string sName;		//キー名
		public string sValue;		//値
	}
}

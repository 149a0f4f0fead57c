/*
 * Keeps name/value pairs from a text source in memory, looks them up or changes them by name, and
 * writes them back out. ReadIniFile (from a path) or ReadResourceFile (from an open stream)
 * replaces the whole list with one entry for each line that contains '='. GetIniValue and
 * SetIniValue scan that list for the first entry with that name. WriteIniFile writes the entries
 * in list order, in the name = "value" layout the readers parse.
 */
using System;
using System.IO;
using System.Text;

namespace ITF_7300Tool
{
	/// <summary>
	/// COM設定情報クラス
	/// </summary>
	public class ComInformation
	{
		#region フィールド(メンバ変数)
		/// <summary>
		/// Boxed SIniFileData structs in file order; duplicate names stay as separate entries.
		/// </summary>
		private System.Collections.ArrayList ComIniDataList = new System.Collections.ArrayList();					//iniファイルとリソースファイルの読み込みデータ格納変数
		#endregion

		#region 関数
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ComInformation()
		{
			ComIniDataList.Clear();
		}

		/// <summary>
		/// ファイルの読み込み
		/// </summary>
		/// <param name="sFileName">読み込みファイル名</param>
		/// <returns>成功:0  失敗:-1</returns>
		public int ReadIniFile(string sFileName)
		{
			// A missing file returns -1 before the list is cleared, so earlier data stays loaded.
			if (File.Exists(sFileName) == false)
			{
				return -1;
			}

			ComIniDataList.Clear();

			string sline;
			int ipos1, ipos2, ipos3;
			SIniFileData sdatatmp;
			StreamReader srdata = new StreamReader(sFileName, System.Text.Encoding.Default);
			while ((sline = srdata.ReadLine()) != null)
			{
				ipos1 = sline.IndexOfAny(new char[] { '=' });
				if (ipos1 == -1) { continue; }

				// The length stops one character short of '=', which in the name = "value" layout
				// is the space before it. For Port = "COM3", ipos1 is 5 and the name is "Port".
				sdatatmp.sName = sline.Substring(0, ipos1 - 1);
				sdatatmp.sName = sdatatmp.sName.Trim();				//文字列前後のスペース消去
				ipos2 = sline.IndexOfAny(new char[] { '"' });					//文字列の前の"
				ipos3 = sline.LastIndexOfAny(new char[] { '"' });				//文字列の後に付いている"
				// The value is everything between the first and last double quote, so inner quotes
				// are kept. For Port = "COM3" they sit at 7 and 12, giving Substring(8, 4) =
				// "COM3".
				sdatatmp.sValue = sline.Substring(ipos2 + 1, ipos3 - ipos2 - 1);
				ComIniDataList.Add(sdatatmp);
			}
			srdata.Close();

			return 0;
		}

		/// <summary>
		/// ファイルの読み込み
		/// </summary>
		/// <param name="sStream">読み込みファイル名</param>
		/// <returns>成功:0  失敗:-1</returns>
		public int ReadResourceFile(Stream sStream)
		{
			// Parses the same way as ReadIniFile, but it has no existence check and clears the
			// list at once. Closing the reader also closes the caller's stream.
			ComIniDataList.Clear();

			string sline;
			int ipos1, ipos2, ipos3;
			SIniFileData sdatatmp;
			StreamReader srdata = new StreamReader(sStream, System.Text.Encoding.Default);
			while ((sline = srdata.ReadLine()) != null)
			{
				ipos1 = sline.IndexOfAny(new char[] { '=' });
				if (ipos1 == -1) { continue; }

				sdatatmp.sName = sline.Substring(0, ipos1 - 1);
				sdatatmp.sName = sdatatmp.sName.Trim();				//文字列前後のスペース消去
				ipos2 = sline.IndexOfAny(new char[] { '"' });					//文字列の前の"
				ipos3 = sline.LastIndexOfAny(new char[] { '"' });				//文字列の後に付いている"
				sdatatmp.sValue = sline.Substring(ipos2 + 1, ipos3 - ipos2 - 1);
				ComIniDataList.Add(sdatatmp);
			}
			srdata.Close();

			return 0;
		}

		/// <summary>
		/// ファイルの書き込み
		/// </summary>
		/// <param name="sFileName">読み込みファイル名</param>
		/// <returns>成功:0  失敗:-1</returns>
		public int WriteIniFile(string sFileName)
		{
			string stmp;
			SIniFileData sdatatmp;
			// Passing false overwrites an existing file. The readers use the same default
			// encoding, so a written file reads back alike.
			StreamWriter swdata = new StreamWriter(sFileName, false, System.Text.Encoding.Default);
			int iCTableNum = ComIniDataList.Count;

			for (int i = 0; i < iCTableNum; i++)
			{
				sdatatmp = (SIniFileData)ComIniDataList[i];
				stmp = sdatatmp.sName;
				stmp += " = \"";
				stmp += sdatatmp.sValue;
				stmp += "\"";
				swdata.WriteLine(stmp);
			}
			swdata.Close();

			return 0;
		}

		/// <summary>
		/// 値の取得
		/// </summary>
		/// <param name="sName">キー名</param>
		/// <returns>値</returns>
		public string GetIniValue(string sName)
		{
			// An unknown name yields an empty string, which looks the same as a stored empty
			// value.
			string sreturn = "";
			SIniFileData sdatatmp;
			int iCTableNum = ComIniDataList.Count;

			for (int i = 0; i < iCTableNum; i++)
			{
				sdatatmp = (SIniFileData)ComIniDataList[i];
				if (sdatatmp.sName == sName)
				{
					sreturn = sdatatmp.sValue;
					break;
				}
			}

			return sreturn;
		}

		/// <summary>
		/// 値の設定
		/// </summary>
		/// <param name="sName">キー名</param>
		/// <param name="sValue">値</param>
		public void SetIniValue(string sName, string sValue)
		{
			// Only the first entry with an existing name is updated. An unknown name is ignored,
			// so keys cannot be added here.
			SIniFileData sdatatmp;
			int iCTableNum = ComIniDataList.Count;

			for (int i = 0; i < iCTableNum; i++)
			{
				sdatatmp = (SIniFileData)ComIniDataList[i];
				if (sdatatmp.sName == sName)
				{
					sdatatmp.sValue = sValue;
					// The cast unboxes a copy of the struct, so the changed copy must be stored
					// back or the list keeps the old value.
					ComIniDataList[i] = sdatatmp;
					break;
				}
			}
		}
		#endregion
	}
}

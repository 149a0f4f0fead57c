/*
 * Loads the ini file named by the first argument, falling back to the embedded Com.ini defaults,
 * optionally saves a new value for the key in the second argument, prints that key's value, then
 * prints each HDMI_edid_write_TABLE row.
 */
using System;

namespace ITF_7300Tool
{
	/// <summary>
	/// ComInformationとSetDataの使用例
	/// 引数: FILE NAME [VALUE]
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			ComInformation com = new ComInformation();
			if (com.ReadIniFile(args[0]) == -1)
			{
				Console.WriteLine(args[0] + " could not be read: loading the defaults");
				com.ReadResourceFile(typeof(Program).Assembly.GetManifestResourceStream("Com.ini"));		//埋め込みリソースの初期値
			}
			// Only when a third argument is given is the value changed and the file rewritten.
			if (args.Length > 2)
			{
				com.SetIniValue(args[1], args[2]);
				com.WriteIniFile(args[0]);
			}
			Console.WriteLine(args[1] + " = \"" + com.GetIniValue(args[1]) + "\"");

			SetData data = new SetData();
			for (int i = 0; i < data.HDMI_edid_write_TABLE.GetLength(0); i++)
			{
				Console.WriteLine(data.HDMI_edid_write_TABLE[i, 0] + " " + data.HDMI_edid_write_TABLE[i, 1]);
			}
		}
	}
}

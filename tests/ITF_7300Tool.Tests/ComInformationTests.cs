/*
 * xUnit tests check ComInformation's ini handling: reading from a file or a stream, looking up
 * values, and writing changed values back, checking results through GetIniValue or the saved
 * file's lines.
 */
using System.IO;
using System.Text;
using Xunit;

namespace ITF_7300Tool.Tests
{
	/// <summary>
	/// ComInformationクラスのテスト
	/// </summary>
	public class ComInformationTests
	{
		[Fact]
		public void ReadIniFile_ReadsValuesAndSkipsLinesWithoutEquals()
		{
			string sFileName = Path.GetTempFileName();
			// The [COM] line has no equals sign and is expected to be skipped, and the quotes
			// around each value are expected to be stripped on read.
			File.WriteAllText(sFileName, "PortName = \"COM1\"\n[COM]\nBaudRate = \"9600\"\n");
			ComInformation com = new ComInformation();

			Assert.Equal(0, com.ReadIniFile(sFileName));
			Assert.Equal("COM1", com.GetIniValue("PortName"));
			Assert.Equal("9600", com.GetIniValue("BaudRate"));
			// A key absent from the data reads as an empty string.
			Assert.Equal("", com.GetIniValue("Parity"));
			File.Delete(sFileName);
			Assert.Equal(-1, com.ReadIniFile(sFileName));
		}

		[Fact]
		public void ReadResourceFile_SecondReadReplacesTheFirst()
		{
			ComInformation com = new ComInformation();

			Assert.Equal(0, com.ReadResourceFile(new MemoryStream(Encoding.UTF8.GetBytes("PortName = \"COM1\"\nBaudRate = \"9600\"\n"))));
			Assert.Equal("COM1", com.GetIniValue("PortName"));
			Assert.Equal("9600", com.GetIniValue("BaudRate"));
			com.ReadResourceFile(new MemoryStream(Encoding.UTF8.GetBytes("Parity = \"None\"\n")));
			Assert.Equal("None", com.GetIniValue("Parity"));
			// Keys from the first stream are gone, so a second read replaces the data rather than
			// merging with it.
			Assert.Equal("", com.GetIniValue("PortName"));
		}

		[Fact]
		public void SetIniValue_WriteIniFile_ChangedValueIsReadBack()
		{
			string sFileName = Path.GetTempFileName();
			File.WriteAllText(sFileName, "PortName = \"COM1\"\nBaudRate = \"9600\"\n");
			ComInformation com = new ComInformation();
			com.ReadIniFile(sFileName);
			com.SetIniValue("PortName", "COM3");
			com.SetIniValue("Parity", "None");
			Assert.Equal(0, com.WriteIniFile(sFileName));

			ComInformation comread = new ComInformation();
			comread.ReadIniFile(sFileName);
			Assert.Equal("COM3", comread.GetIniValue("PortName"));
			Assert.Equal("9600", comread.GetIniValue("BaudRate"));
			// Parity was set but never read from the file, and it is not written, so the file
			// keeps only its two original lines in order, with PortName's new value quoted.
			Assert.Equal("", comread.GetIniValue("Parity"));
			Assert.Equal(new[] { "PortName = \"COM3\"", "BaudRate = \"9600\"" }, File.ReadAllLines(sFileName));
			File.Delete(sFileName);
		}
	}
}

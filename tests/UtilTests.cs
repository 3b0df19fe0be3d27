/*
 * Checks ParameterParser's two lookups. GetPostfixText finds a key=value argument in any case and
 * uses the fallback only when the key is absent. GetDelimittedValue reads a key's value up to a
 * delimiter.
 */
using AlneNo.SmartBatch.Util;
using Xunit;

namespace SmartBatch.Tests
{
	public class UtilTests
	{
		[Fact]
		public void GetPostfixTextMatchesTheKeyInAnyCaseAndFallsBack()
		{
			string[] args = { "AppName=Default", "DateOffset=7", "empty=" };
			Assert.Equal("7", ParameterParser.GetPostfixText("dateoffset=", args));
			// A present but empty value wins over the fallback "x".
			Assert.Equal("", ParameterParser.GetPostfixText("empty=", args, "x"));
			Assert.Equal("", ParameterParser.GetPostfixText("missing=", args));
			Assert.Equal("false", ParameterParser.GetPostfixText("log=", args, "false"));
		}

		[Fact]
		public void GetDelimittedValueReadsUpToTheDelimiter()
		{
			string connect = "Data Source=host\\inst;Initial Catalog=db";
			Assert.Equal("host\\inst", ParameterParser.GetDelimittedValue("data source=", connect, ";"));
			Assert.Equal("db", ParameterParser.GetDelimittedValue("initial catalog=", connect, ";"));
			// A key not found in the string gives "".
			Assert.Equal("", ParameterParser.GetDelimittedValue("user=", connect, ";"));
		}
	}
}

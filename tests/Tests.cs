/*
 * Checks Module's Main, readr and sqrt by swapping the console's writer or reader for in-memory
 * strings and comparing the results.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
	[Fact]
	public void MainRunsToItsEnd()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Module.Main();
		Assert.Equal("x\na\n2.5\n0\n0\n", output.ToString());
	}

	[Fact]
	public void ReadrPassesOverLinesThatAreNotNumbersAndStopsAtTheEnd()
	{
		Console.SetIn(new StringReader("abc\n\n1.5\n"));
		Assert.Equal(1.5f, Module.readr());
		// With input used up, a second read is expected to throw.
		Assert.Throws<ArgumentNullException>(() => Module.readr());
	}

	[Fact]
	public void SqrtOfTwoOfALargeValueAndOfANegative()
	{
		Assert.Equal(1.414f, Module.sqrt(2f), 3);
		Assert.Equal(316.23f, Module.sqrt(100000f), 2);
		Assert.True(float.IsNaN(Module.sqrt(-1f)));
	}
}

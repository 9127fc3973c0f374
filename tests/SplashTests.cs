// Runs the start and checks the fade, the tip and the load in what it prints.
using System;
using System.Linq;
using Xunit;

public class SplashTests {
	[Fact]
	public void FadesThenShowsTipAndLoadsLevelOnce () {
		var output = new System.IO.StringWriter();
		Console.SetOut(output);
		typeof(loadlevel).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "tip" } });
		var lines = output.ToString().Split(Environment.NewLine);
		var alphas = lines.Where(line => line.StartsWith("alpha ")).ToList();
		Assert.Equal("alpha 1", alphas[6]);
		Assert.Equal("alpha 0", alphas[19]);
		Assert.Equal(16, lines.TakeWhile(line => !line.EndsWith(" tip")).Count(line => line.StartsWith("alpha ")));
		Assert.Single(lines, "loading level 1");
	}
}

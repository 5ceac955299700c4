/*
 * Runs the program with console output captured and expects two west-facing draws at one position,
 * each followed by a count of zero worn graphics.
 */
using System.Text.RegularExpressions;
using LansaNia;
using Xunit;

public class GansiHuangxudongTests
{
    [Fact]
    public void EachWearerLosesItsOrdinaryGraphic()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        typeof(GansiHuangxudong).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        Assert.Equal(2, Regex.Matches(output.ToString(), @"_West at Vector3 \{ x = -0\.1, y = 1, z = 0\.365 \}\s+0 worn graphics left").Count);
    }
}

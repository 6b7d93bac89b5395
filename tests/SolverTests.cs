/*
 * Tests Solver by capturing the program's console output and checking that Solve returns interval
 * midpoints where the function changes sign.
 */
using System;
using System.IO;
using DelegatesTest;
using Xunit;

public class SolverTests
{
    [Fact]
    public void MainPrintsRootsOfSinCastToInt()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(Solver).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("-9 \n-6 \n-3 \n3 \n6 \n9 \n", output.ToString().Replace(Environment.NewLine, "\n"));
    }

    [Fact]
    public void SolveReturnsMidpointsOfStrictSignChangesOnly()
    {
        // With step 1, roots 1.2 and 3.7 fall in [1,2] and [3,4], giving midpoints 1.5 and 3.5.
        Assert.Equal(new[] { 1.5, 3.5 }, Solver.Solve(0, 5, 1, x => (x - 1.2) * (x - 3.7)));
        // x - 2 is exactly zero at the grid point 2, and the test expects no root reported.
        Assert.Empty(Solver.Solve(0, 5, 1, x => x - 2));
    }
}

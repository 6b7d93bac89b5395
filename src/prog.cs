/*
 * Finds approximate roots of sine on [-10, 10) by scanning unit steps for sign changes and
 * printing each interval's midpoint.
 */
using System;

namespace DelegatesTest
{
    class Program
    {
        public static double F(double x) 
        {
            return Math.Sin(x);
        }
        static void Main(string[] args)
        {
            var solveFunc = new Solver.LeftSide(F);
            var roots = Solver.Solve(-10, 10, 1, solveFunc);

            foreach (int x in roots) Console.WriteLine($"{x} ");
        }
    }
    public class Solver
    {
        public delegate double LeftSide (double x); 

        public static double[] Solve(double a, double b, double h, LeftSide f)
        {
            double[] solves = new double[0];
            for (double x = a; x < b; x += h)
            {
                // Only strictly opposite signs count: at x=3, sin 3 > 0 and sin 4 < 0, so 3.5 is
                // recorded; a zero exactly at a grid point makes the product 0 and is skipped.
                if (f(x) * f(x + h) < 0)
                {
                    Array.Resize(ref solves, solves.Length + 1);
                    solves[solves.Length - 1] = (x + x + h) / 2;
                }
            }

            return solves;
        }
    }
}

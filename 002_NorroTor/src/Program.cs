/*
 * Entry point: runs on an STA thread and passes the arguments to Bootstrapper.
 */
using System;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        Bootstrapper.Run(args);
    }
}

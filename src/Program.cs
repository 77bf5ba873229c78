using System;

namespace PELDEBEX.Client
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
        }
    }
}

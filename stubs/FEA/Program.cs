// Stand-in for FEA.exe, the outside signing program: it signs nothing. Each call appends one
// line to FEA.log in the folder of the document it got, with the five arguments separated by tabs.
using System;
using System.IO;

namespace FEA {
    static class Program {
        static void Main(string[] args) {
            var log = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])), "FEA.log");
            File.AppendAllText(log, string.Join("\t", args) + Environment.NewLine);
        }
    }
}

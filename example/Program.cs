using System;
using System.Globalization;
using SolveRel.Properties;

namespace SolveRel.Example {
    /// <summary>
    ///   Prints the DsInstOk message in the culture given first, then the text of each message name given after it.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            Resources.Culture = new CultureInfo(args[0]);
            Console.WriteLine(Resources.DsInstOk_Title);
            Console.WriteLine(Resources.DsInstOk_Instruction);
            Console.WriteLine(Resources.DsInstOk_Content);
            Console.WriteLine(Resources.DsInstOk_Footer);
            Console.WriteLine(Resources.DsInstOk_Verbose);
            for (int i = 1; i < args.Length; i++) {
                string text = Resources.ResourceManager.GetString(args[i], Resources.Culture);
                if (text == null) {
                    Console.WriteLine("There is no message " + args[i] + ".");
                } else {
                    Console.WriteLine(args[i] + ": " + text);
                }
            }
        }
    }
}

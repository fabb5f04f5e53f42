// The client's part: builds the launch options from the command line, launches the picker and prints
// what it returns. Each KEY=VALUE argument goes into a Hashtable (PartNum=..., CustNum=..., Handheld=YES);
// a lone word is passed as the part number of a view-only list.
namespace PartXRefSelectExample
{
    using System;
    using System.Collections;
    using Ice.Lib.Framework;

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            LaunchFormOptions options = new LaunchFormOptions();
            Hashtable values = new Hashtable();
            foreach (string arg in args)
            {
                int split = arg.IndexOf('=');
                if (split < 0)
                {
                    options.ValueIn = arg;
                }
                else
                {
                    values[arg.Substring(0, split)] = arg.Substring(split + 1);
                }
            }
            if (options.ValueIn == null)
            {
                options.ValueIn = values;
            }

            Hashtable returned = new Ice.Lib.App.Launch().LaunchForm(options) as Hashtable;
            if (returned == null)
            {
                Console.WriteLine("Nothing was returned.");
                return;
            }
            foreach (DictionaryEntry entry in returned)
            {
                Console.WriteLine(entry.Key + "=" + entry.Value);
            }
        }
    }
}

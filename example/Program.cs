using System;
using System.Linq;
using AtomNET;

namespace AtomNET.Example
{
    // A plugin's side of the host exchange: it declares its kinds and window flags,
    // then names each event code the host hands it (given here on the command line).
    public static class Program
    {
        const AtomPluginTypes Kinds = AtomPluginTypes.WINDOW | AtomPluginTypes.TOOL_WINDOW;
        const AtomWindowPluginFlags Flags = AtomWindowPluginFlags.USE_MAXIMIZE | AtomWindowPluginFlags.WANT_FOCUS;

        // Names of the members of an enum whose number passes the test; the enums carry no [Flags].
        static string Names(Type type, Func<uint, bool> test, string separator = " | ")
        {
            return string.Join(separator, Enum.GetNames(type).Where(n => test(Convert.ToUInt32(Enum.Parse(type, n)))));
        }

        public static void Main(string[] args)
        {
            Console.WriteLine("plugin kinds: {0} = {1}", Names(typeof(AtomPluginTypes), b => ((uint)Kinds & b) != 0), (uint)Kinds);
            Console.WriteLine("window flags: {0} = {1}", Names(typeof(AtomWindowPluginFlags), b => ((uint)Flags & b) != 0), (uint)Flags);
            foreach (var arg in args)
            {
                uint code;
                if (!uint.TryParse(arg, out code))
                    Console.WriteLine("{0}: not a number", arg);
                else if (Enum.IsDefined(typeof(AtomEvents), code))
                    Console.WriteLine("{0}: {1}", code, Names(typeof(AtomEvents), c => c == code, " or "));
                else
                    Console.WriteLine("{0}: no event", code);
            }
        }
    }
}

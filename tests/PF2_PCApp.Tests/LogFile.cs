using System;
using System.IO;
using System.Linq;

namespace PF2_PCApp.Tests
{
    /// <summary>
    /// Writes the small logs the tests open, in the controller's format.
    /// </summary>
    internal static class LogFile
    {
        public const string Name = "PF2Log_0A1B2C3D4E5F_2026-12-01_103000_A.txt";

        /// <summary>
        /// The chart's x value (an OLE Automation date) for a time relative to the download time
        /// in Name.
        /// </summary>
        public static double At(int seconds) => new DateTime(2026, 12, 1, 10, 30, 0).AddSeconds(seconds).ToOADate();

        public const string Holding = "0,30\n1,1\n2,2\n3,10\n4,1\n5,1\n6,1\n7,5\n8,0\n9,500\n10,60";

        public static readonly string Input = string.Join("\n", Enumerable.Range(0, 26).Select(i => i + "," + (i + 1)));

        /// <summary>
        /// Cycles of 250 (2.5 s) from 3600 s to 600 s before download, with a power event, an
        /// alarm from 1800 s to 1200 s before download and an error event.
        /// </summary>
        public const string Records =
            "C,-3600,250,250,0,0,0\n" +
            "P,-3000,0,0,0,1,0\n" +
            "A,-1800,0,0,1,0,0\n" +
            "C,-1200,250,250,0,0,0\n" +
            "E,-900,0,0,0,0,3\n" +
            "C,-600,250,250,0,0,0";

        public static string Text(string records = Records, string holding = Holding)
        {
            return "[STARTLOG]\nINFO:\n{\nMacID 0A:1B:2C:3D:4E:5F\nFWRev 2.1.0\nCustID \"Test rig\"\n}\n" +
                "MODBUS_HR:\n{\n" + holding + "\n}\nMODBUS_IR:\n{\n" + Input + "\n}\n" +
                "LOGS:\n{\nType,Timestamp,CycTime6,CycTime30,Alarm,Power,Error\n" + records + "\n}\n[ENDLOG]\n";
        }

        public static string Write(string text = null, string name = Name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pf2tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text ?? Text());
            return path;
        }
    }
}

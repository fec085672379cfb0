// The launcher: does the ERP client's part of starting the screen, and no more. It creates the
// screen's Launch and starts it through EpiBaseLaunch; "AttrClassID=<id> AttributeSetID=<n>" on the
// command line become the launch options of a context-menu launch.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ice.Lib.App;

namespace Launcher
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Dictionary<string, string> valueIn = null;
            foreach (string arg in args)
            {
                string[] pair = arg.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && (pair[0] == "AttrClassID" || pair[0] == "AttributeSetID"))
                {
                    valueIn = valueIn ?? new Dictionary<string, string>();
                    valueIn[pair[0]] = pair[1];
                }
            }
            Application.EnableVisualStyles();
            Application.Run(new Launch().Start(valueIn));
        }
    }
}

/*
 * Runs an external help-registration tool once per matching entry of a fixed table, registering by
 * default or unregistering when the second argument is "R", and reports the combined outcome as
 * the process exit code.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace VLFNETSDKInstallHelpFiles
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool success = false;

            string[] Arguments = Environment.GetCommandLineArgs();

            // With no arguments, success stays false and the process exits with 1.
            if (Arguments.Length > 1)
            {
                string ds = Arguments[1];
                // Only an exact, case-sensitive "R" selects unregistering.
                bool reverse = Arguments.Length > 2 && Arguments[2] == "R";

                // Each row holds register arguments, unregister arguments, and a tag matched
                // against the first argument.
                string[][] registrationDetails = new string[][]
                {
                    new string[] { "/R /N /Namespace:VLFNETSDK /Description:\"Visual DALTAVO Framework .NET SDK\" /Collection:COL_VLFNET.hxc", "/U /N /Namespace:VLFNETSDK /Description:VLF /Collection:COL_VLFNET.hxc", "A" },
                    new string[] { "/R /T /namespace:VLFNETSDK /id:VLFNETSDK /langid:1033 /helpfile:VLFNET.hxs", "/U /T /namespace:VLFNETSDK /id:VLFNETSDK /langid:1033 /helpfile:VLFNET.hxs", "A" },
                    new string[] { "/R /P /productnamespace:MS.VSIPCC.v80 /producthxt:_DEFAULT /namespace:VLFNETSDK /hxt:_DEFAULT", "/U /P /productnamespace:MS.VSIPCC.v80 /producthxt:_DEFAULT /namespace:VLFNETSDK /hxt:_DEFAULT", "2005" },
                    new string[] { "/R /P /productnamespace:MS.VSIPCC.v90 /producthxt:_DEFAULT /namespace:VLFNETSDK /hxt:_DEFAULT", "/U /P /productnamespace:MS.VSIPCC.v90 /producthxt:_DEFAULT /namespace:VLFNETSDK /hxt:_DEFAULT", "2008" }
                };

                // Set before the loop, so if no row matches, the process still exits with 0.
                success = true;

                for (int i = 0; i < registrationDetails.Length; i++)
                {
                    int details = i;

                    // Reversing walks the table backwards: with four rows, i = 0 picks row 3.
                    if (reverse)
                        details = registrationDetails.Length - i - 1;

                    string[] registrationDetail = registrationDetails[details];

                    // Only rows whose tag equals the first argument run: "A" runs the first two
                    // rows, and "2005" runs only the third.
                    if (registrationDetail[2] != null && registrationDetail[2] != ds)
                        continue;

                    ProcessStartInfo processInfo = new ProcessStartInfo();

                    processInfo.WorkingDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    processInfo.FileName = "InnovaHxReg.exe";
                    processInfo.Arguments = registrationDetail[reverse ? 1 : 0];
                    processInfo.UseShellExecute = false;
                    processInfo.CreateNoWindow = true;

                    Process process = Process.Start(processInfo);

                    // Waiting keeps the steps sequential, so the table order holds.
                    process.WaitForExit();

                    // The first failing step skips all remaining rows.
                    if (process.ExitCode != 0)
                    {
                        success = false;
                        break;
                    }
                }
            }

            Environment.Exit(success ? 0 : 1);
        }
    }
}

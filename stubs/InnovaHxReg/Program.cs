// Stands in for InnovaHxReg.exe, the help registration tool that ships beside
// VLFNETSDKInstallHelpFiles.exe and is not to be had here. It keeps the
// registrations in InnovaHxReg.txt in its working directory, a line each.

#region using directives

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace InnovaHxReg
{
  /// <summary>
  /// Registers (/R) or unregisters (/U) a help namespace (/N), one of its titles (/T)
  /// or its plug-in into a product's help (/P).
  /// </summary>
  static class Program
  {
    private const string registrationsFile = "InnovaHxReg.txt";

    static int Main(string[] args)
    {
      Dictionary<string, string> switches = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      foreach (string arg in args)
      {
        int colon = arg.IndexOf(':');
        switches[colon < 0 ? arg : arg.Substring(0, colon)] = colon < 0 ? "" : arg.Substring(colon + 1);
      }

      string ns = switches["/namespace"];
      string nsEntry = ns + " namespace";
      string entry = switches.ContainsKey("/T") ? ns + " title " + switches["/id"]
        : switches.ContainsKey("/P") ? ns + " plug-in " + switches["/productnamespace"] : nsEntry;
      bool register = switches.ContainsKey("/R");

      List<string> registrations = new List<string>();
      if (File.Exists(registrationsFile))
        registrations.AddRange(File.ReadAllLines(registrationsFile));

      string refusal = null;
      if (register && entry != nsEntry && !registrations.Contains(nsEntry))
        refusal = "namespace " + ns + " is not registered";
      else if (!register && !registrations.Contains(entry))
        refusal = entry + " is not registered";
      else if (!register && entry == nsEntry && registrations.Exists(r => r != nsEntry && r.StartsWith(ns + " ")))
        refusal = "namespace " + ns + " still has a title or plug-in registered";

      if (refusal != null)
      {
        Console.Error.WriteLine("InnovaHxReg: " + refusal);
        return 1;
      }

      registrations.Remove(entry);
      if (register)
        registrations.Add(entry);
      File.WriteAllLines(registrationsFile, registrations.ToArray());
      return 0;
    }
  }
}

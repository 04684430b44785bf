#region using directives

using System;
using System.Diagnostics;
using System.IO;

using Xunit;

#endregion

namespace VLFNETSDKInstallHelpFiles.Tests
{
  /// <summary>
  /// Runs the built VLFNETSDKInstallHelpFiles.exe as an installer does, in a fresh
  /// folder with the InnovaHxReg.exe replacement beside it.
  /// </summary>
  public class InstallerTests : IDisposable
  {
    #region Helpers

    /// <summary>
    /// A random name under the temp path keeps separate test instances from sharing a registrations
    /// file.
    /// </summary>
    private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public InstallerTests()
    {
      Directory.CreateDirectory(this.folder);
      foreach (string exe in new[] { "VLFNETSDKInstallHelpFiles.exe", "InnovaHxReg.exe" })
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), Path.Combine(this.folder, exe));
    }

    public void Dispose()
    {
      Directory.Delete(this.folder, true);
    }

    private int Run(string arguments)
    {
      ProcessStartInfo info = new ProcessStartInfo("mono", "VLFNETSDKInstallHelpFiles.exe " + arguments);
      info.WorkingDirectory = this.folder;
      info.UseShellExecute = false;
      using (Process process = Process.Start(info))
      {
        process.WaitForExit();
        return process.ExitCode;
      }
    }

    private string[] Registrations()
    {
      string file = Path.Combine(this.folder, "InnovaHxReg.txt");
      // A missing file counts as no registrations, which is the state before the first successful
      // run.
      return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
    }

    #endregion

    #region Tests

    [Fact]
    public void RegistersThenUnregistersInReverseOrder()
    {
      Assert.Equal(0, this.Run("A"));
      Assert.Equal(0, this.Run("2005"));
      Assert.Equal(new[] { "VLFNETSDK namespace", "VLFNETSDK title VLFNETSDK", "VLFNETSDK plug-in MS.VSIPCC.v80" },
                   this.Registrations());

      Assert.Equal(0, this.Run("2005 R"));
      Assert.Equal(0, this.Run("A R"));
      Assert.Empty(this.Registrations());
    }

    [Fact]
    public void NoArgumentOrARefusedStepExitsOne()
    {
      Assert.Equal(1, this.Run(""));
      Assert.Empty(this.Registrations());

      Assert.Equal(1, this.Run("2008"));
    }

    #endregion
  }
}

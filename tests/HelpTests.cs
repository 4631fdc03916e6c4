/*
 * Checks that the help and model-documentation buttons hand a PDF lying beside the program's
 * assembly to an external reader. OpenedBy puts a fake reader script first on PATH, clicks the
 * button and waits for the script to record its first argument; each test compares that path and
 * checks the file exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hegeplanung;
using Xunit;

namespace RecFishSimulator.Tests
{
  public class HelpTests
  {
    /// <summary>
    /// Clicks the button with a reader on PATH that records the document it is started with.
    /// </summary>
    private static string OpenedBy(string button, bool startScreen)
    {
      string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(dir);
      string record = Path.Combine(dir, "opened");
      string reader = Path.Combine(dir, "AcroRd32.exe");
      // The script writes to a .part file and then renames it, so the File.Exists poll below never
      // sees a half-written record.
      File.WriteAllText(reader, "#!/bin/sh\nprintf %s \"$1\" > " + record + ".part && mv " + record + ".part " + record + "\n");
      System.Diagnostics.Process.Start("chmod", "+x " + reader).WaitForExit();
      string path = Environment.GetEnvironmentVariable("PATH");
      // The colon separator and the chmod call need a Unix-like system; the old PATH is restored
      // in finally so later tests see it unchanged.
      Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
      try
      {
        using (FormMain form = startScreen ? Ui.Open() : Ui.OpenIn("buttonDefault"))
        {
          Ui.Get<Button>(form, button).PerformClick();
          // Pump gives up after 20 seconds; if no record exists by then, ReadAllText throws and
          // the test fails.
          Ui.Pump(() => File.Exists(record));
        }
        return File.ReadAllText(record);
      }
      finally
      {
        Environment.SetEnvironmentVariable("PATH", path);
        Directory.Delete(dir, true);
      }
    }

    private static string BesideTheExe(string name)
    {
      return Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), name);
    }

    [Fact]
    public void HelpOpensTheExplanationFile()
    {
      string opened = OpenedBy("buttonHelp", false);
      Assert.Equal(BesideTheExe("MustermannProbst_SkriptBF.pdf"), opened);
      Assert.True(File.Exists(opened));
    }

    [Fact]
    public void ModelDocumentationOpensTheDocumentationFile()
    {
      string opened = OpenedBy("buttonModelDescription", true);
      Assert.Equal(BesideTheExe("ModelDocumentation.pdf"), opened);
      Assert.True(File.Exists(opened));
    }
  }
}

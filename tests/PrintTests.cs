/*
 * Checks that the print button saves the window as a one-page PDF through a save dialog, and that
 * a path which cannot be written is reported in a message box. Print answers the dialog by typing
 * the file name into its editable combo box and pressing Save, and returns the texts of any
 * message boxes shown meanwhile.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hegeplanung;
using PdfSharp.Pdf.IO;
using Xunit;

namespace RecFishSimulator.Tests
{
  public class PrintTests
  {
    private static IEnumerable<Control> All(Control parent)
    {
      return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    /// <summary>
    /// Prints and answers the save dialog with the file name.
    /// </summary>
    private static List<string> Print(FormMain form, string fileName)
    {
      return Ui.Answering(() => Ui.Get<Button>(form, "buttonPrint").PerformClick(), dialog =>
      {
        // Matching the exact type and the DropDown style singles out the file-name box among the
        // dialog's combo boxes; Single throws unless exactly one matches.
        All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
        All(dialog).OfType<Button>().Single(b => b.Text.Contains("Save")).PerformClick();
      });
    }

    [Fact]
    public void PrintSavesTheWindowAsAOnePagePdf()
    {
      string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(dir);
      string file = Path.Combine(dir, "graphs.pdf");
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Run(form, 6);
        Assert.Empty(Print(form, file));
      }
      Assert.Equal(1, PdfReader.Open(file, PdfDocumentOpenMode.Import).PageCount);
      Directory.Delete(dir, true);
    }

    [Fact]
    public void AFileThatCannotBeWrittenShowsTheError()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        // No new file can be created under /proc on Linux, so saving there fails.
        Assert.Equal(new[] { "There was an error saving the file!" }, Print(form, "/proc/graphs.pdf"));
      }
    }
  }
}

using System.Windows.Forms;

namespace Hegeplanung
{
  public partial class ProgressForm : Form
  {
    public ProgressForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows the progress of the model run, percent from 0 to 100.
    /// </summary>
    public void setBar(int percent)
    {
      progressBar.Value = percent;
    }
  }
}

/*
 * Checks which controls each screen of FormMain shows: the start screen with its text, pictures
 * and tooltip, default mode with the basic controls, and expert mode, where the expert check box
 * swaps the expert inputs in and out. The three name arrays group the controls that are switched
 * on and off together, and AssertVisible checks whole groups against one expected state.
 */
using System.Windows.Forms;
using Hegeplanung;
using Xunit;

namespace RecFishSimulator.Tests
{
  public class ModeTests
  {
    private static readonly string[] basic = { "comboBoxSpecies", "comboBoxAngler", "comboBoxOutput", "comboBoxAnalyse", "buttonStart", "buttonPrint", "buttonHelp", "checkBoxExpert" };
    private static readonly string[] expert = { "textBoxAngler", "textBoxLakeSize", "comboBoxHabitatAlpha", "comboBoxHabitatBeta", "comboBoxGrowth", "comboBoxRelFitness", "comboBoxAnglerTypes", "comboBoxAnglerTyp", "comboBoxPeriod" };
    private static readonly string[] start = { "impressum", "buttonDefault", "buttonExpert", "buttonModelDescription" };

    private static void AssertVisible(Form form, bool visible, params string[][] groups)
    {
      foreach (string[] names in groups)
        foreach (string name in names)
          Assert.True(visible == Ui.Get<Control>(form, name).Visible, name);
    }

    [Fact]
    public void TheWindowOpensOnTheStartScreen()
    {
      using (FormMain form = Ui.Open())
      {
        Assert.Equal("Recreational-Fisheries Management Simulation Tool V1.3", form.Text);
        Assert.StartsWith("Simulations to support the adaptive management", Ui.Get<Label>(form, "impressum").Text);
        Assert.Equal("Default Mode", Ui.Get<Button>(form, "buttonDefault").Text);
        Assert.Equal("Model documentation", Ui.Get<Button>(form, "buttonModelDescription").Text);
        AssertVisible(form, true, start);
        for (int i = 1; i <= 5; ++i)
        {
          PictureBox picture = Ui.Get<PictureBox>(form, "pictureBox" + i);
          Assert.True(picture.Visible && picture.Image != null);
        }
        AssertVisible(form, false, basic, expert);
        // A ToolTip is a component, not a control, so Controls.Find cannot reach it; the test
        // reads FormMain's private toolTip field by reflection instead.
        ToolTip toolTip = (ToolTip)typeof(FormMain).GetField("toolTip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        Assert.StartsWith("Continue with default mode", toolTip.GetToolTip(Ui.Get<Button>(form, "buttonDefault")));
      }
    }

    [Fact]
    public void DefaultModeShowsTheBasicControls()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        AssertVisible(form, true, basic);
        AssertVisible(form, false, start, expert);
        Assert.False(Ui.Get<CheckBox>(form, "checkBoxExpert").Checked);
      }
    }

    [Fact]
    public void ExpertModeAndTheExpertBoxSwitchTheExpertControls()
    {
      using (FormMain form = Ui.OpenIn("buttonExpert"))
      {
        CheckBox box = Ui.Get<CheckBox>(form, "checkBoxExpert");
        Assert.True(box.Checked);
        AssertVisible(form, true, expert);
        // Expert mode swaps the basic angler box for textBoxAngler, and the three share boxes stay
        // hidden until a mixed population is chosen.
        AssertVisible(form, false, start, new[] { "comboBoxAngler", "comboBoxCommitted", "comboBoxFrugal", "comboBoxCasual" });

        Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 1; // mixed: the shares replace the type
        AssertVisible(form, true, new[] { "comboBoxCommitted", "comboBoxFrugal", "comboBoxCasual" });
        Assert.False(Ui.Get<Control>(form, "comboBoxAnglerTyp").Visible);

        // Unchecking hides the whole expert group, share boxes included, and brings back every
        // basic control.
        box.Checked = false;
        AssertVisible(form, true, basic);
        AssertVisible(form, false, expert, new[] { "comboBoxCommitted" });

        // Checking again shows the share boxes once more, so the mixed population chosen before is
        // still in force.
        box.Checked = true;
        AssertVisible(form, true, new[] { "textBoxAngler", "comboBoxCommitted" });
        Assert.False(Ui.Get<Control>(form, "comboBoxAngler").Visible);
      }
    }
  }
}

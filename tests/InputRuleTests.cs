/*
 * Checks the rules FormMain keeps among its input combo boxes: header items that the species and
 * objective lists step over, objective labels that follow the species and the angler population,
 * angler shares that stay at a total of 100, and habitat settings of which only one may leave its
 * default. Each test opens the form in a mode, sets SelectedIndex as a user would and reads back
 * the boxes it expects to change.
 */
using System.Linq;
using System.Windows.Forms;
using Hegeplanung;
using Xunit;

namespace RecFishSimulator.Tests
{
  public class InputRuleTests
  {
    /// <summary>
    /// Each share box's index counts tens of percent, so index 4 reads as 40.
    /// </summary>
    private static int[] Shares(Form form)
    {
      return new[] { "comboBoxCommitted", "comboBoxFrugal", "comboBoxCasual" }.Select(n => Ui.Combo(form, n).SelectedIndex * 10).ToArray();
    }

    /// <summary>
    /// The number of matching items shows how many angler types the objective list currently offers
    /// satisfaction for.
    /// </summary>
    private static string[] Satisfaction(ComboBox output)
    {
      return output.Items.Cast<string>().Where(i => i.StartsWith("Mean angler satisfaction")).ToArray();
    }

    [Fact]
    public void TheSpeciesListSkipsItsHeadersAndNamesTheAgeAtMaturation()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        ComboBox species = Ui.Combo(form, "comboBoxSpecies");
        ComboBox output = Ui.Combo(form, "comboBoxOutput");
        // Index 0 is a header, so selecting it lands on 1; going from 9 to 10 moves on to 11 and
        // going back from 11 to 10 lands on 9, so 10 is a header that is skipped in the direction
        // of travel.
        species.SelectedIndex = 0;
        Assert.Equal(1, species.SelectedIndex);
        species.SelectedIndex = 9;
        species.SelectedIndex = 10;
        Assert.Equal(11, species.SelectedIndex);
        species.SelectedIndex = 10;
        Assert.Equal(9, species.SelectedIndex);

        foreach (int s in new[] { 1, 3 })
        {
          species.SelectedIndex = s;
          // Species 1 and 3 must each get their own age at maturation in the three labels; the
          // assertion after the loop makes sure the two ages differ, so a fixed label would be
          // caught.
          string age = "age-" + FormMain.getAgeMaturation(s) + "+";
          Assert.Equal("Spawning stock density " + age + " (number per ha)", output.Items[2]);
          Assert.Equal("Spawning stock biomass " + age + " (kg per ha)", output.Items[4]);
          Assert.Equal("Cost per recruited spawner / adult of " + age + " (Euro per fish)", output.Items[13]);
        }
        Assert.NotEqual(FormMain.getAgeMaturation(1), FormMain.getAgeMaturation(3));
      }
    }

    [Fact]
    public void TheObjectiveListSkipsItsHeadersInTheDirectionOfTravel()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        ComboBox output = Ui.Combo(form, "comboBoxOutput");
        // Each move sets a start index, then a target, and expects the final selection: 5 and 12
        // are headers passed over towards 6, 4, 13 or 11, and 0 reached from 1 gives 1 again, as
        // nothing lies above it.
        int[][] moves = { new[] { 4, 5, 6 }, new[] { 6, 5, 4 }, new[] { 11, 12, 13 }, new[] { 13, 12, 11 }, new[] { 1, 0, 1 } };
        foreach (int[] move in moves)
        {
          output.SelectedIndex = move[0];
          output.SelectedIndex = move[1];
          Assert.Equal(move[2], output.SelectedIndex);
        }
      }
    }

    [Fact]
    public void TheSatisfactionItemsFollowTheAnglerPopulation()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        ComboBox output = Ui.Combo(form, "comboBoxOutput");
        // In default mode there is a single satisfaction item that names no angler type.
        Assert.Equal(new[] { "Mean angler satisfaction (Euro per ha)" }, Satisfaction(output));

        Ui.Get<CheckBox>(form, "checkBoxExpert").Checked = true;
        // With one angler type chosen in expert mode, index 3 here, the single item names that
        // type.
        Ui.Combo(form, "comboBoxAnglerTyp").SelectedIndex = 3;
        Assert.Equal(new[] { "Mean angler satisfaction occasional angler (Euro per ha)" }, Satisfaction(output));

        output.SelectedIndex = 14;
        Assert.StartsWith("Net benefit", (string)output.SelectedItem);
        // The mixed population lists three satisfaction items, one per type; the two added items
        // push "Economic" to 14 and the selected net-benefit item from 14 to 16, so the selection
        // keeps its item, not its index.
        Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 1;
        Assert.Equal(new[] { "Mean angler satisfaction angling specialist (Euro per ha)", "Mean angler satisfaction catch-oriented angler (Euro per ha)",
          "Mean angler satisfaction occasional angler (Euro per ha)" }, Satisfaction(output));
        Assert.Equal("Economic", output.Items[14]);
        Assert.Equal(16, output.SelectedIndex);

        // Back to one type, the extra items go, net benefit returns to 14 and the lone
        // satisfaction item sits at 11 again.
        Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 0;
        Assert.Equal(14, output.SelectedIndex);
        Assert.Equal(11, output.Items.IndexOf(Satisfaction(output).Single()));
      }
    }

    [Fact]
    public void TheAnglerSharesKeepATotalOfHundred()
    {
      using (FormMain form = Ui.OpenIn("buttonExpert"))
      {
        Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 1;
        // Each step keeps the total at 100: Committed 20 leaves Frugal 40 and Casual 40; Committed
        // 80 cuts Casual to 0 and Frugal to 20; Casual 50 cuts Frugal to 0 and Committed to 50;
        // Frugal 100 sets both others to 0.
        Assert.Equal(new[] { 40, 40, 20 }, Shares(form));
        Ui.Combo(form, "comboBoxCommitted").SelectedIndex = 2; // the third box gets the rest
        Assert.Equal(new[] { 20, 40, 40 }, Shares(form));
        Ui.Combo(form, "comboBoxCommitted").SelectedIndex = 8; // the box changed before it is cut
        Assert.Equal(new[] { 80, 20, 0 }, Shares(form));
        Ui.Combo(form, "comboBoxCasual").SelectedIndex = 5; // now the specialists were changed before
        Assert.Equal(new[] { 50, 0, 50 }, Shares(form));
        Ui.Combo(form, "comboBoxFrugal").SelectedIndex = 10;
        Assert.Equal(new[] { 0, 100, 0 }, Shares(form));
      }
    }

    [Fact]
    public void OnlyOneHabitatSettingDiffersFromItsDefault()
    {
      using (FormMain form = Ui.OpenIn("buttonExpert"))
      {
        ComboBox alpha = Ui.Combo(form, "comboBoxHabitatAlpha");
        ComboBox beta = Ui.Combo(form, "comboBoxHabitatBeta");
        // Moving either box away from index 2 puts the other back to 2: alpha 0 leaves beta at 2,
        // beta 3 resets alpha to 2, and alpha 1 resets beta to 2.
        alpha.SelectedIndex = 0;
        Assert.Equal(2, beta.SelectedIndex);
        beta.SelectedIndex = 3;
        Assert.Equal(new[] { 2, 3 }, new[] { alpha.SelectedIndex, beta.SelectedIndex });
        alpha.SelectedIndex = 1;
        Assert.Equal(new[] { 1, 2 }, new[] { alpha.SelectedIndex, beta.SelectedIndex });
      }
    }
  }
}

/*
 * Checks the runs that Start triggers: how many graphs and curves each analysis draws, that the
 * plotted points equal FormMain.getSeries, that a new objective re-plots the last run while other
 * inputs clear it, the expert input checks and the no-stock labels. Ui.Run presses Start and waits
 * for the last graph of the analysis; getSeries gives, for a graph, row and point, the values last
 * plotted, with row 0 holding the x values.
 */
using System.Linq;
using System.Windows.Forms;
using Hegeplanung;
using OxyPlot;
using OxyPlot.Axes;
using Xunit;

namespace RecFishSimulator.Tests
{
  public class SimulationTests
  {
    private static string YTitle(PlotModel plot)
    {
      // The left axis carries the objective's title; Single throws if a plot has none or more than
      // one.
      return plot.Axes.Single(a => a.Position == AxisPosition.Left).Title;
    }

    [Fact]
    public void StartPlotsTheModelsSeries()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Combo(form, "comboBoxAnalyse").SelectedIndex = 1;
        // Analysis 1 draws three graphs, so Run waits on graph 3.
        Ui.Run(form, 3);
        for (int k = 1; k <= 3; ++k)
        {
          PlotModel plot = Ui.Plot(form, k);
          Assert.Equal(3, plot.Series.Count);
          Ui.AssertSeries(plot, k);
        }
        Assert.StartsWith("Stocking fry ", Ui.Plot(form, 1).Title);
        Assert.Equal("Stock density age-0+\r\n(number per ha)", YTitle(Ui.Plot(form, 1)));
        Assert.True(FormMain.getSeries(1, 1, 0) > 0);
      }
    }

    [Fact]
    public void AnotherObjectiveReplotsTheLastRunAndAnyOtherInputClearsIt()
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Run(form, 6);
        PlotModel density = Ui.Plot(form, 1);
        double first = FormMain.getSeries(1, 1, 10);

        Ui.Combo(form, "comboBoxOutput").SelectedIndex = 3; // re-plotted at once, with no run behind it
        PlotModel biomass = Ui.Plot(form, 1);
        // NotSame shows a new PlotModel was built, and the value at point 10 changes as density
        // gives way to biomass.
        Assert.NotSame(density, biomass);
        Assert.Equal("Stock biomass age-0+\r\n(kg per ha)", YTitle(biomass));
        Ui.AssertSeries(biomass, 1);
        Assert.NotEqual(first, FormMain.getSeries(1, 1, 10));

        // Changing the angler input hides all six plots; the next Run recomputes and keeps the
        // objective chosen before.
        Ui.Combo(form, "comboBoxAngler").SelectedIndex = 3;
        for (int k = 1; k <= 6; ++k)
          Assert.False(Ui.Get<Control>(form, "plot" + k).Visible);
        double before = FormMain.getSeries(1, 1, 10);
        Ui.Run(form, 6);
        Assert.NotEqual(before, FormMain.getSeries(1, 1, 10)); // 20 anglers per ha: a new run
        Assert.Equal("Stock biomass age-0+\r\n(kg per ha)", YTitle(Ui.Plot(form, 1)));
      }
    }

    [Fact]
    public void DefaultModeLeavesTheHiddenExpertAnglerPopulationAside()
    {
      double average;
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Combo(form, "comboBoxOutput").SelectedIndex = 11;
        Ui.Run(form, 6);
        average = FormMain.getSeries(1, 1, 10);
      }
      // The same satisfaction run is repeated after setting a single-type and then a mixed
      // population in expert mode and leaving it; equal values show that default mode does not use
      // those hidden settings.
      using (FormMain form = Ui.OpenIn("buttonExpert"))
      {
        Ui.Combo(form, "comboBoxAnglerTyp").SelectedIndex = 1;
        Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 1;
        Ui.Get<CheckBox>(form, "checkBoxExpert").Checked = false;
        Ui.Combo(form, "comboBoxOutput").SelectedIndex = 11;
        Ui.Run(form, 6);
        Assert.Equal(average, FormMain.getSeries(1, 1, 10));

        Ui.Combo(form, "comboBoxOutput").SelectedIndex = 13; // re-evaluated with the default list
        // With the mixed list index 13 would be a satisfaction item, so a cost title shows the
        // default list is in use.
        Assert.Equal("Cost per recruited spawner/adult\r\nof age-6+ (Euro per fish)", YTitle(Ui.Plot(form, 1)));
      }
    }

    /// <summary>
    /// Each row must be refused: empty anglers, an area of 0, and 300 anglers on 2 ha, which is 150
    /// per ha, above the limit of 100; the message text is returned and focus goes to the box named
    /// last.
    /// </summary>
    [Theory]
    [InlineData("", "1", "Enter a positive integer!", "textBoxAngler")]
    [InlineData("5", "0", "Enter a positive integer!", "textBoxLakeSize")]
    [InlineData("300", "2", "Too high, the maximum allowed is 100 anglers per ha;\r\neither change angler numbers or area!", "textBoxAngler")]
    public void StartChecksTheExpertInputs(string anglers, string area, string message, string focused)
    {
      using (FormMain form = Ui.OpenIn("buttonExpert"))
      {
        Ui.Get<TextBox>(form, "textBoxAngler").Text = anglers;
        Ui.Get<TextBox>(form, "textBoxLakeSize").Text = area;
        Assert.Equal(new[] { message }, Ui.Answering(() => Ui.Get<Button>(form, "buttonStart").PerformClick()));
        Assert.True(Ui.Get<TextBox>(form, focused).Focused);
        // Pumping would let a run that had started reach its plot, so the null plot proves none
        // began.
        Ui.Pump();
        Assert.Null(Ui.Plot(form, 1));
      }
    }

    /// <summary>
    /// Rows give analysis, graph count and curves per graph: analysis 0 draws 6 graphs of 1 curve,
    /// 1 to 3 draw 3 graphs of 3, 4 to 6 draw 3 graphs of 4, and 7 draws 2 graphs of 4.
    /// </summary>
    [Theory]
    [InlineData(0, 6, 1)]
    [InlineData(1, 3, 3)]
    [InlineData(2, 3, 3)]
    [InlineData(3, 3, 3)]
    [InlineData(4, 3, 4)]
    [InlineData(5, 3, 4)]
    [InlineData(6, 3, 4)]
    [InlineData(7, 2, 4)]
    public void EachAnalysisHasItsGraphs(int analysis, int graphs, int curves)
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Combo(form, "comboBoxAnalyse").SelectedIndex = analysis;
        Ui.Run(form, graphs);
        for (int k = 1; k <= 6; ++k)
        {
          PlotModel plot = Ui.Plot(form, k);
          Assert.Equal(k <= graphs, plot != null);
          if (k > graphs)
            continue;
          Assert.False(string.IsNullOrEmpty(plot.Title));
          Assert.Equal(curves, plot.Series.Count);
          Assert.All(plot.Axes.Where(a => a.Position == AxisPosition.Bottom), a => Assert.False(string.IsNullOrEmpty(a.Title)));
          // Exactly graphs 1 and 4 have a y-axis title, so analyses with at most 3 graphs show
          // one, on graph 1.
          Assert.Equal(1 == k || 4 == k, !string.IsNullOrEmpty(YTitle(plot)));
          // Series titles are required only where several curves share a graph.
          if (curves > 1)
            Assert.All(plot.Series, s => Assert.False(string.IsNullOrEmpty(s.Title)));
        }
      }
    }

    /// <summary>
    /// Species 11 without stocking shows the no-stock label on graphs 1 to 3 in analysis 0 and on
    /// the first two in analysis 7, while species 1 shows none; the label on graph 1 goes with a
    /// value of 0 at point 5 of its first series.
    /// </summary>
    [Theory]
    [InlineData(11, 0, true, true, true)]
    [InlineData(11, 7, true, true, false)]
    [InlineData(1, 0, false, false, false)]
    public void GraphsWithoutStockingOfANonRecruitingSpeciesSayNoStock(int species, int analysis, bool label1, bool label2, bool label3)
    {
      using (FormMain form = Ui.OpenIn("buttonDefault"))
      {
        Ui.Combo(form, "comboBoxSpecies").SelectedIndex = species;
        Ui.Combo(form, "comboBoxAnalyse").SelectedIndex = analysis;
        // Analysis 7 draws 2 graphs and analysis 0 draws 6, so Run waits on the last of them.
        Ui.Run(form, 0 == analysis ? 6 : 2);
        Assert.Equal(new[] { label1, label2, label3 }, new[] { 1, 2, 3 }.Select(i => Ui.Get<Label>(form, "labelNoData" + i).Visible));
        Assert.Equal("No stock without stocking", Ui.Get<Label>(form, "labelNoData1").Text);
        Assert.Equal(label1, FormMain.getSeries(1, 1, 5) == 0);
      }
    }

    /// <summary>
    /// A single-type population leaves the type out of the title, keeping the blank after the line
    /// break, while in the mixed list index 11 is the first satisfaction item, the specialist's.
    /// </summary>
    [Theory]
    [InlineData(false, 11, "Mean angler satisfaction\r\n (Euro per ha)")]
    [InlineData(true, 11, "Mean angler satisfaction\r\nangling specialist (Euro per ha)")]
    public void TheSatisfactionAxisNamesTheAnglerTypeOfItsItem(bool mixed, int output, string title)
    {
      using (FormMain form = Ui.OpenIn(mixed ? "buttonExpert" : "buttonDefault"))
      {
        if (mixed)
          Ui.Combo(form, "comboBoxAnglerTypes").SelectedIndex = 1;
        Ui.Combo(form, "comboBoxOutput").SelectedIndex = output;
        Ui.Run(form, 6);
        Assert.Equal(title, YTitle(Ui.Plot(form, 1)));
        // Graph 4 is checked against its own getSeries values, since graph 1's title alone says
        // nothing about the data.
        Ui.AssertSeries(Ui.Plot(form, 4), 4);
      }
    }
  }
}

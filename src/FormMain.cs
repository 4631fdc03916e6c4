/*
 * Drives a fish-stock and angling simulation held in the native library hegeModel.dll. The form
 * gathers species, angler pressure, habitat and angler-type settings, passes them in one setParams
 * call, runs the model on a worker thread and draws the returned series in up to six OxyPlot
 * panels. A start screen leads to default or expert mode, which differ in which inputs are shown
 * and in whether fixed defaults or the expert combo boxes feed the model. The reRun flag links the
 * handlers: input handlers call resetPanels, which hides the plots and asks for a full run on the
 * next Start, while picking another output variable after a finished run only re-evaluates through
 * setParam and runModelFile(false) and redraws. The output list holds unselectable header rows and
 * a block of satisfaction items of varying size beginning at idxWTP, so index arithmetic in
 * several handlers depends on numWTP.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.WindowsForms;

using System.Runtime.InteropServices;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Hegeplanung
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// True while inputs have changed since the last completed full run; Start then runs the full
    /// model with a progress dialog. It is cleared by the worker after a full run and set again by
    /// resetPanels, so while it is true resetPanels does nothing and output changes do not
    /// re-evaluate.
    /// </summary>
    private bool reRun = true;
    /// <summary>
    /// 1 selects the English texts and the en-US culture; any other value keeps the German designer
    /// texts.
    /// </summary>
    private int language = 1;
    /// <summary>
    /// Species combo index captured at Start; plotData, the no-data labels and the species-5 swap
    /// in the output handler read it later.
    /// </summary>
    private int species;
    /// <summary>
    /// Number of satisfaction items currently inserted at idxWTP: 1 in default mode or with a
    /// single angler type, 3 with a mixed population. The economic header sits at idxWTP + numWTP
    /// and the cost item one row below it.
    /// </summary>
    private int numWTP = 1;
    /// <summary>
    /// Output index as sent to the model, after mixed-population remapping, so it can differ from
    /// the combo's SelectedIndex; plotData switches on it to build the y-axis title.
    /// </summary>
    private int metric;
    /// <summary>
    /// Angler type sent with the output index: 0 all or average, 1 specialist, 2 catch-oriented, 3
    /// occasional, as the inline comment in Start states.
    /// </summary>
    private int anglerMetric;
    private int analyse;
    /// <summary>
    /// Slot 0 is left empty so that plots[1]..plots[6] match the panel numbers used by plotPanel
    /// and the series indices.
    /// </summary>
    private PlotView[] plots = new PlotView[7];
    /// <summary>
    /// Row of the first satisfaction item in the output list: 0 to 4 are the ecological group, 5
    /// the social header, 6 to 10 the fishing metrics.
    /// </summary>
    private const int idxWTP = 11;
    /// <summary>
    /// These four indices equal the standard entries of the matching expert combo boxes; Start
    /// resets them to these values on every run before expert mode may override them.
    /// </summary>
    private int growthRateIdx = 2;
    private int alpha = 2;               // Habitatqualität
    private int beta = 2;                // max. Tragekapazität für Rekruten
    private int survivalIdx = 3;
    /// <summary>
    /// Guard raised while the percentage boxes are being set from code, so their
    /// SelectedIndexChanged handlers return at once instead of rebalancing again.
    /// </summary>
    private bool setBoxes;
    /// <summary>
    /// The two percentage boxes changed most recently (0 specialist, 1 catch-oriented, 2
    /// occasional), newest first; the box not in this pair absorbs the remainder up to 100 %.
    /// </summary>
    private int[] fifo = { 0, 1 };
    private ToolTip toolTip = new ToolTip();
    /// <summary>
    /// Previous species row, used to decide whether the unselectable header at row 10 is skipped
    /// downwards or upwards.
    /// </summary>
    private int lastSelectedSpecies = 1;
    /// <summary>
    /// Previous output row, used the same way to skip the header rows at 5 and at idxWTP + numWTP.
    /// </summary>
    private int lastSelectedOutput = 1;

    /// <summary>
    /// Runs the model; true asks for a full simulation, false only re-evaluates for the output set
    /// by setParam. A negative return is treated as failure by the output handler.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern int runModelFile(Boolean reRun);
    /// <summary>
    /// Polled by the progress worker: positive while the model is still working, the loop ends once
    /// it returns zero or less.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern int getStep();
    /// <summary>
    /// Reads one value of panel series seriesIdx; the second argument selects column 0 for the x
    /// value or 1 to 4 for the curves, the third is the point number 0 to 10.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern double getSeries(int seriesIdx, int idx, int stockD);
    /// <summary>
    /// Maximum stocking density for a stocking type (0 fry, 1 juveniles), used as the x-axis end
    /// and in legend texts.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern int getMaxDensity(int type);
    /// <summary>
    /// Length value by type: 0 feeds the size limits and slot axes, 1 and 2 the fry and juvenile
    /// titles, 3 the adult title.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern double getLength(int type);
    /// <summary>
    /// Age of maturity of a species index; it is written into the spawning-stock output texts and
    /// the y-axis titles.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern int getAgeMaturation(int speciesIdx);
    /// <summary>
    /// Changes only the output variable and angler type of an already prepared run, before
    /// runModelFile(false).
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void setParam(int output, int anglerMetric);
    /// <summary>
    /// Takes the whole scenario in one call; Start fills it from defaults or expert controls, after
    /// remapping metric and anglerMetric, and adds the panel line count and line codes chosen per
    /// analysis.
    /// </summary>
    [DllImport("hegeModel.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void setParams(
      // Parameter muessen nach angegebener Reihenfolge (default und Standard) eingegeben werden
      int species, double angler, int analyse, int period, int alpha, int beta, int growthRateIdx, int survival,
      int anglerMixed, int specialist, int casual, int frugal,
      int anglerMetric, int output, int setLineNumber,
      int setLine1, int setLine2, int setLine3, int setLine4, int setLine5, int setLine6);

    /// <summary>
    /// Builds the controls, swaps in English texts when language is 1, sets the default selections
    /// and tooltips, and ends on the start screen. Setting SelectedIndex here already fires the
    /// change handlers, including a call into the native library for the species.
    /// </summary>
    public FormMain()
    {
      InitializeComponent();
      // The English item lists have the same order and length as the German designer lists, so
      // every index rule in the handlers holds for both languages.
      if (1 == language) // English
      {
        // Sets the culture only for the UI thread; code that runs on worker threads does not see
        // it, which is why getLengthString still replaces commas.
        Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
        Text = "Recreational-Fisheries Management Simulation Tool V1.3";
        impressum.Text = "Simulations to support the adaptive management of capture fisheries - evaluation of the ecological\r\n" +
          "and socio-economic consequences of fish stocking and harvest regulations in recreational fisheries\r\n" +
          "\r\n" +
          "\r\n" +
          "Concept and project lead: Prof. Dr. Max Mustermann\r\n" +
          "\r\n" +
          "Project staff: Jonas Beispiel, Dr. Lena Probst, Prof. Dr. Max Mustermann\r\n" +
          "\r\n" +
          "Developer: Dr. Clara Vogel (code) and Jonas Beispiel (front end)\r\n" +
          "\r\n" +
          "Model parameters: Dr. Paul Sommer (angler behaviour), Felix Winter (fish stocking), Karl Lindner (stocking costs)\r\n";
        // The English species label has two lines, so it is moved up to line up with the combo
        // box; the other labels are shifted the same way below.
        labelSpecies.Location = new Point(8, 9);
        labelSpecies.Text = "Fish\r\nspecies";
        comboBoxSpecies.Items.Clear();
        comboBoxSpecies.Items.AddRange(new object[] { "Recruiting species",
        "Eel recruiting", "Rainbow trout", "Perch", "Bream", "Pike",
        "Carp recruiting", "Rainbow trout recruiting", "Roach", "Zander",
        "Non-recruiting species", "Eel not recruiting", "Carp not recruiting", "Rainbow trout not recruiting" });
        labelAnalyse.Text = "Analysis";
        comboBoxAnalyse.Items.Clear();
        comboBoxAnalyse.Items.AddRange(new object[] { "Analysis 0: Comparison of harvest regulations without stocking vs. Stocking without harvest regulations",
        "Analysis 1: Minimum-length limit, 3 stocking amounts for fry / juveniles / adults",
        "Analysis 2: Harvest slot, 3 stocking amounts for fry / juveniles / adults",
        "Analysis 3: Daily bag limit, 3 stocking amounts for fry / juveniles / adults",
        "Analysis 4: Stocking of fry / juveniles / adults, 3 minimum-length limit variants",
        "Analysis 5: Stocking of fry / juveniles / adults, 3 harvest slot variants",
        "Analysis 6: Stocking of fry / juveniles / adults, 3 daily bag limit variants",
        "Analysis 7: Minimum-length limit and harvest slots, 3 daily bag limit variants"});
        labelProHa.Text = "per ha";
        labelAngler.Location = new Point(labelAngler.Location.X, 9);
        labelAngler.Text = "Max. angler\r\nnumber";
        labelLakeSize.Location = new Point(labelLakeSize.Location.X, 15);
        labelLakeSize.Text = "Water area";
        labelOutput.Location = new Point(labelOutput.Location.X, 9);
        labelOutput.Text = "Management\r\nobjective";
        comboBoxOutput.Items.Clear();
        comboBoxOutput.Items.AddRange(new object[] { "Ecological / conservation",
        "Stock density age-0+ (number per ha)",
        "Spawning stock density age-x + (number per ha)",
        "Stock biomass age-0+ (kg per ha)",
        "Spawning stock biomass age-x + (kg per ha)",
        "Social / fisheries",
        "Numerical harvest (number per ha and year)",
        "Biomass yield (kg per ha and year)",
        "Mean hourly catch rate (number per angling-hour)",
        "Mean daily catch rate (number per angling-day)",
        "Probability of catching a trophy fish (per angling-day)",
        "Mean angler satisfaction (Euro per ha)",
        "Economic",
        "Cost per recruited spawner / adult of age-x + (Euro per fish)",
        "Net benefit: Angler satisfaction – management costs (Euro per ha)" });
        checkBoxExpert.Text = "Expert";
        buttonDefault.Text = "Default Mode";
        buttonExpert.Text = "Expert Mode";
        buttonModelDescription.Text = "Model documentation";
        buttonPrint.Text = "Print";
        labelAnglerTypes.Text = "Angler population";
        comboBoxAnglerTypes.Items.Clear();
        comboBoxAnglerTypes.Items.AddRange(new object[] { "homogeneous", "mixed" });
        comboBoxAnglerTyp.Items.Clear();
        comboBoxAnglerTyp.Items.AddRange(new object[] { "Average angler", "Angling specialist", "Catch-oriented angler", "Occasional angler" });
        labelHabitat1.Text = "Spawning and refuge\r\nhabitat quality";
        comboBoxHabitatAlpha.Items.Clear();
        comboBoxHabitatAlpha.Items.AddRange(new object[] { "very poor", "poor", "good (default)", "very good" });
        labelHabitat2.Text = "Max. carrying\r\ncapacity for recruits";
        comboBoxHabitatBeta.Items.Clear();
        comboBoxHabitatBeta.Items.AddRange(new object[] { "very low", "low", "normal (default)", "high" });
        labelGrowth.Text = "Individual\r\ngrowth rate";
        comboBoxGrowth.Items.Clear();
        comboBoxGrowth.Items.AddRange(new object[] { "very low", "low", "normal (default)", "high" });
        labelRelFitness.Text = "Relative fitness\r\nof stocked fishes";
        comboBoxRelFitness.Items.Clear();
        comboBoxRelFitness.Items.AddRange(new object[] { "very low", "low", "normal", "high (default)" });
        labelCommittedAngler.Text = "Angling specialist";
        labelFrugalAngler.Text = "Catch-oriented angler";
        labelCasualAngler.Text = "Occasional angler";
        labelNoData1.Text = "No stock without stocking";
        labelNoData2.Text = "No stock without stocking";
        labelNoData3.Text = "No stock without stocking";
        labelPeriod.Text = "Stocking";
        comboBoxPeriod.Items.Clear();
        comboBoxPeriod.Items.AddRange(new object[] { "yearly", "every 2 years", "every 3 years", "every 4 years", "every 5 years"});
      }
      // Keeps the six plot views from taking keyboard focus when tabbing through the inputs.
      SetControlNonSelectable(plot1); // Plot Controls should not be selectable
      SetControlNonSelectable(plot2);
      SetControlNonSelectable(plot3);
      SetControlNonSelectable(plot4);
      SetControlNonSelectable(plot5);
      SetControlNonSelectable(plot6);

      StartPosition = FormStartPosition.CenterScreen;

      // Fills the lookup array so plotPanel can address a panel by its number.
      plots[1] = plot1;
      plots[2] = plot2;
      plots[3] = plot3;
      plots[4] = plot4;
      plots[5] = plot5;
      plots[6] = plot6;

      // Selecting row 1 fires the species handler, which queries the maturity age from the library
      // and rewrites the spawning and cost rows of the output list before that list has a
      // selection.
      comboBoxSpecies.SelectedIndex = 1;
      comboBoxSpecies.DrawMode = DrawMode.OwnerDrawFixed;
      comboBoxSpecies.DrawItem += new DrawItemEventHandler(comboBoxSpecies_DrawItem);
      comboBoxSpecies.DropDownClosed += new EventHandler(comboBoxSpecies_DropDownClosed);
      comboBoxAngler.SelectedIndex = 1;
      // Row 0 is the ecological header, so the output handler immediately moves the selection to
      // row 1.
      comboBoxOutput.SelectedIndex = 0;
      comboBoxOutput.DrawMode = DrawMode.OwnerDrawFixed;
      comboBoxOutput.DrawItem += new DrawItemEventHandler(comboBoxOutput_DrawItem);
      comboBoxOutput.DropDownClosed += new EventHandler(comboBoxOutput_DropDownClosed);
      comboBoxPeriod.SelectedIndex = 0;
      comboBoxAnalyse.SelectedIndex = 0;
      comboBoxHabitatAlpha.SelectedIndex = 2;
      comboBoxHabitatBeta.SelectedIndex = 2;
      comboBoxGrowth.SelectedIndex = 2;
      comboBoxRelFitness.SelectedIndex = 3;
      comboBoxAnglerTypes.SelectedIndex = 0;
      comboBoxAnglerTyp.SelectedIndex = 0;
      // With the guard raised the three boxes take 40 %, 40 % and 20 % (rows 4, 4 and 2) without
      // being rebalanced against each other.
      setBoxes = true;
      comboBoxCommitted.SelectedIndex = 4;
      comboBoxFrugal.SelectedIndex = 4;
      comboBoxCasual.SelectedIndex = 2;
      setBoxes = false;
      // These text changes call resetPanels, which does nothing yet because reRun starts as true.
      textBoxAngler.Text = "5";
      textBoxLakeSize.Text = "1";

      // Keeps each tooltip visible for 30 000 ms, that is 30 seconds, long enough to read the
      // multi-line texts.
      toolTip.AutoPopDelay = 30000;

      if (1 == language)
      {
        toolTip.SetToolTip(buttonDefault, "Continue with default mode (reduced possibility\r\nof choosing input parameters)");
        toolTip.SetToolTip(buttonExpert, "Continue with expert mode (increased possiblity\r\nof choosing input parameters)");
        toolTip.SetToolTip(buttonModelDescription, "Opens the model documentation file with Acrobat Reader");
        toolTip.SetToolTip(buttonStart, "Starts the simulation and\r\nplots the results in graphs");
        toolTip.SetToolTip(buttonPrint, "Saves output graphs as PDF - file");
        toolTip.SetToolTip(buttonHelp, "Opens the explanation file with Acrobat Reader");
        toolTip.SetToolTip(checkBoxExpert, "Switches among default and expert mode");
        toolTip.SetToolTip(comboBoxSpecies, "Choice of target fish species for the simulation");
        toolTip.SetToolTip(textBoxAngler, "Input of maximum number of anglers, to characterize\r\nthe angling pressure in the model");
        toolTip.SetToolTip(comboBoxAngler, "Choice of numbers of angler per ha, to characterize\r\nthe angling pressure in the model");
        toolTip.SetToolTip(textBoxLakeSize, "Input of the water body size, to characterize\r\nthe angling pressure in the model");
        toolTip.SetToolTip(comboBoxAnalyse, "Choice of the type of analysis, which defines\r\nthe input parameters in the simulation");
        toolTip.SetToolTip(comboBoxOutput, "Choice of the output variable on the\r\ny - axes of the result graphs");
        toolTip.SetToolTip(comboBoxAnglerTyp, "Choice of the type of angler assumed in the model");
        toolTip.SetToolTip(comboBoxAnglerTypes, "Choice of the composition of the angler population:\r\n\"homogenous\" means a population of just one angler type " +
		  "that is to be chosen separatly\r\n\"mixed\" demands to specify the percentages by which the three different angler types occur in the fishery");
        toolTip.SetToolTip(comboBoxFrugal, "Choice of the percentage of catch-oriented anglers\r\nwithin the total angler population");
        toolTip.SetToolTip(comboBoxCasual, "Choice of the percentage of occasional anglers\r\nwithin the total angler population");
        toolTip.SetToolTip(comboBoxCommitted, "Choice of the percentage of specialized anglers\r\nwithin the total angler population");
        toolTip.SetToolTip(comboBoxHabitatAlpha, "Choice of the quality of spawning and refuge habitat");
        toolTip.SetToolTip(comboBoxHabitatBeta, "Choice of the water body’s maximum carrying capacity for recruits");
        toolTip.SetToolTip(comboBoxGrowth, "Choice of the individual growth rate of the fishes");
        toolTip.SetToolTip(comboBoxRelFitness, "Choice of the relative fitness of stocked fishes relative to wild fishes");
        toolTip.SetToolTip(comboBoxPeriod, "Choice of the frequency of stocking fishes by year");
      }
      else
      {
        toolTip.SetToolTip(buttonDefault, "Fortfahren mit der Standard-Ansicht (reduzierte\r\nAuswahlmöglichkeiten der Eingangsparameter)");
        toolTip.SetToolTip(buttonExpert, "Fortfahren mit der Experten-Ansicht (umfangreiche\r\nAuswahlmöglichkeiten der Eingangsparameter)");
        toolTip.SetToolTip(buttonModelDescription, "Öffnet die Modell Dokumentation mit dem Acrobat Reader");
        toolTip.SetToolTip(buttonStart, "Startet die Berechnung der Simulation mit anschließender\r\ngrafischer Darstellung der Ergebnisse");
        toolTip.SetToolTip(buttonPrint, "Speichert eine Bildschirmaufnahme als pdf-Datei");
        toolTip.SetToolTip(buttonHelp, "Öffnet die Programmbeschreibung mit dem Acrobat Reader");
        toolTip.SetToolTip(checkBoxExpert, "Schaltet um zwischen Standard- und Experten-Ansicht");
        toolTip.SetToolTip(comboBoxSpecies, "Auswahl der Fischart für die Simulation");
        toolTip.SetToolTip(textBoxAngler, "Eingabe der maximalen Anzahl an Anglern, um den Angeldruck\r\nim Modell zu simulieren");
        toolTip.SetToolTip(comboBoxAngler, "Auswahl der Anzahl an Anglern pro Hektar,\r\num den Angeldruck im Modell zu simulieren");
        toolTip.SetToolTip(textBoxLakeSize, "Eingabe der Größe des Gewässers, um den Angeldruck\r\nim Modell zu simulieren");
        toolTip.SetToolTip(comboBoxAnalyse, "Auswahl der Analyse, welche die Eingangsparameter\r\nfür die Simulation festlegt");
        toolTip.SetToolTip(comboBoxOutput, "Auswahl der Ausgabevariable für die y-Achse der Diagramme");
        toolTip.SetToolTip(comboBoxAnglerTyp, "Auswahl des Anglertyps, der dem Modell zugrunde gelegt wird");
        toolTip.SetToolTip(comboBoxAnglerTypes, "Auswahl der Zusammensetzung der Anglerpopulation:\r\n\"einheitlich\" bedeutet eine Population nur eines Anglertyps, welcher getrennt auszuwählen ist\r\n" +
		  "\"gemischt\" erfordert eine Auswahl der prozentualen Anteile der verschiedenen Anglertypen");
        toolTip.SetToolTip(comboBoxFrugal, "Auswahl des prozentualen Anteils der fangorienterten Angler\r\nan der Gesamtpopulation der Angler");
        toolTip.SetToolTip(comboBoxCasual, "Auswahl des prozentualen Anteils der Gelegenheitsangler\r\nan der Gesamtpopulation der Angler");
        toolTip.SetToolTip(comboBoxCommitted, "Auswahl des prozentualen Anteils der Angelspezialisten\r\nan der Gesamtpopulation der Angler");
        toolTip.SetToolTip(comboBoxHabitatAlpha, "Auswahl der Qualität des Laichhabitats");
        toolTip.SetToolTip(comboBoxHabitatBeta, "Auswahl der maximalen Tragekapazität des Gewässers");
        toolTip.SetToolTip(comboBoxGrowth, "Auswahl der individuellen Wachstumsrate der Fische");
        toolTip.SetToolTip(comboBoxRelFitness, "Auswahl der relativen Fitness der Satzfische im Vergleich zu Wildfischen");
        toolTip.SetToolTip(comboBoxPeriod, "Auswahl der Häufigkeit des Besatzes");
      }
      // Hides the input controls so that only the start screen with its two mode buttons remains.
      startMode(true);
    }

    /// <summary>
    /// With start true the shared input controls are hidden for the start screen; with false they
    /// are shown. Expert-only controls are hidden in both cases by expertMode(false).
    /// </summary>
    private void startMode(Boolean start)
    {
      expertMode(false);
      labelSpecies.Visible = !start;
      comboBoxSpecies.Visible = !start;
      labelAngler.Visible = !start;
      comboBoxAngler.Visible = !start;
      labelProHa.Visible = !start;
      labelOutput.Visible = !start;
      comboBoxOutput.Visible = !start;
      labelAnalyse.Visible = !start;
      comboBoxAnalyse.Visible = !start;
      buttonStart.Visible = !start;
      buttonPrint.Visible = !start;
      buttonHelp.Visible = !start;
      checkBoxExpert.Visible = !start;
    }

    /// <summary>
    /// Rearranges the analysis row and the plot grid for the chosen mode and shows or hides the
    /// expert inputs. In default mode the analysis box takes the angler-population row (y 39) at
    /// the species column; in expert mode it moves down to the stocking row (y 93) next to the
    /// angler type column.
    /// </summary>
    private void expertMode(Boolean expert)
    {
      // The analysis box is placed first because the label, the three buttons, the checkbox and
      // the plots are all positioned relative to its new location.
      comboBoxAnalyse.Location = new Point(expert ? comboBoxAnglerTyp.Location.X : comboBoxSpecies.Location.X, expert ? comboBoxPeriod.Location.Y : comboBoxAnglerTypes.Location.Y);
      labelAnalyse.Location = new Point(expert ? comboBoxAnalyse.Location.X - labelAnalyse.Width - 8 : labelAnglerTypes.Location.X, expert ? labelPeriod.Location.Y : labelAnglerTypes.Location.Y);
      buttonStart.Location = new Point(buttonStart.Location.X, comboBoxAnalyse.Location.Y);
      buttonPrint.Location = new Point(buttonPrint.Location.X, comboBoxAnalyse.Location.Y);
      buttonHelp.Location = new Point(buttonHelp.Location.X, comboBoxAnalyse.Location.Y);
      checkBoxExpert.Location = new Point(checkBoxExpert.Location.X, labelAnalyse.Location.Y);
      int margin = 8;
      // Space left for the plots below the analysis row; with the designer's client height of 681
      // this is 681 - 39 - 21 - 8 = 613 in default mode and 681 - 93 - 21 - 8 = 559 in expert
      // mode.
      int hPlots = ClientSize.Height - comboBoxAnalyse.Location.Y - comboBoxAnalyse.Height - margin;
      int yPlots1 = comboBoxAnalyse.Location.Y + comboBoxAnalyse.Height + margin;
      // The lower row starts 46 % of that space further down, for example 613 * 0.46 = 281 pixels
      // below the upper row in default mode.
      int yPlots2 = comboBoxAnalyse.Location.Y + comboBoxAnalyse.Height + margin + (int)(hPlots * 0.46);
      plot1.Location = new Point(plot1.Location.X, yPlots1);
      plot2.Location = new Point(plot2.Location.X, yPlots1);
      plot3.Location = new Point(plot3.Location.X, yPlots1);
      plot4.Location = new Point(plot4.Location.X, yPlots2);
      plot5.Location = new Point(plot5.Location.X, yPlots2);
      plot6.Location = new Point(plot6.Location.X, yPlots2);
      // The no-data labels sit a quarter of the plot space below the analysis row, inside the
      // upper panels: 39 + 8 + 613 / 4 = 200 in default mode.
      labelNoData1.Location = new Point(labelNoData1.Location.X, comboBoxAnalyse.Location.Y + margin + hPlots / 4);
      labelNoData2.Location = new Point(labelNoData2.Location.X, comboBoxAnalyse.Location.Y + margin + hPlots / 4);
      labelNoData3.Location = new Point(labelNoData3.Location.X, comboBoxAnalyse.Location.Y + margin + hPlots / 4);

      // Default mode offers anglers per ha from a fixed list; expert mode instead asks for an
      // angler count and a water area.
      comboBoxAngler.Visible = (!expert);
      labelProHa.Visible = (!expert);
      textBoxAngler.Visible = expert;
      labelLakeSize.Visible = expert;
      labelHa.Visible = expert;
      textBoxLakeSize.Visible = expert;
      labelHabitat1.Visible = expert;
      labelHabitat2.Visible = expert;
      labelGrowth.Visible = expert;
      labelRelFitness.Visible = expert;
      comboBoxHabitatAlpha.Visible = expert;
      comboBoxHabitatBeta.Visible = expert;
      comboBoxGrowth.Visible = expert;
      comboBoxRelFitness.Visible = expert;
      labelAnglerTypes.Visible = expert;
      comboBoxAnglerTypes.Visible = expert;
      labelPeriod.Visible = expert;
      comboBoxPeriod.Visible = expert;

      // The angler-type controls and satisfaction output items depend on both mode and population
      // type, so they are refreshed on every mode switch.
      updateGUIanglerMixed();
    }

    /// <summary>
    /// Shows either the single angler-type box (homogeneous) or the three percentage boxes (mixed),
    /// only in expert mode, and rebuilds the satisfaction items of the output list to match.
    /// </summary>
    private void updateGUIanglerMixed()
    {
      Boolean expert = checkBoxExpert.Checked;
      Boolean anglerMixed = (1 == comboBoxAnglerTypes.SelectedIndex);

      comboBoxAnglerTyp.Visible = expert && !anglerMixed;
      labelCommittedAngler.Visible = expert & anglerMixed;
      comboBoxCommitted.Visible = expert & anglerMixed;
      labelPercent1.Visible = expert & anglerMixed;
      labelFrugalAngler.Visible = expert & anglerMixed;
      comboBoxFrugal.Visible = expert & anglerMixed;
      labelPercent2.Visible = expert & anglerMixed;
      labelCasualAngler.Visible = expert & anglerMixed;
      comboBoxCasual.Visible = expert & anglerMixed;
      labelPercent3.Visible = expert & anglerMixed;
      if (expert)
      {
        // A mixed population gets one satisfaction item per angler type; a single type gets one
        // item for that type. The argument order is generic, committed, casual, frugal, so type
        // row 2 (catch-oriented) goes to frugal and row 3 (occasional) to casual.
        if (anglerMixed)
          anglerWTPitems(false, false, true, true, true);
        else
          anglerWTPitems(false, (0 == comboBoxAnglerTyp.SelectedIndex), (1 == comboBoxAnglerTyp.SelectedIndex), (3 == comboBoxAnglerTyp.SelectedIndex), (2 == comboBoxAnglerTyp.SelectedIndex));
      }
      else
        anglerWTPitems(true, false, false, false, false);
    }

    /// <summary>
    /// Replaces the satisfaction block of the output list and keeps the selection on the same
    /// logical entry. Items are inserted at idxWTP in the order default, average, specialist,
    /// catch-oriented, occasional, so a mixed population puts specialist at 11, catch-oriented at
    /// 12 and occasional at 13.
    /// </summary>
    private void anglerWTPitems(Boolean def_mode, Boolean generic, Boolean committed, Boolean casual, Boolean frugal)
    {
      int current = comboBoxOutput.SelectedIndex;
      int last = numWTP;
      numWTP = 0;
      if (1 == language)
      {
        // All five possible texts are removed by value; Remove ignores texts that are not in the
        // list, so the block is cleared whatever it held before.
        comboBoxOutput.Items.Remove("Mean angler satisfaction (Euro per ha)");
        comboBoxOutput.Items.Remove("Mean angler satisfaction average angler (Euro per ha)");
        comboBoxOutput.Items.Remove("Mean angler satisfaction angling specialist (Euro per ha)");
        comboBoxOutput.Items.Remove("Mean angler satisfaction catch-oriented angler (Euro per ha)");
        comboBoxOutput.Items.Remove("Mean angler satisfaction occasional angler (Euro per ha)");
        // numWTP counts up as items are inserted, so each one lands directly after the previous
        // one and numWTP ends as the block size.
        if (def_mode)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mean angler satisfaction (Euro per ha)");
        if (generic)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mean angler satisfaction average angler (Euro per ha)");
        if (committed)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mean angler satisfaction angling specialist (Euro per ha)");
        if (frugal)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mean angler satisfaction catch-oriented angler (Euro per ha)");
        if (casual)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mean angler satisfaction occasional angler (Euro per ha)");
      }
      else
      {
        comboBoxOutput.Items.Remove("Mittlere Anglerzufriedenheit (Euro pro ha)");
        comboBoxOutput.Items.Remove("Mittlere Anglerzufriedenheit Durchschnittsangler (Euro pro ha)");
        comboBoxOutput.Items.Remove("Mittlere Anglerzufriedenheit Angelspezialist (Euro pro ha)");
        comboBoxOutput.Items.Remove("Mittlere Anglerzufriedenheit fangorientierter Angler (Euro pro ha)");
        comboBoxOutput.Items.Remove("Mittlere Anglerzufriedenheit Gelegenheitsangler (Euro pro ha)");
        if (def_mode)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mittlere Anglerzufriedenheit (Euro pro ha)");
        if (generic)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mittlere Anglerzufriedenheit Durchschnittsangler (Euro pro ha)");
        if (committed)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mittlere Anglerzufriedenheit Angelspezialist (Euro pro ha)");
        if (frugal)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mittlere Anglerzufriedenheit fangorientierter Angler (Euro pro ha)");
        if (casual)
          comboBoxOutput.Items.Insert(idxWTP + numWTP++, "Mittlere Anglerzufriedenheit Gelegenheitsangler (Euro pro ha)");
      }
      // When the block shrinks from three to one while a satisfaction row was selected, the single
      // remaining row is chosen. Otherwise rows after idxWTP move by the size change: net benefit
      // at 14 with one item becomes 16 with three, and 16 returns to 14.
      if (1 < last && 1 == numWTP && current >= idxWTP && current <= idxWTP + numWTP)
        comboBoxOutput.SelectedIndex = idxWTP;
      else
        comboBoxOutput.SelectedIndex = current + (current > idxWTP ? (numWTP - last) : 0);
    }

    /// <summary>
    /// Validates the inputs, assembles the model parameters, starts the model on one worker and
    /// monitors its progress on a second, then plots or reports a failure. The progress dialog
    /// blocks here for a full run.
    /// </summary>
    private void buttonStart_Click(System.Object sender, System.EventArgs ev)
    {
      int i;
      double angler = 5;

      // Only expert mode reads the free-text inputs; both must parse as integers of at least 1,
      // otherwise focus returns to the offending box and nothing runs.
      if (checkBoxExpert.Checked)
      {
        if (!int.TryParse(textBoxAngler.Text, out i) || 1 > i)
        {
          if (1 == language)
            MessageBox.Show("Enter a positive integer!", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          else
            MessageBox.Show("Es muss eine positive Ganzzahl eingegeben werden!", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          textBoxAngler.Focus();
          return;
        }
        if (!int.TryParse(textBoxLakeSize.Text, out i) || 1 > i)
        {
          if (1 == language)
            MessageBox.Show("Enter a positive integer!", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          else
            MessageBox.Show("Es muss eine positive Ganzzahl eingegeben werden!", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          textBoxLakeSize.Focus();
          return;
        }
        // Angler pressure is anglers per hectare: 50 anglers on 2 ha give 25, while 300 on 2 ha
        // give 150 and are rejected below.
        angler = (double.Parse(textBoxAngler.Text) / double.Parse(textBoxLakeSize.Text));
        if (100 < angler)
        {
          if (1 == language)
            MessageBox.Show("Too high, the maximum allowed is 100 anglers per ha;\r\neither change angler numbers or area!", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          else
            MessageBox.Show("Die Anzahl der Angler pro Hektar ist zu hoch,\r\nes sind maximal 100 Angler pro ha erlaubt!", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          textBoxAngler.Focus();
          return;
        }
      }
      // The selected output row is used as the model metric unless the mixed-population remapping
      // below changes it.
      metric = comboBoxOutput.SelectedIndex;
      analyse = comboBoxAnalyse.SelectedIndex;
      // Default mode always simulates the standard habitat, growth and fitness, whatever the
      // hidden expert boxes hold.
      alpha = 2;
      beta = 2;
      growthRateIdx = 2;
      survivalIdx = 3;

      int anglerMixed = 0;
      int committed = 0;
      int frugal = 0;
      int casual = 0;
      anglerMetric = 0;
      int period = 0;

      if (checkBoxExpert.Checked)
      {
        alpha = comboBoxHabitatAlpha.SelectedIndex;
        beta = comboBoxHabitatBeta.SelectedIndex;
        growthRateIdx = comboBoxGrowth.SelectedIndex;
        survivalIdx = comboBoxRelFitness.SelectedIndex;
        period = comboBoxPeriod.SelectedIndex;
        anglerMixed = comboBoxAnglerTypes.SelectedIndex;
        // Percentage boxes list 0, 10, ..., 100, so row 4 becomes 40 %.
        committed = comboBoxCommitted.SelectedIndex * 10;
        frugal = comboBoxFrugal.SelectedIndex * 10;
        casual = comboBoxCasual.SelectedIndex * 10;
      }
      else
      {
        // Default mode takes anglers per ha directly from the list of 1, 5, 10 or 20.
        angler = double.Parse(comboBoxAngler.SelectedItem.ToString());
      }
      // A homogeneous population passes the chosen type row; default mode always uses 0.
      if (0 == anglerMixed)
        anglerMetric = checkBoxExpert.Checked ? comboBoxAnglerTyp.SelectedIndex : 0; // 0: all 1: spec., 2: catch oriented, 3: casual
      else
      {
        anglerMetric = 1;
        // With three satisfaction rows, rows 11, 12 and 13 map to one satisfaction metric 11 with
        // angler types 1, 2 and 3. Rows 15 and 16 drop by 2 to 13 and 14, the numbering the model
        // and plotData use with a single satisfaction row.
        if (metric >= idxWTP && metric < (idxWTP + 3))
        {
          anglerMetric = metric + 1 - idxWTP;
          metric = idxWTP; // single output
        }
        else
        {
          if (metric >= (idxWTP + 3))
          {
            metric -= 2; // all output
          }
        }
      }
      // Species rows follow the species list; rows 11 to 13 are the non-recruiting species used
      // for the no-data labels.
      species = comboBoxSpecies.SelectedIndex;
      // For species row 5 the specialist and catch-oriented shares are exchanged, and so are
      // angler types 1 and 2; the output handler applies the same exchange of types on
      // re-evaluation.
      if (5 == species)
      {
        i = committed;
        committed = frugal;
        frugal = i;
        if (anglerMetric == 1)
          anglerMetric = 2;
        else if (anglerMetric == 2)
          anglerMetric = 1;
      }
      // Besides the scenario, each analysis passes a line count and six line codes that the
      // library interprets; analysis 0 uses six lines, every other analysis three.
      switch (analyse)
      {
        case 0:
          // Angel-Specialist, catch oriented, casual angler: 0 bis 100 (%-Satz aller Angler)
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 6,
            4, 5, 2, 6, 6, 7);
          break;
        case 1:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            4, 4, 4, 0, 0, 0);
          break;
        case 2:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            5, 5, 5, 0, 0, 0);
          break;
        case 3:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            2, 2, 2, 0, 0, 0);
          break;
        // Analyses 4, 5 and 6 send identical line codes; they differ only in the analysis index.
        case 4:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            6, 6, 7, 0, 0, 0);
          break;
        case 5:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            6, 6, 7, 0, 0, 0);
          break;
        case 6:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            6, 6, 7, 0, 0, 0);
          break;
        case 7:
          setParams(species, angler, analyse, period, alpha, beta, growthRateIdx, survivalIdx, anglerMixed, committed, casual, frugal, anglerMetric, metric, 3,
            4, 5, 0, 0, 0, 0);
          break;
      }
      BackgroundWorker worker = new BackgroundWorker();
      // The native model runs on its own worker so the UI stays responsive; reRun is cleared after
      // a full run so later output changes only re-evaluate; a quick re-evaluation leaves it, so an
      // input change meanwhile still asks for a full run.
      Boolean fullRun = reRun;
      worker.DoWork += (s, e) =>
      { // run in background to avoid stalling or crash due to user input on slider etc...
        runModelFile(fullRun);
        if (fullRun)
          reRun = false;
        return;
      };
      worker.RunWorkerAsync();

      // Created on the UI thread after the monitor starts, so the monitor checks for null before
      // updating or closing it.
      ProgressForm progressForm = null;
      BackgroundWorker worker2 = new BackgroundWorker();
      // Polls the model every 100 ms, turns the step count into a percentage for the progress bar
      // and plots once the step count stops being positive. All control access goes through Invoke
      // because this runs off the UI thread.
      worker2.DoWork += (s, e) =>
      {
        // Start is disabled until the run ends, so a second run cannot be started while the model
        // is busy.
        MethodInvoker del = new MethodInvoker(delegate { buttonStart.Enabled = false; });
        this.Invoke(del);
        double percent = 0;
        int result;
        do
        {
          del = new MethodInvoker(delegate { if (null != progressForm) progressForm.setBar((int)percent); });
          this.Invoke(del);
          Thread.Sleep(100);
          result = getStep();
          // Steps are scaled per analysis with integer arithmetic: in analysis 0 step 33 gives 33
          // * 100 / 66 = 50 %; in analyses 4 to 7 step 80 gives 80 * 3 / 4 = 60 %; in the others
          // the step is the percentage. Values above 100 are capped.
          if (0 == analyse)
            percent = (result * 100 / 66);
          else if (3 < analyse)
            percent = (result * 3 / 4);
          else
            percent = result;
          percent = Math.Round(percent);
          if (percent > 100) percent = 100;
        } while (0 < result);
        // Runs on the UI thread once the model has finished: re-enables Start, shows the no-data
        // labels if needed and closes the progress dialog, which lets ShowDialog return.
        del = new MethodInvoker(delegate
        {
          buttonStart.Enabled = true;
          if (0 == analyse || 7 == analyse)
          {
            // For the non-recruiting species (rows above 10), the analyses whose first panels run
            // without stocking get a no-data message over panels 1 and 2, and over panel 3 in
            // analysis 0 as well.
            if (species > 10)
            {
              labelNoData1.Visible = true;
              labelNoData2.Visible = true;
              if (0 == analyse)
                labelNoData3.Visible = true;
            }
          }
          if (null != progressForm) progressForm.Close();
        });
        this.Invoke(del);
        // A final step between -1 and -99 means results are ready; zero or -100 and below clears
        // the panels and reports that the model output could not be found.
        if (0 > result && -100 < result)
        {
          plotData();
        }
        else
        {
          resetPanels();
          if (1 == language)
            MessageBox.Show("Model output file not found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          else
            MessageBox.Show("Modellausgabedatei nicht gefunden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      };
      worker2.RunWorkerAsync();
      // ShowDialog runs a modal message loop, so the monitor's Invoke calls still reach this
      // thread to move the bar and finally close the dialog.
      if (reRun)
      {
        progressForm = new ProgressForm();
        if (1 == language)
          progressForm.Text = "Model is running";
        progressForm.ShowDialog();
      }
    }

    /// <summary>
    /// Shows or hides one panel and builds its OxyPlot model from series seriesIdx. An empty title
    /// hides the panel. An x maximum of 0 means the series' last x value, and a minimum above the
    /// maximum gives a descending axis.
    /// </summary>
    private void plotPanel(int pos, String title, String x1Title, String x2Title, String yTitle, double x1Min, double x1Max, double x2Min, double x2Max, double yMin, double yMax, int seriesIdx)
    {
      // Panel size and visibility are changed through Invoke because plotData is normally called
      // from the monitor worker.
      MethodInvoker del = new MethodInvoker(delegate {
        int margin = 8;
        int hPlots = ClientSize.Height - comboBoxAnalyse.Location.Y - comboBoxAnalyse.Height - margin;
        // Outside analysis 0 the three upper panels become taller: 60 % of the client height for
        // analyses 4 to 6, otherwise 50 %, 681 * 0.5 = 340 pixels with the designer size. Analysis
        // 0 uses the 46/54 split of the free space for all six panels.
        if (0 != analyse && pos < 4)
        {
          plots[pos].Height = (int)(ClientSize.Height * (3 < analyse && analyse < 7 ? 0.6 : 0.5));
        }
        else
        {
          for (int i = 1; i < 7; ++i)
            plots[i].Height = (int)(hPlots * (i < 4 ? 0.46 : 0.54));
        }
        // An empty title is how resetPanels clears a panel; the no-data labels are hidden along
        // with it.
        if (title.Length < 1)
        {
          labelNoData1.Visible = false;
          labelNoData2.Visible = false;
          labelNoData3.Visible = false;
          plots[pos].Hide();
          toolTip.SetToolTip(plots[pos], "");
        }
        else
        {
          plots[pos].Show();
        }
      });
      this.Invoke(del);
      // Nothing else is built for a hidden panel.
      if (title.Length < 1)
        return;

      PlotModel plotModel = new PlotModel
      {
        Title = title,
        TitleFontSize = 12,
      };
      plotModel.TitlePadding = 4;
      plotModel.Padding = new OxyThickness(0, 10, 13, 0); // left, top, right, bottom

      LinearAxis xAxis1 = new LinearAxis
      {
        Key = "xAxis1",
        PositionTier = 1,
        Position = AxisPosition.Bottom,
        Title = x1Title,
        AxisTitleDistance = 4,
        AxisTickToLabelDistance = 1,

        Minimum = x1Min,
      };
      // Column 0 holds the x values, and point 10 is the last of the eleven points, so 0 means the
      // axis ends at the last x value.
      if (0 == x1Max)
        x1Max = getSeries(seriesIdx, 0, 10);
      xAxis1.Maximum = x1Max;
      // OxyPlot needs Minimum below Maximum, so the bounds are swapped and StartPosition 1 with
      // EndPosition 0 draws the axis from right to left. For example, a slot panel from
      // getLength(0) down to 0 then shows its largest value on the left.
      if (x1Min > x1Max)
      {
        xAxis1.Minimum = x1Max;
        xAxis1.Maximum = x1Min;
        xAxis1.StartPosition = 1;
        xAxis1.EndPosition = 0;
      }
      xAxis1.FontSize = 12;
      plotModel.Axes.Add(xAxis1);
      // A second axis tier under the first is added only when a distinct range is given; the
      // stocking panels use it for costs of 0 to 100 Euro per ha.
      if (x2Min != x2Max)
      {
        LinearAxis xAxis2 = new LinearAxis
        {
          Key = "xAxis2",
          Position = AxisPosition.Bottom,
          PositionTier = 2,
          Title = x2Title,
          AxisTitleDistance = 2,
          AxisTickToLabelDistance = 1,

          Minimum = x2Min,
          Maximum = x2Max,
        };
        xAxis2.FontSize = 12;
        plotModel.Axes.Add(xAxis2);
      }
      LinearAxis yAxis1 = new LinearAxis
      {
        AxisTitleDistance = 8,
        ClipTitle = false,
      };
      // Only the left-hand panels 1 and 4 carry the y-axis title, as all panels of a run share the
      // same y range.
      if (1 == pos || 4 == pos)
        yAxis1.Title = yTitle;
      // A zero minimum is pulled 2 % below zero, and the maximum is raised 2 %: a range of 0.3
      // gives an axis from -0.006 to 0.306, keeping zero lines off the plot frame.
      if (0 == yMin && 0 < yMax)
        yMin = -yMax * 0.02;
      yAxis1.Minimum = yMin;
      yAxis1.Maximum = yMax * 1.02;
      yAxis1.FontSize = 12;
      plotModel.Axes.Add(yAxis1);

      LineSeries lsCaught = new LineSeries();
      LineSeries lsHarvested = new LineSeries();
      LineSeries lsSurvived = new LineSeries();
      LineSeries lsEscaped = new LineSeries();

      plotModel.Series.Clear();
      // Analyses 1 to 7 compare three or four variants per panel, each as its own column of the
      // series; analysis 0 draws one curve per panel.
      if (0 < analyse) // show curves comparing outcome of three harvest regulations
      {
        double start;

        // Each curve has eleven points with x from column 0 and y from columns 1 to 3, plus column
        // 4 for analyses 4 to 7.
        for (int g = 0; g < 11; ++g)
        {
          lsCaught.Points.Add(new DataPoint(getSeries(seriesIdx, 0, g), getSeries(seriesIdx, 1, g)));
          lsHarvested.Points.Add(new DataPoint(getSeries(seriesIdx, 0, g), getSeries(seriesIdx, 2, g)));
          lsSurvived.Points.Add(new DataPoint(getSeries(seriesIdx, 0, g), getSeries(seriesIdx, 3, g)));
          if (3 < analyse)
            lsEscaped.Points.Add(new DataPoint(getSeries(seriesIdx, 0, g), getSeries(seriesIdx, 4, g)));
        }
        // 42 % of length 0, rounded to whole cm, is the lowest size limit shown in the legends: a
        // length of 60 gives 25.2, shown as 25.
        start = Math.Round(getLength(0) * 0.42, 0);
        switch (analyse)
        {
          case 1: case 2: case 3:
            String st;
            if (1 == language)
              st = (1 == pos ? "fry" : (2 == pos ? "juveniles" : "adults"));
            else
              st = (1 == pos ? "Brütlinge" : (2 == pos ? "Setzlinge" : "Laichfische"));
            lsCaught.Title = (1 == language ? "No stocking" : "kein Besatz");
            // The smaller stocking amount is 5 % of the maximum density and costs 5 Euro, the full
            // amount 100 Euro; a maximum density of 2000 gives legends of 100 and 2000 fish per
            // ha.
            lsHarvested.Title = (getMaxDensity(pos - 1) * 0.05) + " " + st + (1 == language ? " (5 Euro) per" : " (5 Euro) pro") + " ha";
            lsSurvived.Title = getMaxDensity(pos - 1) + " " + st + (1 == language ? " (100 Euro) per" : " (100 Euro) pro") + " ha";
            break;
          case 4:
            // The three minimum lengths are 42 %, 50 % and two thirds of length 0, so 60 gives 25,
            // 30 and 40 cm.
            lsCaught.Title = (1 == language ? "Minimum-length limit " : "Mindestmaß ") + start + " cm";
            lsHarvested.Title = (1 == language ? "Minimum-length limit " : "Mindestmaß ") + Math.Round(getLength(0) / 2, 0) + " cm";
            lsSurvived.Title = (1 == language ? "Minimum-length limit " : "Mindestmaß ") + Math.Round(getLength(0) * 2 / 3) + " cm";
            lsEscaped.Title = (1 == language ? "No take" : "keine Entnahme");
            break;
          case 5:
            // Every slot starts at the 42 % limit and ends at five sixths, two thirds or half of
            // length 0: with 60 these are 25 to 50, 40 and 30 cm.
            String so = (1 == language ? "Harvest slot " : "Entnahmefenster ") + start + " ";
            lsCaught.Title = (1 == language ? "Minimum-length limit " : "Mindestmaß ") + start + " cm";
            lsHarvested.Title = so + (1 == language ? "to " : "bis ") + Math.Round(getLength(0) * 5 / 6, 0) + " cm";
            lsSurvived.Title = so + (1 == language ? "to " : "bis ") + Math.Round(getLength(0) * 2 / 3, 0) + " cm";
            lsEscaped.Title = so + (1 == language ? "to " : "bis ") + Math.Round(getLength(0) / 2, 0) + " cm";
            break;
          case 6: case 7:
            // Analyses 6 and 7 label the curves with bag limits of 10, 3 and 1 fish per day,
            // followed by no take.
            lsCaught.Title = (1 == language ? "Max. take of 10 fish per day" : "max. Entnahme 10 Fische pro Tag");
            lsHarvested.Title = (1 == language ? "Max. take of 3 fish per day" : "max. Entnahme 3 Fische pro Tag");
            lsSurvived.Title = (1 == language ? "Max. take of 1 fish per day" : "max. Entnahme 1 Fisch pro Tag");
            lsEscaped.Title = (1 == language ? "No take" : "keine Entnahme");
            break;
        }

        // Fixed colours and dash styles keep each variant recognisable across panels and in
        // black-and-white prints.
        lsCaught.Color = OxyColor.FromRgb(255, 0, 0);
        lsCaught.LineStyle = LineStyle.Solid;
        lsHarvested.Color = OxyColor.FromRgb(100, 100, 100);
        lsHarvested.LineStyle = LineStyle.LongDash;
        lsSurvived.Color = OxyColor.FromRgb(0, 0, 255);
        lsSurvived.LineStyle = LineStyle.Dash;
        lsEscaped.Color = OxyColor.FromRgb(0, 0, 0);
        lsEscaped.LineStyle = LineStyle.Dot;

        lsCaught.XAxisKey = "xAxis1";
        plotModel.Series.Add(lsCaught);
        plotModel.Series.Add(lsHarvested);
        plotModel.Series.Add(lsSurvived);
        // The fourth curve exists only for analyses 4 to 7; in analyses 1 to 3 it stays empty and
        // is not added.
        if (3 < analyse)
          plotModel.Series.Add(lsEscaped);
        // The legend sits below the plot, outside the drawing area, so it never covers the curves.
        plotModel.LegendPlacement = LegendPlacement.Outside;
        plotModel.LegendPosition = LegendPosition.BottomCenter;
        plotModel.LegendPadding = 0;
        plotModel.LegendSymbolMargin = 4;
        plotModel.LegendSymbolLength = 27;
        plotModel.LegendFontSize = 12;
      }
      else // show a single curve per panel
      {
        // Analysis 0 has one curve per panel, read from column 1 only.
        for (int g = 0; g < 11; ++g)
        {
          lsCaught.Points.Add(new DataPoint(getSeries(seriesIdx, 0, g), getSeries(seriesIdx, 1, g)));
        }
        lsCaught.XAxisKey = "xAxis1";
        plotModel.Series.Add(lsCaught);
      }
      // The new model replaces any previous one, and InvalidatePlot(true) makes the view recompute
      // its data before redrawing.
      plots[pos].Model = plotModel;
      plots[pos].InvalidatePlot(true);
    }

    /// <summary>
    /// Formats a length for a panel title. English output forces a decimal point because plotData
    /// runs on a worker thread where the en-US culture set in the constructor does not apply.
    /// </summary>
    private String getLengthString(int idx)
    {
      if (1 == language) return getLength(idx).ToString().Replace(',', '.');
      return getLength(idx).ToString();
    }

    /// <summary>
    /// Finds a common y range over all shown series, picks the y-axis title for the metric and asks
    /// plotPanel for each panel of the chosen analysis. It may run on the monitor worker after a
    /// full run or on the UI thread after an output change.
    /// </summary>
    private void plotData()
    {
      double maxY = 0;
      double minY = 0;

      // Analysis 0 fills six series, every other analysis three; each series has eleven points
      // with up to four y columns.
      for (int idx = 1; idx <= (0 == analyse ? 6 : 3); ++idx)
      {
        for (int i = 0; i < 11; ++i)
        {
          for (int y = 1; y <= 4; ++y)
          {

            // A value that does not equal itself is NaN; such values are skipped so they cannot
            // poison Math.Min and Math.Max.
            if (getSeries(idx, y, i) == getSeries(idx, y, i))
            {
              minY = Math.Min(minY, getSeries(idx, y, i));
              maxY = Math.Max(maxY, getSeries(idx, y, i));
            }
          }

        }
      }
      // Large maxima are rounded and raised by one, 12.4 gives 13. Maxima below 1 snap to the next
      // of fixed steps such as 0.01, 0.1 or 0.6, so 0.05 gives 0.06; a negative maximum gives 0.
      double range = (int)Math.Round(maxY) + 1;
      if (maxY < 0)
      {
        range = 0;
      }
      else if (maxY < 0.01)
      {
        range = 0.01;
      }
      else if (maxY < 0.03)
      {
        range = 0.03;
      }
      else if (maxY < 0.06)
      {
        range = 0.06;
      }
      else if (maxY < 0.1)
      {
        range = 0.1;
      }
      else if (maxY < 0.3)
      {
        range = 0.3;
      }
      else if (maxY < 0.6)
      {
        range = 0.6;
      }
      else if (maxY < 1.0)
      {
        range = 1.0;
      }
      // The minimum is rounded and lowered by one, -3.6 gives -5. minY starts at 0, so this stays
      // at or below -1 unless a metric below resets it.
      double yMin = (int)Math.Round(minY) - 1;
      if (0 < yMin)
      {
        yMin = 0;
      }
      String metricTxt = "";
      // Age of maturity of the species used at Start, written into the spawning-stock and cost
      // titles.
      int age = getAgeMaturation(species);
      if (1 == language)
      {
        // Metrics that cannot be negative set the y minimum to 0; satisfaction and net benefit
        // keep the computed negative minimum.
        switch (metric)
        {
          case 1:
            metricTxt = "Stock density age-0+\r\n(number per ha)";
            yMin = 0;
            break;
          case 2:
            metricTxt = "Spawning stock density\r\nage-" + age + "+ (number per ha)";
            yMin = 0;
            break;
          case 3:
            metricTxt = "Stock biomass age-0+\r\n(kg per ha)";
            yMin = 0;
            break;
          case 4:
            metricTxt = "Spawning stock biomass\r\nage-" + age + "+ (kg per ha)";
            yMin = 0;
            break;
          case 6:
            metricTxt = "Numerical harvest\r\n(number per ha and year)";
            yMin = 0;
            break;
          case 7:
            metricTxt = "Biomass yield\r\n(kg per ha and year)";
            yMin = 0;
            break;
          case 8:
            metricTxt = "Mean hourly catch rate\r\n(number per angling-hour)";
            yMin = 0;
            break;
          case 9:
            metricTxt = "Mean daily catch rate\r\n(number per angling-day)";
            yMin = 0;
            break;
          case 10:
            metricTxt = "Probability of catching a\r\ntrophy fish (per angling-day)";
            yMin = 0;
            break;
          case idxWTP:
            // The satisfaction label is built from the selected combo item text, which can only be
            // read on the UI thread. Words 3 and 4 name the angler type in the items that have one
            // (eight words).
            MethodInvoker del = new MethodInvoker(delegate {
              String[] words = comboBoxOutput.SelectedItem.ToString().Split(new char[] { ' ' });
              metricTxt = "Mean angler satisfaction\r\n" + (7 < words.Length ? words[3] + " " + words[4] : "") + " (Euro per ha)";
            });
            this.Invoke(del);
            break;
          case 13:
            metricTxt = "Cost per recruited spawner/adult\r\nof age-" + age + "+ (Euro per fish)";
            yMin = 0;
            break;
          case 14:
            metricTxt = "Net benefit: Angler satisfaction\r\n– management costs (Euro per ha)";
            break;
        }
      }
      else
      {
        switch (metric)
        {
          case 1:
            metricTxt = "Häufigkeit Gesamtbestand\r\nAlter-0+ (Anzahl pro ha)";
            yMin = 0;
            break;
          case 2:
            metricTxt = "Häufigkeit Laichfischbestand\r\nAlter-" + age + "+ (Anzahl pro ha)";
            yMin = 0;
            break;
          case 3:
            metricTxt = "Biomasse Gesamtbestand\r\nAlter-0+ (kg pro ha)";
            yMin = 0;
            break;
          case 4:
            metricTxt = "Biomasse Laichfischbestand\r\nAlter-" + age + "+ (kg pro ha)";
            yMin = 0;
            break;
          case 6:
            metricTxt = "Numerischer Gesamtertrag\r\n(Anzahl pro ha und Jahr)";
            yMin = 0;
            break;
          case 7:
            metricTxt = "Biomasse Gesamtertrag\r\n(kg pro ha und Jahr)";
            yMin = 0;
            break;
          case 8:
            metricTxt = "Mittlere stündliche Fangrate\r\n(Anzahl pro Angelstunde)";
            yMin = 0;
            break;
          case 9:
            metricTxt = "Mittlere tägliche Fangrate\r\n(Anzahl pro Angeltag)";
            yMin = 0;
            break;
          case 10:
            metricTxt = "Wahrscheinlichkeit des Fangs\r\nkapitaler Fische (pro Angeltag)";
            yMin = 0;
            break;
          case idxWTP:
            MethodInvoker del = new MethodInvoker(delegate {
              String[] words = comboBoxOutput.SelectedItem.ToString().Split(new char[] { ' ' });
              // The German items that name an angler type (six words) have it as their third
              // word; the catch-oriented case, with two words for the type, is handled separately.
              if (2 < words.Length && "fangorientierter".Equals(words[2]))
                metricTxt = "Mittlere Anglerzufriedenheit\r\nfangorienterter Angler (Euro pro ha)";
              else
                metricTxt = "Mittlere Anglerzufriedenheit\r\n" + (5 < words.Length ? words[2] : "") + " (Euro pro ha)";
            });
            this.Invoke(del);
            break;
          case 13:
            metricTxt = "Kosten je rekrutiertem Laichfisch\r\nAlter-" + age + "+ (Euro pro Fisch)";
            yMin = 0;
            break;
          case 14:
            metricTxt = "Nettonutzen: Anglerzufriedenheit\r\n- Hegekosten (Euro pro ha)";
            break;
        }
      }
      // Rounded length 3 appears in the titles of the adult stocking panels.
      double maxLength = Math.Round(getLength(3));
      String pls = (1 == language ? "Minimum-length limit" : "Mindestmaß");
      String pls1 = (1 == language ? "minimum-length limit" : "Mindestmaß");
      String plsx = (1 == language ? "Minimum-length limit (cm)" : "Mindestmaß in cm");
      String ppl = (1 == language ? "Harvest slot" : "Entnahmefenster");
      String ppl2 = (1 == language ? "harvest slot" : "Entnahmefenster");
      String ppl3 = (1 == language ? "Daily bag limit" : "Entnahmemenge pro Tag");
      String hsl1 = (1 == language ? "Stocking fry " : "Besatz Brut ");
      String hsl2 = (1 == language ? "Stocking juveniles " : "Besatz Setzlinge ");
      String hsl3 = (1 == language ? "Stocking adults " : "Besatz Laichfische ");
      String hsl1_s = (1 == language ? "Juveniles " : "Setzlinge ");
      String hsl1_a = (1 == language ? "Adults " : "Laichfische ");
      String cost_xAchse = (1 == language ? "Euro per ha" : "Euro pro ha");
      String slotTop_xAchse = (1 == language ? "Upper level of harvest slot (cm)" : "Obermaß des Entnahmefensters in cm");
      String pl3A = (1 == language ? "take per day" : "Entnahme pro Tag");
      String hsl1_xAchse = (1 == language ? "Number of fry per ha" : "Anzahl Brütlinge pro ha");
      String hsl2_xAchse = (1 == language ? "Number of stocked juveniles per ha" : "Anzahl Setzlinge pro ha");
      String hsl3_xAchse = (1 == language ? "Number of stocked adults per ha" : "Anzahl Laichfische pro ha");
      String hsl1_noDistRX = (1 == language ? "without harvest reg." : "o. Entnahmebestimmung");
      String ppl_xAchse = (1 == language ? "Fish numbers per day" : "Anzahl Fische pro Tag");

      // Analysis 0 uses all six panels, analyses 1 to 6 three panels and analysis 7 two; panels
      // not called here keep whatever they showed before.
      switch (analyse)
      {
        case 0:
          // Panel 1 shows minimum lengths from 0 to length 0, panel 2 slot upper levels descending
          // from length 0, panel 3 bag limits from 10 towards the last x value.
          plotPanel(1, pls, plsx, "", metricTxt, 0, getLength(0), 0, 0, yMin, range, 1);
          plotPanel(2, ppl, slotTop_xAchse, "", metricTxt, getLength(0), 0, 0, 0, yMin, range, 2);
          plotPanel(3, ppl3, ppl_xAchse, "", metricTxt, 10, 0, 0, 0, yMin, range, 3);
          plotPanel(4, hsl1 + getLengthString(1) + " cm, " + hsl1_noDistRX, hsl1_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(0), 0, 100, yMin, range, 4);
          plotPanel(5, hsl1_s + getLengthString(2) + " cm, " + hsl1_noDistRX, hsl2_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(1), 0, 100, yMin, range, 5);
          // For adults no maximum density is passed, so the x axis ends at the last x value of the
          // series.
          plotPanel(6, hsl1_a + maxLength + " cm, " + hsl1_noDistRX, hsl3_xAchse, cost_xAchse, metricTxt, 0, 0, 0, 100, yMin, range, 6);
          break;
        case 1:
          plotPanel(1, hsl1 + getLengthString(1) + " cm", plsx, "", metricTxt, 0, getLength(0), 0, 0, yMin, range, 1);
          plotPanel(2, hsl2 + getLengthString(2) + " cm", plsx, "", metricTxt, 0, getLength(0), 0, 0, yMin, range, 2);
          plotPanel(3, hsl3 + maxLength + " cm", plsx, "", metricTxt, 0, getLength(0), 0, 0, yMin, range, 3);
          break;
        case 2:
          plotPanel(1, hsl1 + getLengthString(1) + " cm", slotTop_xAchse, "", metricTxt, getLength(0), 0, 0, 0, yMin, range, 1);
          plotPanel(2, hsl2 + getLengthString(2) + " cm", slotTop_xAchse, "", metricTxt, getLength(0), 0, 0, 0, yMin, range, 2);
          plotPanel(3, hsl3 + maxLength + " cm", slotTop_xAchse, "", metricTxt, getLength(0), 0, 0, 0, yMin, range, 3);
          break;
        case 3:
          plotPanel(1, hsl1 + getLengthString(1) + " cm", ppl3, "", metricTxt, 10, 0, 0, 0, yMin, range, 1);
          plotPanel(2, hsl2 + getLengthString(2) + " cm", ppl3, "", metricTxt, 10, 0, 0, 0, yMin, range, 2);
          plotPanel(3, hsl3 + maxLength + " cm", ppl3, "", metricTxt, 10, 0, 0, 0, yMin, range, 3);
          break;
        case 4:
          plotPanel(1, hsl1 + getLengthString(1) + " cm, " + pls1, hsl1_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(0), 0, 100, yMin, range, 1);
          plotPanel(2, hsl1_s + getLengthString(2) + " cm, " + pls1, hsl2_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(1), 0, 100, yMin, range, 2);
          plotPanel(3, hsl1_a + maxLength + " cm, " + pls1, hsl3_xAchse, cost_xAchse, metricTxt, 0, 0, 0, 100, yMin, range, 3);
          break;
        case 5:
          plotPanel(1, hsl1 + getLengthString(1) + " cm, " + ppl2, hsl1_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(0), 0, 100, yMin, range, 1);
          plotPanel(2, hsl2 + getLengthString(2) + " cm, " + ppl2, hsl2_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(1), 0, 100, yMin, range, 2);
          plotPanel(3, hsl3 + maxLength + " cm, " + ppl2, hsl3_xAchse, cost_xAchse, metricTxt, 0, 0, 0, 100, yMin, range, 3);
          break;
        case 6:
          plotPanel(1, hsl1 + getLengthString(1) + " cm, " + pl3A, hsl1_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(0), 0, 100, yMin, range, 1);
          plotPanel(2, hsl2 + getLengthString(2) + " cm, " + pl3A, hsl2_xAchse, cost_xAchse, metricTxt, 0, getMaxDensity(1), 0, 100, yMin, range, 2);
          plotPanel(3, hsl3 + maxLength + " cm, " + pl3A, hsl3_xAchse, cost_xAchse, metricTxt, 0, 0, 0, 100, yMin, range, 3);
          break;
        case 7:
          // Analysis 7 shows only the minimum-length and slot panels.
          plotPanel(1, pls, plsx, "", metricTxt, 0, getLength(0), 0, 0, yMin, range, 1);
          plotPanel(2, ppl, slotTop_xAchse, "", metricTxt, getLength(0), 0, 0, 0, yMin, range, 2);
          break;
      }
    }

    /// <summary>
    /// Called by input handlers. The first change after a completed run sets reRun and hides all
    /// six panels; later changes find reRun set and do nothing.
    /// </summary>
    private void resetPanels()
    {
      if (!reRun)
      {
        reRun = true;
        for (int idx = 1; idx <= 6; ++idx)
        {
          plotPanel(idx, "", "", "", "", 0, 0, 0, 0, 0, 0, 0);
        }
      }
    }

    /// <summary>
    /// Switching mode rearranges the controls, and the old results no longer match the inputs.
    /// </summary>
    private void checkBoxExpert_CheckedChanged(object sender, System.EventArgs e)
    {
      expertMode(checkBoxExpert.Checked);
      resetPanels();
    }

    /// <summary>
    /// The population type decides which angler controls and satisfaction items exist, so both are
    /// rebuilt after the results are invalidated.
    /// </summary>
    private void comboBoxAnglerTypes_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
      updateGUIanglerMixed();
    }

    /// <summary>
    /// Only one of the two habitat settings may differ from the standard row 2: choosing another
    /// quality resets the carrying capacity. The resulting event on the other box sees row 2 and
    /// changes nothing further.
    /// </summary>
    private void comboBoxAlpha_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
      if (2 != comboBoxHabitatAlpha.SelectedIndex)
        comboBoxHabitatBeta.SelectedIndex = 2;
    }

    private void comboBoxBeta_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
      if (2 != comboBoxHabitatBeta.SelectedIndex)
        comboBoxHabitatAlpha.SelectedIndex = 2;
    }

    private void comboBoxGrowth_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    /// <summary>
    /// Every keystroke counts as an input change, so typing after a run hides the plots.
    /// </summary>
    private void textBoxAngler_TextChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    private void comboBoxAngler_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    private void textBoxLakeSize_TextChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    private void comboBoxPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    private void comboBoxAnalyse_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    private void comboBoxRelFitness_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
    }

    /// <summary>
    /// Keeps the three percentage boxes summing to 100 %. The box just changed and the box changed
    /// before it are kept where possible, and the third takes the rest. Example: starting at
    /// 40/40/20 with fifo {0, 1}, raising occasional to 70 % makes fifo {2, 0}; 7 + 4 exceeds 10,
    /// so specialist drops to 30 % and catch-oriented gets 10 - 7 - 4, clamped to 0.
    /// </summary>
    private void updateAnglerBoxes(int lastBoxIdx)
    {
      if (setBoxes) return;
      setBoxes = true;
      // Re-selecting the newest box leaves the order unchanged; otherwise it moves to the front
      // and the former newest becomes second.
      if (lastBoxIdx != fifo[0])
      {
        fifo[1] = fifo[0];
        fifo[0] = lastBoxIdx;
      }
      int idx1 = getIndex(lastBoxIdx);
      int idx2 = getIndex(fifo[1]);
      // If the two kept boxes together exceed 100 %, the older one is cut back so the newest keeps
      // its value.
      if (10 < (idx1 + idx2))
      {
        setIndex(fifo[1], 10 - idx1);
      }
      // The box outside the pair gets the remainder, computed from the values before the cut-back
      // and floored at 0: lowering occasional from 20 % to 10 % with 40/40 kept gives it back
      // nothing, so catch-oriented would move to 50 %.
      for (int lowIdx = 0; lowIdx < 3; ++lowIdx)
      {
        if (lowIdx != lastBoxIdx && lowIdx != fifo[1])
        {
          setIndex(lowIdx, (10 - idx1 - idx2) < 0 ? 0 : (10 - idx1 - idx2));
        }
      }
      setBoxes = false;
    }

    /// <summary>
    /// Any box number other than 0 or 1 reads the occasional box.
    /// </summary>
    private int getIndex(int boxIdx)
    {
      switch (boxIdx)
      {
        case 0: return comboBoxCommitted.SelectedIndex;
        case 1: return comboBoxFrugal.SelectedIndex;
        default: return comboBoxCasual.SelectedIndex;
      }
    }

    /// <summary>
    /// Setting SelectedIndex fires the box's change handler, which returns immediately while
    /// setBoxes is raised.
    /// </summary>
    private void setIndex(int boxIdx, int idx)
    {
      switch (boxIdx)
      {
        case 0: comboBoxCommitted.SelectedIndex = idx; break;
        case 1: comboBoxFrugal.SelectedIndex = idx; break;
        case 2: comboBoxCasual.SelectedIndex = idx; break;
      }
    }

    /// <summary>
    /// Invalidates the results and rebalances the other two boxes around the specialist share.
    /// </summary>
    private void comboBoxCommitted_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (setBoxes) return;
      resetPanels();
      updateAnglerBoxes(0);
    }

    private void comboBoxFrugal_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (setBoxes) return;
      resetPanels();
      updateAnglerBoxes(1);
    }

    private void comboBoxCasual_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (setBoxes) return;
      resetPanels();
      updateAnglerBoxes(2);
    }

    /// <summary>
    /// A different single angler type means a different satisfaction item in the output list.
    /// </summary>
    private void comboBoxAnglerTyp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      resetPanels();
      updateGUIanglerMixed();
    }

    /// <summary>
    /// Leaves the start screen with the default layout, keeping the expert checkbox unchecked.
    /// </summary>
    private void buttonDefault_Click(object sender, System.EventArgs e)
    {
      hideStartLayout();
      expertMode(false);
    }

    /// <summary>
    /// Setting Checked raises CheckedChanged, which already applies the expert layout and resets
    /// the panels; the layout is then applied once more here.
    /// </summary>
    private void buttonExpert_Click(object sender, System.EventArgs e)
    {
      hideStartLayout();
      checkBoxExpert.Checked = true;
      expertMode(true);
    }

    /// <summary>
    /// Removes the start screen's pictures, text and buttons and shows the shared input controls.
    /// </summary>
    private void hideStartLayout()
    {
      impressum.Visible = false;
      pictureBox1.Visible = false;
      pictureBox2.Visible = false;
      pictureBox3.Visible = false;
      pictureBox4.Visible = false;
      pictureBox5.Visible = false;
      buttonExpert.Visible = false;
      buttonDefault.Visible = false;
      buttonModelDescription.Visible = false;
      startMode(false);
    }

    /// <summary>
    /// Skips the two group header rows, invalidates results and rewrites the output items that
    /// contain the species' maturity age. Assigning SelectedIndex here re-enters this handler, so
    /// the header redirection completes in the nested call.
    /// </summary>
    private void comboBoxSpecies_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Row 0 can only be the first row, so the selection moves down to the first species.
      if (0 == comboBoxSpecies.SelectedIndex) // "recruiting species" cannot be chosen
      {
        comboBoxSpecies.SelectedIndex = 1;
      }
      else if (10 == comboBoxSpecies.SelectedIndex) // "non-recruiting species" cannot be chosen
      {
        // The "non-recruiting" header cannot be selected; depending on the direction of travel the
        // selection skips to the next entry down (11) or up (9).
        if (lastSelectedSpecies < 10)
          comboBoxSpecies.SelectedIndex = 11;
        else if (lastSelectedSpecies > 10)
          comboBoxSpecies.SelectedIndex = 9;
      }
      // Recorded after any redirection, so it never holds a header row when the user scrolls
      // through the list.
      lastSelectedSpecies = comboBoxSpecies.SelectedIndex;
      resetPanels();
      // The library supplies the maturity age for the new species, e.g. 3 turns the row into
      // "age-3+".
      int age = getAgeMaturation(comboBoxSpecies.SelectedIndex);
      int last = comboBoxOutput.SelectedIndex;
      // The spawning rows at 2 and 4 and the cost row below the economic header are replaced, the
      // rest of the list stays as it is.
      if (1 == language)
      {
        comboBoxOutput.Items.RemoveAt(2);
        comboBoxOutput.Items.Insert(2, "Spawning stock density age-" + age + "+ (number per ha)");
        comboBoxOutput.Items.RemoveAt(4);
        comboBoxOutput.Items.Insert(4, "Spawning stock biomass age-" + age + "+ (kg per ha)");
        // The cost row follows the economic header, so its position moves with the size of the
        // satisfaction block: 13 with one item, 15 with three.
        comboBoxOutput.Items.RemoveAt(idxWTP + numWTP + 1);
        comboBoxOutput.Items.Insert(idxWTP + numWTP + 1, "Cost per recruited spawner / adult of age-" + age + "+ (Euro per fish)");
      }
      else
      {
        comboBoxOutput.Items.RemoveAt(2);
        comboBoxOutput.Items.Insert(2, "Häufigkeit Laichfischbestand Alter-" + age + "+ (Anzahl pro ha)");
        comboBoxOutput.Items.RemoveAt(4);
        comboBoxOutput.Items.Insert(4, "Biomasse Laichfischbestand Alter-" + age + "+ (kg pro ha)");
        comboBoxOutput.Items.RemoveAt(idxWTP + numWTP + 1);
        comboBoxOutput.Items.Insert(idxWTP + numWTP + 1, "Kosten je rekrutiertem Laichfisch Alter-" + age + "+ (Euro pro Fisch)");
      }
      // Replacing rows can drop the selection, so it is restored. Because resetPanels has already
      // set reRun, the resulting output event does not re-run the model with the old species.
      comboBoxOutput.SelectedIndex = last;
    }

    /// <summary>
    /// Closing the list on a header row, e.g. by clicking it, returns to the last real species.
    /// </summary>
    private void comboBoxSpecies_DropDownClosed(object sender, System.EventArgs e)
    {
      if (0 == comboBoxSpecies.SelectedIndex || 10 == comboBoxSpecies.SelectedIndex) // "recruiting/non-recruiting species" cannot be chosen
      {
        comboBoxSpecies.SelectedIndex = lastSelectedSpecies;
      }
    }

    /// <summary>
    /// Draws the species list itself so the two header rows appear in bold.
    /// </summary>
    private void comboBoxSpecies_DrawItem(object sender, DrawItemEventArgs e)
    {
      if (e.Index == -1)
        return;
      ComboBox cb = (ComboBox)sender;
      using (SolidBrush br = new SolidBrush(e.ForeColor))
      {
        Font fnt = e.Font;
        if (0 == e.Index || 10 == e.Index) // "recruiting species" and "non-recruiting species" not selectable
          fnt = new Font(fnt, FontStyle.Bold);
        e.DrawBackground();
        e.Graphics.DrawString(cb.Items[e.Index].ToString(), fnt, br, e.Bounds);
        // Only the bold font created here is disposed; e.Font belongs to the event.
        if (fnt != e.Font)
          fnt.Dispose();
        e.DrawFocusRectangle();
      }
    }

    /// <summary>
    /// Skips the three header rows in the direction of travel and, after a completed run,
    /// re-evaluates the model for the new output without a full run and redraws.
    /// </summary>
    private void comboBoxOutput_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Row 0 is the ecological header, so the next row is taken.
      if (0 == comboBoxOutput.SelectedIndex) // Ökologisch/naturschutzfachlich
      {
        comboBoxOutput.SelectedIndex = 1;
      }
      else if (5 == comboBoxOutput.SelectedIndex) // Fischereilich/sozial
      {
        if (lastSelectedOutput < 5)
          comboBoxOutput.SelectedIndex = 6;
        else if (lastSelectedOutput > 5)
          comboBoxOutput.SelectedIndex = 4;
      }
      else if (comboBoxOutput.SelectedIndex == (idxWTP + numWTP)) // ökonomisch
      {
        if (lastSelectedOutput < (idxWTP + numWTP))
          comboBoxOutput.SelectedIndex = idxWTP + numWTP + 1;
        else if (lastSelectedOutput > (idxWTP + numWTP))
          comboBoxOutput.SelectedIndex = idxWTP + numWTP - 1;
      }
      // Stored after any redirection so later header skips know the direction of travel.
      lastSelectedOutput = comboBoxOutput.SelectedIndex;
      // While reRun is set the results are stale anyway, so nothing is computed until the next
      // Start.
      if (!reRun)
      {
        metric = comboBoxOutput.SelectedIndex;
        anglerMetric = 0;
        // Same remapping and species-5 exchange as in Start, so the quick re-evaluation asks the
        // library for the same metric and angler type that a full run would.
        if (!checkBoxExpert.Checked || 0 == comboBoxAnglerTypes.SelectedIndex)
          anglerMetric = checkBoxExpert.Checked ? comboBoxAnglerTyp.SelectedIndex : 0; // 0: all 1: spec., 2: catch oriented, 3: casual
        else
        {
          anglerMetric = 1;
          if (metric >= idxWTP && metric < (idxWTP + 3))
          {
            anglerMetric = metric + 1 - idxWTP;
            metric = idxWTP; // single output
          }
          else
          {
            if (metric >= (idxWTP + 3))
            {
              metric -= 2; // all output
            }
          }
        }
        if (5 == species)
        {
          if (anglerMetric == 1)
            anglerMetric = 2;
          else if (anglerMetric == 2)
            anglerMetric = 1;
        }
        // This re-evaluation runs on the UI thread without a progress dialog, as it does not
        // repeat the full simulation.
        setParam(metric, anglerMetric);
        if (0 > runModelFile(reRun))
        {
          resetPanels();
          if (1 == language)
            MessageBox.Show("Model output file not found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          else
            MessageBox.Show("Modellausgabedatei nicht gefunden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
          plotData();
        }
      }
    }

    /// <summary>
    /// Closing the list on a header row restores the last real selection.
    /// </summary>
    private void comboBoxOutput_DropDownClosed(object sender, System.EventArgs e)
    {
      if (0 == comboBoxOutput.SelectedIndex || 5 == comboBoxOutput.SelectedIndex || comboBoxOutput.SelectedIndex== (idxWTP + numWTP))
      {
        comboBoxOutput.SelectedIndex = lastSelectedOutput;
      }
    }

    /// <summary>
    /// Draws the output list itself so its header rows appear in bold; the economic header's row
    /// depends on numWTP.
    /// </summary>
    private void comboBoxOutput_DrawItem(object sender, DrawItemEventArgs e)
    {
      if (e.Index == -1)
        return;
      ComboBox cb = (ComboBox)sender;
      using (SolidBrush br = new SolidBrush(e.ForeColor))
      {
        Font fnt = e.Font;
        // The same three rows are the ones the selection handler and DropDownClosed refuse to
        // keep.
        if (0 == e.Index || 5 == e.Index || e.Index == (idxWTP + numWTP)) // "ökologisch", "fischereilich" and "ökonomisch" not selectable
          fnt = new Font(fnt, FontStyle.Bold);
        e.DrawBackground();
        e.Graphics.DrawString(cb.Items[e.Index].ToString(), fnt, br, e.Bounds);
        if (fnt != e.Font)
          fnt.Dispose();
        e.DrawFocusRectangle();
      }
    }

    ///<summary> 
    ///Gets the image from the control
    ///</summary> 
    public static Bitmap ControlToImage(Control control)
    {
      // Returns a new bitmap the size of the control; the caller owns it and has to dispose it.
      Bitmap bmp = new Bitmap(control.Width, control.Height);
      control.DrawToBitmap(bmp, new Rectangle(new Point(0, 0), control.Size));
      // Mono draws the control alone, so its visible children are drawn on it from the bottom up.
      using (Graphics g = Graphics.FromImage(bmp))
        for (int i = control.Controls.Count - 1; i >= 0; --i)
          if (control.Controls[i].Visible)
            using (Bitmap child = ControlToImage(control.Controls[i]))
              g.DrawImage(child, control.Controls[i].Location);
      return bmp;
    }

    /// <summary>
    /// Captures the whole window, asks for a target file and writes the image onto a single PDF
    /// page. Any exception during capture, dialog or save ends in an error message.
    /// </summary>
    private void buttonPrint_Click(object sender, System.EventArgs e)
    {
      try
      {
        using (Bitmap screenshot = ControlToImage(this))
        using (SaveFileDialog sfd = new SaveFileDialog())
        {
          if (1 == language)
          {
            sfd.Filter = "PDF-file|*.pdf";
            sfd.Title = "Save screenshot as PDF-file";
          }
          else
          {
            sfd.Filter = "pdf-Datei|*.pdf";
            sfd.Title = "Screenshot als pdf-Datei speichern";
          }
          // The dialog opens in a pdf subfolder of the current working directory, not of the
          // program folder.
          string exepath = System.Environment.CurrentDirectory;
          sfd.InitialDirectory = exepath + "\\pdf\\";
          sfd.ShowDialog();
          // An empty file name means the dialog was cancelled, and nothing is written.
          if (sfd.FileName != "")
          {
            PdfDocument document = new PdfDocument();
            document.Pages.Add(new PdfPage());
            var gfx = XGraphics.FromPdfPage(document.Pages[0]);
            var png = new System.IO.MemoryStream();
            // The bitmap goes through a PNG stream because XImage reads images from a stream.
            screenshot.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var xImage = XImage.FromStream(png);
            // Draws the screenshot at the screen's 96 dpi, 0.75 points a pixel, as the screen's bitmap
            // was drawn before, and scales it to 75 %: the 984-pixel-wide window becomes 553 points.
            gfx.ScaleTransform(0.75,0.75);
            gfx.DrawImage(xImage, 0, 0, xImage.PixelWidth * 0.75, xImage.PixelHeight * 0.75);
            document.Save(sfd.FileName);
            document.Close();
            gfx.Dispose();
            xImage.Dispose();
          }
        }
      }
      catch (Exception) {
        // Errors are only reported to the user; no partial state needs cleaning up, as the PDF is
        // written in one Save call.
        if (1 == language)
          MessageBox.Show("There was an error saving the file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        else
          MessageBox.Show("Es trat ein Problem beim Speichern der Datei auf!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Opens the help PDF next to the program in Acrobat Reader. The path comes from replacing the
    /// executable's file name, which changes it only when the assembly has exactly the name
    /// expected for the current language.
    /// </summary>
    private void buttonHelp_Click(object sender, System.EventArgs e)
    {
      string executingPath = Assembly.GetExecutingAssembly().Location;
      String path;
      if (1 == language)
        path = executingPath.Replace("RecFishSimulator.exe", "MustermannProbst_SkriptBF.pdf");
      else
        path = executingPath.Replace("Hegeplanung.exe", "MustermannProbst_SkriptBF.pdf");
      // The path is quoted so folders with spaces reach the reader as one argument.
      Process.Start("AcroRd32.exe", "\"" + path + "\"");
    }

    /// <summary>
    /// Opens the model documentation PDF the same way as the help button.
    /// </summary>
    private void buttonModelDescription_Click(object sender, System.EventArgs e)
    {
      string executingPath = Assembly.GetExecutingAssembly().Location;
      String path;
      if (1 == language)
        path = executingPath.Replace("RecFishSimulator.exe", "ModelDocumentation.pdf");
      else
        path = executingPath.Replace("Hegeplanung.exe", "ModelDocumentation.pdf");
      Process.Start("AcroRd32.exe", "\"" + path + "\"");
    }

    /// <summary>
    /// Calls the protected Control.SetStyle through reflection to clear ControlStyles.Selectable on
    /// a control that offers no public setting for it.
    /// </summary>
    private void SetControlNonSelectable(Control control)
    {
      Type type = control.GetType();
      BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
      // GetMethod searches the control's type and its base classes; if SetStyle is not found the
      // control stays unchanged.
      MethodInfo method = type.GetMethod("SetStyle", flags);
      if (method != null)
      {
        object[] param = { ControlStyles.Selectable, false };
        method.Invoke(control, param);
      }
    }
  }
}

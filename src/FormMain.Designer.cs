namespace Hegeplanung
{
  partial class FormMain
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
      this.labelSpecies = new System.Windows.Forms.Label();
      this.comboBoxSpecies = new System.Windows.Forms.ComboBox();
      this.labelAnalyse = new System.Windows.Forms.Label();
      this.comboBoxAnalyse = new System.Windows.Forms.ComboBox();
      this.labelProHa = new System.Windows.Forms.Label();
      this.labelAngler = new System.Windows.Forms.Label();
      this.comboBoxAngler = new System.Windows.Forms.ComboBox();
      this.labelOutput = new System.Windows.Forms.Label();
      this.comboBoxOutput = new System.Windows.Forms.ComboBox();
      this.textBoxAngler = new System.Windows.Forms.TextBox();
      this.labelLakeSize = new System.Windows.Forms.Label();
      this.textBoxLakeSize = new System.Windows.Forms.TextBox();
      this.buttonStart = new System.Windows.Forms.Button();
      this.checkBoxExpert = new System.Windows.Forms.CheckBox();
      this.labelHa = new System.Windows.Forms.Label();
      this.labelAnglerTypes = new System.Windows.Forms.Label();
      this.comboBoxAnglerTypes = new System.Windows.Forms.ComboBox();
      this.comboBoxAnglerTyp = new System.Windows.Forms.ComboBox();
      this.labelHabitat1 = new System.Windows.Forms.Label();
      this.comboBoxHabitatAlpha = new System.Windows.Forms.ComboBox();
      this.labelHabitat2 = new System.Windows.Forms.Label();
      this.comboBoxHabitatBeta = new System.Windows.Forms.ComboBox();
      this.labelGrowth = new System.Windows.Forms.Label();
      this.comboBoxGrowth = new System.Windows.Forms.ComboBox();
      this.labelRelFitness = new System.Windows.Forms.Label();
      this.comboBoxRelFitness = new System.Windows.Forms.ComboBox();
      this.labelCommittedAngler = new System.Windows.Forms.Label();
      this.comboBoxCommitted = new System.Windows.Forms.ComboBox();
      this.labelFrugalAngler = new System.Windows.Forms.Label();
      this.comboBoxFrugal = new System.Windows.Forms.ComboBox();
      this.labelCasualAngler = new System.Windows.Forms.Label();
      this.comboBoxCasual = new System.Windows.Forms.ComboBox();
      this.labelPercent1 = new System.Windows.Forms.Label();
      this.labelPercent2 = new System.Windows.Forms.Label();
      this.labelPercent3 = new System.Windows.Forms.Label();
      this.plot1 = new OxyPlot.WindowsForms.PlotView();
      this.plot2 = new OxyPlot.WindowsForms.PlotView();
      this.plot3 = new OxyPlot.WindowsForms.PlotView();
      this.plot4 = new OxyPlot.WindowsForms.PlotView();
      this.plot5 = new OxyPlot.WindowsForms.PlotView();
      this.plot6 = new OxyPlot.WindowsForms.PlotView();
      this.labelNoData1 = new System.Windows.Forms.Label();
      this.labelNoData3 = new System.Windows.Forms.Label();
      this.labelNoData2 = new System.Windows.Forms.Label();
      this.buttonDefault = new System.Windows.Forms.Button();
      this.buttonExpert = new System.Windows.Forms.Button();
      this.buttonPrint = new System.Windows.Forms.Button();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.impressum = new System.Windows.Forms.Label();
      this.labelPeriod = new System.Windows.Forms.Label();
      this.comboBoxPeriod = new System.Windows.Forms.ComboBox();
      this.buttonModelDescription = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
      this.SuspendLayout();
      // 
      // labelSpecies
      // 
      this.labelSpecies.AutoSize = true;
      this.labelSpecies.Location = new System.Drawing.Point(8, 15);
      this.labelSpecies.Name = "labelSpecies";
      this.labelSpecies.Size = new System.Drawing.Size(44, 13);
      this.labelSpecies.TabIndex = 1;
      this.labelSpecies.Text = "Fischart";
      // 
      // comboBoxSpecies
      // 
      this.comboBoxSpecies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSpecies.FormattingEnabled = true;
      this.comboBoxSpecies.Items.AddRange(new object[] {
            "Reproduzierend",
            "Aal reproduzierend",
            "Bachforelle",
            "Barsch",
            "Brasse",
            "Hecht",
            "Karpfen reproduzierend",
            "Regenbogenforelle rep.",
            "Rotauge",
            "Zander",
            "Nicht reproduzierend",
            "Aal nicht reproduzierend",
            "Karpfen nicht reproduzierend",
            "Regenbogenforelle nicht rep."});
      this.comboBoxSpecies.Location = new System.Drawing.Point(58, 12);
      this.comboBoxSpecies.Name = "comboBoxSpecies";
      this.comboBoxSpecies.Size = new System.Drawing.Size(178, 21);
      this.comboBoxSpecies.TabIndex = 2;
      this.comboBoxSpecies.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpecies_SelectedIndexChanged);
      // 
      // labelAnalyse
      // 
      this.labelAnalyse.AutoSize = true;
      this.labelAnalyse.Location = new System.Drawing.Point(168, 96);
      this.labelAnalyse.Name = "labelAnalyse";
      this.labelAnalyse.Size = new System.Drawing.Size(44, 13);
      this.labelAnalyse.TabIndex = 32;
      this.labelAnalyse.Text = "Analyse";
      // 
      // comboBoxAnalyse
      // 
      this.comboBoxAnalyse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAnalyse.FormattingEnabled = true;
      this.comboBoxAnalyse.Items.AddRange(new object[] {
            "Analyse 0: Vergleich Entnahmebestimmungen ohne Besatz vs. Besatz ohne Entnahmebestimmungen",
            "Analyse 1: Mindestmaß, 3 Besatzmengen jeweils für Brut/Setzlinge/Laichfische",
            "Analyse 2: Entnahmefenster, 3 Besatzmengen jeweils für Brut/Setzlinge/Laichfische",
            "Analyse 3: Tägliche Entnahmebegrenzung, 3 Besatzmengen jeweils für Brut/Setzlinge/Laichfische",
            "Analyse 4: Besatz von Brut/Setzlingen/Laichfischen, 3 Varianten Mindestmaße",
            "Analyse 5: Besatz von Brut/Setzlingen/Laichfischen, 3 Varianten Entnahmefenster",
            "Analyse 6: Besatz von Brut/Setzlingen/Laichfischen, 3 Varianten tägliche Entnahmebegrenzung",
            "Analyse 7: Mindestmaß und Entnahmefenster, 3 Varianten tägliche Entnahmebegrenzung"});
      this.comboBoxAnalyse.Location = new System.Drawing.Point(217, 93);
      this.comboBoxAnalyse.Name = "comboBoxAnalyse";
      this.comboBoxAnalyse.Size = new System.Drawing.Size(508, 21);
      this.comboBoxAnalyse.TabIndex = 33;
      this.comboBoxAnalyse.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnalyse_SelectedIndexChanged);
      // 
      // labelProHa
      // 
      this.labelProHa.AutoSize = true;
      this.labelProHa.Location = new System.Drawing.Point(366, 15);
      this.labelProHa.Name = "labelProHa";
      this.labelProHa.Size = new System.Drawing.Size(37, 13);
      this.labelProHa.TabIndex = 6;
      this.labelProHa.Text = "pro ha";
      // 
      // labelAngler
      // 
      this.labelAngler.AutoSize = true;
      this.labelAngler.Location = new System.Drawing.Point(255, 9);
      this.labelAngler.Name = "labelAngler";
      this.labelAngler.Size = new System.Drawing.Size(56, 26);
      this.labelAngler.TabIndex = 3;
      this.labelAngler.Text = "Maximale\r\nAnglerzahl";
      // 
      // comboBoxAngler
      // 
      this.comboBoxAngler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAngler.FormattingEnabled = true;
      this.comboBoxAngler.Items.AddRange(new object[] {
            "1",
            "5",
            "10",
            "20"});
      this.comboBoxAngler.Location = new System.Drawing.Point(317, 12);
      this.comboBoxAngler.Name = "comboBoxAngler";
      this.comboBoxAngler.Size = new System.Drawing.Size(43, 21);
      this.comboBoxAngler.TabIndex = 5;
      this.comboBoxAngler.SelectedIndexChanged += new System.EventHandler(this.comboBoxAngler_SelectedIndexChanged);
      // 
      // labelOutput
      // 
      this.labelOutput.AutoSize = true;
      this.labelOutput.Location = new System.Drawing.Point(512, 15);
      this.labelOutput.Name = "labelOutput";
      this.labelOutput.Size = new System.Drawing.Size(85, 13);
      this.labelOutput.TabIndex = 69;
      this.labelOutput.Text = "Hegezielvariable";
      // 
      // comboBoxOutput
      // 
      this.comboBoxOutput.BackColor = System.Drawing.SystemColors.Window;
      this.comboBoxOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxOutput.FormattingEnabled = true;
      this.comboBoxOutput.Items.AddRange(new object[] {
            "Ökologisch/naturschutzfachlich",
            "Häufigkeit Gesamtbestand Alter-0+ (Anzahl pro ha)",
            "Häufigkeit Laichfischbestand Alter-x+  (Anzahl pro ha)",
            "Biomasse Gesamtbestand Alter-0+ (kg pro ha)",
            "Biomasse Laichfischbestand Alter-x+ (kg pro ha)",
            "Fischereilich/sozial",
            "Numerischer Gesamtertrag (Anzahl pro ha und Jahr)",
            "Biomasse Gesamtertrag (kg pro ha und Jahr)",
            "Mittlere stündliche Fangrate (Anzahl pro Angelstunde)",
            "Mittlere tägliche Fangrate (Anzahl pro Angeltag)",
            "Wahrscheinlichkeit des Fangs kapitaler Fische (pro Angeltag)",
            "Mittlere Anglerzufriedenheit (Euro pro ha)",
            "Ökonomisch",
            "Kosten je rekrutiertem Laichfisch Alter-x+ (Euro pro Fisch)",
            "Nettonutzen: Anglerzufriedenheit - Hegekosten (Euro pro ha)"});
      this.comboBoxOutput.Location = new System.Drawing.Point(603, 12);
      this.comboBoxOutput.Name = "comboBoxOutput";
      this.comboBoxOutput.Size = new System.Drawing.Size(369, 21);
      this.comboBoxOutput.TabIndex = 10;
      this.comboBoxOutput.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutput_SelectedIndexChanged);
      // 
      // textBoxAngler
      // 
      this.textBoxAngler.Location = new System.Drawing.Point(317, 12);
      this.textBoxAngler.Name = "textBoxAngler";
      this.textBoxAngler.Size = new System.Drawing.Size(38, 20);
      this.textBoxAngler.TabIndex = 4;
      this.textBoxAngler.TextChanged += new System.EventHandler(this.textBoxAngler_TextChanged);
      // 
      // labelLakeSize
      // 
      this.labelLakeSize.AutoSize = true;
      this.labelLakeSize.Location = new System.Drawing.Point(370, 9);
      this.labelLakeSize.Name = "labelLakeSize";
      this.labelLakeSize.Size = new System.Drawing.Size(57, 26);
      this.labelLakeSize.TabIndex = 7;
      this.labelLakeSize.Text = "Gewässer-\r\ngröße";
      // 
      // textBoxLakeSize
      // 
      this.textBoxLakeSize.Location = new System.Drawing.Point(433, 12);
      this.textBoxLakeSize.Name = "textBoxLakeSize";
      this.textBoxLakeSize.Size = new System.Drawing.Size(45, 20);
      this.textBoxLakeSize.TabIndex = 8;
      this.textBoxLakeSize.TextChanged += new System.EventHandler(this.textBoxLakeSize_TextChanged);
      // 
      // buttonStart
      // 
      this.buttonStart.Location = new System.Drawing.Point(743, 93);
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.Size = new System.Drawing.Size(57, 23);
      this.buttonStart.TabIndex = 35;
      this.buttonStart.Text = "Start";
      this.buttonStart.UseVisualStyleBackColor = true;
      this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
      // 
      // checkBoxExpert
      // 
      this.checkBoxExpert.AutoSize = true;
      this.checkBoxExpert.Location = new System.Drawing.Point(917, 96);
      this.checkBoxExpert.Name = "checkBoxExpert";
      this.checkBoxExpert.Size = new System.Drawing.Size(62, 17);
      this.checkBoxExpert.TabIndex = 38;
      this.checkBoxExpert.Text = "Experte";
      this.checkBoxExpert.UseVisualStyleBackColor = true;
      this.checkBoxExpert.CheckedChanged += new System.EventHandler(this.checkBoxExpert_CheckedChanged);
      // 
      // labelHa
      // 
      this.labelHa.AutoSize = true;
      this.labelHa.Location = new System.Drawing.Point(484, 15);
      this.labelHa.Name = "labelHa";
      this.labelHa.Size = new System.Drawing.Size(19, 13);
      this.labelHa.TabIndex = 9;
      this.labelHa.Text = "ha";
      // 
      // labelAnglerTypes
      // 
      this.labelAnglerTypes.AutoSize = true;
      this.labelAnglerTypes.Location = new System.Drawing.Point(8, 42);
      this.labelAnglerTypes.Name = "labelAnglerTypes";
      this.labelAnglerTypes.Size = new System.Drawing.Size(86, 13);
      this.labelAnglerTypes.TabIndex = 12;
      this.labelAnglerTypes.Text = "Anglerpopulation";
      // 
      // comboBoxAnglerTypes
      // 
      this.comboBoxAnglerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAnglerTypes.FormattingEnabled = true;
      this.comboBoxAnglerTypes.Items.AddRange(new object[] {
            "einheitlich",
            "gemischt"});
      this.comboBoxAnglerTypes.Location = new System.Drawing.Point(99, 39);
      this.comboBoxAnglerTypes.Name = "comboBoxAnglerTypes";
      this.comboBoxAnglerTypes.Size = new System.Drawing.Size(98, 21);
      this.comboBoxAnglerTypes.TabIndex = 13;
      this.comboBoxAnglerTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnglerTypes_SelectedIndexChanged);
      // 
      // comboBoxAnglerTyp
      // 
      this.comboBoxAnglerTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAnglerTyp.FormattingEnabled = true;
      this.comboBoxAnglerTyp.Items.AddRange(new object[] {
            "Durchschnittsangler",
            "Angelspezialist",
            "Fangorientierter Angler",
            "Gelegenheitsangler"});
      this.comboBoxAnglerTyp.Location = new System.Drawing.Point(220, 39);
      this.comboBoxAnglerTyp.Name = "comboBoxAnglerTyp";
      this.comboBoxAnglerTyp.Size = new System.Drawing.Size(130, 21);
      this.comboBoxAnglerTyp.TabIndex = 14;
      this.comboBoxAnglerTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnglerTyp_SelectedIndexChanged);
      // 
      // labelHabitat1
      // 
      this.labelHabitat1.AutoSize = true;
      this.labelHabitat1.Location = new System.Drawing.Point(8, 64);
      this.labelHabitat1.Name = "labelHabitat1";
      this.labelHabitat1.Size = new System.Drawing.Size(96, 26);
      this.labelHabitat1.TabIndex = 24;
      this.labelHabitat1.Text = "Qualität Laich- und\r\nJungfischhabitat";
      // 
      // comboBoxHabitatAlpha
      // 
      this.comboBoxHabitatAlpha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxHabitatAlpha.FormattingEnabled = true;
      this.comboBoxHabitatAlpha.Items.AddRange(new object[] {
            "sehr schlecht",
            "schlecht",
            "gut (Standard)",
            "sehr gut"});
      this.comboBoxHabitatAlpha.Location = new System.Drawing.Point(118, 66);
      this.comboBoxHabitatAlpha.Name = "comboBoxHabitatAlpha";
      this.comboBoxHabitatAlpha.Size = new System.Drawing.Size(96, 21);
      this.comboBoxHabitatAlpha.TabIndex = 25;
      this.comboBoxHabitatAlpha.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlpha_SelectedIndexChanged);
      // 
      // labelHabitat2
      // 
      this.labelHabitat2.AutoSize = true;
      this.labelHabitat2.Location = new System.Drawing.Point(234, 64);
      this.labelHabitat2.Name = "labelHabitat2";
      this.labelHabitat2.Size = new System.Drawing.Size(104, 26);
      this.labelHabitat2.TabIndex = 26;
      this.labelHabitat2.Text = "Max. Tragekapazität\r\nfür Rekruten";
      // 
      // comboBoxHabitatBeta
      // 
      this.comboBoxHabitatBeta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxHabitatBeta.FormattingEnabled = true;
      this.comboBoxHabitatBeta.Items.AddRange(new object[] {
            "sehr niedrig",
            "niedrig",
            "normal (Standard)",
            "hoch"});
      this.comboBoxHabitatBeta.Location = new System.Drawing.Point(343, 66);
      this.comboBoxHabitatBeta.Name = "comboBoxHabitatBeta";
      this.comboBoxHabitatBeta.Size = new System.Drawing.Size(110, 21);
      this.comboBoxHabitatBeta.TabIndex = 27;
      this.comboBoxHabitatBeta.SelectedIndexChanged += new System.EventHandler(this.comboBoxBeta_SelectedIndexChanged);
      // 
      // labelGrowth
      // 
      this.labelGrowth.AutoSize = true;
      this.labelGrowth.Location = new System.Drawing.Point(478, 64);
      this.labelGrowth.Name = "labelGrowth";
      this.labelGrowth.Size = new System.Drawing.Size(81, 26);
      this.labelGrowth.TabIndex = 28;
      this.labelGrowth.Text = "Individuelle\r\nWachstumsrate";
      // 
      // comboBoxGrowth
      // 
      this.comboBoxGrowth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGrowth.FormattingEnabled = true;
      this.comboBoxGrowth.Items.AddRange(new object[] {
            "sehr niedrig",
            "niedrig",
            "normal (Standard)",
            "hoch"});
      this.comboBoxGrowth.Location = new System.Drawing.Point(565, 66);
      this.comboBoxGrowth.Name = "comboBoxGrowth";
      this.comboBoxGrowth.Size = new System.Drawing.Size(112, 21);
      this.comboBoxGrowth.TabIndex = 29;
      this.comboBoxGrowth.SelectedIndexChanged += new System.EventHandler(this.comboBoxGrowth_SelectedIndexChanged);
      // 
      // labelRelFitness
      // 
      this.labelRelFitness.AutoSize = true;
      this.labelRelFitness.Location = new System.Drawing.Point(703, 64);
      this.labelRelFitness.Name = "labelRelFitness";
      this.labelRelFitness.Size = new System.Drawing.Size(82, 26);
      this.labelRelFitness.TabIndex = 30;
      this.labelRelFitness.Text = "Relative Fitness\r\nSatzfische";
      // 
      // comboBoxRelFitness
      // 
      this.comboBoxRelFitness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxRelFitness.FormattingEnabled = true;
      this.comboBoxRelFitness.Items.AddRange(new object[] {
            "sehr niedrig",
            "niedrig",
            "normal",
            "hoch (Standard)"});
      this.comboBoxRelFitness.Location = new System.Drawing.Point(791, 66);
      this.comboBoxRelFitness.Name = "comboBoxRelFitness";
      this.comboBoxRelFitness.Size = new System.Drawing.Size(106, 21);
      this.comboBoxRelFitness.TabIndex = 31;
      this.comboBoxRelFitness.SelectedIndexChanged += new System.EventHandler(this.comboBoxRelFitness_SelectedIndexChanged);
      // 
      // labelCommittedAngler
      // 
      this.labelCommittedAngler.AutoSize = true;
      this.labelCommittedAngler.Location = new System.Drawing.Point(219, 45);
      this.labelCommittedAngler.Name = "labelCommittedAngler";
      this.labelCommittedAngler.Size = new System.Drawing.Size(76, 13);
      this.labelCommittedAngler.TabIndex = 15;
      this.labelCommittedAngler.Text = "Angelspezialist";
      // 
      // comboBoxCommitted
      // 
      this.comboBoxCommitted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxCommitted.FormattingEnabled = true;
      this.comboBoxCommitted.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
      this.comboBoxCommitted.Location = new System.Drawing.Point(311, 39);
      this.comboBoxCommitted.Name = "comboBoxCommitted";
      this.comboBoxCommitted.Size = new System.Drawing.Size(48, 21);
      this.comboBoxCommitted.TabIndex = 16;
      this.comboBoxCommitted.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommitted_SelectedIndexChanged);
      // 
      // labelFrugalAngler
      // 
      this.labelFrugalAngler.AutoSize = true;
      this.labelFrugalAngler.Location = new System.Drawing.Point(389, 44);
      this.labelFrugalAngler.Name = "labelFrugalAngler";
      this.labelFrugalAngler.Size = new System.Drawing.Size(113, 13);
      this.labelFrugalAngler.TabIndex = 18;
      this.labelFrugalAngler.Text = "Fangorientierter Angler";
      // 
      // comboBoxFrugal
      // 
      this.comboBoxFrugal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxFrugal.FormattingEnabled = true;
      this.comboBoxFrugal.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
      this.comboBoxFrugal.Location = new System.Drawing.Point(508, 40);
      this.comboBoxFrugal.Name = "comboBoxFrugal";
      this.comboBoxFrugal.Size = new System.Drawing.Size(48, 21);
      this.comboBoxFrugal.TabIndex = 19;
      this.comboBoxFrugal.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrugal_SelectedIndexChanged);
      // 
      // labelCasualAngler
      // 
      this.labelCasualAngler.AutoSize = true;
      this.labelCasualAngler.Location = new System.Drawing.Point(583, 44);
      this.labelCasualAngler.Name = "labelCasualAngler";
      this.labelCasualAngler.Size = new System.Drawing.Size(98, 13);
      this.labelCasualAngler.TabIndex = 21;
      this.labelCasualAngler.Text = "Gelegenheitsangler";
      // 
      // comboBoxCasual
      // 
      this.comboBoxCasual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxCasual.FormattingEnabled = true;
      this.comboBoxCasual.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
      this.comboBoxCasual.Location = new System.Drawing.Point(687, 39);
      this.comboBoxCasual.Name = "comboBoxCasual";
      this.comboBoxCasual.Size = new System.Drawing.Size(48, 21);
      this.comboBoxCasual.TabIndex = 22;
      this.comboBoxCasual.SelectedIndexChanged += new System.EventHandler(this.comboBoxCasual_SelectedIndexChanged);
      // 
      // labelPercent1
      // 
      this.labelPercent1.AutoSize = true;
      this.labelPercent1.Location = new System.Drawing.Point(365, 43);
      this.labelPercent1.Name = "labelPercent1";
      this.labelPercent1.Size = new System.Drawing.Size(15, 13);
      this.labelPercent1.TabIndex = 17;
      this.labelPercent1.Text = "%";
      // 
      // labelPercent2
      // 
      this.labelPercent2.AutoSize = true;
      this.labelPercent2.Location = new System.Drawing.Point(562, 45);
      this.labelPercent2.Name = "labelPercent2";
      this.labelPercent2.Size = new System.Drawing.Size(15, 13);
      this.labelPercent2.TabIndex = 20;
      this.labelPercent2.Text = "%";
      // 
      // labelPercent3
      // 
      this.labelPercent3.AutoSize = true;
      this.labelPercent3.Location = new System.Drawing.Point(741, 43);
      this.labelPercent3.Name = "labelPercent3";
      this.labelPercent3.Size = new System.Drawing.Size(15, 13);
      this.labelPercent3.TabIndex = 23;
      this.labelPercent3.Text = "%";
      // 
      // plot1
      // 
      this.plot1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.plot1.Location = new System.Drawing.Point(10, 195);
      this.plot1.Name = "plot1";
      this.plot1.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot1.Size = new System.Drawing.Size(337, 259);
      this.plot1.TabIndex = 55;
      this.plot1.Text = "plot1";
      this.plot1.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot1.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot1.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // plot2
      // 
      this.plot2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.plot2.Location = new System.Drawing.Point(353, 196);
      this.plot2.Name = "plot2";
      this.plot2.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot2.Size = new System.Drawing.Size(300, 250);
      this.plot2.TabIndex = 56;
      this.plot2.Text = "plot2";
      this.plot2.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot2.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot2.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // plot3
      // 
      this.plot3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.plot3.Location = new System.Drawing.Point(659, 196);
      this.plot3.Name = "plot3";
      this.plot3.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot3.Size = new System.Drawing.Size(300, 250);
      this.plot3.TabIndex = 57;
      this.plot3.Text = "plot3";
      this.plot3.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot3.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot3.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // plot4
      // 
      this.plot4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.plot4.Location = new System.Drawing.Point(9, 460);
      this.plot4.Name = "plot4";
      this.plot4.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot4.Size = new System.Drawing.Size(337, 295);
      this.plot4.TabIndex = 58;
      this.plot4.Text = "plot4";
      this.plot4.Visible = false;
      this.plot4.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot4.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot4.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // plot5
      // 
      this.plot5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.plot5.Location = new System.Drawing.Point(353, 460);
      this.plot5.Name = "plot5";
      this.plot5.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot5.Size = new System.Drawing.Size(300, 295);
      this.plot5.TabIndex = 59;
      this.plot5.Text = "plot5";
      this.plot5.Visible = false;
      this.plot5.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot5.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot5.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // plot6
      // 
      this.plot6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.plot6.Location = new System.Drawing.Point(659, 460);
      this.plot6.Name = "plot6";
      this.plot6.PanCursor = System.Windows.Forms.Cursors.Hand;
      this.plot6.Size = new System.Drawing.Size(300, 295);
      this.plot6.TabIndex = 60;
      this.plot6.Text = "plot6";
      this.plot6.Visible = false;
      this.plot6.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
      this.plot6.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.plot6.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
      // 
      // labelNoData1
      // 
      this.labelNoData1.AutoSize = true;
      this.labelNoData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNoData1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelNoData1.Location = new System.Drawing.Point(125, 237);
      this.labelNoData1.Name = "labelNoData1";
      this.labelNoData1.Size = new System.Drawing.Size(163, 16);
      this.labelNoData1.TabIndex = 52;
      this.labelNoData1.Text = "kein Bestand ohne Besatz";
      this.labelNoData1.Visible = false;
      // 
      // labelNoData3
      // 
      this.labelNoData3.AutoSize = true;
      this.labelNoData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNoData3.Location = new System.Drawing.Point(738, 237);
      this.labelNoData3.Name = "labelNoData3";
      this.labelNoData3.Size = new System.Drawing.Size(163, 16);
      this.labelNoData3.TabIndex = 54;
      this.labelNoData3.Text = "kein Bestand ohne Besatz";
      this.labelNoData3.Visible = false;
      // 
      // labelNoData2
      // 
      this.labelNoData2.AutoSize = true;
      this.labelNoData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNoData2.Location = new System.Drawing.Point(429, 237);
      this.labelNoData2.Name = "labelNoData2";
      this.labelNoData2.Size = new System.Drawing.Size(163, 16);
      this.labelNoData2.TabIndex = 53;
      this.labelNoData2.Text = "kein Bestand ohne Besatz";
      this.labelNoData2.Visible = false;
      // 
      // buttonDefault
      // 
      this.buttonDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonDefault.Location = new System.Drawing.Point(174, 432);
      this.buttonDefault.Name = "buttonDefault";
      this.buttonDefault.Size = new System.Drawing.Size(160, 52);
      this.buttonDefault.TabIndex = 50;
      this.buttonDefault.Text = "Standard Modus";
      this.buttonDefault.UseVisualStyleBackColor = true;
      this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
      // 
      // buttonExpert
      // 
      this.buttonExpert.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonExpert.Location = new System.Drawing.Point(408, 432);
      this.buttonExpert.Name = "buttonExpert";
      this.buttonExpert.Size = new System.Drawing.Size(160, 52);
      this.buttonExpert.TabIndex = 51;
      this.buttonExpert.Text = "Experten Modus";
      this.buttonExpert.UseVisualStyleBackColor = true;
      this.buttonExpert.Click += new System.EventHandler(this.buttonExpert_Click);
      // 
      // buttonPrint
      // 
      this.buttonPrint.Location = new System.Drawing.Point(814, 93);
      this.buttonPrint.Name = "buttonPrint";
      this.buttonPrint.Size = new System.Drawing.Size(57, 23);
      this.buttonPrint.TabIndex = 36;
      this.buttonPrint.Text = "Druck";
      this.buttonPrint.UseVisualStyleBackColor = true;
      this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
      // 
      // buttonHelp
      // 
      this.buttonHelp.Location = new System.Drawing.Point(884, 93);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(24, 23);
      this.buttonHelp.TabIndex = 37;
      this.buttonHelp.Text = "?";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(333, 546);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(198, 94);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 61;
      this.pictureBox1.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
      this.pictureBox2.Location = new System.Drawing.Point(547, 530);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(218, 136);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox2.TabIndex = 62;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
      this.pictureBox3.Location = new System.Drawing.Point(58, 523);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(241, 136);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox3.TabIndex = 63;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox4
      // 
      this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
      this.pictureBox4.Location = new System.Drawing.Point(146, 9);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(685, 168);
      this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox4.TabIndex = 64;
      this.pictureBox4.TabStop = false;
      // 
      // pictureBox5
      // 
      this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
      this.pictureBox5.Location = new System.Drawing.Point(770, 530);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(135, 129);
      this.pictureBox5.TabIndex = 65;
      this.pictureBox5.TabStop = false;
      // 
      // impressum
      // 
      this.impressum.AutoSize = true;
      this.impressum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.impressum.Location = new System.Drawing.Point(81, 196);
      this.impressum.Name = "impressum";
      this.impressum.Size = new System.Drawing.Size(844, 198);
      this.impressum.TabIndex = 66;
      this.impressum.Text = resources.GetString("impressum.Text");
      // 
      // labelPeriod
      // 
      this.labelPeriod.AutoSize = true;
      this.labelPeriod.Location = new System.Drawing.Point(8, 96);
      this.labelPeriod.Name = "labelPeriod";
      this.labelPeriod.Size = new System.Drawing.Size(39, 13);
      this.labelPeriod.TabIndex = 68;
      this.labelPeriod.Text = "Besatz";
      // 
      // comboBoxPeriod
      // 
      this.comboBoxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxPeriod.FormattingEnabled = true;
      this.comboBoxPeriod.Items.AddRange(new object[] {
            "jährlich",
            "alle 2 Jahre",
            "alle 3 Jahre",
            "alle 4 Jahre",
            "alle 5 Jahre"});
      this.comboBoxPeriod.Location = new System.Drawing.Point(58, 93);
      this.comboBoxPeriod.Name = "comboBoxPeriod";
      this.comboBoxPeriod.Size = new System.Drawing.Size(98, 21);
      this.comboBoxPeriod.TabIndex = 11;
      this.comboBoxPeriod.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeriod_SelectedIndexChanged);
      // 
      // buttonModelDescription
      // 
      this.buttonModelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonModelDescription.Location = new System.Drawing.Point(634, 432);
      this.buttonModelDescription.Name = "buttonModelDescription";
      this.buttonModelDescription.Size = new System.Drawing.Size(197, 52);
      this.buttonModelDescription.TabIndex = 70;
      this.buttonModelDescription.Text = "Modell-Dokumentation";
      this.buttonModelDescription.UseVisualStyleBackColor = true;
      this.buttonModelDescription.Click += new System.EventHandler(this.buttonModelDescription_Click);
      // 
      // FormMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(984, 681);
      this.Controls.Add(this.buttonModelDescription);
      this.Controls.Add(this.comboBoxPeriod);
      this.Controls.Add(this.labelPeriod);
      this.Controls.Add(this.impressum);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.pictureBox5);
      this.Controls.Add(this.pictureBox4);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.buttonHelp);
      this.Controls.Add(this.buttonPrint);
      this.Controls.Add(this.buttonExpert);
      this.Controls.Add(this.buttonDefault);
      this.Controls.Add(this.labelPercent1);
      this.Controls.Add(this.labelPercent2);
      this.Controls.Add(this.labelPercent3);
      this.Controls.Add(this.comboBoxFrugal);
      this.Controls.Add(this.labelFrugalAngler);
      this.Controls.Add(this.comboBoxCasual);
      this.Controls.Add(this.labelCasualAngler);
      this.Controls.Add(this.comboBoxCommitted);
      this.Controls.Add(this.labelCommittedAngler);
      this.Controls.Add(this.comboBoxRelFitness);
      this.Controls.Add(this.labelRelFitness);
      this.Controls.Add(this.comboBoxGrowth);
      this.Controls.Add(this.labelGrowth);
      this.Controls.Add(this.labelNoData2);
      this.Controls.Add(this.labelNoData3);
      this.Controls.Add(this.labelNoData1);
      this.Controls.Add(this.comboBoxHabitatBeta);
      this.Controls.Add(this.labelHabitat2);
      this.Controls.Add(this.comboBoxHabitatAlpha);
      this.Controls.Add(this.labelHabitat1);
      this.Controls.Add(this.comboBoxAnglerTyp);
      this.Controls.Add(this.comboBoxAnglerTypes);
      this.Controls.Add(this.labelAnglerTypes);
      this.Controls.Add(this.labelHa);
      this.Controls.Add(this.checkBoxExpert);
      this.Controls.Add(this.textBoxLakeSize);
      this.Controls.Add(this.labelLakeSize);
      this.Controls.Add(this.textBoxAngler);
      this.Controls.Add(this.plot6);
      this.Controls.Add(this.plot5);
      this.Controls.Add(this.plot4);
      this.Controls.Add(this.buttonStart);
      this.Controls.Add(this.plot3);
      this.Controls.Add(this.comboBoxAngler);
      this.Controls.Add(this.comboBoxOutput);
      this.Controls.Add(this.labelOutput);
      this.Controls.Add(this.labelAngler);
      this.Controls.Add(this.labelAnalyse);
      this.Controls.Add(this.labelSpecies);
      this.Controls.Add(this.labelProHa);
      this.Controls.Add(this.comboBoxAnalyse);
      this.Controls.Add(this.comboBoxSpecies);
      this.Controls.Add(this.plot1);
      this.Controls.Add(this.plot2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "FormMain";
      this.Text = "Hegeplanungssoftware V1.3";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private OxyPlot.WindowsForms.PlotView plot1;
    private OxyPlot.WindowsForms.PlotView plot2;
    private System.Windows.Forms.ComboBox comboBoxSpecies;
    private System.Windows.Forms.ComboBox comboBoxAnalyse;
    private System.Windows.Forms.Label labelProHa;
    private System.Windows.Forms.Label labelSpecies;
    private System.Windows.Forms.Label labelAnalyse;
    private System.Windows.Forms.Label labelAngler;
    private System.Windows.Forms.Label labelOutput;
    private System.Windows.Forms.ComboBox comboBoxOutput;
    private System.Windows.Forms.ComboBox comboBoxAngler;
    private OxyPlot.WindowsForms.PlotView plot3;
    private System.Windows.Forms.Button buttonStart;
    private OxyPlot.WindowsForms.PlotView plot4;
    private OxyPlot.WindowsForms.PlotView plot5;
    private OxyPlot.WindowsForms.PlotView plot6;
    private System.Windows.Forms.TextBox textBoxAngler;
    private System.Windows.Forms.Label labelLakeSize;
    private System.Windows.Forms.TextBox textBoxLakeSize;
    private System.Windows.Forms.CheckBox checkBoxExpert;
    private System.Windows.Forms.Label labelHa;
    private System.Windows.Forms.Label labelAnglerTypes;
    private System.Windows.Forms.ComboBox comboBoxAnglerTypes;
    private System.Windows.Forms.ComboBox comboBoxAnglerTyp;
    private System.Windows.Forms.Label labelHabitat1;
    private System.Windows.Forms.ComboBox comboBoxHabitatAlpha;
    private System.Windows.Forms.Label labelHabitat2;
    private System.Windows.Forms.ComboBox comboBoxHabitatBeta;
    private System.Windows.Forms.Label labelNoData1;
    private System.Windows.Forms.Label labelNoData3;
    private System.Windows.Forms.Label labelNoData2;
    private System.Windows.Forms.Label labelGrowth;
    private System.Windows.Forms.ComboBox comboBoxGrowth;
    private System.Windows.Forms.Label labelRelFitness;
    private System.Windows.Forms.ComboBox comboBoxRelFitness;
    private System.Windows.Forms.Label labelCommittedAngler;
    private System.Windows.Forms.ComboBox comboBoxCommitted;
    private System.Windows.Forms.Label labelCasualAngler;
    private System.Windows.Forms.ComboBox comboBoxCasual;
    private System.Windows.Forms.Label labelFrugalAngler;
    private System.Windows.Forms.ComboBox comboBoxFrugal;
    private System.Windows.Forms.Label labelPercent3;
    private System.Windows.Forms.Label labelPercent2;
    private System.Windows.Forms.Label labelPercent1;
    private System.Windows.Forms.Button buttonDefault;
    private System.Windows.Forms.Button buttonExpert;
    private System.Windows.Forms.Button buttonPrint;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox4;
    private System.Windows.Forms.PictureBox pictureBox5;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.Label impressum;
    private System.Windows.Forms.Label labelPeriod;
    private System.Windows.Forms.ComboBox comboBoxPeriod;
    private System.Windows.Forms.Button buttonModelDescription;
  }
}

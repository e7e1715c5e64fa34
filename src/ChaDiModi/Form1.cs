/*
 * A Windows Forms window that loads charge and discharge result files into two panels. Each panel
 * shows its data as a step table and a scatter chart, in the unit picked in ComboBox07. The two
 * browse handlers store the chosen path in SourceFilePath and call LoadDataFile with 1 or 2.
 * LoadDataFile checks the extension and the Cha_di_result_data header, then hands the open reader
 * to LoadChannelData through a ChannelInput. The per-slot arrays sized by SeriesSlots are the
 * shared state: CycleKinds orders each slot's steps, and FillCycleTable and DrawCyclePlot walk it
 * with a running count per kind to pick values from the charge and discharge arrays, divided by
 * CycleUnitDivisor or SummaryUnitDivisor.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

namespace ChaDiModi
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every per-slot array below has this many outer entries, so any channel or slot index
        /// passed to the table and chart methods must be 0 to 3. An index of 4 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        private const int SeriesSlots = 4;

        /// <summary>
        /// Starts at -1, which is outside the 0 to 3 range of the slot arrays, so it cannot be used
        /// as an index until something assigns it.
        /// </summary>
        private int ActiveChannelIndex = -1;

        /// <summary>
        /// Also starts at -1, outside the slot range, like ActiveChannelIndex.
        /// </summary>
        private int GroupBIndex = -1;

        private int SelectedGroup;

        private int ActiveRow;

        /// <summary>
        /// ClearFirstPanel sets this back to 0 at the start of every file-1 load.
        /// </summary>
        private int CycleTotal;

        /// <summary>
        /// The file-2 counterpart of CycleTotal: ClearSecondPanel sets it back to 0.
        /// </summary>
        private int GroupBCount;

        /// <summary>
        /// Holds the path from the most recent open dialog. Both browse handlers write it and
        /// LoadDataFile reads it, so it always refers to the latest choice, whichever panel that
        /// choice was for.
        /// </summary>
        private string SourceFilePath;

        private string FirstFilePath;

        private string SecondFilePath;

        private int IsApplying;

        private int FirstStep;

        private int SecondStep;

        private string SheetName;

        private int CapacityCurveCumulative;

        private int EnergyCurveCumulative;

        private double CapacityFactor = 0.9;

        private string[] SeriesNames = new string[SeriesSlots];

        private string[] SeriesUnits = new string[SeriesSlots];

        private string[] CycleLabels = new string[SeriesSlots];

        private double[] SeriesAverageA = new double[SeriesSlots];

        private double[] SeriesAverageB = new double[SeriesSlots];

        private double[] SeriesAverageC = new double[SeriesSlots];

        private double[] SeriesAverageD = new double[SeriesSlots];

        private double[] SeriesAverageE = new double[SeriesSlots];

        private int[] SeriesFlagsA = new int[SeriesSlots];

        private string[] SeriesTagsA = new string[SeriesSlots];

        private string[] SeriesTagsB = new string[SeriesSlots];

        private string[] SeriesTagsC = new string[SeriesSlots];

        private string[] SeriesTagsD = new string[SeriesSlots];

        private string[] SeriesTagsE = new string[SeriesSlots];

        private string[] SeriesTagsF = new string[SeriesSlots];

        private int[] SeriesOrderA = new int[SeriesSlots];

        private int[] SeriesOrderB = new int[SeriesSlots];

        private int[] SeriesOrderC = new int[SeriesSlots];

        private int[] SeriesOrderD = new int[SeriesSlots];

        private int[] SeriesOrderE = new int[SeriesSlots];

        /// <summary>
        /// These per-slot counters are public, unlike the private arrays around them, so code
        /// outside the form can read and write them.
        /// </summary>
        public int[] Max_cycle_N = new int[SeriesSlots];

        public int[] Max_cycle_wzr_N = new int[SeriesSlots];

        public int[] Max_charge_cycle_N = new int[SeriesSlots];

        public int[] Max_discharge_cycle_N = new int[SeriesSlots];

        public int[] Max_rest_cycle_N = new int[SeriesSlots];

        private int[] SeriesOrderF = new int[SeriesSlots];

        private int[] SeriesOrderG = new int[SeriesSlots];

        private int[] SeriesOrderH = new int[SeriesSlots];

        private int[] SeriesOrderI = new int[SeriesSlots];

        private int[] SeriesOrderJ = new int[SeriesSlots];

        private int[] SeriesOrderK = new int[SeriesSlots];

        private double[] MaxChargeCapacity = new double[SeriesSlots];

        private double[] MaxDischargeCapacity = new double[SeriesSlots];

        private double[] MaxChargeEnergy = new double[SeriesSlots];

        private double[] MaxDischargeEnergy = new double[SeriesSlots];

        /// <summary>
        /// Holds one inner array per slot, null until assigned. FillCycleTable and DrawCyclePlot
        /// index it by the number of charge steps above the current step. The inner array therefore
        /// needs at least as many entries as CycleKinds has zeros for that slot, and entry k
        /// belongs to the k-th charge step.
        /// </summary>
        public double[][] Cycle_charge_mAh = new double[SeriesSlots][];

        /// <summary>
        /// The discharge counterpart of Cycle_charge_mAh. It is indexed by the count of earlier
        /// kind-1 steps, so it needs at least as many entries as CycleKinds has ones.
        /// </summary>
        public double[][] Cycle_discharge_mAh = new double[SeriesSlots][];

        /// <summary>
        /// These are read in place of the mAh arrays whenever ShowsCapacity is false. They are
        /// indexed the same way, with one entry per charge step here and one per discharge step in
        /// Cycle_discharge_Wh.
        /// </summary>
        public double[][] Cycle_charge_Wh = new double[SeriesSlots][];

        public double[][] Cycle_discharge_Wh = new double[SeriesSlots][];

        private int[] SeriesOrderL = new int[SeriesSlots];

        private string HeaderTitle = "(대기)";

        /// <summary>
        /// Step kinds per slot, read by both the table and the chart. Its length sets the number of
        /// table rows. Both methods read Length without a null check, so a slot's inner array must
        /// be assigned before either runs for that slot.
        /// </summary>
        private int[][] CycleKinds = new int[SeriesSlots][];

        private int[] CycleCountsA = new int[SeriesSlots];

        private int[] CycleCountsB = new int[SeriesSlots];

        private int[][] ChargePointCounts = new int[SeriesSlots][];

        private int[][] DischargePointCounts = new int[SeriesSlots][];

        private int[][] RestPointCounts = new int[SeriesSlots][];

        private int[] MaxChargeCapacityCycle = new int[SeriesSlots];

        private int[] MaxDischargeCapacityCycle = new int[SeriesSlots];

        private int[] MaxChargeEnergyCycle = new int[SeriesSlots];

        private int[] MaxDischargeEnergyCycle = new int[SeriesSlots];

        /// <summary>
        /// Thirty three-level arrays follow. Each outer array has SeriesSlots entries, and its
        /// deeper levels stay null until something assigns them.
        /// </summary>
        private double[][][] CurveGroup01 = new double[SeriesSlots][][];

        private double[][][] CurveGroup02 = new double[SeriesSlots][][];

        private double[][][] CurveGroup03 = new double[SeriesSlots][][];

        private double[][][] CurveGroup04 = new double[SeriesSlots][][];

        private double[][][] CurveGroup05 = new double[SeriesSlots][][];

        private double[][][] CurveGroup06 = new double[SeriesSlots][][];

        private double[][][] CurveGroup07 = new double[SeriesSlots][][];

        private double[][][] CurveGroup08 = new double[SeriesSlots][][];

        private double[][][] CurveGroup09 = new double[SeriesSlots][][];

        private double[][][] CurveGroup10 = new double[SeriesSlots][][];

        private double[][][] CurveGroup11 = new double[SeriesSlots][][];

        private double[][][] CurveGroup12 = new double[SeriesSlots][][];

        private double[][][] CurveGroup13 = new double[SeriesSlots][][];

        private double[][][] CurveGroup14 = new double[SeriesSlots][][];

        private double[][][] CurveGroup15 = new double[SeriesSlots][][];

        private double[][][] CurveGroup16 = new double[SeriesSlots][][];

        private double[][][] CurveGroup17 = new double[SeriesSlots][][];

        private double[][][] CurveGroup18 = new double[SeriesSlots][][];

        private double[][][] CurveGroup19 = new double[SeriesSlots][][];

        private double[][][] CurveGroup20 = new double[SeriesSlots][][];

        private double[][][] CurveGroup21 = new double[SeriesSlots][][];

        private double[][][] CurveGroup22 = new double[SeriesSlots][][];

        private double[][][] CurveGroup23 = new double[SeriesSlots][][];

        private double[][][] CurveGroup24 = new double[SeriesSlots][][];

        private double[][][] CurveGroup25 = new double[SeriesSlots][][];

        private double[][][] CurveGroup26 = new double[SeriesSlots][][];

        private double[][][] CurveGroup27 = new double[SeriesSlots][][];

        private double[][][] CurveGroup28 = new double[SeriesSlots][][];

        private double[][][] CurveGroup29 = new double[SeriesSlots][][];

        private double[][][] CurveGroup30 = new double[SeriesSlots][][];

        private double CapacityFactorLimit = 0.95;

        private IContainer components;
        private System.Windows.Forms.Label Label01;
        private System.Windows.Forms.Label Label02;
        private System.Windows.Forms.Label Label03;
        private System.Windows.Forms.Label Label04;
        private System.Windows.Forms.CheckBox CheckBox01;
        private System.Windows.Forms.Label Label05;
        private System.Windows.Forms.CheckBox CheckBox02;
        private System.Windows.Forms.CheckBox CheckBox03;
        private System.Windows.Forms.CheckBox CheckBox04;
        private System.Windows.Forms.CheckBox CheckBox05;
        private System.Windows.Forms.CheckBox CheckBox06;
        /// <summary>
        /// CycleUnitDivisor parses this box for the two Capacity units. Text that fails to parse is
        /// cleared there.
        /// </summary>
        private System.Windows.Forms.TextBox RatedCapacityBox;
        private System.Windows.Forms.RadioButton RadioButton01;
        private System.Windows.Forms.RadioButton RadioButton02;
        private System.Windows.Forms.RadioButton RadioButton03;
        private System.Windows.Forms.TextBox CapacityMassBox;
        private System.Windows.Forms.TextBox PowerMassBox;
        private System.Windows.Forms.TextBox EnergyMassBox;
        private System.Windows.Forms.TextBox GroupAPrimaryBox;
        private System.Windows.Forms.TextBox GroupAMidBox;
        private System.Windows.Forms.TextBox GroupAEndBox;
        private System.Windows.Forms.TextBox GroupAStartBox;
        private System.Windows.Forms.RadioButton GroupAModeTwoRadio;
        private System.Windows.Forms.TextBox GroupASecondaryBox;
        private System.Windows.Forms.RadioButton GroupAModeOneRadio;
        private System.Windows.Forms.RadioButton GroupAModeFourRadio;
        private System.Windows.Forms.RadioButton GroupAModeThreeRadio;
        private System.Windows.Forms.TextBox TextBox10;
        private System.Windows.Forms.TextBox GroupAResultBox;
        private System.Windows.Forms.TextBox GroupAAreaBox;
        private System.Windows.Forms.Label Label06;
        private System.Windows.Forms.Label Label07;
        private System.Windows.Forms.Label Label08;
        private System.Windows.Forms.Label Label09;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.RadioButton RadioButton08;
        private System.Windows.Forms.RadioButton RadioButton09;
        private System.Windows.Forms.RadioButton RadioButton10;
        private System.Windows.Forms.RadioButton RadioButton11;
        private System.Windows.Forms.RadioButton RadioButton12;
        private System.Windows.Forms.RadioButton RadioButton13;
        private System.Windows.Forms.RadioButton RadioButton14;
        private System.Windows.Forms.RadioButton RadioButton15;
        /// <summary>
        /// This grid and the CyclePlot below form the file-1 panel. FillCycleTable rebuilds the
        /// grid, DrawCyclePlot redraws the plot, and ClearFirstPanel empties both.
        /// </summary>
        private System.Windows.Forms.DataGridView CycleGrid;
        private System.Windows.Forms.Button Button01;
        private ScottPlot.FormsPlot CyclePlot;
        private System.Windows.Forms.Button Button02;
        private System.Windows.Forms.Button Button03;
        private System.Windows.Forms.Button Button04;
        private System.Windows.Forms.Button Button05;
        private System.Windows.Forms.Button Button06;
        private System.Windows.Forms.Button Button07;
        /// <summary>
        /// One open dialog serves both browse handlers. Each handler sets Filter before showing it,
        /// so the filter always matches the handler that opened it.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog OpenDialog;
        private System.Windows.Forms.SaveFileDialog SaveDialog;
        private System.Windows.Forms.TextBox TextBox13;
        private System.Windows.Forms.TextBox TextBox14;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.TextBox TextBox15;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.TextBox TextBox16;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.TextBox TextBox17;
        private System.Windows.Forms.GroupBox GroupBox01;
        private System.Windows.Forms.GroupBox GroupBox02;
        private System.Windows.Forms.GroupBox GroupBox03;
        private System.Windows.Forms.GroupBox GroupBox04;
        private System.Windows.Forms.Label Label17;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Label Label19;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.Label Label21;
        private System.Windows.Forms.Label Label22;
        private System.Windows.Forms.TextBox TextBox18;
        private System.Windows.Forms.TextBox TextBox19;
        private System.Windows.Forms.Label Label23;
        /// <summary>
        /// This grid and the SummaryPlot below form the file-2 panel, with RefreshSummaryTable,
        /// RefreshSummaryPlot and ClearSecondPanel as counterparts of the file-1 methods.
        /// </summary>
        private System.Windows.Forms.DataGridView SummaryGrid;
        private ScottPlot.FormsPlot SummaryPlot;
        private System.Windows.Forms.Label Label24;
        private System.Windows.Forms.TextBox TextBox20;
        private System.Windows.Forms.TextBox TextBox21;
        private System.Windows.Forms.Label Label25;
        private System.Windows.Forms.Label Label26;
        private System.Windows.Forms.Label Label27;
        private System.Windows.Forms.Label Label28;
        private System.Windows.Forms.Label Label29;
        private System.Windows.Forms.TextBox TextBox22;
        private System.Windows.Forms.Label Label30;
        private System.Windows.Forms.Button Button08;
        private System.Windows.Forms.Label Label31;
        private System.Windows.Forms.CheckBox CheckBox07;
        private System.Windows.Forms.CheckBox CheckBox08;
        private System.Windows.Forms.Label Label32;
        private System.Windows.Forms.CheckBox CheckBox09;
        private System.Windows.Forms.TextBox TextBox23;
        private System.Windows.Forms.CheckBox CheckBox10;
        private System.Windows.Forms.CheckBox CheckBox11;
        private System.Windows.Forms.Label Label33;
        private System.Windows.Forms.CheckBox CheckBox12;
        private System.Windows.Forms.TextBox TextBox24;
        private System.Windows.Forms.Label Label34;
        private System.Windows.Forms.Label Label35;
        private System.Windows.Forms.Label Label36;
        private System.Windows.Forms.Label Label37;
        private System.Windows.Forms.GroupBox GroupBox05;
        private System.Windows.Forms.RadioButton RadioButton16;
        private System.Windows.Forms.TextBox SecondPowerMassBox;
        private System.Windows.Forms.RadioButton RadioButton17;
        private System.Windows.Forms.GroupBox GroupBox06;
        private System.Windows.Forms.TextBox SecondEnergyMassBox;
        private System.Windows.Forms.RadioButton RadioButton18;
        private System.Windows.Forms.RadioButton RadioButton19;
        private System.Windows.Forms.RadioButton RadioButton20;
        private System.Windows.Forms.GroupBox GroupBox07;
        private System.Windows.Forms.RadioButton RadioButton21;
        private System.Windows.Forms.TextBox SecondCapacityMassBox;
        private System.Windows.Forms.RadioButton RadioButton22;
        private System.Windows.Forms.RadioButton RadioButton23;
        private System.Windows.Forms.GroupBox GroupBox08;
        private System.Windows.Forms.TextBox SecondRatedCapacityBox;
        private System.Windows.Forms.RadioButton RadioButton24;
        private System.Windows.Forms.RadioButton RadioButton25;
        private System.Windows.Forms.RadioButton RadioButton26;
        private System.Windows.Forms.TextBox GroupBResultBox;
        private System.Windows.Forms.RadioButton GroupBModeThreeRadio;
        private System.Windows.Forms.TextBox GroupBPrimaryBox;
        private System.Windows.Forms.RadioButton GroupBModeFourRadio;
        private System.Windows.Forms.TextBox GroupBAreaBox;
        private System.Windows.Forms.RadioButton GroupBModeOneRadio;
        private System.Windows.Forms.TextBox GroupBMidBox;
        private System.Windows.Forms.Label Label38;
        private System.Windows.Forms.Label Label39;
        private System.Windows.Forms.TextBox GroupBSecondaryBox;
        private System.Windows.Forms.TextBox GroupBEndBox;
        private System.Windows.Forms.Label Label40;
        private System.Windows.Forms.Label Label41;
        private System.Windows.Forms.RadioButton GroupBModeTwoRadio;
        private System.Windows.Forms.TextBox GroupBStartBox;
        private System.Windows.Forms.Label Label42;
        private System.Windows.Forms.Button Button09;
        private System.Windows.Forms.Button Button10;
        private System.Windows.Forms.Button Button11;
        private System.Windows.Forms.Button Button12;
        private System.Windows.Forms.TextBox TextBox36;
        private System.Windows.Forms.Label Label43;
        private System.Windows.Forms.TextBox TextBox37;
        private System.Windows.Forms.Label Label44;
        private System.Windows.Forms.TextBox TextBox38;
        private System.Windows.Forms.Label Label45;
        private System.Windows.Forms.Label Label46;
        private System.Windows.Forms.Label Label47;
        private System.Windows.Forms.Label Label48;
        private System.Windows.Forms.Label Label49;
        private System.Windows.Forms.Label Label50;
        private System.Windows.Forms.Label Label51;
        private System.Windows.Forms.TextBox TextBox39;
        private System.Windows.Forms.Label Label52;
        private System.Windows.Forms.TextBox TextBox40;
        private System.Windows.Forms.CheckBox CheckBox13;
        private System.Windows.Forms.CheckBox CheckBox14;
        private System.Windows.Forms.CheckBox CheckBox15;
        private System.Windows.Forms.CheckBox CheckBox16;
        private System.Windows.Forms.CheckBox CheckBox17;
        private System.Windows.Forms.CheckBox CheckBox18;
        private System.Windows.Forms.CheckBox CheckBox19;
        private System.Windows.Forms.CheckBox CheckBox20;
        private System.Windows.Forms.TableLayoutPanel TableLayoutA;
        private System.Windows.Forms.TableLayoutPanel TableLayoutB;
        private System.Windows.Forms.TabControl TabControl01;
        private System.Windows.Forms.TabPage TabPage01;
        private System.Windows.Forms.TabPage TabPage02;
        private System.Windows.Forms.Label Label53;
        private System.Windows.Forms.Label Label54;
        private System.Windows.Forms.ComboBox ComboBox01;
        private System.Windows.Forms.ComboBox ComboBox02;
        private System.Windows.Forms.TabControl TabControl02;
        private System.Windows.Forms.TabPage TabPage03;
        private System.Windows.Forms.TabPage TabPage04;
        private System.Windows.Forms.Label Label55;
        private System.Windows.Forms.ComboBox ComboBox03;
        private System.Windows.Forms.ComboBox ComboBox04;
        private System.Windows.Forms.Label Label56;
        private System.Windows.Forms.CheckBox CheckBox21;
        private System.Windows.Forms.CheckBox CheckBox22;
        private System.Windows.Forms.GroupBox GroupBox09;
        private System.Windows.Forms.CheckBox CheckBox23;
        private System.Windows.Forms.Label Label57;
        private System.Windows.Forms.ComboBox ComboBox05;
        private System.Windows.Forms.CheckBox CheckBox24;
        private System.Windows.Forms.Label Label58;
        private System.Windows.Forms.TextBox TextBox41;
        private System.Windows.Forms.GroupBox GroupBox10;
        private System.Windows.Forms.CheckBox CheckBox25;
        private System.Windows.Forms.Label Label59;
        private System.Windows.Forms.ComboBox ComboBox06;
        private System.Windows.Forms.CheckBox CheckBox26;
        private System.Windows.Forms.Label Label60;
        private System.Windows.Forms.TextBox TextBox42;
        private System.Windows.Forms.GroupBox GroupBox11;
        private System.Windows.Forms.Label Label61;
        private System.Windows.Forms.Label Label62;
        private System.Windows.Forms.GroupBox GroupBox12;
        private System.Windows.Forms.Label Label63;
        private System.Windows.Forms.Label Label64;
        private System.Windows.Forms.Panel PanelMain;
        /// <summary>
        /// Its text is the one unit setting for both panels. It picks the divisor branch in both
        /// divisor methods, the arrays read through ShowsCapacity, the table's value column header
        /// and the chart's y-axis label.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBox07;
        private System.Windows.Forms.Label Label65;
        private System.Windows.Forms.ComboBox ComboBox08;
        private System.Windows.Forms.ComboBox ComboBox09;
        private System.Windows.Forms.GroupBox GroupBox13;
        private System.Windows.Forms.Label Label66;
        private System.Windows.Forms.TextBox TextBox43;
        private System.Windows.Forms.Label Label67;
        private System.Windows.Forms.TextBox GroupACycleBox;
        private System.Windows.Forms.GroupBox GroupBox14;
        private System.Windows.Forms.Label Label68;
        private System.Windows.Forms.TextBox TextBox45;
        private System.Windows.Forms.Label Label69;
        private System.Windows.Forms.TextBox GroupBCycleBox;
        private System.Windows.Forms.Button Button13;
        private System.Windows.Forms.Button Button14;
        private System.Windows.Forms.ComboBox ComboBox10;
        private System.Windows.Forms.Label Label70;
        private System.Windows.Forms.ComboBox ComboBox11;
        private System.Windows.Forms.Label Label71;

        /// <summary>
        /// The code-page encodings are registered before the controls are built. On .NET Core and
        /// later only a few encodings such as UTF-8 and UTF-16 are built in, and
        /// Encoding.GetEncoding with a Windows code page throws until this provider is registered.
        /// </summary>
        public Form1()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for loading file 1. A cancelled dialog returns early, leaving
        /// SourceFilePath unchanged and loading nothing. OK stores the path and loads it into panel
        /// 1.
        /// </summary>
        private void BrowseFirstFile(object sender, EventArgs e)
        {
            OpenDialog.Filter = "CSV files (*.csv)|*.csv|Zip files (*.zip)|*.zip";
            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                SourceFilePath = OpenDialog.FileName;
            }
            else
            {
                return;
            }
            LoadDataFile(1);
        }

        /// <summary>
        /// Event handler for loading file 2. Its filter also offers .xlsx, but LoadDataFile only
        /// passes .csv and .zip names, so an .xlsx choice ends at the wrong-extension message.
        /// </summary>
        private void BrowseSecondFile(object sender, EventArgs e)
        {
            OpenDialog.Filter = "CSV files (*.csv)|*.csv|Zip files (*.zip)|*.zip|Excel files (*.xlsx)|*.xlsx";
            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SourceFilePath = OpenDialog.FileName;
                }
                catch (Exception)
                {
                    MessageBox.Show("엑셀파일은 Summary 파일만 불러올 수 있습니다.");
                }
            }
            else
            {
                return;
            }
            LoadDataFile(2);
        }

        /// <summary>
        /// Opens the file at SourceFilePath for panel fileIndex (1 or 2) and passes it on to
        /// LoadChannelData. A CSV file is read directly; for a zip file, only the last entry in the
        /// archive is read. In both cases the first line's first comma-separated field must be
        /// Cha_di_result_data, and its second field becomes input.Text.
        /// </summary>
        private void LoadDataFile(int fileIndex)
        {
            // ChannelInput carries the panel index, this form as Owner, the reader and the title.
            // LoadChannelData takes it by ref, so the reader closed afterwards is whatever
            // input.Reader holds when that call returns.
            ChannelInput input = new ChannelInput();
            input.Index = fileIndex;
            input.Owner = this;

            // The extension test is exact string comparison. Only .csv, .CSV, .zip and .ZIP pass,
            // so a mixed-case name such as data.Csv is rejected here.
            bool invalidExtension = Path.GetExtension(SourceFilePath) != ".csv" && Path.GetExtension(SourceFilePath) != ".CSV" &&
                Path.GetExtension(SourceFilePath) != ".zip" && Path.GetExtension(SourceFilePath) != ".ZIP";

            if (invalidExtension)
            {
                MessageBox.Show("csv 파일, zip 파일을 선택해 주십시오 \n" + Path.GetFileName(SourceFilePath) + "파일은 잘못된 확장자 입니다.");
                return;
            }
            else
            {
                // A default title, kept only until the header's second field overwrites it.
                input.Text = "Result";

                // 단일 csv 파일일 때
                if (Path.GetExtension(SourceFilePath) == ".csv" || Path.GetExtension(SourceFilePath) == ".CSV")
                {
                    // Any failure opening the file or reading the header ends in the damaged-file
                    // message. That includes an empty file, where ReadLine returns null and Split
                    // throws, and a header line with no comma, where header[1] is out of range.
                    try
                    {
                        input.Reader = new StreamReader(SourceFilePath, Encoding.UTF8);

                        string[] header = input.Reader.ReadLine().Split(',');

                        // Exact, case-sensitive match on the first field. A leading UTF-8
                        // byte-order mark does not break it, because StreamReader detects and
                        // skips the mark by default.
                        if (header[0] != "Cha_di_result_data")
                        {
                            MessageBox.Show("detail 파일이 아닙니다. \n" + Path.GetFileName(SourceFilePath) + "파일은 다른 형식의 파일 입니다.");
                            input.Reader.Close();
                            return;
                        }
                        else
                        {
                            input.Text = header[1];
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("파일이 손상되었습니다. 다른 파일을 선택해주세요.");
                        // Reader is still null here when the StreamReader constructor itself
                        // failed, for example on a missing or locked file, so the close uses the
                        // null-conditional operator.
                        input.Reader?.Close();
                        return;
                    }
                    // This call sits outside the try block, so exceptions from LoadChannelData are
                    // not caught here and do not produce the damaged-file message.
                    LoadChannelData(ref input);
                    input.Reader.Close();
                    return;
                }
                else
                {
                    try
                    {
                        // This name is only a fallback. In an empty archive nothing overwrites it
                        // and GetEntry finds nothing. entry.Open() then throws
                        // NullReferenceException, which the catch below reports as a damaged file.
                        string entryName = "Result";
                        using (var archive = ZipFile.OpenRead(SourceFilePath))
                        {
                            // The loop keeps overwriting the name, so only the last entry in the
                            // archive's order is read. Earlier entries are ignored.
                            foreach (var zipEntry in archive.Entries)
                            {
                                entryName = zipEntry.FullName;
                            }

                            ZipArchiveEntry entry = archive.GetEntry(entryName);
                            // The reader wraps the entry's stream, which belongs to the archive.
                            // All reading and closing must therefore happen inside this using
                            // block, before the archive is disposed.
                            input.Reader = new StreamReader(entry.Open(), Encoding.UTF8);
                            string[] header = input.Reader.ReadLine().Split(',');

                            // Same header rule as the CSV path. Returning from inside the using
                            // block still disposes the archive.
                            if (header[0] != "Cha_di_result_data")
                            {
                                MessageBox.Show("detail 파일이 아닙니다. \n" + Path.GetFileName(SourceFilePath) + "파일은 다른 형식의 파일 입니다.");
                                input.Reader.Close();
                                return;
                            }
                            else
                            {
                                input.Text = header[1];
                            }
                            // Unlike the CSV path, this call is inside the try block. An exception
                            // from LoadChannelData here also ends in the damaged-file message.
                            LoadChannelData(ref input);
                            input.Reader.Close();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("파일이 손상되었습니다. 다른 파일을 선택해주세요.");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the file-1 table (CycleGrid) for one channel.
        /// </summary>
        private void RefreshCycleTable(int channel)
        {
            // The divisor is recomputed on every call, so a changed box, radio button or unit
            // takes effect on the next refresh.
            FillCycleTable(CycleGrid, channel, CycleUnitDivisor());
        }

        /// <summary>
        /// Rebuilds the file-2 table (SummaryGrid) for one slot, as RefreshCycleTable does for
        /// file 1.
        /// </summary>
        private void RefreshSummaryTable(int slot)
        {
            FillCycleTable(SummaryGrid, slot, SummaryUnitDivisor());
        }

        /// <summary>
        /// Fills a panel's table. Rows follow the kind codes of the channel's slot: 0 is charge, 1
        /// is discharge, 2 is WZR. The channel argument also picks which value arrays are read,
        /// and every value is divided by data.
        /// </summary>
        private void FillCycleTable(DataGridView grid, int channel, double data)
        {
            // The table is rebuilt from nothing on every call, so any values typed into its cells
            // are replaced.
            grid.Columns.Clear();
            grid.Rows.Clear();
            // With an empty index set the table stays cleared: RowCount cannot be set to 0 while
            // the grid lets users add rows, and no column would be created for Columns[0].
            if (CycleKinds[channel].Length == 0)
            {
                return;
            }
            // Columns were just cleared, so there are zero columns here. Setting RowCount above
            // zero then makes DataGridView add one text column automatically, and the Columns[0]
            // lines below rely on it. Adding "Info" before this line would shift which column
            // index 0 refers to.
            grid.RowCount = CycleKinds[channel].Length;

            // 사이클 파일 열
            grid.Columns[0].HeaderText = "사이클 수";
            for (int i = 0; i < CycleKinds[channel].Length; i++)
            {
                // Column 0 holds the zero-based step index. This is the same i that DrawCyclePlot
                // uses for its x coordinate, so a table row and a chart point match by this
                // number.
                grid.Rows[i].Cells[0].Value = i;
            }
            grid.Columns[0].Width = 50;
            grid.Columns.Add("Info", "Info");
            grid.Columns["Info"].Width = 55;
            // Each kind keeps its own label counter starting at 1. Example: kinds 0, 1, 2, 0, 1
            // are labelled 충전-1, 방전-1, WZR-1, 충전-2, 방전-2. A kind other than 0, 1 or 2 leaves its
            // Info cell empty and uses no number.
            int row = 0, chargeNo = 1, dischargeNo = 1, wzrNo = 1;
            for (; row < CycleKinds[channel].Length; row++)
            {
                if (CycleKinds[channel][row] == 0)
                {
                    grid.Rows[row].Cells["Info"].Value = "충전-" + chargeNo.ToString();
                    chargeNo++;
                }
                else if (CycleKinds[channel][row] == 1)
                {
                    grid.Rows[row].Cells["Info"].Value = "방전-" + dischargeNo.ToString();
                    dischargeNo++;
                }
                else if (CycleKinds[channel][row] == 2)
                {
                    grid.Rows[row].Cells["Info"].Value = "WZR-" + wzrNo.ToString();
                    wzrNo++;
                }
            }

            // The header is the unit text from the combo box. The branches of the divisor methods
            // match that same text exactly, so a unit string missing from them keeps divisor 1.
            grid.Columns.Add("Electricity_Unit", ComboBox07.Text);
            grid.Columns["Electricity_Unit"].Width = 140;
            grid.Columns["Electricity_Unit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Columns["Electricity_Unit"].DefaultCellStyle.Format = "N5";
            // With a Double value type and the N5 format, values show with five decimals and group
            // separators, for example 2.5 as 2.50000.
            grid.Columns["Electricity_Unit"].ValueType = Type.GetType("System.Double");

            // Each counter points at the next unread entry in its kind's array, so a row reads the
            // entry numbered by how many rows of its kind lie above it. Example: kinds 0, 1, 0
            // with charge values 100 and 120 and data 1 put 100 in row 0, the first discharge
            // value in row 1 and 120 in row 2.
            int cycle_charge_count = 0, cycle_discharge_count = 0, cycle_wzr_count = 0;
            // The unit chooses the source arrays once for the whole table, so every row in a table
            // comes from the same pair of arrays.
            if (ShowsCapacity())
            {
                for (int i = 0; i < CycleKinds[channel].Length; i++)
                {
                    if (CycleKinds[channel][i] == 0)
                    {
                        grid.Rows[i].Cells["Electricity_Unit"].Value = (Cycle_charge_mAh[channel][cycle_charge_count]) / data;
                        cycle_charge_count++;
                    }
                    else if (CycleKinds[channel][i] == 1)
                    {
                        grid.Rows[i].Cells["Electricity_Unit"].Value = Cycle_discharge_mAh[channel][cycle_discharge_count] / data;
                        cycle_discharge_count++;
                    }
                    else if (CycleKinds[channel][i] == 2)
                    {
                        // WZR rows show 0 and read no array, so WZR steps need no entries in the
                        // charge or discharge arrays. Kinds other than 0, 1 or 2 leave their value
                        // cell empty.
                        grid.Rows[i].Cells["Electricity_Unit"].Value = 0;
                        cycle_wzr_count++;
                    }
                }
            }
            else
            {
                // The same walk over the Wh arrays, used when ShowsCapacity is false.
                for (int i = 0; i < CycleKinds[channel].Length; i++)
                {
                    if (CycleKinds[channel][i] == 0)
                    {
                        grid.Rows[i].Cells["Electricity_Unit"].Value = (Cycle_charge_Wh[channel][cycle_charge_count]) / data;
                        cycle_charge_count++;
                    }
                    else if (CycleKinds[channel][i] == 1)
                    {
                        grid.Rows[i].Cells["Electricity_Unit"].Value = Cycle_discharge_Wh[channel][cycle_discharge_count] / data;
                        cycle_discharge_count++;
                    }
                    else if (CycleKinds[channel][i] == 2)
                    {
                        grid.Rows[i].Cells["Electricity_Unit"].Value = 0;
                        cycle_wzr_count++;
                    }
                }
            }
        }

        /// <summary>
        /// The divisor of the file-1 table and chart, from the ComboBox07 unit and the file-1
        /// boxes and radio buttons.
        /// </summary>
        private double CycleUnitDivisor()
        {
            // Starts at 1, so an empty box or an unmatched unit leaves values undivided. An empty
            // box still lets the radio buttons scale this 1. For Capacity [mAh] with RadioButton03
            // checked, an empty box gives 0.001, which multiplies every shown value by 1000. A box
            // holding 0 gives a divisor of 0, and double division then yields infinity or NaN
            // instead of throwing.
            double data = 1;

            // 용량 단위 변환
            if (ComboBox07.Text == "Capacity [mAh]")
            {
                try
                {
                    // Parsing uses the current culture, so the decimal separator it expects
                    // follows the system settings. Example: 2500 with RadioButton03 checked gives
                    // 2500 / 1000 = 2.5, so a stored value of 2000 shows as 800.00000. With
                    // RadioButton01 checked the same box gives 2,500,000.
                    if (!String.IsNullOrEmpty(RatedCapacityBox.Text)) { data = double.Parse(RatedCapacityBox.Text); }

                    if (RadioButton03.Checked) { data = data / 1000; }
                    else if (RadioButton01.Checked) { data = data * 1000; }

                }
                catch (FormatException) { RatedCapacityBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity [Ah]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(RatedCapacityBox.Text)) { data = double.Parse(RatedCapacityBox.Text); }


                    // In the Ah branch, RadioButton03 divides the entered value by a million,
                    // RadioButton02 by a thousand, and RadioButton01 leaves it unchanged. Example:
                    // 2500 with RadioButton02 gives 2.5.
                    if (RadioButton03.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton02.Checked) { data = data / 1000; }
                }
                catch (FormatException) { RatedCapacityBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity_density [mAh/g]")
            {
                try
                {
                    // The density units take their divisor from CapacityMassBox and the
                    // RadioButton08 to 10 group, not from the rated capacity box.
                    if (!String.IsNullOrEmpty(CapacityMassBox.Text)) { data = double.Parse(CapacityMassBox.Text); }


                    // Same pattern for mAh/g: RadioButton10 divides by 1000 and RadioButton08
                    // multiplies by 1000. Example: 0.5 with RadioButton10 gives 0.0005.
                    if (RadioButton10.Checked) { data = data / 1000; }
                    else if (RadioButton08.Checked) { data = data * 1000; }
                }
                catch (FormatException) { CapacityMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity_density [Ah/g]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(CapacityMassBox.Text)) { data = double.Parse(CapacityMassBox.Text); }

                    // For Ah/g, RadioButton10 divides by a million, RadioButton09 by a thousand,
                    // and RadioButton08 leaves the value unchanged.
                    if (RadioButton10.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton09.Checked) { data = data / 1000; }
                }
                catch (FormatException) { CapacityMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Energy_Density [Wh/kg]")
            {
                try
                {
                    // The energy-density units read EnergyMassBox and the RadioButton13 to
                    // 15 group.
                    if (!String.IsNullOrEmpty(EnergyMassBox.Text)) { data = double.Parse(EnergyMassBox.Text); }

                    // For Wh/kg, RadioButton15 divides by 1000 and RadioButton13 multiplies by
                    // 1000. Example: 20 with RadioButton13 gives 20,000.
                    if (RadioButton15.Checked) { data = data / 1000; }
                    else if (RadioButton13.Checked) { data = data * 1000; }
                }
                catch (FormatException) { EnergyMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Energy_Density [kWh/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(EnergyMassBox.Text)) { data = double.Parse(EnergyMassBox.Text); }

                    // For kWh/kg, RadioButton15 divides by a million, RadioButton14 by a thousand,
                    // and RadioButton13 leaves the value unchanged.
                    if (RadioButton15.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton14.Checked) { data = data / 1000; }
                }
                catch (FormatException) { EnergyMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Power_Density [W/kg]")
            {
                try
                {
                    // The power-density units read PowerMassBox. Only RadioButton11 or
                    // RadioButton12 changes the entered value, by a factor of 1000.
                    if (!String.IsNullOrEmpty(PowerMassBox.Text)) { data = double.Parse(PowerMassBox.Text); }

                    if (RadioButton11.Checked) { data = data * 1000; }
                }
                catch (FormatException) { PowerMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Power_Density [kW/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(PowerMassBox.Text)) { data = double.Parse(PowerMassBox.Text); }

                    // For kW/kg, only RadioButton12 scales, dividing by 1000. Example: 500 becomes
                    // 0.5.
                    if (RadioButton12.Checked) { data = data / 1000; }
                }
                catch (FormatException) { PowerMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Resistance [Ohm]" || ComboBox07.Text == "Resistance [mOhm]")
            {
                // Both resistance units share one branch. The divisor comes from whichever Group A
                // mode radio is checked, and with none checked it stays 1. Unlike the branches
                // above, a parse failure here resets data to 1 without clearing the box, and no
                // radio scaling follows.
                if (GroupAModeThreeRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupAAreaBox.Text)) { data = double.Parse(GroupAAreaBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupAModeFourRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupAResultBox.Text)) { data = double.Parse(GroupAResultBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupAModeOneRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupAPrimaryBox.Text)) { data = double.Parse(GroupAPrimaryBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupAModeTwoRadio.Checked)
                {
                    try
                    {
                        // Mode two reads the same primary box as mode one but multiplies it by 100
                        // twice, by 10,000 in all. Example: 0.5 becomes 5000.
                        if (!String.IsNullOrEmpty(GroupAPrimaryBox.Text)) { data = double.Parse(GroupAPrimaryBox.Text) * 100 * 100; }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// The file-2 twin of CycleUnitDivisor, for the file-2 table and chart: the same unit
        /// branches, read from the file-2 boxes and radio buttons.
        /// </summary>
        private double SummaryUnitDivisor()
        {
            // Both divisor methods read the same ComboBox07, so the two panels always share a unit
            // but can differ in divisor. The radio buttons pair with the file-1 ones: 25, 24 and
            // 26 act as 03, 01 and 02; 22, 21 and 23 as 10, 08 and 09; 19, 18 and 20 as 15, 13 and
            // 14; 16 and 17 as 11 and 12.
            double data = 1;

            if (ComboBox07.Text == "Capacity [mAh]")
            {
                try
                {
                    // Example: 1200 in SecondRatedCapacityBox with RadioButton25 checked gives
                    // 1.2. A parse failure clears this box and returns 1, as in the file-1 method.
                    if (!String.IsNullOrEmpty(SecondRatedCapacityBox.Text)) { data = double.Parse(SecondRatedCapacityBox.Text); }

                    if (RadioButton25.Checked) { data = data / 1000; }
                    else if (RadioButton24.Checked) { data = data * 1000; }
                }
                catch (FormatException) { SecondRatedCapacityBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity [Ah]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondRatedCapacityBox.Text)) { data = double.Parse(SecondRatedCapacityBox.Text); }

                    if (RadioButton25.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton26.Checked) { data = data / 1000; }
                }
                catch (FormatException) { SecondRatedCapacityBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity_density [mAh/g]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondCapacityMassBox.Text)) { data = double.Parse(SecondCapacityMassBox.Text); }

                    if (RadioButton22.Checked) { data = data / 1000; }
                    else if (RadioButton21.Checked) { data = data * 1000; }
                }
                catch (FormatException) { SecondCapacityMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Capacity_density [Ah/g]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondCapacityMassBox.Text)) { data = double.Parse(SecondCapacityMassBox.Text); }

                    if (RadioButton22.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton23.Checked) { data = data / 1000; }
                }
                catch (FormatException) { SecondCapacityMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Energy_Density [Wh/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondEnergyMassBox.Text)) { data = double.Parse(SecondEnergyMassBox.Text); }

                    if (RadioButton19.Checked) { data = data / 1000; }
                    else if (RadioButton18.Checked) { data = data * 1000; }
                }
                catch (FormatException) { SecondEnergyMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Energy_Density [kWh/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondEnergyMassBox.Text)) { data = double.Parse(SecondEnergyMassBox.Text); }

                    if (RadioButton19.Checked) { data = data / 1000 / 1000; }
                    else if (RadioButton20.Checked) { data = data / 1000; }
                }
                catch (FormatException) { SecondEnergyMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Power_Density [W/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondPowerMassBox.Text)) { data = double.Parse(SecondPowerMassBox.Text); }

                    if (RadioButton16.Checked) { data = data * 1000; }
                }
                catch (FormatException) { SecondPowerMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Power_Density [kW/kg]")
            {
                try
                {
                    if (!String.IsNullOrEmpty(SecondPowerMassBox.Text)) { data = double.Parse(SecondPowerMassBox.Text); }

                    if (RadioButton17.Checked) { data = data / 1000; }
                }
                catch (FormatException) { SecondPowerMassBox.Clear(); data = 1; }
            }
            else if (ComboBox07.Text == "Resistance [Ohm]" || ComboBox07.Text == "Resistance [mOhm]")
            {
                // As in the file-1 method, the mode radio picks the box. Parse failures reset data
                // to 1 without clearing the Group B box.
                if (GroupBModeThreeRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupBAreaBox.Text)) { data = double.Parse(GroupBAreaBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupBModeFourRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupBResultBox.Text)) { data = double.Parse(GroupBResultBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupBModeOneRadio.Checked)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(GroupBPrimaryBox.Text)) { data = double.Parse(GroupBPrimaryBox.Text); }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
                else if (GroupBModeTwoRadio.Checked)
                {
                    try
                    {
                        // Mode two multiplies the Group B primary value by 10,000, like its Group
                        // A counterpart.
                        if (!String.IsNullOrEmpty(GroupBPrimaryBox.Text)) { data = double.Parse(GroupBPrimaryBox.Text) * 100 * 100; }
                    }
                    catch (FormatException)
                    {
                        data = 1;
                    }
                }
            }

            return data;
        }
        /// <summary>
        /// The file-1 chart: clears CyclePlot and draws the charge and discharge steps of channel.
        /// </summary>
        private void RefreshCyclePlot(int channel)
        {
            // This uses the same CycleUnitDivisor as RefreshCycleTable, so the chart and the table
            // agree when both run with the same control state.
            DrawCyclePlot(CyclePlot, channel, CycleUnitDivisor());
        }

        /// <summary>
        /// The file-2 chart: clears SummaryPlot and draws the charge and discharge steps of slot.
        /// </summary>
        private void RefreshSummaryPlot(int slot)
        {
            DrawCyclePlot(SummaryPlot, slot, SummaryUnitDivisor());
        }

        /// <summary>
        /// Draws what a panel's table shows: its charge steps and its discharge steps as two
        /// series against their step number, each value divided by data. It reads the value
        /// arrays, not the table, because ApplyCycleMerge calls it before the table is rebuilt.
        /// </summary>
        private void DrawCyclePlot(ScottPlot.FormsPlot plot, int channel, double data)
        {
            // ShowsCapacity picks the arrays here just as in FillCycleTable, so the chart and the
            // table read the same data for the same unit.
            double[] chargeValues = ShowsCapacity() ? Cycle_charge_mAh[channel] : Cycle_charge_Wh[channel];
            double[] dischargeValues = ShowsCapacity() ? Cycle_discharge_mAh[channel] : Cycle_discharge_Wh[channel];
            // Each step list's Count doubles as the index of that kind's next value, mirroring the
            // counters in FillCycleTable. The x coordinate is the step index i, so charge and
            // discharge points interleave along one axis. Example: kinds 0, 1, 2, 0 put charge
            // points at x 0 and 3 and a discharge point at x 1.
            List<double> chargeSteps = new List<double>(), chargeData = new List<double>();
            List<double> dischargeSteps = new List<double>(), dischargeData = new List<double>();
            // WZR steps and any other kind add no point, which leaves gaps at their step numbers
            // on the x axis.
            for (int i = 0; i < CycleKinds[channel].Length; i++)
            {
                if (CycleKinds[channel][i] == 0)
                {
                    chargeData.Add(chargeValues[chargeSteps.Count] / data);
                    chargeSteps.Add(i);
                }
                else if (CycleKinds[channel][i] == 1)
                {
                    dischargeData.Add(dischargeValues[dischargeSteps.Count] / data);
                    dischargeSteps.Add(i);
                }
            }
            // Clearing first makes a redraw replace the previous series instead of adding to them.
            // Refresh then renders the updated plot in the control.
            plot.Plot.Clear();
            plot.Plot.Add.Scatter(chargeSteps, chargeData);
            plot.Plot.Add.Scatter(dischargeSteps, dischargeData);
            // The axis label is the same unit text the table uses as its value column header.
            plot.Plot.YLabel(ComboBox07.Text);
            plot.Refresh();
        }

        /// <summary>
        /// Runs first when file 1 is loaded: clears its table and chart, counts no file 1 until
        /// LoadChannelData ends, and disables its undo button.
        /// </summary>
        private void ClearFirstPanel()
        {
            CycleGrid.Columns.Clear();
            CycleGrid.Rows.Clear();
            CyclePlot.Plot.Clear();
            CyclePlot.Refresh();
            // Together with the cleared grid and plot, this leaves the file-1 panel empty if the
            // load that follows fails.
            CycleTotal = 0;
            Button07.Enabled = false;
        }

        /// <summary>
        /// The same for file 2.
        /// </summary>
        private void ClearSecondPanel()
        {
            SummaryGrid.Columns.Clear();
            SummaryGrid.Rows.Clear();
            SummaryPlot.Plot.Clear();
            SummaryPlot.Refresh();
            // Resets the file-2 counter the same way CycleTotal is reset for file 1.
            GroupBCount = 0;
            Button10.Enabled = false;
        }

        /// <summary>
        /// The listed units read the charge and discharge mAh arrays. Every other unit,
        /// including Ah, Ah/g, kWh/kg, kW/kg and mOhm, reads the Wh arrays.
        /// </summary>
        private bool ShowsCapacity()
        {
            // The match is exact and case-sensitive against the combo box text. Any text not
            // listed, including a differently spelled unit, falls to the Wh arrays. The literal
            // Electricity_Unit is also treated as a capacity unit here.
            return ComboBox07.Text == "Capacity [mAh]" || ComboBox07.Text == "Capacity_density [mAh/g]" || ComboBox07.Text == "Energy_Density [Wh/kg]" || ComboBox07.Text == "Power_Density [W/kg]" || ComboBox07.Text == "Resistance [Ohm]" || ComboBox07.Text == "Electricity_Unit";
        }
    }
}

using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;

namespace ChaDiModi
{
    public partial class Form1 : Form
    { 
        /// <summary>
        /// Builds every control, wires its handlers, then resumes suspended layouts in one pass.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            Label01 = new Label();
            Label02 = new Label();
            Label03 = new Label();
            Label04 = new Label();
            CheckBox01 = new CheckBox();
            Label05 = new Label();
            CheckBox02 = new CheckBox();
            CheckBox03 = new CheckBox();
            CheckBox04 = new CheckBox();
            CheckBox05 = new CheckBox();
            CheckBox06 = new CheckBox();
            RatedCapacityBox = new TextBox();
            RadioButton01 = new RadioButton();
            RadioButton02 = new RadioButton();
            RadioButton03 = new RadioButton();
            RadioButton08 = new RadioButton();
            RadioButton09 = new RadioButton();
            RadioButton10 = new RadioButton();
            CapacityMassBox = new TextBox();
            RadioButton11 = new RadioButton();
            RadioButton12 = new RadioButton();
            PowerMassBox = new TextBox();
            RadioButton13 = new RadioButton();
            RadioButton14 = new RadioButton();
            RadioButton15 = new RadioButton();
            EnergyMassBox = new TextBox();
            GroupAResultBox = new TextBox();
            GroupAPrimaryBox = new TextBox();
            GroupAAreaBox = new TextBox();
            GroupAMidBox = new TextBox();
            Label06 = new Label();
            GroupAEndBox = new TextBox();
            Label07 = new Label();
            GroupAStartBox = new TextBox();
            Label08 = new Label();
            GroupAModeTwoRadio = new RadioButton();
            Label09 = new Label();
            GroupASecondaryBox = new TextBox();
            Label10 = new Label();
            GroupAModeOneRadio = new RadioButton();
            GroupAModeFourRadio = new RadioButton();
            GroupAModeThreeRadio = new RadioButton();
            TextBox10 = new TextBox();
            Label11 = new Label();
            Button05 = new Button();
            TextBox19 = new TextBox();
            TextBox18 = new TextBox();
            Label22 = new Label();
            Label21 = new Label();
            Label19 = new Label();
            Label20 = new Label();
            Label18 = new Label();
            Label17 = new Label();
            GroupBox01 = new GroupBox();
            GroupBox02 = new GroupBox();
            GroupBox03 = new GroupBox();
            GroupBox04 = new GroupBox();
            Label15 = new Label();
            TextBox16 = new TextBox();
            Label16 = new Label();
            TextBox17 = new TextBox();
            Label14 = new Label();
            TextBox15 = new TextBox();
            TextBox13 = new TextBox();
            Label13 = new Label();
            Label12 = new Label();
            TextBox14 = new TextBox();
            Button07 = new Button();
            Button06 = new Button();
            Button02 = new Button();
            Button04 = new Button();
            Button01 = new Button();
            CyclePlot = new ScottPlot.FormsPlot();
            CycleGrid = new DataGridView();
            Button03 = new Button();
            OpenDialog = new OpenFileDialog();
            SaveDialog = new SaveFileDialog();
            CheckBox15 = new CheckBox();
            CheckBox16 = new CheckBox();
            CheckBox13 = new CheckBox();
            CheckBox14 = new CheckBox();
            Label51 = new Label();
            TextBox39 = new TextBox();
            Label46 = new Label();
            Label47 = new Label();
            Label23 = new Label();
            SummaryGrid = new DataGridView();
            SummaryPlot = new ScottPlot.FormsPlot();
            CheckBox17 = new CheckBox();
            CheckBox18 = new CheckBox();
            CheckBox19 = new CheckBox();
            CheckBox20 = new CheckBox();
            Label52 = new Label();
            TextBox40 = new TextBox();
            Label48 = new Label();
            Label49 = new Label();
            Label50 = new Label();
            Label24 = new Label();
            TextBox20 = new TextBox();
            TextBox21 = new TextBox();
            Label25 = new Label();
            Label26 = new Label();
            Label27 = new Label();
            Label28 = new Label();
            Label29 = new Label();
            TextBox22 = new TextBox();
            Label30 = new Label();
            Button08 = new Button();
            CheckBox07 = new CheckBox();
            CheckBox08 = new CheckBox();
            Label32 = new Label();
            CheckBox09 = new CheckBox();
            TextBox23 = new TextBox();
            CheckBox10 = new CheckBox();
            CheckBox11 = new CheckBox();
            Label33 = new Label();
            CheckBox12 = new CheckBox();
            TextBox24 = new TextBox();
            Label34 = new Label();
            Label35 = new Label();
            Label36 = new Label();
            Label37 = new Label();
            GroupBox05 = new GroupBox();
            RadioButton16 = new RadioButton();
            SecondPowerMassBox = new TextBox();
            RadioButton17 = new RadioButton();
            GroupBox06 = new GroupBox();
            SecondEnergyMassBox = new TextBox();
            RadioButton18 = new RadioButton();
            RadioButton19 = new RadioButton();
            RadioButton20 = new RadioButton();
            GroupBox07 = new GroupBox();
            RadioButton21 = new RadioButton();
            SecondCapacityMassBox = new TextBox();
            RadioButton22 = new RadioButton();
            RadioButton23 = new RadioButton();
            GroupBox08 = new GroupBox();
            SecondRatedCapacityBox = new TextBox();
            RadioButton24 = new RadioButton();
            RadioButton25 = new RadioButton();
            RadioButton26 = new RadioButton();
            GroupBResultBox = new TextBox();
            GroupBModeThreeRadio = new RadioButton();
            GroupBPrimaryBox = new TextBox();
            GroupBModeFourRadio = new RadioButton();
            GroupBAreaBox = new TextBox();
            GroupBModeOneRadio = new RadioButton();
            GroupBMidBox = new TextBox();
            Label38 = new Label();
            Label39 = new Label();
            GroupBSecondaryBox = new TextBox();
            GroupBEndBox = new TextBox();
            Label40 = new Label();
            Label41 = new Label();
            GroupBModeTwoRadio = new RadioButton();
            GroupBStartBox = new TextBox();
            Label42 = new Label();
            Button09 = new Button();
            Button10 = new Button();
            Button11 = new Button();
            Button12 = new Button();
            TextBox36 = new TextBox();
            Label43 = new Label();
            TextBox37 = new TextBox();
            Label44 = new Label();
            TextBox38 = new TextBox();
            Label45 = new Label();
            Label31 = new Label();
            TableLayoutA = new TableLayoutPanel();
            TableLayoutB = new TableLayoutPanel();
            TabControl02 = new TabControl();
            TabPage03 = new TabPage();
            TabPage04 = new TabPage();
            PanelMain = new Panel();
            ComboBox07 = new ComboBox();
            Label65 = new Label();
            TabControl01 = new TabControl();
            TabPage01 = new TabPage();
            ComboBox10 = new ComboBox();
            Label70 = new Label();
            Button13 = new Button();
            GroupBox13 = new GroupBox();
            Label66 = new Label();
            TextBox43 = new TextBox();
            Label67 = new Label();
            GroupACycleBox = new TextBox();
            ComboBox08 = new ComboBox();
            Label61 = new Label();
            Label62 = new Label();
            GroupBox11 = new GroupBox();
            GroupBox09 = new GroupBox();
            CheckBox23 = new CheckBox();
            Label57 = new Label();
            ComboBox05 = new ComboBox();
            CheckBox24 = new CheckBox();
            Label58 = new Label();
            TextBox41 = new TextBox();
            CheckBox21 = new CheckBox();
            Label54 = new Label();
            ComboBox01 = new ComboBox();
            ComboBox02 = new ComboBox();
            Label53 = new Label();
            TabPage02 = new TabPage();
            Button14 = new Button();
            GroupBox14 = new GroupBox();
            Label68 = new Label();
            TextBox45 = new TextBox();
            Label69 = new Label();
            GroupBCycleBox = new TextBox();
            ComboBox09 = new ComboBox();
            Label64 = new Label();
            Label63 = new Label();
            GroupBox12 = new GroupBox();
            GroupBox10 = new GroupBox();
            CheckBox25 = new CheckBox();
            Label59 = new Label();
            ComboBox06 = new ComboBox();
            CheckBox26 = new CheckBox();
            Label60 = new Label();
            TextBox42 = new TextBox();
            CheckBox22 = new CheckBox();
            Label55 = new Label();
            ComboBox03 = new ComboBox();
            ComboBox04 = new ComboBox();
            Label56 = new Label();
            ComboBox11 = new ComboBox();
            Label71 = new Label();
            GroupBox01.SuspendLayout();
            GroupBox02.SuspendLayout();
            GroupBox03.SuspendLayout();
            GroupBox04.SuspendLayout();
            ((ISupportInitialize)CycleGrid).BeginInit();
            ((ISupportInitialize)SummaryGrid).BeginInit();
            GroupBox05.SuspendLayout();
            GroupBox06.SuspendLayout();
            GroupBox07.SuspendLayout();
            GroupBox08.SuspendLayout();
            TableLayoutA.SuspendLayout();
            TableLayoutB.SuspendLayout();
            TabControl02.SuspendLayout();
            TabPage03.SuspendLayout();
            TabPage04.SuspendLayout();
            PanelMain.SuspendLayout();
            TabControl01.SuspendLayout();
            TabPage01.SuspendLayout();
            GroupBox13.SuspendLayout();
            GroupBox11.SuspendLayout();
            GroupBox09.SuspendLayout();
            TabPage02.SuspendLayout();
            GroupBox14.SuspendLayout();
            GroupBox12.SuspendLayout();
            GroupBox10.SuspendLayout();
            SuspendLayout();
            // 
            // Label01
            // 
            Label01.AutoSize = true;
            Label01.Location = new Point(88, 7);
            Label01.Name = ResourceStrings.GetString(38339);
            Label01.Size = new Size(41, 20);
            Label01.TabIndex = 0;
            Label01.Text = ResourceStrings.GetString(38348);
            // 
            // Label02
            // 
            Label02.AutoSize = true;
            Label02.Location = new Point(386, 194);
            Label02.Name = ResourceStrings.GetString(38359);
            Label02.Size = new Size(15, 20);
            Label02.TabIndex = 2;
            Label02.Text = ResourceStrings.GetString(38371);
            // 
            // Label03
            // 
            Label03.AutoSize = true;
            Label03.Location = new Point(364, 109);
            Label03.Name = ResourceStrings.GetString(38369);
            Label03.Size = new Size(160, 20);
            Label03.TabIndex = 4;
            Label03.Text = ResourceStrings.GetString(38378);
            // 
            // Label04
            // 
            Label04.AutoSize = true;
            Label04.Location = new Point(244, 192);
            Label04.Name = ResourceStrings.GetString(38272);
            Label04.Size = new Size(123, 20);
            Label04.TabIndex = 5;
            Label04.Text = ResourceStrings.GetString(38281);
            // 
            // CheckBox01
            // 
            CheckBox01.AutoSize = true;
            CheckBox01.Enabled = false;
            CheckBox01.Location = new Point(19, 109);
            CheckBox01.Name = ResourceStrings.GetString(38311);
            CheckBox01.Size = new Size(62, 24);
            CheckBox01.TabIndex = 6;
            CheckBox01.Text = ResourceStrings.GetString(38313);
            CheckBox01.UseVisualStyleBackColor = true;
            // 
            // Label05
            // 
            Label05.AutoSize = true;
            Label05.Location = new Point(18, 192);
            Label05.Name = ResourceStrings.GetString(38325);
            Label05.Size = new Size(140, 20);
            Label05.TabIndex = 7;
            Label05.Text = ResourceStrings.GetString(38334);
            // 
            // CheckBox02
            // 
            CheckBox02.AutoSize = true;
            CheckBox02.Enabled = false;
            CheckBox02.Location = new Point(19, 135);
            CheckBox02.Name = ResourceStrings.GetString(38219);
            CheckBox02.Size = new Size(53, 24);
            CheckBox02.TabIndex = 8;
            CheckBox02.Text = ResourceStrings.GetString(38238);
            CheckBox02.UseVisualStyleBackColor = true;
            // 
            // CheckBox03
            // 
            CheckBox03.AutoSize = true;
            CheckBox03.Enabled = false;
            CheckBox03.Location = new Point(82, 109);
            CheckBox03.Name = ResourceStrings.GetString(38235);
            CheckBox03.Size = new Size(54, 24);
            CheckBox03.TabIndex = 9;
            CheckBox03.Text = ResourceStrings.GetString(38254);
            CheckBox03.UseVisualStyleBackColor = true;
            // 
            // CheckBox04
            // 
            CheckBox04.AutoSize = true;
            CheckBox04.Enabled = false;
            CheckBox04.Location = new Point(154, 135);
            CheckBox04.Name = ResourceStrings.GetString(38251);
            CheckBox04.Size = new Size(103, 24);
            CheckBox04.TabIndex = 10;
            CheckBox04.Text = ResourceStrings.GetString(38150);
            CheckBox04.UseVisualStyleBackColor = true;
            // 
            // CheckBox05
            // 
            CheckBox05.AutoSize = true;
            CheckBox05.Enabled = false;
            CheckBox05.Location = new Point(293, 109);
            CheckBox05.Name = ResourceStrings.GetString(38155);
            CheckBox05.Size = new Size(75, 24);
            CheckBox05.TabIndex = 11;
            CheckBox05.Text = ResourceStrings.GetString(38172);
            CheckBox05.UseVisualStyleBackColor = true;
            // 
            // CheckBox06
            // 
            CheckBox06.AutoSize = true;
            CheckBox06.Enabled = false;
            CheckBox06.Location = new Point(293, 135);
            CheckBox06.Name = ResourceStrings.GetString(38182);
            CheckBox06.Size = new Size(75, 24);
            CheckBox06.TabIndex = 12;
            CheckBox06.Text = ResourceStrings.GetString(38199);
            CheckBox06.UseVisualStyleBackColor = true;
            // 
            // RatedCapacityBox
            // 
            RatedCapacityBox.Location = new Point(9, 23);
            RatedCapacityBox.Name = ResourceStrings.GetString(38193);
            RatedCapacityBox.Size = new Size(73, 27);
            RatedCapacityBox.TabIndex = 14;
            RatedCapacityBox.TextChanged += ValidateRatedCapacity;
            RatedCapacityBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton01
            // 
            RadioButton01.AutoSize = true;
            RadioButton01.Location = new Point(194, 24);
            RadioButton01.Name = ResourceStrings.GetString(39616);
            RadioButton01.Size = new Size(46, 24);
            RadioButton01.TabIndex = 15;
            RadioButton01.Text = ResourceStrings.GetString(39635);
            RadioButton01.UseVisualStyleBackColor = true;
            // 
            // RadioButton02
            // 
            RadioButton02.AutoSize = true;
            RadioButton02.Checked = true;
            RadioButton02.Location = new Point(149, 23);
            RadioButton02.Name = ResourceStrings.GetString(39632);
            RadioButton02.Size = new Size(39, 24);
            RadioButton02.TabIndex = 15;
            RadioButton02.TabStop = true;
            RadioButton02.Text = ResourceStrings.GetString(39652);
            RadioButton02.UseVisualStyleBackColor = true;
            // 
            // RadioButton03
            // 
            RadioButton03.AutoSize = true;
            RadioButton03.Location = new Point(91, 23);
            RadioButton03.Name = ResourceStrings.GetString(39650);
            RadioButton03.Size = new Size(52, 24);
            RadioButton03.TabIndex = 14;
            RadioButton03.Text = ResourceStrings.GetString(39669);
            RadioButton03.UseVisualStyleBackColor = true;
            // 
            // RadioButton08
            // 
            RadioButton08.AutoSize = true;
            RadioButton08.Location = new Point(197, 21);
            RadioButton08.Name = ResourceStrings.GetString(39666);
            RadioButton08.Size = new Size(46, 24);
            RadioButton08.TabIndex = 18;
            RadioButton08.Text = ResourceStrings.GetString(39635);
            RadioButton08.UseVisualStyleBackColor = true;
            // 
            // RadioButton09
            // 
            RadioButton09.AutoSize = true;
            RadioButton09.Checked = true;
            RadioButton09.Location = new Point(155, 21);
            RadioButton09.Name = ResourceStrings.GetString(39557);
            RadioButton09.Size = new Size(39, 24);
            RadioButton09.TabIndex = 17;
            RadioButton09.TabStop = true;
            RadioButton09.Text = ResourceStrings.GetString(39652);
            RadioButton09.UseVisualStyleBackColor = true;
            // 
            // RadioButton10
            // 
            RadioButton10.AutoSize = true;
            RadioButton10.Location = new Point(98, 20);
            RadioButton10.Name = ResourceStrings.GetString(39561);
            RadioButton10.Size = new Size(52, 24);
            RadioButton10.TabIndex = 16;
            RadioButton10.Text = ResourceStrings.GetString(39669);
            RadioButton10.UseVisualStyleBackColor = true;
            // 
            // CapacityMassBox
            // 
            CapacityMassBox.Location = new Point(13, 20);
            CapacityMassBox.Name = ResourceStrings.GetString(39580);
            CapacityMassBox.Size = new Size(73, 27);
            CapacityMassBox.TabIndex = 14;
            CapacityMassBox.TextChanged += ValidateCapacityMass;
            CapacityMassBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton11
            // 
            RadioButton11.AutoSize = true;
            RadioButton11.Location = new Point(153, 24);
            RadioButton11.Name = ResourceStrings.GetString(39595);
            RadioButton11.Size = new Size(37, 24);
            RadioButton11.TabIndex = 17;
            RadioButton11.Text = ResourceStrings.GetString(39495);
            RadioButton11.UseVisualStyleBackColor = true;
            // 
            // RadioButton12
            // 
            RadioButton12.AutoSize = true;
            RadioButton12.Checked = true;
            RadioButton12.Location = new Point(95, 23);
            RadioButton12.Name = ResourceStrings.GetString(39493);
            RadioButton12.Size = new Size(44, 24);
            RadioButton12.TabIndex = 16;
            RadioButton12.TabStop = true;
            RadioButton12.Text = ResourceStrings.GetString(39504);
            RadioButton12.UseVisualStyleBackColor = true;
            // 
            // PowerMassBox
            // 
            PowerMassBox.Location = new Point(11, 23);
            PowerMassBox.Name = ResourceStrings.GetString(39517);
            PowerMassBox.Size = new Size(73, 27);
            PowerMassBox.TabIndex = 14;
            PowerMassBox.TextChanged += ValidatePowerMass;
            PowerMassBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton13
            // 
            RadioButton13.AutoSize = true;
            RadioButton13.Location = new Point(194, 23);
            RadioButton13.Name = ResourceStrings.GetString(39531);
            RadioButton13.Size = new Size(46, 24);
            RadioButton13.TabIndex = 18;
            RadioButton13.Text = ResourceStrings.GetString(39635);
            RadioButton13.UseVisualStyleBackColor = true;
            // 
            // RadioButton14
            // 
            RadioButton14.AutoSize = true;
            RadioButton14.Checked = true;
            RadioButton14.Location = new Point(149, 23);
            RadioButton14.Name = ResourceStrings.GetString(39430);
            RadioButton14.Size = new Size(39, 24);
            RadioButton14.TabIndex = 17;
            RadioButton14.TabStop = true;
            RadioButton14.Text = ResourceStrings.GetString(39652);
            RadioButton14.UseVisualStyleBackColor = true;
            // 
            // RadioButton15
            // 
            RadioButton15.AutoSize = true;
            RadioButton15.Location = new Point(91, 23);
            RadioButton15.Name = ResourceStrings.GetString(39442);
            RadioButton15.Size = new Size(52, 24);
            RadioButton15.TabIndex = 16;
            RadioButton15.Text = ResourceStrings.GetString(39669);
            RadioButton15.UseVisualStyleBackColor = true;
            // 
            // EnergyMassBox
            // 
            EnergyMassBox.Location = new Point(9, 23);
            EnergyMassBox.Name = ResourceStrings.GetString(39469);
            EnergyMassBox.Size = new Size(73, 27);
            EnergyMassBox.TabIndex = 14;
            EnergyMassBox.TextChanged += ValidateEnergyMass;
            EnergyMassBox.KeyPress += FilterDecimalKeys;
            // 
            // GroupAResultBox
            // 
            GroupAResultBox.BackColor = SystemColors.Control;
            GroupAResultBox.BorderStyle = BorderStyle.None;
            GroupAResultBox.Enabled = false;
            GroupAResultBox.Location = new Point(410, 79);
            GroupAResultBox.Name = ResourceStrings.GetString(39483);
            GroupAResultBox.Size = new Size(70, 20);
            GroupAResultBox.TabIndex = 98;
            GroupAResultBox.Text = ResourceStrings.GetString(39903);
            GroupAResultBox.TextAlign = HorizontalAlignment.Right;
            // 
            // GroupAPrimaryBox
            // 
            GroupAPrimaryBox.Location = new Point(158, 114);
            GroupAPrimaryBox.Name = ResourceStrings.GetString(39899);
            GroupAPrimaryBox.Size = new Size(73, 27);
            GroupAPrimaryBox.TabIndex = 20;
            GroupAPrimaryBox.KeyPress += FilterDecimalKeys;
            // 
            // GroupAAreaBox
            // 
            GroupAAreaBox.BackColor = SystemColors.Control;
            GroupAAreaBox.BorderStyle = BorderStyle.None;
            GroupAAreaBox.Enabled = false;
            GroupAAreaBox.ForeColor = Color.Black;
            GroupAAreaBox.Location = new Point(408, 39);
            GroupAAreaBox.Name = ResourceStrings.GetString(39926);
            GroupAAreaBox.ReadOnly = true;
            GroupAAreaBox.Size = new Size(70, 20);
            GroupAAreaBox.TabIndex = 97;
            GroupAAreaBox.Text = ResourceStrings.GetString(39903);
            GroupAAreaBox.TextAlign = HorizontalAlignment.Right;
            // 
            // GroupAMidBox
            // 
            GroupAMidBox.Location = new Point(184, 73);
            GroupAMidBox.Name = ResourceStrings.GetString(39817);
            GroupAMidBox.Size = new Size(57, 27);
            GroupAMidBox.TabIndex = 19;
            GroupAMidBox.TextChanged += CalculateGroupAResult;
            GroupAMidBox.KeyPress += FilterDecimalKeys;
            // 
            // Label06
            // 
            Label06.AutoSize = true;
            Label06.Location = new Point(389, 79);
            Label06.Name = ResourceStrings.GetString(39855);
            Label06.Size = new Size(177, 20);
            Label06.TabIndex = 96;
            Label06.Text = ResourceStrings.GetString(39863);
            // 
            // GroupAEndBox
            // 
            GroupAEndBox.Location = new Point(304, 73);
            GroupAEndBox.Name = ResourceStrings.GetString(39762);
            GroupAEndBox.Size = new Size(73, 27);
            GroupAEndBox.TabIndex = 18;
            GroupAEndBox.TextChanged += CalculateGroupAResult;
            GroupAEndBox.KeyPress += FilterDecimalKeys;
            // 
            // Label07
            // 
            Label07.AutoSize = true;
            Label07.Location = new Point(389, 43);
            Label07.Name = ResourceStrings.GetString(39784);
            Label07.Size = new Size(177, 20);
            Label07.TabIndex = 95;
            Label07.Text = ResourceStrings.GetString(39863);
            // 
            // GroupAStartBox
            // 
            GroupAStartBox.Location = new Point(65, 71);
            GroupAStartBox.Name = ResourceStrings.GetString(39792);
            GroupAStartBox.Size = new Size(58, 27);
            GroupAStartBox.TabIndex = 17;
            GroupAStartBox.TextChanged += CalculateGroupAResult;
            GroupAStartBox.KeyPress += FilterDecimalKeys;
            // 
            // Label08
            // 
            Label08.AutoSize = true;
            Label08.Location = new Point(240, 77);
            Label08.Name = ResourceStrings.GetString(39702);
            Label08.Size = new Size(61, 20);
            Label08.TabIndex = 94;
            Label08.Text = ResourceStrings.GetString(39710);
            // 
            // GroupAModeTwoRadio
            // 
            GroupAModeTwoRadio.AutoSize = true;
            GroupAModeTwoRadio.Location = new Point(91, 114);
            GroupAModeTwoRadio.Name = ResourceStrings.GetString(39717);
            GroupAModeTwoRadio.Size = new Size(61, 24);
            GroupAModeTwoRadio.TabIndex = 16;
            GroupAModeTwoRadio.Text = ResourceStrings.GetString(39741);
            GroupAModeTwoRadio.UseVisualStyleBackColor = true;
            GroupAModeTwoRadio.CheckedChanged += UpdateGroupAFields;
            // 
            // Label09
            // 
            Label09.AutoSize = true;
            Label09.Location = new Point(124, 77);
            Label09.Name = ResourceStrings.GetString(39737);
            Label09.Size = new Size(61, 20);
            Label09.TabIndex = 93;
            Label09.Text = ResourceStrings.GetString(39710);
            // 
            // GroupASecondaryBox
            // 
            GroupASecondaryBox.Location = new Point(66, 31);
            GroupASecondaryBox.Name = ResourceStrings.GetString(39105);
            GroupASecondaryBox.Size = new Size(73, 27);
            GroupASecondaryBox.TabIndex = 14;
            GroupASecondaryBox.TextChanged += CalculateGroupAArea;
            GroupASecondaryBox.KeyPress += FilterDecimalKeys;
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(140, 37);
            Label10.Name = ResourceStrings.GetString(39128);
            Label10.Size = new Size(45, 20);
            Label10.TabIndex = 92;
            Label10.Text = ResourceStrings.GetString(39136);
            // 
            // GroupAModeOneRadio
            // 
            GroupAModeOneRadio.AutoSize = true;
            GroupAModeOneRadio.Location = new Point(16, 114);
            GroupAModeOneRadio.Name = ResourceStrings.GetString(39147);
            GroupAModeOneRadio.Size = new Size(68, 24);
            GroupAModeOneRadio.TabIndex = 15;
            GroupAModeOneRadio.Text = ResourceStrings.GetString(39042);
            GroupAModeOneRadio.UseVisualStyleBackColor = true;
            GroupAModeOneRadio.CheckedChanged += UpdateGroupAFields;
            // 
            // GroupAModeFourRadio
            // 
            GroupAModeFourRadio.AutoSize = true;
            GroupAModeFourRadio.Location = new Point(16, 74);
            GroupAModeFourRadio.Name = ResourceStrings.GetString(39053);
            GroupAModeFourRadio.Size = new Size(45, 24);
            GroupAModeFourRadio.TabIndex = 15;
            GroupAModeFourRadio.Text = ResourceStrings.GetString(39077);
            GroupAModeFourRadio.UseVisualStyleBackColor = true;
            GroupAModeFourRadio.CheckedChanged += UpdateGroupAFields;
            // 
            // GroupAModeThreeRadio
            // 
            GroupAModeThreeRadio.AutoSize = true;
            GroupAModeThreeRadio.Checked = true;
            GroupAModeThreeRadio.Font = new Font(ResourceStrings.GetString(39073), 10.8F);
            GroupAModeThreeRadio.Location = new Point(16, 31);
            GroupAModeThreeRadio.Name = ResourceStrings.GetString(39089);
            GroupAModeThreeRadio.Size = new Size(49, 27);
            GroupAModeThreeRadio.TabIndex = 14;
            GroupAModeThreeRadio.TabStop = true;
            GroupAModeThreeRadio.Text = ResourceStrings.GetString(38984);
            GroupAModeThreeRadio.UseVisualStyleBackColor = true;
            GroupAModeThreeRadio.CheckedChanged += UpdateGroupAFields;
            // 
            // TextBox10
            // 
            TextBox10.Location = new Point(135, 14);
            TextBox10.Name = ResourceStrings.GetString(38997);
            TextBox10.Size = new Size(412, 27);
            TextBox10.TabIndex = 19;
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new Point(213, 196);
            Label11.Name = ResourceStrings.GetString(39013);
            Label11.Size = new Size(18, 20);
            Label11.TabIndex = 21;
            Label11.Text = ResourceStrings.GetString(39022);
            // 
            // Button05
            // 
            Button05.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button05.Location = new Point(542, 807);
            Button05.Name = ResourceStrings.GetString(39020);
            Button05.Size = new Size(105, 32);
            Button05.TabIndex = 29;
            Button05.Text = ResourceStrings.GetString(39026);
            Button05.TextAlign = ContentAlignment.TopCenter;
            Button05.UseVisualStyleBackColor = true;
            Button05.Click += ShowAbout;
            // 
            // TextBox19
            // 
            TextBox19.BackColor = SystemColors.Control;
            TextBox19.BorderStyle = BorderStyle.None;
            TextBox19.Location = new Point(506, 134);
            TextBox19.Name = ResourceStrings.GetString(39036);
            TextBox19.ReadOnly = true;
            TextBox19.Size = new Size(30, 20);
            TextBox19.TabIndex = 57;
            TextBox19.TextAlign = HorizontalAlignment.Center;
            // 
            // TextBox18
            // 
            TextBox18.BackColor = SystemColors.Control;
            TextBox18.BorderStyle = BorderStyle.None;
            TextBox18.Location = new Point(449, 134);
            TextBox18.Name = ResourceStrings.GetString(38926);
            TextBox18.ReadOnly = true;
            TextBox18.Size = new Size(35, 20);
            TextBox18.TabIndex = 56;
            TextBox18.TextAlign = HorizontalAlignment.Center;
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new Point(370, 74);
            Label22.Name = ResourceStrings.GetString(38928);
            Label22.Size = new Size(15, 20);
            Label22.TabIndex = 55;
            Label22.Text = ResourceStrings.GetString(38371);
            Label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new Point(320, 49);
            Label21.Name = ResourceStrings.GetString(38958);
            Label21.Size = new Size(119, 20);
            Label21.TabIndex = 54;
            Label21.Text = ResourceStrings.GetString(38966);
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(350, 224);
            Label19.Name = ResourceStrings.GetString(39363);
            Label19.Size = new Size(14, 20);
            Label19.TabIndex = 53;
            Label19.Text = ResourceStrings.GetString(39371);
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new Point(182, 224);
            Label20.Name = ResourceStrings.GetString(39369);
            Label20.Size = new Size(14, 20);
            Label20.TabIndex = 52;
            Label20.Text = ResourceStrings.GetString(39377);
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new Point(363, 133);
            Label18.Name = ResourceStrings.GetString(39391);
            Label18.Size = new Size(85, 20);
            Label18.TabIndex = 48;
            Label18.Text = ResourceStrings.GetString(39399);
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new Point(198, 225);
            Label17.Name = ResourceStrings.GetString(39404);
            Label17.Size = new Size(152, 20);
            Label17.TabIndex = 47;
            Label17.Text = ResourceStrings.GetString(39418);
            // 
            // GroupBox01
            // 
            GroupBox01.Controls.Add(RadioButton11);
            GroupBox01.Controls.Add(PowerMassBox);
            GroupBox01.Controls.Add(RadioButton12);
            GroupBox01.Location = new Point(304, 320);
            GroupBox01.Name = ResourceStrings.GetString(39318);
            GroupBox01.Size = new Size(280, 56);
            GroupBox01.TabIndex = 33;
            GroupBox01.TabStop = false;
            GroupBox01.Text = ResourceStrings.GetString(39324);
            // 
            // GroupBox02
            // 
            GroupBox02.Controls.Add(EnergyMassBox);
            GroupBox02.Controls.Add(RadioButton13);
            GroupBox02.Controls.Add(RadioButton15);
            GroupBox02.Controls.Add(RadioButton14);
            GroupBox02.Location = new Point(16, 320);
            GroupBox02.Name = ResourceStrings.GetString(39328);
            GroupBox02.Size = new Size(280, 56);
            GroupBox02.TabIndex = 32;
            GroupBox02.TabStop = false;
            GroupBox02.Text = ResourceStrings.GetString(39350);
            // 
            // GroupBox03
            // 
            GroupBox03.Controls.Add(RadioButton08);
            GroupBox03.Controls.Add(CapacityMassBox);
            GroupBox03.Controls.Add(RadioButton10);
            GroupBox03.Controls.Add(RadioButton09);
            GroupBox03.Location = new Point(301, 261);
            GroupBox03.Name = ResourceStrings.GetString(39354);
            GroupBox03.Size = new Size(280, 56);
            GroupBox03.TabIndex = 31;
            GroupBox03.TabStop = false;
            GroupBox03.Text = ResourceStrings.GetString(39232);
            // 
            // GroupBox04
            // 
            GroupBox04.Controls.Add(RatedCapacityBox);
            GroupBox04.Controls.Add(RadioButton01);
            GroupBox04.Controls.Add(RadioButton03);
            GroupBox04.Controls.Add(RadioButton02);
            GroupBox04.Location = new Point(16, 261);
            GroupBox04.Name = ResourceStrings.GetString(39242);
            GroupBox04.Size = new Size(280, 56);
            GroupBox04.TabIndex = 18;
            GroupBox04.TabStop = false;
            GroupBox04.Text = ResourceStrings.GetString(39248);
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new Point(290, 715);
            Label15.Name = ResourceStrings.GetString(39256);
            Label15.Size = new Size(42, 20);
            Label15.TabIndex = 46;
            Label15.Text = ResourceStrings.GetString(39264);
            // 
            // TextBox16
            // 
            TextBox16.BorderStyle = BorderStyle.None;
            TextBox16.Location = new Point(247, 713);
            TextBox16.Name = ResourceStrings.GetString(39274);
            TextBox16.ReadOnly = true;
            TextBox16.Size = new Size(40, 20);
            TextBox16.TabIndex = 45;
            TextBox16.TextAlign = HorizontalAlignment.Right;
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Font = new Font(ResourceStrings.GetString(39173), 10.8F);
            Label16.Location = new Point(193, 713);
            Label16.Name = ResourceStrings.GetString(39176);
            Label16.Size = new Size(24, 25);
            Label16.TabIndex = 44;
            Label16.Text = ResourceStrings.GetString(39184);
            // 
            // TextBox17
            // 
            TextBox17.Location = new Point(138, 710);
            TextBox17.Name = ResourceStrings.GetString(39198);
            TextBox17.Size = new Size(50, 27);
            TextBox17.TabIndex = 43;
            TextBox17.TextChanged += IncrementFirst;
            TextBox17.KeyPress += FilterDigitKeys;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new Point(272, 671);
            Label14.Name = ResourceStrings.GetString(39209);
            Label14.Size = new Size(42, 20);
            Label14.TabIndex = 42;
            Label14.Text = ResourceStrings.GetString(39264);
            // 
            // TextBox15
            // 
            TextBox15.Location = new Point(214, 668);
            TextBox15.Name = ResourceStrings.GetString(39217);
            TextBox15.Size = new Size(50, 27);
            TextBox15.TabIndex = 41;
            TextBox15.KeyPress += FilterDigitKeys;
            // 
            // TextBox13
            // 
            TextBox13.BackColor = SystemColors.Control;
            TextBox13.BorderStyle = BorderStyle.None;
            TextBox13.Location = new Point(158, 194);
            TextBox13.Name = ResourceStrings.GetString(40653);
            TextBox13.ReadOnly = true;
            TextBox13.Size = new Size(45, 20);
            TextBox13.TabIndex = 31;
            TextBox13.Text = ResourceStrings.GetString(40676);
            TextBox13.TextAlign = HorizontalAlignment.Right;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(18, 225);
            Label13.Name = ResourceStrings.GetString(40685);
            Label13.Size = new Size(169, 20);
            Label13.TabIndex = 37;
            Label13.Text = ResourceStrings.GetString(40693);
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(426, 192);
            Label12.Name = ResourceStrings.GetString(40590);
            Label12.Size = new Size(78, 20);
            Label12.TabIndex = 33;
            Label12.Text = ResourceStrings.GetString(40599);
            // 
            // TextBox14
            // 
            TextBox14.BackColor = SystemColors.Control;
            TextBox14.BorderStyle = BorderStyle.None;
            TextBox14.Location = new Point(445, 109);
            TextBox14.Name = ResourceStrings.GetString(40604);
            TextBox14.ReadOnly = true;
            TextBox14.Size = new Size(27, 20);
            TextBox14.TabIndex = 32;
            TextBox14.Text = ResourceStrings.GetString(38371);
            TextBox14.TextAlign = HorizontalAlignment.Right;
            // 
            // Button07
            // 
            Button07.Enabled = false;
            Button07.Location = new Point(387, 694);
            Button07.Name = ResourceStrings.GetString(40617);
            Button07.Size = new Size(100, 29);
            Button07.TabIndex = 30;
            Button07.Text = ResourceStrings.GetString(40638);
            Button07.UseVisualStyleBackColor = true;
            Button07.Click += UndoFirst;
            // 
            // Button06
            // 
            Button06.Location = new Point(16, 711);
            Button06.Name = ResourceStrings.GetString(40633);
            Button06.Size = new Size(79, 29);
            Button06.TabIndex = 29;
            Button06.Text = ResourceStrings.GetString(40533);
            Button06.UseVisualStyleBackColor = true;
            Button06.Click += MergeFirstSteps;
            // 
            // Button02
            // 
            Button02.Location = new Point(387, 729);
            Button02.Name = ResourceStrings.GetString(40541);
            Button02.Size = new Size(100, 29);
            Button02.TabIndex = 28;
            Button02.Text = ResourceStrings.GetString(40559);
            Button02.UseVisualStyleBackColor = true;
            Button02.Click += OnGroupAApply;
            // 
            // Button04
            // 
            Button04.Location = new Point(18, 666);
            Button04.Name = ResourceStrings.GetString(40564);
            Button04.Size = new Size(77, 29);
            Button04.TabIndex = 26;
            Button04.Text = ResourceStrings.GetString(40449);
            Button04.UseVisualStyleBackColor = true;
            Button04.Click += SelectFirstStep;
            // 
            // Button01
            // 
            Button01.Location = new Point(15, 14);
            Button01.Name = ResourceStrings.GetString(40458);
            Button01.Size = new Size(67, 29);
            Button01.TabIndex = 23;
            Button01.Text = ResourceStrings.GetString(40474);
            Button01.UseVisualStyleBackColor = true;
            Button01.Click += BrowseFirstFile;
            // 
            // CyclePlot
            // 
            CyclePlot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CyclePlot.Location = new Point(5, 4);
            CyclePlot.Margin = new Padding(5, 4, 5, 4);
            CyclePlot.Name = ResourceStrings.GetString(40485);
            CyclePlot.Size = new Size(571, 391);
            CyclePlot.TabIndex = 25;
            // 
            // CycleGrid
            // 
            CycleGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CycleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            CycleGrid.Location = new Point(6, 6);
            CycleGrid.Name = ResourceStrings.GetString(40489);
            CycleGrid.RowHeadersWidth = 51;
            CycleGrid.Size = new Size(329, 753);
            CycleGrid.TabIndex = 24;
            // 
            // Button03
            // 
            Button03.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button03.Location = new Point(1383, 807);
            Button03.Name = ResourceStrings.GetString(40507);
            Button03.Size = new Size(206, 32);
            Button03.TabIndex = 27;
            Button03.Text = ResourceStrings.GetString(40908);
            Button03.UseVisualStyleBackColor = true;
            Button03.Click += JoinFiles;
            // 
            // OpenDialog
            // 
            OpenDialog.FileName = ResourceStrings.GetString(40926);
            // 
            // CheckBox15
            // 
            CheckBox15.AutoSize = true;
            CheckBox15.Enabled = false;
            CheckBox15.Location = new Point(154, 109);
            CheckBox15.Name = ResourceStrings.GetString(40942);
            CheckBox15.Size = new Size(120, 24);
            CheckBox15.TabIndex = 68;
            CheckBox15.Text = ResourceStrings.GetString(40839);
            CheckBox15.UseVisualStyleBackColor = true;
            // 
            // CheckBox16
            // 
            CheckBox16.AutoSize = true;
            CheckBox16.Enabled = false;
            CheckBox16.Location = new Point(82, 161);
            CheckBox16.Name = ResourceStrings.GetString(40842);
            CheckBox16.Size = new Size(64, 24);
            CheckBox16.TabIndex = 67;
            CheckBox16.Text = ResourceStrings.GetString(40859);
            CheckBox16.UseVisualStyleBackColor = true;
            // 
            // CheckBox13
            // 
            CheckBox13.AutoSize = true;
            CheckBox13.Enabled = false;
            CheckBox13.Location = new Point(82, 135);
            CheckBox13.Name = ResourceStrings.GetString(40870);
            CheckBox13.Size = new Size(70, 24);
            CheckBox13.TabIndex = 66;
            CheckBox13.Text = ResourceStrings.GetString(40887);
            CheckBox13.UseVisualStyleBackColor = true;
            // 
            // CheckBox14
            // 
            CheckBox14.AutoSize = true;
            CheckBox14.Enabled = false;
            CheckBox14.Location = new Point(154, 161);
            CheckBox14.Name = ResourceStrings.GetString(40881);
            CheckBox14.Size = new Size(122, 24);
            CheckBox14.TabIndex = 65;
            CheckBox14.Text = ResourceStrings.GetString(40770);
            CheckBox14.UseVisualStyleBackColor = true;
            // 
            // Label51
            // 
            Label51.AutoSize = true;
            Label51.Location = new Point(387, 671);
            Label51.Name = ResourceStrings.GetString(40789);
            Label51.Size = new Size(117, 20);
            Label51.TabIndex = 64;
            Label51.Text = ResourceStrings.GetString(40797);
            // 
            // TextBox39
            // 
            TextBox39.Location = new Point(518, 668);
            TextBox39.Name = ResourceStrings.GetString(40813);
            TextBox39.Size = new Size(76, 27);
            TextBox39.TabIndex = 63;
            TextBox39.KeyPress += FilterIntegerKeys;
            // 
            // Label46
            // 
            Label46.AutoSize = true;
            Label46.Location = new Point(538, 136);
            Label46.Name = ResourceStrings.GetString(40831);
            Label46.Size = new Size(45, 20);
            Label46.TabIndex = 62;
            Label46.Text = ResourceStrings.GetString(40711);
            // 
            // Label47
            // 
            Label47.AutoSize = true;
            Label47.Location = new Point(485, 135);
            Label47.Name = ResourceStrings.GetString(40706);
            Label47.Size = new Size(16, 20);
            Label47.TabIndex = 61;
            Label47.Text = ResourceStrings.GetString(40714);
            // 
            // Label23
            // 
            Label23.AutoSize = true;
            Label23.Location = new Point(88, 26);
            Label23.Name = ResourceStrings.GetString(40712);
            Label23.Size = new Size(49, 20);
            Label23.TabIndex = 59;
            Label23.Text = ResourceStrings.GetString(40720);
            // 
            // SummaryGrid
            // 
            SummaryGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SummaryGrid.Location = new Point(6, 6);
            SummaryGrid.Name = ResourceStrings.GetString(40731);
            SummaryGrid.RowHeadersWidth = 51;
            SummaryGrid.Size = new Size(329, 753);
            SummaryGrid.TabIndex = 27;
            // 
            // SummaryPlot
            // 
            SummaryPlot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SummaryPlot.Location = new Point(5, 403);
            SummaryPlot.Margin = new Padding(5, 4, 5, 4);
            SummaryPlot.Name = ResourceStrings.GetString(40749);
            SummaryPlot.Size = new Size(571, 391);
            SummaryPlot.TabIndex = 28;
            // 
            // CheckBox17
            // 
            CheckBox17.AutoSize = true;
            CheckBox17.Enabled = false;
            CheckBox17.Location = new Point(154, 109);
            CheckBox17.Name = ResourceStrings.GetString(40753);
            CheckBox17.Size = new Size(120, 24);
            CheckBox17.TabIndex = 104;
            CheckBox17.Text = ResourceStrings.GetString(40839);
            CheckBox17.UseVisualStyleBackColor = true;
            // 
            // CheckBox18
            // 
            CheckBox18.AutoSize = true;
            CheckBox18.Enabled = false;
            CheckBox18.Location = new Point(82, 161);
            CheckBox18.Name = ResourceStrings.GetString(40138);
            CheckBox18.Size = new Size(64, 24);
            CheckBox18.TabIndex = 103;
            CheckBox18.Text = ResourceStrings.GetString(40859);
            CheckBox18.UseVisualStyleBackColor = true;
            // 
            // CheckBox19
            // 
            CheckBox19.AutoSize = true;
            CheckBox19.Enabled = false;
            CheckBox19.Location = new Point(82, 135);
            CheckBox19.Name = ResourceStrings.GetString(40155);
            CheckBox19.Size = new Size(70, 24);
            CheckBox19.TabIndex = 102;
            CheckBox19.Text = ResourceStrings.GetString(40887);
            CheckBox19.UseVisualStyleBackColor = true;
            // 
            // CheckBox20
            // 
            CheckBox20.AutoSize = true;
            CheckBox20.Enabled = false;
            CheckBox20.Location = new Point(154, 161);
            CheckBox20.Name = ResourceStrings.GetString(40172);
            CheckBox20.Size = new Size(122, 24);
            CheckBox20.TabIndex = 101;
            CheckBox20.Text = ResourceStrings.GetString(40770);
            CheckBox20.UseVisualStyleBackColor = true;
            // 
            // Label52
            // 
            Label52.AutoSize = true;
            Label52.Location = new Point(387, 671);
            Label52.Name = ResourceStrings.GetString(40189);
            Label52.Size = new Size(117, 20);
            Label52.TabIndex = 100;
            Label52.Text = ResourceStrings.GetString(40797);
            // 
            // TextBox40
            // 
            TextBox40.Location = new Point(519, 668);
            TextBox40.Name = ResourceStrings.GetString(40069);
            TextBox40.Size = new Size(76, 27);
            TextBox40.TabIndex = 99;
            // 
            // Label48
            // 
            Label48.AutoSize = true;
            Label48.Location = new Point(541, 133);
            Label48.Name = ResourceStrings.GetString(40087);
            Label48.Size = new Size(45, 20);
            Label48.TabIndex = 98;
            Label48.Text = ResourceStrings.GetString(40711);
            // 
            // Label49
            // 
            Label49.AutoSize = true;
            Label49.Location = new Point(488, 135);
            Label49.Name = ResourceStrings.GetString(40095);
            Label49.Size = new Size(16, 20);
            Label49.TabIndex = 97;
            Label49.Text = ResourceStrings.GetString(40714);
            // 
            // Label50
            // 
            Label50.AutoSize = true;
            Label50.Location = new Point(365, 133);
            Label50.Name = ResourceStrings.GetString(40103);
            Label50.Size = new Size(85, 20);
            Label50.TabIndex = 96;
            Label50.Text = ResourceStrings.GetString(39399);
            // 
            // Label24
            // 
            Label24.AutoSize = true;
            Label24.Location = new Point(88, 26);
            Label24.Name = ResourceStrings.GetString(40111);
            Label24.Size = new Size(49, 20);
            Label24.TabIndex = 94;
            Label24.Text = ResourceStrings.GetString(40720);
            // 
            // TextBox20
            // 
            TextBox20.BackColor = SystemColors.Control;
            TextBox20.BorderStyle = BorderStyle.None;
            TextBox20.Location = new Point(507, 134);
            TextBox20.Name = ResourceStrings.GetString(40119);
            TextBox20.ReadOnly = true;
            TextBox20.Size = new Size(30, 20);
            TextBox20.TabIndex = 92;
            TextBox20.TextAlign = HorizontalAlignment.Center;
            // 
            // TextBox21
            // 
            TextBox21.BackColor = SystemColors.Control;
            TextBox21.BorderStyle = BorderStyle.None;
            TextBox21.Location = new Point(449, 134);
            TextBox21.Name = ResourceStrings.GetString(40121);
            TextBox21.ReadOnly = true;
            TextBox21.Size = new Size(35, 20);
            TextBox21.TabIndex = 91;
            TextBox21.TextAlign = HorizontalAlignment.Center;
            // 
            // Label25
            // 
            Label25.AutoSize = true;
            Label25.Location = new Point(370, 74);
            Label25.Name = ResourceStrings.GetString(40011);
            Label25.Size = new Size(15, 20);
            Label25.TabIndex = 90;
            Label25.Text = ResourceStrings.GetString(38371);
            Label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Location = new Point(320, 49);
            Label26.Name = ResourceStrings.GetString(40025);
            Label26.Size = new Size(119, 20);
            Label26.TabIndex = 89;
            Label26.Text = ResourceStrings.GetString(38966);
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Location = new Point(350, 226);
            Label27.Name = ResourceStrings.GetString(40033);
            Label27.Size = new Size(14, 20);
            Label27.TabIndex = 88;
            Label27.Text = ResourceStrings.GetString(39371);
            // 
            // Label28
            // 
            Label28.AutoSize = true;
            Label28.Location = new Point(183, 225);
            Label28.Name = ResourceStrings.GetString(40041);
            Label28.Size = new Size(14, 20);
            Label28.TabIndex = 87;
            Label28.Text = ResourceStrings.GetString(39377);
            // 
            // Label29
            // 
            Label29.AutoSize = true;
            Label29.Location = new Point(198, 225);
            Label29.Name = ResourceStrings.GetString(40049);
            Label29.Size = new Size(152, 20);
            Label29.TabIndex = 84;
            Label29.Text = ResourceStrings.GetString(39418);
            // 
            // TextBox22
            // 
            TextBox22.BackColor = SystemColors.Control;
            TextBox22.BorderStyle = BorderStyle.None;
            TextBox22.Location = new Point(162, 194);
            TextBox22.Name = ResourceStrings.GetString(39951);
            TextBox22.ReadOnly = true;
            TextBox22.Size = new Size(45, 20);
            TextBox22.TabIndex = 75;
            TextBox22.Text = ResourceStrings.GetString(40676);
            TextBox22.TextAlign = HorizontalAlignment.Right;
            // 
            // Label30
            // 
            Label30.AutoSize = true;
            Label30.Location = new Point(18, 225);
            Label30.Name = ResourceStrings.GetString(39974);
            Label30.Size = new Size(169, 20);
            Label30.TabIndex = 81;
            Label30.Text = ResourceStrings.GetString(40693);
            // 
            // Button08
            // 
            Button08.Location = new Point(15, 14);
            Button08.Name = ResourceStrings.GetString(39982);
            Button08.Size = new Size(67, 29);
            Button08.TabIndex = 74;
            Button08.Text = ResourceStrings.GetString(40474);
            Button08.UseVisualStyleBackColor = true;
            Button08.Click += BrowseSecondFile;
            // 
            // CheckBox07
            // 
            CheckBox07.AutoSize = true;
            CheckBox07.Enabled = false;
            CheckBox07.Location = new Point(293, 135);
            CheckBox07.Name = ResourceStrings.GetString(39998);
            CheckBox07.Size = new Size(75, 24);
            CheckBox07.TabIndex = 71;
            CheckBox07.Text = ResourceStrings.GetString(38199);
            CheckBox07.UseVisualStyleBackColor = true;
            // 
            // CheckBox08
            // 
            CheckBox08.AutoSize = true;
            CheckBox08.Enabled = false;
            CheckBox08.Location = new Point(293, 109);
            CheckBox08.Name = ResourceStrings.GetString(40399);
            CheckBox08.Size = new Size(75, 24);
            CheckBox08.TabIndex = 70;
            CheckBox08.Text = ResourceStrings.GetString(38172);
            CheckBox08.UseVisualStyleBackColor = true;
            // 
            // Label32
            // 
            Label32.AutoSize = true;
            Label32.Location = new Point(426, 192);
            Label32.Name = ResourceStrings.GetString(40400);
            Label32.Size = new Size(78, 20);
            Label32.TabIndex = 77;
            Label32.Text = ResourceStrings.GetString(40599);
            // 
            // CheckBox09
            // 
            CheckBox09.AutoSize = true;
            CheckBox09.Enabled = false;
            CheckBox09.Location = new Point(154, 135);
            CheckBox09.Name = ResourceStrings.GetString(40408);
            CheckBox09.Size = new Size(103, 24);
            CheckBox09.TabIndex = 69;
            CheckBox09.Text = ResourceStrings.GetString(38150);
            CheckBox09.UseVisualStyleBackColor = true;
            // 
            // TextBox23
            // 
            TextBox23.BackColor = SystemColors.Control;
            TextBox23.BorderStyle = BorderStyle.None;
            TextBox23.Location = new Point(447, 111);
            TextBox23.Name = ResourceStrings.GetString(40435);
            TextBox23.ReadOnly = true;
            TextBox23.Size = new Size(27, 20);
            TextBox23.TabIndex = 76;
            TextBox23.Text = ResourceStrings.GetString(38371);
            TextBox23.TextAlign = HorizontalAlignment.Right;
            // 
            // CheckBox10
            // 
            CheckBox10.AutoSize = true;
            CheckBox10.Enabled = false;
            CheckBox10.Location = new Point(82, 109);
            CheckBox10.Name = ResourceStrings.GetString(40320);
            CheckBox10.Size = new Size(54, 24);
            CheckBox10.TabIndex = 68;
            CheckBox10.Text = ResourceStrings.GetString(38254);
            CheckBox10.UseVisualStyleBackColor = true;
            // 
            // CheckBox11
            // 
            CheckBox11.AutoSize = true;
            CheckBox11.Enabled = false;
            CheckBox11.Location = new Point(19, 135);
            CheckBox11.Name = ResourceStrings.GetString(40339);
            CheckBox11.Size = new Size(53, 24);
            CheckBox11.TabIndex = 67;
            CheckBox11.Text = ResourceStrings.GetString(38238);
            CheckBox11.UseVisualStyleBackColor = true;
            // 
            // Label33
            // 
            Label33.AutoSize = true;
            Label33.Location = new Point(18, 192);
            Label33.Name = ResourceStrings.GetString(40358);
            Label33.Size = new Size(140, 20);
            Label33.TabIndex = 66;
            Label33.Text = ResourceStrings.GetString(38334);
            // 
            // CheckBox12
            // 
            CheckBox12.AutoSize = true;
            CheckBox12.Enabled = false;
            CheckBox12.Location = new Point(19, 109);
            CheckBox12.Name = ResourceStrings.GetString(40366);
            CheckBox12.Size = new Size(62, 24);
            CheckBox12.TabIndex = 65;
            CheckBox12.Text = ResourceStrings.GetString(38313);
            CheckBox12.UseVisualStyleBackColor = true;
            // 
            // TextBox24
            // 
            TextBox24.Location = new Point(135, 14);
            TextBox24.Name = ResourceStrings.GetString(40368);
            TextBox24.Size = new Size(412, 27);
            TextBox24.TabIndex = 72;
            // 
            // Label34
            // 
            Label34.AutoSize = true;
            Label34.Location = new Point(244, 192);
            Label34.Name = ResourceStrings.GetString(40256);
            Label34.Size = new Size(123, 20);
            Label34.TabIndex = 64;
            Label34.Text = ResourceStrings.GetString(38281);
            // 
            // Label35
            // 
            Label35.AutoSize = true;
            Label35.Location = new Point(88, 7);
            Label35.Name = ResourceStrings.GetString(40264);
            Label35.Size = new Size(41, 20);
            Label35.TabIndex = 61;
            Label35.Text = ResourceStrings.GetString(38348);
            // 
            // Label36
            // 
            Label36.AutoSize = true;
            Label36.Location = new Point(217, 196);
            Label36.Name = ResourceStrings.GetString(40272);
            Label36.Size = new Size(18, 20);
            Label36.TabIndex = 73;
            Label36.Text = ResourceStrings.GetString(39022);
            // 
            // Label37
            // 
            Label37.AutoSize = true;
            Label37.Location = new Point(386, 194);
            Label37.Name = ResourceStrings.GetString(40280);
            Label37.Size = new Size(15, 20);
            Label37.TabIndex = 62;
            Label37.Text = ResourceStrings.GetString(38371);
            // 
            // GroupBox05
            // 
            GroupBox05.Controls.Add(RadioButton16);
            GroupBox05.Controls.Add(SecondPowerMassBox);
            GroupBox05.Controls.Add(RadioButton17);
            GroupBox05.Location = new Point(304, 320);
            GroupBox05.Name = ResourceStrings.GetString(40308);
            GroupBox05.Size = new Size(280, 56);
            GroupBox05.TabIndex = 33;
            GroupBox05.TabStop = false;
            GroupBox05.Text = ResourceStrings.GetString(39324);
            // 
            // RadioButton16
            // 
            RadioButton16.AutoSize = true;
            RadioButton16.Location = new Point(153, 24);
            RadioButton16.Name = ResourceStrings.GetString(40314);
            RadioButton16.Size = new Size(37, 24);
            RadioButton16.TabIndex = 17;
            RadioButton16.Text = ResourceStrings.GetString(39495);
            RadioButton16.UseVisualStyleBackColor = true;
            // 
            // SecondPowerMassBox
            // 
            SecondPowerMassBox.Location = new Point(11, 23);
            SecondPowerMassBox.Name = ResourceStrings.GetString(40214);
            SecondPowerMassBox.Size = new Size(73, 27);
            SecondPowerMassBox.TabIndex = 14;
            SecondPowerMassBox.TextChanged += ValidateSecondPowerMass;
            SecondPowerMassBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton17
            // 
            RadioButton17.AutoSize = true;
            RadioButton17.Checked = true;
            RadioButton17.Location = new Point(95, 23);
            RadioButton17.Name = ResourceStrings.GetString(40228);
            RadioButton17.Size = new Size(44, 24);
            RadioButton17.TabIndex = 16;
            RadioButton17.TabStop = true;
            RadioButton17.Text = ResourceStrings.GetString(39504);
            RadioButton17.UseVisualStyleBackColor = true;
            // 
            // GroupBox06
            // 
            GroupBox06.Controls.Add(SecondEnergyMassBox);
            GroupBox06.Controls.Add(RadioButton18);
            GroupBox06.Controls.Add(RadioButton19);
            GroupBox06.Controls.Add(RadioButton20);
            GroupBox06.Location = new Point(16, 320);
            GroupBox06.Name = ResourceStrings.GetString(40255);
            GroupBox06.Size = new Size(280, 56);
            GroupBox06.TabIndex = 32;
            GroupBox06.TabStop = false;
            GroupBox06.Text = ResourceStrings.GetString(39350);
            // 
            // SecondEnergyMassBox
            // 
            SecondEnergyMassBox.Location = new Point(9, 23);
            SecondEnergyMassBox.Name = ResourceStrings.GetString(41669);
            SecondEnergyMassBox.Size = new Size(73, 27);
            SecondEnergyMassBox.TabIndex = 14;
            SecondEnergyMassBox.TextChanged += ValidateSecondEnergyMass;
            SecondEnergyMassBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton18
            // 
            RadioButton18.AutoSize = true;
            RadioButton18.Location = new Point(194, 23);
            RadioButton18.Name = ResourceStrings.GetString(41683);
            RadioButton18.Size = new Size(46, 24);
            RadioButton18.TabIndex = 18;
            RadioButton18.Text = ResourceStrings.GetString(39635);
            RadioButton18.UseVisualStyleBackColor = true;
            // 
            // RadioButton19
            // 
            RadioButton19.AutoSize = true;
            RadioButton19.Location = new Point(91, 23);
            RadioButton19.Name = ResourceStrings.GetString(41710);
            RadioButton19.Size = new Size(52, 24);
            RadioButton19.TabIndex = 16;
            RadioButton19.Text = ResourceStrings.GetString(39669);
            RadioButton19.UseVisualStyleBackColor = true;
            // 
            // RadioButton20
            // 
            RadioButton20.AutoSize = true;
            RadioButton20.Checked = true;
            RadioButton20.Location = new Point(149, 23);
            RadioButton20.Name = ResourceStrings.GetString(41721);
            RadioButton20.Size = new Size(39, 24);
            RadioButton20.TabIndex = 17;
            RadioButton20.TabStop = true;
            RadioButton20.Text = ResourceStrings.GetString(39652);
            RadioButton20.UseVisualStyleBackColor = true;
            // 
            // GroupBox07
            // 
            GroupBox07.Controls.Add(RadioButton21);
            GroupBox07.Controls.Add(SecondCapacityMassBox);
            GroupBox07.Controls.Add(RadioButton22);
            GroupBox07.Controls.Add(RadioButton23);
            GroupBox07.Location = new Point(301, 261);
            GroupBox07.Name = ResourceStrings.GetString(41621);
            GroupBox07.Size = new Size(280, 56);
            GroupBox07.TabIndex = 31;
            GroupBox07.TabStop = false;
            GroupBox07.Text = ResourceStrings.GetString(39232);
            // 
            // RadioButton21
            // 
            RadioButton21.AutoSize = true;
            RadioButton21.Location = new Point(197, 21);
            RadioButton21.Name = ResourceStrings.GetString(41627);
            RadioButton21.Size = new Size(46, 24);
            RadioButton21.TabIndex = 18;
            RadioButton21.Text = ResourceStrings.GetString(39635);
            RadioButton21.UseVisualStyleBackColor = true;
            // 
            // SecondCapacityMassBox
            // 
            SecondCapacityMassBox.Location = new Point(13, 20);
            SecondCapacityMassBox.Name = ResourceStrings.GetString(41646);
            SecondCapacityMassBox.Size = new Size(73, 27);
            SecondCapacityMassBox.TabIndex = 14;
            SecondCapacityMassBox.TextChanged += ValidateSecondCapacityMass;
            SecondCapacityMassBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton22
            // 
            RadioButton22.AutoSize = true;
            RadioButton22.Location = new Point(98, 20);
            RadioButton22.Name = ResourceStrings.GetString(41661);
            RadioButton22.Size = new Size(52, 24);
            RadioButton22.TabIndex = 16;
            RadioButton22.Text = ResourceStrings.GetString(39669);
            RadioButton22.UseVisualStyleBackColor = true;
            // 
            // RadioButton23
            // 
            RadioButton23.AutoSize = true;
            RadioButton23.Checked = true;
            RadioButton23.Location = new Point(155, 21);
            RadioButton23.Name = ResourceStrings.GetString(41536);
            RadioButton23.Size = new Size(39, 24);
            RadioButton23.TabIndex = 17;
            RadioButton23.TabStop = true;
            RadioButton23.Text = ResourceStrings.GetString(39652);
            RadioButton23.UseVisualStyleBackColor = true;
            // 
            // GroupBox08
            // 
            GroupBox08.Controls.Add(SecondRatedCapacityBox);
            GroupBox08.Controls.Add(RadioButton24);
            GroupBox08.Controls.Add(RadioButton25);
            GroupBox08.Controls.Add(RadioButton26);
            GroupBox08.Location = new Point(16, 261);
            GroupBox08.Name = ResourceStrings.GetString(41556);
            GroupBox08.Size = new Size(280, 56);
            GroupBox08.TabIndex = 18;
            GroupBox08.TabStop = false;
            GroupBox08.Text = ResourceStrings.GetString(39248);
            // 
            // SecondRatedCapacityBox
            // 
            SecondRatedCapacityBox.Location = new Point(9, 23);
            SecondRatedCapacityBox.Name = ResourceStrings.GetString(41562);
            SecondRatedCapacityBox.Size = new Size(73, 27);
            SecondRatedCapacityBox.TabIndex = 14;
            SecondRatedCapacityBox.TextChanged += ValidateSecondRatedCapacity;
            SecondRatedCapacityBox.KeyPress += FilterDecimalKeys;
            // 
            // RadioButton24
            // 
            RadioButton24.AutoSize = true;
            RadioButton24.Location = new Point(194, 24);
            RadioButton24.Name = ResourceStrings.GetString(41577);
            RadioButton24.Size = new Size(46, 24);
            RadioButton24.TabIndex = 15;
            RadioButton24.Text = ResourceStrings.GetString(39635);
            RadioButton24.UseVisualStyleBackColor = true;
            // 
            // RadioButton25
            // 
            RadioButton25.AutoSize = true;
            RadioButton25.Location = new Point(91, 23);
            RadioButton25.Name = ResourceStrings.GetString(41596);
            RadioButton25.Size = new Size(52, 24);
            RadioButton25.TabIndex = 14;
            RadioButton25.Text = ResourceStrings.GetString(39669);
            RadioButton25.UseVisualStyleBackColor = true;
            // 
            // RadioButton26
            // 
            RadioButton26.AutoSize = true;
            RadioButton26.Checked = true;
            RadioButton26.Location = new Point(149, 23);
            RadioButton26.Name = ResourceStrings.GetString(41487);
            RadioButton26.Size = new Size(39, 24);
            RadioButton26.TabIndex = 15;
            RadioButton26.TabStop = true;
            RadioButton26.Text = ResourceStrings.GetString(39652);
            RadioButton26.UseVisualStyleBackColor = true;
            // 
            // GroupBResultBox
            // 
            GroupBResultBox.BackColor = SystemColors.Control;
            GroupBResultBox.BorderStyle = BorderStyle.None;
            GroupBResultBox.Enabled = false;
            GroupBResultBox.Location = new Point(407, 78);
            GroupBResultBox.Name = ResourceStrings.GetString(41491);
            GroupBResultBox.Size = new Size(70, 20);
            GroupBResultBox.TabIndex = 98;
            GroupBResultBox.Text = ResourceStrings.GetString(39903);
            GroupBResultBox.TextAlign = HorizontalAlignment.Right;
            // 
            // GroupBModeThreeRadio
            // 
            GroupBModeThreeRadio.AutoSize = true;
            GroupBModeThreeRadio.Checked = true;
            GroupBModeThreeRadio.Font = new Font(ResourceStrings.GetString(39073), 10.8F);
            GroupBModeThreeRadio.Location = new Point(16, 32);
            GroupBModeThreeRadio.Name = ResourceStrings.GetString(41527);
            GroupBModeThreeRadio.Size = new Size(49, 27);
            GroupBModeThreeRadio.TabIndex = 14;
            GroupBModeThreeRadio.TabStop = true;
            GroupBModeThreeRadio.Text = ResourceStrings.GetString(38984);
            GroupBModeThreeRadio.UseVisualStyleBackColor = true;
            GroupBModeThreeRadio.CheckedChanged += UpdateGroupBFields;
            // 
            // GroupBPrimaryBox
            // 
            GroupBPrimaryBox.Location = new Point(157, 113);
            GroupBPrimaryBox.Name = ResourceStrings.GetString(41934);
            GroupBPrimaryBox.Size = new Size(73, 27);
            GroupBPrimaryBox.TabIndex = 20;
            GroupBPrimaryBox.KeyPress += FilterDecimalKeys;
            // 
            // GroupBModeFourRadio
            // 
            GroupBModeFourRadio.AutoSize = true;
            GroupBModeFourRadio.Location = new Point(16, 74);
            GroupBModeFourRadio.Name = ResourceStrings.GetString(41945);
            GroupBModeFourRadio.Size = new Size(45, 24);
            GroupBModeFourRadio.TabIndex = 15;
            GroupBModeFourRadio.Text = ResourceStrings.GetString(39077);
            GroupBModeFourRadio.UseVisualStyleBackColor = true;
            GroupBModeFourRadio.CheckedChanged += UpdateGroupBFields;
            // 
            // GroupBAreaBox
            // 
            GroupBAreaBox.BackColor = SystemColors.Control;
            GroupBAreaBox.BorderStyle = BorderStyle.None;
            GroupBAreaBox.Enabled = false;
            GroupBAreaBox.Location = new Point(407, 37);
            GroupBAreaBox.Name = ResourceStrings.GetString(41969);
            GroupBAreaBox.ReadOnly = true;
            GroupBAreaBox.Size = new Size(70, 20);
            GroupBAreaBox.TabIndex = 97;
            GroupBAreaBox.Text = ResourceStrings.GetString(39903);
            GroupBAreaBox.TextAlign = HorizontalAlignment.Right;
            // 
            // GroupBModeOneRadio
            // 
            GroupBModeOneRadio.AutoSize = true;
            GroupBModeOneRadio.Location = new Point(16, 114);
            GroupBModeOneRadio.Name = ResourceStrings.GetString(41876);
            GroupBModeOneRadio.Size = new Size(68, 24);
            GroupBModeOneRadio.TabIndex = 15;
            GroupBModeOneRadio.Text = ResourceStrings.GetString(39042);
            GroupBModeOneRadio.UseVisualStyleBackColor = true;
            GroupBModeOneRadio.CheckedChanged += UpdateGroupBFields;
            // 
            // GroupBMidBox
            // 
            GroupBMidBox.Location = new Point(183, 72);
            GroupBMidBox.Name = ResourceStrings.GetString(41899);
            GroupBMidBox.Size = new Size(57, 27);
            GroupBMidBox.TabIndex = 19;
            GroupBMidBox.TextChanged += CalculateGroupBResult;
            GroupBMidBox.KeyPress += FilterDecimalKeys;
            // 
            // Label38
            // 
            Label38.AutoSize = true;
            Label38.Location = new Point(141, 38);
            Label38.Name = ResourceStrings.GetString(41793);
            Label38.Size = new Size(45, 20);
            Label38.TabIndex = 92;
            Label38.Text = ResourceStrings.GetString(39136);
            // 
            // Label39
            // 
            Label39.AutoSize = true;
            Label39.Location = new Point(391, 82);
            Label39.Name = ResourceStrings.GetString(41801);
            Label39.Size = new Size(177, 20);
            Label39.TabIndex = 96;
            Label39.Text = ResourceStrings.GetString(39863);
            // 
            // GroupBSecondaryBox
            // 
            GroupBSecondaryBox.Location = new Point(65, 30);
            GroupBSecondaryBox.Name = ResourceStrings.GetString(41809);
            GroupBSecondaryBox.Size = new Size(73, 27);
            GroupBSecondaryBox.TabIndex = 14;
            GroupBSecondaryBox.TextChanged += CalculateGroupBArea;
            GroupBSecondaryBox.KeyPress += FilterDecimalKeys;
            // 
            // GroupBEndBox
            // 
            GroupBEndBox.Location = new Point(303, 72);
            GroupBEndBox.Name = ResourceStrings.GetString(41832);
            GroupBEndBox.Size = new Size(73, 27);
            GroupBEndBox.TabIndex = 18;
            GroupBEndBox.TextChanged += CalculateGroupBResult;
            GroupBEndBox.KeyPress += FilterDecimalKeys;
            // 
            // Label40
            // 
            Label40.AutoSize = true;
            Label40.Location = new Point(125, 78);
            Label40.Name = ResourceStrings.GetString(41742);
            Label40.Size = new Size(61, 20);
            Label40.TabIndex = 93;
            Label40.Text = ResourceStrings.GetString(39710);
            // 
            // Label41
            // 
            Label41.AutoSize = true;
            Label41.Location = new Point(391, 38);
            Label41.Name = ResourceStrings.GetString(41750);
            Label41.Size = new Size(177, 20);
            Label41.TabIndex = 95;
            Label41.Text = ResourceStrings.GetString(39863);
            // 
            // GroupBModeTwoRadio
            // 
            GroupBModeTwoRadio.AutoSize = true;
            GroupBModeTwoRadio.Location = new Point(91, 114);
            GroupBModeTwoRadio.Name = ResourceStrings.GetString(41758);
            GroupBModeTwoRadio.Size = new Size(61, 24);
            GroupBModeTwoRadio.TabIndex = 16;
            GroupBModeTwoRadio.Text = ResourceStrings.GetString(39741);
            GroupBModeTwoRadio.UseVisualStyleBackColor = true;
            GroupBModeTwoRadio.CheckedChanged += UpdateGroupBFields;
            // 
            // GroupBStartBox
            // 
            GroupBStartBox.Location = new Point(64, 70);
            GroupBStartBox.Name = ResourceStrings.GetString(41782);
            GroupBStartBox.Size = new Size(58, 27);
            GroupBStartBox.TabIndex = 17;
            GroupBStartBox.TextChanged += CalculateGroupBResult;
            GroupBStartBox.KeyPress += FilterDecimalKeys;
            // 
            // Label42
            // 
            Label42.AutoSize = true;
            Label42.Location = new Point(242, 78);
            Label42.Name = ResourceStrings.GetString(41164);
            Label42.Size = new Size(61, 20);
            Label42.TabIndex = 94;
            Label42.Text = ResourceStrings.GetString(39710);
            // 
            // Button09
            // 
            Button09.Location = new Point(387, 729);
            Button09.Name = ResourceStrings.GetString(41172);
            Button09.Size = new Size(100, 29);
            Button09.TabIndex = 48;
            Button09.Text = ResourceStrings.GetString(40559);
            Button09.UseVisualStyleBackColor = true;
            Button09.Click += OnGroupBApply;
            // 
            // Button10
            // 
            Button10.Enabled = false;
            Button10.Location = new Point(386, 694);
            Button10.Name = ResourceStrings.GetString(41190);
            Button10.Size = new Size(100, 29);
            Button10.TabIndex = 50;
            Button10.Text = ResourceStrings.GetString(40638);
            Button10.UseVisualStyleBackColor = true;
            Button10.Click += UndoSecond;
            // 
            // Button11
            // 
            Button11.Location = new Point(18, 666);
            Button11.Name = ResourceStrings.GetString(41195);
            Button11.Size = new Size(81, 29);
            Button11.TabIndex = 47;
            Button11.Text = ResourceStrings.GetString(40449);
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += SelectSecondStep;
            // 
            // Button12
            // 
            Button12.Location = new Point(16, 711);
            Button12.Name = ResourceStrings.GetString(41208);
            Button12.Size = new Size(79, 29);
            Button12.TabIndex = 49;
            Button12.Text = ResourceStrings.GetString(40533);
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += MergeSecondSteps;
            // 
            // TextBox36
            // 
            TextBox36.Location = new Point(214, 668);
            TextBox36.Name = ResourceStrings.GetString(41108);
            TextBox36.Size = new Size(50, 27);
            TextBox36.TabIndex = 52;
            TextBox36.KeyPress += FilterDigitKeys;
            // 
            // Label43
            // 
            Label43.AutoSize = true;
            Label43.Location = new Point(272, 671);
            Label43.Name = ResourceStrings.GetString(41120);
            Label43.Size = new Size(42, 20);
            Label43.TabIndex = 53;
            Label43.Text = ResourceStrings.GetString(39264);
            // 
            // TextBox37
            // 
            TextBox37.Location = new Point(138, 710);
            TextBox37.Name = ResourceStrings.GetString(41128);
            TextBox37.Size = new Size(50, 27);
            TextBox37.TabIndex = 54;
            TextBox37.TextChanged += IncrementSecond;
            TextBox37.KeyPress += FilterDigitKeys;
            // 
            // Label44
            // 
            Label44.AutoSize = true;
            Label44.Font = new Font(ResourceStrings.GetString(39173), 10.8F);
            Label44.Location = new Point(193, 713);
            Label44.Name = ResourceStrings.GetString(41027);
            Label44.Size = new Size(24, 25);
            Label44.TabIndex = 55;
            Label44.Text = ResourceStrings.GetString(39184);
            // 
            // TextBox38
            // 
            TextBox38.BorderStyle = BorderStyle.None;
            TextBox38.Location = new Point(247, 713);
            TextBox38.Name = ResourceStrings.GetString(41035);
            TextBox38.ReadOnly = true;
            TextBox38.Size = new Size(40, 20);
            TextBox38.TabIndex = 56;
            TextBox38.TextAlign = HorizontalAlignment.Right;
            // 
            // Label45
            // 
            Label45.AutoSize = true;
            Label45.Location = new Point(290, 715);
            Label45.Name = ResourceStrings.GetString(41062);
            Label45.Size = new Size(42, 20);
            Label45.TabIndex = 57;
            Label45.Text = ResourceStrings.GetString(39264);
            // 
            // Label31
            // 
            Label31.AutoSize = true;
            Label31.Location = new Point(365, 109);
            Label31.Name = ResourceStrings.GetString(41070);
            Label31.Size = new Size(160, 20);
            Label31.TabIndex = 63;
            Label31.Text = ResourceStrings.GetString(38378);
            // 
            // TableLayoutA
            // 
            TableLayoutA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TableLayoutA.ColumnCount = 3;
            TableLayoutA.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 650F));
            TableLayoutA.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 355F));
            TableLayoutA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TableLayoutA.Controls.Add(Button05, 0, 1);
            TableLayoutA.Controls.Add(TableLayoutB, 2, 0);
            TableLayoutA.Controls.Add(TabControl02, 1, 0);
            TableLayoutA.Controls.Add(Button03, 2, 1);
            TableLayoutA.Controls.Add(PanelMain, 1, 1);
            TableLayoutA.Controls.Add(TabControl01, 0, 0);
            TableLayoutA.Location = new Point(12, 12);
            TableLayoutA.Name = ResourceStrings.GetString(41078);
            TableLayoutA.RowCount = 2;
            TableLayoutA.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutA.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            TableLayoutA.Size = new Size(1592, 864);
            TableLayoutA.TabIndex = 31;
            // 
            // TableLayoutB
            // 
            TableLayoutB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TableLayoutB.ColumnCount = 1;
            TableLayoutB.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TableLayoutB.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TableLayoutB.Controls.Add(CyclePlot, 0, 0);
            TableLayoutB.Controls.Add(SummaryPlot, 0, 1);
            TableLayoutB.Location = new Point(1008, 3);
            TableLayoutB.Name = ResourceStrings.GetString(40964);
            TableLayoutB.RowCount = 2;
            TableLayoutB.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            TableLayoutB.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            TableLayoutB.Size = new Size(581, 798);
            TableLayoutB.TabIndex = 0;
            // 
            // TabControl02
            // 
            TabControl02.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl02.Controls.Add(TabPage03);
            TabControl02.Controls.Add(TabPage04);
            TabControl02.Location = new Point(653, 3);
            TabControl02.Name = ResourceStrings.GetString(40978);
            TabControl02.SelectedIndex = 0;
            TabControl02.Size = new Size(349, 798);
            TabControl02.TabIndex = 30;
            // 
            // TabPage03
            // 
            TabPage03.Controls.Add(CycleGrid);
            TabPage03.Location = new Point(4, 29);
            TabPage03.Name = ResourceStrings.GetString(40998);
            TabPage03.Padding = new Padding(3);
            TabPage03.Size = new Size(341, 765);
            TabPage03.TabIndex = 0;
            TabPage03.Text = ResourceStrings.GetString(41005);
            TabPage03.UseVisualStyleBackColor = true;
            // 
            // TabPage04
            // 
            TabPage04.Controls.Add(SummaryGrid);
            TabPage04.Location = new Point(4, 29);
            TabPage04.Name = ResourceStrings.GetString(41014);
            TabPage04.Padding = new Padding(3);
            TabPage04.Size = new Size(341, 765);
            TabPage04.TabIndex = 1;
            TabPage04.Text = ResourceStrings.GetString(41021);
            TabPage04.UseVisualStyleBackColor = true;
            // 
            // PanelMain
            // 
            PanelMain.Controls.Add(ComboBox07);
            PanelMain.Controls.Add(Label65);
            PanelMain.Location = new Point(653, 807);
            PanelMain.Name = ResourceStrings.GetString(41414);
            PanelMain.Size = new Size(299, 54);
            PanelMain.TabIndex = 31;
            // 
            // ComboBox07
            // 
            ComboBox07.FormattingEnabled = true;
            ComboBox07.Items.AddRange(new object[] { ResourceStrings.GetString(38313), ResourceStrings.GetString(38238), ResourceStrings.GetString(38371), ResourceStrings.GetString(41423), ResourceStrings.GetString(41424), ResourceStrings.GetString(41441), ResourceStrings.GetString(41460), ResourceStrings.GetString(38371), ResourceStrings.GetString(41351), ResourceStrings.GetString(41355), ResourceStrings.GetString(38371), ResourceStrings.GetString(41375), ResourceStrings.GetString(41380), ResourceStrings.GetString(38371), ResourceStrings.GetString(41385), ResourceStrings.GetString(41393) });
            ComboBox07.Location = new Point(64, 18);
            ComboBox07.Name = ResourceStrings.GetString(41402);
            ComboBox07.Size = new Size(209, 28);
            ComboBox07.TabIndex = 1;
            ComboBox07.Text = ResourceStrings.GetString(38313);
            ComboBox07.SelectedIndexChanged += OnModeChanged;
            // 
            // Label65
            // 
            Label65.AutoSize = true;
            Label65.Location = new Point(22, 21);
            Label65.Name = ResourceStrings.GetString(41288);
            Label65.Size = new Size(36, 20);
            Label65.TabIndex = 0;
            Label65.Text = ResourceStrings.GetString(41297);
            // 
            // TabControl01
            // 
            TabControl01.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl01.Controls.Add(TabPage01);
            TabControl01.Controls.Add(TabPage02);
            TabControl01.Location = new Point(3, 3);
            TabControl01.Name = ResourceStrings.GetString(41308);
            TabControl01.SelectedIndex = 0;
            TabControl01.Size = new Size(644, 798);
            TabControl01.TabIndex = 1;
            TabControl01.Selected += OnSourceTabSelecting;
            // 
            // TabPage01
            // 
            TabPage01.AllowDrop = true;
            TabPage01.Controls.Add(ComboBox10);
            TabPage01.Controls.Add(Label70);
            TabPage01.Controls.Add(Button13);
            TabPage01.Controls.Add(GroupBox13);
            TabPage01.Controls.Add(ComboBox08);
            TabPage01.Controls.Add(Label61);
            TabPage01.Controls.Add(Label62);
            TabPage01.Controls.Add(GroupBox11);
            TabPage01.Controls.Add(GroupBox01);
            TabPage01.Controls.Add(GroupBox09);
            TabPage01.Controls.Add(GroupBox02);
            TabPage01.Controls.Add(CheckBox21);
            TabPage01.Controls.Add(GroupBox03);
            TabPage01.Controls.Add(Label54);
            TabPage01.Controls.Add(GroupBox04);
            TabPage01.Controls.Add(ComboBox01);
            TabPage01.Controls.Add(ComboBox02);
            TabPage01.Controls.Add(Label53);
            TabPage01.Controls.Add(CheckBox15);
            TabPage01.Controls.Add(CheckBox16);
            TabPage01.Controls.Add(Label02);
            TabPage01.Controls.Add(CheckBox13);
            TabPage01.Controls.Add(Label11);
            TabPage01.Controls.Add(CheckBox14);
            TabPage01.Controls.Add(Label01);
            TabPage01.Controls.Add(Label51);
            TabPage01.Controls.Add(Label04);
            TabPage01.Controls.Add(TextBox39);
            TabPage01.Controls.Add(TextBox10);
            TabPage01.Controls.Add(Label46);
            TabPage01.Controls.Add(CheckBox01);
            TabPage01.Controls.Add(Label47);
            TabPage01.Controls.Add(Label05);
            TabPage01.Controls.Add(TextBox14);
            TabPage01.Controls.Add(CheckBox02);
            TabPage01.Controls.Add(CheckBox03);
            TabPage01.Controls.Add(Label23);
            TabPage01.Controls.Add(CheckBox04);
            TabPage01.Controls.Add(Label12);
            TabPage01.Controls.Add(TextBox19);
            TabPage01.Controls.Add(CheckBox05);
            TabPage01.Controls.Add(Button02);
            TabPage01.Controls.Add(TextBox18);
            TabPage01.Controls.Add(CheckBox06);
            TabPage01.Controls.Add(Button07);
            TabPage01.Controls.Add(Label22);
            TabPage01.Controls.Add(Label03);
            TabPage01.Controls.Add(Label21);
            TabPage01.Controls.Add(Button01);
            TabPage01.Controls.Add(Button04);
            TabPage01.Controls.Add(Label13);
            TabPage01.Controls.Add(Label19);
            TabPage01.Controls.Add(Label15);
            TabPage01.Controls.Add(Button06);
            TabPage01.Controls.Add(Label20);
            TabPage01.Controls.Add(TextBox16);
            TabPage01.Controls.Add(TextBox15);
            TabPage01.Controls.Add(Label14);
            TabPage01.Controls.Add(TextBox13);
            TabPage01.Controls.Add(Label18);
            TabPage01.Controls.Add(Label16);
            TabPage01.Controls.Add(TextBox17);
            TabPage01.Controls.Add(Label17);
            TabPage01.Location = new Point(4, 29);
            TabPage01.Name = ResourceStrings.GetString(41312);
            TabPage01.Padding = new Padding(3);
            TabPage01.Size = new Size(636, 765);
            TabPage01.TabIndex = 0;
            TabPage01.Text = ResourceStrings.GetString(41005);
            TabPage01.UseVisualStyleBackColor = true;
            TabPage01.DragDrop += HandleFirstFileDrop;
            TabPage01.DragEnter += AllowFileDragEnter;
            // 
            // ComboBox10
            // 
            ComboBox10.FormattingEnabled = true;
            ComboBox10.Items.AddRange(new object[] { ResourceStrings.GetString(41333), ResourceStrings.GetString(41337), ResourceStrings.GetString(41218), ResourceStrings.GetString(41239) });
            ComboBox10.Location = new Point(521, 223);
            ComboBox10.Name = ResourceStrings.GetString(41247);
            ComboBox10.Size = new Size(103, 28);
            ComboBox10.TabIndex = 107;
            ComboBox10.Text = ResourceStrings.GetString(41218);
            // 
            // Label70
            // 
            Label70.AutoSize = true;
            Label70.Location = new Point(364, 226);
            Label70.Name = ResourceStrings.GetString(41260);
            Label70.Size = new Size(154, 20);
            Label70.TabIndex = 106;
            Label70.Text = ResourceStrings.GetString(41268);
            // 
            // Button13
            // 
            Button13.Location = new Point(500, 729);
            Button13.Name = ResourceStrings.GetString(42702);
            Button13.Size = new Size(130, 29);
            Button13.TabIndex = 105;
            Button13.Text = ResourceStrings.GetString(42718);
            Button13.UseVisualStyleBackColor = true;
            Button13.Click += OnGroupAApplyChecked;
            // 
            // GroupBox13
            // 
            GroupBox13.Controls.Add(Label66);
            GroupBox13.Controls.Add(TextBox43);
            GroupBox13.Controls.Add(Label67);
            GroupBox13.Controls.Add(GroupACycleBox);
            GroupBox13.Location = new Point(404, 547);
            GroupBox13.Name = ResourceStrings.GetString(42733);
            GroupBox13.Size = new Size(190, 104);
            GroupBox13.TabIndex = 104;
            GroupBox13.TabStop = false;
            GroupBox13.Text = ResourceStrings.GetString(42738);
            // 
            // Label66
            // 
            Label66.AutoSize = true;
            Label66.Location = new Point(87, 74);
            Label66.Name = ResourceStrings.GetString(42747);
            Label66.Size = new Size(18, 20);
            Label66.TabIndex = 90;
            Label66.Text = ResourceStrings.GetString(42628);
            // 
            // TextBox43
            // 
            TextBox43.Location = new Point(17, 71);
            TextBox43.Name = ResourceStrings.GetString(42626);
            TextBox43.Size = new Size(64, 27);
            TextBox43.TabIndex = 89;
            TextBox43.KeyPress += FilterDecimalKeys;
            // 
            // Label67
            // 
            Label67.AutoSize = true;
            Label67.Location = new Point(81, 29);
            Label67.Name = ResourceStrings.GetString(42641);
            Label67.Size = new Size(91, 20);
            Label67.TabIndex = 88;
            Label67.Text = ResourceStrings.GetString(42650);
            // 
            // GroupACycleBox
            // 
            GroupACycleBox.Location = new Point(14, 28);
            GroupACycleBox.Name = ResourceStrings.GetString(42669);
            GroupACycleBox.Size = new Size(66, 27);
            GroupACycleBox.TabIndex = 87;
            GroupACycleBox.KeyPress += FilterDigitKeys;
            // 
            // ComboBox08
            // 
            ComboBox08.FormattingEnabled = true;
            ComboBox08.Items.AddRange(new object[] { ResourceStrings.GetString(42564), ResourceStrings.GetString(42573), ResourceStrings.GetString(42579) });
            ComboBox08.Location = new Point(104, 667);
            ComboBox08.Name = ResourceStrings.GetString(42590);
            ComboBox08.Size = new Size(103, 28);
            ComboBox08.TabIndex = 103;
            ComboBox08.Text = ResourceStrings.GetString(42564);
            // 
            // Label61
            // 
            Label61.AutoSize = true;
            Label61.Location = new Point(101, 716);
            Label61.Name = ResourceStrings.GetString(42603);
            Label61.Size = new Size(32, 20);
            Label61.TabIndex = 102;
            Label61.Text = ResourceStrings.GetString(42611);
            // 
            // Label62
            // 
            Label62.AutoSize = true;
            Label62.Location = new Point(216, 715);
            Label62.Name = ResourceStrings.GetString(42623);
            Label62.Size = new Size(32, 20);
            Label62.TabIndex = 101;
            Label62.Text = ResourceStrings.GetString(42611);
            // 
            // GroupBox11
            // 
            GroupBox11.Controls.Add(GroupAAreaBox);
            GroupBox11.Controls.Add(GroupAModeThreeRadio);
            GroupBox11.Controls.Add(GroupAResultBox);
            GroupBox11.Controls.Add(Label08);
            GroupBox11.Controls.Add(GroupAStartBox);
            GroupBox11.Controls.Add(GroupAPrimaryBox);
            GroupBox11.Controls.Add(GroupAModeTwoRadio);
            GroupBox11.Controls.Add(Label07);
            GroupBox11.Controls.Add(GroupAModeFourRadio);
            GroupBox11.Controls.Add(Label09);
            GroupBox11.Controls.Add(GroupAEndBox);
            GroupBox11.Controls.Add(GroupASecondaryBox);
            GroupBox11.Controls.Add(Label06);
            GroupBox11.Controls.Add(GroupAModeOneRadio);
            GroupBox11.Controls.Add(Label10);
            GroupBox11.Controls.Add(GroupAMidBox);
            GroupBox11.Location = new Point(15, 385);
            GroupBox11.Name = ResourceStrings.GetString(42503);
            GroupBox11.Size = new Size(577, 147);
            GroupBox11.TabIndex = 99;
            GroupBox11.TabStop = false;
            GroupBox11.Text = ResourceStrings.GetString(42508);
            // 
            // GroupBox09
            // 
            GroupBox09.Controls.Add(CheckBox23);
            GroupBox09.Controls.Add(Label57);
            GroupBox09.Controls.Add(ComboBox05);
            GroupBox09.Controls.Add(CheckBox24);
            GroupBox09.Controls.Add(Label58);
            GroupBox09.Controls.Add(TextBox41);
            GroupBox09.Location = new Point(15, 547);
            GroupBox09.Name = ResourceStrings.GetString(42525);
            GroupBox09.Size = new Size(375, 104);
            GroupBox09.TabIndex = 86;
            GroupBox09.TabStop = false;
            GroupBox09.Text = ResourceStrings.GetString(42531);
            // 
            // CheckBox23
            // 
            CheckBox23.AutoSize = true;
            CheckBox23.Location = new Point(201, 63);
            CheckBox23.Name = ResourceStrings.GetString(42554);
            CheckBox23.Size = new Size(157, 24);
            CheckBox23.TabIndex = 75;
            CheckBox23.Text = ResourceStrings.GetString(42965);
            CheckBox23.UseVisualStyleBackColor = true;
            // 
            // Label57
            // 
            Label57.AutoSize = true;
            Label57.Location = new Point(7, 29);
            Label57.Name = ResourceStrings.GetString(42978);
            Label57.Size = new Size(127, 20);
            Label57.TabIndex = 70;
            Label57.Text = ResourceStrings.GetString(42986);
            // 
            // ComboBox05
            // 
            ComboBox05.FormattingEnabled = true;
            ComboBox05.Items.AddRange(new object[] { ResourceStrings.GetString(43000), ResourceStrings.GetString(42893) });
            ComboBox05.Location = new Point(74, 59);
            ComboBox05.Name = ResourceStrings.GetString(42898);
            ComboBox05.Size = new Size(110, 28);
            ComboBox05.TabIndex = 73;
            ComboBox05.Text = ResourceStrings.GetString(43000);
            // 
            // CheckBox24
            // 
            CheckBox24.AutoSize = true;
            CheckBox24.Location = new Point(146, 28);
            CheckBox24.Name = ResourceStrings.GetString(42919);
            CheckBox24.Size = new Size(59, 24);
            CheckBox24.TabIndex = 68;
            CheckBox24.Text = ResourceStrings.GetString(42921);
            CheckBox24.UseVisualStyleBackColor = true;
            // 
            // Label58
            // 
            Label58.AutoSize = true;
            Label58.Location = new Point(7, 63);
            Label58.Name = ResourceStrings.GetString(42933);
            Label58.Size = new Size(70, 20);
            Label58.TabIndex = 72;
            Label58.Text = ResourceStrings.GetString(42941);
            // 
            // TextBox41
            // 
            TextBox41.Location = new Point(218, 26);
            TextBox41.Name = ResourceStrings.GetString(42818);
            TextBox41.Size = new Size(65, 27);
            TextBox41.TabIndex = 69;
            TextBox41.Text = ResourceStrings.GetString(42836);
            // 
            // CheckBox21
            // 
            CheckBox21.AutoSize = true;
            CheckBox21.Enabled = false;
            CheckBox21.Location = new Point(19, 161);
            CheckBox21.Name = ResourceStrings.GetString(42834);
            CheckBox21.Size = new Size(59, 24);
            CheckBox21.TabIndex = 73;
            CheckBox21.Text = ResourceStrings.GetString(42579);
            CheckBox21.UseVisualStyleBackColor = true;
            // 
            // Label54
            // 
            Label54.AutoSize = true;
            Label54.Location = new Point(198, 44);
            Label54.Name = ResourceStrings.GetString(42851);
            Label54.Size = new Size(38, 20);
            Label54.TabIndex = 72;
            Label54.Text = ResourceStrings.GetString(42859);
            // 
            // ComboBox01
            // 
            ComboBox01.FormattingEnabled = true;
            ComboBox01.Items.AddRange(new object[] { ResourceStrings.GetString(42564), ResourceStrings.GetString(42573) });
            ComboBox01.Location = new Point(205, 66);
            ComboBox01.Name = ResourceStrings.GetString(42869);
            ComboBox01.Size = new Size(101, 28);
            ComboBox01.TabIndex = 71;
            ComboBox01.Text = ResourceStrings.GetString(42564);
            // 
            // ComboBox02
            // 
            ComboBox02.Enabled = false;
            ComboBox02.FormattingEnabled = true;
            ComboBox02.Location = new Point(126, 66);
            ComboBox02.Name = ResourceStrings.GetString(42753);
            ComboBox02.Size = new Size(65, 28);
            ComboBox02.TabIndex = 70;
            // 
            // Label53
            // 
            Label53.AutoSize = true;
            Label53.Location = new Point(15, 54);
            Label53.Name = ResourceStrings.GetString(42779);
            Label53.Size = new Size(105, 40);
            Label53.TabIndex = 69;
            Label53.Text = ResourceStrings.GetString(42787);
            // 
            // TabPage02
            // 
            TabPage02.AllowDrop = true;
            TabPage02.Controls.Add(ComboBox11);
            TabPage02.Controls.Add(Label71);
            TabPage02.Controls.Add(Button14);
            TabPage02.Controls.Add(GroupBox14);
            TabPage02.Controls.Add(ComboBox09);
            TabPage02.Controls.Add(TextBox23);
            TabPage02.Controls.Add(Label64);
            TabPage02.Controls.Add(Label63);
            TabPage02.Controls.Add(GroupBox12);
            TabPage02.Controls.Add(GroupBox05);
            TabPage02.Controls.Add(GroupBox06);
            TabPage02.Controls.Add(GroupBox07);
            TabPage02.Controls.Add(GroupBox10);
            TabPage02.Controls.Add(GroupBox08);
            TabPage02.Controls.Add(CheckBox22);
            TabPage02.Controls.Add(Label55);
            TabPage02.Controls.Add(ComboBox03);
            TabPage02.Controls.Add(ComboBox04);
            TabPage02.Controls.Add(Label56);
            TabPage02.Controls.Add(CheckBox17);
            TabPage02.Controls.Add(Button08);
            TabPage02.Controls.Add(CheckBox18);
            TabPage02.Controls.Add(CheckBox19);
            TabPage02.Controls.Add(Label45);
            TabPage02.Controls.Add(CheckBox20);
            TabPage02.Controls.Add(TextBox38);
            TabPage02.Controls.Add(Label52);
            TabPage02.Controls.Add(Label44);
            TabPage02.Controls.Add(TextBox40);
            TabPage02.Controls.Add(TextBox37);
            TabPage02.Controls.Add(Label48);
            TabPage02.Controls.Add(Label43);
            TabPage02.Controls.Add(Label49);
            TabPage02.Controls.Add(TextBox36);
            TabPage02.Controls.Add(Label50);
            TabPage02.Controls.Add(Button12);
            TabPage02.Controls.Add(Button11);
            TabPage02.Controls.Add(Label24);
            TabPage02.Controls.Add(Button10);
            TabPage02.Controls.Add(TextBox20);
            TabPage02.Controls.Add(Button09);
            TabPage02.Controls.Add(TextBox21);
            TabPage02.Controls.Add(Label25);
            TabPage02.Controls.Add(Label37);
            TabPage02.Controls.Add(Label26);
            TabPage02.Controls.Add(Label36);
            TabPage02.Controls.Add(Label27);
            TabPage02.Controls.Add(Label35);
            TabPage02.Controls.Add(Label28);
            TabPage02.Controls.Add(Label34);
            TabPage02.Controls.Add(TextBox24);
            TabPage02.Controls.Add(Label29);
            TabPage02.Controls.Add(CheckBox12);
            TabPage02.Controls.Add(TextBox22);
            TabPage02.Controls.Add(Label33);
            TabPage02.Controls.Add(CheckBox11);
            TabPage02.Controls.Add(CheckBox10);
            TabPage02.Controls.Add(Label30);
            TabPage02.Controls.Add(CheckBox09);
            TabPage02.Controls.Add(Label32);
            TabPage02.Controls.Add(CheckBox08);
            TabPage02.Controls.Add(CheckBox07);
            TabPage02.Controls.Add(Label31);
            TabPage02.Location = new Point(4, 29);
            TabPage02.Name = ResourceStrings.GetString(42810);
            TabPage02.Padding = new Padding(3);
            TabPage02.Size = new Size(636, 765);
            TabPage02.TabIndex = 1;
            TabPage02.Text = ResourceStrings.GetString(41021);
            TabPage02.UseVisualStyleBackColor = true;
            TabPage02.DragDrop += HandleSecondFileDrop;
            TabPage02.DragEnter += AllowFileDragOver;
            // 
            // Button14
            // 
            Button14.Location = new Point(500, 729);
            Button14.Name = ResourceStrings.GetString(42191);
            Button14.Size = new Size(130, 29);
            Button14.TabIndex = 117;
            Button14.Text = ResourceStrings.GetString(42718);
            Button14.UseVisualStyleBackColor = true;
            Button14.Click += OnGroupBApplyChecked;
            // 
            // GroupBox14
            // 
            GroupBox14.Controls.Add(Label68);
            GroupBox14.Controls.Add(TextBox45);
            GroupBox14.Controls.Add(Label69);
            GroupBox14.Controls.Add(GroupBCycleBox);
            GroupBox14.Location = new Point(405, 547);
            GroupBox14.Name = ResourceStrings.GetString(42207);
            GroupBox14.Size = new Size(190, 104);
            GroupBox14.TabIndex = 116;
            GroupBox14.TabStop = false;
            GroupBox14.Text = ResourceStrings.GetString(42738);
            // 
            // Label68
            // 
            Label68.AutoSize = true;
            Label68.Location = new Point(87, 74);
            Label68.Name = ResourceStrings.GetString(42212);
            Label68.Size = new Size(18, 20);
            Label68.TabIndex = 90;
            Label68.Text = ResourceStrings.GetString(42628);
            // 
            // TextBox45
            // 
            TextBox45.Location = new Point(17, 71);
            TextBox45.Name = ResourceStrings.GetString(42220);
            TextBox45.Size = new Size(64, 27);
            TextBox45.TabIndex = 89;
            TextBox45.KeyPress += FilterDecimalKeys;
            // 
            // Label69
            // 
            Label69.AutoSize = true;
            Label69.Location = new Point(81, 29);
            Label69.Name = ResourceStrings.GetString(42235);
            Label69.Size = new Size(91, 20);
            Label69.TabIndex = 88;
            Label69.Text = ResourceStrings.GetString(42650);
            // 
            // GroupBCycleBox
            // 
            GroupBCycleBox.Location = new Point(14, 28);
            GroupBCycleBox.Name = ResourceStrings.GetString(42115);
            GroupBCycleBox.Size = new Size(66, 27);
            GroupBCycleBox.TabIndex = 87;
            GroupBCycleBox.KeyPress += FilterDigitKeys;
            // 
            // ComboBox09
            // 
            ComboBox09.FormattingEnabled = true;
            ComboBox09.Items.AddRange(new object[] { ResourceStrings.GetString(42564), ResourceStrings.GetString(42573), ResourceStrings.GetString(42579) });
            ComboBox09.Location = new Point(104, 667);
            ComboBox09.Name = ResourceStrings.GetString(42138);
            ComboBox09.Size = new Size(103, 28);
            ComboBox09.TabIndex = 115;
            ComboBox09.Text = ResourceStrings.GetString(42564);
            // 
            // Label64
            // 
            Label64.AutoSize = true;
            Label64.Location = new Point(216, 715);
            Label64.Name = ResourceStrings.GetString(42167);
            Label64.Size = new Size(32, 20);
            Label64.TabIndex = 114;
            Label64.Text = ResourceStrings.GetString(42611);
            // 
            // Label63
            // 
            Label63.AutoSize = true;
            Label63.Location = new Point(101, 716);
            Label63.Name = ResourceStrings.GetString(42175);
            Label63.Size = new Size(32, 20);
            Label63.TabIndex = 113;
            Label63.Text = ResourceStrings.GetString(42611);
            // 
            // GroupBox12
            // 
            GroupBox12.Controls.Add(GroupBAreaBox);
            GroupBox12.Controls.Add(GroupBModeThreeRadio);
            GroupBox12.Controls.Add(Label42);
            GroupBox12.Controls.Add(GroupBStartBox);
            GroupBox12.Controls.Add(GroupBResultBox);
            GroupBox12.Controls.Add(GroupBModeTwoRadio);
            GroupBox12.Controls.Add(Label41);
            GroupBox12.Controls.Add(Label40);
            GroupBox12.Controls.Add(GroupBEndBox);
            GroupBox12.Controls.Add(GroupBSecondaryBox);
            GroupBox12.Controls.Add(GroupBPrimaryBox);
            GroupBox12.Controls.Add(Label39);
            GroupBox12.Controls.Add(Label38);
            GroupBox12.Controls.Add(GroupBModeFourRadio);
            GroupBox12.Controls.Add(GroupBMidBox);
            GroupBox12.Controls.Add(GroupBModeOneRadio);
            GroupBox12.Location = new Point(15, 385);
            GroupBox12.Name = ResourceStrings.GetString(42055);
            GroupBox12.Size = new Size(580, 148);
            GroupBox12.TabIndex = 111;
            GroupBox12.TabStop = false;
            GroupBox12.Text = ResourceStrings.GetString(42508);
            // 
            // GroupBox10
            // 
            GroupBox10.Controls.Add(CheckBox25);
            GroupBox10.Controls.Add(Label59);
            GroupBox10.Controls.Add(ComboBox06);
            GroupBox10.Controls.Add(CheckBox26);
            GroupBox10.Controls.Add(Label60);
            GroupBox10.Controls.Add(TextBox42);
            GroupBox10.Location = new Point(15, 547);
            GroupBox10.Name = ResourceStrings.GetString(42060);
            GroupBox10.Size = new Size(375, 104);
            GroupBox10.TabIndex = 110;
            GroupBox10.TabStop = false;
            GroupBox10.Text = ResourceStrings.GetString(42531);
            // 
            // CheckBox25
            // 
            CheckBox25.AutoSize = true;
            CheckBox25.Location = new Point(201, 63);
            CheckBox25.Name = ResourceStrings.GetString(42065);
            CheckBox25.Size = new Size(157, 24);
            CheckBox25.TabIndex = 75;
            CheckBox25.Text = ResourceStrings.GetString(42965);
            CheckBox25.UseVisualStyleBackColor = true;
            // 
            // Label59
            // 
            Label59.AutoSize = true;
            Label59.Location = new Point(7, 29);
            Label59.Name = ResourceStrings.GetString(42092);
            Label59.Size = new Size(127, 20);
            Label59.TabIndex = 70;
            Label59.Text = ResourceStrings.GetString(42986);
            // 
            // ComboBox06
            // 
            ComboBox06.FormattingEnabled = true;
            ComboBox06.Items.AddRange(new object[] { ResourceStrings.GetString(43000), ResourceStrings.GetString(42893) });
            ComboBox06.Location = new Point(74, 59);
            ComboBox06.Name = ResourceStrings.GetString(42100);
            ComboBox06.Size = new Size(110, 28);
            ComboBox06.TabIndex = 73;
            ComboBox06.Text = ResourceStrings.GetString(43000);
            // 
            // CheckBox26
            // 
            CheckBox26.AutoSize = true;
            CheckBox26.Location = new Point(146, 28);
            CheckBox26.Name = ResourceStrings.GetString(42105);
            CheckBox26.Size = new Size(59, 24);
            CheckBox26.TabIndex = 68;
            CheckBox26.Text = ResourceStrings.GetString(42921);
            CheckBox26.UseVisualStyleBackColor = true;
            // 
            // Label60
            // 
            Label60.AutoSize = true;
            Label60.Location = new Point(7, 63);
            Label60.Name = ResourceStrings.GetString(41995);
            Label60.Size = new Size(70, 20);
            Label60.TabIndex = 72;
            Label60.Text = ResourceStrings.GetString(42941);
            // 
            // TextBox42
            // 
            TextBox42.Location = new Point(218, 26);
            TextBox42.Name = ResourceStrings.GetString(42003);
            TextBox42.Size = new Size(65, 27);
            TextBox42.TabIndex = 69;
            TextBox42.Text = ResourceStrings.GetString(42836);
            // 
            // CheckBox22
            // 
            CheckBox22.AutoSize = true;
            CheckBox22.Enabled = false;
            CheckBox22.Location = new Point(19, 161);
            CheckBox22.Name = ResourceStrings.GetString(42021);
            CheckBox22.Size = new Size(59, 24);
            CheckBox22.TabIndex = 109;
            CheckBox22.Text = ResourceStrings.GetString(42579);
            CheckBox22.UseVisualStyleBackColor = true;
            // 
            // Label55
            // 
            Label55.AutoSize = true;
            Label55.Location = new Point(198, 44);
            Label55.Name = ResourceStrings.GetString(42038);
            Label55.Size = new Size(38, 20);
            Label55.TabIndex = 108;
            Label55.Text = ResourceStrings.GetString(42859);
            // 
            // ComboBox03
            // 
            ComboBox03.FormattingEnabled = true;
            ComboBox03.Items.AddRange(new object[] { ResourceStrings.GetString(42564), ResourceStrings.GetString(42573) });
            ComboBox03.Location = new Point(205, 66);
            ComboBox03.Name = ResourceStrings.GetString(42046);
            ComboBox03.Size = new Size(101, 28);
            ComboBox03.TabIndex = 107;
            ComboBox03.Text = ResourceStrings.GetString(42564);
            // 
            // ComboBox04
            // 
            ComboBox04.Enabled = false;
            ComboBox04.FormattingEnabled = true;
            ComboBox04.Location = new Point(126, 66);
            ComboBox04.Name = ResourceStrings.GetString(42442);
            ComboBox04.Size = new Size(65, 28);
            ComboBox04.TabIndex = 106;
            // 
            // Label56
            // 
            Label56.AutoSize = true;
            Label56.Location = new Point(15, 54);
            Label56.Name = ResourceStrings.GetString(42468);
            Label56.Size = new Size(105, 40);
            Label56.TabIndex = 105;
            Label56.Text = ResourceStrings.GetString(42787);
            // 
            // ComboBox11
            // 
            ComboBox11.FormattingEnabled = true;
            ComboBox11.Items.AddRange(new object[] { ResourceStrings.GetString(41333), ResourceStrings.GetString(41337), ResourceStrings.GetString(41218), ResourceStrings.GetString(41239) });
            ComboBox11.Location = new Point(521, 223);
            ComboBox11.Name = ResourceStrings.GetString(42476);
            ComboBox11.Size = new Size(103, 28);
            ComboBox11.TabIndex = 119;
            ComboBox11.Text = ResourceStrings.GetString(41218);
            // 
            // Label71
            // 
            Label71.AutoSize = true;
            Label71.Location = new Point(364, 226);
            Label71.Name = ResourceStrings.GetString(42489);
            Label71.Size = new Size(154, 20);
            Label71.TabIndex = 118;
            Label71.Text = ResourceStrings.GetString(41268);
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1616, 893);
            Controls.Add(TableLayoutA);
            Icon = (Icon)resources.GetObject(ResourceStrings.GetString(42369));
            Name = ResourceStrings.GetString(42390);
            Text = ResourceStrings.GetString(42384);
            Load += CheckExpiry;
            GroupBox01.ResumeLayout(false);
            GroupBox01.PerformLayout();
            GroupBox02.ResumeLayout(false);
            GroupBox02.PerformLayout();
            GroupBox03.ResumeLayout(false);
            GroupBox03.PerformLayout();
            GroupBox04.ResumeLayout(false);
            GroupBox04.PerformLayout();
            ((ISupportInitialize)CycleGrid).EndInit();
            ((ISupportInitialize)SummaryGrid).EndInit();
            GroupBox05.ResumeLayout(false);
            GroupBox05.PerformLayout();
            GroupBox06.ResumeLayout(false);
            GroupBox06.PerformLayout();
            GroupBox07.ResumeLayout(false);
            GroupBox07.PerformLayout();
            GroupBox08.ResumeLayout(false);
            GroupBox08.PerformLayout();
            TableLayoutA.ResumeLayout(false);
            TableLayoutB.ResumeLayout(false);
            TabControl02.ResumeLayout(false);
            TabPage03.ResumeLayout(false);
            TabPage04.ResumeLayout(false);
            PanelMain.ResumeLayout(false);
            PanelMain.PerformLayout();
            TabControl01.ResumeLayout(false);
            TabPage01.ResumeLayout(false);
            TabPage01.PerformLayout();
            GroupBox13.ResumeLayout(false);
            GroupBox13.PerformLayout();
            GroupBox11.ResumeLayout(false);
            GroupBox11.PerformLayout();
            GroupBox09.ResumeLayout(false);
            GroupBox09.PerformLayout();
            TabPage02.ResumeLayout(false);
            TabPage02.PerformLayout();
            GroupBox14.ResumeLayout(false);
            GroupBox14.PerformLayout();
            GroupBox12.ResumeLayout(false);
            GroupBox12.PerformLayout();
            GroupBox10.ResumeLayout(false);
            GroupBox10.PerformLayout();
            ResumeLayout(false);
        }
    }
}

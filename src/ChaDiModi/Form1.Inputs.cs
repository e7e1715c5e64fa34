/*
 * Handles the inputs of a WinForms form split into two groups, A and B. Each group has four mode
 * radio buttons and a set of numeric text boxes. For each group, one handler enables the boxes the
 * checked mode uses and clears derived boxes whose inputs are empty. Two calculators fill the area
 * and result boxes from the typed numbers, while per-box validators and KeyPress filters reject
 * non-numeric text as it is entered. Before a run, ValidateGroupA or ValidateGroupB re-checks
 * every box of its group, and only a return of 1 lets the apply handlers set SelectedGroup and
 * call ExportCycleReport with 1 for group A or 2 for group B.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using ScottPlot;


namespace ChaDiModi
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Keeps group A's boxes consistent with its inputs and its mode. Part 1 always runs. Part 2
    /// stops at the first checked radio, so if no radio is checked the Enabled states stay as they
    /// were.
    /// </summary>
    private void UpdateGroupAFields(object sender, EventArgs e)
    {
      // 单体单循环衰减和结果计算 #
      
      // Part 1：前二个表格和第三个表格之间的联动
      // 用于当我清空前二个表格中任一表格之后的操作

      // 先判断前一个表格是否为空，是则清空对应的运算结果
      if (string.IsNullOrEmpty(GroupASecondaryBox.Text))
      {
        // An empty secondary box gives CalculateGroupAArea nothing to work on, so the old area is
        // wiped instead of being left beside blank input.
        GroupAAreaBox.Clear();
      }

      // 判断表格三中任一旁路没有数值则清除运算结果
      if (string.IsNullOrEmpty(GroupAStartBox.Text) || string.IsNullOrEmpty(GroupAMidBox.Text) ||
          string.IsNullOrEmpty(GroupAEndBox.Text))
      {
        // The result needs all three factors, the same guard CalculateGroupAResult uses, so any
        // one empty box clears it.
        GroupAResultBox.Clear();
      }


      // Part 2：工况选择部分
      if (GroupAModeOneRadio.Checked)
      {
        // 第一个工况是静止周期
        GroupAPrimaryBox.Enabled = true;
        GroupASecondaryBox.Enabled = false;
        GroupAStartBox.Enabled = false;
        GroupAMidBox.Enabled = false;
        GroupAEndBox.Enabled = false;
        return;
      }

      if (GroupAModeTwoRadio.Checked)
      {
        // 第二个工况是钝化周期
        GroupAPrimaryBox.Enabled = true;
        // Same layout as mode one, and ValidateGroupA checks both modes in one branch, so nothing
        // in these handlers tells modes one and two apart.
        GroupASecondaryBox.Enabled = false;
        GroupAStartBox.Enabled = false;
        GroupAMidBox.Enabled = false;
        GroupAEndBox.Enabled = false;
        return;
      }

      if (GroupAModeThreeRadio.Checked)
      {
        // 第三个工况是搁置周期
        GroupAPrimaryBox.Enabled = false;
        // Mode three is the only mode that takes the secondary box, and ValidateGroupA checks that
        // box only while this radio is checked.
        GroupASecondaryBox.Enabled = true;
        GroupAStartBox.Enabled = false;
        GroupAMidBox.Enabled = false;
        GroupAEndBox.Enabled = false;
        return;
      }

      if (GroupAModeFourRadio.Checked)
      {
        // 第四个工况是普通充放电-SOC
        GroupAPrimaryBox.Enabled = false;
        GroupASecondaryBox.Enabled = false;
        // Mode four opens the three boxes that CalculateGroupAResult multiplies; no return follows
        // because this is the last check.
        GroupAStartBox.Enabled = true;
        GroupAMidBox.Enabled = true;
        GroupAEndBox.Enabled = true;
      }
    }


    /// <summary>
    /// Same two-part logic as UpdateGroupAFields, applied to group B's own boxes and radios; the
    /// two groups share no controls here.
    /// </summary>
    private void UpdateGroupBFields(object sender, EventArgs e)
    {
      // 单体多循环衰减和结果计算 #
      
      // Part 1：前二个表格和第三个表格之间的联动
      // 用于当我清空前二个表格中任一表格之后的操作

      // 先判断前一个表格是否为空，是则清空对应的运算结果
      if (string.IsNullOrEmpty(GroupBSecondaryBox.Text))
      {
        GroupBAreaBox.Clear();
      }

      // 判断表格三中任一旁路没有数值则清除运算结果
      if (string.IsNullOrEmpty(GroupBStartBox.Text) || string.IsNullOrEmpty(GroupBMidBox.Text) ||
          string.IsNullOrEmpty(GroupBEndBox.Text))
      {
        GroupBResultBox.Clear();
      }


      // Part 2：工况选择部分
      if (GroupBModeOneRadio.Checked)
      {
        // 第一个工况是静止周期
        GroupBPrimaryBox.Enabled = true;
        GroupBSecondaryBox.Enabled = false;
        GroupBStartBox.Enabled = false;
        GroupBMidBox.Enabled = false;
        GroupBEndBox.Enabled = false;
        return;
      }

      if (GroupBModeTwoRadio.Checked)
      {
        // 第二个工况是钝化周期
        GroupBPrimaryBox.Enabled = true;
        GroupBSecondaryBox.Enabled = false;
        GroupBStartBox.Enabled = false;
        GroupBMidBox.Enabled = false;
        GroupBEndBox.Enabled = false;
        return;
      }

      if (GroupBModeThreeRadio.Checked)
      {
        // 第三个工况是普通充放电-C-rate
        GroupBPrimaryBox.Enabled = false;
        // ValidateGroupB reports this secondary box as the C-rate, and CalculateGroupBArea reads
        // the same box.
        GroupBSecondaryBox.Enabled = true;
        GroupBStartBox.Enabled = false;
        GroupBMidBox.Enabled = false;
        GroupBEndBox.Enabled = false;
        return;
      }

      if (GroupBModeFourRadio.Checked)
      {
        // 第四个工况是普通充放电-SOC
        GroupBPrimaryBox.Enabled = false;
        GroupBSecondaryBox.Enabled = false;
        GroupBStartBox.Enabled = true;
        GroupBMidBox.Enabled = true;
        GroupBEndBox.Enabled = true;
      }
    }


    /// <summary>
    /// Fills the area box from the secondary box. Empty input clears the area, while bad text shows
    /// a message and leaves the previous area in place.
    /// </summary>
    private void CalculateGroupAArea(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(GroupASecondaryBox.Text))
      {
        GroupAAreaBox.Clear();
        return;
      }

      try
      {
        // Evaluated left to right as ((d/2)·d)/2·π/100, which equals d²·π/400. For d = 10 the
        // steps give 5, 50, 25, 78.54 and then 0.7854.
        double area = Double.Parse(GroupASecondaryBox.Text) / 2 * Double.Parse(GroupASecondaryBox.Text) / 2 * Math.PI / 100;
        // Stores the double's default text form, with no rounding.
        GroupAAreaBox.Text = $@"{area}";
      }
      catch (FormatException)
      {
        // On failure the area box keeps its previous value, so it can lag behind the edited text.
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }

    private void CalculateGroupBArea(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(GroupBSecondaryBox.Text))
      {
        GroupBAreaBox.Clear();
        return;
      }

      try
      {
        // Same (d/2)²·π/100 formula as group A, from the secondary box, the box that is enabled
        // in mode three.
        double area = Double.Parse(GroupBSecondaryBox.Text) / 2 * Double.Parse(GroupBSecondaryBox.Text) / 2 * Math.PI / 100;
        GroupBAreaBox.Text = $@"{area}";
      }
      catch (FormatException)
      {
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }


    /// <summary>
    /// Multiplies the three SOC-mode boxes and divides by 100. All three must be present, otherwise
    /// the result box is cleared.
    /// </summary>
    private void CalculateGroupAResult(object sender, EventArgs e)
    {
      // 自动计算循环内部衰减
      if (string.IsNullOrEmpty(GroupAMidBox.Text) || string.IsNullOrEmpty(GroupAStartBox.Text) ||
          string.IsNullOrEmpty(GroupAEndBox.Text))
      {
        GroupAResultBox.Clear();
        return;
      }

      try
      {
        // Example: start 2, mid 50 and end 80 give 8000, and 8000 / 100 = 80.
        double result = Double.Parse(GroupAStartBox.Text) * Double.Parse(GroupAMidBox.Text) * Double.Parse(GroupAEndBox.Text) / 100;
        GroupAResultBox.Text = $@"{result}";
      }
      catch (FormatException)
      {
        // A parse failure in any of the three boxes leaves the old result shown.
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }

    /// <summary>
    /// Same as CalculateGroupAResult, using group B's start, mid and end boxes.
    /// </summary>
    private void CalculateGroupBResult(object sender, EventArgs e)
    {
      // 自动计算循环内部衰减
      if (string.IsNullOrEmpty(GroupBMidBox.Text) || string.IsNullOrEmpty(GroupBStartBox.Text) ||
          string.IsNullOrEmpty(GroupBEndBox.Text))
      {
        GroupBResultBox.Clear();
        return;
      }

      try
      {
        double result = Double.Parse(GroupBStartBox.Text) * Double.Parse(GroupBMidBox.Text) * Double.Parse(GroupBEndBox.Text) / 100;
        GroupBResultBox.Text = $@"{result}";
      }
      catch (FormatException)
      {
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }


    /// <summary>
    /// Only checks that the text parses as a double. The parsed value is discarded and the box is
    /// not cleared on failure, so the message is the only effect.
    /// </summary>
    private void ValidateRatedCapacity(object sender, EventArgs e)
    {
      // 电池容量α1
      try
      {
        // Empty text counts as valid here, as it does in ValidateGroupA.
        if (!string.IsNullOrEmpty(RatedCapacityBox.Text))
        {
          Double.Parse(RatedCapacityBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }

    /// <summary>
    /// Group B counterpart of ValidateRatedCapacity, with the same parse-only check.
    /// </summary>
    private void ValidateSecondRatedCapacity(object sender, EventArgs e)
    {
      // 电池容量α2
      try
      {
        if (!string.IsNullOrEmpty(SecondRatedCapacityBox.Text))
        {
          Double.Parse(SecondRatedCapacityBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"数据出现错误！请输入纯数字！");
      }
    }

    /// <summary>
    /// Same parse-only check as ValidateRatedCapacity; the message names the box, so the user can
    /// tell which of the labelled checks failed.
    /// </summary>
    private void ValidatePowerMass(object sender, EventArgs e)
    {
      // OCV-4 !

      // 对OCV-4的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(PowerMassBox.Text))
        {
          Double.Parse(PowerMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-4：数据出现错误！请输入纯数字！");
      }
    }

    private void ValidateSecondPowerMass(object sender, EventArgs e)
    {
      // OCV-3 !

      // 对OCV-3的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(SecondPowerMassBox.Text))
        {
          Double.Parse(SecondPowerMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-3：数据出现错误！请输入纯数字！");
      }
    }

    private void ValidateCapacityMass(object sender, EventArgs e)
    {
      // OCV-2 !

      // 对OCV-2的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(CapacityMassBox.Text))
        {
          Double.Parse(CapacityMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-2：数据出现错误！请输入纯数字！");
      }
    }

    private void ValidateSecondCapacityMass(object sender, EventArgs e)
    {
      // OCV-1 !

      // 对OCV-1的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(SecondCapacityMassBox.Text))
        {
          Double.Parse(SecondCapacityMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-1：数据出现错误！请输入纯数字！");
      }
    }

    private void ValidateEnergyMass(object sender, EventArgs e)
    {
      // OCV-0 !

      // 对OCV-0的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(EnergyMassBox.Text))
        {
          Double.Parse(EnergyMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-0：数据出现错误！请输入纯数字！");
      }
    }

    /// <summary>
    /// Same pattern again, for the box whose message is labelled ΔSOC QA hour.
    /// </summary>
    private void ValidateSecondEnergyMass(object sender, EventArgs e)
    {
      // ΔSOC QA hour

      // 对ΔSOC QA hour的数值进行数值检验
      try
      {
        if (!string.IsNullOrEmpty(SecondEnergyMassBox.Text))
        {
          Double.Parse(SecondEnergyMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"ΔSOC QA hour：数据出现错误！请输入纯数字！");
      }
    }


    /// <summary>
    /// KeyPress filter. Returning with Handled left false lets the key through, and setting Handled
    /// to true drops it, so only digits, backspace and '-' reach the box.
    /// </summary>
    private void FilterIntegerKeys(object? sender, KeyPressEventArgs e)
    {
      // ONLY input 0-9 and -
      int asciiCode = e.KeyChar;
      // 48 and 57 are the codes of '0' and '9', so the range test admits exactly the ten digits.
      const int asciiCode_0 = 48;
      const int asciiCode_9 = 57;

      if (asciiCode >= asciiCode_0 && asciiCode <= asciiCode_9)
      {
        return;
      }

      // Character 8 is backspace, allowed so the user can still delete. Each key is judged without
      // looking at the text already in the box.
      if (e.KeyChar == 8 || e.KeyChar == '-')
      {
        return;
      }

      e.Handled = true;
    }

    /// <summary>
    /// Same filter as FilterIntegerKeys with '.' in place of '-', so a minus sign cannot be typed
    /// into boxes using this filter.
    /// </summary>
    private void FilterDecimalKeys(object? sender, KeyPressEventArgs e)
    {
      // ONLY input 0-9 and .
      int asciiCode = e.KeyChar;
      const int asciiCode_0 = 48;
      const int asciiCode_9 = 57;

      if (asciiCode >= asciiCode_0 && asciiCode <= asciiCode_9)
      {
        return;
      }

      if (e.KeyChar == 8 || e.KeyChar == '.')
      {
        return;
      }

      e.Handled = true;
    }

    /// <summary>
    /// Strictest of the three filters: digits and backspace only, with no sign or decimal point.
    /// </summary>
    private void FilterDigitKeys(object? sender, KeyPressEventArgs e)
    {
      // ONLY input 0-9
      int asciiCode = e.KeyChar;
      const int asciiCode_0 = 48;
      const int asciiCode_9 = 57;

      if (asciiCode >= asciiCode_0 && asciiCode <= asciiCode_9)
      {
        return;
      }

      if (e.KeyChar == 8)
      {
        return;
      }

      e.Handled = true;

    }


    /// <summary>
    /// Returns -1 after showing one message for the first failing box, and 1 otherwise. Parsed
    /// values are discarded, so this only gates the apply handlers.
    /// </summary>
    private int ValidateGroupA()
    {
      // 判断输入值是否为数值
      // 判断本次模拟用电池的容量 #
      try
      {
        // Empty boxes pass every check in this method, so a return of 1 does not mean the inputs
        // are filled.
        if (!string.IsNullOrEmpty(RatedCapacityBox.Text))
        {
          Double.Parse(RatedCapacityBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"α1（初段容量）：数据出现错误！请输入纯数字！");
        return -1;
      }

      try
      {
        if (!string.IsNullOrEmpty(CapacityMassBox.Text))
        {
          Double.Parse(CapacityMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-2 (V)：数据出现错误！请输入纯数字！");
        return -1;
      }

      try
      {
        if (!string.IsNullOrEmpty(PowerMassBox.Text))
        {
          Double.Parse(PowerMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-3 (V)：数据出现错误！请输入纯数字！");
        return -1;
      }

      try
      {
        if (!string.IsNullOrEmpty(EnergyMassBox.Text))
        {
          Double.Parse(EnergyMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-4 (V)：数据出现错误！请输入纯数字！");
        return -1;
      }


      // 工况选择对数值有影响，必须放在这里判断-工况单选按钮在数值输入之后
      if (GroupAModeThreeRadio.Checked)
      {
        // Only the boxes used by the checked mode are validated; text left in a disabled box from
        // another mode is ignored.
        try
        {
          if (!string.IsNullOrEmpty(GroupASecondaryBox.Text))
          {
            Double.Parse(GroupASecondaryBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"t1（静置时间 hour）：数据出现错误！请输入纯数字！");
          return -1;
        }
      }

      if (GroupAModeFourRadio.Checked)
      {
        try
        {
          if (!string.IsNullOrEmpty(GroupAStartBox.Text))
          {
            Double.Parse(GroupAStartBox.Text);
          }

          if (!string.IsNullOrEmpty(GroupAMidBox.Text))
          {
            Double.Parse(GroupAMidBox.Text);
          }

          if (!string.IsNullOrEmpty(GroupAEndBox.Text))
          {
            Double.Parse(GroupAEndBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"C-rate_0 (A)、SOC_R0 (%)、SOC_R3 (%)：数据出现错误！请输入纯数字！");
          return -1;
        }
      }

      // The single | evaluates both Checked reads; for bools the result is the same as ||.
      if ((GroupAModeOneRadio.Checked) | (GroupAModeTwoRadio.Checked))
      {
        // 简单三工况
        try
        {
          if (!string.IsNullOrEmpty(GroupAPrimaryBox.Text))
          {
            Double.Parse(GroupAPrimaryBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"t0（充电时间 hour）：数据出现错误！请输入纯数字！");
          return -1;
        }
      }


      // 输入的值不能超过每个电池最大的循环N次数
      // Text that is no whole number (pasted, or too many digits) gets the same message.
      if (!string.IsNullOrEmpty(GroupACycleBox.Text) &&
          (!int.TryParse(GroupACycleBox.Text, out int cycles) || cycles > Max_charge_cycle_N[ActiveChannelIndex] + 1))
      {
        // Reached when the text is not a whole number or exceeds
        // Max_charge_cycle_N[ActiveChannelIndex] + 1. With 500 stored there, 501 passes and 502
        // lands here. OnGroupAApply later copies this same index into SelectedGroup.
        MessageBox.Show(@"您输入的模拟循环次数超过了该电池的寿命最大循环数 N ！");
        return -1;
      }

      // Callers only test for a negative value, so 1 just marks success.
      return 1;
    }

    /// <summary>
    /// Mirrors ValidateGroupA for group B's boxes: the first failure wins, and the result is -1 or
    /// 1.
    /// </summary>
    private int ValidateGroupB()
    {
      // 判断输入值是否为数值
      // 判断本次模拟用电池的容量 #
      try
      {
        if (!string.IsNullOrEmpty(SecondRatedCapacityBox.Text))
        {
          Double.Parse(SecondRatedCapacityBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"α2（加速衰减容量）：数据出现错误！请输入纯数字！");
        return -1;
      }


      try
      {
        if (!string.IsNullOrEmpty(SecondCapacityMassBox.Text))
        {
          Double.Parse(SecondCapacityMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-1 (V)：数据出现错误！请输入纯数字！");
        return -1;
      }

      try
      {
        if (!string.IsNullOrEmpty(SecondPowerMassBox.Text))
        {
          Double.Parse(SecondPowerMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"OCV-3 (V)：数据出现错误！请输入纯数字！");
        return -1;
      }

      try
      {
        if (!string.IsNullOrEmpty(SecondEnergyMassBox.Text))
        {
          Double.Parse(SecondEnergyMassBox.Text);
        }
      }
      catch (FormatException)
      {
        MessageBox.Show(@"ΔSOC * QA (Ah)：数据出现错误！请输入纯数字！");
        return -1;
      }

      if (GroupBModeThreeRadio.Checked)
      {
        // 第三个工况是普通充放电-C-rate
        try
        {
          if (!string.IsNullOrEmpty(GroupBSecondaryBox.Text))
          {
            Double.Parse(GroupBSecondaryBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"C-rate（充放电电流 A）：数据出现错误！请输入纯数字！");
          return -1;
        }
      }

      if (GroupBModeFourRadio.Checked)
      {
        // 第四个工况是普通充放电-SOC
        try
        {
          if (!string.IsNullOrEmpty(GroupBStartBox.Text))
          {
            Double.Parse(GroupBStartBox.Text);
          }

          if (!string.IsNullOrEmpty(GroupBMidBox.Text))
          {
            Double.Parse(GroupBMidBox.Text);
          }

          if (!string.IsNullOrEmpty(GroupBEndBox.Text))
          {
            Double.Parse(GroupBEndBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"ΔSOC (%)、QA (Ah)、Total capacity (Ah)：数据出现错误！请输入纯数字！");
          return -1;
        }
      }

      if ((GroupBModeOneRadio.Checked) | (GroupBModeTwoRadio.Checked))
      {
        // 简单三工况
        try
        {
          if (!string.IsNullOrEmpty(GroupBPrimaryBox.Text))
          {
            Double.Parse(GroupBPrimaryBox.Text);
          }
        }
        catch (FormatException)
        {
          MessageBox.Show(@"充放电（充电时间 小时）：数据出现错误！请输入纯数字！");
          return -1;
        }
      }


      // 输入的值不能超过每个电池最大的循环N次数
      // Text that is no whole number (pasted, or too many digits) gets the same message.
      if (!string.IsNullOrEmpty(GroupBCycleBox.Text) &&
          (!int.TryParse(GroupBCycleBox.Text, out int cycles) || cycles > Max_charge_cycle_N[GroupBIndex] + 1))
      {
        // Group B's limit is read at GroupBIndex, the index OnGroupBApply stores in SelectedGroup.
        MessageBox.Show(@"您输入的模拟循环次数超过了该电池的寿命最大循环数 N ！");
        return -1;
      }

      return 1;
    }


    /// <summary>
    /// Runs group A. It returns without a message when CycleTotal is 0, then stops on any
    /// validation failure. Only after both checks does it set SelectedGroup and export.
    /// </summary>
    private void OnGroupAApply(object? sender, EventArgs e)
    {
      // 判断是否已经建立电池文件夹
      if (CycleTotal == 0)
      {
        return;
      }

      // 判断数值错误
      // 第一轮不调参数
      if (ValidateGroupA() < 0)
      {
        return;
      }

      // ExportCycleReport is passed only the group number 1, so the channel index can reach it
      // only through state such as SelectedGroup set here.
      SelectedGroup = ActiveChannelIndex;
      ExportCycleReport(1);
    }


    /// <summary>
    /// Group B counterpart of OnGroupAApply: the guard is GroupBCount instead of CycleTotal, and
    /// the index written to SelectedGroup is GroupBIndex.
    /// </summary>
    private void OnGroupBApply(object? sender, EventArgs e)
    {
      if (GroupBCount == 0)
      {
        return;
      }

      // 判断数值错误
      // 第一轮不调参数
      if (ValidateGroupB() < 0)
      {
        return;
      }

      SelectedGroup = GroupBIndex;
      ExportCycleReport(2);
    }

    /// <summary>
    /// Same steps as OnGroupAApply except that IsApplying is 1 while ExportCycleReport runs; that
    /// flag is the only difference between the two handlers.
    /// </summary>
    private void OnGroupAApplyChecked(object? sender, EventArgs e)
    {
      // 达标版本
      if (CycleTotal == 0)
      {
        return;
      }

      // 判断数值错误
      // 第一轮不调参数
      if (ValidateGroupA() < 0)
      {
        return;
      }

      SelectedGroup = ActiveChannelIndex;

      // 循环调参数
      IsApplying = 1;
      ExportCycleReport(1);

      // This reset runs only when ExportCycleReport returns normally, putting IsApplying back to 0
      // after the call.
      IsApplying = 0;
    }


    /// <summary>
    /// Group B version of OnGroupAApplyChecked, guarded by GroupBCount and using GroupBIndex and
    /// export group 2.
    /// </summary>
    private void OnGroupBApplyChecked(object? sender, EventArgs e)
    {
      if (GroupBCount == 0)
      {
        return;
      }

      // 判断数值错误
      // 第一轮不调参数
      if (ValidateGroupB() < 0)
      {
        return;
      }

      SelectedGroup = GroupBIndex;

      // 循环调参数
      IsApplying = 1;
      ExportCycleReport(2);

      IsApplying = 0;
    }
  }
}

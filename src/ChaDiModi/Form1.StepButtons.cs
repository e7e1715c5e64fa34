using System;
using System.Windows.Forms;

namespace ChaDiModi
{
    public partial class Form1 : Form
    {
        private void MergeSecondSteps(object sender, EventArgs e)
        {
            // A box that does not hold a whole number gets the same message as an empty one,
            // before the group state is toggled.
            if (!int.TryParse(TextBox37.Text, out _) || !int.TryParse(TextBox38.Text, out _))
            {
                MessageBox.Show(ResourceStrings.GetString(35807));
                return;
            }
            else if (GroupBCount == 0)
            {
                MessageBox.Show(ResourceStrings.GetString(35824));
                return;
            }
            else
            {
                // Toggles GroupBIndex between 2 and 3, keeping SelectedGroup equal to it and
                // ActiveRow on the other value; any other index is left unchanged.
                if (GroupBIndex == 2)
                {
                    GroupBIndex = 3;
                    SelectedGroup = 3;
                    ActiveRow = 2;
                }
                else if (GroupBIndex == 3)
                {
                    GroupBIndex = 2;
                    SelectedGroup = 2;
                    ActiveRow = 3;
                }

                FirstStep = int.Parse(TextBox37.Text);
                SecondStep = int.Parse(TextBox38.Text);
                // CapacityCurveCumulative and EnergyCurveCumulative are reset so that a value of 1 after the merge can
                // only come from this call, which then triggers one more merge.
                CapacityCurveCumulative = 0;
                EnergyCurveCumulative = 0;
                ApplyCycleMerge(2);
                if (CapacityCurveCumulative == 1 || EnergyCurveCumulative == 1)
                {
                    ApplyCycleMerge(2);
                }
                Button10.Enabled = true;
            }

            if (!String.IsNullOrEmpty(TextBox40.Text))
            {
                try
                {
                    // A non-numeric TextBox40 clears it; an overflowing sum throws
                    // OverflowException, which is not caught.
                    var sum = int.Parse(TextBox37.Text) + int.Parse(TextBox40.Text);
                    TextBox37.Text = sum.ToString();
                }
                catch (FormatException)
                {
                    TextBox40.Clear();
                }
            }
        }

        /// <summary>
        /// File 1's merge of two adjacent steps, the twin of MergeSecondSteps.
        /// </summary>
        private void MergeFirstSteps(object sender, EventArgs e)
        {
            if (!int.TryParse(TextBox17.Text, out _) || !int.TryParse(TextBox16.Text, out _))
            {
                MessageBox.Show(ResourceStrings.GetString(35807));
                return;
            }
            else if (CycleTotal == 0)
            {
                MessageBox.Show(ResourceStrings.GetString(35824));
                return;
            }
            else
            {
                SwitchFirstFile();
                // After a join the two slots hold different series flags, and ApplyCycleMerge
                // reads those of the slot it writes, so that slot takes the flags of its source.
                foreach (int[] flags in new[] { SeriesOrderA, SeriesOrderB, SeriesOrderC, SeriesOrderD, SeriesOrderE, SeriesOrderF, SeriesOrderG, SeriesOrderH, SeriesOrderI, SeriesOrderJ, SeriesOrderK, SeriesOrderL })
                {
                    flags[SelectedGroup] = flags[ActiveRow];
                }

                FirstStep = int.Parse(TextBox17.Text);
                SecondStep = int.Parse(TextBox16.Text);
                CapacityCurveCumulative = 0;
                EnergyCurveCumulative = 0;
                ApplyCycleMerge(1);
                if (CapacityCurveCumulative == 1 || EnergyCurveCumulative == 1)
                {
                    ApplyCycleMerge(1);
                }
                Button07.Enabled = true;
            }

            if (!String.IsNullOrEmpty(TextBox39.Text))
            {
                try
                {
                    var sum = int.Parse(TextBox17.Text) + int.Parse(TextBox39.Text);
                    TextBox17.Text = sum.ToString();
                }
                catch (FormatException)
                {
                    TextBox39.Clear();
                }
            }
        }

        /// <summary>
        /// Toggles ActiveChannelIndex between 0 and 1 as JoinFiles does, keeping
        /// SelectedGroup equal to it and ActiveRow on the other value.
        /// </summary>
        private void SwitchFirstFile()
        {
            if (ActiveChannelIndex == 0)
            {
                ActiveChannelIndex = 1;
                SelectedGroup = 1;
                ActiveRow = 0;
            }
            else if (ActiveChannelIndex == 1)
            {
                ActiveChannelIndex = 0;
                SelectedGroup = 0;
                ActiveRow = 1;
            }
        }

        /// <summary>
        /// Undoes file 1's last change. A change writes into the other slot and keeps the state
        /// before it in the first, so this switches back, shows that slot's series flags where a
        /// join changed them and refreshes the file-1 table and chart.
        /// </summary>
        private void UndoFirst(object sender, EventArgs e)
        {
            SwitchFirstFile();
            CheckBox01.Checked = SeriesOrderA[ActiveChannelIndex] == 1;
            CheckBox02.Checked = SeriesOrderB[ActiveChannelIndex] == 1;
            CheckBox03.Checked = SeriesOrderC[ActiveChannelIndex] == 1;
            CheckBox04.Checked = SeriesOrderG[ActiveChannelIndex] == 1;
            CheckBox15.Checked = SeriesOrderG[ActiveChannelIndex] == 1;
            CheckBox05.Checked = SeriesOrderH[ActiveChannelIndex] == 1;
            CheckBox06.Checked = SeriesOrderI[ActiveChannelIndex] == 1;
            CheckBox13.Checked = SeriesOrderJ[ActiveChannelIndex] == 1;
            CheckBox16.Checked = SeriesOrderK[ActiveChannelIndex] == 1;
            CheckBox14.Checked = SeriesOrderL[ActiveChannelIndex] == 1;
            RefreshCycleTable(ActiveChannelIndex);
            RefreshCyclePlot(ActiveChannelIndex);
            Button07.Enabled = false;
        }

        /// <summary>
        /// Undoes file 2's last merge, switching GroupBIndex back as MergeSecondSteps switches it.
        /// </summary>
        private void UndoSecond(object sender, EventArgs e)
        {
            if (GroupBIndex == 2)
            {
                GroupBIndex = 3;
                SelectedGroup = 3;
                ActiveRow = 2;
            }
            else if (GroupBIndex == 3)
            {
                GroupBIndex = 2;
                SelectedGroup = 2;
                ActiveRow = 3;
            }
            RefreshSummaryTable(GroupBIndex);
            RefreshSummaryPlot(GroupBIndex);
            Button10.Enabled = false;
        }

        private void SelectFirstStep(object sender, EventArgs e)
        {
            SelectStep(ComboBox08, TextBox15, CycleTotal, ActiveChannelIndex, TextBox17);
        }

        private void SelectSecondStep(object sender, EventArgs e)
        {
            SelectStep(ComboBox09, TextBox36, GroupBCount, GroupBIndex, TextBox37);
        }

        /// <summary>
        /// Finds the n-th step of the kind picked in kindBox (its entries follow the kind codes 0,
        /// 1 and 2), counted from 1 as the table's Info column counts, with n from numberBox, and
        /// puts the step's position into the merge row's first box.
        /// </summary>
        private void SelectStep(ComboBox kindBox, TextBox numberBox, int loaded, int slot, TextBox firstBox)
        {
            if (String.IsNullOrEmpty(numberBox.Text))
            {
                MessageBox.Show("단계 번호를 입력해 주십시오.");
                return;
            }
            else if (loaded == 0)
            {
                MessageBox.Show("파일을 먼저 불러와 주십시오.");
                return;
            }

            int number = int.Parse(numberBox.Text), count = 0;
            for (int i = 0; i < CycleKinds[slot].Length; i++)
            {
                if (CycleKinds[slot][i] == kindBox.SelectedIndex && ++count == number)
                {
                    firstBox.Text = i.ToString();
                    return;
                }
            }
            MessageBox.Show("해당 단계가 없습니다.");
        }
    }
}

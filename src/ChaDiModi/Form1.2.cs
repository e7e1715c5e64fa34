using System;
using System.Windows.Forms;

namespace ChaDiModi
{
    public partial class Form1 : Form
    {
        private void OnSumClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TextBox37.Text))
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
                int currentIndex = GroupBIndex;

                if (currentIndex == 2)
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

                ChargeCycles = int.Parse(TextBox37.Text);
                DischargeCycles = int.Parse(TextBox38.Text);
                // ChartWidth and ChartHeight are reset so that a value of 1 after the merge can
                // only come from this call, which then triggers one more merge.
                ChartWidth = 0;
                ChartHeight = 0;
                ApplyCycleMerge(2);
                if (ChartWidth == 1 || ChartHeight == 1)
                {
                    ApplyCycleMerge(2);
                }
                Button10.Enabled = true;
            }

            if (!String.IsNullOrEmpty(TextBox40.Text))
            {
                try
                {
                    // A non-numeric TextBox37 or TextBox40 clears TextBox40; an overflowing sum
                    // throws OverflowException, which is not caught.
                    var sum = int.Parse(TextBox37.Text) + int.Parse(TextBox40.Text);
                    TextBox37.Text = sum.ToString();
                }
                catch (FormatException)
                {
                    TextBox40.Clear();
                }
            }
        }
    }
}

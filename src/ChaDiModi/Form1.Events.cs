/*
 * Holds event handlers for the main form. They compare the clock with two dates read from
 * ResourceStrings, copy a number plus one between text boxes, and redraw the cycle and summary
 * views when the mode combo box changes. They also load files dropped onto one of two targets and
 * keep two tab controls in step. Both drop handlers set the shared SourceFilePath field before
 * calling LoadDataFile. Mode changes act on ActiveChannelIndex and GroupBIndex, and each part is
 * skipped when its index is -1.
 */
using System;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using ScottPlot;

namespace ChaDiModi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both dates are parsed with the current culture, and a string that does not parse throws
        /// FormatException. Once the deadline has passed the form is closed, but the method goes on
        /// to the update check, so both messages can appear one after the other.
        /// </summary>
        private void CheckExpiry(object sender, EventArgs e)
        {
            DateTime deadline = DateTime.Parse(ResourceStrings.GetString(38860));
            DateTime updateTime = DateTime.Parse(ResourceStrings.GetString(38867));
            DateTime currentTime = DateTime.Now;
            if (currentTime > deadline)
            {
                MessageBox.Show(ResourceStrings.GetString(38873));
                this.Close();
            }
            if (currentTime > updateTime)
            {
                MessageBox.Show(ResourceStrings.GetString(38742));
            }
        }

        private void ShowAbout(object sender, EventArgs e)
        {
            // The dialog is modal with this form as its owner, so this form takes no input until
            // the dialog closes.
            new AboutThisSoftware().ShowDialog(this);
        }

        /// <summary>
        /// Writes the value of TextBox17 plus one into TextBox16, so 41 gives 42. Empty input
        /// clears TextBox16, and text that is not an integer makes int.Parse throw.
        /// </summary>
        private void IncrementFirst(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBox17.Text))
            {
                TextBox16.Clear();
            }
            else
            {
                TextBox16.Text = (int.Parse(TextBox17.Text) + 1).ToString();
            }
        }

        /// <summary>
        /// Works like IncrementFirst, but reads TextBox37 and writes TextBox38.
        /// </summary>
        private void IncrementSecond(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBox37.Text))
            {
                TextBox38.Clear();
            }
            else
            {
                TextBox38.Text = (int.Parse(TextBox37.Text) + 1).ToString();
            }
        }

        /// <summary>
        /// Two groups of six mode strings decide which order array gates the redraw. The first
        /// group checks SeriesOrderA and the second checks SeriesOrderB, and a zero entry for the
        /// index means nothing is redrawn. The active channel's cycle view is handled first, then
        /// the summary view for GroupBIndex. A mode in neither group refreshes nothing.
        /// </summary>
        private void OnModeChanged(object sender, EventArgs e)
        {
            if (ActiveChannelIndex != -1)
            {
                if (ComboBox07.Text == ResourceStrings.GetString(38063) ||
                    ComboBox07.Text == ResourceStrings.GetString(38064) ||
                    ComboBox07.Text == ResourceStrings.GetString(37955) ||
                    ComboBox07.Text == ResourceStrings.GetString(37975) ||
                    ComboBox07.Text == ResourceStrings.GetString(37980) ||
                    ComboBox07.Text == ResourceStrings.GetString(37988))
                {
                    if (SeriesOrderA[ActiveChannelIndex] != 0)
                    {
                        RefreshCycleTable(ActiveChannelIndex);
                        RefreshCyclePlot(ActiveChannelIndex);
                    }
                }
                if (ComboBox07.Text == ResourceStrings.GetString(37984) ||
                    ComboBox07.Text == ResourceStrings.GetString(38001) ||
                    ComboBox07.Text == ResourceStrings.GetString(37892) ||
                    ComboBox07.Text == ResourceStrings.GetString(37896) ||
                    ComboBox07.Text == ResourceStrings.GetString(37917) ||
                    ComboBox07.Text == ResourceStrings.GetString(37926))
                {
                    if (SeriesOrderB[ActiveChannelIndex] != 0)
                    {
                        RefreshCycleTable(ActiveChannelIndex);
                        RefreshCyclePlot(ActiveChannelIndex);
                    }
                }
            }

            // Returning here skips only the summary refresh, because the cycle refresh above has
            // already run.
            if (GroupBIndex == -1)
            {
                return;
            }

            if (ComboBox07.Text == ResourceStrings.GetString(38063) ||
                ComboBox07.Text == ResourceStrings.GetString(38064) ||
                ComboBox07.Text == ResourceStrings.GetString(37955) ||
                ComboBox07.Text == ResourceStrings.GetString(37975) ||
                ComboBox07.Text == ResourceStrings.GetString(37980) ||
                ComboBox07.Text == ResourceStrings.GetString(37988))
            {
                if (SeriesOrderA[GroupBIndex] != 0)
                {
                    // The table is rebuilt before the chart is replotted; RefreshSummaryPlot clears the
                    // chart first, so the new mode's series replace the old ones.
                    RefreshSummaryTable(GroupBIndex);
                    RefreshSummaryPlot(GroupBIndex);
                }
            }
            if (ComboBox07.Text == ResourceStrings.GetString(37984) ||
                ComboBox07.Text == ResourceStrings.GetString(38001) ||
                ComboBox07.Text == ResourceStrings.GetString(37892) ||
                ComboBox07.Text == ResourceStrings.GetString(37896) ||
                ComboBox07.Text == ResourceStrings.GetString(37917) ||
                ComboBox07.Text == ResourceStrings.GetString(37926))
            {
                // Returns early instead of nesting, which has the same effect as the SeriesOrderA
                // branch.
                if (SeriesOrderB[GroupBIndex] == 0)
                {
                    return;
                }

                RefreshSummaryTable(GroupBIndex);
                RefreshSummaryPlot(GroupBIndex);
            }
        }

        /// <summary>
        /// Accepts only drags that carry a file list and shows the copy cursor for them; any other
        /// drag is refused.
        /// </summary>
        private void AllowFileDragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void HandleFirstFileDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only the first dropped file is used and any others are ignored. SourceFilePath is
            // assigned before LoadDataFile runs with argument 1.
            SourceFilePath = files[0];
            LoadDataFile(1);
        }

        private void HandleSecondFileDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Argument 2 tells LoadDataFile that the file came from the second drop target, not
            // the first.
            SourceFilePath = files[0];
            LoadDataFile(2);
        }

        /// <summary>
        /// Repeats the DragEnter check on every move, so the effect stays the same while the
        /// pointer is over the control.
        /// </summary>
        private void AllowFileDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Each of two known tab texts in TabControl01 selects the matching named page of
        /// TabControl02. Any other tab leaves TabControl02 unchanged.
        /// </summary>
        private void OnSourceTabSelecting(object sender, TabControlEventArgs e)
        {
            if (TabControl01.SelectedTab.Text == ResourceStrings.GetString(37923))
            {
                TabControl02.SelectTab(ResourceStrings.GetString(37932));
            }
            else if (TabControl01.SelectedTab.Text == ResourceStrings.GetString(37939))
            {
                TabControl02.SelectTab(ResourceStrings.GetString(37948));
            }
        }

        /// <summary>
        /// Frees the components container only when called with disposing true, not from a
        /// finalizer, and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

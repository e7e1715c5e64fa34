/*
 * Writes one loaded data set's cycle results to a CSV report and, depending on a combo box, wraps
 * that CSV in a zip archive and removes the loose file. ExportCycleReport chooses the data set by
 * fileIndex and takes the output path from a save dialog or, while IsApplying is nonzero, from the
 * source path directly. It then writes, in a fixed order, a header block of flags and panel
 * settings, a per-cycle capacity and energy table, a reset table of point counts, and the curve
 * points of every phase. The series arrays are all read at index SelectedGroup, which the method
 * sets before writing anything. The writer must be closed before the zip step, because that step
 * reads the finished CSV and then deletes it.
 */
using System.Windows.Forms;
using ScottPlot;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace ChaDiModi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the cycle report for source 1 (FirstFilePath, ActiveChannelIndex and the first
        /// panel's controls) or source 2 (SecondFilePath, GroupBIndex and the second panel's
        /// controls). It expects the per-group arrays such as Cycle_charge_mAh, ChargePointCounts
        /// and the CurveGroup arrays to be filled already for that group, sized at least to the
        /// Max_*_N counts plus one. Any fileIndex other than 1 falls into the source 2 path choice,
        /// but most later branches test for exactly 1 or 2, so other values write a partial header.
        /// </summary>
        private void ExportCycleReport(int fileIndex)
        {
            // Holds either the save dialog's result or a forced OK, and everything from the file
            // write onward runs only when it is OK.
            DialogResult dr;
            // The default name replaces the last three characters of the source path with
            // "cyc.csv". For example, "run.csv" loses "csv" to give "run." and becomes
            // "run.cyc.csv". A source path shorter than three characters makes Remove throw.
            string preFilename = "";
            if (fileIndex == 1)
            {
                preFilename = FirstFilePath.Remove(FirstFilePath.Length - 3) + "cyc.csv";
            }
            else
            {
                preFilename = SecondFilePath.Remove(SecondFilePath.Length - 3) + "cyc.csv";
            }
            // With IsApplying at 0 the user confirms or changes the name. With any other value the
            // derived path is used as is and no dialog appears, so this branch is the only place
            // the user can cancel.
            if (IsApplying == 0)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The dialog is seeded with the file name only, without folder or last extension,
                // so "run.cyc.csv" is offered as "run.cyc".
                saveDialog.FileName = Path.GetFileNameWithoutExtension(preFilename);
                saveDialog.Filter = "CSV file(*.csv)|*.csv";
                dr = saveDialog.ShowDialog();
                // The chosen name replaces the derived path. If the dialog is cancelled, dr is not
                // OK and the method returns at its end without touching any file.
                preFilename = saveDialog.FileName;
            }
            else
            {
                dr = DialogResult.OK;
            }
            if (dr == DialogResult.OK)
            {
                if (fileIndex == 1)
                {
                    // SelectedGroup is shared form state. Every array read below uses it, so it
                    // must be set before the first write. For a fileIndex other than 1 or 2 it
                    // keeps whatever value it already had.
                    SelectedGroup = ActiveChannelIndex;
                }
                else if (fileIndex == 2)
                {
                    SelectedGroup = GroupBIndex;
                }
                StreamWriter writer;
                try
                {
                    // The second argument false truncates an existing file instead of appending to
                    // it. Only IOException is caught, which covers a file held open elsewhere. Any
                    // other exception from the constructor leaves this method.
                    writer = new StreamWriter(preFilename, false);
                }
                catch (IOException)
                {
                    // The message tells the user that a file with the same name is in use and asks
                    // them to close it and retry. Returning here means nothing is written and no
                    // zip is made.
                    MessageBox.Show("同じファイル名のファイルが使用中です。閉じてから試してください。", "教えて姉さん");
                    return;
                }
                // スイープかどうか
                int sweepSeries;
                // sweepSeries is 1 only for a "SWEEP" series. It picks the percentage table layout
                // below and gates the Eff Froz columns.
                if (SeriesNames[SelectedGroup] == "SWEEP")
                {
                    sweepSeries = 1;
                }
                else
                {
                    sweepSeries = 0;
                }

                // ファイルの形式、サンプル名などの基本情報を出力
                if(SeriesNames[SelectedGroup]== "DCIR" | SeriesNames[SelectedGroup] == "SWEEP")
                {
                    // The single | evaluates both string comparisons, and neither has side
                    // effects, so the result matches ||. Only DCIR and SWEEP series get their name
                    // appended to the format tag on the first line.
                    writer.WriteLine("Evlatia_BTS_001,"+ SeriesNames[SelectedGroup]);
                }
                else
                {
                    writer.WriteLine("Evlatia_BTS_001");
                }
                
                // Writes an empty line between the format tag and the sample block.
                writer.WriteLine("");
                writer.Write("Sample Name,");
                // Only fileIndex 1 and 2 write a sample name. For any other value nothing follows
                // "Sample Name,", so the Description label continues on the same line.
                if (fileIndex == 1)
                {
                    if (string.IsNullOrEmpty(TextBox10.Text))
                    {
                        // An empty sample-name box is filled from SaveDialog's file name and
                        // written back into the text box, so the name stays visible on the panel
                        // after export.
                        TextBox10.Text = SaveDialog.FileName;
                    }
                    writer.WriteLine(TextBox10.Text);
                }
                else if(fileIndex == 2)
                {
                    if (string.IsNullOrEmpty(TextBox24.Text))
                    {
                        TextBox24.Text = SaveDialog.FileName;
                    }
                    writer.WriteLine(TextBox24.Text);
                }
                
                writer.Write("Description,");
                // The Description field takes the group's SeriesUnits entry and ends the line.
                writer.WriteLine(SeriesUnits[SelectedGroup]);

                // The flags below all share one line. Each flag prints the literal true only when
                // its SeriesOrder entry equals 1, so 0 or any other stored value prints false.
                writer.Write("Charge Capacity,");
                if (SeriesOrderA[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(",Charge Power,");
                if (SeriesOrderB[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(",Discharge Capacity,");
                if (SeriesOrderC[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(",Discharge Power,");
                if (SeriesOrderD[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(",Eff,");
                // Eff is one output flag fed by two series settings: it is true when either
                // SeriesOrderF or SeriesOrderE is 1.
                if (SeriesOrderF[SelectedGroup] == 1 || SeriesOrderE[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(",Eff Froz,");
                // Eff Froz is true only for a SWEEP series whose panel checkbox (CheckBox23 for
                // source 1, CheckBox25 for source 2) is ticked. The same condition later decides
                // whether each curve point gets its offset-from-first-point column.
                if (fileIndex == 1)
                {
                    if (sweepSeries == 1 && CheckBox23.Checked==true)
                    {
                        writer.Write("true");
                    }
                    else
                    {
                        writer.Write("false");
                    }
                } else if (fileIndex == 2)
                {
                    if (sweepSeries == 1 && CheckBox25.Checked == true)
                    {
                        writer.Write("true");
                    }
                    else
                    {
                        writer.Write("false");
                    }
                }

                // From here the text before each flag comes from ResourceStrings rather than a
                // literal. Because these are Write calls, any separators and line breaks in the
                // output depend on those strings.
                writer.Write(ResourceStrings.GetString(36117));
                if (SeriesOrderJ[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(ResourceStrings.GetString(36120));
                if (SeriesOrderH[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(ResourceStrings.GetString(36138));
                if (SeriesOrderK[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }

                writer.Write(ResourceStrings.GetString(36157));
                if (SeriesOrderL[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }
                // The AUX fields are appended to the flags line, and WriteLine ends it. The
                // DisChargeAUX field then starts its own line with a leading comma.
                if (fileIndex == 1)
                {
                    writer.Write(",ChargeAUX,");
                    // An empty AUX box is written as "." so the field always has content and the
                    // next field keeps its position.
                    if (string.IsNullOrEmpty(GroupACycleBox.Text))
                    {
                        writer.WriteLine(".");
                    }
                    else
                    {
                        writer.WriteLine(GroupACycleBox.Text);
                    }
                    writer.Write(",DisChargeAUX,");
                    if (string.IsNullOrEmpty(TextBox43.Text))
                    {
                        writer.WriteLine(".");
                    }
                    else
                    {
                        writer.WriteLine(TextBox43.Text);
                    }
                }
                else if (fileIndex == 2)
                {
                    writer.Write(",ChargeAUX,");
                    if (string.IsNullOrEmpty(GroupBCycleBox.Text))
                    {
                        writer.WriteLine(".");
                    }
                    else
                    {
                        writer.WriteLine(GroupBCycleBox.Text);
                    }
                    writer.Write(",DisChargeAUX,");
                    if (string.IsNullOrEmpty(TextBox45.Text))
                    {
                        writer.WriteLine(".");
                    }
                    else
                    {
                        writer.WriteLine(TextBox45.Text);
                    }
                }

                // グループ化
                if (SeriesOrderH[SelectedGroup] == 1)
                {
                    // The Group line exists only when SeriesOrderH is 1, the same flag printed as
                    // true in the header. Its line ending, if any, comes from the resource string
                    // appended after the group text.
                    writer.Write("Group,");
                    if (fileIndex == 1)
                    {
                        // Source 1 reads TextBox14 and source 2 reads TextBox23. Every fileIndex
                        // other than 1 takes the else branch here.
                        writer.Write(TextBox14.Text + ResourceStrings.GetString(37514));
                    }
                    else
                    {
                        writer.Write(TextBox23.Text + ResourceStrings.GetString(37514));
                    }
                }

                // 任意のパス1
                writer.Write("Spare,");
                // The Spare flag and the Spare Path that follows both depend on SeriesOrderI, so
                // the path pair appears only when the flag reads true.
                if (SeriesOrderI[SelectedGroup] == 1)
                {
                    writer.Write("true");
                }
                else
                {
                    writer.Write("false");
                }
                if (SeriesOrderI[SelectedGroup] == 1)
                {
                    // The path is written as two fields, TextBox18 and TextBox19 for source 1 and
                    // TextBox21 and TextBox20 for source 2, followed by the resource string that
                    // also follows the maximum values further down.
                    writer.Write(",Spare Path,");
                    if (fileIndex == 1)
                    {
                        writer.Write(TextBox18.Text + "," + TextBox19.Text + ResourceStrings.GetString(37557));
                    }
                    else
                    {
                        writer.Write(TextBox21.Text + "," + TextBox20.Text + ResourceStrings.GetString(37557));
                    }
                }

                // The Title line lists the phase kind code of every phase in CycleKinds order.
                // These are the same codes that drive the choice of curve block at the end of the
                // report.
                writer.Write("Title,");

                string kindCodes = "";
                // Joins every entry of CycleKinds with the resource separator, then drops one
                // trailing character. This assumes the separator is one character long. An empty
                // CycleKinds makes Remove(-1) throw.
                for (int i = 0; i < CycleKinds[SelectedGroup].Length; i++)
                {
                    kindCodes = kindCodes + CycleKinds[SelectedGroup][i].ToString() + ResourceStrings.GetString(37442);
                }
                // For example, with a one-character separator s, kinds {0, 1, 2} build "0s1s2s"
                // and become "0s1s2" after the last character is removed.
                kindCodes = kindCodes.Remove(kindCodes.Length - 1);
                // The explicit CRLF ends the Title line regardless of the platform newline.
                writer.Write(kindCodes + "\r\n");

                
                // Panel block for source 1. Every value here comes from the first panel's
                // controls, not from the series arrays.
                if (fileIndex == 1)
                {
                    // 固定設定電圧
                    writer.Write("Set Voltage,");
                    // A typed set voltage is written with one resource suffix. An empty box is
                    // replaced by a different resource string, so the row is present either way.
                    if (!string.IsNullOrEmpty(TextBox13.Text))
                    {
                        writer.Write(TextBox13.Text + ResourceStrings.GetString(37466));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37478));
                    }

                    // The extra field with Label02's text is written only when Label22 shows
                    // exactly the resource text it is compared with, and it is the only part of
                    // this row that ends with CRLF here.
                    if (Label22.Text == ResourceStrings.GetString(37473))
                    {
                        writer.Write(ResourceStrings.GetString(37485));
                        writer.Write(Label02.Text + "\r\n");
                    }

                    // Each mass-related row writes either a fallback resource string or a prefix
                    // plus the typed value, then appends a unit line chosen by radio button.
                    if (string.IsNullOrEmpty(RatedCapacityBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37376));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37413) + RatedCapacityBox.Text);
                    }
                    // The unit is added by WriteLine, which also ends the row. If none of the
                    // three buttons is checked, nothing ends the row and the next value continues
                    // on the same line.
                    if (RadioButton03.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37436));
                    }
                    if (RadioButton02.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton01.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    // Same pattern for the capacity-per-mass row, with unit choices from
                    // RadioButton10, 09 and 08, which reuse the three unit strings of the rated
                    // capacity row.
                    if (string.IsNullOrEmpty(CapacityMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37825));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37848) + CapacityMassBox.Text);
                    }
                    if (RadioButton10.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37436));
                    }
                    if (RadioButton09.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton08.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    // The energy row offers only two unit buttons, RadioButton14 and
                    // RadioButton13, reusing two of the three capacity unit strings.
                    if (string.IsNullOrEmpty(EnergyMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37873));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37762) + EnergyMassBox.Text);
                    }
                    if (RadioButton14.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton13.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    // The power row has its own pair of unit strings, chosen by RadioButton12 or
                    // RadioButton11.
                    if (string.IsNullOrEmpty(PowerMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37781));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37798) + PowerMassBox.Text);
                    }
                    if (RadioButton12.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37801));
                    }
                    if (RadioButton11.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37813));
                    }

                    // The first matching mode button sets the row. Modes one and two share the
                    // primary box but use different suffix strings and different empty-box
                    // fallbacks. If no mode button is checked, this row is left out completely.
                    if (GroupAModeOneRadio.Checked == true)
                    {
                        if (string.IsNullOrEmpty(GroupAPrimaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupAPrimaryBox.Text + ResourceStrings.GetString(37724));
                        }
                    }
                    else if (GroupAModeTwoRadio.Checked == true)
                    {
                        if (string.IsNullOrEmpty(GroupAPrimaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37735));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupAPrimaryBox.Text + ResourceStrings.GetString(37746));
                        }
                    }
                    else if (GroupAModeThreeRadio.Checked == true)
                    {
                        // Mode three tests only the secondary box for emptiness, but the written
                        // row also includes GroupAAreaBox, which is printed as is even when it is
                        // empty.
                        if (string.IsNullOrEmpty(GroupASecondaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupAAreaBox.Text + ResourceStrings.GetString(37758) + GroupASecondaryBox.Text);
                        }
                    }
                    else if (GroupAModeFourRadio.Checked == true)
                    {
                        // Mode four needs all three of start, mid and end to be non-empty. It then
                        // writes the result box followed by the three values, separated by commas.
                        if (string.IsNullOrEmpty(GroupAStartBox.Text) || string.IsNullOrEmpty(GroupAMidBox.Text) || string.IsNullOrEmpty(GroupAEndBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupAResultBox.Text + ResourceStrings.GetString(37647) + GroupAStartBox.Text + "," + GroupAMidBox.Text + "," + GroupAEndBox.Text);
                        }
                    }
                    // This row is written in every case, whatever the mode buttons show, and
                    // closes the source 1 panel block.
                    writer.WriteLine(ResourceStrings.GetString(37663) + Label17.Text);
                }
                else if (fileIndex == 2)
                {
                    // 固定設定電圧
                    writer.Write("Set Voltage,");
                    // Panel block for source 2. It mirrors source 1 with the second panel's
                    // controls and uses the same resource strings in the same order, so both
                    // sources produce identical row layouts.
                    if (!string.IsNullOrEmpty(TextBox22.Text))
                    {
                        writer.Write(TextBox22.Text + ResourceStrings.GetString(37466));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37478));
                    }

                    // Label25 takes the role of Label22 and Label37 the role of Label02 from the
                    // source 1 block.
                    if (Label25.Text == ResourceStrings.GetString(37473))
                    {
                        writer.Write(ResourceStrings.GetString(37485));
                        writer.Write(Label37.Text + "\r\n");
                    }

                    if (string.IsNullOrEmpty(SecondRatedCapacityBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37376));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37413) + SecondRatedCapacityBox.Text);
                    }
                    // Button numbers do not follow the source 1 order: here RadioButton25, 26 and
                    // 24 pair with the strings that RadioButton03, 02 and 01 write for source 1.
                    if (RadioButton25.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37436));
                    }
                    if (RadioButton26.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton24.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    if (string.IsNullOrEmpty(SecondCapacityMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37825));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37848) + SecondCapacityMassBox.Text);
                    }
                    if (RadioButton22.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37436));
                    }
                    if (RadioButton23.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton21.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    if (string.IsNullOrEmpty(SecondEnergyMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37873));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37762) + SecondEnergyMassBox.Text);
                    }
                    // As for source 1, the energy row has two unit choices, RadioButton20 and
                    // RadioButton18.
                    if (RadioButton20.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37432));
                    }
                    if (RadioButton18.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37829));
                    }

                    if (string.IsNullOrEmpty(SecondPowerMassBox.Text))
                    {
                        writer.Write(ResourceStrings.GetString(37781));
                    }
                    else
                    {
                        writer.Write(ResourceStrings.GetString(37798) + SecondPowerMassBox.Text);
                    }
                    if (RadioButton17.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37801));
                    }
                    if (RadioButton16.Checked == true)
                    {
                        writer.WriteLine(ResourceStrings.GetString(37813));
                    }

                    // As on the first panel, modes one and two print the primary box, and mode three
                    // prints the secondary box.
                    if (GroupBModeOneRadio.Checked == true)
                    {
                        if (string.IsNullOrEmpty(GroupBPrimaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupBPrimaryBox.Text + ResourceStrings.GetString(37724));
                        }
                    }
                    else if (GroupBModeTwoRadio.Checked == true)
                    {
                        if (string.IsNullOrEmpty(GroupBPrimaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37735));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupBPrimaryBox.Text + ResourceStrings.GetString(37746));
                        }
                    }
                    else if (GroupBModeThreeRadio.Checked == true)
                    {
                        if (string.IsNullOrEmpty(GroupBSecondaryBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupBAreaBox.Text + ResourceStrings.GetString(37758) + GroupBSecondaryBox.Text);
                        }
                    }
                    else if (GroupBModeFourRadio.Checked == true)
                    {
                        // Mode four on this panel requires GroupBStartBox, GroupBMidBox and
                        // GroupBEndBox to be filled before GroupBResultBox and the three values
                        // are written.
                        if (string.IsNullOrEmpty(GroupBStartBox.Text) || string.IsNullOrEmpty(GroupBMidBox.Text) || string.IsNullOrEmpty(GroupBEndBox.Text))
                        {
                            writer.WriteLine(ResourceStrings.GetString(37810));
                        }
                        else
                        {
                            writer.WriteLine(ResourceStrings.GetString(37708) + GroupBResultBox.Text + ResourceStrings.GetString(37647) + GroupBStartBox.Text + "," + GroupBMidBox.Text + "," + GroupBEndBox.Text);
                        }
                    }
                    // Label29 is written unconditionally, closing the source 2 block just as
                    // Label17 does for source 1.
                    writer.WriteLine(ResourceStrings.GetString(37663) + Label29.Text);
                }
                // Each maximum is written as the index of the cycle where it occurred, then the
                // value itself. Those stored indexes are the same ones later used directly to look
                // up the percentage reference cycles.
                writer.Write("Charge.Step[t],");
                writer.Write(MaxChargeCapacityCycle[SelectedGroup].ToString() + ",");
                // This overload treats the resource string as a composite format string and fills
                // it with the value, so the number format comes from that resource. Every numeric
                // data field below is written the same way.
                writer.Write(ResourceStrings.GetString(37061), MaxChargeCapacity[SelectedGroup]);
                writer.Write(ResourceStrings.GetString(37557));
                writer.Write(ResourceStrings.GetString(37071) + MaxDischargeCapacityCycle[SelectedGroup].ToString() + ",");
                writer.Write(ResourceStrings.GetString(37061), MaxDischargeCapacity[SelectedGroup]);
                writer.Write(ResourceStrings.GetString(37557));
                writer.Write(ResourceStrings.GetString(37092) + MaxChargeEnergyCycle[SelectedGroup].ToString() + ",");
                writer.Write(ResourceStrings.GetString(37061), MaxChargeEnergy[SelectedGroup]);
                writer.Write(ResourceStrings.GetString(37117));
                writer.Write(ResourceStrings.GetString(37112) + MaxDischargeEnergyCycle[SelectedGroup].ToString() + ",");
                writer.Write(ResourceStrings.GetString(37061), MaxDischargeEnergy[SelectedGroup]);
                writer.Write(ResourceStrings.GetString(37117));
                // The four counts are the last index of each phase kind, not the number of phases.
                // The tables below loop from 0 to count inclusive.
                writer.WriteLine("Max Charge Cycle,," + Max_charge_cycle_N[SelectedGroup].ToString());
                writer.WriteLine("Max Discharge Cycle,," + Max_discharge_cycle_N[SelectedGroup].ToString());
                writer.WriteLine("Max Rest Cycle,," + Max_rest_cycle_N[SelectedGroup].ToString());
                writer.WriteLine("Max Cycle,," + Max_cycle_N[SelectedGroup].ToString());

                // bElem is the larger of Max_cycle_N and Max_rest_cycle_N, and it sets how many
                // reset rows are written. For example, with Max_cycle_N = 5 and Max_rest_cycle_N =
                // 7, bElem is 7 and rows 0 to 7 follow. On a tie either value gives the same
                // result.
                int bElem;
                if (Max_cycle_N[SelectedGroup] > Max_rest_cycle_N[SelectedGroup])
                {
                    bElem = Max_cycle_N[SelectedGroup];
                }
                else
                {
                    bElem = Max_rest_cycle_N[SelectedGroup];
                }
                // bElem is written with its resource label so that the row count of the reset
                // table can be read from the file.
                writer.WriteLine(ResourceStrings.GetString(36964) + bElem.ToString());

                // ^^^^^ここまではモード問わない基本情報

                if (sweepSeries == 0)
                {
                    // Cycleごとの容量(%表記無し)
                    writer.WriteLine("\r\nCYCLE NO.,Charge.Step Capacity[mAh],Charge.Step Energy[mWh],Disharge.Step Capacity[mAh],Disharge.Step Energy[mWh]");
                    // Rows run from index 0 to Max_cycle_N and are labelled with the 1-based
                    // number ii + 1. For example, Max_cycle_N = 2 gives rows labelled 1, 2 and 3.
                    for (int ii = 0; ii < Max_cycle_N[SelectedGroup] + 1; ii++)
                    {
                        writer.Write((ii + 1).ToString() + ",");
                        // A cycle past the last charge index gets ",," in place of two values, so
                        // the discharge columns keep their position.
                        if (ii < Max_charge_cycle_N[SelectedGroup] + 1)
                        {
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_mAh[SelectedGroup][ii]);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_Wh[SelectedGroup][ii]);
                            writer.Write(",");
                        }
                        else
                        {
                            writer.Write(",,");
                        }

                        if (ii < Max_discharge_cycle_N[SelectedGroup] + 1)
                        {
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_mAh[SelectedGroup][ii]);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_Wh[SelectedGroup][ii]);
                            writer.Write(",");
                        }
                        else
                        {
                            writer.Write(",,");
                        }
                        // Every row keeps the comma after its last value before the CRLF.
                        writer.Write("\r\n");
                    }
                }
                else
                {
                    // Reference cycle indexes for the percentage columns. With the checkbox ticked
                    // they come from the four Max*Cycle fields. Otherwise all four use the typed 1-based cycle
                    // minus one, so typing 1 uses cycle index 0. int.Parse throws on empty or
                    // non-numeric text.
                    int refBunbo;
                    int refBunbo2;
                    int refBunbo3;
                    int refBunbo4;
                    // Source 1 reads CheckBox24 and TextBox41, and every other fileIndex reads
                    // CheckBox26 and TextBox42. A typed cycle number is not range-checked, so
                    // typing 0 gives index -1, and a number beyond the data gives an index past
                    // the array, both of which fail at the first percentage lookup below.
                    if (fileIndex == 1)
                    {
                        if (CheckBox24.Checked == true)
                        {
                            // In this mode each of the four percentage columns is normalized to
                            // its own peak cycle, so the reference can differ between columns.
                            refBunbo = MaxChargeCapacityCycle[SelectedGroup];
                            refBunbo2 = MaxDischargeCapacityCycle[SelectedGroup];
                            refBunbo3 = MaxChargeEnergyCycle[SelectedGroup];
                            refBunbo4 = MaxDischargeEnergyCycle[SelectedGroup];
                        }
                        else
                        {
                            refBunbo = int.Parse(TextBox41.Text) - 1;
                            refBunbo2 = int.Parse(TextBox41.Text) - 1;
                            refBunbo3 = int.Parse(TextBox41.Text) - 1;
                            refBunbo4 = int.Parse(TextBox41.Text) - 1;
                        }
                    }
                    else
                    {
                        if (CheckBox26.Checked == true)
                        {
                            refBunbo = MaxChargeCapacityCycle[SelectedGroup];
                            refBunbo2 = MaxDischargeCapacityCycle[SelectedGroup];
                            refBunbo3 = MaxChargeEnergyCycle[SelectedGroup];
                            refBunbo4 = MaxDischargeEnergyCycle[SelectedGroup];
                        }
                        else
                        {
                            refBunbo = int.Parse(TextBox42.Text) - 1;
                            refBunbo2 = int.Parse(TextBox42.Text) - 1;
                            refBunbo3 = int.Parse(TextBox42.Text) - 1;
                            refBunbo4 = int.Parse(TextBox42.Text) - 1;
                        }
                    }
                    // Cycleごとの容量(%付き)
                    writer.WriteLine("CYCLE NO.,Charge.Step Capacity[mAh],Charge.Step Energy[mWh],Disharge.Step Capacity[mAh],Disharge.Step Energy[mWh],Charge.Step Capacity[%],Charge.Step Energy[%],Disharge.Step Capacity[%],Disharge.Step Energy[%],1/1 Capacity[%],1/1 Energy[%]");
                    // Unlike the non-sweep header, this header is not preceded by a blank line. It
                    // has six more columns: four percentages and two efficiency ratios.
                    for (int ii = 0; ii < Max_cycle_N[SelectedGroup] + 1; ii++)
                    {
                        writer.Write((ii + 1).ToString() + ",");
                        if (ii < Max_charge_cycle_N[SelectedGroup] + 1)
                        {
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_mAh[SelectedGroup][ii]);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_Wh[SelectedGroup][ii]);
                            writer.Write(",");
                        }
                        else
                        {
                            writer.Write(",,");
                        }

                        if (ii < Max_discharge_cycle_N[SelectedGroup] + 1)
                        {
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_mAh[SelectedGroup][ii]);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_Wh[SelectedGroup][ii]);
                            writer.Write(",");
                        }
                        else
                        {
                            writer.Write(",,");
                        }

                        if (ii < Max_charge_cycle_N[SelectedGroup] + 1)
                        {
                            // Each percentage is the cycle value divided by the reference cycle's
                            // value of the same kind, times 100. For example, a charge capacity of
                            // 80 against a reference of 100 writes 80. The reference row itself
                            // always comes out at 100.
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_mAh[SelectedGroup][ii] / Cycle_charge_mAh[SelectedGroup][refBunbo] * 100d);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_charge_Wh[SelectedGroup][ii] / Cycle_charge_Wh[SelectedGroup][refBunbo3] * 100d);
                            writer.Write(",");
                        }
                        else
                        {
                            writer.Write(",,");
                        }

                        if (ii < Max_discharge_cycle_N[SelectedGroup] + 1)
                        {
                            // Discharge percentages use refBunbo2 for capacity and refBunbo4 for
                            // energy, matching the order in which they were assigned above.
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_mAh[SelectedGroup][ii] / Cycle_discharge_mAh[SelectedGroup][refBunbo2] * 100d);
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(37061), Cycle_discharge_Wh[SelectedGroup][ii] / Cycle_discharge_Wh[SelectedGroup][refBunbo4] * 100d);
                            writer.Write(",");
                        }

                        else
                        {
                            writer.Write(",,");
                        }


                        // The ratio pair is written only when the cycle has both a charge and a
                        // discharge entry. Otherwise the row simply ends after the discharge
                        // percentages with no placeholder commas.
                        if (ii < Max_charge_cycle_N[SelectedGroup] + 1 && (ii < Max_discharge_cycle_N[SelectedGroup] + 1))
                        {
                            // ComboBox06 is used for source 2 and ComboBox05 for every other
                            // fileIndex. Only the exact text "1/1" selects the
                            // discharge-over-charge direction.
                            if ((fileIndex == 2 ? ComboBox06 : ComboBox05).Text == "1/1")
                            {
                                // Discharge over charge. For example, charge 100 and discharge 95
                                // give 95, written with its own resource format instead of the one
                                // used for the other columns.
                                writer.Write(ResourceStrings.GetString(37134), Cycle_discharge_mAh[SelectedGroup][ii] / Cycle_charge_mAh[SelectedGroup][ii] * 100d);
                                writer.Write(",");
                                writer.Write(ResourceStrings.GetString(37134), Cycle_discharge_Wh[SelectedGroup][ii] / Cycle_charge_Wh[SelectedGroup][ii] * 100d);
                            }
                            else
                            {
                                // Charge over discharge for any other combo text. With the same
                                // 100 and 95 the result is about 105.26.
                                writer.Write(ResourceStrings.GetString(37134), Cycle_charge_mAh[SelectedGroup][ii] / Cycle_discharge_mAh[SelectedGroup][ii] * 100d);
                                writer.Write(",");
                                writer.Write(ResourceStrings.GetString(37134), Cycle_charge_Wh[SelectedGroup][ii] / Cycle_discharge_Wh[SelectedGroup][ii] * 100d);

                            }
                        }
                        // Each percentage row ends here whether or not the ratio pair was written.
                        writer.Write("\r\n");
                    }
                    // Cycleごとの容量(%付き)ここまで
                }
                // Reset Mark
                writer.WriteLine("Reset Cycle");

                // Reset rows are 0-based and cover bElem + 1 entries. ChargePointCounts, DischargePointCounts and
                // RestPointCounts are each read only up to their own maximum.
                for (int ii = 0; ii < bElem + 1; ii++)
                {
                    // Reset rows are labelled with the 0-based index ii, unlike the 1-based cycle
                    // table above. Each of the three count columns goes blank once ii passes that
                    // kind's own maximum.
                    writer.Write(ii.ToString() + ",");
                    if (ii < Max_charge_cycle_N[SelectedGroup] + 1)
                    {
                        // These are the per-phase point counts that also bound the curve loops
                        // below, so this table shows how many points each phase contributes.
                        writer.Write(ChargePointCounts[SelectedGroup][ii].ToString() + ",");
                    }
                    else
                    {
                        writer.Write(",");
                    }

                    if (ii < Max_discharge_cycle_N[SelectedGroup] + 1)
                    {
                        writer.Write(DischargePointCounts[SelectedGroup][ii].ToString() + ",");
                    }
                    else
                    {
                        writer.Write(",");
                    }
                    if (ii < Max_rest_cycle_N[SelectedGroup] + 1)
                    {
                        writer.Write(RestPointCounts[SelectedGroup][ii].ToString() + ",");
                    }
                    else
                    {
                        writer.Write(",");
                    }
                    writer.Write("\r\n");
                }
                // Reset Mark ここまで
                // プロット用の生データ
                int SweepIdx = 0;
                // The three counters advance independently because CycleKinds lists phases in
                // recorded order, and each kind takes the next slot of its own arrays. For
                // example, kinds {0, 1, 2, 0} read charge 0, discharge 0, sweep 0 and then charge
                // 1.
                int ContinuousIdx = 0;
                int DcIdx = 0;
                // The header for the curve block comes from a resource string.
                writer.WriteLine(ResourceStrings.GetString(37176));
                // Kind 2 is a sweep, 0 a charge and 1 a discharge. Any other kind code writes
                // nothing and advances no counter.
                for (int ii = 0; ii < CycleKinds[SelectedGroup].Length; ii++)
                {
                    if (CycleKinds[SelectedGroup][ii] == 2)
                    {
                        // The sweep point count is taken from RestPointCounts, the same array used
                        // for the rest column of the reset table.
                        for (int jj = 0; jj < RestPointCounts[SelectedGroup][SweepIdx]; jj++)
                        {
                            // The phase label and its index are written only before the first
                            // point, on that point's own line and with no separator, so the kind
                            // tag follows the index directly.
                            if (jj == 0)
                            {
                                writer.Write("Sweep No," + SweepIdx.ToString());
                            }
                            // Each sweep point row has the same column order as the charge and
                            // discharge rows: kind tag, G value, offset, base value, then the C,
                            // A, B, H, I, J, K and L columns.
                            writer.Write("SWEEP");
                            writer.Write(",");
                            // Optional columns always write their comma even when the value is
                            // skipped, so every row has the same number of fields.
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup06[SelectedGroup][SweepIdx][jj]);
                            }
                            writer.Write(",");
                            // The offset column is the point's value minus the phase's first
                            // point, so the first row always reads 0. For example, 3.2 then 3.5
                            // write 0 and about 0.3. It is written even when the G column itself
                            // is off.
                            if ((fileIndex == 1 && sweepSeries == 1 && CheckBox23.Checked == true) || (fileIndex == 2 && sweepSeries == 1 && CheckBox25.Checked == true))
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup06[SelectedGroup][SweepIdx][jj] - CurveGroup06[SelectedGroup][SweepIdx][0]);
                            }
                            writer.Write(",");
                            // The base value is written for every point, with no flag to turn it
                            // off.
                            writer.Write(ResourceStrings.GetString(38573), CurveGroup03[SelectedGroup][SweepIdx][jj]);
                            writer.Write(",");
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup09[SelectedGroup][SweepIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38591));
                            }
                            writer.Write(",");
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38591));
                            }
                            writer.Write(",");
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38591));
                            }
                            writer.Write(",");
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38591));
                            }
                            writer.Write(",");
                            // J uses its own format string, and K and L share a third one. The
                            // charge and discharge blocks use the same format choices.
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38589), CurveGroup24[SelectedGroup][SweepIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup27[SelectedGroup][SweepIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup30[SelectedGroup][SweepIdx][jj]);
                            }
                            // Ends this point's row.
                            writer.Write("\r\n");
                        }
                        // The counter moves on only after all points of this sweep are written, so
                        // the next sweep phase reads the next slot.
                        SweepIdx++;
                    }
                    else if (CycleKinds[SelectedGroup][ii] == 0)
                    {
                        // Charge points are counted by ChargePointCounts at ContinuousIdx and read
                        // from the CurveGroup arrays numbered 01, 04, 07 and so on in steps of
                        // three up to 28.
                        for (int jj = 0; jj < ChargePointCounts[SelectedGroup][ContinuousIdx]; jj++)
                        {
                            if (jj == 0)
                            {
                                writer.Write("Continuous Charge Phase No," + ContinuousIdx.ToString());
                            }
                            writer.Write("CH3");
                            writer.Write(",");
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup04[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            // Two separate checks cover the two sources. Only one can match for a
                            // given fileIndex, so the offset is written at most once.
                            if (fileIndex == 1 && sweepSeries == 1 && CheckBox23.Checked == true)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup04[SelectedGroup][ContinuousIdx][jj] - CurveGroup04[SelectedGroup][ContinuousIdx][0]);
                            }
                            if (fileIndex == 2 && sweepSeries == 1 && CheckBox25.Checked == true)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup04[SelectedGroup][ContinuousIdx][jj] - CurveGroup04[SelectedGroup][ContinuousIdx][0]);
                            }
                            writer.Write(",");
                            // As in the sweep block, the base value has no flag and is always
                            // present.
                            writer.Write(ResourceStrings.GetString(38573), CurveGroup01[SelectedGroup][ContinuousIdx][jj]);
                            writer.Write(",");
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup07[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup10[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup13[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup16[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup19[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38589), CurveGroup22[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup25[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup28[SelectedGroup][ContinuousIdx][jj]);
                            }
                            writer.Write("\r\n");
                        }
                        // Advances to the next charge slot after this phase's points are written.
                        ContinuousIdx++;
                    }
                    else if (CycleKinds[SelectedGroup][ii] == 1)
                    {
                        // Discharge points are counted by DischargePointCounts at DcIdx and read
                        // from the CurveGroup arrays numbered 02, 05, 08 and so on in steps of
                        // three up to 29, the same column layout as charge.
                        for (int jj = 0; jj < DischargePointCounts[SelectedGroup][DcIdx]; jj++)
                        {
                            if (jj == 0)
                            {
                                writer.Write("Continuous Discharge Phase No," + DcIdx.ToString());
                            }
                            // The kind tag marks discharge rows.
                            writer.Write("DCH");
                            writer.Write(",");
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup05[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (fileIndex == 1 && sweepSeries == 1 && CheckBox23.Checked == true)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup05[SelectedGroup][DcIdx][jj] - CurveGroup05[SelectedGroup][DcIdx][0]);
                            }
                            if (fileIndex == 2 && sweepSeries == 1 && CheckBox25.Checked == true)
                            {
                                writer.Write(ResourceStrings.GetString(38564), CurveGroup05[SelectedGroup][DcIdx][jj] - CurveGroup05[SelectedGroup][DcIdx][0]);
                            }
                            writer.Write(",");
                            writer.Write(ResourceStrings.GetString(38573), CurveGroup02[SelectedGroup][DcIdx][jj]);
                            writer.Write(",");
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup08[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup11[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup14[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup17[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38582), CurveGroup20[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38589), CurveGroup23[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup26[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write(",");
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                writer.Write(ResourceStrings.GetString(38470), CurveGroup29[SelectedGroup][DcIdx][jj]);
                            }
                            writer.Write("\r\n");
                        }
                        // Advances to the next discharge slot.
                        DcIdx++;
                    }
                }
                // Close flushes the buffered text and releases the file. The zip step reads the
                // file and then deletes it, so it must come after this call.
                writer.Close();
                if (fileIndex == 1)
                {
                    // When this combo box shows the text for direct output, the CSV stays as
                    // written. Any other text zips it. The box is read only at this point, after
                    // the CSV already exists.
                    if (ComboBox10.Text != "直接出力")
                    {
                        // ファイルパスの生成
                        string zipPath = preFilename.Remove(preFilename.Length - 4)+".zip";

                        // 圧縮レベルの設定
                        System.IO.Compression.CompressionLevel clevel;
                        // The labels map to the levels exactly as written here. Any text not
                        // matched, including an unexpected one, falls through to Optimal, the
                        // smallest size .NET Framework 4.8 offers.
                        if (ComboBox10.Text == "小:高圧縮")
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        else if (ComboBox10.Text == "中")
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        else
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        // 既にファイルがある場合どうするか
                        if (File.Exists(zipPath))
                        {
                            // During an apply run (IsApplying exactly 1) an existing zip is
                            // deleted without asking. Any other value asks the user, including
                            // nonzero values that skipped the save dialog.
                            if (IsApplying==1)
                            {
                                File.Delete(zipPath);
                            }
                            else
                            {
                                // The message names the existing zip and asks whether to overwrite
                                // it. The old archive must be gone before the open below, because
                                // ZipArchiveMode.Create refuses a file that already exists.
                                DialogResult dr3 = MessageBox.Show(System.IO.Path.GetFileName(zipPath) + "は既にフォルダ内にあります。上書きしますか?", ResourceStrings.GetString(38457),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                                if(dr3== DialogResult.Yes)
                                {
                                    File.Delete(zipPath);                                    
                                }
                                else if (dr3 == DialogResult.No)
                                {
                                    // Declining leaves the freshly written CSV in place and
                                    // creates no zip.
                                    return;
                                }
                                
                            }
                        }
                        // ダイアログが沈静化したので続行
                        string compressfilename = System.IO.Path.GetFileName(preFilename);
                        // Disposing the archive at the end of the using block finishes writing it
                        // before the CSV is deleted.
                        using (ZipArchive arch = System.IO.Compression.ZipFile.Open(zipPath, System.IO.Compression.ZipArchiveMode.Create))
                        {
                            // The entry name is the bare file name, so the archive holds one file
                            // with no folder path, for example "run.cyc.csv" inside "run.cyc.zip".
                            System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(arch, preFilename, compressfilename, clevel);
                        }

                        // 生成したCycファイルを削除
                        File.Delete(preFilename);
                    }
                }
                else if (fileIndex == 2)
                {
                    // Source 2 runs the same zip sequence, driven by ComboBox11 in place of
                    // ComboBox10.
                    if (ComboBox11.Text != "直接出力")
                    {
                        // ファイルパスの生成
                        string zipPath = preFilename.Remove(preFilename.Length - 4) + ".zip";

                        // 圧縮レベルの設定
                        System.IO.Compression.CompressionLevel clevel;
                        if (ComboBox11.Text == "小:高圧縮")
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        else if (ComboBox11.Text == "中")
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        else
                        {
                            clevel = System.IO.Compression.CompressionLevel.Optimal;
                        }
                        // 既にファイルがある場合どうするか
                        if (File.Exists(zipPath))
                        {
                            // As for source 1, only IsApplying equal to 1 overwrites without
                            // asking.
                            if (IsApplying == 1)
                            {
                                File.Delete(zipPath);
                            }
                            else
                            {
                                // The zip file name is put in a local first, and the prompt then
                                // reads the same as the source 1 prompt.
                                string repeat1 = System.IO.Path.GetFileName(zipPath);
                                DialogResult dr3 = MessageBox.Show(repeat1 + "は既にフォルダ内にあります。上書きしますか?", ResourceStrings.GetString(38457), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr3 == DialogResult.Yes)
                                {
                                    File.Delete(zipPath);
                                }
                                else if (dr3 == DialogResult.No)
                                {
                                    // Declining keeps the CSV and skips both archiving and
                                    // deletion.
                                    return;
                                }

                            }
                        }
                        // ダイアログが沈静化したので続行
                        string compressfilename = System.IO.Path.GetFileName(preFilename);
                        // The archive is created fresh and closed by the using block before the
                        // CSV is deleted below.
                        using (ZipArchive arch = System.IO.Compression.ZipFile.Open(zipPath, System.IO.Compression.ZipArchiveMode.Create))
                        {
                            System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(arch, preFilename, compressfilename, clevel);
                        }

                        // 生成したCycファイルを削除
                        File.Delete(preFilename);
                    }
                }

            }

            // Every path ends here, whether the dialog was cancelled, the CSV was written
            // directly, or it was zipped and deleted.
            return;
        }
    }
}

/*
 * Reads one channel's saved data from a comma-separated text reader into form state and onto one
 * of two panels. input.Index chooses the panel: 1 fills group slot 0 and the first panel's
 * controls, and 2 fills slot 2 and the second panel's controls. The read is strictly sequential: a
 * keyed header block ended by a terminator key, then one totals row per cycle, a discarded line,
 * one point-count row per cycle, and finally the per-point curve rows. Header values set the array
 * sizes and decide which curve columns are read, so the sections must come in that order. After
 * loading, the step order is parsed or built, one column may be made cumulative, the settings are
 * copied into the partner slot, and the panel's table and plot are refreshed.
 */
using System;
using System.Windows.Forms;

namespace ChaDiModi;

public partial class Form1 : Form
{
	/// <summary>
	/// Every ReadLine advances the shared input.Reader, and nothing here rewinds it, so the caller
	/// must pass a reader positioned at the first header line. All per-group arrays are indexed by
	/// SelectedGroup, which this method sets itself. The outer arrays such as SeriesOrderA must
	/// already have room for index 3, because the partner slot is written at the end.
	/// </summary>
	private void LoadChannelData(ref ChannelInput input)
	{
		// Panel 1 and panel 2 are handled by parallel branches all through the method; an Index
		// other than 1 or 2 takes none of them.
		if (input.Index == 1)
		{
			ClearFirstPanel();
		}
		else if (input.Index == 2)
		{
			ClearSecondPanel();
		}
		if (input.Index == 1)
		{
			// The panel's file path is recorded before parsing starts, so it is set even if a
			// later parse throws.
			FirstFilePath = SourceFilePath;
		}
		else if (input.Index == 2)
		{
			SecondFilePath = SourceFilePath;
		}
		string[] fields;
		// Start value for the header loop; the body runs at least once as long as this differs
		// from the terminator string checked in the loop condition.
		string key = ResourceStrings.GetString(42406);
		// Panel 1 works on slot 0 and panel 2 on slot 2, while slots 1 and 3 are their partners,
		// filled by copying at the end. ActiveRow takes the partner slot's number.
		if (input.Index == 1)
		{
			SelectedGroup = 0;
			ActiveRow = 1;
			ActiveChannelIndex = 0;
		}
		else if (input.Index == 2)
		{
			SelectedGroup = 2;
			ActiveRow = 3;
			GroupBIndex = 2;
		}
		// The caller's text is the default series name, and a name key in the header overrides it.
		// SeriesNames also serves as a numeric mode value further down, where it is parsed with
		// double.Parse.
		SeriesNames[SelectedGroup] = input.Text;
		if (input.Index == 1)
		{
			// The combo box shows the same default name; a later name key rewrites both the slot
			// and the combo box.
			ComboBox02.Text = input.Text;
		}
		else if (input.Index == 2)
		{
			ComboBox04.Text = input.Text;
		}
		// All twelve flag arrays for this slot start at 0. Header keys below raise individual
		// flags to 1, and SeriesOrderG is recomputed after loading.
		SeriesOrderA[SelectedGroup] = 0;
		SeriesOrderB[SelectedGroup] = 0;
		SeriesOrderC[SelectedGroup] = 0;
		SeriesOrderD[SelectedGroup] = 0;
		SeriesOrderG[SelectedGroup] = 0;
		SeriesOrderE[SelectedGroup] = 0;
		SeriesOrderF[SelectedGroup] = 0;
		SeriesOrderJ[SelectedGroup] = 0;
		SeriesOrderK[SelectedGroup] = 0;
		SeriesOrderL[SelectedGroup] = 0;
		SeriesOrderH[SelectedGroup] = 0;
		SeriesOrderI[SelectedGroup] = 0;
		// Default units text, kept if the header has no units key; the same resource string serves
		// as the fallback text in several boxes below.
		SeriesUnits[SelectedGroup] = ResourceStrings.GetString(42404);
		// The terminator line is itself split and sent through the key chain before the condition
		// stops the loop. Lines whose key matches no branch are ignored.
		while (key != ResourceStrings.GetString(43459))
		{
			// fields[0] is always the key, and where the values sit after it depends on the key.
			fields = input.Reader.ReadLine().Split(',');
			key = fields[0];
			// Keys are matched by exact, case-sensitive equality with resource strings, and only
			// the first matching branch runs for a line.
			if (key == ResourceStrings.GetString(42402))
			{
				SeriesNames[SelectedGroup] = fields[1];
				if (input.Index == 1)
				{
					ComboBox02.Text = fields[1];
				}
				else if (input.Index == 2)
				{
					ComboBox04.Text = fields[1];
				}
			}
			else if (key == ResourceStrings.GetString(42350))
			{
				// The units value is stored as read, while the panel label shows a mapped caption.
				// Several recognised values get a fixed resource caption, two are echoed
				// unchanged, and any other value gets the fallback caption at the end of the
				// chain.
				SeriesUnits[SelectedGroup] = fields[1];
				if (fields[1] == ResourceStrings.GetString(43219))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43228);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43228);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43241))
				{
					if (input.Index == 1)
					{
						Label22.Text = fields[1];
					}
					else if (input.Index == 2)
					{
						Label25.Text = fields[1];
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43252))
				{
					if (input.Index == 1)
					{
						Label22.Text = fields[1];
					}
					else if (input.Index == 2)
					{
						Label25.Text = fields[1];
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43248))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43256);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43256);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43158))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43256);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43256);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43166))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43162);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43162);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43189))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43186);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43186);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43072))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43090);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43090);
					}
				}
				else if (fields[1] == ResourceStrings.GetString(43127))
				{
					if (input.Index == 1)
					{
						Label22.Text = ResourceStrings.GetString(43135);
					}
					else if (input.Index == 2)
					{
						Label25.Text = ResourceStrings.GetString(43135);
					}
				}
				else if (input.Index == 1)
				{
					// Fallback caption for a units value that matches none of the branches above.
					Label22.Text = ResourceStrings.GetString(43128);
				}
				else if (input.Index == 2)
				{
					Label25.Text = ResourceStrings.GetString(43128);
				}
			}
			else if (key == ResourceStrings.GetString(42361))
			{
				// Stored per slot and shown in the panel's text box.
				CycleLabels[SelectedGroup] = fields[1];
				if (input.Index == 1)
				{
					TextBox10.Text = fields[1];
				}
				else if (input.Index == 2)
				{
					TextBox24.Text = fields[1];
				}
			}
			else if (key == ResourceStrings.GetString(42267))
			{
				// Every flag key follows one pattern. If the value equals resource string 43008,
				// the panel's check box is ticked and the matching SeriesOrder flag becomes 1. Any
				// other value unticks the box and sets the flag to 0.
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox01.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox12.Checked = true;
					}
					SeriesOrderA[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox01.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox12.Checked = false;
					}
					// Writing 0 explicitly means that when a key appears twice in the header, the
					// last occurrence wins.
					SeriesOrderA[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(42255))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox02.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox11.Checked = true;
					}
					SeriesOrderB[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox02.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox11.Checked = false;
					}
					SeriesOrderB[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(42261))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox03.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox10.Checked = true;
					}
					SeriesOrderC[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox03.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox10.Checked = false;
					}
					SeriesOrderC[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(42272))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox21.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox22.Checked = true;
					}
					SeriesOrderD[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox21.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox22.Checked = false;
					}
					SeriesOrderD[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(42292) || key == ResourceStrings.GetString(43648))
			{
				// Two different keys feed the same flag E and the same pair of check boxes.
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox04.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox09.Checked = true;
					}
					SeriesOrderE[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox04.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox09.Checked = false;
					}
					SeriesOrderE[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43692))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox15.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox17.Checked = true;
					}
					SeriesOrderF[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox15.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox17.Checked = false;
					}
					SeriesOrderF[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43604))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox05.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox08.Checked = true;
					}
					SeriesOrderH[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox05.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox08.Checked = false;
					}
					SeriesOrderH[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43623))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox06.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox07.Checked = true;
					}
					SeriesOrderI[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox06.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox07.Checked = false;
					}
					SeriesOrderI[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(42296))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox13.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox19.Checked = true;
					}
					SeriesOrderJ[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox13.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox19.Checked = false;
					}
					SeriesOrderJ[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43724))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox16.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox18.Checked = true;
					}
					SeriesOrderK[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox16.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox18.Checked = false;
					}
					SeriesOrderK[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43704))
			{
				if (fields[1] == ResourceStrings.GetString(43008))
				{
					if (input.Index == 1)
					{
						CheckBox14.Checked = true;
					}
					else if (input.Index == 2)
					{
						CheckBox20.Checked = true;
					}
					SeriesOrderL[SelectedGroup] = 1;
				}
				else
				{
					if (input.Index == 1)
					{
						CheckBox14.Checked = false;
					}
					else if (input.Index == 2)
					{
						CheckBox20.Checked = false;
					}
					SeriesOrderL[SelectedGroup] = 0;
				}
			}
			else if (key == ResourceStrings.GetString(43626))
			{
				// A value equal to resource string 43022 empties the box instead of showing text;
				// later keys treat the same value as an empty marker.
				if (input.Index == 1)
				{
					if (fields[1] == ResourceStrings.GetString(43022))
					{
						GroupACycleBox.Clear();
					}
					else
					{
						GroupACycleBox.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (fields[1] == ResourceStrings.GetString(43022))
					{
						GroupBCycleBox.Clear();
					}
					else
					{
						GroupBCycleBox.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(42417))
			{
				if (input.Index == 1)
				{
					if (fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox43.Clear();
					}
					else
					{
						TextBox43.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox45.Clear();
					}
					else
					{
						TextBox45.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(43522))
			{
				if (input.Index == 1)
				{
					// The raw text is shown first. A negative number then clears the box and
					// leaves the unit radio buttons as they were. Otherwise fields[2] picks one of
					// three unit radio buttons, and an unmatched fields[2] changes none of them.
					// double.Parse follows the current culture's number format and throws on text
					// it cannot parse.
					RatedCapacityBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						RatedCapacityBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton03.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton02.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton01.Checked = true;
					}
				}
				else if (input.Index == 2)
				{
					// Panel 2 uses its own box and radio set for the same three unit choices.
					SecondRatedCapacityBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						SecondRatedCapacityBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton25.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton26.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton24.Checked = true;
					}
				}
			}
			else if (key == ResourceStrings.GetString(43546))
			{
				if (input.Index == 1)
				{
					CapacityMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						CapacityMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton10.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton09.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton08.Checked = true;
					}
				}
				else if (input.Index == 2)
				{
					SecondCapacityMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						SecondCapacityMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton22.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton23.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton21.Checked = true;
					}
				}
			}
			else if (key == ResourceStrings.GetString(43728))
			{
				if (input.Index == 1)
				{
					EnergyMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						EnergyMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton15.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton14.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton13.Checked = true;
					}
				}
				else if (input.Index == 2)
				{
					SecondEnergyMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						SecondEnergyMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43019))
					{
						RadioButton19.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43016))
					{
						RadioButton20.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43030))
					{
						RadioButton18.Checked = true;
					}
				}
			}
			else if (key == ResourceStrings.GetString(43748))
			{
				if (input.Index == 1)
				{
					// This entry offers only two unit choices, compared against a different pair
					// of resource strings.
					PowerMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						PowerMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43027))
					{
						RadioButton12.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43024))
					{
						RadioButton11.Checked = true;
					}
				}
				else if (input.Index == 2)
				{
					SecondPowerMassBox.Text = fields[1];
					if (double.Parse(fields[1]) < 0.0)
					{
						SecondPowerMassBox.Clear();
					}
					else if (fields[2] == ResourceStrings.GetString(43027))
					{
						RadioButton17.Checked = true;
					}
					else if (fields[2] == ResourceStrings.GetString(43024))
					{
						RadioButton16.Checked = true;
					}
				}
			}
			else if (key == ResourceStrings.GetString(43992))
			{
				if (input.Index == 1)
				{
					// A line with one field, or with the marker value, leaves the controls
					// untouched. Otherwise the field count selects the form. Three fields give a
					// value plus a mode chosen by fields[2]. Five fields select mode three using
					// fields[1] and fields[4]. Seven fields select mode four using fields[1] and
					// fields[4] to fields[6]. Any other count changes nothing, and in the five-
					// and seven-field forms fields[2] and fields[3] are not read.
					if (fields.Length != 1 && fields[1] != ResourceStrings.GetString(43022))
					{
						if (fields.Length == 3)
						{
							GroupAPrimaryBox.Text = fields[1];
							if (fields[2] == ResourceStrings.GetString(43038))
							{
								GroupAModeOneRadio.Checked = true;
							}
							else if (fields[2] == ResourceStrings.GetString(43034))
							{
								GroupAModeTwoRadio.Checked = true;
							}
						}
						else if (fields.Length == 5)
						{
							GroupAModeThreeRadio.Checked = true;
							GroupASecondaryBox.Text = fields[4];
							GroupAAreaBox.Text = fields[1];
						}
						else if (fields.Length == 7)
						{
							GroupAModeFourRadio.Checked = true;
							GroupAStartBox.Text = fields[4];
							GroupAMidBox.Text = fields[5];
							GroupAEndBox.Text = fields[6];
							GroupAResultBox.Text = fields[1];
						}
					}
				}
				else if (input.Index == 2)
				{
					// The same field-count dispatch, applied to the second panel's controls.
					if (fields.Length != 1 && fields[1] != ResourceStrings.GetString(43022))
					{
						if (fields.Length == 3)
						{
							GroupBPrimaryBox.Text = fields[1];
							if (fields[2] == ResourceStrings.GetString(43038))
							{
								GroupBModeOneRadio.Checked = true;
							}
							else if (fields[2] == ResourceStrings.GetString(43034))
							{
								GroupBModeTwoRadio.Checked = true;
							}
						}
						else if (fields.Length == 5)
						{
							GroupBModeThreeRadio.Checked = true;
							GroupBSecondaryBox.Text = fields[4];
							GroupBAreaBox.Text = fields[1];
						}
						else if (fields.Length == 7)
						{
							GroupBModeFourRadio.Checked = true;
							GroupBStartBox.Text = fields[4];
							GroupBMidBox.Text = fields[5];
							GroupBEndBox.Text = fields[6];
							GroupBResultBox.Text = fields[1];
						}
					}
				}
			}
			else if (key == ResourceStrings.GetString(43915) || key == ResourceStrings.GetString(43928))
			{
				if (input.Index == 1)
				{
					// An empty value and a value equal to the default string both show the default
					// string.
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(42404))
					{
						TextBox13.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox13.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(42404))
					{
						TextBox22.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox22.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(43842))
			{
				if (input.Index == 1)
				{
					// Unlike the box above, a line with no value field is accepted here and shows
					// the default string.
					if (fields.Length == 1 || string.IsNullOrEmpty(fields[1]) || fields[1] == ResourceStrings.GetString(42404))
					{
						Label02.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						Label02.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (fields.Length == 1 || string.IsNullOrEmpty(fields[1]) || fields[1] == ResourceStrings.GetString(42404))
					{
						Label37.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						Label37.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(42304))
			{
				if (input.Index == 1)
				{
					// Two specific values are replaced by fixed captions; every other value is
					// shown as read.
					if (fields[1] == ResourceStrings.GetString(43047))
					{
						Label17.Text = ResourceStrings.GetString(43043);
					}
					else if (fields[1] == ResourceStrings.GetString(43071))
					{
						Label17.Text = ResourceStrings.GetString(43066);
					}
					else
					{
						Label17.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (fields[1] == ResourceStrings.GetString(43047))
					{
						Label29.Text = ResourceStrings.GetString(43043);
					}
					else if (fields[1] == ResourceStrings.GetString(43071))
					{
						Label29.Text = ResourceStrings.GetString(43066);
					}
					else
					{
						Label29.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(44009))
			{
				if (input.Index == 1)
				{
					// Here the marker string 43022, not the default string, is what triggers
					// showing the default.
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox14.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox14.Text = fields[1];
					}
				}
				else if (input.Index == 2)
				{
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox23.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox23.Text = fields[1];
					}
				}
			}
			else if (key == ResourceStrings.GetString(44026))
			{
				if (input.Index == 1)
				{
					// This key carries two values, fields[1] and fields[2], shown in two boxes.
					// Both boxes fall back together when fields[1] is empty or the marker.
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox18.Text = ResourceStrings.GetString(42404);
						TextBox19.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox18.Text = fields[1];
						TextBox19.Text = fields[2];
					}
				}
				else if (input.Index == 2)
				{
					if (string.IsNullOrEmpty(fields[1]) | fields[1] == ResourceStrings.GetString(43022))
					{
						TextBox21.Text = ResourceStrings.GetString(42404);
						TextBox20.Text = ResourceStrings.GetString(42404);
					}
					else
					{
						TextBox21.Text = fields[1];
						TextBox20.Text = fields[2];
					}
				}
			}
			else if (key == ResourceStrings.GetString(43752))
			{
				// The Max_* counts are last indices, not lengths: a value of 3 means cycles 0 to
				// 3, so the arrays below get 4 slots.
				Max_cycle_N[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(43878))
			{
				Max_cycle_wzr_N[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(43957))
			{
				Max_charge_cycle_N[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(43572))
			{
				Max_discharge_cycle_N[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(42335))
			{
				Max_rest_cycle_N[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(43894))
			{
				// These keys carry a cycle number in fields[1] and a numeric value in fields[2].
				MaxChargeCapacityCycle[SelectedGroup] = int.Parse(fields[1]);
				MaxChargeCapacity[SelectedGroup] = double.Parse(fields[2]);
			}
			else if (key == ResourceStrings.GetString(43791))
			{
				MaxDischargeCapacityCycle[SelectedGroup] = int.Parse(fields[1]);
				MaxDischargeCapacity[SelectedGroup] = double.Parse(fields[2]);
			}
			else if (key == ResourceStrings.GetString(43982))
			{
				MaxChargeEnergyCycle[SelectedGroup] = int.Parse(fields[1]);
				MaxChargeEnergy[SelectedGroup] = double.Parse(fields[2]);
			}
			else if (key == ResourceStrings.GetString(43813))
			{
				MaxDischargeEnergyCycle[SelectedGroup] = int.Parse(fields[1]);
				MaxDischargeEnergy[SelectedGroup] = double.Parse(fields[2]);
			}
			else if (key == ResourceStrings.GetString(43772))
			{
				// HeaderTitle is kept as text here. In the non-1.0 mode it is later split on '+'
				// into the step order.
				HeaderTitle = fields[1];
			}
			else if (key == ResourceStrings.GetString(43678))
			{
				CycleCountsA[SelectedGroup] = int.Parse(fields[1]);
			}
			else if (key == ResourceStrings.GetString(43836))
			{
				CycleCountsB[SelectedGroup] = int.Parse(fields[1]);
			}
		}
		// When the series name parses to exactly 1.0, the data has no rest steps. Max_rest_cycle_N
		// becomes -1, so every rest array below gets length 0 (-1 + 1), and the point-count loop
		// runs over the same range as the totals loop. A name that is not a number makes
		// double.Parse throw here.
		if (double.Parse(SeriesNames[SelectedGroup]) == 1.0)
		{
			Max_rest_cycle_N[SelectedGroup] = -1;
			Max_cycle_wzr_N[SelectedGroup] = Max_cycle_N[SelectedGroup];
		}
		// The count arrays and the outer level of each curve array get one slot per cycle index.
		// The curve arrays rotate by kind: CurveGroup01, 04, 07 and so on up to 28 are
		// charge-sized, 02, 05 up to 29 are discharge-sized, and 03, 06 up to 30 are rest-sized.
		ChargePointCounts[SelectedGroup] = new int[Max_charge_cycle_N[SelectedGroup] + 1];
		DischargePointCounts[SelectedGroup] = new int[Max_discharge_cycle_N[SelectedGroup] + 1];
		RestPointCounts[SelectedGroup] = new int[Max_rest_cycle_N[SelectedGroup] + 1];
		CurveGroup01[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup02[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup03[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup04[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup05[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup06[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup07[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup08[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup09[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup10[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup11[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup12[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup13[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup14[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup15[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup16[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup17[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup18[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup19[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup20[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup21[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup22[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup23[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup24[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup25[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup26[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup27[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		CurveGroup28[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
		CurveGroup29[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
		CurveGroup30[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
		// Per-cycle totals, filled from the first data section.
		Cycle_charge_mAh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
		Cycle_discharge_mAh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];
		Cycle_charge_Wh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
		Cycle_discharge_Wh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];
		int lastCycle = Max_cycle_N[SelectedGroup];
		// One line is read per cycle from 0 to Max_cycle_N, even when the cycle is past the charge
		// or discharge range. Columns 1 and 2 are charge totals, columns 3 and 4 are discharge
		// totals, and fields[0] is not read. Example: with Max_cycle_N 5 and Max_discharge_cycle_N
		// 4, the sixth line supplies only columns 1 and 2.
		for (int i = 0; i <= lastCycle; i++)
		{
			fields = input.Reader.ReadLine().Split(',');
			// Totals for a kind are stored only while i is within that kind's range, since its
			// arrays hold Max+1 entries.
			if (i <= Max_charge_cycle_N[SelectedGroup])
			{
				Cycle_charge_mAh[SelectedGroup][i] = double.Parse(fields[1]);
				Cycle_charge_Wh[SelectedGroup][i] = double.Parse(fields[2]);
			}
			if (i <= Max_discharge_cycle_N[SelectedGroup])
			{
				Cycle_discharge_mAh[SelectedGroup][i] = double.Parse(fields[3]);
				Cycle_discharge_Wh[SelectedGroup][i] = double.Parse(fields[4]);
			}
		}
		// The one line between the totals and the point counts is read and discarded.
		input.Reader.ReadLine();
		int lastIndexedCycle = Max_cycle_wzr_N[SelectedGroup];
		// Point counts per cycle are fields[1] for charge, fields[2] for discharge and fields[3]
		// for rest. Each is stored only while the cycle is within that kind's range. These counts
		// size the inner curve arrays next and set how many lines each curve block reads later.
		for (int j = 0; j <= lastIndexedCycle; j++)
		{
			fields = input.Reader.ReadLine().Split(',');
			if (j <= Max_charge_cycle_N[SelectedGroup])
			{
				ChargePointCounts[SelectedGroup][j] = int.Parse(fields[1]);
			}
			if (j <= Max_discharge_cycle_N[SelectedGroup])
			{
				DischargePointCounts[SelectedGroup][j] = int.Parse(fields[2]);
			}
			if (j <= Max_rest_cycle_N[SelectedGroup])
			{
				RestPointCounts[SelectedGroup][j] = int.Parse(fields[3]);
			}
		}
		lastIndexedCycle = Max_cycle_wzr_N[SelectedGroup];
		for (int j = 0; j <= lastIndexedCycle; j++)
		{
			// Inner arrays hold one entry per data point and start as zeros, so a curve column
			// left empty in the file reads as 0.
			if (j <= Max_charge_cycle_N[SelectedGroup])
			{
				CurveGroup01[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup04[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup07[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup10[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup13[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup16[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup19[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup22[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup25[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
				CurveGroup28[SelectedGroup][j] = new double[ChargePointCounts[SelectedGroup][j]];
			}
			if (j <= Max_discharge_cycle_N[SelectedGroup])
			{
				CurveGroup02[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup05[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup08[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup11[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup14[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup17[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup20[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup23[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup26[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
				CurveGroup29[SelectedGroup][j] = new double[DischargePointCounts[SelectedGroup][j]];
			}
			// Rest curves are allocated only when the mode value is above 1.0; in the 1.0 mode the
			// rest range is empty anyway.
			if (double.Parse(SeriesNames[SelectedGroup]) > 1.0 && j <= Max_rest_cycle_N[SelectedGroup])
			{
				CurveGroup03[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup06[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup09[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup12[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup15[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup18[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup21[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup24[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup27[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
				CurveGroup30[SelectedGroup][j] = new double[RestPointCounts[SelectedGroup][j]];
			}
		}
		// The curve section has two layouts. In the 1.0 mode each cycle contributes a charge block
		// and then a discharge block, with values from fields[1] onward. Otherwise HeaderTitle
		// gives the order and values start at fields[2]. Either way the section is read only if at
		// least one of the listed flags is set; if none is, no curve lines are consumed and the
		// arrays keep their zeros.
		if (double.Parse(SeriesNames[SelectedGroup]) == 1.0)
		{
			if (!(SeriesOrderA[SelectedGroup] == 0 & SeriesOrderB[SelectedGroup] == 0 & SeriesOrderC[SelectedGroup] == 0 & SeriesOrderE[SelectedGroup] == 0))
			{
				// The header line before the point rows is discarded.
				input.Reader.ReadLine();
				int lastDataCycle = Max_cycle_N[SelectedGroup];
				// Cycles run up to Max_cycle_N, and each kind is read only within its own maximum.
				for (int i = 0; i <= lastDataCycle; i++)
				{
					int cycle = i;
					if (i <= Max_charge_cycle_N[SelectedGroup])
					{
						// Block length comes from the point counts read earlier. A count of 0
						// makes lastPoint -1, so that block reads no lines.
						int lastPoint = ChargePointCounts[SelectedGroup][i] - 1;
						for (int k = 0; k <= lastPoint; k++)
						{
							fields = input.Reader.ReadLine().Split(',');
							// Optional columns are parsed only when non-empty, and columns 6 and 7
							// may be missing from short lines. fields[2] is parsed without a
							// check, so every point row must carry it.
							if (!string.IsNullOrEmpty(fields[1]))
							{
								CurveGroup04[SelectedGroup][cycle][k] = double.Parse(fields[1]);
							}
							CurveGroup01[SelectedGroup][cycle][k] = double.Parse(fields[2]);
							if (!string.IsNullOrEmpty(fields[3]))
							{
								CurveGroup07[SelectedGroup][cycle][k] = double.Parse(fields[3]);
							}
							if (!string.IsNullOrEmpty(fields[4]))
							{
								CurveGroup10[SelectedGroup][cycle][k] = double.Parse(fields[4]);
							}
							if (!string.IsNullOrEmpty(fields[5]))
							{
								CurveGroup13[SelectedGroup][cycle][k] = double.Parse(fields[5]);
							}
							if (fields.Length > 6 && !string.IsNullOrEmpty(fields[6]))
							{
								CurveGroup16[SelectedGroup][cycle][k] = double.Parse(fields[6]);
							}
							if (fields.Length > 7 && !string.IsNullOrEmpty(fields[7]))
							{
								CurveGroup19[SelectedGroup][cycle][k] = double.Parse(fields[7]);
							}
						}
					}
					// The discharge block of a cycle follows directly after that cycle's charge
					// block.
					if (i <= Max_discharge_cycle_N[SelectedGroup])
					{
						int lastPoint = DischargePointCounts[SelectedGroup][i] - 1;
						for (int k = 0; k <= lastPoint; k++)
						{
							fields = input.Reader.ReadLine().Split(',');
							if (!string.IsNullOrEmpty(fields[1]))
							{
								CurveGroup05[SelectedGroup][cycle][k] = double.Parse(fields[1]);
							}
							CurveGroup02[SelectedGroup][cycle][k] = double.Parse(fields[2]);
							if (!string.IsNullOrEmpty(fields[3]))
							{
								CurveGroup08[SelectedGroup][cycle][k] = double.Parse(fields[3]);
							}
							if (!string.IsNullOrEmpty(fields[4]))
							{
								CurveGroup11[SelectedGroup][cycle][k] = double.Parse(fields[4]);
							}
							if (!string.IsNullOrEmpty(fields[5]))
							{
								CurveGroup14[SelectedGroup][cycle][k] = double.Parse(fields[5]);
							}
							if (fields.Length > 6 && !string.IsNullOrEmpty(fields[6]))
							{
								CurveGroup17[SelectedGroup][cycle][k] = double.Parse(fields[6]);
							}
							if (fields.Length > 7 && !string.IsNullOrEmpty(fields[7]))
							{
								CurveGroup20[SelectedGroup][cycle][k] = double.Parse(fields[7]);
							}
						}
					}
				}
			}
		}
		else if (!(SeriesOrderA[SelectedGroup] == 0 & SeriesOrderB[SelectedGroup] == 0 & SeriesOrderC[SelectedGroup] == 0 & SeriesOrderF[SelectedGroup] == 0 & SeriesOrderH[SelectedGroup] == 0 & SeriesOrderI[SelectedGroup] == 0))
		{
			// HeaderTitle lists the step order as integers joined by '+': 0 is a charge step, 1 a
			// discharge step and 2 a rest step. For example "0+1+2+0+1" gives five steps, and its
			// two charge steps fill charge slots 0 and 1 in turn.
			string[] orderParts = HeaderTitle.Split('+');
			CycleKinds[SelectedGroup] = new int[orderParts.Length];
			int lastPart = orderParts.Length - 1;
			for (int l = 0; l <= lastPart; l++)
			{
				CycleKinds[SelectedGroup][l] = int.Parse(orderParts[l]);
			}
			// Each kind keeps its own counter, so the n-th charge step fills charge slot n
			// whatever steps of other kinds come before it. A step value other than 0, 1 or 2
			// reads no lines.
			int chargeIndex = 0;
			int dischargeIndex = 0;
			int restIndex = 0;
			// The header line before the point rows is discarded.
			input.Reader.ReadLine();
			lastPart = CycleKinds[SelectedGroup].Length - 1;
			for (int m = 0; m <= lastPart; m++)
			{
				if (CycleKinds[SelectedGroup][m] == 0)
				{
					// The point count stored for this kind's current slot sets how many lines this
					// block reads.
					int lastPoint = ChargePointCounts[SelectedGroup][chargeIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						fields = input.Reader.ReadLine().Split(',');
						if (!string.IsNullOrEmpty(fields[2]))
						{
							CurveGroup04[SelectedGroup][chargeIndex][point] = double.Parse(fields[2]);
						}
						// fields[4] is required in this layout, and fields[3] is never read.
						// Columns 8 to 12 are read only when the matching flag H, I, J, K or L is
						// 1, and then they must be present and numeric.
						CurveGroup01[SelectedGroup][chargeIndex][point] = double.Parse(fields[4]);
						if (!string.IsNullOrEmpty(fields[5]))
						{
							CurveGroup07[SelectedGroup][chargeIndex][point] = double.Parse(fields[5]);
						}
						if (!string.IsNullOrEmpty(fields[6]))
						{
							CurveGroup10[SelectedGroup][chargeIndex][point] = double.Parse(fields[6]);
						}
						if (!string.IsNullOrEmpty(fields[7]))
						{
							CurveGroup13[SelectedGroup][chargeIndex][point] = double.Parse(fields[7]);
						}
						if (SeriesOrderH[SelectedGroup] == 1)
						{
							CurveGroup16[SelectedGroup][chargeIndex][point] = double.Parse(fields[8]);
						}
						if (SeriesOrderI[SelectedGroup] == 1)
						{
							CurveGroup19[SelectedGroup][chargeIndex][point] = double.Parse(fields[9]);
						}
						if (SeriesOrderJ[SelectedGroup] == 1)
						{
							CurveGroup22[SelectedGroup][chargeIndex][point] = double.Parse(fields[10]);
						}
						if (SeriesOrderK[SelectedGroup] == 1)
						{
							CurveGroup25[SelectedGroup][chargeIndex][point] = double.Parse(fields[11]);
						}
						if (SeriesOrderL[SelectedGroup] == 1)
						{
							CurveGroup28[SelectedGroup][chargeIndex][point] = double.Parse(fields[12]);
						}
					}
					// Only this kind's counter advances after its block.
					chargeIndex++;
				}
				else if (CycleKinds[SelectedGroup][m] == 1)
				{
					int lastPoint = DischargePointCounts[SelectedGroup][dischargeIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						fields = input.Reader.ReadLine().Split(',');
						if (!string.IsNullOrEmpty(fields[2]))
						{
							CurveGroup05[SelectedGroup][dischargeIndex][point] = double.Parse(fields[2]);
						}
						CurveGroup02[SelectedGroup][dischargeIndex][point] = double.Parse(fields[4]);
						if (!string.IsNullOrEmpty(fields[5]))
						{
							CurveGroup08[SelectedGroup][dischargeIndex][point] = double.Parse(fields[5]);
						}
						if (!string.IsNullOrEmpty(fields[6]))
						{
							CurveGroup11[SelectedGroup][dischargeIndex][point] = double.Parse(fields[6]);
						}
						if (!string.IsNullOrEmpty(fields[7]))
						{
							CurveGroup14[SelectedGroup][dischargeIndex][point] = double.Parse(fields[7]);
						}
						if (SeriesOrderH[SelectedGroup] == 1)
						{
							CurveGroup17[SelectedGroup][dischargeIndex][point] = double.Parse(fields[8]);
						}
						if (SeriesOrderI[SelectedGroup] == 1)
						{
							CurveGroup20[SelectedGroup][dischargeIndex][point] = double.Parse(fields[9]);
						}
						if (SeriesOrderJ[SelectedGroup] == 1)
						{
							CurveGroup23[SelectedGroup][dischargeIndex][point] = double.Parse(fields[10]);
						}
						if (SeriesOrderK[SelectedGroup] == 1)
						{
							CurveGroup26[SelectedGroup][dischargeIndex][point] = double.Parse(fields[11]);
						}
						if (SeriesOrderL[SelectedGroup] == 1)
						{
							CurveGroup29[SelectedGroup][dischargeIndex][point] = double.Parse(fields[12]);
						}
					}
					dischargeIndex++;
				}
				else if (CycleKinds[SelectedGroup][m] == 2)
				{
					int lastPoint = RestPointCounts[SelectedGroup][restIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						fields = input.Reader.ReadLine().Split(',');
						if (!string.IsNullOrEmpty(fields[2]))
						{
							CurveGroup06[SelectedGroup][restIndex][point] = double.Parse(fields[2]);
						}
						CurveGroup03[SelectedGroup][restIndex][point] = double.Parse(fields[4]);
						if (!string.IsNullOrEmpty(fields[5]))
						{
							CurveGroup09[SelectedGroup][restIndex][point] = double.Parse(fields[5]);
						}
						if (!string.IsNullOrEmpty(fields[6]))
						{
							CurveGroup12[SelectedGroup][restIndex][point] = double.Parse(fields[6]);
						}
						if (!string.IsNullOrEmpty(fields[7]))
						{
							CurveGroup15[SelectedGroup][restIndex][point] = double.Parse(fields[7]);
						}
						if (SeriesOrderH[SelectedGroup] == 1)
						{
							CurveGroup18[SelectedGroup][restIndex][point] = double.Parse(fields[8]);
						}
						if (SeriesOrderI[SelectedGroup] == 1)
						{
							CurveGroup21[SelectedGroup][restIndex][point] = double.Parse(fields[9]);
						}
						// For rest steps, columns 10 to 12 are also skipped when they are empty.
						if (SeriesOrderJ[SelectedGroup] == 1 && !string.IsNullOrEmpty(fields[10]))
						{
							CurveGroup24[SelectedGroup][restIndex][point] = double.Parse(fields[10]);
						}
						if (SeriesOrderK[SelectedGroup] == 1 && !string.IsNullOrEmpty(fields[11]))
						{
							CurveGroup27[SelectedGroup][restIndex][point] = double.Parse(fields[11]);
						}
						if (SeriesOrderL[SelectedGroup] == 1 && !string.IsNullOrEmpty(fields[12]))
						{
							CurveGroup30[SelectedGroup][restIndex][point] = double.Parse(fields[12]);
						}
					}
					restIndex++;
				}
			}
		}
		// The 1.0 mode has no HeaderTitle order, so one is built here. The size is Max_charge +
		// Max_discharge + 2 because each maximum is a last index. The panel's combo box decides
		// which kind comes first in each cycle; if its text matches neither choice, the new array
		// keeps all zeros.
		if (double.Parse(SeriesNames[SelectedGroup]) == 1.0)
		{
			CycleKinds[SelectedGroup] = new int[Max_charge_cycle_N[SelectedGroup] + Max_discharge_cycle_N[SelectedGroup] + 2];
			if (input.Index == 1)
			{
				// Charge-first alternation. Example: Max_cycle_N 2, Max_charge_cycle_N 2 and
				// Max_discharge_cycle_N 1 give length 5 and the order 0,1,0,1,0, since cycle 2 has
				// no discharge.
				if (ComboBox01.Text == ResourceStrings.GetString(43469))
				{
					int position = 0;
					int lastOrderCycle = Max_cycle_N[SelectedGroup];
					for (int cycle = 0; cycle <= lastOrderCycle; cycle++)
					{
						if (cycle <= Max_charge_cycle_N[SelectedGroup])
						{
							CycleKinds[SelectedGroup][position] = 0;
							position++;
						}
						if (cycle <= Max_discharge_cycle_N[SelectedGroup])
						{
							CycleKinds[SelectedGroup][position] = 1;
							position++;
						}
					}
				}
				else if (ComboBox01.Text == ResourceStrings.GetString(43478))
				{
					// Discharge-first alternation: the same example gives 1,0,1,0,0.
					int position = 0;
					int lastOrderCycle = Max_cycle_N[SelectedGroup];
					for (int cycle = 0; cycle <= lastOrderCycle; cycle++)
					{
						if (cycle <= Max_discharge_cycle_N[SelectedGroup])
						{
							CycleKinds[SelectedGroup][position] = 1;
							position++;
						}
						if (cycle <= Max_charge_cycle_N[SelectedGroup])
						{
							CycleKinds[SelectedGroup][position] = 0;
							position++;
						}
					}
				}
			}
			else if (ComboBox03.Text == ResourceStrings.GetString(43469))
			{
				// Panel 2 reads the same choice from ComboBox03.
				int position = 0;
				int lastOrderCycle = Max_cycle_N[SelectedGroup];
				for (int cycle = 0; cycle <= lastOrderCycle; cycle++)
				{
					if (cycle <= Max_charge_cycle_N[SelectedGroup])
					{
						CycleKinds[SelectedGroup][position] = 0;
						position++;
					}
					if (cycle <= Max_discharge_cycle_N[SelectedGroup])
					{
						CycleKinds[SelectedGroup][position] = 1;
						position++;
					}
				}
			}
			else if (ComboBox03.Text == ResourceStrings.GetString(43478))
			{
				int position = 0;
				int lastOrderCycle = Max_cycle_N[SelectedGroup];
				for (int cycle = 0; cycle <= lastOrderCycle; cycle++)
				{
					if (cycle <= Max_discharge_cycle_N[SelectedGroup])
					{
						CycleKinds[SelectedGroup][position] = 1;
						position++;
					}
					if (cycle <= Max_charge_cycle_N[SelectedGroup])
					{
						CycleKinds[SelectedGroup][position] = 0;
						position++;
					}
				}
			}
		}
		// When flag E is set and F is clear, the values in CurveGroup04, 05 and 06 are made
		// continuous across steps. Walking the blocks in step order, each block is shifted by the
		// last value of the block before it, taken after that block's own shift. Example: a charge
		// block ending at 2.0, followed by a discharge block of 0.0, 0.5, 1.0, turns the latter
		// into 2.0, 2.5, 3.0, and the next block starts from 3.0.
		if (SeriesOrderF[SelectedGroup] == 0 && SeriesOrderE[SelectedGroup] != 0)
		{
			int chargeIndex = 0;
			int dischargeIndex = 0;
			int restIndex = 0;
			double offset = 0.0;
			int lastStep = CycleKinds[SelectedGroup].Length - 1;
			for (int step = 0; step <= lastStep; step++)
			{
				if (CycleKinds[SelectedGroup][step] == 0)
				{
					// Uses the same per-kind counters as the reading pass, so each shift lands on
					// the block read for that step.
					int lastPoint = ChargePointCounts[SelectedGroup][chargeIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						CurveGroup04[SelectedGroup][chargeIndex][point] += offset;
					}
					// Read after the shift, so the offset carries the running total forward.
					offset = CurveGroup04[SelectedGroup][chargeIndex][ChargePointCounts[SelectedGroup][chargeIndex] - 1];
					chargeIndex++;
				}
				else if (CycleKinds[SelectedGroup][step] == 1)
				{
					int lastPoint = DischargePointCounts[SelectedGroup][dischargeIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						CurveGroup05[SelectedGroup][dischargeIndex][point] += offset;
					}
					offset = CurveGroup05[SelectedGroup][dischargeIndex][DischargePointCounts[SelectedGroup][dischargeIndex] - 1];
					dischargeIndex++;
				}
				else if (CycleKinds[SelectedGroup][step] == 2)
				{
					int lastPoint = RestPointCounts[SelectedGroup][restIndex] - 1;
					for (int point = 0; point <= lastPoint; point++)
					{
						CurveGroup06[SelectedGroup][restIndex][point] += offset;
					}
					offset = CurveGroup06[SelectedGroup][restIndex][RestPointCounts[SelectedGroup][restIndex] - 1];
					restIndex++;
				}
			}
		}
		// SeriesOrderG summarises E and F: it is 1 when either of them is exactly 1.
		if (SeriesOrderF[SelectedGroup] == 1 || SeriesOrderE[SelectedGroup] == 1)
		{
			SeriesOrderG[SelectedGroup] = 1;
		}
		else
		{
			SeriesOrderG[SelectedGroup] = 0;
		}
		// Slot 0 pairs with 1 and slot 2 pairs with 3; the default of 0 is kept only when
		// SelectedGroup holds some other value.
		int pairedGroup = 0;
		if (SelectedGroup == 0)
		{
			pairedGroup = 1;
		}
		else if (SelectedGroup == 1)
		{
			pairedGroup = 0;
		}
		else if (SelectedGroup == 2)
		{
			pairedGroup = 3;
		}
		else if (SelectedGroup == 3)
		{
			pairedGroup = 2;
		}
		// Only units, cycle counts, name and the flag set are copied to the partner slot. Max_*
		// counts, point counts, totals and curve arrays are not.
		SeriesUnits[pairedGroup] = SeriesUnits[SelectedGroup];
		CycleCountsA[pairedGroup] = CycleCountsA[SelectedGroup];
		CycleCountsB[pairedGroup] = CycleCountsB[SelectedGroup];
		SeriesNames[pairedGroup] = SeriesNames[SelectedGroup];
		SeriesOrderA[pairedGroup] = SeriesOrderA[SelectedGroup];
		SeriesOrderB[pairedGroup] = SeriesOrderB[SelectedGroup];
		SeriesOrderC[pairedGroup] = SeriesOrderC[SelectedGroup];
		SeriesOrderD[pairedGroup] = SeriesOrderD[SelectedGroup];
		SeriesOrderE[pairedGroup] = SeriesOrderE[SelectedGroup];
		SeriesOrderF[pairedGroup] = SeriesOrderF[SelectedGroup];
		SeriesOrderJ[pairedGroup] = SeriesOrderJ[SelectedGroup];
		SeriesOrderK[pairedGroup] = SeriesOrderK[SelectedGroup];
		SeriesOrderL[pairedGroup] = SeriesOrderL[SelectedGroup];
		SeriesOrderH[pairedGroup] = SeriesOrderH[SelectedGroup];
		SeriesOrderI[pairedGroup] = SeriesOrderI[SelectedGroup];
		SeriesOrderG[pairedGroup] = SeriesOrderG[SelectedGroup];
		// Refreshing runs last so the table and plot see the fully loaded slot; afterwards the
		// panel's own count is set to 1.
		if (input.Index == 1)
		{
			// Panel 1's refresh methods take slot 0, and panel 2's take slot 2.
			RefreshCycleTable(0);
			RefreshCyclePlot(0);
			CycleTotal = 1;
		}
		else if (input.Index == 2)
		{
			RefreshSummaryTable(2);
			RefreshSummaryPlot(2);
			GroupBCount = 1;
		}
	}
}

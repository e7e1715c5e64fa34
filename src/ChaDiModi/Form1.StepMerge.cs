/*
 * Builds a new data slot, SelectedGroup, from an existing one, ActiveRow, with two neighbouring
 * cycle entries joined into a single entry. ApplyCycleMerge works in passes that must run in
 * order: the kind list, the per-kind highest indices, the capacity and energy totals, the point
 * counts, the curve allocation, the curve copies and the maxima search. Each pass reads only
 * ActiveRow arrays and writes only SelectedGroup arrays, and each pass picks its merge branch by
 * comparing the same two-digit kind string with the same resource strings. The form fields
 * CapacityCurveCumulative and EnergyCurveCumulative are shared between passes. The totals pass
 * reads them, and the curve pass may set them to 1, so a value set in one call carries into later
 * calls. SwitchSlotsBack undoes the caller's slot switch when the merge is refused before anything
 * is written.
 */
using System;
using System.Windows.Forms;

namespace ChaDiModi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Merges the two adjacent entries at positions FirstStep and SecondStep of slot
        /// ActiveRow into one entry, and writes the result into slot SelectedGroup. CycleKinds
        /// holds one kind code per cycle in test order: 0 for a charge, 1 for a discharge, 2 for a
        /// rest. The point counts and the per-kind capacity and curve arrays are indexed per
        /// kind, not by position in the full list. So every loop below keeps one running source
        /// index and one running destination index for each kind, and the two must stay in step
        /// with the kind codes. fileIndex picks the refresh done at the end: 1 or 2. Any other value
        /// rebuilds the data but refreshes nothing.
        /// </summary>
        private void ApplyCycleMerge(int fileIndex)
        {
            // The state is handed to SwitchSlotsBack only on the two early exits. The normal path never
            // passes it on.
            SwitchBackState state;
            // Both fields are set before either early exit. SwitchSlotsBack is static: it reaches
            // the form's fields through Owner and uses FileIndex to choose which index field it
            // restores.
            state.FileIndex = fileIndex;
            state.Owner = this;

            // Guard. SecondStep must be a valid position in the row, because the merged list
            // is one shorter and its entry at SecondStep is read. A selection past the end
            // shows the message and leaves every array untouched.
            if (CycleKinds[ActiveRow].Length - 1 < SecondStep)
            {
                // Example: a row of five kinds has a last index of 4, so SecondStep 5 is refused
                // here and SecondStep 4 passes. No array of either slot has been written yet.
                MessageBox.Show("선택한 사이클 구성이 잘못되었습니다.");
                // Slots are switched back before returning so the caller's earlier slot switch
                // does not stay in effect over a slot that received no data.
                SwitchSlotsBack(ref state);
                return;
            }
            // The two kind codes are joined as text, first entry then second, so order matters.
            // Kinds 0 then 2 give "02", and kinds 2 then 0 give "20". Every later pass picks its
            // branch by comparing this string with resource strings, and all passes must pick
            // matching branches for the running indices to agree.
            string cycle_test = CycleKinds[ActiveRow][FirstStep].ToString() + CycleKinds[ActiveRow][SecondStep].ToString();
            // A match with either of these two resource strings refuses the pair with the second
            // message. As with the first guard, both slots are left unchanged.
            if (cycle_test == ResourceStrings.GetString(35664) || cycle_test == ResourceStrings.GetString(35677))
            {
                // The message is shown before the slots are switched back, so the slot indices are
                // still switched while the box is open.
                MessageBox.Show("연속된 rest 사이클입니다.");
                SwitchSlotsBack(ref state);
                return;
            }


            // The new kind list is exactly one entry shorter. Its slot at FirstStep holds the
            // merged kind. Source entries after SecondStep move down by one. Example:
            // [0,1,0,0,2] with FirstStep 2 and SecondStep 3 becomes [0,1,0,2].
            CycleKinds[SelectedGroup] = new int[CycleKinds[ActiveRow].Length - 1];
            int n_1;
            int n_2;
            // Head copy: positions 0 to FirstStep - 1 keep their kind codes. With FirstStep 0 the
            // loop body never runs.
            for (n_1 = 0; n_1 < FirstStep; n_1++)
            {
                // For these positions the destination index equals the source index, because
                // nothing has been removed before the merge point.
                CycleKinds[SelectedGroup][n_1] = CycleKinds[ActiveRow][n_1];
            }
            // The merged kind is picked by which group of resource strings the pair string
            // matches: three strings give a charge, three give a discharge, and one gives a rest.
            // If the string matches none of the seven, the slot keeps the default 0 of a new int
            // array.
            if (cycle_test == ResourceStrings.GetString(35609) || cycle_test == ResourceStrings.GetString(35622) || cycle_test == ResourceStrings.GetString(35619))
            {
                // The same three strings pick the branches that fill charge arrays in every later
                // pass.
                CycleKinds[SelectedGroup][FirstStep] = 0;
            }
            else if (cycle_test == ResourceStrings.GetString(35616) || cycle_test == ResourceStrings.GetString(35629) || cycle_test == ResourceStrings.GetString(35626))
            {
                // The three strings tested here pick the branches that fill discharge arrays
                // later.
                CycleKinds[SelectedGroup][FirstStep] = 1;
            }
            else if (cycle_test == ResourceStrings.GetString(35639))
            {
                // This single string picks the branches that join two rest entries later on.
                CycleKinds[SelectedGroup][FirstStep] = 2;
            }
            // Copies the tail shifted down by one: source position n+1 goes to destination n. It
            // starts at SecondStep, so the second entry of the merged pair is the one
            // dropped.
            for (n_2 = SecondStep; n_2 + 1 < CycleKinds[ActiveRow].Length; n_2++)
            {
                // Example: source length 5 and SecondStep 3 run the loop only for n_2 = 3, which
                // copies source 4 to destination 3. The bound n_2 + 1 < length keeps both the read
                // and the write inside their arrays.
                CycleKinds[SelectedGroup][n_2] = CycleKinds[ActiveRow][n_2 + 1];
            }


            // Only the merged kind loses an entry. The branch for resource 35609 joins two charges
            // in every later pass, and the branch for 35616 joins two discharges. Every other pair
            // that gets this far removes one rest entry. That covers both the pairs that append a
            // rest curve to a charge or discharge and the pair that joins two rests.
            if (cycle_test == ResourceStrings.GetString(35609))
            {
                // These fields hold highest indices, not counts. Max_charge_cycle_N 9 means ten
                // charges, indices 0 to 9, and it becomes 8 after two charges merge into one.
                Max_charge_cycle_N[SelectedGroup] = Max_charge_cycle_N[ActiveRow] - 1;
                Max_discharge_cycle_N[SelectedGroup] = Max_discharge_cycle_N[ActiveRow];
                Max_rest_cycle_N[SelectedGroup] = Max_rest_cycle_N[ActiveRow];
            }
            else if (cycle_test == ResourceStrings.GetString(35616))
            {
                // The discharge pair: the discharge index drops by one and the other two are
                // copied unchanged.
                Max_charge_cycle_N[SelectedGroup] = Max_charge_cycle_N[ActiveRow];
                Max_discharge_cycle_N[SelectedGroup] = Max_discharge_cycle_N[ActiveRow] - 1;
                Max_rest_cycle_N[SelectedGroup] = Max_rest_cycle_N[ActiveRow];
            }
            else
            {
                // The rest index drops here even when the merged entry is a charge or discharge,
                // because the rest curve was absorbed into it.
                Max_charge_cycle_N[SelectedGroup] = Max_charge_cycle_N[ActiveRow];
                Max_discharge_cycle_N[SelectedGroup] = Max_discharge_cycle_N[ActiveRow];
                Max_rest_cycle_N[SelectedGroup] = Max_rest_cycle_N[ActiveRow] - 1;
            }
            // Max_cycle_N takes the larger of the charge and discharge highest indices. Example:
            // charge 8 and discharge 9 give 9. On a tie the else branch takes the discharge value,
            // which is the same number.
            if (Max_charge_cycle_N[SelectedGroup] > Max_discharge_cycle_N[SelectedGroup])
            {
                Max_cycle_N[SelectedGroup] = Max_charge_cycle_N[SelectedGroup];
            }
            else
            {
                Max_cycle_N[SelectedGroup] = Max_discharge_cycle_N[SelectedGroup];
            }
            // Max_cycle_wzr_N also includes rests. Example: Max_cycle_N 9 and rest 19 give 19.
            if (Max_cycle_N[SelectedGroup] > Max_rest_cycle_N[SelectedGroup])
            {
                Max_cycle_wzr_N[SelectedGroup] = Max_cycle_N[SelectedGroup];
            }
            else
            {
                Max_cycle_wzr_N[SelectedGroup] = Max_rest_cycle_N[SelectedGroup];
            }

            // Fresh arrays are allocated for SelectedGroup only. The ActiveRow arrays are read
            // further down, so they must not be replaced before the copies finish.
            // ChargePointCounts, DischargePointCounts and RestPointCounts hold the point count of each
            // charge, discharge and rest cycle. Those counts set the length of each curve array.
            ChargePointCounts[SelectedGroup] = new int[Max_charge_cycle_N[SelectedGroup] + 1];
            // Each count array has one slot per cycle of its kind, so its length is the highest
            // index plus one.
            DischargePointCounts[SelectedGroup] = new int[Max_discharge_cycle_N[SelectedGroup] + 1];
            RestPointCounts[SelectedGroup] = new int[Max_rest_cycle_N[SelectedGroup] + 1];
            // Only the outer arrays are created here, one slot per cycle of the matching kind. The
            // inner curve arrays follow once the point counts are known. The thirty groups run in
            // threes ordered charge, discharge, rest: 01/02/03, 04/05/06 and so on to 28/29/30.
            // Each group is sized from its own kind's highest index.
            CurveGroup01[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
            CurveGroup02[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
            CurveGroup03[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
            CurveGroup04[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
            CurveGroup05[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
            CurveGroup06[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
            CurveGroup25[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
            CurveGroup26[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
            CurveGroup27[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
            CurveGroup22[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
            CurveGroup23[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
            CurveGroup24[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
            CurveGroup28[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
            CurveGroup29[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
            CurveGroup30[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];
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
            // Totals exist only for charges and discharges. Rest entries have none, so the next
            // pass counts rests but stores nothing for them.
            Cycle_charge_mAh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
            Cycle_discharge_mAh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];
            Cycle_charge_Wh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
            Cycle_discharge_Wh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];

            // Indices of the totals pass: z1 walks the source kind list. z2, z3 and z4 are write
            // positions for charge, discharge and rest in the new slot, and z5, z6 and z7 are the
            // matching read positions in ActiveRow. When two entries of one kind merge, the read
            // index of that kind runs one ahead of its write index from then on.
            int z1 = 0;
            int z2 = 0;
            int z3 = 0;
            int z4 = 0;
            int z5 = 0;
            int z6 = 0;
            int z7 = 0;

            // One step per source entry. Entries before FirstStep are copied by their own kind,
            // and the pair is handled once at FirstStep by its string. The entry at SecondStep
            // matches no branch, because it was consumed with the pair.
            for (; z1 < CycleKinds[ActiveRow].Length; z1++)
            {
                if (z1 < FirstStep)
                {
                    // Copying by kind keeps each per-kind array in source order. The n-th charge
                    // in the kind list is read from charge slot z5 and written to charge slot z2.
                    if (CycleKinds[ActiveRow][z1] == 0)
                    {
                        Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5];
                        Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5];
                        z2++;
                        z5++;
                    }
                    else if (CycleKinds[ActiveRow][z1] == 1)
                    {
                        // Discharges use their own pair of indices, so charges and discharges can
                        // interleave freely in the kind list.
                        Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6];
                        Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6];
                        z3++;
                        z6++;
                    }
                    else if (CycleKinds[ActiveRow][z1] == 2)
                    {
                        // Rests have no totals here. z4 and z7 still advance, but nothing in this
                        // pass reads them.
                        z4++;
                        z7++;
                    }
                }
                else if (z1 == FirstStep)
                {
                    // Only this charge-pair branch and the matching discharge-pair branch below
                    // combine two totals. They write one destination slot and read two source
                    // slots.
                    if (cycle_test == ResourceStrings.GetString(35609))
                    {
                        // CapacityCurveCumulative and EnergyCurveCumulative are read here as they stand before the curve
                        // merge further down, which may set them to 1. When a flag is 0, the
                        // capacities of both cycles are added: 1200 and 300 give 1500. When it is
                        // nonzero, only the second cycle's value is kept.
                        if (CapacityCurveCumulative == 0)
                        {
                            // Both source charges sit at consecutive charge indices z5 and z5 + 1,
                            // because the pair is adjacent in the kind list.
                            Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5] + Cycle_charge_mAh[ActiveRow][z5 + 1];
                        }
                        else
                        {
                            Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5 + 1];
                        }
                        if (EnergyCurveCumulative == 0)
                        {
                            Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5] + Cycle_charge_Wh[ActiveRow][z5 + 1];
                        }
                        else
                        {
                            Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5 + 1];
                        }
                        // From here on z5 is one ahead of z2. Every later charge reads the source
                        // slot one past its destination slot.
                        z2++; z5 += 2;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35619))
                    {
                        // In the two branches that join a charge with a rest, the merged entry
                        // keeps the charge totals unchanged and the rest adds nothing. z7 is not
                        // moved, and because the SecondStep position is skipped, the rest is never
                        // counted.
                        Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5];
                        Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5];
                        z2++; z5++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35622))
                    {
                        // Same handling as the branch above. The two branches differ only in the
                        // order in which their curves are joined further down.
                        Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5];
                        Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5];
                        z2++;z5++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35616))
                    {

                        // This is the discharge counterpart of the charge-pair step. It sums the
                        // totals, or keeps the second one, under the same two flags.
                        if (CapacityCurveCumulative == 0)
                        {
                            Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6] + Cycle_discharge_mAh[ActiveRow][z6 + 1];
                        }
                        else
                        {
                            Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6 + 1];
                        }
                        if (EnergyCurveCumulative == 0)
                        {

                            Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6] + Cycle_discharge_Wh[ActiveRow][z6 + 1];
                        }
                        else
                        {
                            Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6 + 1];
                        }
                        // z6 now stays one ahead of z3 for every later discharge.
                        z3++; z6 += 2;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35626))
                    {

                        // In the two branches that join a discharge with a rest, the discharge
                        // totals are copied unchanged.
                        Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6];
                        Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6];
                        z3++; z6++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35629))
                    {

                        Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6];
                        Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6];
                        z3++; z6++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35639))
                    {
                        // Rest pair: no totals are written, but both source rests are consumed. z4
                        // moves by one and z7 by two.
                        z4++;z7 += 2;
                    }

                }
                else if (z1 != SecondStep)
                {
                    // Entries after SecondStep are copied by kind with the shifted read indices.
                    // Example: kinds [0,0,1,0] merging positions 0 and 1 leave z5 at 2 and z2 at 1
                    // by position 3. That last charge reads source charge 2 and writes destination
                    // charge 1.
                    if (CycleKinds[ActiveRow][z1] == 0)
                    {
                        Cycle_charge_mAh[SelectedGroup][z2] = Cycle_charge_mAh[ActiveRow][z5];
                        Cycle_charge_Wh[SelectedGroup][z2] = Cycle_charge_Wh[ActiveRow][z5];
                        z2++;z5++;
                    }
                    else if (CycleKinds[ActiveRow][z1] == 1)
                    {
                        Cycle_discharge_mAh[SelectedGroup][z3] = Cycle_discharge_mAh[ActiveRow][z6];
                        Cycle_discharge_Wh[SelectedGroup][z3] = Cycle_discharge_Wh[ActiveRow][z6];
                        z3++; z6++;
                    }
                    else if (CycleKinds[ActiveRow][z1] == 2)
                    {
                        z4++;
                        z7++;
                    }
                }
            }

            // First maximum search, over per-kind indices. The Max*Cycle fields receive the index
            // within the charge or discharge arrays. All of these values are reset and recomputed
            // further down, so this result does not survive the method.
            MaxChargeCapacity[SelectedGroup] = 0;
            MaxChargeEnergy[SelectedGroup] = 0;
            MaxDischargeCapacity[SelectedGroup] = 0;
            MaxDischargeEnergy[SelectedGroup] = 0;

            int z8;
            // A strict greater-than keeps the first of several equal maxima. If no value is above
            // zero, the max stays 0 and the cycle field is not written. Example: capacities [900,
            // 1500, 1500] give 1500 at index 1.
            for (z8 = 0; z8 < Max_charge_cycle_N[SelectedGroup] + 1; z8++)
            {
                if (Cycle_charge_mAh[SelectedGroup][z8] > MaxChargeCapacity[SelectedGroup]) { MaxChargeCapacityCycle[SelectedGroup] = z8; MaxChargeCapacity[SelectedGroup] = Cycle_charge_mAh[SelectedGroup][z8]; }
            }
            int z9;
            // This is the same search over discharge capacities, with per-kind indices from 0 to
            // the discharge highest index.
            for (z9 = 0; z9 < Max_discharge_cycle_N[SelectedGroup] + 1; z9++)
            {
                if (Cycle_discharge_mAh[SelectedGroup][z9] > MaxDischargeCapacity[SelectedGroup]) { MaxDischargeCapacityCycle[SelectedGroup] = z9; MaxDischargeCapacity[SelectedGroup] = Cycle_discharge_mAh[SelectedGroup][z9]; }
            }
            int z10;
            // The two energy searches repeat the pattern over the Wh arrays. They fill
            // MaxChargeEnergyCycle and MaxDischargeEnergyCycle with per-kind indices.
            for (z10 = 0; z10 < Max_charge_cycle_N[SelectedGroup] + 1; z10++)
            {
                if (Cycle_charge_Wh[SelectedGroup][z10] > MaxChargeEnergy[SelectedGroup]) { MaxChargeEnergyCycle[SelectedGroup] = z10; MaxChargeEnergy[SelectedGroup] = Cycle_charge_Wh[SelectedGroup][z10]; }
            }
            int z11;
            for (z11 = 0; z11 < Max_discharge_cycle_N[SelectedGroup] + 1; z11++)
            {
                if (Cycle_discharge_Wh[SelectedGroup][z11] > MaxDischargeEnergy[SelectedGroup]) { MaxDischargeEnergyCycle[SelectedGroup] = z11; MaxDischargeEnergy[SelectedGroup] = Cycle_discharge_Wh[SelectedGroup][z11]; }
            }

            // The point-count pass uses the same walk and index scheme as the totals pass. set_a_1
            // walks source positions, set_a_2/3/4 are destination indices per kind, and
            // set_a_5/6/7 are source indices. Unlike the totals pass, it stores rest counts, and
            // mixed pairs also consume the rest's source index.
            int set_a_1 = 0;
            int set_a_2 = 0;
            int set_a_3 = 0;
            int set_a_4 = 0;
            int set_a_5 = 0;
            int set_a_6 = 0;
            int set_a_7 = 0;

            for (; set_a_1 < CycleKinds[ActiveRow].Length; set_a_1++)
            {
                if (set_a_1 < FirstStep)
                {
                    if (CycleKinds[ActiveRow][set_a_1] == 0)
                    {
                        // Before the merge point, source and destination indices of each kind are
                        // equal.
                        ChargePointCounts[SelectedGroup][set_a_2] = ChargePointCounts[ActiveRow][set_a_5];
                        set_a_2++;
                        set_a_5++;
                    }
                    else if (CycleKinds[ActiveRow][set_a_1] == 1)
                    {
                        DischargePointCounts[SelectedGroup][set_a_3] = DischargePointCounts[ActiveRow][set_a_6];
                        set_a_3++;
                        set_a_6++;
                    }
                    else if (CycleKinds[ActiveRow][set_a_1] == 2)
                    {
                        // Rest counts are copied here, unlike in the totals pass, because each
                        // rest curve needs its own length.
                        RestPointCounts[SelectedGroup][set_a_4] = RestPointCounts[ActiveRow][set_a_7];
                        set_a_4++;
                        set_a_7++;
                    }
                }
                else if (set_a_1 == FirstStep)
                {
                    if (cycle_test == ResourceStrings.GetString(35609))
                    {
                        // The merged count is the sum of both charge counts, so the merged curve
                        // has room for both source curves back to back. Example: 120 and 80 points
                        // give 200.
                        ChargePointCounts[SelectedGroup][set_a_2] = ChargePointCounts[ActiveRow][set_a_5] + ChargePointCounts[ActiveRow][set_a_5 + 1];
                        set_a_2++; set_a_5 += 2;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35619))
                    {
                        // A charge joined with a rest takes both counts, in this branch and the
                        // next. set_a_7 also advances, but no rest destination is written, which
                        // matches the rest highest index dropping by one.
                        ChargePointCounts[SelectedGroup][set_a_2] = ChargePointCounts[ActiveRow][set_a_5] + RestPointCounts[ActiveRow][set_a_7];
                        set_a_2++; set_a_5++; set_a_7++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35622))
                    {
                        // The sum is the same as in the branch above. Only the curve order differs
                        // later.
                        ChargePointCounts[SelectedGroup][set_a_2] = RestPointCounts[ActiveRow][set_a_7] + ChargePointCounts[ActiveRow][set_a_5];
                        set_a_2++; set_a_5++; set_a_7++;
                    }

                    else if (cycle_test == ResourceStrings.GetString(35616))
                    {
                        // The discharge pair is summed the same way. set_a_6 jumps past both
                        // source discharges.
                        DischargePointCounts[SelectedGroup][set_a_3] = DischargePointCounts[ActiveRow][set_a_6] + DischargePointCounts[ActiveRow][set_a_6 + 1];
                        set_a_3++; set_a_6 += 2;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35626))
                    {
                        // A discharge joined with a rest takes both counts, and the rest source
                        // index advances without a rest destination being written.
                        DischargePointCounts[SelectedGroup][set_a_3] = DischargePointCounts[ActiveRow][set_a_6] + RestPointCounts[ActiveRow][set_a_7];
                        set_a_3++; set_a_6++; set_a_7++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35629))
                    {
                        DischargePointCounts[SelectedGroup][set_a_3] = RestPointCounts[ActiveRow][set_a_7] + DischargePointCounts[ActiveRow][set_a_6];
                        set_a_3++; set_a_6++; set_a_7++;
                    }
                    else if (cycle_test == ResourceStrings.GetString(35639))
                    {
                        // Two rests become one rest count holding their sum, and set_a_7 moves by
                        // two.
                        RestPointCounts[SelectedGroup][set_a_4] = RestPointCounts[ActiveRow][set_a_7] + RestPointCounts[ActiveRow][set_a_7 + 1];
                        set_a_4++; set_a_7 += 2;
                    }
                }
                else if (set_a_1 != SecondStep)
                {
                    // The SecondStep position fails this test and is skipped. Later entries copy
                    // by kind with read indices that may be one ahead.
                    if (CycleKinds[ActiveRow][set_a_1] == 0)
                    {
                        ChargePointCounts[SelectedGroup][set_a_2] = ChargePointCounts[ActiveRow][set_a_5];
                        set_a_2++; set_a_5++;
                    }
                    else if (CycleKinds[ActiveRow][set_a_1] == 1)
                    {
                        DischargePointCounts[SelectedGroup][set_a_3] = DischargePointCounts[ActiveRow][set_a_6];
                        set_a_3++; set_a_6++;
                    }
                    else if (CycleKinds[ActiveRow][set_a_1] == 2)
                    {
                        RestPointCounts[SelectedGroup][set_a_4] = RestPointCounts[ActiveRow][set_a_7];
                        set_a_4++; set_a_7++;
                    }
                }
            }

            // Allocation pass over the new kind list. z17, z18 and z19 count the charges,
            // discharges and rests seen so far, and each count is also that cycle's index into the
            // new count and curve arrays.
            int z16 = 0, z17 = 0, z18 = 0, z19 = 0;

            for (; z16 < CycleKinds[SelectedGroup].Length; z16++)
            {
                if (CycleKinds[SelectedGroup][z16] == 0)
                {
                    // Each charge gets ten inner arrays of the same length, one per charge group,
                    // sized by its point count. Series not copied later stay filled with zeros.
                    CurveGroup01[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup04[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup07[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup10[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup13[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup16[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup19[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup22[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup25[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    CurveGroup28[SelectedGroup][z17] = new double[ChargePointCounts[SelectedGroup][z17]];
                    z17++;
                }
                else if (CycleKinds[SelectedGroup][z16] == 1)
                {
                    // Each discharge gets ten arrays, sized by its discharge point count.
                    CurveGroup02[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup05[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup08[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup11[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup14[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup17[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup20[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup23[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup26[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    CurveGroup29[SelectedGroup][z18] = new double[DischargePointCounts[SelectedGroup][z18]];
                    z18++;
                }
                else if (CycleKinds[SelectedGroup][z16] == 2)
                {
                    // Each rest gets ten arrays, sized by its rest point count. The rest entry
                    // consumed by a mixed merge has no slot here.
                    CurveGroup03[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup06[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup09[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup12[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup15[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup18[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup21[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup24[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup27[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    CurveGroup30[SelectedGroup][z19] = new double[RestPointCounts[SelectedGroup][z19]];
                    z19++;
                }
            }


            // Indices of the curve-copy pass: z28 walks source positions. z30, z31 and z32 are
            // destination indices for charge, discharge and rest, and z33, z36 and z39 are the
            // matching source indices.
            int z28 = 0, z30 = 0, z31 = 0, z32 = 0, z33 = 0, z36 = 0, z39 = 0;
            // The pass is skipped only when SeriesOrderA, B, C and G are all 0, and the H to L
            // flags do not enter this test. When it is skipped, every new inner curve array keeps
            // its zero-filled allocation.
            if (!(SeriesOrderA[SelectedGroup] == 0 & SeriesOrderB[SelectedGroup] == 0 & SeriesOrderC[SelectedGroup] == 0 & SeriesOrderG[SelectedGroup] == 0))
            {

                for (; z28 < CycleKinds[ActiveRow].Length; z28++)
                {
                    // Entries outside the merged pair are copied one-to-one. Entries before the
                    // merge point and entries after SecondStep both land here. The pair
                    // itself is handled once, at position FirstStep, and position
                    // SecondStep is never visited on its own.
                    if ((z28 < FirstStep) | (z28 > SecondStep))
                    {
                        if (CycleKinds[ActiveRow][z28] == 0)
                        {
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                // Array.Copy writes from index 0 using the source curve's full
                                // length. The destination was sized from the recorded point count,
                                // so a source curve longer than that count makes Array.Copy throw.
                                Array.Copy(CurveGroup10[ActiveRow][z33], CurveGroup10[SelectedGroup][z30], CurveGroup10[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup13[ActiveRow][z33], CurveGroup13[SelectedGroup][z30], CurveGroup13[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup07[ActiveRow][z33], CurveGroup07[SelectedGroup][z30], CurveGroup07[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup04[ActiveRow][z33], CurveGroup04[SelectedGroup][z30], CurveGroup04[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup16[ActiveRow][z33], CurveGroup16[SelectedGroup][z30], CurveGroup16[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup19[ActiveRow][z33], CurveGroup19[SelectedGroup][z30], CurveGroup19[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup22[ActiveRow][z33], CurveGroup22[SelectedGroup][z30], CurveGroup22[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup25[ActiveRow][z33], CurveGroup25[SelectedGroup][z30], CurveGroup25[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup28[ActiveRow][z33], CurveGroup28[SelectedGroup][z30], CurveGroup28[ActiveRow][z33].Length);
                            }
                            // Group 01 is copied for every charge whatever the flags are. Then
                            // both charge indices advance together.
                            Array.Copy(CurveGroup01[ActiveRow][z33], CurveGroup01[SelectedGroup][z30], CurveGroup01[ActiveRow][z33].Length);
                            z30++;z33++;
                        }
                        else if (CycleKinds[ActiveRow][z28] == 1)
                        {
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup11[ActiveRow][z36], CurveGroup11[SelectedGroup][z31], CurveGroup11[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup14[ActiveRow][z36], CurveGroup14[SelectedGroup][z31], CurveGroup14[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup08[ActiveRow][z36], CurveGroup08[SelectedGroup][z31], CurveGroup08[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup05[ActiveRow][z36], CurveGroup05[SelectedGroup][z31], CurveGroup05[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup17[ActiveRow][z36], CurveGroup17[SelectedGroup][z31], CurveGroup17[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup20[ActiveRow][z36], CurveGroup20[SelectedGroup][z31], CurveGroup20[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup23[ActiveRow][z36], CurveGroup23[SelectedGroup][z31], CurveGroup23[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup26[ActiveRow][z36], CurveGroup26[SelectedGroup][z31], CurveGroup26[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup29[ActiveRow][z36], CurveGroup29[SelectedGroup][z31], CurveGroup29[ActiveRow][z36].Length);
                            }
                            // Group 02 is copied for every discharge. Read and write discharge
                            // indices advance by one each.
                            Array.Copy(CurveGroup02[ActiveRow][z36], CurveGroup02[SelectedGroup][z31], CurveGroup02[ActiveRow][z36].Length);
                            z31++; z36++;
                        }
                        else if (CycleKinds[ActiveRow][z28] == 2)
                        {
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup12[ActiveRow][z39], CurveGroup12[SelectedGroup][z32], CurveGroup12[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup15[ActiveRow][z39], CurveGroup15[SelectedGroup][z32], CurveGroup15[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup09[ActiveRow][z39], CurveGroup09[SelectedGroup][z32], CurveGroup09[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup06[ActiveRow][z39], CurveGroup06[SelectedGroup][z32], CurveGroup06[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup18[ActiveRow][z39], CurveGroup18[SelectedGroup][z32], CurveGroup18[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup21[ActiveRow][z39], CurveGroup21[SelectedGroup][z32], CurveGroup21[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup24[ActiveRow][z39], CurveGroup24[SelectedGroup][z32], CurveGroup24[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup27[ActiveRow][z39], CurveGroup27[SelectedGroup][z32], CurveGroup27[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup30[ActiveRow][z39], CurveGroup30[SelectedGroup][z32], CurveGroup30[ActiveRow][z39].Length);
                            }
                            // Group 03 is copied for every rest, with the rest indices advancing
                            // together.
                            Array.Copy(CurveGroup03[ActiveRow][z39], CurveGroup03[SelectedGroup][z32], CurveGroup03[ActiveRow][z39].Length);
                            z32++;z39++;
                        }
                    }
                    else if (z28 == FirstStep)
                    {
                        // Charge pair: each selected series gets the first curve at index 0 and
                        // the second appended at the first curve's length. The merged length then
                        // equals the summed point count from the earlier pass.
                        if (cycle_test == ResourceStrings.GetString(35609))
                        {
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup10[ActiveRow][z33], CurveGroup10[SelectedGroup][z30], CurveGroup10[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup10[ActiveRow][z33 + 1], 0, CurveGroup10[SelectedGroup][z30], CurveGroup10[ActiveRow][z33].Length, CurveGroup10[ActiveRow][z33 + 1].Length);
                                // The second curve's first value is compared with the first
                                // curve's last value times CapacityFactorLimit. If it is greater,
                                // CapacityCurveCumulative becomes 1 and the offset below is
                                // skipped. This method only ever sets the flag to 1, so once set
                                // it stays set for later merges.
                                if (CurveGroup10[ActiveRow][z33 + 1][0] > CurveGroup10[ActiveRow][z33][CurveGroup10[ActiveRow][z33].Length - 1] * CapacityFactorLimit)
                                {
                                    CapacityCurveCumulative = 1;
                                }
                                if (CapacityCurveCumulative == 0)
                                {
                                    // With the flag at 0, the appended half is raised by the first
                                    // curve's last value so it continues from there. Example: the
                                    // first curve ends at 1200 and the second is [0, 40, 300], so
                                    // the merged tail becomes [1200, 1240, 1500].
                                    for (int shift_a = CurveGroup10[ActiveRow][z33].Length; shift_a < CurveGroup10[SelectedGroup][z30].Length; shift_a++)
                                    {
                                        CurveGroup10[SelectedGroup][z30][shift_a] = CurveGroup10[SelectedGroup][z30][shift_a] + CurveGroup10[ActiveRow][z33][CurveGroup10[ActiveRow][z33].Length - 1];
                                    }
                                }
                            }
                            // Series B uses EnergyCurveCumulative the same way series A uses CapacityCurveCumulative. The
                            // energy values in the capacity step are summed or replaced according
                            // to this flag.
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup13[ActiveRow][z33], CurveGroup13[SelectedGroup][z30], CurveGroup13[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup13[ActiveRow][z33 + 1], 0, CurveGroup13[SelectedGroup][z30], CurveGroup13[ActiveRow][z33].Length, CurveGroup13[ActiveRow][z33 + 1].Length);
                                // This is the same test for series B. It sets
                                // EnergyCurveCumulative and is judged against the same
                                // CapacityFactorLimit.
                                if (CurveGroup13[ActiveRow][z33 + 1][0] > CurveGroup13[ActiveRow][z33][CurveGroup13[ActiveRow][z33].Length - 1] * CapacityFactorLimit)
                                {
                                    EnergyCurveCumulative = 1;
                                }
                                if (EnergyCurveCumulative == 0)
                                {
                                    // With EnergyCurveCumulative at 0, the appended half of the B
                                    // series is lifted by the first curve's last value, as in
                                    // series A.
                                    for (int shift_a = CurveGroup13[ActiveRow][z33].Length; shift_a < CurveGroup13[SelectedGroup][z30].Length; shift_a++)
                                    {
                                        CurveGroup13[SelectedGroup][z30][shift_a] = CurveGroup13[SelectedGroup][z30][shift_a] + CurveGroup13[ActiveRow][z33][CurveGroup13[ActiveRow][z33].Length - 1];
                                    }
                                }
                            }
                            // Series C to L and group 01 are joined without a test or an offset.
                            // The second curve's values are appended as they stand.
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup07[ActiveRow][z33], CurveGroup07[SelectedGroup][z30], CurveGroup07[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup07[ActiveRow][z33 + 1], 0, CurveGroup07[SelectedGroup][z30], CurveGroup07[ActiveRow][z33].Length, CurveGroup07[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup04[ActiveRow][z33], CurveGroup04[SelectedGroup][z30], CurveGroup04[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup04[ActiveRow][z33 + 1], 0, CurveGroup04[SelectedGroup][z30], CurveGroup04[ActiveRow][z33].Length, CurveGroup04[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup16[ActiveRow][z33], CurveGroup16[SelectedGroup][z30], CurveGroup16[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup16[ActiveRow][z33 + 1], 0, CurveGroup16[SelectedGroup][z30], CurveGroup16[ActiveRow][z33].Length, CurveGroup16[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup19[ActiveRow][z33], CurveGroup19[SelectedGroup][z30], CurveGroup19[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup19[ActiveRow][z33 + 1], 0, CurveGroup19[SelectedGroup][z30], CurveGroup19[ActiveRow][z33].Length, CurveGroup19[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup22[ActiveRow][z33], CurveGroup22[SelectedGroup][z30], CurveGroup22[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup22[ActiveRow][z33 + 1], 0, CurveGroup22[SelectedGroup][z30], CurveGroup22[ActiveRow][z33].Length, CurveGroup22[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup25[ActiveRow][z33], CurveGroup25[SelectedGroup][z30], CurveGroup25[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup25[ActiveRow][z33 + 1], 0, CurveGroup25[SelectedGroup][z30], CurveGroup25[ActiveRow][z33].Length, CurveGroup25[ActiveRow][z33 + 1].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup28[ActiveRow][z33], CurveGroup28[SelectedGroup][z30], CurveGroup28[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup28[ActiveRow][z33 + 1], 0, CurveGroup28[SelectedGroup][z30], CurveGroup28[ActiveRow][z33].Length, CurveGroup28[ActiveRow][z33 + 1].Length);
                            }
                            Array.Copy(CurveGroup01[ActiveRow][z33], CurveGroup01[SelectedGroup][z30], CurveGroup01[ActiveRow][z33].Length);
                            Array.Copy(CurveGroup01[ActiveRow][z33 + 1], 0, CurveGroup01[SelectedGroup][z30], CurveGroup01[ActiveRow][z33].Length, CurveGroup01[ActiveRow][z33 + 1].Length);
                            // One destination charge is filled from two source charges, so z33
                            // moves by two.
                            z30++; z33 += 2;
                        }
                        else if (cycle_test == ResourceStrings.GetString(35619))
                        {
                            // Charge then rest: each selected charge series gets the charge curve
                            // first, then the same series' rest curve appended after it (12 into
                            // 10, 15 into 13, and so on). No cumulative test or offset is applied.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup10[ActiveRow][z33], CurveGroup10[SelectedGroup][z30], CurveGroup10[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup12[ActiveRow][z39], 0, CurveGroup10[SelectedGroup][z30], CurveGroup10[ActiveRow][z33].Length, CurveGroup12[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup13[ActiveRow][z33], CurveGroup13[SelectedGroup][z30], CurveGroup13[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup15[ActiveRow][z39], 0, CurveGroup13[SelectedGroup][z30], CurveGroup13[ActiveRow][z33].Length, CurveGroup15[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup07[ActiveRow][z33], CurveGroup07[SelectedGroup][z30], CurveGroup07[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup09[ActiveRow][z39], 0, CurveGroup07[SelectedGroup][z30], CurveGroup07[ActiveRow][z33].Length, CurveGroup09[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup04[ActiveRow][z33], CurveGroup04[SelectedGroup][z30], CurveGroup04[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup06[ActiveRow][z39], 0, CurveGroup04[SelectedGroup][z30], CurveGroup04[ActiveRow][z33].Length, CurveGroup06[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup16[ActiveRow][z33], CurveGroup16[SelectedGroup][z30], CurveGroup16[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup18[ActiveRow][z39], 0, CurveGroup16[SelectedGroup][z30], CurveGroup16[ActiveRow][z33].Length, CurveGroup18[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup19[ActiveRow][z33], CurveGroup19[SelectedGroup][z30], CurveGroup19[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup21[ActiveRow][z39], 0, CurveGroup19[SelectedGroup][z30], CurveGroup19[ActiveRow][z33].Length, CurveGroup21[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup22[ActiveRow][z33], CurveGroup22[SelectedGroup][z30], CurveGroup22[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup24[ActiveRow][z39], 0, CurveGroup22[SelectedGroup][z30], CurveGroup22[ActiveRow][z33].Length, CurveGroup24[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup25[ActiveRow][z33], CurveGroup25[SelectedGroup][z30], CurveGroup25[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup27[ActiveRow][z39], 0, CurveGroup25[SelectedGroup][z30], CurveGroup25[ActiveRow][z33].Length, CurveGroup27[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup28[ActiveRow][z33], CurveGroup28[SelectedGroup][z30], CurveGroup28[ActiveRow][z33].Length);
                                Array.Copy(CurveGroup30[ActiveRow][z39], 0, CurveGroup28[SelectedGroup][z30], CurveGroup28[ActiveRow][z33].Length, CurveGroup30[ActiveRow][z39].Length);
                            }
                            Array.Copy(CurveGroup01[ActiveRow][z33], CurveGroup01[SelectedGroup][z30], CurveGroup01[ActiveRow][z33].Length);
                            Array.Copy(CurveGroup03[ActiveRow][z39], 0, CurveGroup01[SelectedGroup][z30], CurveGroup01[ActiveRow][z33].Length, CurveGroup03[ActiveRow][z39].Length);
                            // z39 advances with no rest destination written, so every later rest
                            // reads one slot ahead of where it is written.
                            z30++;z39++;z33++;

                        }
                        else if (cycle_test == ResourceStrings.GetString(35622))
                        {
                            // Rest then charge: this reverses the branch above. The rest curve
                            // goes at index 0 and the charge curve is appended at the rest curve's
                            // length.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup12[ActiveRow][z39], CurveGroup10[SelectedGroup][z30], CurveGroup12[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup10[ActiveRow][z33], 0, CurveGroup10[SelectedGroup][z30], CurveGroup12[ActiveRow][z39].Length, CurveGroup10[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup15[ActiveRow][z39], CurveGroup13[SelectedGroup][z30], CurveGroup15[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup13[ActiveRow][z33], 0, CurveGroup13[SelectedGroup][z30], CurveGroup15[ActiveRow][z39].Length, CurveGroup13[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup09[ActiveRow][z39], CurveGroup07[SelectedGroup][z30], CurveGroup09[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup07[ActiveRow][z33], 0, CurveGroup07[SelectedGroup][z30], CurveGroup09[ActiveRow][z39].Length, CurveGroup07[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup06[ActiveRow][z39], CurveGroup04[SelectedGroup][z30], CurveGroup06[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup04[ActiveRow][z33], 0, CurveGroup04[SelectedGroup][z30], CurveGroup06[ActiveRow][z39].Length, CurveGroup04[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup18[ActiveRow][z39], CurveGroup16[SelectedGroup][z30], CurveGroup18[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup16[ActiveRow][z33], 0, CurveGroup16[SelectedGroup][z30], CurveGroup18[ActiveRow][z39].Length, CurveGroup16[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup21[ActiveRow][z39], CurveGroup19[SelectedGroup][z30], CurveGroup21[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup19[ActiveRow][z33], 0, CurveGroup19[SelectedGroup][z30], CurveGroup21[ActiveRow][z39].Length, CurveGroup19[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup24[ActiveRow][z39], CurveGroup22[SelectedGroup][z30], CurveGroup24[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup22[ActiveRow][z33], 0, CurveGroup22[SelectedGroup][z30], CurveGroup24[ActiveRow][z39].Length, CurveGroup22[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup27[ActiveRow][z39], CurveGroup25[SelectedGroup][z30], CurveGroup27[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup25[ActiveRow][z33], 0, CurveGroup25[SelectedGroup][z30], CurveGroup27[ActiveRow][z39].Length, CurveGroup25[ActiveRow][z33].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup30[ActiveRow][z39], CurveGroup28[SelectedGroup][z30], CurveGroup30[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup28[ActiveRow][z33], 0, CurveGroup28[SelectedGroup][z30], CurveGroup30[ActiveRow][z39].Length, CurveGroup28[ActiveRow][z33].Length);
                            }
                            Array.Copy(CurveGroup03[ActiveRow][z39], CurveGroup01[SelectedGroup][z30], CurveGroup03[ActiveRow][z39].Length);
                            Array.Copy(CurveGroup01[ActiveRow][z33], 0, CurveGroup01[SelectedGroup][z30], CurveGroup03[ActiveRow][z39].Length, CurveGroup01[ActiveRow][z33].Length);
                            // Both source indices advance past their entry, and the rest
                            // destination index z32 stays where it is.
                            z30++;z33++;z39++;

                        }
                        else if (cycle_test == ResourceStrings.GetString(35616))
                        {
                            // Merging two discharges follows the charge-pair logic. It uses the
                            // same CapacityFactorLimit test, and the same CapacityCurveCumulative and
                            // EnergyCurveCumulative flags, for series A and B.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup11[ActiveRow][z36], CurveGroup11[SelectedGroup][z31], CurveGroup11[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup11[ActiveRow][z36 + 1], 0, CurveGroup11[SelectedGroup][z31], CurveGroup11[ActiveRow][z36].Length, CurveGroup11[ActiveRow][z36 + 1].Length);
                                if (CurveGroup11[ActiveRow][z36 + 1][0] > CurveGroup11[ActiveRow][z36][CurveGroup11[ActiveRow][z36].Length - 1] * CapacityFactorLimit)
                                {
                                    CapacityCurveCumulative = 1;
                                }
                                // With CapacityCurveCumulative at 0, the appended discharge half
                                // is lifted by the first curve's last value. Example: the first
                                // discharge ends at 900 and the second is [0, 100], so the merged
                                // curve ends [..., 900, 1000].
                                if (CapacityCurveCumulative == 0)
                                {
                                    for (int shift_a = CurveGroup11[ActiveRow][z36].Length; shift_a < CurveGroup11[SelectedGroup][z31].Length; shift_a++)
                                    {
                                        CurveGroup11[SelectedGroup][z31][shift_a] = CurveGroup11[SelectedGroup][z31][shift_a] + CurveGroup11[ActiveRow][z36][CurveGroup11[ActiveRow][z36].Length - 1];
                                    }
                                }
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup14[ActiveRow][z36], CurveGroup14[SelectedGroup][z31], CurveGroup14[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup14[ActiveRow][z36 + 1], 0, CurveGroup14[SelectedGroup][z31], CurveGroup14[ActiveRow][z36].Length, CurveGroup14[ActiveRow][z36 + 1].Length);
                                if (CurveGroup14[ActiveRow][z36 + 1][0] > CurveGroup14[ActiveRow][z36][CurveGroup14[ActiveRow][z36].Length - 1] * CapacityFactorLimit)
                                {
                                    EnergyCurveCumulative = 1;
                                }
                                // The energy offset for a discharge pair follows
                                // EnergyCurveCumulative, which may have been set by this merge's
                                // own test just above.
                                if (EnergyCurveCumulative == 0)
                                {
                                    for (int shift_a = CurveGroup14[ActiveRow][z36].Length; shift_a < CurveGroup14[SelectedGroup][z31].Length; shift_a++)
                                    {
                                        CurveGroup14[SelectedGroup][z31][shift_a] = CurveGroup14[SelectedGroup][z31][shift_a] + CurveGroup14[ActiveRow][z36][CurveGroup14[ActiveRow][z36].Length - 1];
                                    }
                                }
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup08[ActiveRow][z36], CurveGroup08[SelectedGroup][z31], CurveGroup08[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup08[ActiveRow][z36 + 1], 0, CurveGroup08[SelectedGroup][z31], CurveGroup08[ActiveRow][z36].Length, CurveGroup08[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup05[ActiveRow][z36], CurveGroup05[SelectedGroup][z31], CurveGroup05[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup05[ActiveRow][z36 + 1], 0, CurveGroup05[SelectedGroup][z31], CurveGroup05[ActiveRow][z36].Length, CurveGroup05[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup17[ActiveRow][z36], CurveGroup17[SelectedGroup][z31], CurveGroup17[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup17[ActiveRow][z36 + 1], 0, CurveGroup17[SelectedGroup][z31], CurveGroup17[ActiveRow][z36].Length, CurveGroup17[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup20[ActiveRow][z36], CurveGroup20[SelectedGroup][z31], CurveGroup20[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup20[ActiveRow][z36 + 1], 0, CurveGroup20[SelectedGroup][z31], CurveGroup20[ActiveRow][z36].Length, CurveGroup20[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup23[ActiveRow][z36], CurveGroup23[SelectedGroup][z31], CurveGroup23[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup23[ActiveRow][z36 + 1], 0, CurveGroup23[SelectedGroup][z31], CurveGroup23[ActiveRow][z36].Length, CurveGroup23[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup26[ActiveRow][z36], CurveGroup26[SelectedGroup][z31], CurveGroup26[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup26[ActiveRow][z36 + 1], 0, CurveGroup26[SelectedGroup][z31], CurveGroup26[ActiveRow][z36].Length, CurveGroup26[ActiveRow][z36 + 1].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup29[ActiveRow][z36], CurveGroup29[SelectedGroup][z31], CurveGroup29[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup29[ActiveRow][z36 + 1], 0, CurveGroup29[SelectedGroup][z31], CurveGroup29[ActiveRow][z36].Length, CurveGroup29[ActiveRow][z36 + 1].Length);
                            }
                            Array.Copy(CurveGroup02[ActiveRow][z36], CurveGroup02[SelectedGroup][z31], CurveGroup02[ActiveRow][z36].Length);
                            Array.Copy(CurveGroup02[ActiveRow][z36 + 1], 0, CurveGroup02[SelectedGroup][z31], CurveGroup02[ActiveRow][z36].Length, CurveGroup02[ActiveRow][z36 + 1].Length);
                            // z36 moves past both source discharges into one destination slot.
                            z31++; z36 += 2;
                        }
                        else if (cycle_test == ResourceStrings.GetString(35626))
                        {
                            // Discharge then rest: the discharge curve comes first and the same
                            // series' rest curve is appended, with no offset.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup11[ActiveRow][z36], CurveGroup11[SelectedGroup][z31], CurveGroup11[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup12[ActiveRow][z39], 0, CurveGroup11[SelectedGroup][z31], CurveGroup11[ActiveRow][z36].Length, CurveGroup12[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup14[ActiveRow][z36], CurveGroup14[SelectedGroup][z31], CurveGroup14[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup15[ActiveRow][z39], 0, CurveGroup14[SelectedGroup][z31], CurveGroup14[ActiveRow][z36].Length, CurveGroup15[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup08[ActiveRow][z36], CurveGroup08[SelectedGroup][z31], CurveGroup08[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup09[ActiveRow][z39], 0, CurveGroup08[SelectedGroup][z31], CurveGroup08[ActiveRow][z36].Length, CurveGroup09[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup05[ActiveRow][z36], CurveGroup05[SelectedGroup][z31], CurveGroup05[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup06[ActiveRow][z39], 0, CurveGroup05[SelectedGroup][z31], CurveGroup05[ActiveRow][z36].Length, CurveGroup06[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup17[ActiveRow][z36], CurveGroup17[SelectedGroup][z31], CurveGroup17[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup18[ActiveRow][z39], 0, CurveGroup17[SelectedGroup][z31], CurveGroup17[ActiveRow][z36].Length, CurveGroup18[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup20[ActiveRow][z36], CurveGroup20[SelectedGroup][z31], CurveGroup20[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup21[ActiveRow][z39], 0, CurveGroup20[SelectedGroup][z31], CurveGroup20[ActiveRow][z36].Length, CurveGroup21[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup23[ActiveRow][z36], CurveGroup23[SelectedGroup][z31], CurveGroup23[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup24[ActiveRow][z39], 0, CurveGroup23[SelectedGroup][z31], CurveGroup23[ActiveRow][z36].Length, CurveGroup24[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup26[ActiveRow][z36], CurveGroup26[SelectedGroup][z31], CurveGroup26[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup27[ActiveRow][z39], 0, CurveGroup26[SelectedGroup][z31], CurveGroup26[ActiveRow][z36].Length, CurveGroup27[ActiveRow][z39].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup29[ActiveRow][z36], CurveGroup29[SelectedGroup][z31], CurveGroup29[ActiveRow][z36].Length);
                                Array.Copy(CurveGroup30[ActiveRow][z39], 0, CurveGroup29[SelectedGroup][z31], CurveGroup29[ActiveRow][z36].Length, CurveGroup30[ActiveRow][z39].Length);
                            }
                            Array.Copy(CurveGroup02[ActiveRow][z36], CurveGroup02[SelectedGroup][z31], CurveGroup02[ActiveRow][z36].Length);
                            Array.Copy(CurveGroup03[ActiveRow][z39], 0, CurveGroup02[SelectedGroup][z31], CurveGroup02[ActiveRow][z36].Length, CurveGroup03[ActiveRow][z39].Length);
                            z36++; z31++; z39++;
                        }
                        else if (cycle_test == ResourceStrings.GetString(35629))
                        {
                            // Rest then discharge: the rest curve comes first and the discharge
                            // curve is appended at the rest curve's length.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup12[ActiveRow][z39], CurveGroup11[SelectedGroup][z31], CurveGroup12[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup11[ActiveRow][z36], 0, CurveGroup11[SelectedGroup][z31], CurveGroup12[ActiveRow][z39].Length, CurveGroup11[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup15[ActiveRow][z39], CurveGroup14[SelectedGroup][z31], CurveGroup15[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup14[ActiveRow][z36], 0, CurveGroup14[SelectedGroup][z31], CurveGroup15[ActiveRow][z39].Length, CurveGroup14[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup09[ActiveRow][z39], CurveGroup08[SelectedGroup][z31], CurveGroup09[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup08[ActiveRow][z36], 0, CurveGroup08[SelectedGroup][z31], CurveGroup09[ActiveRow][z39].Length, CurveGroup08[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup06[ActiveRow][z39], CurveGroup05[SelectedGroup][z31], CurveGroup06[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup05[ActiveRow][z36], 0, CurveGroup05[SelectedGroup][z31], CurveGroup06[ActiveRow][z39].Length, CurveGroup05[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup18[ActiveRow][z39], CurveGroup17[SelectedGroup][z31], CurveGroup18[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup17[ActiveRow][z36], 0, CurveGroup17[SelectedGroup][z31], CurveGroup18[ActiveRow][z39].Length, CurveGroup17[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup21[ActiveRow][z39], CurveGroup20[SelectedGroup][z31], CurveGroup21[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup20[ActiveRow][z36], 0, CurveGroup20[SelectedGroup][z31], CurveGroup21[ActiveRow][z39].Length, CurveGroup20[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup24[ActiveRow][z39], CurveGroup23[SelectedGroup][z31], CurveGroup24[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup23[ActiveRow][z36], 0, CurveGroup23[SelectedGroup][z31], CurveGroup24[ActiveRow][z39].Length, CurveGroup23[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup27[ActiveRow][z39], CurveGroup26[SelectedGroup][z31], CurveGroup27[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup26[ActiveRow][z36], 0, CurveGroup26[SelectedGroup][z31], CurveGroup27[ActiveRow][z39].Length, CurveGroup26[ActiveRow][z36].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup30[ActiveRow][z39], CurveGroup29[SelectedGroup][z31], CurveGroup30[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup29[ActiveRow][z36], 0, CurveGroup29[SelectedGroup][z31], CurveGroup30[ActiveRow][z39].Length, CurveGroup29[ActiveRow][z36].Length);
                            }
                            Array.Copy(CurveGroup03[ActiveRow][z39], CurveGroup02[SelectedGroup][z31], CurveGroup03[ActiveRow][z39].Length);
                            Array.Copy(CurveGroup02[ActiveRow][z36], 0, CurveGroup02[SelectedGroup][z31], CurveGroup03[ActiveRow][z39].Length, CurveGroup02[ActiveRow][z36].Length);
                            z31++; z36++; z39++;
                        }
                        else if (cycle_test == ResourceStrings.GetString(35639))
                        {
                            // Rest pair: each selected series gets the two rest curves back to
                            // back, with no cumulative test and no offset.
                            if (SeriesOrderA[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup12[ActiveRow][z39], CurveGroup12[SelectedGroup][z32], CurveGroup12[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup12[ActiveRow][z39 + 1], 0, CurveGroup12[SelectedGroup][z32], CurveGroup12[ActiveRow][z39].Length, CurveGroup12[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderB[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup15[ActiveRow][z39], CurveGroup15[SelectedGroup][z32], CurveGroup15[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup15[ActiveRow][z39 + 1], 0, CurveGroup15[SelectedGroup][z32], CurveGroup15[ActiveRow][z39].Length, CurveGroup15[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderC[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup09[ActiveRow][z39], CurveGroup09[SelectedGroup][z32], CurveGroup09[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup09[ActiveRow][z39 + 1], 0, CurveGroup09[SelectedGroup][z32], CurveGroup09[ActiveRow][z39].Length, CurveGroup09[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderG[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup06[ActiveRow][z39], CurveGroup06[SelectedGroup][z32], CurveGroup06[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup06[ActiveRow][z39 + 1], 0, CurveGroup06[SelectedGroup][z32], CurveGroup06[ActiveRow][z39].Length, CurveGroup06[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderH[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup18[ActiveRow][z39], CurveGroup18[SelectedGroup][z32], CurveGroup18[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup18[ActiveRow][z39 + 1], 0, CurveGroup18[SelectedGroup][z32], CurveGroup18[ActiveRow][z39].Length, CurveGroup18[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderI[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup21[ActiveRow][z39], CurveGroup21[SelectedGroup][z32], CurveGroup21[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup21[ActiveRow][z39 + 1], 0, CurveGroup21[SelectedGroup][z32], CurveGroup21[ActiveRow][z39].Length, CurveGroup21[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderJ[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup24[ActiveRow][z39], CurveGroup24[SelectedGroup][z32], CurveGroup24[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup24[ActiveRow][z39 + 1], 0, CurveGroup24[SelectedGroup][z32], CurveGroup24[ActiveRow][z39].Length, CurveGroup24[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderK[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup27[ActiveRow][z39], CurveGroup27[SelectedGroup][z32], CurveGroup27[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup27[ActiveRow][z39 + 1], 0, CurveGroup27[SelectedGroup][z32], CurveGroup27[ActiveRow][z39].Length, CurveGroup27[ActiveRow][z39 + 1].Length);
                            }
                            if (SeriesOrderL[SelectedGroup] == 1)
                            {
                                Array.Copy(CurveGroup30[ActiveRow][z39], CurveGroup30[SelectedGroup][z32], CurveGroup30[ActiveRow][z39].Length);
                                Array.Copy(CurveGroup30[ActiveRow][z39 + 1], 0, CurveGroup30[SelectedGroup][z32], CurveGroup30[ActiveRow][z39].Length, CurveGroup30[ActiveRow][z39 + 1].Length);
                            }
                            Array.Copy(CurveGroup03[ActiveRow][z39], CurveGroup03[SelectedGroup][z32], CurveGroup03[ActiveRow][z39].Length);
                            Array.Copy(CurveGroup03[ActiveRow][z39 + 1], 0, CurveGroup03[SelectedGroup][z32], CurveGroup03[ActiveRow][z39].Length, CurveGroup03[ActiveRow][z39 + 1].Length);
                            // z32 advances by one while z39 skips both source rests.
                            z32++; z39 += 2;
                        }
                    }
                }

            }
            // This is the second maxima search, and its result is the one that stays. All values
            // and cycle fields are reset first, so a slot with no value above zero reports 0 for
            // both.
            MaxChargeCapacity[SelectedGroup] = 0;
            MaxChargeEnergy[SelectedGroup] = 0;
            MaxDischargeCapacity[SelectedGroup] = 0;
            MaxDischargeEnergy[SelectedGroup] = 0;
            MaxChargeCapacityCycle[SelectedGroup] = 0;
            MaxDischargeCapacityCycle[SelectedGroup] = 0;
            MaxChargeEnergyCycle[SelectedGroup] = 0;
            MaxDischargeEnergyCycle[SelectedGroup] = 0;
            int after_delete = 0;
            int ch_1 = 0;
            int dis_1 = 0;
            // Walks the new kind list, with ch_1 and dis_1 indexing the total arrays. The recorded
            // cycle is after_delete, the position in the full kind list, not a per-kind index.
            // Example: kinds [0,1,0] with charge capacities [800, 1100] give
            // MaxChargeCapacityCycle 2.
            for (; after_delete < CycleKinds[SelectedGroup].Length; after_delete++)
            {
                if (CycleKinds[SelectedGroup][after_delete] == 0)
                {
                    // Capacity maxima are tracked only when SeriesOrderA is 1, and energy maxima
                    // only when SeriesOrderB is 1. Otherwise they stay at 0. A strict greater-than
                    // keeps the first of equal values.
                    if (SeriesOrderA[SelectedGroup] == 1 && Cycle_charge_mAh[SelectedGroup][ch_1] > MaxChargeCapacity[SelectedGroup])
                    {
                        MaxChargeCapacity[SelectedGroup] = Cycle_charge_mAh[SelectedGroup][ch_1];
                        MaxChargeCapacityCycle[SelectedGroup] = after_delete;

                    }
                    if (SeriesOrderB[SelectedGroup] == 1 && Cycle_charge_Wh[SelectedGroup][ch_1] > MaxChargeEnergy[SelectedGroup])
                    {
                        MaxChargeEnergy[SelectedGroup] = Cycle_charge_Wh[SelectedGroup][ch_1];
                        MaxChargeEnergyCycle[SelectedGroup] = after_delete;

                    }
                    // ch_1 advances for every charge even when the flags skip the comparison, so
                    // it stays aligned with the charge arrays.
                    ch_1++;
                }
                // Each position has one kind code, so at most one of the two blocks runs. Rest
                // positions run neither.
                if (CycleKinds[SelectedGroup][after_delete] == 1)
                {
                    if (SeriesOrderA[SelectedGroup] == 1 && Cycle_discharge_mAh[SelectedGroup][dis_1] > MaxDischargeCapacity[SelectedGroup])
                    {
                        MaxDischargeCapacity[SelectedGroup] = Cycle_discharge_mAh[SelectedGroup][dis_1];
                        MaxDischargeCapacityCycle[SelectedGroup] = after_delete;
                    }
                    if (SeriesOrderB[SelectedGroup] == 1 && Cycle_discharge_Wh[SelectedGroup][dis_1] > MaxDischargeEnergy[SelectedGroup])
                    {
                        MaxDischargeEnergy[SelectedGroup] = Cycle_discharge_Wh[SelectedGroup][dis_1];
                        MaxDischargeEnergyCycle[SelectedGroup] = after_delete;
                    }
                    // dis_1 advances for every discharge whatever the flags are, keeping it
                    // aligned with the discharge arrays.
                    dis_1++;
                }
            }
            // Refresh happens only after all arrays of SelectedGroup have been rebuilt. With fileIndex
            // 1 the calls are RefreshCyclePlot and RefreshCycleTable. With fileIndex 2 they are RefreshSummaryPlot and
            // RefreshSummaryTable. Any other value leaves the display unrefreshed.
            if (fileIndex == 1)
            {
                // Only the full path refreshes the display. The early exits switch slots back
                // instead and redraw nothing.
                RefreshCyclePlot(SelectedGroup); RefreshCycleTable(SelectedGroup);
            }
            else if (fileIndex == 2)
            {
                RefreshSummaryPlot(SelectedGroup); RefreshSummaryTable(SelectedGroup);
            }
        }

        /// <summary>
        /// Switches the file in state.FileIndex back on ApplyCycleMerge's early exits, which have
        /// written nothing into the new slot: 1 for slots 0/1 and ActiveChannelIndex, 2 for slots
        /// 2/3 and GroupBIndex. The index, SelectedGroup and ActiveRow go back to their values
        /// before the merge's caller switched them.
        /// </summary>
        private static void SwitchSlotsBack(ref SwitchBackState state)
        {
            Form1 form = state.Owner;
            // slot keeps the old ActiveRow, because ActiveRow is overwritten on the next line.
            int slot = form.ActiveRow;
            form.ActiveRow = form.SelectedGroup;
            form.SelectedGroup = slot;
            // The index field receives the new SelectedGroup, which is the row active before the
            // call. Example: ActiveRow 3 and SelectedGroup 2 on entry give ActiveRow 2,
            // SelectedGroup 3 and, for FileIndex 1, ActiveChannelIndex 3. Any other FileIndex
            // switches the two rows and leaves both index fields unchanged.
            if (state.FileIndex == 1)
            {
                form.ActiveChannelIndex = slot;
            }
            else if (state.FileIndex == 2)
            {
                form.GroupBIndex = slot;
            }
        }

    }
}

/*
 * Merges two loaded cycle-test datasets, held in parallel slots of the form's arrays, into one
 * slot and then redraws that slot. The handler first picks the target slot and the first-source
 * slot by flipping ActiveChannelIndex. It then works out each merged series flag from the two
 * sources and mirrors it in the check boxes. Next it joins the cycle-kind lists, sizes every
 * merged array from the summed highest cycle indices, and walks the merged kind list several times
 * in test order: to copy per-cycle totals and find their maxima, to copy point counts, to allocate
 * sample arrays and to copy the samples. Between allocation and copying, any series that only one
 * source has is overwritten with zeros in the source that lacks it, and the second file's
 * SeriesOrderG series is shifted by the first file's final value. All state lives in slot-indexed
 * form fields, so each walk depends on the merged CycleKinds and point counts written by the walk
 * before it.
 */
using System;
using System.Windows.Forms;

namespace ChaDiModi;

//------メインフォーム------

public partial class Form1 : Form
{
    /// <summary>
    /// Joins the cycle data held in slot ActiveRow (the first file) and slot GroupBIndex (the
    /// second file) into slot SelectedGroup. Every series array is indexed [slot][cycle of one
    /// kind][sample]. Charge, discharge and rest cycles are numbered separately, and
    /// CycleKinds[slot] records the kind of each cycle in test order: 0 for charge, 1 for
    /// discharge, 2 for rest. The merge keeps that order: all cycles of the first file, then all
    /// cycles of the second.
    /// </summary>
    private void JoinFiles(object sender, EventArgs e)
    {
        //-----共通ファイルを選択時の挙動-----//
        if (CycleTotal == 0 || GroupBCount == 0)
        {
            // When either source holds no cycles, the handler leaves every slot, flag and check
            // box untouched. This test runs before the slot toggle below, so a refused join also
            // leaves ActiveChannelIndex as it was.
            return;
        }

        //----重視方向の状態設定----//

        if (ActiveChannelIndex == 0)
        {
            // ActiveChannelIndex flips between 0 and 1 on each join. The merged slot becomes the
            // slot the new value names, and ActiveRow becomes the other slot. Example: with
            // ActiveChannelIndex at 0, the merge is written to slot 1 and slot 0 is read as the
            // first file.
            ActiveChannelIndex = 1;
            // Every merged array below is rebuilt in this slot, and GroupBIndex arrays are read
            // after this slot is replaced, so the join needs GroupBIndex to name a slot other than
            // SelectedGroup.
            SelectedGroup = 1;
            // ActiveRow is the source walked first, so its cycles occupy the low positions of
            // every merged array.
            ActiveRow = 0;
        }
        else if (ActiveChannelIndex == 1)
        {
            // The mirror case writes to slot 0 and reads slot 1 first. A value other than 0 or 1
            // matches neither branch, and the join then uses whatever SelectedGroup and ActiveRow
            // already held.
            ActiveChannelIndex = 0;
            SelectedGroup = 0;
            ActiveRow = 1;
        }

        //-----両方のファイル状態に基づいて共通ファイルの状態を判断、実行-----//

        //----充電容量と充電エネルギーのチェック状態----//

        if (SeriesOrderA[ActiveRow] == 1 || SeriesOrderA[GroupBIndex] == 1)
        {
            // A series is kept in the merge when either source has it (flag 1). The side that
            // lacks it is later overwritten with zeros, so the merged arrays still cover every
            // cycle. SeriesOrderA governs CurveGroup10, 11 and 12 in the copy step, and CheckBox01
            // is set to match the merged flag.
            SeriesOrderA[SelectedGroup] = 1;
            CheckBox01.Checked = true;
        }
        else
        {
            // When neither source has the series, the copy step skips its arrays. The merged
            // arrays for it then stay as freshly allocated all-zero arrays.
            SeriesOrderA[SelectedGroup] = 0;
            CheckBox01.Checked = false;
        }

        //----放電容量と放電エネルギーのチェック状態----//

        if (SeriesOrderC[ActiveRow] == 1 || SeriesOrderC[GroupBIndex] == 1)
        {
            // Same either-source rule for SeriesOrderC, which governs CurveGroup07, 08 and 09 and
            // drives CheckBox03.
            SeriesOrderC[SelectedGroup] = 1;
            CheckBox03.Checked = true;
        }
        else
        {
            SeriesOrderC[SelectedGroup] = 0;
            CheckBox03.Checked = false;
        }

        //----クーロン効率とエネルギー効率のチェック状態----//

        if (SeriesOrderB[ActiveRow] == 1 || SeriesOrderB[GroupBIndex] == 1)
        {
            // SeriesOrderB governs CurveGroup13, 14 and 15 and drives CheckBox02, with the same
            // either-source rule.
            SeriesOrderB[SelectedGroup] = 1;
            CheckBox02.Checked = true;
        }
        else
        {
            SeriesOrderB[SelectedGroup] = 0;
            CheckBox02.Checked = false;
        }

        //----充電終止電気量と充放電比率のチェック状態----//

        if (SeriesOrderG[ActiveRow] == 1 && SeriesOrderG[GroupBIndex] == 1)
        {
            // Unlike the other flags, SeriesOrderG needs both sources to carry the series. The
            // zero-fill step below has no SeriesOrderG case, so a file lacking this series never
            // gets zeros for it. One flag drives both CheckBox15 and CheckBox04, and it governs
            // CurveGroup04, 05 and 06.
            SeriesOrderG[SelectedGroup] = 1;
            CheckBox15.Checked = true;
            CheckBox04.Checked = true;
        }
        else
        {
            // If only one file has this series, it is dropped from the merge, the offset block
            // below is skipped and lastCumulative stays 0.
            SeriesOrderG[SelectedGroup] = 0;
            CheckBox15.Checked = false;
            CheckBox04.Checked = false;
        }

        //----充電容量効率と充電エネルギー効率のチェック状態----//

        if (SeriesOrderH[ActiveRow] == 1 || SeriesOrderH[GroupBIndex] == 1)
        {
            // SeriesOrderH governs CurveGroup16, 17 and 18 and drives CheckBox05.
            SeriesOrderH[SelectedGroup] = 1;
            CheckBox05.Checked = true;
        }
        else
        {
            SeriesOrderH[SelectedGroup] = 0;
            CheckBox05.Checked = false;
        }

        //----放電容量効率と放電エネルギー効率のチェック状態----//

        if (SeriesOrderI[ActiveRow] == 1 || SeriesOrderI[GroupBIndex] == 1)
        {
            // SeriesOrderI governs CurveGroup19, 20 and 21 and drives CheckBox06.
            SeriesOrderI[SelectedGroup] = 1;
            CheckBox06.Checked = true;
        }
        else
        {
            SeriesOrderI[SelectedGroup] = 0;
            CheckBox06.Checked = false;
        }

        //----χ2乗法の結果のチェック状態----//

        if (SeriesOrderJ[ActiveRow] == 1 || SeriesOrderJ[GroupBIndex] == 1)
        {
            // SeriesOrderJ governs CurveGroup22, 23 and 24 and drives CheckBox13.
            SeriesOrderJ[SelectedGroup] = 1;
            CheckBox13.Checked = true;
        }
        else
        {
            SeriesOrderJ[SelectedGroup] = 0;
            CheckBox13.Checked = false;
        }

        //----充電開始時間とOCVカウントのチェック状態----//

        if (SeriesOrderK[ActiveRow] == 1 || SeriesOrderK[GroupBIndex] == 1)
        {
            // SeriesOrderK governs CurveGroup25, 26 and 27 and drives CheckBox16.
            SeriesOrderK[SelectedGroup] = 1;
            CheckBox16.Checked = true;
        }
        else
        {
            SeriesOrderK[SelectedGroup] = 0;
            CheckBox16.Checked = false;
        }

        //----充電時間と充放電時間比のチェック状態----//

        if (SeriesOrderL[ActiveRow] == 1 || SeriesOrderL[GroupBIndex] == 1)
        {
            // SeriesOrderL governs CurveGroup28, 29 and 30 and drives CheckBox14.
            SeriesOrderL[SelectedGroup] = 1;
            CheckBox14.Checked = true;
        }
        else
        {
            SeriesOrderL[SelectedGroup] = 0;
            CheckBox14.Checked = false;
        }

        //----充電終止電気量と充放電比率----//

        double lastCumulative = 0;

        // Picks the cumulative value at the very end of the first file, so the second file can
        // continue from it. The last entry of CycleKinds tells which kind of cycle came last.
        // That cycle's samples are the final ones, and their last element is the running total.
        // Example: the first file ends on a discharge cycle whose last sample is 1500, and the
        // second file's first sample is 0. The second file's first sample is stored as 1500. This
        // requires Max_*_cycle_N to hold the highest cycle index of the first file, not a count.
        // If the last kind is not 0, 1 or 2, the offset stays 0.
        if (SeriesOrderG[SelectedGroup] == 1)
        {
            if (CycleKinds[ActiveRow][CycleKinds[ActiveRow].Length - 1] == 0)
            {
                // Taking Length - 1 on the first file's last charge cycle needs that sample array
                // to hold at least one value.
                lastCumulative = CurveGroup04[ActiveRow][Max_charge_cycle_N[ActiveRow]][CurveGroup04[ActiveRow][Max_charge_cycle_N[ActiveRow]].Length - 1];
            }
            else if (CycleKinds[ActiveRow][CycleKinds[ActiveRow].Length - 1] == 1)
            {
                lastCumulative = CurveGroup05[ActiveRow][Max_discharge_cycle_N[ActiveRow]][CurveGroup05[ActiveRow][Max_discharge_cycle_N[ActiveRow]].Length - 1];
            }
            else if (CycleKinds[ActiveRow][CycleKinds[ActiveRow].Length - 1] == 2)
            {
                // A first file that ends on rest takes its offset from the last rest sample in
                // CurveGroup06.
                lastCumulative = CurveGroup06[ActiveRow][Max_rest_cycle_N[ActiveRow]][CurveGroup06[ActiveRow][Max_rest_cycle_N[ActiveRow]].Length - 1];
            }
        }

        //----サイクル情報の配列結合----//

        CycleKinds[SelectedGroup] = new int[CycleKinds[ActiveRow].Length + CycleKinds[GroupBIndex].Length];
        // The merged CycleKinds is the plain concatenation of the two lists. Its length is the
        // total cycle count that every later loop walks, and a position below
        // CycleKinds[ActiveRow].Length marks a cycle as coming from the first file. Example:
        // [0,1,2] and [0,1] give [0,1,2,0,1], length 5, with positions 0 to 2 from the first file.
        Array.Copy(CycleKinds[ActiveRow], CycleKinds[SelectedGroup], CycleKinds[ActiveRow].Length);
        // The second copy starts at offset CycleKinds[ActiveRow].Length, so the second file's
        // kinds land right after the first file's.
        Array.Copy(CycleKinds[GroupBIndex], 0, CycleKinds[SelectedGroup], CycleKinds[ActiveRow].Length, CycleKinds[GroupBIndex].Length);

        //----各サイクルの回数をあつかう配列の生成----//

        Max_charge_cycle_N[SelectedGroup] = Max_charge_cycle_N[ActiveRow] + 1 + (Max_charge_cycle_N[GroupBIndex] + 1) - 1;
        // Each Max_*_cycle_N holds a highest index, not a count, so the merged value is (a + 1) +
        // (b + 1) - 1, that is, the total count minus one. Example: charge indices 0 to 2 in the
        // first file and 0 to 4 in the second give 2 + 1 + 5 - 1 = 7, so merged charge cycles run
        // 0 to 7. The charge line above and these two lines all use the same formula.
        Max_discharge_cycle_N[SelectedGroup] = Max_discharge_cycle_N[ActiveRow] + 1 + (Max_discharge_cycle_N[GroupBIndex] + 1) - 1;
        Max_rest_cycle_N[SelectedGroup] = Max_rest_cycle_N[ActiveRow] + 1 + (Max_rest_cycle_N[GroupBIndex] + 1) - 1;

        //---3サイクル全てでの最大サイクル数を計算する----//
        if (Max_charge_cycle_N[SelectedGroup] > Max_discharge_cycle_N[SelectedGroup])
        {
            // Max_cycle_N takes the larger of the charge and discharge highest indices. On a tie
            // the discharge value is taken, which is the same number.
            Max_cycle_N[SelectedGroup] = Max_charge_cycle_N[SelectedGroup];
        }
        else
        {
            Max_cycle_N[SelectedGroup] = Max_discharge_cycle_N[SelectedGroup];
        }

        // Max_cycle_wzr_N extends that maximum to rest cycles. Example: charge 7, discharge 6 and
        // rest 3 give 7 for both fields, while rest 9 would make Max_cycle_wzr_N 9.
        if (Max_cycle_N[SelectedGroup] > Max_rest_cycle_N[SelectedGroup])
        {
            Max_cycle_wzr_N[SelectedGroup] = Max_cycle_N[SelectedGroup];
        }
        else
        {
            Max_cycle_wzr_N[SelectedGroup] = Max_rest_cycle_N[SelectedGroup];
        }

        //----サイクルごとのデータ数を格納する配列----//
        ChargePointCounts[SelectedGroup] = new int[Max_charge_cycle_N[SelectedGroup] + 1];
        // Each per-cycle count array gets highest index + 1 entries, one per cycle of that kind,
        // and the charge line above is sized the same way. They are filled below in test order
        // before they size the sample arrays.
        DischargePointCounts[SelectedGroup] = new int[Max_discharge_cycle_N[SelectedGroup] + 1];
        RestPointCounts[SelectedGroup] = new int[Max_rest_cycle_N[SelectedGroup] + 1];

        //----時間のTIMEのデータを格納する配列----//
        CurveGroup01[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        // Only the outer arrays are created here, one entry per cycle of each kind, with null
        // inner arrays until the allocation loop. That loop makes one inner array per matching
        // CycleKinds entry, so the number of 0s, 1s and 2s in CycleKinds must equal the charge,
        // discharge and rest highest index + 1. CurveGroup01 to 03 are copied for every cycle
        // whatever the flags say.
        CurveGroup02[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup03[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----累計電気量を格納する配列----
        CurveGroup04[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        // In each triplet the first array is for charge cycles, the second for discharge and the
        // third for rest. This triplet is the one the second file shifts by lastCumulative.
        CurveGroup05[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup06[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----SOCを格納する配列----//
        CurveGroup25[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup26[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup27[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----ΔSOCを格納する配列----//
        CurveGroup22[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup23[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup24[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----OCV純増比率を格納する配列----//
        CurveGroup28[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup29[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup30[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----電流を格納する配列----//
        CurveGroup07[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup08[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup09[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----電圧を格納する配列----//
        CurveGroup10[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup11[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup12[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----電力を格納する配列----//
        CurveGroup13[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup14[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup15[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----容量を格納する配列----//
        CurveGroup16[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup17[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup18[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----OCVを格納する配列----//
        CurveGroup19[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1][];
        CurveGroup20[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1][];
        CurveGroup21[SelectedGroup] = new double[Max_rest_cycle_N[SelectedGroup] + 1][];

        //----mAhの格納配列準備----//
        Cycle_charge_mAh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
        // Per-cycle totals exist only for charge and discharge. Rest cycles have no mAh or Wh
        // entry, so the totals loop below ignores kind 2.
        Cycle_discharge_mAh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];

        //----Whの格納配列準備----//
        Cycle_charge_Wh[SelectedGroup] = new double[Max_charge_cycle_N[SelectedGroup] + 1];
        // The totals are copied, not summed, so each merged cycle keeps the total recorded in its
        // own file.
        Cycle_discharge_Wh[SelectedGroup] = new double[Max_discharge_cycle_N[SelectedGroup] + 1];

        //----新規格納配列へ旧2配列の値を正順で格納する作業----//

        //-----添え字とループ変数の処理----//
        int cycleIndex = 0; //全サイクル数に対する文字変換
        // Two sets of counters run side by side. chargeIndex and dischargeIndex count positions in
        // the merged arrays across both files, while the first and second counters count positions
        // within each source and start again from 0 for the second file. Example: first file kinds
        // [0,1,0] and second [0]; the second file's charge lands at merged index 2 but is read
        // from secondCharge 0.
        int chargeIndex = 0; //充電サイクル数に対する文字変換
        int dischargeIndex = 0; //放電サイクル数に対する文字変換
        int firstCharge = 0; //第1配列参照文字変換・充電
        int firstDischarge = 0; //第1配列参照文字変換・放電
        int secondCharge = 0; //第2配列参照文字変換・充電
        int secondDischarge = 0; //第2配列参照文字変換・放電

        // This is one pass in test order. Each counter advances only on a cycle of its own kind,
        // so the n-th merged cycle of a kind is the n-th cycle of that kind in the joined order.
        for (cycleIndex = 0; cycleIndex < CycleKinds[SelectedGroup].Length; cycleIndex++)
        {
            // Positions below the first file's length belong to the first file; all later
            // positions belong to the second.
            if (cycleIndex < CycleKinds[ActiveRow].Length)
            {
                // Kind 2 and any unknown kind fall through both branches without moving a counter,
                // since there is no rest total to copy.
                if (CycleKinds[SelectedGroup][cycleIndex] == 0)
                {
                    Cycle_charge_mAh[SelectedGroup][chargeIndex] = Cycle_charge_mAh[ActiveRow][firstCharge];
                    Cycle_charge_Wh[SelectedGroup][chargeIndex] = Cycle_charge_Wh[ActiveRow][firstCharge];
                    // In the first-file part, chargeIndex and firstCharge stay equal because the
                    // first file's cycles come first.
                    chargeIndex++;
                    firstCharge++;
                }
                else if (CycleKinds[SelectedGroup][cycleIndex] == 1)
                {
                    Cycle_discharge_mAh[SelectedGroup][dischargeIndex] = Cycle_discharge_mAh[ActiveRow][firstDischarge];
                    Cycle_discharge_Wh[SelectedGroup][dischargeIndex] = Cycle_discharge_Wh[ActiveRow][firstDischarge];
                    // dischargeIndex likewise equals firstDischarge for as long as the first file
                    // is being walked.
                    dischargeIndex++;
                    firstDischarge++;
                }
            }
            else
            {
                if (CycleKinds[SelectedGroup][cycleIndex] == 0)
                {
                    // By this point chargeIndex has already passed every first-file charge cycle,
                    // so it runs ahead of secondCharge by exactly that count.
                    Cycle_charge_mAh[SelectedGroup][chargeIndex] = Cycle_charge_mAh[GroupBIndex][secondCharge];
                    Cycle_charge_Wh[SelectedGroup][chargeIndex] = Cycle_charge_Wh[GroupBIndex][secondCharge];
                    chargeIndex++;
                    secondCharge++;
                }
                else if (CycleKinds[SelectedGroup][cycleIndex] == 1)
                {
                    // The second file's discharge totals are appended after the first file's,
                    // using the same offset of merged over source index.
                    Cycle_discharge_mAh[SelectedGroup][dischargeIndex] = Cycle_discharge_mAh[GroupBIndex][secondDischarge];
                    Cycle_discharge_Wh[SelectedGroup][dischargeIndex] = Cycle_discharge_Wh[GroupBIndex][secondDischarge];
                    dischargeIndex++;
                    secondDischarge++;
                }
            }
        }

        //-----順次試験データの総充放電容量と最大放電容量の添え字を変数にいれる----//

        MaxChargeCapacityCycle[SelectedGroup] = 0; //変数を初期化しておく
        // Without these resets, a merged set with no positive totals would keep whatever cycle
        // indices the slot held before.
        MaxDischargeCapacityCycle[SelectedGroup] = 0;
        MaxChargeEnergyCycle[SelectedGroup] = 0;
        MaxDischargeEnergyCycle[SelectedGroup] = 0;

        // The search starts with 0 for both index and value, so a merged set whose totals are all
        // 0 or negative reports cycle 0 and a maximum of 0.
        MaxChargeCapacity[SelectedGroup] = 0; //変数を初期化しておく
        MaxDischargeCapacity[SelectedGroup] = 0;
        MaxChargeEnergy[SelectedGroup] = 0;
        MaxDischargeEnergy[SelectedGroup] = 0;

        // This is a linear scan over every merged charge cycle, and the strict comparison keeps
        // the earliest cycle on a tie. Example: totals [10, 30, 30, 20] give
        // MaxChargeCapacityCycle 1 and MaxChargeCapacity 30.
        for (int i = 0; i < Max_charge_cycle_N[SelectedGroup] + 1; i++)
        {
            if (Cycle_charge_mAh[SelectedGroup][i] > MaxChargeCapacity[SelectedGroup])
            {
                MaxChargeCapacityCycle[SelectedGroup] = i;
                MaxChargeCapacity[SelectedGroup] = Cycle_charge_mAh[SelectedGroup][i];
            }
        }

        // Same scan for discharge capacity, bounded by the discharge count rather than the charge
        // count.
        for (int i = 0; i < Max_discharge_cycle_N[SelectedGroup] + 1; i++)
        {
            if (Cycle_discharge_mAh[SelectedGroup][i] > MaxDischargeCapacity[SelectedGroup])
            {
                MaxDischargeCapacityCycle[SelectedGroup] = i;
                MaxDischargeCapacity[SelectedGroup] = Cycle_discharge_mAh[SelectedGroup][i];
            }
        }

        // Energy maxima are searched separately from capacity, so the best Wh cycle can differ
        // from the best mAh cycle.
        for (int i = 0; i < Max_charge_cycle_N[SelectedGroup] + 1; i++)
        {
            if (Cycle_charge_Wh[SelectedGroup][i] > MaxChargeEnergy[SelectedGroup])
            {
                MaxChargeEnergyCycle[SelectedGroup] = i;
                MaxChargeEnergy[SelectedGroup] = Cycle_charge_Wh[SelectedGroup][i];
            }
        }

        // Discharge energy uses the same tie rule, keeping the earliest cycle that reaches the
        // highest value.
        for (int i = 0; i < Max_discharge_cycle_N[SelectedGroup] + 1; i++)
        {
            if (Cycle_discharge_Wh[SelectedGroup][i] > MaxDischargeEnergy[SelectedGroup])
            {
                MaxDischargeEnergyCycle[SelectedGroup] = i;
                MaxDischargeEnergy[SelectedGroup] = Cycle_discharge_Wh[SelectedGroup][i];
            }
        }

        //----サイクルのデータ数格納配列の値を正順に格納する作業----//

        //-----添え字とループ変数の処理----//
        int countCycle = 0; //全サイクル数に対する文字変換
        // This is the same walk as the totals copy, now with rest cycles included. It must finish
        // before the allocation loop, which sizes every sample array from these counts.
        int countCharge = 0; //充電サイクル数に対する文字変換
        int countDischarge = 0; //放電サイクル数に対する文字変換
        int countRest = 0; //休止サイクル数に対する文字変換
        int countFirstCharge = 0; //第1配列参照文字変換・充電
        int countFirstDischarge = 0; //第1配列参照文字変換・放電
        int countFirstRest = 0; //第1配列参照文字変換・休止
        int countSecondCharge = 0; //第2配列参照文字変換・充電
        int countSecondDischarge = 0; //第2配列参照文字変換・放電
        int countSecondRest = 0; //第2配列参照文字変換・休止


        for (countCycle = 0; countCycle < CycleKinds[SelectedGroup].Length; countCycle++)
        {
            if (countCycle < CycleKinds[ActiveRow].Length)
            {
                if (CycleKinds[SelectedGroup][countCycle] == 0)
                {
                    // Point counts are copied unchanged, so each merged cycle keeps the sample
                    // count of the source cycle it came from.
                    ChargePointCounts[SelectedGroup][countCharge] = ChargePointCounts[ActiveRow][countFirstCharge];
                    countCharge++;
                    countFirstCharge++;
                }
                else if (CycleKinds[SelectedGroup][countCycle] == 1)
                {
                    DischargePointCounts[SelectedGroup][countDischarge] = DischargePointCounts[ActiveRow][countFirstDischarge];
                    countDischarge++;
                    countFirstDischarge++;
                }
                else if (CycleKinds[SelectedGroup][countCycle] == 2)
                {
                    // Rest cycles get only a point count at this stage, because they carry no
                    // per-cycle totals.
                    RestPointCounts[SelectedGroup][countRest] = RestPointCounts[ActiveRow][countFirstRest];
                    countRest++;
                    countFirstRest++;
                }
            }
            else
            {
                if (CycleKinds[SelectedGroup][countCycle] == 0)
                {
                    // countCharge keeps counting from where the first file stopped, which appends
                    // the second file's counts after the first file's.
                    ChargePointCounts[SelectedGroup][countCharge] = ChargePointCounts[GroupBIndex][countSecondCharge];
                    countCharge++;
                    countSecondCharge++;
                }
                else if (CycleKinds[SelectedGroup][countCycle] == 1)
                {
                    DischargePointCounts[SelectedGroup][countDischarge] = DischargePointCounts[GroupBIndex][countSecondDischarge];
                    countDischarge++;
                    countSecondDischarge++;
                }
                else if (CycleKinds[SelectedGroup][countCycle] == 2)
                {
                    // countRest runs ahead of countSecondRest by the number of rest cycles in the
                    // first file.
                    RestPointCounts[SelectedGroup][countRest] = RestPointCounts[GroupBIndex][countSecondRest];
                    countRest++;
                    countSecondRest++;
                }
            }
        }

        //----サイクルごとのデータ配列の生成/配列長の指定
        int allocCycle = 0;
        // The allocation walk needs only merged-side counters, because the sizes come from the
        // merged point-count arrays filled just above.
        int allocCharge = 0;
        int allocDischarge = 0;
        int allocRest = 0;

        // The n-th kind-0 entry in CycleKinds is matched to ChargePointCounts[n], and likewise for
        // discharge and rest. This works only because this loop visits kinds in the same order as
        // the count-copy loop.
        for (allocCycle = 0; allocCycle < CycleKinds[SelectedGroup].Length; allocCycle++)
        {
            // A charge cycle gets all ten series arrays whatever the flags say, so a series that
            // is not merged ends up as a zero-filled array of the right length.
            if (CycleKinds[SelectedGroup][allocCycle] == 0)
            {
                //----充電サイクルのデータ配列の生成----//
                CurveGroup01[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup04[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup07[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup10[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup13[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup16[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup19[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup22[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup25[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                //----下ごしらえ----//
                CurveGroup28[SelectedGroup][allocCharge] = new double[ChargePointCounts[SelectedGroup][allocCharge]];

                // This counter moves in step with ChargePointCounts, so allocCharge-th entry gets
                // the allocCharge-th count.
                allocCharge++;
            }
            else if (CycleKinds[SelectedGroup][allocCycle] == 1)
            {
                // Discharge cycles get all ten series arrays, sized from DischargePointCounts.
                CurveGroup02[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup05[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                // A point count of 0 gives an empty array, and the copy loop then copies nothing
                // into it.
                CurveGroup08[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup11[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup14[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup17[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup20[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup23[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup26[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                CurveGroup29[SelectedGroup][allocDischarge] = new double[DischargePointCounts[SelectedGroup][allocDischarge]];
                allocDischarge++;
            }
            else if (CycleKinds[SelectedGroup][allocCycle] == 2)
            {
                // Rest cycles get all ten series arrays, sized from RestPointCounts.
                CurveGroup03[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup06[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup09[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup12[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup15[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup18[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup21[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup24[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup27[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                CurveGroup30[SelectedGroup][allocRest] = new double[RestPointCounts[SelectedGroup][allocRest]];
                allocRest++;
            }
        }



        //----片方のファイルだけが持つ項目は、もう片方のファイルの配列を0で埋める（充電）----//

        if (SeriesOrderA[ActiveRow] == 0 & SeriesOrderA[GroupBIndex] == 1)
        {
            // Runs when only the second file has SeriesOrderA. The zeros go into the first source
            // slot itself, so ActiveRow's own CurveGroup10 is overwritten, and the copy step later
            // carries those zeros into every merged charge cycle from the first file. Both loops
            // walk the source's own lengths, so every inner array there must already exist.
            for (int h = 0; h < CurveGroup10[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup10[ActiveRow][h].Length; u++)
                {
                    CurveGroup10[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderA[ActiveRow] == 1 & SeriesOrderA[GroupBIndex] == 0)
        {
            // The reverse case zeroes the second file's arrays instead. When both files or neither
            // file has the flag, neither branch runs and the sources stay as loaded.
            for (int h = 0; h < CurveGroup10[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup10[GroupBIndex][h].Length; u++)
                {
                    CurveGroup10[GroupBIndex][h][u] = 0;
                }
            }
        }

        // The non-short-circuit & evaluates both comparisons, which gives the same result as &&
        // here because neither comparison has side effects.
        if (SeriesOrderB[ActiveRow] == 0 & SeriesOrderB[GroupBIndex] == 1)
        {
            // SeriesOrderB pairs with CurveGroup13 for charge cycles, matching the copy step
            // below.
            for (int h = 0; h < CurveGroup13[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup13[ActiveRow][h].Length; u++)
                {
                    CurveGroup13[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderB[ActiveRow] == 1 & SeriesOrderB[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup13[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup13[GroupBIndex][h].Length; u++)
                {
                    CurveGroup13[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderC[ActiveRow] == 0 & SeriesOrderC[GroupBIndex] == 1)
        {
            // SeriesOrderC pairs with CurveGroup07 for charge cycles.
            for (int h = 0; h < CurveGroup07[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup07[ActiveRow][h].Length; u++)
                {
                    CurveGroup07[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderC[ActiveRow] == 1 & SeriesOrderC[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup07[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup07[GroupBIndex][h].Length; u++)
                {
                    CurveGroup07[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderH[ActiveRow] == 0 & SeriesOrderH[GroupBIndex] == 1)
        {
            // SeriesOrderH pairs with CurveGroup16 for charge cycles.
            for (int h = 0; h < CurveGroup16[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup16[ActiveRow][h].Length; u++)
                {
                    CurveGroup16[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderH[ActiveRow] == 1 & SeriesOrderH[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup16[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup16[GroupBIndex][h].Length; u++)
                {
                    CurveGroup16[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderI[ActiveRow] == 0 & SeriesOrderI[GroupBIndex] == 1)
        {
            // SeriesOrderI pairs with CurveGroup19 for charge cycles.
            for (int h = 0; h < CurveGroup19[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup19[ActiveRow][h].Length; u++)
                {
                    CurveGroup19[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderI[ActiveRow] == 1 & SeriesOrderI[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup19[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup19[GroupBIndex][h].Length; u++)
                {
                    CurveGroup19[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderJ[ActiveRow] == 0 & SeriesOrderJ[GroupBIndex] == 1)
        {
            // SeriesOrderJ pairs with CurveGroup22 for charge cycles.
            for (int h = 0; h < CurveGroup22[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup22[ActiveRow][h].Length; u++)
                {
                    CurveGroup22[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderJ[ActiveRow] == 1 & SeriesOrderJ[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup22[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup22[GroupBIndex][h].Length; u++)
                {
                    CurveGroup22[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderK[ActiveRow] == 0 & SeriesOrderK[GroupBIndex] == 1)
        {
            // SeriesOrderK pairs with CurveGroup25 for charge cycles.
            for (int h = 0; h < CurveGroup25[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup25[ActiveRow][h].Length; u++)
                {
                    CurveGroup25[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderK[ActiveRow] == 1 & SeriesOrderK[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup25[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup25[GroupBIndex][h].Length; u++)
                {
                    CurveGroup25[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderL[ActiveRow] == 0 & SeriesOrderL[GroupBIndex] == 1)
        {
            // SeriesOrderL pairs with CurveGroup28, the last of the eight charge-side checks.
            for (int h = 0; h < CurveGroup28[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup28[ActiveRow][h].Length; u++)
                {
                    CurveGroup28[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderL[ActiveRow] == 1 & SeriesOrderL[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup28[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup28[GroupBIndex][h].Length; u++)
                {
                    CurveGroup28[GroupBIndex][h][u] = 0;
                }
            }
        }

        //----片方のファイルだけが持つ項目は、もう片方のファイルの配列を0で埋める（放電）----//

        if (SeriesOrderA[ActiveRow] == 0 & SeriesOrderA[GroupBIndex] == 1)
        {
            // The discharge pass repeats the same eight checks on CurveGroup11, 14, 08, 17, 20,
            // 23, 26 and 29, again writing into whichever source slot lacks the series.
            for (int h = 0; h < CurveGroup11[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup11[ActiveRow][h].Length; u++)
                {
                    CurveGroup11[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderA[ActiveRow] == 1 & SeriesOrderA[GroupBIndex] == 0)
        {
            // As on the charge side, this branch overwrites the second file's own discharge arrays
            // when only the first file has the series.
            for (int h = 0; h < CurveGroup11[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup11[GroupBIndex][h].Length; u++)
                {
                    CurveGroup11[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderB[ActiveRow] == 0 & SeriesOrderB[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup14[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup14[ActiveRow][h].Length; u++)
                {
                    CurveGroup14[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderB[ActiveRow] == 1 & SeriesOrderB[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup14[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup14[GroupBIndex][h].Length; u++)
                {
                    CurveGroup14[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderC[ActiveRow] == 0 & SeriesOrderC[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup08[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup08[ActiveRow][h].Length; u++)
                {
                    CurveGroup08[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderC[ActiveRow] == 1 & SeriesOrderC[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup08[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup08[GroupBIndex][h].Length; u++)
                {
                    CurveGroup08[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderH[ActiveRow] == 0 & SeriesOrderH[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup17[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup17[ActiveRow][h].Length; u++)
                {
                    CurveGroup17[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderH[ActiveRow] == 1 & SeriesOrderH[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup17[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup17[GroupBIndex][h].Length; u++)
                {
                    CurveGroup17[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderI[ActiveRow] == 0 & SeriesOrderI[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup20[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup20[ActiveRow][h].Length; u++)
                {
                    CurveGroup20[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderI[ActiveRow] == 1 & SeriesOrderI[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup20[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup20[GroupBIndex][h].Length; u++)
                {
                    CurveGroup20[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderJ[ActiveRow] == 0 & SeriesOrderJ[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup23[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup23[ActiveRow][h].Length; u++)
                {
                    CurveGroup23[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderJ[ActiveRow] == 1 & SeriesOrderJ[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup23[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup23[GroupBIndex][h].Length; u++)
                {
                    CurveGroup23[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderK[ActiveRow] == 0 & SeriesOrderK[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup26[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup26[ActiveRow][h].Length; u++)
                {
                    CurveGroup26[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderK[ActiveRow] == 1 & SeriesOrderK[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup26[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup26[GroupBIndex][h].Length; u++)
                {
                    CurveGroup26[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderL[ActiveRow] == 0 & SeriesOrderL[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup29[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup29[ActiveRow][h].Length; u++)
                {
                    CurveGroup29[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderL[ActiveRow] == 1 & SeriesOrderL[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup29[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup29[GroupBIndex][h].Length; u++)
                {
                    CurveGroup29[GroupBIndex][h][u] = 0;
                }
            }
        }

        //----片方のファイルだけが持つ項目は、もう片方のファイルの配列を0で埋める（休止）----//

        if (SeriesOrderA[ActiveRow] == 0 & SeriesOrderA[GroupBIndex] == 1)
        {
            // The rest pass does the same on CurveGroup12, 15, 09, 18, 21, 24, 27 and 30. Across
            // the three passes every flagged series is covered except SeriesOrderG, whose arrays
            // are never zeroed here.
            for (int h = 0; h < CurveGroup12[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup12[ActiveRow][h].Length; u++)
                {
                    CurveGroup12[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderA[ActiveRow] == 1 & SeriesOrderA[GroupBIndex] == 0)
        {
            // This overwrites the second file's rest arrays for series A when the first file alone
            // carries it.
            for (int h = 0; h < CurveGroup12[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup12[GroupBIndex][h].Length; u++)
                {
                    CurveGroup12[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderB[ActiveRow] == 0 & SeriesOrderB[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup15[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup15[ActiveRow][h].Length; u++)
                {
                    CurveGroup15[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderB[ActiveRow] == 1 & SeriesOrderB[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup15[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup15[GroupBIndex][h].Length; u++)
                {
                    CurveGroup15[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderC[ActiveRow] == 0 & SeriesOrderC[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup09[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup09[ActiveRow][h].Length; u++)
                {
                    CurveGroup09[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderC[ActiveRow] == 1 & SeriesOrderC[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup09[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup09[GroupBIndex][h].Length; u++)
                {
                    CurveGroup09[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderH[ActiveRow] == 0 & SeriesOrderH[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup18[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup18[ActiveRow][h].Length; u++)
                {
                    CurveGroup18[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderH[ActiveRow] == 1 & SeriesOrderH[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup18[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup18[GroupBIndex][h].Length; u++)
                {
                    CurveGroup18[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderI[ActiveRow] == 0 & SeriesOrderI[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup21[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup21[ActiveRow][h].Length; u++)
                {
                    CurveGroup21[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderI[ActiveRow] == 1 & SeriesOrderI[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup21[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup21[GroupBIndex][h].Length; u++)
                {
                    CurveGroup21[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderJ[ActiveRow] == 0 & SeriesOrderJ[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup24[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup24[ActiveRow][h].Length; u++)
                {
                    CurveGroup24[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderJ[ActiveRow] == 1 & SeriesOrderJ[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup24[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup24[GroupBIndex][h].Length; u++)
                {
                    CurveGroup24[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderK[ActiveRow] == 0 & SeriesOrderK[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup27[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup27[ActiveRow][h].Length; u++)
                {
                    CurveGroup27[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderK[ActiveRow] == 1 & SeriesOrderK[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup27[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup27[GroupBIndex][h].Length; u++)
                {
                    CurveGroup27[GroupBIndex][h][u] = 0;
                }
            }
        }

        if (SeriesOrderL[ActiveRow] == 0 & SeriesOrderL[GroupBIndex] == 1)
        {
            for (int h = 0; h < CurveGroup30[ActiveRow].Length; h++)
            {
                for (int u = 0; u < CurveGroup30[ActiveRow][h].Length; u++)
                {
                    CurveGroup30[ActiveRow][h][u] = 0;
                }
            }
        }
        else if (SeriesOrderL[ActiveRow] == 1 & SeriesOrderL[GroupBIndex] == 0)
        {
            for (int h = 0; h < CurveGroup30[GroupBIndex].Length; h++)
            {
                for (int u = 0; u < CurveGroup30[GroupBIndex][h].Length; u++)
                {
                    CurveGroup30[GroupBIndex][h][u] = 0;
                }
            }
        }


        //----サイクルごとのデータ配列を正順に格納する作業----//

        //-----添え字とループ変数の処理----//
        int copyCycle = 0; //全サイクル数に対する文字変換
        // The copy loop uses the same ten-counter scheme as the count copy, so the n-th merged
        // cycle of a kind reads from the source array that was sized for it.
        int copyCharge = 0; //充電サイクル数に対する文字変換
        int copyDischarge = 0; //放電サイクル数に対する文字変換
        int copyRest = 0; //休止サイクル数に対する文字変換
        int copyFirstCharge = 0; //第1配列参照文字変換・充電
        int copyFirstDischarge = 0; //第1配列参照文字変換・放電
        int copyFirstRest = 0; //第1配列参照文字変換・休止
        int copySecondCharge = 0; //第2配列参照文字変換・充電
        int copySecondDischarge = 0; //第2配列参照文字変換・放電
        int copySecondRest = 0; //第2配列参照文字変換・休止


        //----候補地に格納する----//

        for (copyCycle = 0; copyCycle < CycleKinds[SelectedGroup].Length; copyCycle++)
        {
            // Cycles from the first file are copied as they are, including their SeriesOrderG
            // values, which already form the start of the running total.
            if (copyCycle < CycleKinds[ActiveRow].Length)
            {

                if (CycleKinds[SelectedGroup][copyCycle] == 0)
                {
                    //----充電サイクルの添え字を上昇させつつ格納した----//

                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        // Array.Copy takes the source length, and the destination was sized from
                        // the copied point count. The source array must therefore be no longer
                        // than that count, or Array.Copy throws.
                        Array.Copy(CurveGroup10[ActiveRow][copyFirstCharge], CurveGroup10[SelectedGroup][copyCharge], CurveGroup10[ActiveRow][copyFirstCharge].Length);

                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup13[ActiveRow][copyFirstCharge], CurveGroup13[SelectedGroup][copyCharge], CurveGroup13[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup07[ActiveRow][copyFirstCharge], CurveGroup07[SelectedGroup][copyCharge], CurveGroup07[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        // First-file SeriesOrderG values are copied without adding lastCumulative.
                        Array.Copy(CurveGroup04[ActiveRow][copyFirstCharge], CurveGroup04[SelectedGroup][copyCharge], CurveGroup04[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup16[ActiveRow][copyFirstCharge], CurveGroup16[SelectedGroup][copyCharge], CurveGroup16[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup19[ActiveRow][copyFirstCharge], CurveGroup19[SelectedGroup][copyCharge], CurveGroup19[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup22[ActiveRow][copyFirstCharge], CurveGroup22[SelectedGroup][copyCharge], CurveGroup22[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup25[ActiveRow][copyFirstCharge], CurveGroup25[SelectedGroup][copyCharge], CurveGroup25[ActiveRow][copyFirstCharge].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup28[ActiveRow][copyFirstCharge], CurveGroup28[SelectedGroup][copyCharge], CurveGroup28[ActiveRow][copyFirstCharge].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup01[ActiveRow][copyFirstCharge], CurveGroup01[SelectedGroup][copyCharge], CurveGroup01[ActiveRow][copyFirstCharge].Length);

                    // The time series above is copied for every charge cycle regardless of flags,
                    // and only then do both counters advance.
                    copyCharge = copyCharge + 1;
                    copyFirstCharge = copyFirstCharge + 1;


                }
                else if (CycleKinds[SelectedGroup][copyCycle] == 1)
                {
                    //----放電サイクルの添え字を上昇させつつ格納した----//
                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        // The discharge and rest branches mirror the charge branch, each with its
                        // own pair of counters.
                        Array.Copy(CurveGroup11[ActiveRow][copyFirstDischarge], CurveGroup11[SelectedGroup][copyDischarge], CurveGroup11[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup14[ActiveRow][copyFirstDischarge], CurveGroup14[SelectedGroup][copyDischarge], CurveGroup14[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup08[ActiveRow][copyFirstDischarge], CurveGroup08[SelectedGroup][copyDischarge], CurveGroup08[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup05[ActiveRow][copyFirstDischarge], CurveGroup05[SelectedGroup][copyDischarge], CurveGroup05[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup17[ActiveRow][copyFirstDischarge], CurveGroup17[SelectedGroup][copyDischarge], CurveGroup17[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup20[ActiveRow][copyFirstDischarge], CurveGroup20[SelectedGroup][copyDischarge], CurveGroup20[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup23[ActiveRow][copyFirstDischarge], CurveGroup23[SelectedGroup][copyDischarge], CurveGroup23[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup26[ActiveRow][copyFirstDischarge], CurveGroup26[SelectedGroup][copyDischarge], CurveGroup26[ActiveRow][copyFirstDischarge].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup29[ActiveRow][copyFirstDischarge], CurveGroup29[SelectedGroup][copyDischarge], CurveGroup29[ActiveRow][copyFirstDischarge].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup02[ActiveRow][copyFirstDischarge], CurveGroup02[SelectedGroup][copyDischarge], CurveGroup02[ActiveRow][copyFirstDischarge].Length);

                    // copyDischarge and copyFirstDischarge stay equal for as long as the first
                    // file is being walked.
                    copyDischarge = copyDischarge + 1;
                    copyFirstDischarge = copyFirstDischarge + 1;


                }
                else if (CycleKinds[SelectedGroup][copyCycle] == 2)
                {
                    //----休止サイクルの添え字を上昇させつつ格納した----//

                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        // Rest cycles copy every flagged series as well, unlike the totals loop,
                        // which skipped them.
                        Array.Copy(CurveGroup12[ActiveRow][copyFirstRest], CurveGroup12[SelectedGroup][copyRest], CurveGroup12[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup15[ActiveRow][copyFirstRest], CurveGroup15[SelectedGroup][copyRest], CurveGroup15[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup09[ActiveRow][copyFirstRest], CurveGroup09[SelectedGroup][copyRest], CurveGroup09[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup06[ActiveRow][copyFirstRest], CurveGroup06[SelectedGroup][copyRest], CurveGroup06[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup18[ActiveRow][copyFirstRest], CurveGroup18[SelectedGroup][copyRest], CurveGroup18[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup21[ActiveRow][copyFirstRest], CurveGroup21[SelectedGroup][copyRest], CurveGroup21[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup24[ActiveRow][copyFirstRest], CurveGroup24[SelectedGroup][copyRest], CurveGroup24[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup27[ActiveRow][copyFirstRest], CurveGroup27[SelectedGroup][copyRest], CurveGroup27[ActiveRow][copyFirstRest].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup30[ActiveRow][copyFirstRest], CurveGroup30[SelectedGroup][copyRest], CurveGroup30[ActiveRow][copyFirstRest].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup03[ActiveRow][copyFirstRest], CurveGroup03[SelectedGroup][copyRest], CurveGroup03[ActiveRow][copyFirstRest].Length);

                    // The rest counters advance only here, so a rest cycle never shifts the charge
                    // or discharge positions.
                    copyRest = copyRest + 1;
                    copyFirstRest = copyFirstRest + 1;
                }
            }
            else
            {

                // From here on, copyCharge keeps advancing from where the first file left off,
                // while copySecondCharge starts again at 0.
                if (CycleKinds[SelectedGroup][copyCycle] == 0)
                {
                    //----充電サイクルの添え字を上昇させつつ格納した----//

                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup10[GroupBIndex][copySecondCharge], CurveGroup10[SelectedGroup][copyCharge], CurveGroup10[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup13[GroupBIndex][copySecondCharge], CurveGroup13[SelectedGroup][copyCharge], CurveGroup13[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup07[GroupBIndex][copySecondCharge], CurveGroup07[SelectedGroup][copyCharge], CurveGroup07[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        // The second file's cumulative values are shifted instead of copied, so
                        // the merged curve continues from the first file's end. Example: with
                        // lastCumulative at 250 and second-file samples [0, 12.5, 30], the merged
                        // samples become [250, 262.5, 280].
                        for (int k = 0; k < CurveGroup04[GroupBIndex][copySecondCharge].Length; k++)
                        {
                            CurveGroup04[SelectedGroup][copyCharge][k] = CurveGroup04[GroupBIndex][copySecondCharge][k] + lastCumulative;
                        }
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup16[GroupBIndex][copySecondCharge], CurveGroup16[SelectedGroup][copyCharge], CurveGroup16[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup19[GroupBIndex][copySecondCharge], CurveGroup19[SelectedGroup][copyCharge], CurveGroup19[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup22[GroupBIndex][copySecondCharge], CurveGroup22[SelectedGroup][copyCharge], CurveGroup22[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup25[GroupBIndex][copySecondCharge], CurveGroup25[SelectedGroup][copyCharge], CurveGroup25[GroupBIndex][copySecondCharge].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup28[GroupBIndex][copySecondCharge], CurveGroup28[SelectedGroup][copyCharge], CurveGroup28[GroupBIndex][copySecondCharge].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup01[GroupBIndex][copySecondCharge], CurveGroup01[SelectedGroup][copyCharge], CurveGroup01[GroupBIndex][copySecondCharge].Length);

                    // copyCharge now runs ahead of copySecondCharge by the number of charge cycles
                    // in the first file.
                    copyCharge = copyCharge + 1;
                    copySecondCharge = copySecondCharge + 1;


                }
                else if (CycleKinds[SelectedGroup][copyCycle] == 1)
                {
                    //----放電サイクルの添え字を上昇させつつ格納した----//


                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup11[GroupBIndex][copySecondDischarge], CurveGroup11[SelectedGroup][copyDischarge], CurveGroup11[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup14[GroupBIndex][copySecondDischarge], CurveGroup14[SelectedGroup][copyDischarge], CurveGroup14[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup08[GroupBIndex][copySecondDischarge], CurveGroup08[SelectedGroup][copyDischarge], CurveGroup08[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        // Discharge values get the same single offset. It is taken from the end of
                        // the first file, not from the merged cycle just before, so every
                        // second-file cycle shifts by the same amount.
                        for (int k = 0; k < CurveGroup05[GroupBIndex][copySecondDischarge].Length; k++)
                        {
                            CurveGroup05[SelectedGroup][copyDischarge][k] = CurveGroup05[GroupBIndex][copySecondDischarge][k] + lastCumulative;
                        }
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup17[GroupBIndex][copySecondDischarge], CurveGroup17[SelectedGroup][copyDischarge], CurveGroup17[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup20[GroupBIndex][copySecondDischarge], CurveGroup20[SelectedGroup][copyDischarge], CurveGroup20[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup23[GroupBIndex][copySecondDischarge], CurveGroup23[SelectedGroup][copyDischarge], CurveGroup23[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup26[GroupBIndex][copySecondDischarge], CurveGroup26[SelectedGroup][copyDischarge], CurveGroup26[GroupBIndex][copySecondDischarge].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup29[GroupBIndex][copySecondDischarge], CurveGroup29[SelectedGroup][copyDischarge], CurveGroup29[GroupBIndex][copySecondDischarge].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup02[GroupBIndex][copySecondDischarge], CurveGroup02[SelectedGroup][copyDischarge], CurveGroup02[GroupBIndex][copySecondDischarge].Length);

                    // Both discharge counters advance together, which keeps the second file's
                    // discharges appended in order.
                    copyDischarge = copyDischarge + 1;
                    copySecondDischarge = copySecondDischarge + 1;


                }
                else if (CycleKinds[SelectedGroup][copyCycle] == 2)
                {
                    //----休止サイクルの添え字を上昇させつつ格納した----//

                    if (SeriesOrderA[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup12[GroupBIndex][copySecondRest], CurveGroup12[SelectedGroup][copyRest], CurveGroup12[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderB[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup15[GroupBIndex][copySecondRest], CurveGroup15[SelectedGroup][copyRest], CurveGroup15[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderC[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup09[GroupBIndex][copySecondRest], CurveGroup09[SelectedGroup][copyRest], CurveGroup09[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderG[SelectedGroup] == 1)
                    {
                        // Rest values get the same offset. When the merged SeriesOrderG is 0 this
                        // block is skipped, so lastCumulative is used only when it was actually
                        // read above.
                        for (int k = 0; k < CurveGroup06[GroupBIndex][copySecondRest].Length; k++)
                        {
                            CurveGroup06[SelectedGroup][copyRest][k] = CurveGroup06[GroupBIndex][copySecondRest][k] + lastCumulative;
                        }
                    }

                    if (SeriesOrderH[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup18[GroupBIndex][copySecondRest], CurveGroup18[SelectedGroup][copyRest], CurveGroup18[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderI[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup21[GroupBIndex][copySecondRest], CurveGroup21[SelectedGroup][copyRest], CurveGroup21[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderJ[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup24[GroupBIndex][copySecondRest], CurveGroup24[SelectedGroup][copyRest], CurveGroup24[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderK[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup27[GroupBIndex][copySecondRest], CurveGroup27[SelectedGroup][copyRest], CurveGroup27[GroupBIndex][copySecondRest].Length);
                    }

                    if (SeriesOrderL[SelectedGroup] == 1)
                    {
                        Array.Copy(CurveGroup30[GroupBIndex][copySecondRest], CurveGroup30[SelectedGroup][copyRest], CurveGroup30[GroupBIndex][copySecondRest].Length);
                    }

                    //----時間データを格納する----//
                    Array.Copy(CurveGroup03[GroupBIndex][copySecondRest], CurveGroup03[SelectedGroup][copyRest], CurveGroup03[GroupBIndex][copySecondRest].Length);

                    // After the last cycle, each merged counter equals that kind's highest index +
                    // 1, which is the length of the matching outer array.
                    copyRest = copyRest + 1;
                    copySecondRest = copySecondRest + 1;
                }
            }
        }


        // Runs only after every merged array is filled, because the chart is drawn from the
        // merged slot.
        RefreshCyclePlot(SelectedGroup);

        // The table is refreshed from the same merged slot, after the plot.
        RefreshCycleTable(SelectedGroup);

        // Button07 is enabled only when a join runs to the end; the early return at the top leaves
        // it as it was.
        Button07.Enabled = true;
    }
}

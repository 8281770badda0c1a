/*
 * Checks Log_Parsing on small logs built by LogFile: each test writes a file with records it
 * chooses, parses it, and reads the static results that parse leaves. Failures show a message box,
 * which Ui.WhileModal captures as text while Parse_Log returns (false, false).
 */
using Xunit;

namespace PF2_PCApp.Tests
{
    public class LogParsingTests
    {
        private static double At(int seconds) => LogFile.At(seconds);

        private static (bool, bool) Parse(string records, string holding = LogFile.Holding)
        {
            return Log_Parsing.Parse_Log(LogFile.Write(LogFile.Text(records, holding)));
        }

        [Fact]
        public void Sections_may_come_in_any_order_but_all_six_labels_are_needed()
        {
            string text = LogFile.Text();
            int hr = text.IndexOf("MODBUS_HR:");
            // Moves everything from MODBUS_HR onward ahead of [STARTLOG] and INFO while keeping
            // [ENDLOG] last, so the labels come in a new order.
            string reordered = text.Substring(hr).Replace("[ENDLOG]\n", "") + text.Substring(0, hr) + "[ENDLOG]\n";
            Assert.True(reordered.IndexOf("INFO:") > reordered.IndexOf("LOGS:"));
            Assert.Equal((true, true), Log_Parsing.Parse_Log(LogFile.Write(reordered)));
            // The customer id is read without its quotes.
            Assert.Equal("Test rig", Log_Parsing.Log_Get_Info().Item1);

            (bool, bool) result = (true, true);
            Assert.Equal(new[] { "Log file did not contain all required sections. Failed to load" },
                Ui.WhileModal(() => result = Log_Parsing.Parse_Log(LogFile.Write(text.Replace("[STARTLOG]", "")))));
            Assert.Equal((false, false), result);
        }

        [Fact]
        public void Unreadable_input_registers_keep_their_place_and_unreadable_holding_registers_are_dropped()
        {
            // Makes input register 2 unreadable and adds a holding line whose index is not a
            // number.
            string text = LogFile.Text().Replace("\n2,3\n", "\n2,x\n").Replace("MODBUS_HR:\n{\n", "MODBUS_HR:\n{\nx,7\n");
            Log_Parsing.Parse_Log(LogFile.Write(text));
            uint[] input = Log_Parsing.Log_Get_Input_Registers();
            Assert.Equal(26, input.Length);
            // Input register i holds i + 1, so 2 and 4 stay at indexes 1 and 3, and the unreadable
            // one becomes 0 in its place; the holding list drops the bad line and keeps its 11
            // values.
            Assert.Equal(new uint[] { 2, 0, 4 }, new[] { input[1], input[2], input[3] });
            Assert.Equal(new uint[] { 30, 1, 2, 10, 1, 1, 1, 5, 0, 500, 60 }, Log_Parsing.Log_Get_Holding_Registers());
        }

        [Fact]
        public void Records_need_a_type_and_a_timestamp_and_other_fields_fall_back_to_zero()
        {
            // "CC" is not a known type and "soon" is not a timestamp, so those records are
            // skipped; the unreadable 6-cycle time in the last record becomes 0.
            Assert.Equal((true, true), Parse("C,-20,100,110,0,0,0\nCC,-15,1,1,0,0,0\nC,soon,1,1,0,0,0\nC,-10,x,120,0,0,0"));
            Assert.Equal(new double[] { 100, 0 }, Log_Parsing.Log_Get_6_Cycle_Plot_Data());
            Assert.Equal(new double[] { 110, 120 }, Log_Parsing.Log_Get_30_Cycle_Plot_Data());

            (bool, bool) result = (true, true);
            // A record with only four fields fails the whole load.
            Assert.Equal(new[] { "Log file error. Failed to load" }, Ui.WhileModal(() => result = Parse("C,-20,100,110")));
            Assert.Equal((false, false), result);
        }

        [Fact]
        public void Flow_follows_the_divider_block_mode_in_holding_register_8()
        {
            Parse("C,-10,250,250,0,0,0");
            // In mode 0, a cycle of 250 gives 500 × 2 × 1247 / 2500000 ≈ 0.4988 pints per hour;
            // liters use 590 in place of 1247, and per day is 24 times per hour.
            Assert.Equal(500 * 2 * 1247 / 2500000.0, Log_Parsing.Log_Get_Flow_Pints_Per_Hour_Cycle_Plot_Data()[0], 9);
            Assert.Equal(500 * 2 * 590 / 2500000.0, Log_Parsing.Log_Get_Flow_Liters_Per_Hour_Cycle_Plot_Data()[0], 9);
            Assert.Equal(24 * 500 * 2 * 1247 / 2500000.0, Log_Parsing.Log_Get_Flow_Pints_Per_Day_Cycle_Plot_Data()[0], 9);

            Parse("C,-10,250,250,0,0,0", LogFile.Holding.Replace("\n8,0\n", "\n8,1\n"));
            // Mode 1 uses a different formula, with its own divisors for pints and liters.
            Assert.Equal(500 * 2 * 1000 / (2500 * 1314.0), Log_Parsing.Log_Get_Flow_Pints_Per_Hour_Cycle_Plot_Data()[0], 9);
            Assert.Equal(24 * 500 * 2 * 1000 / (2500 * 2778.0), Log_Parsing.Log_Get_Flow_Liters_Per_Day_Cycle_Plot_Data()[0], 9);
        }

        [Fact]
        public void Each_record_type_carries_forward_what_it_does_not_log()
        {
            Parse("C,-50,100,110,0,0,0\nA,-40,0,0,1,0,0\nC,-30,120,130,0,0,0\nP,-20,0,0,0,1,0\nE,-10,0,0,0,0,2\nB,-5,0,0,0,0,0");
            // The alarm and B records log cycle times of 0, while the power and error records
            // carry forward 120 from the cycle before them.
            Assert.Equal(new double[] { 100, 0, 120, 120, 120, 0 }, Log_Parsing.Log_Get_6_Cycle_Plot_Data());
            Assert.Equal(new double[] { 110, 0, 130, 130, 130, 0 }, Log_Parsing.Log_Get_30_Cycle_Plot_Data());
            // The alarm line is NaN outside an alarm and -0.5 from the alarm record through the
            // error record; the B record ends it.
            Assert.Equal(new[] { double.NaN, -0.5, -0.5, -0.5, -0.5, double.NaN }, Log_Parsing.Log_Get_Alarm_State_Plot_Data());
            double[] flow = Log_Parsing.Log_Get_Flow_Pints_Per_Hour_Cycle_Plot_Data();
            Assert.Equal(new[] { 0.0, flow[2], flow[2], 0.0 }, new[] { flow[1], flow[3], flow[4], flow[5] });
            // Flow falls as cycle time rises, so 120 gives less flow than 100.
            Assert.True(flow[2] > 0 && flow[2] < flow[0]);
            Assert.Equal(new double[] { 1 }, Log_Parsing.Log_Get_Power_Events_Plot_Data());
            // Power and error series hold only their own records: one value each, at that record's
            // time.
            Assert.Equal(new[] { At(-20) }, Log_Parsing.Log_Power_Events_Plot_Data());
            Assert.Equal(new double[] { 2 }, Log_Parsing.Log_Get_Error_Events_Plot_Data());
            Assert.Equal(new[] { At(-10) }, Log_Parsing.Log_Error_Events_Plot_Data());
        }

        [Fact]
        public void Every_second_is_a_slot_and_run_time_counts_the_slots_not_in_alarm()
        {
            // Repeated stamps take a slot of their own; the alarm holds from -3 until the next cycle.
            Parse("C,-5,200,200,0,0,0\nC,-10,100,100,0,0,0\nC,-5,200,200,0,0,0\nA,-3,0,0,1,0,0\nC,-1,100,100,0,0,0");
            // Records are sorted by time, so -10 comes first even though it is logged second.
            Assert.Equal(At(-10), Log_Parsing.Log_Get_Timestamp_Plot_Data()[0]);
            // Slots run one per second from -10 to -1, and the repeated -5 adds one, 11 in all;
            // from 100 at -10 to 200 at -5 the average rises 20 per second, giving 120 and 140.
            Assert.Equal(11, Log_Parsing.Log_Get_CycleAverage_30_Cycle_Plot_Data().Length);
            Assert.Equal(new double[] { 120, 140 }, new[] { Log_Parsing.Log_Get_CycleAverage_30_Cycle_Plot_Data()[1], Log_Parsing.Log_Get_CycleAverage_30_Cycle_Plot_Data()[2] });
            // Duration counts the seconds from -10 to -1, which is 10, while run time takes the 2
            // alarm slots, -3 and -2, from the 11 slots, leaving 9.
            Assert.Equal(10, Log_Parsing.logDuration);
            Assert.Equal(9, Log_Parsing.logRunTime);

            // A log whose newest entry is an alarm stays in alarm up to the download time.
            Parse("C,-10,100,100,0,0,0\nA,-4,0,0,1,0,0");
            double[] xs = Log_Parsing.Log_Get_Timestamp_Plot_Data();
            Assert.Equal(new[] { At(-10), At(-4), At(0) }, xs);
            Assert.Equal(11, Log_Parsing.logDuration);
            // From -10 to 0 is 11 seconds; the alarm holds from -4 to 0, 5 slots, leaving 6.
            Assert.Equal(6, Log_Parsing.logRunTime);
        }

        [Fact]
        public void Average_cycle_time_and_oil_cover_the_running_seconds_of_a_span()
        {
            Parse("C,-10,100,100,0,0,0\nC,0,200,200,0,0,0");
            // Over -10 to 0 the 11 one-second values rise from 100 to 200, averaging 150; from -5
            // they run from 150 to 200 over 6 seconds, averaging 175.
            Assert.Equal((150.0, 11), Log_Parsing.GetAverageCycleTime(At(-10), At(0)));
            Assert.Equal((175.0, 6), Log_Parsing.GetAverageCycleTime(At(-5), At(0)));
            // An empty span has no seconds, and its average comes back as positive infinity.
            Assert.Equal((double.PositiveInfinity, 0), Log_Parsing.GetAverageCycleTime(At(-5), At(-5)));

            // 11 running seconds, in hours, times the flow at the average cycle of 150, whose
            // divisor is 1500 × 1000 in place of 250's 2500000.
            double pints = 11 / 3600.0 * (500 * 2 * 1247 / (1500 * 1000.0));
            (double p, double l) = Log_Parsing.GetOilConsumed(At(-10), At(0));
            Assert.Equal(pints, p, 9);
            // 0.473176473 is the liters in a US pint.
            Assert.Equal(pints * 0.473176473, l, 9);

            Parse("C,-10,100,100,0,0,0\nC,0,200,200,0,0,0", LogFile.Holding.Replace("\n8,0\n", "\n8,1\n"));
            double liters = 11 / 3600.0 * (500 * 2 * 1000 / (1500 * 2778.0));
            (p, l) = Log_Parsing.GetOilConsumed(At(-10), At(0));
            Assert.Equal(liters, l, 9);
            // In mode 1 the expected pints are the liters divided by the same factor.
            Assert.Equal(liters / 0.473176473, p, 9);
        }

        [Fact]
        public void The_power_state_is_the_last_power_event_at_or_before_a_time()
        {
            Parse("C,-30,100,100,0,0,0\nP,-20,0,0,0,1,0\nP,-10,0,0,0,0,0\nC,-5,100,100,0,0,0");
            // Before the first power record the result is -1; a time exactly on a record's stamp
            // already takes its state, and the last state holds after it.
            Assert.Equal(-1, Log_Parsing.Log_Get_Most_Recent_Power_Event(At(-25)));
            Assert.Equal(1, Log_Parsing.Log_Get_Most_Recent_Power_Event(At(-15)));
            Assert.Equal(0, Log_Parsing.Log_Get_Most_Recent_Power_Event(At(-10)));
            Assert.Equal(0, Log_Parsing.Log_Get_Most_Recent_Power_Event(At(-1)));
        }

        [Theory]
        [InlineData("PF2Log_0A1B_2026-12-01_103000_A.txt")]
        [InlineData("PF2Log_0A1B_2026-12-01_10_30_00_A.txt")]
        public void The_download_time_comes_from_the_file_name_in_either_form(string name)
        {
            Log_Parsing.Parse_Log(LogFile.Write(name: name));
            // Both the packed 103000 form and the split 10_30_00 form give 10:30:00 on the date in
            // the name, which is At(0).
            Assert.Equal("01 Dec 2026 10:30:00", Log_Parsing.Log_Get_Info().Item3);
            Assert.Equal(At(0), Log_Parsing.Log_Get_Download_Timestamp());
        }
    }
}

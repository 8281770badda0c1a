/*
 * Reads a downloaded device log text file into static lists and derives the series that the charts
 * and summaries read back. Parse_Log resets all state and takes the download time from the file
 * name. It then feeds each line to Process_Line, whose state machine fills the info record, the
 * input and holding register lists and the raw log records, and finally sorts the records and
 * calls Interpret_Log_Data. That method builds a gap-filled linear log, separate power and error
 * event lists, and a one-slot-per-second cycle-time series. The getters, GetAverageCycleTime and
 * GetOilConsumed only read that state, so they mean something only after a successful Parse_Log,
 * and each Parse_Log replaces what the previous one built.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PF2_PCApp
{
    /// <summary>
    /// All members are static, so one log is held at a time and every caller in the process shares
    /// it.
    /// </summary>
    internal class Log_Parsing
    {
        /// <summary>
        /// States of the line parser: look_for_label waits for a section label, and each process_
        /// state consumes the body of one section until a line containing '}'.
        /// </summary>
        enum ParseStates
        {
            look_for_label,
            process_info,
            process_modbus_ir,
            process_modbus_hr,
            process_logs,
        };
        /// <summary>
        /// Parse_Log sets this to look_for_label before reading, and Process_Line moves it between
        /// states.
        /// </summary>
        private static ParseStates parseState;
        
        /// <summary>
        /// Device identity from the INFO section, plus the download time taken from the file name;
        /// Parse_Log replaces it with a fresh object on each load.
        /// </summary>
        private static InfoElement LogInfo = new InfoElement();
        /// <summary>
        /// Input register entries in file order; an entry with an unparsable field is kept, with
        /// that field stored as 0.
        /// </summary>
        private static List<ModbusElement> InputRegisters = new List<ModbusElement>();
        /// <summary>
        /// Holding register entries in file order; consumers index them by position, not by the
        /// register number stored with each entry, and Process_Line reads positions 8 and 9 while
        /// parsing log records.
        /// </summary>
        private static List<ModbusElement> HoldingRegisters = new List<ModbusElement>();
        /// <summary>
        /// Raw records from the LOGS section; Timestamp holds seconds relative to the download
        /// time, and the list is sorted by it once reading ends.
        /// </summary>
        private static List<LogElement> Log = new List<LogElement>();
        /// <summary>
        /// One entry per Log record, in the same order; fields a record type does not carry are
        /// filled from the previous entry, and all cycle, flow, alarm and timestamp plot getters
        /// read this list.
        /// </summary>
        private static List<LogElement> LinearLog = new List<LogElement>();
        /// <summary>
        /// Clones of the 'P' records, each with finalTimestamp set to an OLE Automation date.
        /// </summary>
        private static List<LogElement> PowerLog = new List<LogElement>();
        /// <summary>
        /// Clones of the 'E' records, each with finalTimestamp set to an OLE Automation date.
        /// </summary>
        private static List<LogElement> ErrorLog = new List<LogElement>();
        /// <summary>
        /// Stored in both cycle-time fields of alarm entries; it becomes positive infinity in the
        /// cycle-average series and 0 in the cycle plots.
        /// </summary>
        private static uint fakeCycleTimeForAlarmMode = 0xFFFFFFFF;
        /// <summary>
        /// Set by Parse_Log; the first string depends on whether the file name held a usable
        /// timestamp.
        /// </summary>
        public static string disclaimerString1;
        public static string disclaimerString2;
        /// <summary>
        /// Y value drawn for each entry whose alarm value is non-zero; entries with a zero alarm
        /// value become NaN instead.
        /// </summary>
        public static double alarmDisplayValue = -0.5;
        /// <summary>
        /// Seconds from the first to the last cycle-average slot, plus one, so slots spanning -5 to
        /// 0 give 6.
        /// </summary>
        public static double logDuration = 0;
        /// <summary>
        /// Count of cycle-average slots that are not in alarm; each slot stands for one second.
        /// </summary>
        public static double logRunTime = 0;
        /// <summary>
        /// Records which required section markers Process_Line has met; Parse_Log clears every flag
        /// before reading and rejects the file unless all six are set.
        /// </summary>
        private struct LogContentsFoundStruct
        {
            public bool found_startlog;
            public bool found_info;
            public bool found_endlog;
            public bool found_ir;
            public bool found_hr;
            public bool found_logs;
        };
        private static LogContentsFoundStruct logContentsFound = new LogContentsFoundStruct();

        /// <summary>
        /// Loads a log file and returns two flags. It gives (false, false) when the name lacks
        /// PF2Log, reading throws, a section is missing or interpretation throws. It gives (true,
        /// false) when all sections are present but no record parsed, and (true, true) otherwise.
        /// The download time comes from the file name, not the contents, and every record timestamp
        /// is added to it as seconds.
        /// </summary>
        public static (bool, bool) Parse_Log(string filePath)
        {
            // Every list is reset here because Process_Line and Interpret_Log_Data only append;
            // without this, a second load would mix in the first file's data.
            LogInfo = new InfoElement();
            InputRegisters.Clear();
            HoldingRegisters.Clear();
            Log.Clear();
            LinearLog.Clear();
            PowerLog.Clear();
            ErrorLog.Clear();
            String tag = "PF2Log";
            // The tag may appear anywhere in the path, including a folder name; parsing starts
            // right after its first occurrence.
            if (filePath.Contains(tag))
            {
                try
                {
                    int startIndex = filePath.IndexOf(tag) + tag.Length;
                    if (startIndex != -1)
                    {
                        // After splitting on '_', items[0] is whatever lies between the tag and
                        // the first underscore, so the date part must be the third field and the
                        // time part the fourth.
                        string[] items = filePath.Substring(startIndex).Split('_');
                        // Joined together, the two fields must match yyyy-MM-ddHHmmss exactly: a
                        // dashed date followed by six time digits with no separator.
                        var subStr2 = items[2] + items[3];
                        try
                        {
                            LogInfo.LogTimestamp = DateTime.ParseExact(subStr2, "yyyy-MM-ddHHmmss", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            // The second attempt appends the fifth and sixth fields to the first
                            // joined string and parses that against the same format; a failure
                            // here, or too few fields, lands in the outer catch.
                            subStr2 = subStr2 + items[4] + items[5];
                            LogInfo.LogTimestamp = DateTime.ParseExact(subStr2, "yyyy-MM-ddHHmmss", CultureInfo.InvariantCulture);
                        }
                        disclaimerString1 = "The values below are a snapshot of the system state as of " + LogInfo.LogTimestamp.ToString();
                        disclaimerString2 = "The values at any other date and time may be different.";
                    }
                }
                catch
                {
                    // Loading continues with the current clock, so every derived date is shifted
                    // relative to the real download time.
                    LogInfo.LogTimestamp = DateTime.Now;
                    MessageBox.Show("Unable to extract the timestamp from the filename. Using the current date/time instead, so graph timestamps will be wrong");
                    disclaimerString1 = "The values below are a snapshot of the system state when this log was taken. Timestamp unavailable.";
                    disclaimerString2 = "The values at any other date and time may be different.";
                }
            }
            else
            {
                // Names without the tag are refused before the file is opened.
                MessageBox.Show("Log file does not start with PF2Log. Error");
                return (false, false);
            }
            // Flags and parser state are reset so that a previous file's sections cannot count
            // toward this one.
            logContentsFound.found_startlog = false;
            logContentsFound.found_info = false;
            logContentsFound.found_endlog = false;
            logContentsFound.found_ir = false;
            logContentsFound.found_hr = false;
            logContentsFound.found_logs = false;
            parseState = ParseStates.look_for_label;
            using (TextReader reader = new StreamReader(filePath))
            {
                if (reader != null)
                {
                    try
                    {
                        string line;
                        // Lines go to Process_Line one at a time in file order; section order
                        // matters because record parsing reads holding registers already stored.
                        while ((line = reader.ReadLine()) != null)
                        {
                            Process_Line(line);
                        }
                        reader.Close();
                    }
                    catch
                    {
                        // Any exception from Process_Line ends up here and fails the whole load.
                        // Examples are a comma-separated line with too few fields, or a LOGS
                        // section reached before ten holding registers are stored.
                        reader.Close();
                        MessageBox.Show("Log file error. Failed to load");
                        return (false, false);
                    }
                }
            }
            // Each of the six markers must have been seen at least once, in any order; register
            // counts are not checked here.
            if (!logContentsFound.found_startlog ||
                !logContentsFound.found_info ||
                !logContentsFound.found_endlog ||
                !logContentsFound.found_ir ||
                !logContentsFound.found_hr ||
                !logContentsFound.found_logs)
            {
                MessageBox.Show("Log file did not contain all required sections. Failed to load");
                return (false, false);
            }

            // Sorting puts records in time order, which Interpret_Log_Data relies on when filling
            // gaps between neighbours; List.Sort is not stable, so records sharing a timestamp may
            // change relative order.
            Log.Sort((x, y) => x.Timestamp.CompareTo(y.Timestamp));

            if (Log.Count > 0)
            {
                try
                {
                    LogElement lastEntry = null;
                    if (Log.Count > 0)
                    {
                        lastEntry = (LogElement)Log.Last().Clone();
                        // When the newest entry is an alarm, a copy stamped at second zero, the
                        // download time, is appended, so the alarm holds up to the download.
                        // Record timestamps are negative offsets from that time, so the copy
                        // stays last in time order without another sort.
                        if (lastEntry.Type == 'A')
                        {
                            lastEntry.Timestamp = 0;
                            Log.Add(lastEntry);
                        }
                    }
                    // Reached only with at least one record, which guarantees that LinearLog is
                    // non-empty when Interpret_Log_Data calls First and Last.
                    Interpret_Log_Data();
                    return (true, true);
                }
                catch
                {
                    // An exception during interpretation is reported only through the return
                    // value; no message is shown.
                    return (false, false);
                }
            }
            else
            {
                // The file was read but holds nothing to plot; the register and info data stay
                // available to the getters.
                MessageBox.Show("No Log entries found.");
                return (true, false);
            }
        }

        /// <summary>
        /// Handles one line according to parseState. Any line containing '{' is dropped before
        /// anything else, so a section label must sit on a line without a brace. A line containing
        /// '}' closes the current section. Malformed content is mostly absorbed with defaults, but
        /// some malformed lines throw to Parse_Log's catch and fail the load.
        /// </summary>
        private static void Process_Line(string line)
        {
            if (line.Contains('{'))
            {
                return;
            }
            if (String.IsNullOrWhiteSpace(line))
            {
                return;
            }
            switch (parseState)
            {
                // Labels are matched by substring and checked in this order, so a line holding
                // several labels counts only as the first. [STARTLOG] and [ENDLOG] just set their
                // flags and stay in this state, and lines matching no label are ignored.
                case ParseStates.look_for_label:
                    if (line.Contains("[STARTLOG]") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        logContentsFound.found_startlog = true;
                        return;
                    }
                    if (line.Contains("INFO:") == true)
                    {
                        parseState = ParseStates.process_info;
                        logContentsFound.found_info = true;
                        return;
                    }
                    if (line.Contains("MODBUS_IR:") == true)
                    {
                        parseState = ParseStates.process_modbus_ir;
                        logContentsFound.found_ir = true;
                        return;
                    }
                    if (line.Contains("MODBUS_HR:") == true)
                    {
                        parseState = ParseStates.process_modbus_hr;
                        logContentsFound.found_hr = true;
                        return;
                    }
                    if (line.Contains("LOGS:") == true)
                    {
                        parseState = ParseStates.process_logs;
                        logContentsFound.found_logs = true;
                        return;
                    }
                    if (line.Contains("[ENDLOG]") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        logContentsFound.found_endlog = true;
                        return;
                    }
                    break;
                // Each INFO field is found by its label including the trailing space; everything
                // after the label, to the end of the line, is stored as is.
                case ParseStates.process_info:
                    if (line.Contains("}") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        return;
                    }
                    String macidLabel = "MacID ";
                    String fwLabel = "FWRev ";
                    String custidLabel = "CustID ";
                    int i;
                    if (line.Contains(macidLabel) == true)
                    {
                        i = line.IndexOf(macidLabel) + macidLabel.Length;
                        if (i != -1)
                        {
                            var subStr = line.Substring(i);
                            LogInfo.MacID = subStr;
                            return;
                        }
                    }
                    else if (line.Contains(fwLabel) == true)
                    {
                        i = line.IndexOf(fwLabel) + fwLabel.Length;
                        if (i != -1)
                        {
                            var subStr = line.Substring(i);
                            LogInfo.FWRev = subStr;
                            return;
                        }
                    }
                    else if (line.Contains(custidLabel) == true)
                    {
                        i = line.IndexOf(custidLabel) + custidLabel.Length;
                        if (i != -1)
                        {
                            var subStr = line.Substring(i);
                            // CustID keeps only the text between the first and last double quote,
                            // so CustID "abc" gives abc. With fewer than two quotes the length
                            // goes negative and Substring throws, failing the load.
                            int idStart = subStr.IndexOf('"') + 1;
                            int idEnd = subStr.LastIndexOf('"');
                            var subStr2 = subStr.Substring(idStart, idEnd - idStart);
                            LogInfo.CustID = subStr2;
                            return;
                        }
                    }
                    break;
                // Each line is register,value; a field that does not parse as an unsigned integer
                // is stored as 0, and the entry is still added so its position matches the file.
                case ParseStates.process_modbus_ir:
                    if (line.Contains("}") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        return;
                    }
                    var split_ir = line.Split(',');
                    if (!UInt32.TryParse(split_ir[0], out UInt32 register_ir))
                    {
                        register_ir = 0;
                    }
                    if (!UInt32.TryParse(split_ir[1], out UInt32 value_ir))
                    {
                        value_ir = 0;
                    }
                    ModbusElement data_ir = new ModbusElement();
                    data_ir.register = register_ir;
                    data_ir.value = value_ir;
                    InputRegisters.Add(data_ir);
                    return;
                // Unlike input registers, a holding register line that fails to parse is skipped
                // entirely, which moves every later register down one position.
                case ParseStates.process_modbus_hr:
                    if (line.Contains("}") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        return;
                    }
                    var split_hr = line.Split(',');
                    if (!UInt32.TryParse(split_hr[0], out UInt32 register))
                    {
                        return;
                    }
                    if (!UInt32.TryParse(split_hr[1], out UInt32 value))
                    {
                        return;
                    }
                    ModbusElement data_hr = new ModbusElement();
                    data_hr.register = register;
                    data_hr.value = value;
                    HoldingRegisters.Add(data_hr);
                    return;
                // Record lines are
                // Type,Timestamp,CycletimeShort,CycletimeLong,AlarmValue,PowerValue,ErrorValue; at
                // least seven fields are required.
                case ParseStates.process_logs:
                    if (line.Contains("}") == true)
                    {
                        parseState = ParseStates.look_for_label;
                        return;
                    }
                    // The column header line contains CycTime30 and is skipped.
                    if (line.Contains("CycTime30") == true)
                    {
                        break;
                    }
                    var split = line.Split(',');
                    LogElement data = new LogElement();
                    // Type must be exactly one character and Timestamp a signed integer, or the
                    // record is dropped; the five numeric fields after them fall back to 0
                    // instead.
                    if (!Char.TryParse(split[0], out data.Type))
                    {
                        data.Type = ' ';
                        return;
                    }
                    if (!Int32.TryParse(split[1], out data.Timestamp))
                    {
                        data.Timestamp = 0;
                        return;
                    }
                    if (!UInt32.TryParse(split[2], out data.CycletimeShort))
                    {
                        data.CycletimeShort = 0;
                    }
                    if (!UInt32.TryParse(split[3], out data.CycletimeLong))
                    {
                        data.CycletimeLong = 0;
                    }
                    if (!UInt32.TryParse(split[4], out data.AlarmValue))
                    {
                        data.AlarmValue = 0;
                    }
                    if (!UInt32.TryParse(split[5], out data.PowerValue))
                    {
                        data.PowerValue = 0;
                    }
                    if (!UInt32.TryParse(split[6], out data.ErrorValue))
                    {
                        data.ErrorValue = 0;
                    }

                    // The holding register at index 9 supplies the pulse count per half turn, and
                    // index 8 chooses between the two formula sets, so at least ten holding
                    // registers must be stored before the LOGS section starts.
                    UInt32 pulsesPerHalfTurn = HoldingRegisters[9].value;
                    // CycletimeLong is multiplied by 10 to give the value used as milliseconds; a
                    // zero cycle time skips the division and leaves every rate at 0.
                    double cycleInMilliseconds = data.CycletimeLong * 10;
                    if (cycleInMilliseconds > 0)
                    {
                        if (HoldingRegisters[8].value == 0)
                        {
                            // Example for the branch taken when index 8 holds 0: 5 pulses and
                            // CycletimeLong 300 give 3000 ms. Pints per hour is then 5*2*1247 /
                            // 3,000,000 ≈ 0.00416, and liters per hour is 5900 / 3,000,000 ≈
                            // 0.00197.
                            data.FlowRate_PintsPerHour = (pulsesPerHalfTurn) * 2 * 1247 / (cycleInMilliseconds * 1000);
                            data.FlowRate_LitersPerHour = (pulsesPerHalfTurn) * 2 * 590 / (cycleInMilliseconds * 1000);
                            data.FlowRate_PintsPerDay = data.FlowRate_PintsPerHour * 24;
                            data.FlowRate_LitersPerDay = data.FlowRate_LitersPerHour * 24;
                        }
                        else
                        {
                            // A non-zero value at index 8 uses these divisors instead; the per-day
                            // values are again the hourly ones times 24.
                            data.FlowRate_PintsPerHour = (pulsesPerHalfTurn) * 2 * 1000 / (cycleInMilliseconds * 1314);
                            data.FlowRate_LitersPerHour = (pulsesPerHalfTurn) * 2 * 1000 / (cycleInMilliseconds * 2778);
                            data.FlowRate_PintsPerDay = data.FlowRate_PintsPerHour * 24;
                            data.FlowRate_LitersPerDay = data.FlowRate_LitersPerHour * 24;
                        }
                    }
                    else
                    {
                        data.FlowRate_PintsPerHour = 0;
                        data.FlowRate_LitersPerHour = 0;
                        data.FlowRate_PintsPerDay = 0;
                        data.FlowRate_LitersPerDay = 0;
                    }

                    // Records are stored in file order here; Parse_Log sorts them afterwards.
                    Log.Add(data);
                    break;
            }
        }

        /// <summary>
        /// Builds the derived series from the sorted Log in three passes. The first builds
        /// LinearLog with carried-forward values, the second PowerLog and ErrorLog with absolute
        /// dates, and the third the cycle-average arrays with one slot per second between the first
        /// and last record. It assumes the lists were cleared and that Log is non-empty and in time
        /// order, as Parse_Log arranges.
        /// </summary>
        public static void Interpret_Log_Data()
        {
            DateTime LogTimestamp;
            LogElement lastLogItem;
            LogElement firstLogItem;
            int currentLogIndex;
            int numExpectedCycleAverageItems;
            CycleAvgElement lastEntry = new CycleAvgElement();

            // Exactly one LinearLog entry is added per record, so LinearLog stays index-aligned
            // with Log and with the arrays the plot getters return.
            foreach (var item in Log)
            {
                LogElement newEntry = new LogElement();
                LogElement oldEntry = null;
                if (LinearLog.Count > 0)
                {
                    oldEntry = LinearLog.Last();
                }
                newEntry.Timestamp = item.Timestamp;
                newEntry.Type = item.Type;
                switch (item.Type)
                {
                    // Cycle records bring their own cycle times and flow rates, copy the previous
                    // entry's alarm value and clear power.
                    case 'C':
                        newEntry.CycletimeShort = item.CycletimeShort;
                        newEntry.CycletimeLong = item.CycletimeLong;
                        if (LinearLog.Count > 0)
                        {
                            newEntry.AlarmValue = oldEntry.AlarmValue;
                        }
                        else
                        {
                            newEntry.AlarmValue = 0;
                        }
                        newEntry.PowerValue = 0;
                        newEntry.FlowRate_LitersPerHour = item.FlowRate_LitersPerHour;
                        newEntry.FlowRate_PintsPerHour = item.FlowRate_PintsPerHour;
                        newEntry.FlowRate_LitersPerDay = item.FlowRate_LitersPerDay;
                        newEntry.FlowRate_PintsPerDay = item.FlowRate_PintsPerDay;
                        break;
                    // Alarm records put the marker in both cycle-time fields and zero the flow;
                    // their alarm value then passes to following 'C', 'P' and 'E' entries, which
                    // copy it from their predecessor.
                    case 'A':
                        newEntry.CycletimeShort = fakeCycleTimeForAlarmMode; 
                        newEntry.CycletimeLong = fakeCycleTimeForAlarmMode;
                        newEntry.AlarmValue = item.AlarmValue;
                        newEntry.PowerValue = 0;
                        newEntry.FlowRate_LitersPerHour = 0;
                        newEntry.FlowRate_PintsPerHour = 0;
                        newEntry.FlowRate_LitersPerDay = 0;
                        newEntry.FlowRate_PintsPerDay = 0;
                        break;
                    // Power and error records copy every field from the previous entry, so the
                    // cycle and flow traces run flat through the event. Only PowerValue differs:
                    // the record's own value for 'P', and 0 for 'E'.
                    case 'P':
                        newEntry.PowerValue = item.PowerValue;
                        if (LinearLog.Count > 0)
                        {
                            newEntry.CycletimeShort = oldEntry.CycletimeShort;
                            newEntry.CycletimeLong = oldEntry.CycletimeLong;
                            newEntry.AlarmValue = oldEntry.AlarmValue;
                            newEntry.FlowRate_LitersPerHour = oldEntry.FlowRate_LitersPerHour;
                            newEntry.FlowRate_PintsPerHour = oldEntry.FlowRate_PintsPerHour;
                            newEntry.FlowRate_LitersPerDay = oldEntry.FlowRate_LitersPerDay;
                            newEntry.FlowRate_PintsPerDay = oldEntry.FlowRate_PintsPerDay;
                        }
                        else
                        {
                            newEntry.CycletimeShort = 0;
                            newEntry.CycletimeLong = 0;
                            newEntry.AlarmValue = 0;
                            newEntry.FlowRate_LitersPerHour = 0;
                            newEntry.FlowRate_PintsPerHour = 0;
                            newEntry.FlowRate_LitersPerDay = 0;
                            newEntry.FlowRate_PintsPerDay = 0;
                        }
                        break;
                    case 'E':
                        newEntry.PowerValue = 0;
                        if (LinearLog.Count > 0)
                        {
                            newEntry.CycletimeShort = oldEntry.CycletimeShort;
                            newEntry.CycletimeLong = oldEntry.CycletimeLong;
                            newEntry.AlarmValue = oldEntry.AlarmValue;
                            newEntry.FlowRate_LitersPerHour = oldEntry.FlowRate_LitersPerHour;
                            newEntry.FlowRate_PintsPerHour = oldEntry.FlowRate_PintsPerHour;
                            newEntry.FlowRate_LitersPerDay = oldEntry.FlowRate_LitersPerDay;
                            newEntry.FlowRate_PintsPerDay = oldEntry.FlowRate_PintsPerDay;
                        }
                        else
                        {
                            newEntry.CycletimeShort = 0;
                            newEntry.CycletimeLong = 0;
                            newEntry.AlarmValue = 0;
                            newEntry.FlowRate_LitersPerHour = 0;
                            newEntry.FlowRate_PintsPerHour = 0;
                            newEntry.FlowRate_LitersPerDay = 0;
                            newEntry.FlowRate_PintsPerDay = 0;
                        }
                        break;
                    // 'B' and 'D' records, and any other type, get only Timestamp and Type; their
                    // other fields stay as the new LogElement leaves them, and the next entry
                    // copies from them.
                    case 'B':
                        break;
                    case 'D':
                        break;
                }
                LinearLog.Add(newEntry);
            }

            // This pass works from Log, not LinearLog, cloning each record so that the stored
            // event keeps its own fields and gains an absolute date.
            foreach (var item in Log)
            {
                LogElement lE1 = (LogElement)item.Clone();
                LogTimestamp = LogInfo.LogTimestamp;
                // A download time before the year 2000, such as an unset DateTime, is replaced by
                // today's midnight. The same rule recurs wherever offsets become dates, but not in
                // Log_Get_Info or Log_Get_Download_Timestamp.
                if (LogTimestamp.Year < 2000)
                {
                    LogTimestamp = DateTime.Today;
                }
                DateTime lE1TimestampDT = LogTimestamp.AddSeconds(lE1.Timestamp);
                // finalTimestamp is an OLE Automation date, the same unit as the X values passed
                // to GetAverageCycleTime and Log_Get_Most_Recent_Power_Event.
                lE1.finalTimestamp = lE1TimestampDT.ToOADate();
                if (item.Type == 'P')
                {
                    PowerLog.Add(lE1);
                }
                if (item.Type == 'E')
                {
                    ErrorLog.Add(lE1);
                }
            }
            
            firstLogItem = LinearLog.First();
            lastLogItem = LinearLog.Last();
            currentLogIndex = 0;
            // One slot is allotted per second from the first to the last timestamp inclusive, plus
            // one for each entry repeating its predecessor's timestamp, because the fill loop
            // writes a slot for every entry and one for every skipped second. Example: timestamps
            // -5, -2, -2, 0 give 1 + 0 - (-5) + 1 = 7 slots.
            numExpectedCycleAverageItems = 1 + lastLogItem.Timestamp - firstLogItem.Timestamp;
            LogElement prev = null;
            foreach (var item in LinearLog)
            {
                if (prev != null)
                {
                    if (item.Timestamp == prev.Timestamp)
                    {
                        numExpectedCycleAverageItems++;
                    }
                }
                prev = item;
            }
            cycleAverageTimestampData = new double[numExpectedCycleAverageItems];
            cycleAverage30CycleData = new double[numExpectedCycleAverageItems];
            Console.WriteLine("Expected items in log: " + numExpectedCycleAverageItems);

            // Fills cycleAverage30CycleData with CycletimeLong, infinity during alarm, and
            // cycleAverageTimestampData with the matching OLE Automation date, slot by slot in
            // time order.
            foreach (var item in LinearLog)
            {

                CycleAvgElement newItem = new CycleAvgElement();
                newItem.Timestamp = item.Timestamp;
                newItem.CycletimeLong = item.CycletimeLong;
                // The alarm marker becomes positive infinity so that averages and run-time counts
                // can skip it.
                if (newItem.CycletimeLong == fakeCycleTimeForAlarmMode)
                {
                    newItem.CycletimeLong = Double.PositiveInfinity;
                }
                // This reference comparison is true only for the first entry, which gets its slot
                // with nothing interpolated before it.
                if (item == LinearLog.First())
                {
                    LogTimestamp = LogInfo.LogTimestamp;
                    if (LogTimestamp.Year < 2000)
                    {
                        LogTimestamp = DateTime.Today;
                    }
                    DateTime itemTimestampDT = LogTimestamp.AddSeconds(newItem.Timestamp);
                    newItem.finalTimestamp = itemTimestampDT.ToOADate();

                    cycleAverage30CycleData[currentLogIndex] = newItem.CycletimeLong;
                    cycleAverageTimestampData[currentLogIndex] = newItem.finalTimestamp;
                    currentLogIndex++;
                }
                else
                {

                    // Every whole second between the previous entry and this one gets an
                    // interpolated slot. Example: previous at -5 holding 100 and this one at -2
                    // holding 130 give slot -4 the value 100 + 1*(30/3) = 110 and slot -3 the
                    // value 120. An equal timestamp runs the loop zero times.
                    for (int i = lastEntry.Timestamp + 1; i < newItem.Timestamp; i++)
                    {
                        CycleAvgElement interpItem = new CycleAvgElement();
                        interpItem.Timestamp = i;
                        // If either neighbour is in alarm, the gap copies the previous value
                        // instead. Seconds after an alarm entry therefore stay at infinity, and
                        // seconds before one hold the last real cycle time.
                        if (lastEntry.CycletimeLong != Double.PositiveInfinity && newItem.CycletimeLong != Double.PositiveInfinity)
                        {
                            interpItem.CycletimeLong = lastEntry.CycletimeLong + (i - lastEntry.Timestamp) * ((newItem.CycletimeLong - lastEntry.CycletimeLong) / (newItem.Timestamp - lastEntry.Timestamp));
                        }
                        else
                        {
                            interpItem.CycletimeLong = lastEntry.CycletimeLong;
                        }
                        LogTimestamp = LogInfo.LogTimestamp;
                        if (LogTimestamp.Year < 2000)
                        {
                            LogTimestamp = DateTime.Today;
                        }
                        DateTime itemTimestampDT = LogTimestamp.AddSeconds(interpItem.Timestamp);
                        interpItem.finalTimestamp = itemTimestampDT.ToOADate();
                        cycleAverage30CycleData[currentLogIndex] = interpItem.CycletimeLong;
                        cycleAverageTimestampData[currentLogIndex] = interpItem.finalTimestamp;
                        currentLogIndex++;
                    }

                    LogTimestamp = LogInfo.LogTimestamp;
                    if (LogTimestamp.Year < 2000)
                    {
                        LogTimestamp = DateTime.Today;
                    }
                    DateTime itemTimestampDT2 = LogTimestamp.AddSeconds(newItem.Timestamp);
                    newItem.finalTimestamp = itemTimestampDT2.ToOADate();
                    cycleAverage30CycleData[currentLogIndex] = newItem.CycletimeLong;
                    cycleAverageTimestampData[currentLogIndex] = newItem.finalTimestamp;
                    currentLogIndex++;
                }
                // lastEntry always holds the previous real entry, never an interpolated slot, so
                // the next gap is measured from it.
                lastEntry.Timestamp = newItem.Timestamp;
                lastEntry.CycletimeLong = newItem.CycletimeLong;
                lastEntry.finalTimestamp = newItem.finalTimestamp;
            }

            // Duration comes from the first and last slot dates, and run time counts finite slots.
            // With slots -5 to 0 where -1 and 0 are in alarm, logDuration is 6 and logRunTime is
            // 4.
            DateTime firstItemTime = DateTime.FromOADate(cycleAverageTimestampData[0]);
            DateTime lastItemTime = DateTime.FromOADate(cycleAverageTimestampData[cycleAverageTimestampData.Length - 1]);
            TimeSpan diffTimeSpan = lastItemTime - firstItemTime;
            logDuration = diffTimeSpan.TotalSeconds + 1;
            logRunTime = 0;
            for (int i = 0; i < cycleAverage30CycleData.Length; i++)
            {
                if (cycleAverage30CycleData[i] != Double.PositiveInfinity)
                {
                    logRunTime++;
                }
            }
        }
        /// <summary>
        /// Parallel arrays filled by Interpret_Log_Data, where index i holds the date and cycle
        /// time of the same slot; both are null until a log with entries has been interpreted.
        /// </summary>
        private static double[] cycleAverageTimestampData;
        private static double[] cycleAverage30CycleData;

        /// <summary>
        /// Averages the finite cycle times of the slots whose dates fall within [XMin, XMax], both
        /// OLE Automation dates, and returns the mean with the number of slots used. It returns
        /// (infinity, 0) for equal bounds, for a range whose slots are all in alarm or that has
        /// none, or when the sum is 0. Example: in-range slots holding 100, 110, infinity and 130
        /// give (340 / 3, 3).
        /// </summary>
        public static (double, int) GetAverageCycleTime(double XMin, double XMax)
        {
            // No slot at or after XMin, or none at or before XMax, leaves i1 past i2: no data.
            int i1 = Int32.MaxValue;
            int i2 = -1;
            if (XMax == XMin)
            {
                return (Double.PositiveInfinity, 0);
            }
            // Finds the first slot at or after XMin, and below it the last slot at or before XMax;
            // this depends on the dates rising with the index.
            for (int i = 0; i < cycleAverageTimestampData.Length; i++)
            {
                if (cycleAverageTimestampData[i] >= XMin)
                {
                    i1 = i;
                    break;
                }
            }
            for (int i = cycleAverageTimestampData.Length - 1; i >= 0; i--)
            {
                if (cycleAverageTimestampData[i] <= XMax)
                {
                    i2 = i;
                    break;
                }
            }
            double sum = 0;
            int numItems = 0;
            for (int i = i1; i <= i2; i++)
            {
                if (cycleAverage30CycleData[i] != Double.PositiveInfinity)
                {
                    sum += cycleAverage30CycleData[i];
                    numItems++;
                }
            }
            if (numItems > 0 && sum > 0)
            {
                return (sum / numItems, numItems);
            }
            else
            {
                return (Double.PositiveInfinity, 0);
            }
        }

        /// <summary>
        /// Estimates oil used over a chart range as (pints, liters). The average cycle time from
        /// GetAverageCycleTime goes through the same kind of rate formula as in Process_Line, and
        /// the resulting hourly rate is multiplied by the range's length in hours. It returns (0,
        /// 0) when the range has no usable slot.
        /// </summary>
        public static (double, double) GetOilConsumed(double XMin, double XMax)
        {
            bool lowVisco = false;
            if (HoldingRegisters[8].value == 0)
            {
                lowVisco = true;
            }
            UInt32 pulsesPerHalfTurn = HoldingRegisters[9].value;
            double oilConsumedPintsPerHour = 0;

            (double avgCycleTime, int numEntriesInTimeSpan) = GetAverageCycleTime(XMin, XMax);
            // Multiplied by 10, as CycletimeLong is in Process_Line.
            double cycleInMilliseconds = avgCycleTime * 10;
            if (numEntriesInTimeSpan == 0)
            {
                return (0, 0);
            }

            // Each counted slot stands for one second, so 1800 non-alarm slots make half an hour;
            // alarm seconds are excluded from both the time and the average.
            double hrsInTimeSpan = numEntriesInTimeSpan / 3600.0;
            double OilConsumedPints = 0;
            double OilConsumedLiters = 0;

            if (cycleInMilliseconds > 0)
            {
                // When index 8 holds 0, the hourly result is taken as pints and liters come from
                // multiplying by 0.473176473. Otherwise the 2778-divisor result is taken as liters
                // and pints come from dividing by that factor. Example: 5 pulses, average 300 and
                // 3600 slots give about 0.00416 pints.
                if (lowVisco)
                {
                    oilConsumedPintsPerHour = ((pulsesPerHalfTurn) * 2 * 1247) / (cycleInMilliseconds * 1000);
                    OilConsumedPints = hrsInTimeSpan * oilConsumedPintsPerHour;
                    OilConsumedLiters = OilConsumedPints * 0.473176473;
                }
                else
                {
                    oilConsumedPintsPerHour = ((pulsesPerHalfTurn) * 2 * 1000) / (cycleInMilliseconds * 2778);
                    OilConsumedLiters = hrsInTimeSpan * oilConsumedPintsPerHour;
                    OilConsumedPints = OilConsumedLiters / 0.473176473;
                }
            }

            return (OilConsumedPints, OilConsumedLiters);
        }

        /// <summary>
        /// Short cycle time per LinearLog entry, with the alarm marker replaced by 0 so alarm
        /// periods plot at zero; null when nothing is loaded. The array lines up index by index
        /// with Log_Get_Timestamp_Plot_Data.
        /// </summary>
        public static double[] Log_Get_6_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                var cycleData = LinearLog.Select(x => (double)x.CycletimeShort).ToArray();
                for (int i = 0; i < cycleData.Length; i++)
                {
                    if (cycleData[i] == fakeCycleTimeForAlarmMode)
                    {
                        cycleData[i] = 0;
                    }
                }
                return cycleData;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same as the short version, but built from CycletimeLong.
        /// </summary>
        public static double[] Log_Get_30_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                var cycleData = LinearLog.Select(x => (double)x.CycletimeLong).ToArray();
                for (int i = 0; i < cycleData.Length; i++)
                {
                    if (cycleData[i] == fakeCycleTimeForAlarmMode)
                    {
                        cycleData[i] = 0;
                    }
                }
                return cycleData;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Each entry becomes NaN when its alarm value is 0, leaving a gap in the chart, and
        /// alarmDisplayValue otherwise; the raw alarm value is not plotted.
        /// </summary>
        public static double[] Log_Get_Alarm_State_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                var alarmStateData = LinearLog.Select(x => (double)x.AlarmValue).ToArray();
                for (int i = 0; i < alarmStateData.Length; i++)
                {
                    if (alarmStateData[i] == 0)
                    {
                        alarmStateData[i] = Double.NaN;
                    }
                    else
                    {
                        alarmStateData[i] = alarmDisplayValue;
                    }
                }
                return alarmStateData;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The flow getters return the rates computed in Process_Line as copied into LinearLog, so
        /// 'P' and 'E' entries repeat the previous rate and alarm entries show 0.
        /// </summary>
        public static double[] Log_Get_Flow_Pints_Per_Hour_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                return LinearLog.Select(x => x.FlowRate_PintsPerHour).ToArray();
            }
            else
            {
                return null;
            }
        }
        public static double[] Log_Get_Flow_Liters_Per_Hour_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                return LinearLog.Select(x => x.FlowRate_LitersPerHour).ToArray();
            }
            else
            {
                return null;
            }
        }
        public static double[] Log_Get_Flow_Pints_Per_Day_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                return LinearLog.Select(x => x.FlowRate_PintsPerDay).ToArray();
            }
            else
            {
                return null;
            }
        }
        public static double[] Log_Get_Flow_Liters_Per_Day_Cycle_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                return LinearLog.Select(x => x.FlowRate_LitersPerDay).ToArray();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Turns each entry's offset into an OLE Automation date; the fallback flag is set inside
        /// the loop, but the message box appears at most once per call.
        /// </summary>
        public static double[] Log_Get_Timestamp_Plot_Data()
        {
            if (LinearLog.Count > 0)
            {
                var timestampData = LinearLog.Select(x => (double)x.Timestamp).ToArray();
                bool useTodaysDate = false;
                for (int i = 0; i < timestampData.Length; i++)
                {
                    DateTime LogTimestamp = LogInfo.LogTimestamp;
                    if (LogTimestamp.Year < 2000)
                    {
                        LogTimestamp = DateTime.Today;
                        useTodaysDate = true;
                    }
                    DateTime readTimeStamp = LogTimestamp.AddSeconds(timestampData[i]);
                    timestampData[i] = readTimeStamp.ToOADate();
                }
                if (useTodaysDate)
                {
                    MessageBox.Show("Invalid timestamp, using the current date/time for graph");
                }
                return timestampData;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// These getters return the arrays themselves, not copies, so a caller writing into them
        /// changes what GetAverageCycleTime and later getters see.
        /// </summary>
        public static double[] Log_Get_CycleAverage_Timestamp_Plot_Data()
        {
            return cycleAverageTimestampData;
        }
        public static double[] Log_Get_CycleAverage_30_Cycle_Plot_Data()
        {
            return cycleAverage30CycleData;
        }
        /// <summary>
        /// True before any load and after a file with no records.
        /// </summary>
        public static bool Log_Get_Null()
        {
            if (LinearLog.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool Power_Log_Get_Null()
        {
            if (PowerLog.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool Error_Log_Get_Null()
        {
            if (ErrorLog.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Values are returned only once at least 11 holding registers were stored; they come back
        /// in file order with the register numbers dropped.
        /// </summary>
        public static UInt32[] Log_Get_Holding_Registers()
        {
            if (HoldingRegisters.Count >= 11)
            {
                return HoldingRegisters.Select(x => x.value).ToArray();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same rule, with a minimum of 26 input registers.
        /// </summary>
        public static UInt32[] Log_Get_Input_Registers()
        {
            if (InputRegisters.Count >= 26)
            {
                return InputRegisters.Select(x => x.value).ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Power values, index-aligned with the dates from Log_Power_Events_Plot_Data.
        /// </summary>
        public static double[] Log_Get_Power_Events_Plot_Data()
        {
            if (PowerLog.Count > 0)
            {
                return PowerLog.Select(x => (double)x.PowerValue).ToArray();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Recomputes the dates from the raw offsets rather than reading finalTimestamp, with the
        /// same pre-2000 fallback.
        /// </summary>
        public static double[] Log_Power_Events_Plot_Data()
        {
            if (PowerLog.Count > 0)
            {
                var PowerEvents = PowerLog.Select(x => (double)x.Timestamp).ToArray();
                for (int i = 0; i < PowerEvents.Length; i++)
                {
                    DateTime LogTimestamp = LogInfo.LogTimestamp;
                    if (LogTimestamp.Year < 2000)
                    {
                        LogTimestamp = DateTime.Today;
                    }
                    DateTime readTimeStamp = LogTimestamp.AddSeconds(PowerEvents[i]);
                    PowerEvents[i] = readTimeStamp.ToOADate();
                }
                return PowerEvents;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Error values, index-aligned with the dates from Log_Error_Events_Plot_Data.
        /// </summary>
        public static double[] Log_Get_Error_Events_Plot_Data()
        {
            if (ErrorLog.Count > 0)
            {
                return ErrorLog.Select(x => (double)x.ErrorValue).ToArray();
            }
            else
            {
                return null;
            }
        }
        public static double[] Log_Error_Events_Plot_Data()
        {
            if (ErrorLog.Count > 0)
            {
                var ErrorEvents = ErrorLog.Select(x => (double)x.Timestamp).ToArray();
                for (int i = 0; i < ErrorEvents.Length; i++)
                {
                    DateTime LogTimestamp = LogInfo.LogTimestamp;
                    if (LogTimestamp.Year < 2000)
                    {
                        LogTimestamp = DateTime.Today;
                    }
                    DateTime readTimeStamp = LogTimestamp.AddSeconds(ErrorEvents[i]);
                    ErrorEvents[i] = readTimeStamp.ToOADate();
                }
                return ErrorEvents;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the power value of the latest 'P' event dated at or before pointX, an OLE
        /// Automation date, or -1 when there are no events or pointX precedes the first. PowerLog
        /// is in time order, so the scan stops at the first pair that brackets pointX. Example:
        /// events at t1 &lt; t2 with values 3 and 5 give 3 between them and 5 from t2 on.
        /// </summary>
        public static Int32 Log_Get_Most_Recent_Power_Event(double pointX)
        {
            LogElement last = null;
            if (PowerLog.Count == 0)
            {
                return -1;
            }
            foreach (var item in PowerLog)
            {
                if (last == null)
                {
                    if (item.finalTimestamp > pointX)
                    {
                        return -1;
                    }
                }
                else
                {
                    if (last.finalTimestamp <= pointX && item.finalTimestamp > pointX)
                    {
                        return Convert.ToInt32(last.PowerValue);
                    }
                }
                last = item;
            }
            if (last.finalTimestamp <= pointX)
            {
                return Convert.ToInt32(last.PowerValue);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the customer ID, the MAC ID and the download time; the month abbreviation
        /// follows the current culture, and no pre-2000 fallback is applied.
        /// </summary>
        public static (string, string, string) Log_Get_Info()
        {
            return (LogInfo.CustID, LogInfo.MacID, LogInfo.LogTimestamp.ToString("dd MMM yyyy HH:mm:ss"));
        }

        /// <summary>
        /// Returns the download time as an OLE Automation date, even when it is before 2000.
        /// </summary>
        public static double Log_Get_Download_Timestamp()
        {
            return LogInfo.LogTimestamp.ToOADate();
        }

    }
}

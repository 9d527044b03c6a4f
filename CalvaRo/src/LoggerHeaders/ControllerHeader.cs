using System;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;
using CalvaRo.Times;

namespace CalvaRo.LoggerHeaders
{

    /// <summary>
    /// Controller Header class
    /// </summary>
    public class ControllerHeader
    {
        #region Controller Header

        /// <summary>
        /// Controller core header
        /// </summary>
        public ControllerCoreHeader ControllerCoreHeader { get; private set; }

        /// <summary>
        /// Controller profile header array
        /// </summary>
        public ControllerProfileHeader[] ControllerProfileHeaders { get;  private set; }

        /// <summary>
        /// Status of when last download controller settings, used to show when firmware reset
        /// </summary>
        public long downloadTimeTicks;

        /// <summary>
        /// Constructor
        /// </summary>
        public ControllerHeader()
        {
            // The core header must be built first, because the profile array length comes from
            // NumberOfControlProfilesPrNc.
            ControllerCoreHeader = new ControllerCoreHeader
            {
                NumberOfControlProfilesPrNc = 5,
                ActiveControlProfile = 0,
                ControllerType = (byte)ControllerTypes.TypeFullModulation,
                ActuatorPolarity = 1
            };

            // One profile header is created per control profile, five with the defaults here;
            // every profile accessor in this class checks its index against this array length.
            ControllerProfileHeaders = new ControllerProfileHeader[ControllerCoreHeader.NumberOfControlProfilesPrNc];
            for (int np = 0; np < ControllerProfileHeaders.Length; np++)
            {
                ControllerProfileHeaders[np] = new ControllerProfileHeader();
            }

            ControllerCoreHeader.FlowAveragingTime = 15;
            ControllerCoreHeader.ControlRate = 5;
            ControllerCoreHeader.FlowFaultTime = 15;
            ControllerCoreHeader.LowOverridePressuredm = 150;

            // Default profile names run "Pro 0" through "Pro 4"; SetProfileComment needs the
            // profile headers to exist, so this loop must come after the array is filled.
            for (int np = 0; np < ControllerProfileHeaders.Length; np++)
            {
                string profileString = "Pro ";
                profileString += np.ToString();
                SetProfileComment(np, profileString);
            }

            // TargetPressureState and ManualControlPressure each hold either a 2P state or an FM
            // pressure in decimetres, depending on the controller type. This default stores 2P
            // state 2.
            SetManualControlPressure2P(2);
            // The daylight saving table is filled from the local machine's time zone rules,
            // starting with the current year.
            CreateDefaultDaylightSavingTable();

            ControllerCoreHeader.OffsetOverridePressure = 0;
            ControllerCoreHeader.OffsetOverrideDuration = 0;
        }

        /// <summary>
        /// Get controller type
        /// </summary>
        /// <returns></returns>
        public ControllerTypes GetControllerType()
        {
            // Any stored type above TypeFullModulation is rewritten to TypeNoController in the header
            // itself, so this getter changes state as well as reading it.
            if (ControllerCoreHeader.ControllerType > (byte)ControllerTypes.TypeFullModulation)
            {
                // For compatibility with old firmware
                ControllerCoreHeader.ControllerType = (byte)ControllerTypes.TypeNoController;
            }
            return (ControllerTypes)ControllerCoreHeader.ControllerType;
        }

        /// <summary>
        /// Get controller profile count
        /// </summary>
        /// <returns></returns>
        public int GetControllerProfileCount()
        {
            return ControllerCoreHeader.NumberOfControlProfilesPrNc;
        }

        /// <summary>
        /// Set controller header
        /// </summary>
        /// <param name="header"></param>
        public void SetControllerHeader(ControllerCoreHeader header)
        {
            ControllerCoreHeader.CopyFrom(header);
        }

        /// <summary>
        /// Set controller profile header
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="profile"></param>
        public void SetControllerProfileHeader(int dataSet, ControllerProfileHeader profile)
        {
            // dataSet counts from 1, unlike the zero-based profileNumber used by the other
            // accessors. Values outside 1..profile count are ignored without any error.
            if (dataSet >= 1 && ControllerProfileHeaders.Length >= dataSet)
            {
                ControllerProfileHeaders[dataSet - 1].CopyFrom(profile);
            }
        }

        /// <summary>
        /// Get 2P target state
        /// </summary>
        /// <returns></returns>
        public byte GetTarget2PState()
        {
            // The shared field is cut to its low byte here, so an FM pressure stored in it would
            // read back wrong as a 2P state.
            return (byte)ControllerCoreHeader.TargetPressureState;
        }

        /// <summary>
        /// Set 2P target state
        /// </summary>
        /// <param name="state"></param>
        public void SetTarget2PState(byte state)
        {
            ControllerCoreHeader.TargetPressureState = state;
        }

        /// <summary>
        /// Get FM target pressure
        /// </summary>
        /// <returns></returns>
        public ushort GetTargetFMPressure()
        {
            return ControllerCoreHeader.TargetPressureState;
        }

        /// <summary>
        /// Set FM target pressure
        /// </summary>
        /// <param name="pressuredm"></param>
        public void SetTargetFMPressure(ushort pressuredm)
        {
            ControllerCoreHeader.TargetPressureState = pressuredm;
        }

        /// <summary>
        /// Get 2P present state
        /// </summary>
        /// <returns></returns>
        public byte GetPresent2PState()
        {
            return (byte)ControllerCoreHeader.PresentPressureState;
        }

        /// <summary>
        /// Get FM present pressure
        /// </summary>
        /// <returns></returns>
        public ushort GetPresentFMPressure()
        {
            return ControllerCoreHeader.PresentPressureState;
        }

        /// <summary>
        /// Get timed manual override start time
        /// </summary>
        /// <param name="startMins"></param>
        /// <param name="startHours"></param>
        public void GetTimedManualOverrideStartTime(out byte startMins, out byte startHours)
        {
            startMins = ControllerCoreHeader.ManualOverrideStartTimeMinutes;
            startHours = ControllerCoreHeader.ManualOverrideStartTimeHours;
        }

        /// <summary>
        /// Set timed manual override start time
        /// </summary>
        /// <param name="startMins"></param>
        /// <param name="startHours"></param>
        public void SetTimedManualOverrideStartTime(byte startMins, byte startHours)
        {
            ControllerCoreHeader.ManualOverrideStartTimeMinutes = startMins;
            ControllerCoreHeader.ManualOverrideStartTimeHours = startHours;
        }

        /// <summary>
        /// Get manual control pressure FM
        /// </summary>
        /// <returns></returns>
        public ushort GetManualControlPressureFM()
        {
            return ControllerCoreHeader.ManualControlPressure;
        }

        /// <summary>
        /// Set manual control pressure FM
        /// </summary>
        /// <param name="manualControlPressuredm"></param>
        public void SetManualControlPressureFM(ushort manualControlPressuredm)
        {
            ControllerCoreHeader.ManualControlPressure = manualControlPressuredm;
        }

        /// <summary>
        /// Get manual control pressure 2P
        /// </summary>
        /// <returns></returns>
        public byte GetManualControlPressure2P()
        {
            // This keeps only the low byte of the shared manual pressure field; it is meaningful
            // only when a 2P state was stored there.
            return (byte)ControllerCoreHeader.ManualControlPressure;
        }

        /// <summary>
        /// Set manual control pressure 2P
        /// </summary>
        /// <param name="state"></param>
        public void SetManualControlPressure2P(byte state)
        {
            ControllerCoreHeader.ManualControlPressure = state;
        }

        /// <summary>
        /// Get profile time mode
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="profileTimeMode"></param>
        /// <param name="profileTimeModePeriodType"></param>
        public void GetProfileTimeMode(int profileNumber, out ProfileTimeMode profileTimeMode, out ProfileTimeModePeriodType profileTimeModePeriodType)
        {
            profileTimeMode = ProfileTimeMode.Everyday;
            profileTimeModePeriodType = ProfileTimeModePeriodType.Permanent;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                // For old firmware, clear the two top bits
                profileTimeMode = (ProfileTimeMode)(ControllerProfileHeaders[profileNumber].ProfileTimeMode & 0x3f);

                byte rawTimeMode;
                rawTimeMode = ControllerProfileHeaders[profileNumber].ProfileTimeMode;
                // The top two bits pick the period: 00 is Permanent, 10 is Yearly, and both 01 and
                // 11 read as Dates. For example, a raw byte of 0x83 gives time mode 3 with a
                // Yearly period.
                switch (rawTimeMode & 0xc0)
                {
                    case 0x00:
                        profileTimeModePeriodType = ProfileTimeModePeriodType.Permanent;
                        break;
                    case 0x80:
                        profileTimeModePeriodType = ProfileTimeModePeriodType.Yearly;
                        break;
                    default:
                        profileTimeModePeriodType = ProfileTimeModePeriodType.Dates;
                        break;
                }
            }
        }

        /// <summary>
        /// Convert profile time mode to raw
        /// </summary>
        /// <param name="profileTimeMode"></param>
        /// <param name="profileTimeModePeriodType"></param>
        /// <returns></returns>
        public static byte ToProfileTimeModeRaw(ProfileTimeMode profileTimeMode, ProfileTimeModePeriodType profileTimeModePeriodType)
        {
            // The time mode is meant to fit in the low six bits; a mode value that reaches 0x40 or
            // above would mix into the period bits.
            byte rawProfileTimeMode = (byte)profileTimeMode;

            // Every period type other than Yearly and Permanent is written as 0x40, which
            // GetProfileTimeMode reads back as Dates.
            switch (profileTimeModePeriodType)
            {
                case ProfileTimeModePeriodType.Yearly:
                    rawProfileTimeMode |= 0x80;
                    break;
                case ProfileTimeModePeriodType.Permanent:
                    break;
                default:
                    rawProfileTimeMode |= 0x40;
                    break;
            }

            return rawProfileTimeMode;
        }

        /// <summary>
        /// Set profile time mode
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="profileTimeMode"></param>
        /// <param name="profileTimeModePeriodType"></param>
        public void SetProfileTimeMode(int profileNumber, ProfileTimeMode profileTimeMode, ProfileTimeModePeriodType profileTimeModePeriodType)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].ProfileTimeMode = ToProfileTimeModeRaw(profileTimeMode, profileTimeModePeriodType);
            }
        }

        /// <summary>
        /// Get profile time mode raw
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public byte GetProfileTimeModeRaw(int profileNumber)
        {
            byte profileTimeMode = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                profileTimeMode = ControllerProfileHeaders[profileNumber].ProfileTimeMode;
            }
            return profileTimeMode;
        }

        /// <summary>
        /// Set profile time mode raw
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="profileTimeMode"></param>
        public void SetProfileTimeModeRaw(int profileNumber, byte profileTimeMode)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].ProfileTimeMode = profileTimeMode;
            }
        }

        /// <summary>
        /// Get profile start date
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public int[] GetProfileStartDate(int profileNumber)
        {
            // Out-of-range profiles, and stored dates with a zero day or month, come back as
            // 1/1/01 rather than as an error.
            int[] dateArray = new int[3] { 1, 1, 1 };
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                dateArray[0] = ControllerProfileHeaders[profileNumber].ProfileStartBytes[0];
                dateArray[1] = ControllerProfileHeaders[profileNumber].ProfileStartBytes[1];
                dateArray[2] = ControllerProfileHeaders[profileNumber].ProfileStartBytes[2];
            }

            if (dateArray[0] <= 0 || dateArray[1] <= 0 || dateArray[2] < 0)
            {
                dateArray[0] = 1;
                dateArray[1] = 1;
                dateArray[2] = 1;
            }

            return dateArray;
        }

        /// <summary>
        /// Set profile start date
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="days"></param>
        /// <param name="months"></param>
        /// <param name="years"></param>
        public void SetProfileStartDate(int profileNumber, int days, int months, int years)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                // Only the last two digits of the year are stored, so 2024 is saved as 24; the day
                // and month are cut to a byte with no range check.
                years %= 100;
                ControllerProfileHeaders[profileNumber].ProfileStartBytes[0] = (byte)days;
                ControllerProfileHeaders[profileNumber].ProfileStartBytes[1] = (byte)months;
                ControllerProfileHeaders[profileNumber].ProfileStartBytes[2] = (byte)years;
            }
        }

        /// <summary>
        /// Get profile end date
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public int[] GetProfileEndDate(int profileNumber)
        {
            int[] dateArray = new int[3] { 1, 1, 1 };
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                dateArray[0] = ControllerProfileHeaders[profileNumber].ProfileEndBytes[0];
                dateArray[1] = ControllerProfileHeaders[profileNumber].ProfileEndBytes[1];
                dateArray[2] = ControllerProfileHeaders[profileNumber].ProfileEndBytes[2];
            }

            if (dateArray[0] <= 0 || dateArray[1] <= 0 || dateArray[2] < 0)
            {
                dateArray[0] = 1;
                dateArray[1] = 1;
                dateArray[2] = 1;
            }

            return dateArray;
        }

        /// <summary>
        /// Set profile end date
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="days"></param>
        /// <param name="months"></param>
        /// <param name="years"></param>
        public void SetProfileEndDate(int profileNumber, int days, int months, int years)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                // The year is stored as two digits, the same as for the start date.
                years %= 100;
                ControllerProfileHeaders[profileNumber].ProfileEndBytes[0] = (byte)days;
                ControllerProfileHeaders[profileNumber].ProfileEndBytes[1] = (byte)months;
                ControllerProfileHeaders[profileNumber].ProfileEndBytes[2] = (byte)years;
            }
        }

        /// <summary>
        /// Get profile control enabled
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public bool GetProfileControlEnabled(int profileNumber)
        {
            bool controlEnabled = false;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                controlEnabled = ControllerProfileHeaders[profileNumber].ControlEnabled != 0;
                // Whatever the stored flag says, profile 0 always reads as enabled; setting it
                // still writes the flag.
                if (profileNumber == 0)
                {
                    // Profile zero can't be changed, it's always enabled.
                    controlEnabled = true;
                }
            }
            return controlEnabled;
        }

        /// <summary>
        /// Set profile control enabled
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="controlEnabled"></param>
        public void SetProfileControlEnabled(int profileNumber, bool controlEnabled)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].ControlEnabled = (byte)(controlEnabled ? 1 : 0);
            }
        }

        /// <summary>
        /// Get profile control mode
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public PRVControlMode GetProfileControlMode(int profileNumber)
        {
            PRVControlMode controlType = PRVControlMode.NoControl;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                controlType = (PRVControlMode)ControllerProfileHeaders[profileNumber].ControlMode;
            }
            return controlType;
        }

        /// <summary>
        /// Set profile control mode
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="controlMode"></param>
        public void SetProfileControlMode(int profileNumber, PRVControlMode controlMode)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].ControlMode = (byte)controlMode;
            }
        }

        /// <summary>
        /// Get profile time control table active points
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public ushort GetProfileTimeControlTableActivePoints(int profileNumber)
        {
            ushort taps = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                taps = ControllerProfileHeaders[profileNumber].TimeTableActivePoints;
            }
            return taps;
        }

        /// <summary>
        /// Set profile time control table active points
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="timeTableActivePoints"></param>
        public void SetProfileTimeControlTableActivePoints(int profileNumber, ushort timeTableActivePoints)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].TimeTableActivePoints = timeTableActivePoints;
            }
        }

        /// <summary>
        /// Get profile time control table time
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="minutes"></param>
        /// <param name="hours"></param>
        /// <returns></returns>
        public bool GetProfileTimeControlTableTime(int profileNumber, int tablePosition, out int minutes, out int hours)
        {
            bool ok = false;
            minutes = 0;
            hours = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                minutes = ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].TimeBytes[0];
                hours = ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].TimeBytes[1];
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Set profile time control table time
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="minutes"></param>
        /// <param name="hours"></param>
        public void SetProfileTimeControlTableTime(int profileNumber, int tablePosition, int minutes, int hours)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].TimeBytes[0] = (byte)minutes;
                ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].TimeBytes[1] = (byte)hours;
            }
        }

        /// <summary>
        /// Get profile time control table 2P state
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool GetProfileTimeControlTable2PState(int profileNumber, int tablePosition, out byte state)
        {
            bool ok = false;
            state = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                state = (byte)ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].State;
                ok = true;
            }
            // Any state outside 1..4, including the 0 returned on a failed lookup, is reported as
            // 4, so the state is valid even when the call returns false.
            if (state < 1 || state > 4)
            {
                state = 4;
            }
            return ok;
        }

        /// <summary>
        /// Set profile time control table 2P state
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="state"></param>
        public void SetProfileTimeControlTable2PState(int profileNumber, int tablePosition, byte state)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].State = state;
            }
        }

        /// <summary>
        /// Get profile time control table FM pressure
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="pressuredm"></param>
        /// <returns></returns>
        public bool GetProfileTimeControlTableFMPressure(int profileNumber, int tablePosition, out ushort pressuredm)
        {
            bool ok = false;
            pressuredm = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                // This reads the same field as the 2P state getter; the controller type decides
                // how the value is meant.
                pressuredm = ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].State;
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Set profile time controle table FM pressure
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="pressuredm"></param>
        public void SetProfileTimeControlTableFMPressure(int profileNumber, int tablePosition, ushort pressuredm)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].TimeTables.Length)
            {
                ControllerProfileHeaders[profileNumber].TimeTables[tablePosition].State = pressuredm;
            }
        }

        /// <summary>
        /// Get profile Flow control table active points
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <returns></returns>
        public ushort GetProfileFlowControlTableActivePoints(int profileNumber)
        {
            ushort ftap = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ftap = ControllerProfileHeaders[profileNumber].FlowTableActivePoints;
            }

            return ftap;
        }

        /// <summary>
        /// Set Flow control table active points
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="flowTableActivePoints"></param>
        public void SetProfileFlowControlTableActivePoints(int profileNumber, ushort flowTableActivePoints)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].FlowTableActivePoints = flowTableActivePoints;
            }
        }

        /// <summary>
        /// Get profile Flow control table Flow m3/h
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="flowm3h"></param>
        /// <returns></returns>
        public bool GetProfileFlowControlTableFlowM3H(int profileNumber, int tablePosition, out float flowm3h)
        {
            bool ok = GetProfileFlowControlTableFlowDLS(profileNumber, tablePosition, out ushort flowdls);
            flowm3h = flowdls;
            // Stored flow is in decilitres per second. 1 dl/s is 0.1 l/s, which is 0.36 m3/h, so a
            // stored 100 gives 36 m3/h.
            flowm3h *= 3.6f;
            flowm3h /= 10;

            return ok;
        }

        /// <summary>
        /// Get profile Flow control table Flow DLS
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="flowdls"></param>
        /// <returns></returns>
        public bool GetProfileFlowControlTableFlowDLS(int profileNumber, int tablePosition, out ushort flowdls)
        {
            bool ok = false;
            flowdls = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                flowdls = ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].Flow;
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Set profile Flow control table Flow m3/h
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="flowm3h"></param>
        public void SetProfileFlowControlTableFlowM3H(int profileNumber, int tablePosition, float flowm3h)
        {
            // This is the inverse of the getter with rounding to the nearest unit: 36 m3/h becomes
            // 360 / 3.6 + 0.5 = 100.5, stored as 100. Negative or very large flows overflow the
            // ushort cast.
            flowm3h *= 10;
            flowm3h /= 3.6f;
            flowm3h += 0.5f;
            SetProfileFlowControlTableFlowDLS(profileNumber, tablePosition, (ushort)flowm3h);
        }

        /// <summary>
        /// Set profile Flow control table Flow DLS
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="flowdls"></param>
        public void SetProfileFlowControlTableFlowDLS(int profileNumber, int tablePosition, ushort flowdls)
        {

            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].Flow = flowdls;
            }
        }

        /// <summary>
        /// Get profile Flow control table 2P state
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool GetProfileFlowControlTable2PState(int profileNumber, int tablePosition, out byte state)
        {
            bool ok = false;
            state = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                state = (byte)ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].PressureState;
                ok = true;
            }
            // As in the time table, a state outside 1..4 is reported as 4.
            if (state < 1 || state > 4)
            {
                state = 4;
            }
            return ok;
        }

        /// <summary>
        /// Set profile Flow control table 2P state
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="state"></param>
        public void SetProfileFlowControlTable2PState(int profileNumber, int tablePosition, byte state)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].PressureState = state;
            }
        }

        /// <summary>
        /// Get profile comment
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public bool GetProfileComment(int profileNumber, out string comment)
        {
            bool ok = false;
            comment = "";
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                comment = ControllerProfileHeaders[profileNumber].GetProfileComment();
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Set profile comment
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="comment"></param>
        public void SetProfileComment(int profileNumber, string comment) 
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length)
            {
                ControllerProfileHeaders[profileNumber].SetProfileComment(comment);
            }
        }

        /// <summary>
        /// Get profile Flow control table FM pressure
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="pressuredm"></param>
        /// <returns></returns>
        public bool GetProfileFlowControlTableFMPressure(int profileNumber, int tablePosition, out ushort pressuredm)
        {
            bool ok = false;
            pressuredm = 0;
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                pressuredm = ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].PressureState;
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Set profile Flow control table FM pressure
        /// </summary>
        /// <param name="profileNumber"></param>
        /// <param name="tablePosition"></param>
        /// <param name="pressuredm"></param>
        public void SetProfileFlowControlTableFMPressure(int profileNumber, int tablePosition, ushort pressuredm)
        {
            if (profileNumber >= 0 && profileNumber < ControllerProfileHeaders.Length &&
                tablePosition >= 0 && tablePosition < ControllerProfileHeaders[profileNumber].FlowTables.Length)
            {
                ControllerProfileHeaders[profileNumber].FlowTables[tablePosition].PressureState = pressuredm;
            }
        }

        #endregion

        #region Daylight Savings Functions

        /// <summary>
        /// Set BST or GMT date
        /// </summary>
        /// <param name="day"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <param name="dateBytes"></param>
        public static void SetBSTOrGMTDate(int day, int month, int year, byte[] dateBytes)
        {
            // The year is kept as two digits. Zero or negative parts are turned into 1/1/01 by
            // GetBSTOrGMTDate when they are read back.
            year %= 100;
            dateBytes[0] = (byte)day;
            dateBytes[1] = (byte)month;
            dateBytes[2] = (byte)year;
        }

        /// <summary>
        /// Get BST or GMT date
        /// </summary>
        /// <param name="dateBytes"></param>
        /// <returns></returns>
        public static int[] GetBSTOrGMTDate(byte[] dateBytes)
        {
            int[] dateArray = new int[3] { dateBytes[0], dateBytes[1], dateBytes[2] };
            // A date that was never set, with a zero day or month, reads back as 1/1/01.
            if (dateArray[0] <= 0 || dateArray[1] <= 0 || dateArray[2] < 0)
            {
                dateArray[0] = 1;
                dateArray[1] = 1;
                dateArray[2] = 1;
            }
            return dateArray;
        }

        #endregion

        #region Upload Commands

        /// <summary>
        /// Add actuator polarity to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="actuatorPolarity"></param>
        public static void AddActuatorPolarityToUploadCommand(BinaryUploadCommand command, byte actuatorPolarity)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ActuatorPolarity;
            message.DataLength = 1;
            message.Data = new byte[message.DataLength];

            message.Data[0] = actuatorPolarity;
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add BST dates to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="dateBytesArray"></param>
        /// <param name="daylightSavingAdjustMinutes"></param>
        public static void AddBSTDatesToUploadCommand(BinaryUploadCommand command, DateBytesHeader[] dateBytesArray,
            short daylightSavingAdjustMinutes)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.BSTDates;
            // The payload is 6 bytes (the BST and GMT day, month and year) for each of 5 years,
            // plus 1 adjustment byte, giving 31. An array of more than 5 entries overruns the
            // buffer; an array with fewer leaves zero bytes before the last byte.
            message.DataLength = 6 * 5 + 1;
            message.Data = new byte[message.DataLength];

            int position = 0;
            for (int n1 = 0; n1 < dateBytesArray.Length; n1++)
            {
                message.Data[position++] = dateBytesArray[n1].BSTDateBytes[0];
                message.Data[position++] = dateBytesArray[n1].BSTDateBytes[1];
                message.Data[position++] = dateBytesArray[n1].BSTDateBytes[2];
                message.Data[position++] = dateBytesArray[n1].GMTDateBytes[0];
                message.Data[position++] = dateBytesArray[n1].GMTDateBytes[1];
                message.Data[position++] = dateBytesArray[n1].GMTDateBytes[2];
            }

            // The adjustment is sent as a count of half hours, so a 60-minute shift is sent as 2.
            // Any remainder below 30 minutes is dropped.
            message.Data[position++] = (byte)(daylightSavingAdjustMinutes / 30);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile start/end date to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="timeMode"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        public static void AddProfileStartEndDateToUploadCommand(
            BinaryUploadCommand command,
            byte profileNumber,
            byte timeMode,
            DateTime startDate,
            DateTime endDate)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileStartEndDate;
            // The payload is profile number, time mode, then day, month and firmware year for the
            // start date and then the end date: 8 bytes in all.
            message.DataLength = 8;
            message.Data = new byte[message.DataLength];

            message.Data[0] = profileNumber;
            message.Data[1] = timeMode;
            message.Data[2] = (byte)startDate.Day;
            message.Data[3] = (byte)startDate.Month;
            message.Data[4] = TimeUtility.ToFirmwareYear(startDate.Year);
            message.Data[5] = (byte)endDate.Day;
            message.Data[6] = (byte)endDate.Month;
            message.Data[7] = TimeUtility.ToFirmwareYear(endDate.Year);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile enable to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="enabled"></param>
        public static void AddProfileEnableToUploadCommand(BinaryUploadCommand command, byte profileNumber, bool enabled)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();

            message.CommandCode = UploadCommandCodes.ProfileEnable;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];

            message.Data[0] = profileNumber;
            message.Data[1] = (byte)(enabled ? 1 : 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile mode to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="mode"></param>
        public static void AddProfileModeToUploadCommand(BinaryUploadCommand command, byte profileNumber, PRVControlMode mode)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileMode;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];

            message.Data[0] = profileNumber;
            message.Data[1] = (byte)mode;
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile control rate to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="controlRate"></param>
        public static void AddProfileControlRateToUploadCommand(BinaryUploadCommand command, ushort controlRate)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileControlRate;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(controlRate, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile time table to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="timeTableActivePoints"></param>
        /// <param name="minutes"></param>
        /// <param name="hours"></param>
        /// <param name="pressuredmStates"></param>
        public static void AddProfileTimeTableToUploadCommand(
            BinaryUploadCommand command,
            byte profileNumber,
            ushort timeTableActivePoints,
            byte[] minutes,
            byte[] hours,
            ushort[] pressuredmStates)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileTimeTable;
            // The payload is a 1-byte profile number and a 2-byte active point count, then 16
            // entries of minute, hour and a 2-byte pressure or state: 67 bytes. All three arrays
            // must hold at least 16 items, whatever the active point count is.
            message.DataLength = (1 + 2 + 4 * 16);
            message.Data = new byte[message.DataLength];

            int position = 0;
            message.Data[position++] = profileNumber;
            // CopyIntoByteArray returns the number of bytes it wrote, and that value moves the
            // write position forward.
            position += StandardTypeByteArrayConversions.CopyIntoByteArray(timeTableActivePoints, message.Data, position);
            for (int n1 = 0; n1 < 16; n1++)
            {
                message.Data[position++] = minutes[n1];
                message.Data[position++] = hours[n1];
                position += StandardTypeByteArrayConversions.CopyIntoByteArray(pressuredmStates[n1], message.Data, position);
            }
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile Flow table to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="flowTableActivePoints"></param>
        /// <param name="flowdlss"></param>
        /// <param name="pressuredmStates"></param>
        public static void AddProfileFlowTableToUploadCommand(
            BinaryUploadCommand command,
            byte profileNumber,
            ushort flowTableActivePoints,
            ushort[] flowdlss,
            ushort[] pressuredmStates)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileFlowTable;
            // The payload is a 1-byte profile number and a 2-byte active point count, then 16
            // entries of a 2-byte flow in dl/s and a 2-byte pressure or state: 67 bytes. Both
            // arrays must hold at least 16 items.
            message.DataLength = (1 + 2 + 4 * 16);
            message.Data = new byte[message.DataLength];

            int position = 0;
            message.Data[position++] = profileNumber;
            position += StandardTypeByteArrayConversions.CopyIntoByteArray(flowTableActivePoints, message.Data, position);
            for (int n1 = 0; n1 < 16; n1++)
            {
                position += StandardTypeByteArrayConversions.CopyIntoByteArray(flowdlss[n1], message.Data, position);
                position += StandardTypeByteArrayConversions.CopyIntoByteArray(pressuredmStates[n1], message.Data, position);

            }
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add timed manual override pressure to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="pressure"></param>
        /// <param name="pressureStartHours"></param>
        /// <param name="pressureStartMinutes"></param>
        /// <param name="duration"></param>
        public static void AddTimedManualOverridePressureToUploadCommand(
            BinaryUploadCommand command,
            ushort pressure,
            byte pressureStartHours,
            byte pressureStartMinutes,
            ushort duration)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.TimedManualOverridePressure;
            // The payload is a 2-byte pressure, the start hour, the start minute and a 2-byte
            // duration. Here the hour comes before the minute, the reverse of the time table
            // order.
            message.DataLength = 6;
            message.Data = new byte[message.DataLength];
            int position = 0;
            position += StandardTypeByteArrayConversions.CopyIntoByteArray(pressure, message.Data, position);
            message.Data[position++] = pressureStartHours;
            message.Data[position++] = pressureStartMinutes;
            StandardTypeByteArrayConversions.CopyIntoByteArray(duration, message.Data, position);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add timed pressure offset to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="pressure"></param>
        /// <param name="duration"></param>
        public static void AddTimedPressureOffsetToUploadCommand(
            BinaryUploadCommand command,
            ushort pressure,
            ushort duration)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.TimedPressureOffset;
            message.DataLength = 4;
            message.Data = new byte[message.DataLength];
            int position = 0;
            position += StandardTypeByteArrayConversions.CopyIntoByteArray(pressure, message.Data, position);
            StandardTypeByteArrayConversions.CopyIntoByteArray(duration, message.Data, position);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add Flow averaging time to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="flowAveragingTime"></param>
        public static void AddFlowAverageingTimeToUploadCommand(BinaryUploadCommand command, ushort flowAveragingTime)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.FlowAverageingTime;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(flowAveragingTime, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add profile comment to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="profileNumber"></param>
        /// <param name="commentString"></param>
        public static void AddProfileCommentToUploadCommand(
            BinaryUploadCommand command,
            byte profileNumber,
            string commentString)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ProfileComment;
            // The payload is the profile number, up to 15 comment characters padded with zeros,
            // and a final zero byte: 17 in all. Longer comments are cut to 15 characters, and each
            // character is cut to its low byte.
            message.DataLength = 17;
            message.Data = new byte[message.DataLength];

            int position = 0;
            message.Data[position++] = profileNumber;
            for (int n1 = 0; n1 < 15; n1++)
            {
                if (n1 < commentString.Length)
                {
                    message.Data[position++] = (byte)commentString[n1];
                }
                else
                {
                    message.Data[position++] = 0;
                }
            }
            message.Data[position++] = 0;

            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add deadband to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="deadBand"></param>
        public static void AddDeadBandToUploadCommand(BinaryUploadCommand command, ushort deadBand)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.DeadBand;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(deadBand, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add Flow override pressure to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="lowOverridePressure"></param>
        public static void AddFlowOverridePressureToUploadCommand(BinaryUploadCommand command, ushort lowOverridePressure)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.FlowOverridePressure;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(lowOverridePressure, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add manual control pressure to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="manualControlPressuredm"></param>
        public static void AddManualControlPressureToUploadCommand(BinaryUploadCommand command, ushort manualControlPressuredm)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.ManualControlPressure;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(manualControlPressuredm, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        /// <summary>
        /// Add Flow fault time to upload command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="flowFaultTime"></param>
        public static void AddFlowFaultTimeToUploadCommand(BinaryUploadCommand command, ushort flowFaultTime)
        {
            BinaryUploadCommandMessage message = new BinaryUploadCommandMessage();
            message.CommandCode = UploadCommandCodes.FlowFaultTime;
            message.DataLength = 2;
            message.Data = new byte[message.DataLength];
            StandardTypeByteArrayConversions.CopyIntoByteArray(flowFaultTime, message.Data, 0);
            command.CommandMessages.Add(message);
        }

        #endregion

        #region Daylight Saving Command Structures

        /// <summary>
        /// Create default daylight saving table
        /// </summary>
        public void CreateDefaultDaylightSavingTable()
        {
            // The table starts at the current local year and covers five years, matching the
            // five-entry date table in the core header.
            int year = System.DateTime.Now.Year;

            System.DateTime daylightStart;
            System.DateTime daylightEnd;
            int offsetMinutes = 0;
            int offsetHours = 1;

            // Get the next 5 years
            for (int n1 = 0; n1 < 5; n1++)
            {
                GetDaylightSavingTimesForYear(year + n1, out daylightStart, out daylightEnd,
                    out offsetMinutes, out offsetHours);
                ControllerCoreHeader.SetBSTDate(n1, daylightStart.Day, daylightStart.Month,
                    daylightStart.Year);
                ControllerCoreHeader.SetGMTDate(n1, daylightEnd.Day, daylightEnd.Month, daylightEnd.Year);
            }

            // The adjustment is taken from the last year in the loop, so all five years share a
            // single offset. The initial one hour applies only if the loop never runs.
            ControllerCoreHeader.SetDaylightSavingAdjustMinutes((short)(offsetMinutes + offsetHours * 60));
        }

        /// <summary>
        /// Create default daylight saving table
        /// </summary>
        /// <param name="dateBytesHeaders"></param>
        /// <param name="daylightSavingAdjustMinutes"></param>
        public static void CreateDefaultDaylightSavingTable(out DateBytesHeader[] dateBytesHeaders, out short daylightSavingAdjustMinutes)
        {
            int year = System.DateTime.Now.Year;
            int offsetMinutes = 0;
            int offsetHours = 1;
            // Five entries match the 31-byte layout that AddBSTDatesToUploadCommand expects.
            dateBytesHeaders = new DateBytesHeader[5];

            // Get the next 5 years
            for (int n1 = 0; n1 < dateBytesHeaders.Length; n1++)
            {
                dateBytesHeaders[n1] = new DateBytesHeader();
                System.DateTime daylightStart;
                System.DateTime daylightEnd;
                GetDaylightSavingTimesForYear(year + n1, out daylightStart, out daylightEnd, out offsetMinutes, out offsetHours);
                SetBSTOrGMTDate(daylightStart.Day, daylightStart.Month, daylightStart.Year, dateBytesHeaders[n1].BSTDateBytes);
                SetBSTOrGMTDate(daylightEnd.Day, daylightEnd.Month, daylightEnd.Year, dateBytesHeaders[n1].GMTDateBytes);
            }

            daylightSavingAdjustMinutes = (short)(offsetMinutes + offsetHours * 60);

        }

        /// <summary>
        /// Get daylight saving times for the year
        /// </summary>
        /// <param name="year"></param>
        /// <param name="daylightStart"></param>
        /// <param name="daylightEnd"></param>
        /// <param name="offsetMinutes"></param>
        /// <param name="offsetHours"></param>
        public static void GetDaylightSavingTimesForYear(int year, out System.DateTime daylightStart,
            out System.DateTime daylightEnd, out int offsetMinutes, out int offsetHours)
        {
            // This uses the machine's current time zone. Where the zone has no daylight saving,
            // the start and end dates and the delta come from the runtime, which will not give
            // real change dates.
            System.Globalization.DaylightTime daylightTime = System.TimeZone.CurrentTimeZone.GetDaylightChanges(year);
            offsetHours = daylightTime.Delta.Hours;
            offsetMinutes = daylightTime.Delta.Minutes;
            daylightStart = daylightTime.Start;
            daylightEnd = daylightTime.End;
        }

        #endregion

    }

}

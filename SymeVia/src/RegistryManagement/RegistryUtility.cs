/*
 * Stores and loads the six unit choices of a UnitsConfiguration as integer values in a per-user
 * registry key, and reads an access code string beside them. SetUnitsConfiguration and
 * GetUnitsConfiguration both open or create the same chain of subkeys under HKEY_CURRENT_USER, so
 * neither has to run first. GetUnitsConfiguration starts from a new configuration's defaults,
 * takes each unit found in the registry, and writes the default back for each missing one, so the
 * first read seeds the key. Registry errors are swallowed everywhere: a write is skipped, a read
 * returns what it has so far, and the access code becomes null.
 */
using CalvaRo.Units;
using Microsoft.Win32;
using System.Windows.Forms;

namespace SymeVia.RegistryManagement
{
    public static class RegistryUtility
    {
        private const string SoftwareRegistryKey = "Software";
        private const string UnitsRegistryKey = "Units";

        /// <summary>
        /// Value names under the Units subkey, one per unit property of UnitsConfiguration.
        /// </summary>
        private const string FlowRegistryKey = "Flow";
        private const string PressureRegistryKey = "Pressure";
        private const string VolumeRegistryKey = "Volume";
        private const string FrequencyRegistryKey = "Frequency";
        private const string TimeRegistryKey = "Time";
        private const string CountRegistryKey = "Count";
        /// <summary>
        /// Read from the application key itself, one level above Units, and only by GetAccessCode.
        /// </summary>
        private const string AccessCodeRegistryKey = "AccessCode";


        public static void SetUnitsConfiguration(UnitsConfiguration unitsConfiguration)
        {
            try
            {
                RegistryKey currentUserKey = Registry.CurrentUser;

                // OpenSubKey with writable set returns null for a missing subkey, and ?? then
                // creates it, so the chain ends at a writable key or throws into the catch.
                RegistryKey softwareKey = currentUserKey.OpenSubKey(SoftwareRegistryKey, true) ?? currentUserKey.CreateSubKey(SoftwareRegistryKey);
                RegistryKey pritemexKey = softwareKey.OpenSubKey("Pritemex Data Ltd", true) ?? softwareKey.CreateSubKey("Pritemex Data Ltd");
                RegistryKey applicationKey = pritemexKey.OpenSubKey("SymeVia", true) ?? pritemexKey.CreateSubKey("SymeVia");

                RegistryKey unitsConfigurationKey = applicationKey.OpenSubKey(UnitsRegistryKey, true) ?? applicationKey.CreateSubKey(UnitsRegistryKey);

                // The enum is cast to int so the value is stored as a DWORD, which the (int)
                // unboxing in GetUnitsConfiguration needs; every call overwrites all six values.
                unitsConfigurationKey.SetValue(FlowRegistryKey, (int)unitsConfiguration.FlowUnit);
                unitsConfigurationKey.SetValue(PressureRegistryKey, (int)unitsConfiguration.PressureUnit);
                unitsConfigurationKey.SetValue(VolumeRegistryKey, (int)unitsConfiguration.VolumeUnit);
                unitsConfigurationKey.SetValue(FrequencyRegistryKey, (int)unitsConfiguration.FrequencyUnit);
                unitsConfigurationKey.SetValue(TimeRegistryKey, (int)unitsConfiguration.TimeUnit);
                unitsConfigurationKey.SetValue(CountRegistryKey, (int)unitsConfiguration.CountUnit);

            }
            catch
            { }
        }

        /// <summary>
        /// Keys are opened writable here because missing values are filled with defaults during the
        /// read.
        /// </summary>
        public static UnitsConfiguration GetUnitsConfiguration()
        {
            // Supplies the defaults; if the registry throws before any read, these are returned
            // unchanged.
            UnitsConfiguration unitsConfiguration = new UnitsConfiguration();


            try
            {
                RegistryKey currentUserKey = Registry.CurrentUser;

                RegistryKey softwareKey = currentUserKey.OpenSubKey(SoftwareRegistryKey, true) ?? currentUserKey.CreateSubKey(SoftwareRegistryKey);
                RegistryKey pritemexKey = softwareKey.OpenSubKey("Pritemex Data Ltd", true) ?? softwareKey.CreateSubKey("Pritemex Data Ltd");
                RegistryKey applicationKey = pritemexKey.OpenSubKey("SymeVia", true) ?? pritemexKey.CreateSubKey("SymeVia");

                RegistryKey unitsConfigurationKey = applicationKey.OpenSubKey(UnitsRegistryKey, true) ?? applicationKey.CreateSubKey(UnitsRegistryKey);



                // Example: a stored Flow of 2 gives FlowUnit (FlowUnitType)2, and the cast does
                // not check that 2 is a defined member. A value stored as a string fails the (int)
                // unboxing and jumps to the catch.
                object flowRegistryValue = unitsConfigurationKey.GetValue(FlowRegistryKey);
                if (flowRegistryValue != null)
                {
                    unitsConfiguration.FlowUnit = (FlowUnitType)(int)flowRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(FlowRegistryKey, (int)unitsConfiguration.FlowUnit);
                }

                // Units are read in order, so a failure on one leaves it and every later unit at
                // its default.
                object pressureRegistryValue = unitsConfigurationKey.GetValue(PressureRegistryKey);
                if (pressureRegistryValue != null)
                {
                    unitsConfiguration.PressureUnit = (PressureUnitType)(int)pressureRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(PressureRegistryKey, (int)unitsConfiguration.PressureUnit);
                }

                object volumeRegistryValue = unitsConfigurationKey.GetValue(VolumeRegistryKey);
                if (volumeRegistryValue != null)
                {
                    unitsConfiguration.VolumeUnit = (VolumeUnitType)(int)volumeRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(VolumeRegistryKey, (int)unitsConfiguration.VolumeUnit);
                }

                object frequencyRegistryValue = unitsConfigurationKey.GetValue(FrequencyRegistryKey);
                if (frequencyRegistryValue != null)
                {
                    unitsConfiguration.FrequencyUnit = (FrequencyUnitType)(int)frequencyRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(FrequencyRegistryKey, (int)unitsConfiguration.FrequencyUnit);
                }

                object timeRegistryValue = unitsConfigurationKey.GetValue(TimeRegistryKey);
                if (timeRegistryValue != null)
                {
                    unitsConfiguration.TimeUnit = (TimeUnitType)(int)timeRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(TimeRegistryKey, (int)unitsConfiguration.TimeUnit);
                }

                object countRegistryValue = unitsConfigurationKey.GetValue(CountRegistryKey);
                if (countRegistryValue != null)
                {
                    unitsConfiguration.CountUnit = (CountUnitType)(int)countRegistryValue;
                }
                else
                {
                    unitsConfigurationKey.SetValue(CountRegistryKey, (int)unitsConfiguration.CountUnit);
                }

                
            }
            catch
            { }

            // Returns a filled, partly filled or default configuration, never null.
            return unitsConfiguration;
        }

        /// <summary>
        /// The technician access code kept beside the units; null when none is stored or the key
        /// cannot be read.
        /// </summary>
        public static string GetAccessCode()
        {
            // Opened read-only and never created, so a missing path yields a null key and, through
            // ?., a null result; the using declaration disposes the key.
            try
            {
                using RegistryKey applicationKey = Registry.CurrentUser.OpenSubKey(SoftwareRegistryKey + @"\Pritemex Data Ltd\SymeVia");
                // as string returns null for a value of any other registry type, such as a DWORD.
                return applicationKey?.GetValue(AccessCodeRegistryKey) as string;
            }
            catch
            {
                return null;
            }
        }
    }
}

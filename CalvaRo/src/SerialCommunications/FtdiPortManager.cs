using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace CalvaRo.SerialCommunications
{
    /// <summary>
    /// The FtdiPortManager deals with detecting all FTDI COM ports present on the computer that is running.
    /// </summary>
    public class FTDIPortManager
    {
        #region Public Methods

        /// <summary>
        /// Automatically detect all attached FTDI ports
        /// </summary>
        /// <returns>List of attached FTDI ports</returns>
        public static List<string> AutoDetectFTDIPorts()
        {
            // An empty list is returned both when no FTDI port is present and when the WMI query
            // fails.
            List<string> ports = new List<string>();

            try
            {
                // WMI matches entities whose caption contains "(COM", which is how serial ports
                // are listed among Plug and Play devices.
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);

                foreach (ManagementObject managementObject in searcher.Get().Cast<ManagementObject>())
                {
                    PropertyDataCollection propertyDataCollection = managementObject.Properties;

                    string manufacturer = propertyDataCollection[ManufacturerProperty].Value?.ToString();
                    // The manufacturer is compared case-insensitively against "FTDI" by
                    // upper-casing it first.
                    if (manufacturer != null && manufacturer.ToUpper().Contains(FTDITag))
                    {
                        string caption = propertyDataCollection[CaptionProperty].Value?.ToString();
                        if (caption != null)
                        {
                            ports.Add(RetrievePortName(caption));
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            return ports;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Retrieve the port name from the given caption
        /// </summary>
        /// <param name="caption">The caption to be retrieved from</param>
        /// <returns>Port name</returns>
        private static string RetrievePortName(string caption)
        {
            // Takes the text between the first '(' and the first ')'; for "USB Serial Port (COM7)"
            // this gives "COM7". A caption with a ')' before the '(' makes Substring throw, and
            // the surrounding catch then returns the ports found so far.
            int startIndex = caption.IndexOf(ComStartChar);
            int endIndex = caption.IndexOf(ComEndChar);
            return caption.Substring(startIndex + 1, endIndex - startIndex - 1);
        }
        #endregion

        #region Private Data Members
        const string CaptionProperty = "Caption";
        const string ManufacturerProperty = "Manufacturer";
        const char ComStartChar = '(';
        const char ComEndChar = ')';
        const string FTDITag = "FTDI";
        #endregion
    }
}

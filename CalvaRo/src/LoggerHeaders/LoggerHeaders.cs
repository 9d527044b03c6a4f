/*
 * Declares enums with explicit values for logger recording status, transient logging mode and
 * profile time period type.
 */
namespace CalvaRo.LoggerHeaders {
    #region Enums
    /// <summary>
    /// Each status takes its own bit, so statuses can be OR-combined and tested with a mask.
    /// </summary>
    public enum RecordingStatus {
        Recording = 0x01,
        Waiting = 0x02,
        Stopped = 0x04,
        Disabled = 0x08,
        PostCollect = 0x10,
        Uploading = 0x20
    }

    public enum TransientLoggingModes {
        Simple = 0x0000,
        ThresholdSlow = 0x0001,
        ROCSlow = 0x0002,
        ThresholdFast = 0x0003,
        ROCFast = 0x0004
    }
    public enum ProfileTimeModePeriodType {
        Permanent = 0,
        Yearly = 1,
        Dates = 2
    }

    #endregion Enums
}

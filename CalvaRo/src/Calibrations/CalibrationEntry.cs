/*
 * Holds one calibration's point values and excitation values in fixed five-element arrays,
 * together with point and decimal counts and a maximum excitation value set by callers.
 */
using static CalvaRo.Common;

namespace CalvaRo.Calibrations
{
    public class CalibrationEntry
    {
        public const int MaxCalibrationPoints = 5;

        public float[] Values { get; private set; }

        public float[] ExcitationValues { get; private set; }

        public float MaxExcitationValue { get; set; }

        public int CalibrationPoints { get; set; }

        public int DecimalPoints { get; set; }

        public CalibrationEntry() : base()
        {
            Values = new float[MaxCalibrationPoints];
            ExcitationValues = new float[MaxCalibrationPoints];
        }
    }
}

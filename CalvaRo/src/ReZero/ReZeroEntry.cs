/*
 * A plain data pair of a 16-bit value and a 16-bit excitation value.
 */
namespace CalvaRo.ReZero;
public class ReZeroEntry
{
    public ushort Value { get; set; }
    public ushort ExcitationValue { get; set; }
}

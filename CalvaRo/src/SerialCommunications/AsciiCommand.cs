/*
 * Names three ASCII serial commands, valued from zero in declaration order.
 */
using System.Management;
using System.IO.Ports;

namespace CalvaRo.SerialCommunications {
    public enum AsciiCommand {
        GDAC = 0,
        GMRG,
        SILO
    }
}

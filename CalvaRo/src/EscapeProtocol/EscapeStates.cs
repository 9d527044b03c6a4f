/*
 * Lists the four escape-protocol parser states; their default values run from 0 to 3.
 */
namespace CalvaRo.EscapeProtocol
{
    public enum EscapeStates
    {
        LookForFirstStart,
        LookForSecondStart,
        LookForData,
        LookForSecondEnd
    }
}

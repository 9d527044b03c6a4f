/*
 * Turns an actuator polarity byte into a display label: 1 gives "Actuator" and every other value
 * "NON Actuator".
 */
namespace CalvaRo.Extensions
{
    public static class ActuatorExtensions
    {
        public static string GetActuatorPolarityName(this byte actuatorPolarity)
        {
            switch (actuatorPolarity)
            {
                case 1:
                    return "Actuator";
                default:
                    return "NON Actuator";
            }
        }

    }
}

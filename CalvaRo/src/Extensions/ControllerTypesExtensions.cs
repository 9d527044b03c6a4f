/*
 * Names a ControllerTypes value by using its integer value as an index into a five-entry table, so
 * only 0–4 are valid.
 */
using CalvaRo.LoggerHeaders;

namespace CalvaRo.Extensions
{
    public static class ControllerTypesExtensions
    {
        public static string GetName(this ControllerTypes controllerType)
        {
            return sLookup[(int)controllerType];
        }

        private static readonly string[] sLookup = { "No Controller", "2 Point no Inputs", "2Point with 1PTX", "2Point with 2PTX 1 Flow", "Full Modulation"};
    }
}

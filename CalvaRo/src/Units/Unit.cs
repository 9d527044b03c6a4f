/*
 * Pairs a display name with an integer unit code, both of which stay settable after construction.
 */
namespace CalvaRo.Units
{
    public class Unit
    {
        public string Name
        {
            get;
            set;
        }
        public int Value
        {
            get;
            set;
        }
        public Unit(string name, int value)
        {
            Name = name;
            Value = value;
        }
    }
}

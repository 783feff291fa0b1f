/*
 * Named axis whose float value is set and read by other code; the constructor sets only the name,
 * so Value starts at 0.
 */
namespace CnControls
{
 public class VirtualAxis
    {
        /// <summary>
        /// The name of the axis
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Sets or returns the value for the axis.
        /// </summary>
        public float Value { get; set; }
        /// <summary>
        /// Creates a new virtual axis with a name.
        /// </summary>
        /// <param name="name"></param>
        public VirtualAxis(string name)
        {
            Name = name;
        }
    }
}

using System;

namespace Keysight.Ccl.Api.UI
{
    /// <summary>
    /// Gives the SCPI name of an enumeration value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ScpiNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScpiNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The SCPI name.</param>
        public ScpiNameAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets the SCPI name.
        /// </summary>
        public string Name { get; private set; }
    }
}

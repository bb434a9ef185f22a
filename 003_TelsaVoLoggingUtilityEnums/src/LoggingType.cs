/*
 * Log kinds numbered from zero, each tagged with a Description attribute holding its display
 * label.
 */
using System.ComponentModel;

namespace TelsaVo.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [Description("EMPTY")]
        Empty = 0,

        [Description("DEBUG")]
        Debug = 1,

        [Description("ERROR")]
        Error = 2,
        
        /// <summary>
        /// This label contains a space, so it does not match the member name.
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError = 3,
        
        [Description("HARD ERROR")]
        HardError= 4,
    }
}

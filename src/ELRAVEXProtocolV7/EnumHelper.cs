/*
 * Turns an enum value into display text, preferring its Description attribute.
 */
using System;
using System.ComponentModel;

namespace ELRAVEXProtocolV7
{
    public static class EnumHelper
    {
        /// <summary>
        /// The member's Description text, else its name.
        /// </summary>
        public static string GetNameOfEnum(Enum value)
        {
            // A combined flags value such as StatusSD 3 matches no field, so GetField gives null
            // and the ToString names come back.
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }
}

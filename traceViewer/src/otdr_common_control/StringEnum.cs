/*
 * Extension methods that turn an enum value into the text of its DescriptionAttribute, falling
 * back to the member name when the attribute is absent.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace otdr_common_control
{
    public static class StringEnum
    {
        public static string GetDescription<T>(this object enumerationValue) where T : struct
        {
            Type type = enumerationValue.GetType();

            // Anything that is not an enum is rejected before any reflection runs.
            if (!type.IsEnum)
            {
                throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
            }

            // An undefined value prints as a number and a flags combination as a comma list such
            // as "A, B"; neither names a member, so both fall through to ToString.
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());

            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] _Attribs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (_Attribs != null && _Attribs.Length > 0)
                {
                    return ((DescriptionAttribute)_Attribs[0]).Description;
                }
            }

            return enumerationValue.ToString();
        }
        public static string ToDescription(this Enum value)
        {
            // ToDescription does the same lookup through GetField, and a null field covers values
            // that are not one named member.
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return value.ToString();
            }

            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}

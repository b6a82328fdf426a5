/*
 * Attaches a string to an enum member through the StringValue attribute and reads it back.
 * GetStringValue finds the member's field by name through reflection and returns the first
 * attribute's Value, or null when the member has no such attribute.
 */
using System;

namespace dalreRo
{
    public static class StringEnum
    {
        public static string GetStringValue(Enum value)
        {
            string output = null;
            Type type = value.GetType();

            System.Reflection.FieldInfo fieldInfo = type.GetField(value.ToString());
            var attributes = fieldInfo.GetCustomAttributes(typeof(StringValue), false) as StringValue[];
            if (attributes.Length > 0)
            {
                output = attributes[0].Value;
            }
            return output;
        }
    }
      

    internal class StringValue : System.Attribute
    {
        private string _value;

        public StringValue(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }
}

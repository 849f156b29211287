/*
 * Markup extension that hands XAML the members of an enum type, so a combo box can list them
 * without writing the values out in markup. ProvideValue returns either the enum values themselves
 * or their display strings, taking a member's DescriptionAttribute text where it has one. A
 * nullable enum type yields one extra leading entry ahead of the members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IxleTec
{
    /// <summary>
    /// need this to show EazEditorDesigner different enums in combobox
    /// directly from code without defining them in xaml file
    /// </summary>
    public class EnumListExtension : System.Windows.Markup.MarkupExtension
    {
        private Type _enumType;
        private bool _asString;
        public EnumListExtension(Type enumType) : base()
        {
            EnumType = enumType;
        }

        public EnumListExtension() { }
        public Type EnumType
        {
            get { return _enumType; }
            set
            {
                // Setting the same type again does nothing; null is accepted here and only
                // rejected later by ProvideValue.
                if (value != _enumType)
                {
                    if (null != value)
                    {
                        // For a nullable type the check runs on the underlying type, so a nullable
                        // enum passes.
                        Type enumType = Nullable.GetUnderlyingType(value) ?? value;
                        if (enumType.IsEnum == false)
                            throw new ArgumentException("Type must be for an Enum.");
                    }
                    _enumType = value;
                }
            }
        }

        public bool AsString
        {
            get { return _asString; }
            set { _asString = value; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_enumType == null)
                throw new InvalidOperationException("The EnumType must be specified");

            Type actualEnumType = Nullable.GetUnderlyingType(_enumType) ?? _enumType;
            Array enumValues = Enum.GetValues(actualEnumType);

            if (!_asString)
            {
                if (actualEnumType == _enumType)
                    return enumValues;

                // Nullable enum: an array one longer with the values copied from index 1, leaving
                // index 0 at the type's default, so TArrowPos? gives Left, Left, Right, FullArea.
                Array tempArray = Array.CreateInstance(actualEnumType, enumValues.Length + 1);
                enumValues.CopyTo(tempArray, 1);
                return tempArray;
            }
            else
            {
                List<string> strArray = new List<string>();
                // The string list starts with a null entry for a nullable type.
                if (actualEnumType != _enumType)
                    strArray.Add(null);
                foreach (Object val in Enum.GetValues(actualEnumType))
                {
                    string nm = val.ToString();
                    // The member's public field carries any Description; without one the name
                    // itself is used, so TArrowPos gives Left, Right, FullArea.
                    object[] attrib = actualEnumType.GetField(nm).GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (attrib != null && attrib.Length > 0)
                        nm = ((DescriptionAttribute)(attrib[0])).Description;
                    strArray.Add(nm);
                }
                return strArray.ToArray();
            }
        }
    }
}

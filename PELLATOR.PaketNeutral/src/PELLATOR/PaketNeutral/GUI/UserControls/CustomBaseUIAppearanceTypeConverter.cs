/*
 * Lets a property grid show an appearance object as an expandable entry whose collapsed text sums
 * up its back colour, border colour and border thickness.
 */
using System;

namespace PELLATOR.PaketNeutral.GUI.UserControls
{
    public class CustomBaseUIAppearanceTypeConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                CustomBaseUIAppearance ca = value as CustomBaseUIAppearance;
                if (ca != null)
                {
                    return string.Format("Back {0}; Border {1}; Thickness [{2}]",
                                          new object[] { ca.BackColor.ToString(), ca.BorderColor.ToString(), ca.BorderThicness.ToString() });
                }
            }
            // Other target types, and values that are not a CustomBaseUIAppearance (null
            // included), get the expandable converter's default conversion.
            return base.ConvertTo(context, culture, value, destinationType);
             
        }
    }
}

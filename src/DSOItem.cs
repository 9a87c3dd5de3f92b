/*
 * Describes one oscilloscope channel: its buffer offset, display label, fixed range, codomain,
 * integer flag and normalisation rule, all filled in by the constructor. RetrieveMin and
 * RetrieveMax turn the rule into the channel's bounds, reading AMax, HzMax or VMax from the given
 * Motor, or using the stored min and max when the rule is NONE.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MCUMotorStudio
{
    public class DSOItem : DependencyObject
    {
        /// <summary>
        /// type of the item/channel
        /// </summary>
        public string type{ get; set; }

        /// <summary>
        /// The offset in the DSO buffer where this item is stored.
        /// </summary>
        public int offset { get; set; }

        /// <summary>
        /// minimum range value of item/channel
        /// </summary>
        public double min { get; set; }

        /// <summary>
        /// maximum range value of item/channel
        /// </summary>
        public double max { get; set; }

        /// <summary>
        /// Passed as 32767 for most channels and equal to max for the integer ones; nothing in this
        /// class reads it.
        /// </summary>
        public double codomain { get; set; }
        public bool is_integer { get; set; }
        public NormalisationRule NormalisationRule { get; set; }

        public DSOItem( int _offset, string _type, double _min, double _max, double _codomain, bool _is_integer, NormalisationRule _NormalisationRule)
        {
            type = _type;
            offset = _offset;
            min = _min;
            max = _max;
            codomain = _codomain;
            is_integer = _is_integer;
            NormalisationRule = _NormalisationRule;
        }
        /// <summary>
        /// Under NONE the stored min is returned; the symmetric rules negate the motor limit, so an
        /// AMax of 10 gives -10. Any other rule value throws.
        /// </summary>
        public double RetrieveMin(Motor m)
        {
            if (NormalisationRule == NormalisationRule.NONE)
                return min;
            else if (NormalisationRule == NormalisationRule.MINUS_AMAX_TO_AMAX)
                return -m.AMax;
            else if (NormalisationRule == NormalisationRule.MINUS_HZMAX_TO_HZMAX)
                return -m.HzMax;
            else if (NormalisationRule == NormalisationRule.MINUS_VMAX_2_TO_VMAX_2)
                return -m.VMax / 2;
            else if (NormalisationRule == NormalisationRule.ZERO_TO_V_MAX)
                return 0;
            else
                throw new Exception("This normalisation rule is unknown.");
        }
        /// <summary>
        /// Mirrors RetrieveMin; ZERO_TO_V_MAX returns the full VMax here against a minimum of 0, so
        /// a VMax of 24 gives the range 0 to 24.
        /// </summary>
        public double RetrieveMax(Motor m)
        {
            if (NormalisationRule == NormalisationRule.NONE)
                return max;
            else if (NormalisationRule == NormalisationRule.MINUS_AMAX_TO_AMAX)
                return m.AMax;
            else if (NormalisationRule == NormalisationRule.MINUS_HZMAX_TO_HZMAX)
                return m.HzMax;
            else if (NormalisationRule == NormalisationRule.MINUS_VMAX_2_TO_VMAX_2)
                return m.VMax / 2;
            else if (NormalisationRule == NormalisationRule.ZERO_TO_V_MAX)
                return m.VMax;
            else
                throw new Exception("This normalisation rule is unknown.");
        }
    }
}

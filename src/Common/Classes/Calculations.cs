using System;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// Contact lens calculations.
    /// </summary>
    public class Calculations
    {
        /// <summary>
        /// The contact lens axis: a plus cylinder turns the axis by 90 degrees, and the result is
        /// rounded to the nearest 10 degrees (halfway up) and wrapped into 10..180.
        /// </summary>
        public int CalculateAxis(Statics.Eyes eye, double cylinder, int axis)
        {
            if (cylinder > 0)
                axis += 90;
            int rounded = (int)Math.Floor((axis + 5) / 10.0) * 10;
            return ((rounded - 10) % 180 + 180) % 180 + 10;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This is the class file for the DTGBarGraph control. 
    /// Name        : DTGBarGraph
    /// Description : This class is used for displaying (plotting) given value in the form of bargraph
    /// </summary>
    /// Static members : None
    /// Non-Static members :
    /// Description : A Group Box
    ///             : A Picture Box
    ///             : A Enum Display Mode
    ///             : A Labeltextunit

    public sealed partial class DTGBarGraph : System.Windows.Forms.UserControl, IRegUnregister
    {
        #region Enum Declarations
        /// <summary>
        /// This enum declaration is used to hold the Displaymode as Needle or beam.
        /// </summary>
        public enum EnumDisplayMode
        {
            /// <summary>
            /// This enum declaration is used to hold the Displaymode as beam.
            /// </summary>
            DisplayAsBeam,

            /// <summary>
            /// This enum declaration is used to hold the Displaymode as needle.
            /// </summary>
            DisplayAsNeedle
        }
        /// <summary>
        /// This enum declaration is used to hold the position of Zero border as Min, Zero and Max.
        /// </summary>
        /// 
        public enum EnumZeroPoint
        {
            /// <summary>
            /// This enum declaration is used to hold the zero border position as Min.
            /// </summary>
            ZeroOnMinValue,

            /// <summary>
            /// This enum declaration is used to hold the zero border position as Zero.
            /// </summary>
            ZeroOnZeroValue,

            /// <summary>
            /// This enum declaration is used to hold the zero border position as Max.
            /// </summary>
            ZeroOnMaxValue
        }
        #endregion
    }
}

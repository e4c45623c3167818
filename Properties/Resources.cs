/*
 * Loads PNG images embedded in the assembly and exposes each as a static Bitmap property. Each
 * getter passes its own name to getImage, which builds the full manifest resource name and wraps
 * the resource stream in a Bitmap. Every property read opens a new stream and builds a new Bitmap,
 * so the caller owns each image it gets.
 */
using System.Drawing;

namespace Q_Wiz_04.Properties
{
    /// <summary>
    /// The pictures embedded from Resources/Images; each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The manifest stream stays readable while the program runs, as the bitmap needs.
        /// </summary>
        private static Bitmap getImage(string name)
        {
            // For example, "QA_8DO_533" becomes "Q_Wiz_04.Resources.Images.QA_8DO_533.png". If no
            // resource has that name, the stream is null and the Bitmap constructor throws.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Q_Wiz_04.Resources.Images." + name + ".png"));
        }

        /// <summary>
        /// The string must match the embedded file name exactly, since it is the only link to the
        /// image.
        /// </summary>
        internal static Bitmap QA_12DI_4DO_536 => getImage("QA_12DI_4DO_536");
        internal static Bitmap QA_8DO_533 => getImage("QA_8DO_533");
        internal static Bitmap QA_OMNI_542 => getImage("QA_OMNI_542");
        internal static Bitmap QA_POWER_M_545 => getImage("QA_POWER_M_545");
        internal static Bitmap QA_TEMP_551 => getImage("QA_TEMP_551");
        internal static Bitmap QA_VI_554 => getImage("QA_VI_554");
        internal static Bitmap QE_8DI_503 => getImage("QE_8DI_503");
        internal static Bitmap QE_CURRENT_485_521 => getImage("QE_CURRENT_485_521");
        internal static Bitmap QE_POWER_M_524 => getImage("QE_POWER_M_524");
        internal static Bitmap QE_POWER_T_707 => getImage("QE_POWER_T_707");
        internal static Bitmap QI_300_V_485_869 => getImage("QI_300_V_485_869");
        internal static Bitmap QI_50_DO_485_854 => getImage("QI_50_DO_485_854");
        internal static Bitmap QI_50_V_485_577 => getImage("QI_50_V_485_577");
        internal static Bitmap QI_POWER_485_100_599 => getImage("QI_POWER_485_100_599");
        internal static Bitmap QI_POWER_485_300_605 => getImage("QI_POWER_485_300_605");
        internal static Bitmap QI_POWER_485_300_LV_609 => getImage("QI_POWER_485_300_LV_609");
        internal static Bitmap QI_POWER_485_592 => getImage("QI_POWER_485_592");
        internal static Bitmap QI_POWER_485_LV_596 => getImage("QI_POWER_485_LV_596");
    }
}

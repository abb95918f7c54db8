/*
 * Loads tooth pictures that are compiled into the assembly as embedded PNG resources. Every
 * property is a thin getter that passes its own name to GetImage, which adds the prefix
 * ToothControl.Resources. and the suffix .png, then decodes the stream into a new Bitmap.
 * Properties come in pairs for each number, the plain name followed by its _vang twin: 32 NL pairs
 * and 20 TE pairs, 104 getters in all. Nothing is cached or loaded ahead of time, so calls need no
 * particular order and each read does its own lookup and decode.
 */
using System.Drawing;
namespace ToothControl.Properties
{
    /// <summary>
    /// Tooth images: NLnn permanent teeth, TEnn baby teeth, _vang selected (yellow).
    /// Each is read from the embedded Resources\NAME.png, a blank placeholder for the missing art.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Turns name into a manifest resource key and decodes it; for "TE07_vang" the key is
        /// ToothControl.Resources.TE07_vang.png. Embedded-file keys are normally built from the
        /// default namespace, the folder and the file name, so renaming any of them breaks the
        /// match. The lookup is case-sensitive.
        /// </summary>
        private static Bitmap GetImage(string name)
        {
            // GetManifestResourceStream returns null when no resource has that key, and the Bitmap
            // constructor then throws, so a wrong name surfaces as an exception on the property
            // read rather than as an empty image. A Bitmap built from a stream may read from it
            // for its whole life, so the stream stays with the Bitmap.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ToothControl.Resources." + name + ".png"));
        }

        /// <summary>
        /// Each read builds a new Bitmap, so two reads of NL01 give two separate objects. Compare
        /// these images by pixels, not by reference, and dispose of any copy that is no longer
        /// shown.
        /// </summary>
        internal static Bitmap NL01 { get { return GetImage("NL01"); } }
        /// <summary>
        /// This getter differs from its partner only by the suffix on the key: NL01_vang reads
        /// ToothControl.Resources.NL01_vang.png.
        /// </summary>
        internal static Bitmap NL01_vang { get { return GetImage("NL01_vang"); } }
        internal static Bitmap NL02 { get { return GetImage("NL02"); } }
        internal static Bitmap NL02_vang { get { return GetImage("NL02_vang"); } }
        internal static Bitmap NL03 { get { return GetImage("NL03"); } }
        internal static Bitmap NL03_vang { get { return GetImage("NL03_vang"); } }
        internal static Bitmap NL04 { get { return GetImage("NL04"); } }
        internal static Bitmap NL04_vang { get { return GetImage("NL04_vang"); } }
        internal static Bitmap NL05 { get { return GetImage("NL05"); } }
        internal static Bitmap NL05_vang { get { return GetImage("NL05_vang"); } }
        internal static Bitmap NL06 { get { return GetImage("NL06"); } }
        internal static Bitmap NL06_vang { get { return GetImage("NL06_vang"); } }
        internal static Bitmap NL07 { get { return GetImage("NL07"); } }
        internal static Bitmap NL07_vang { get { return GetImage("NL07_vang"); } }
        internal static Bitmap NL08 { get { return GetImage("NL08"); } }
        internal static Bitmap NL08_vang { get { return GetImage("NL08_vang"); } }
        internal static Bitmap NL09 { get { return GetImage("NL09"); } }
        internal static Bitmap NL09_vang { get { return GetImage("NL09_vang"); } }
        /// <summary>
        /// Numbers always have two digits, with a leading zero below 10, so any name built from
        /// "NL" plus a number must be padded: 9 becomes NL09, never NL9.
        /// </summary>
        internal static Bitmap NL10 { get { return GetImage("NL10"); } }
        internal static Bitmap NL10_vang { get { return GetImage("NL10_vang"); } }
        internal static Bitmap NL11 { get { return GetImage("NL11"); } }
        internal static Bitmap NL11_vang { get { return GetImage("NL11_vang"); } }
        internal static Bitmap NL12 { get { return GetImage("NL12"); } }
        internal static Bitmap NL12_vang { get { return GetImage("NL12_vang"); } }
        internal static Bitmap NL13 { get { return GetImage("NL13"); } }
        internal static Bitmap NL13_vang { get { return GetImage("NL13_vang"); } }
        internal static Bitmap NL14 { get { return GetImage("NL14"); } }
        internal static Bitmap NL14_vang { get { return GetImage("NL14_vang"); } }
        internal static Bitmap NL15 { get { return GetImage("NL15"); } }
        internal static Bitmap NL15_vang { get { return GetImage("NL15_vang"); } }
        internal static Bitmap NL16 { get { return GetImage("NL16"); } }
        internal static Bitmap NL16_vang { get { return GetImage("NL16_vang"); } }
        internal static Bitmap NL17 { get { return GetImage("NL17"); } }
        internal static Bitmap NL17_vang { get { return GetImage("NL17_vang"); } }
        internal static Bitmap NL18 { get { return GetImage("NL18"); } }
        internal static Bitmap NL18_vang { get { return GetImage("NL18_vang"); } }
        internal static Bitmap NL19 { get { return GetImage("NL19"); } }
        internal static Bitmap NL19_vang { get { return GetImage("NL19_vang"); } }
        internal static Bitmap NL20 { get { return GetImage("NL20"); } }
        internal static Bitmap NL20_vang { get { return GetImage("NL20_vang"); } }
        internal static Bitmap NL21 { get { return GetImage("NL21"); } }
        internal static Bitmap NL21_vang { get { return GetImage("NL21_vang"); } }
        /// <summary>
        /// Loading happens only inside each getter, so a resource left out of the build fails only
        /// the properties that name it, at the moment they are read, and the class itself still
        /// loads.
        /// </summary>
        internal static Bitmap NL22 { get { return GetImage("NL22"); } }
        internal static Bitmap NL22_vang { get { return GetImage("NL22_vang"); } }
        internal static Bitmap NL23 { get { return GetImage("NL23"); } }
        internal static Bitmap NL23_vang { get { return GetImage("NL23_vang"); } }
        internal static Bitmap NL24 { get { return GetImage("NL24"); } }
        internal static Bitmap NL24_vang { get { return GetImage("NL24_vang"); } }
        internal static Bitmap NL25 { get { return GetImage("NL25"); } }
        internal static Bitmap NL25_vang { get { return GetImage("NL25_vang"); } }
        internal static Bitmap NL26 { get { return GetImage("NL26"); } }
        internal static Bitmap NL26_vang { get { return GetImage("NL26_vang"); } }
        internal static Bitmap NL27 { get { return GetImage("NL27"); } }
        internal static Bitmap NL27_vang { get { return GetImage("NL27_vang"); } }
        internal static Bitmap NL28 { get { return GetImage("NL28"); } }
        internal static Bitmap NL28_vang { get { return GetImage("NL28_vang"); } }
        internal static Bitmap NL29 { get { return GetImage("NL29"); } }
        internal static Bitmap NL29_vang { get { return GetImage("NL29_vang"); } }
        internal static Bitmap NL30 { get { return GetImage("NL30"); } }
        internal static Bitmap NL30_vang { get { return GetImage("NL30_vang"); } }
        internal static Bitmap NL31 { get { return GetImage("NL31"); } }
        internal static Bitmap NL31_vang { get { return GetImage("NL31_vang"); } }
        /// <summary>
        /// NL32 and NL32_vang close the NL series; no NL getter exists above 32 or below 01, which
        /// matches the 1 to 32 range that the example and the tests use for IsTooth 1.
        /// </summary>
        internal static Bitmap NL32 { get { return GetImage("NL32"); } }
        internal static Bitmap NL32_vang { get { return GetImage("NL32_vang"); } }
        /// <summary>
        /// The TE series starts again at 01 and runs to 20 with the same pairing and padding as NL,
        /// so TE05 and NL05 are separate images.
        /// </summary>
        internal static Bitmap TE01 { get { return GetImage("TE01"); } }
        internal static Bitmap TE01_vang { get { return GetImage("TE01_vang"); } }
        internal static Bitmap TE02 { get { return GetImage("TE02"); } }
        internal static Bitmap TE02_vang { get { return GetImage("TE02_vang"); } }
        internal static Bitmap TE03 { get { return GetImage("TE03"); } }
        internal static Bitmap TE03_vang { get { return GetImage("TE03_vang"); } }
        internal static Bitmap TE04 { get { return GetImage("TE04"); } }
        internal static Bitmap TE04_vang { get { return GetImage("TE04_vang"); } }
        internal static Bitmap TE05 { get { return GetImage("TE05"); } }
        internal static Bitmap TE05_vang { get { return GetImage("TE05_vang"); } }
        internal static Bitmap TE06 { get { return GetImage("TE06"); } }
        internal static Bitmap TE06_vang { get { return GetImage("TE06_vang"); } }
        internal static Bitmap TE07 { get { return GetImage("TE07"); } }
        internal static Bitmap TE07_vang { get { return GetImage("TE07_vang"); } }
        internal static Bitmap TE08 { get { return GetImage("TE08"); } }
        internal static Bitmap TE08_vang { get { return GetImage("TE08_vang"); } }
        internal static Bitmap TE09 { get { return GetImage("TE09"); } }
        internal static Bitmap TE09_vang { get { return GetImage("TE09_vang"); } }
        internal static Bitmap TE10 { get { return GetImage("TE10"); } }
        internal static Bitmap TE10_vang { get { return GetImage("TE10_vang"); } }
        internal static Bitmap TE11 { get { return GetImage("TE11"); } }
        internal static Bitmap TE11_vang { get { return GetImage("TE11_vang"); } }
        internal static Bitmap TE12 { get { return GetImage("TE12"); } }
        internal static Bitmap TE12_vang { get { return GetImage("TE12_vang"); } }
        internal static Bitmap TE13 { get { return GetImage("TE13"); } }
        internal static Bitmap TE13_vang { get { return GetImage("TE13_vang"); } }
        internal static Bitmap TE14 { get { return GetImage("TE14"); } }
        internal static Bitmap TE14_vang { get { return GetImage("TE14_vang"); } }
        internal static Bitmap TE15 { get { return GetImage("TE15"); } }
        internal static Bitmap TE15_vang { get { return GetImage("TE15_vang"); } }
        internal static Bitmap TE16 { get { return GetImage("TE16"); } }
        internal static Bitmap TE16_vang { get { return GetImage("TE16_vang"); } }
        internal static Bitmap TE17 { get { return GetImage("TE17"); } }
        internal static Bitmap TE17_vang { get { return GetImage("TE17_vang"); } }
        internal static Bitmap TE18 { get { return GetImage("TE18"); } }
        internal static Bitmap TE18_vang { get { return GetImage("TE18_vang"); } }
        internal static Bitmap TE19 { get { return GetImage("TE19"); } }
        internal static Bitmap TE19_vang { get { return GetImage("TE19_vang"); } }
        /// <summary>
        /// TE20 is the last getter. A baby tooth numbered above 20 has no image here, and
        /// GetImage("TE21") would throw once the stream comes back null.
        /// </summary>
        internal static Bitmap TE20 { get { return GetImage("TE20"); } }
        internal static Bitmap TE20_vang { get { return GetImage("TE20_vang"); } }
    }
}

/*
 * Exposes named bitmap properties; each one returns a new 1 by 1 pixel bitmap from Blank.
 */
using System.Drawing;

namespace GALBERIX.Properties
{
    // Stands in for the designer's resource class; the art is not in the tree, so each bitmap is a blank placeholder.
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap on each read: two reads never share an object, so a caller may dispose its
        /// copy without harming later reads, and each undisposed copy holds a GDI+ handle until
        /// collected.
        /// </summary>
        static Bitmap Blank { get { return new Bitmap(1, 1); } }
        internal static Bitmap HSSDPDF { get { return Blank; } }
        internal static Bitmap HSSD { get { return Blank; } }
        internal static Bitmap ISDDataTable1 { get { return Blank; } }
        internal static Bitmap ISDDataTable2 { get { return Blank; } }
        internal static Bitmap ISDDataTable3 { get { return Blank; } }
        internal static Bitmap ISDDataTable4 { get { return Blank; } }
        internal static Bitmap ISDDataTable5 { get { return Blank; } }
        internal static Bitmap ISDDataTable6 { get { return Blank; } }
        internal static Bitmap ISDDataTable7 { get { return Blank; } }
        internal static Bitmap Length_of_Need_Appendix { get { return Blank; } }
        internal static Bitmap TieInExisting { get { return Blank; } }
        internal static Bitmap UndercrossingwithData { get { return Blank; } }
        internal static Bitmap Undercrossing { get { return Blank; } }
        internal static Bitmap reportShow { get { return Blank; } }
        internal static Bitmap _optional { get { return Blank; } }
        internal static Bitmap btnreport { get { return Blank; } }
    }
}

using System.Drawing;

namespace SimProc11.Properties
{
    // Stand-in for the missing art of the editor's buttons: each image is a blank placeholder bitmap.
    internal class Resources
    {
        /// <summary>
        /// Each property read builds a new 32x32 bitmap, so repeated reads never share an image and
        /// the caller owns each one.
        /// </summary>
        internal static Bitmap delete_32_grey { get { return new Bitmap(32, 32); } }
        internal static Bitmap confirm_32_grey { get { return new Bitmap(32, 32); } }
        internal static Bitmap _992514 { get { return new Bitmap(32, 32); } }
        internal static Bitmap _992482 { get { return new Bitmap(32, 32); } }
        internal static Bitmap File_New_icon_32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap Save_icon { get { return new Bitmap(32, 32); } }
        internal static Bitmap Folder_Open_icon__1_ { get { return new Bitmap(32, 32); } }
    }
}

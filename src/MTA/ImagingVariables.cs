using System;
using System.Drawing;
using System.IO;

namespace MTA
{
    // The forms' images, each kept as the Base64 text of a GIF and turned into an Image by
    // StringImage. The original pictures are not in the tree: every field holds the same blank
    // 16x16 placeholder.
    public class ImagingVariables
    {
        private const string BlankGif = "R0lGODlhEAAQAPAAAPDw8AAAACH5BAAAAAAALAAAAAAQABAAAAIOhI+py+0Po5y02ouzPgUAOw==";

        public string SchGif = BlankGif;
        public string SchGif1 = BlankGif;
        public string SchGif3 = BlankGif;
        public string SchGif4 = BlankGif;
        public string SchGif5 = BlankGif;
        public string SchGif6 = BlankGif;
        public string SchGif8 = BlankGif;
        public string gifAssignFrom = BlankGif;
        public string gifFind = BlankGif;

        public Image StringImage(string data)
        {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }
    }
}

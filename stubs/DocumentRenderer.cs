// Stand-in for the document renderer the export needs, which is not to be had: for each document
// it writes a blank page image of the asked format, and for the _And_Text kinds the document's
// text beside it where the document is plain text. It renders nothing of the document itself.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using App;

namespace Rendering
{
    public static class DocumentRenderer
    {
        /// <summary>
        /// Writes the outputs of one document into folder and gives their paths.
        /// </summary>
        public static List<string> Export(string document, ExportType type, string folder)
        {
            string name = Path.Combine(folder, Path.GetFileNameWithoutExtension(document));
            List<string> written = new List<string>();
            if (type == ExportType.Image_SVG)
            {
                File.WriteAllText(name + ".svg", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"595\" height=\"842\"><rect width=\"100%\" height=\"100%\" fill=\"white\"/></svg>");
                written.Add(name + ".svg");
            }
            else
            {
                bool jpeg = type.IsOneOf(ExportType.Image_JPEG, ExportType.Image_JPEG_And_Text);
                string image = name + (jpeg ? ".jpg" : ".png");
                using (Bitmap page = new Bitmap(595, 842))
                {
                    using (Graphics graphics = Graphics.FromImage(page))
                    {
                        graphics.Clear(Color.White);
                    }
                    page.Save(image, jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
                }
                written.Add(image);
            }
            if (type.IsOneOf(ExportType.Image_And_Text, ExportType.Image_JPEG_And_Text, ExportType.Image_PNG_And_Text) && Helpers.InterrogateHelper.GetSelectedFileType(document) == DocumentInfo.TXT)
            {
                File.WriteAllText(name + ".txt", File.ReadAllText(document));
                written.Add(name + ".txt");
            }
            return written;
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Base of every operations class: it carries the last error, which is never null (ErrorNumber
    /// 0 means nothing to report), and a few helpers shared by the applications.
    /// </summary>
    public class AppGeneralOperations {
        public AppError error;
        public AppGeneralOperations() {
            this.error = new AppError();
        }
        public AppError Error {
            get {
                return this.error;
            }
        }
        /// <summary>
        /// True when the text is a whole number that Convert.ToInt64 accepts; null or any other
        /// text gives false.
        /// </summary>
        public static bool IsLong(string value) {
            long tmpValue;
            return value != null && long.TryParse(value, out tmpValue);
        }
        /// <summary>
        /// Returns a new image of the given percentage of the source's size; the source is left as
        /// it is.
        /// </summary>
        public static Image ScaleByPercent(Image image, int percent) {
            int tmpWidth = Math.Max(1, image.Width * percent / 100);
            int tmpHeight = Math.Max(1, image.Height * percent / 100);
            Bitmap tmpBitmap = new Bitmap(tmpWidth, tmpHeight);
            using (Graphics tmpGraphics = Graphics.FromImage(tmpBitmap)) {
                tmpGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                tmpGraphics.DrawImage(image, new Rectangle(0, 0, tmpWidth, tmpHeight),
                    new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            }
            return tmpBitmap;
        }
    }
}

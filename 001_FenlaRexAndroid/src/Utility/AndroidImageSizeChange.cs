/*
 * Android side of ImageSizeChange: it reads image bytes with BitmapFactory, either to report their
 * size or to rescale them and re-encode them as JPEG.
 */
using System.IO;
using Android.Graphics;
using FenlaRex.PCL;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// ImageSizeChange の Android 実装（BitmapFactory で読み、縮小して JPEG にする）
    /// </summary>
    public class AndroidImageSizeChange : ImageSizeChange
    {
        /// <summary>
        /// ImageSizeChange.Instance() がこのクラスを返すようにする（起動時に一度）
        /// </summary>
        public static void Init()
        {
            Create<AndroidImageSizeChange>();
        }

        public override int GetImageWidth(byte[] image)
        {
            // Each call decodes the whole image just to read one dimension.
            return BitmapFactory.DecodeByteArray(image, 0, image.Length).Width;
        }

        public override int GetImageHeight(byte[] image)
        {
            return BitmapFactory.DecodeByteArray(image, 0, image.Length).Height;
        }

        public override byte[] ChangeSize(byte[] image, int width, int height, double size, double quality)
        {
            Bitmap bitmap = BitmapFactory.DecodeByteArray(image, 0, image.Length);
            // Scales the width and height passed in, not those of the decoded bitmap, and
            // truncates the result: 4000×3000 with size 0.25 gives 1000×750.
            Bitmap scaled = Bitmap.CreateScaledBitmap(bitmap, (int)(width * size), (int)(height * size), true);
            using (var stream = new MemoryStream())
            {
                // quality is a fraction from 0 to 1, so 0.8 becomes JPEG quality 80.
                scaled.Compress(Bitmap.CompressFormat.Jpeg, (int)(quality * 100), stream);
                return stream.ToArray();
            }
        }
    }
}

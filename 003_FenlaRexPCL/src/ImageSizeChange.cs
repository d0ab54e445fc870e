using System;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 画像サイズの取得と縮小（プラットフォーム側で実装する）
    /// </summary>
    public abstract class ImageSizeChange
    {
        /// <summary>
        /// Instance() returns null until a subclass calls Create&lt;T&gt;.
        /// </summary>
        private static ImageSizeChange _instance = null;

        /// <summary>
        /// Only the first call creates the instance; later calls do nothing.
        /// </summary>
        protected static void Create<T>() where T : ImageSizeChange
        {
            if (_instance == null)
            {
                _instance = Activator.CreateInstance<T>();
            }
        }

        protected ImageSizeChange()
        {
        }

        public static ImageSizeChange Instance()
        {
            return _instance;
        }

        public abstract int GetImageWidth(byte[] image);

        public abstract int GetImageHeight(byte[] image);

        /// <summary>
        /// size は縮小率、quality はJPEG品質（0～1）
        /// </summary>
        public abstract byte[] ChangeSize(byte[] image, int width, int height, double size, double quality);
    }
}

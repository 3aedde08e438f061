/*
 * Renders text as a QR code bitmap of the requested pixel size through ZXing's BarcodeWriter,
 * encoding the text as UTF-8 with a margin of 1. The caller owns the returned Bitmap and disposes
 * it.
 */
using System.Drawing;
using ZXing;
using ZXing.QrCode;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 二维码辅助类（ZXing.Net）
    /// </summary>
    public static class ZXingHelper
    {
        /// <summary>
        /// 生成指定大小的二维码图片
        /// </summary>
        public static Bitmap CreateQR(string text, int width, int height)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = width, Height = height, Margin = 1, CharacterSet = "UTF-8" }
            };
            return writer.Write(text);
        }
    }
}

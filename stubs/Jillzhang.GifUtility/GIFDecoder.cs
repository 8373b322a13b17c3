// Stand-in for the GIF decoder the view models call (GIFDecoder.Decode, GifImage, GifFrame): hands
// on to WPF's GifBitmapDecoder, reading the whole stream at once so that the caller may close it.
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jillzhang.GifUtility
{
    public static class GIFDecoder
    {
        public static GifImage Decode(Stream stream)
        {
            GifBitmapDecoder decoder = new GifBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            GifImage image = new GifImage();
            foreach (BitmapFrame frame in decoder.Frames)
            {
                image.Frames.Add(new GifFrame { Image = frame });
            }
            if (image.Frames.Count > 0)
            {
                image.Width = decoder.Frames[0].PixelWidth;
                image.Height = decoder.Frames[0].PixelHeight;
            }
            return image;
        }
    }

    public class GifImage
    {
        private readonly List<GifFrame> frames = new List<GifFrame>();

        public double Width { get; internal set; }

        public double Height { get; internal set; }

        public List<GifFrame> Frames
        {
            get { return frames; }
        }
    }

    public class GifFrame
    {
        public ImageSource Image { get; internal set; }
    }
}

/*
 * Resizes photos into new 24-bit bitmaps, can stamp a text or image watermark on them, and encodes
 * results as JPEG. Each public sizing method only works out a scale factor, a drawn size and an
 * offset, then hands them to ResizedBitmap. ResizedBitmap draws the whole source onto a white
 * canvas of the final size and applies the watermark described by the ArrayList, which every
 * sizing method passes through unchanged. DrawWtermark applies the same watermark to an image
 * without resizing it. The SaveImage overloads look up the JPEG encoder through GetEncoderInfo and
 * write either to a file or to a memory stream.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace PriraRio.Resizer
{
    /// <summary>
    /// Holds only static members and keeps no state; callers own every Image, Bitmap or Stream it
    /// returns and must dispose them.
    /// </summary>
    class ImageUtility
    {
        /// <summary>
        /// Only Crop uses this. Top and Bottom matter when the scaled photo is too tall, Left and
        /// Right when it is too wide; Center, or an anchor for the other axis, centres the
        /// overflow.
        /// </summary>
        public enum AnchorPosition
        {
            Top,
            Center,
            Bottom,
            Left,
            Right
        }
        /// <summary>
        /// Picks which side ConstrainProportions matches to Size; any value other than Width is
        /// treated as Height.
        /// </summary>
        public enum Dimensions
        {
            Width,
            Height
        }

        #region save image

        /// <summary>
        /// Writes the image as JPEG with quality q and returns false instead of throwing when Save
        /// fails. q goes straight to the encoder's quality setting, which works on a 0 to 100
        /// scale.
        /// </summary>
        public static bool SaveImage(Image imgToSave, string path, long q)
        {
            ImageCodecInfo jpgEncoder = GetEncoderInfo("image/jpeg");
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, q);
            myEncoderParameters.Param[0] = myEncoderParameter;
            try
            {
                imgToSave.Save(path, jpgEncoder, myEncoderParameters);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Encodes the image as JPEG at fixed quality 70 into a new MemoryStream, or returns null
        /// if Save throws. After the write the stream is positioned at its end, so a reader must
        /// rewind it first; the caller owns and disposes it.
        /// </summary>
        public static System.IO.Stream SaveImage(Image imgToSave)
        {
            ImageCodecInfo jpgEncoder = GetEncoderInfo("image/jpeg");
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, (long)70);
            myEncoderParameters.Param[0] = myEncoderParameter;
            Stream stream = new MemoryStream();
            try
            {
                imgToSave.Save(stream, jpgEncoder, myEncoderParameters);
            }
            catch
            {
                return null;
            }
            return stream;
        }
        #endregion

        #region resize methods
        /// <summary>
        /// Scales both sides by Percent/100 and truncates: 50 on a 1025 x 768 photo gives 0.5, so
        /// 512 x 384. The canvas is exactly the scaled size, so nothing is padded or cropped.
        /// </summary>
        public static Image ScaleByPercent(Image imgPhoto, int Percent, ArrayList watermark)
        {
            float nPercent = ((float)Percent / 100);

            int destWidth = (int)(imgPhoto.Width * nPercent);
            int destHeight = (int)(imgPhoto.Height * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(0, 0, imgPhoto.Width, imgPhoto.Height), destWidth, destHeight, 0, 0, destWidth, destHeight, watermark);
        }

        /// <summary>
        /// Matches the chosen side to Size and scales the other side by the same ratio: Width 800
        /// on 1600 x 1200 gives 0.5, so 800 x 600.
        /// </summary>
        public static Image ConstrainProportions(Image imgPhoto, int Size, Dimensions Dimension, ArrayList watermark)
        {
            float nPercent = 0;
            switch (Dimension)
            {
                case Dimensions.Width:
                    {
                        nPercent = ((float)Size / (float)imgPhoto.Width);
                        break;
                    }
                default:
                    {
                        nPercent = ((float)Size / (float)imgPhoto.Height);
                        break;
                    }
            }

            int destWidth = (int)(imgPhoto.Width * nPercent);
            int destHeight = (int)(imgPhoto.Height * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(0, 0, imgPhoto.Width, imgPhoto.Height), destWidth, destHeight, 0, 0, destWidth, destHeight, watermark);
        }

        /// <summary>
        /// Fits the whole photo inside a Width x Height canvas using the smaller ratio and centres
        /// it on the other axis; uncovered bands stay white from the Clear in ResizedBitmap.
        /// </summary>
        public static Image FixedSize(Image imgPhoto, int Width, int Height, ArrayList watermark)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)Width / (float)sourceWidth);
            nPercentH = ((float)Height / (float)sourceHeight);
            // When height is the tighter side, width has spare room and is centred. For 4000 x
            // 3000 into 800 x 800, nPercentW is 0.2 and nPercentH about 0.267, so the else branch
            // runs: the photo becomes 800 x 600 and is drawn at destY = (800 - 600) / 2 = 100.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                destX = (int)((Width - (sourceWidth * nPercent)) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = (int)((Height - (sourceHeight * nPercent)) / 2);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), destWidth, destHeight, destX, destY, Width, Height, watermark);
        }

        /// <summary>
        /// Scales so the longer side equals fix; a square photo takes the height branch, which
        /// gives the same ratio. For 3000 x 4000 and fix 1000, nPercent is 0.25, giving 750 x 1000.
        /// </summary>
        public static Image FixedLongest(Image imgPhoto, int fix, ArrayList watermark)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;

            float nPercent = 0;
            if (sourceWidth > sourceHeight)
            {
                nPercent = ((float)fix / (float)sourceWidth);
            }
            else
            {
                nPercent = ((float)fix / (float)sourceHeight);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(0, 0, sourceWidth, sourceHeight), destWidth, destHeight, 0, 0, destWidth, destHeight, watermark);

        }

        /// <summary>
        /// Sets the height to fix and scales the width in proportion, so the output width varies
        /// with the photo's aspect ratio; both casts truncate.
        /// </summary>
        public static Image FixedHeight(Image imgPhoto, int fix, ArrayList watermark)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;

            float nPercent = 0;
            nPercent = ((float)fix / (float)sourceHeight);

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(0, 0, sourceWidth, sourceHeight), destWidth, destHeight, 0, 0, destWidth, destHeight, watermark);
        }

        /// <summary>
        /// Width counterpart of FixedHeight: fix 1000 on 4000 x 3000 gives 0.25, so 1000 x 750.
        /// </summary>
        public static Image FixedWidth(Image imgPhoto, int fix, ArrayList watermark)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;

            float nPercent = 0;
            nPercent = ((float)fix / (float)sourceWidth);

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            return ResizedBitmap(imgPhoto, new Rectangle(0, 0, sourceWidth, sourceHeight), destWidth, destHeight, 0, 0, destWidth, destHeight, watermark);
        }

        /// <summary>
        /// Uses the larger ratio so the photo covers the Width x Height box, then shifts it by Anchor
        /// along the overflowing axis, cutting off what falls outside. The shift is negative: for
        /// Bottom, destY = Height - scaledHeight.
        /// </summary>
        public static Image Crop(Image imgPhoto, int Width, int Height, AnchorPosition Anchor, ArrayList watermark)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)Width / (float)sourceWidth);
            nPercentH = ((float)Height / (float)sourceHeight);
            // Here width needs the larger ratio, so height overflows and a vertical anchor
            // applies. In the other branch, for 4000 x 3000 into 800 x 800, nPercentH = 800 / 3000
            // is used, the photo becomes 1066 x 800, and Center gives destX = (int)(-266.67 / 2) =
            // -133.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentW;
                switch (Anchor)
                {
                    case AnchorPosition.Top:
                        destY = 0;
                        break;
                    case AnchorPosition.Bottom:
                        destY = (int)(Height - (sourceHeight * nPercent));
                        break;
                    default:
                        destY = (int)((Height - (sourceHeight * nPercent)) / 2);
                        break;
                }
            }
            else
            {
                nPercent = nPercentH;
                switch (Anchor)
                {
                    case AnchorPosition.Left:
                        destX = 0;
                        break;
                    case AnchorPosition.Right:
                        destX = (int)(Width - (sourceWidth * nPercent));
                        break;
                    default:
                        destX = (int)((Width - (sourceWidth * nPercent)) / 2);
                        break;
                }
            }

            // Truncation can leave the drawn size a pixel short of the float size used for the
            // offset, here 1066 against 1066.67.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // The canvas is the requested box, so the negative offset crops the overflowing side.
            return ResizedBitmap(imgPhoto, new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), destWidth, destHeight, destX, destY, Width, Height, watermark);
        }
        #endregion

        //TEMPLATE FOR RESIZE
        public static Bitmap ResizedBitmap(Image imgFrom, Rectangle rtSource, int destWidth, int destHeight, int destX, int destY, int finalW, int finalH, ArrayList watermark)
        {
            // With three points, DrawImage takes the destination's upper-left, upper-right and
            // lower-left corners. These three describe an unrotated destWidth x destHeight
            // rectangle at (destX, destY), which may start at a negative offset or leave part of
            // the canvas bare.
            Point p1 = new Point(destX, destY);
            Point p2 = new Point(destX + destWidth, destY);
            Point p3 = new Point(destX, destHeight + destY);

            ImageAttributes imageAttributes = new ImageAttributes();
            // Mirrored tiling supplies the pixels that the bicubic filter samples beyond the
            // source edges, so the borders are not blended with a background colour.
            imageAttributes.SetWrapMode(WrapMode.TileFlipXY);

            // The canvas is finalW x finalH. It can be larger than the drawn area (FixedSize) or
            // smaller (Crop), and 24bpp has no alpha channel.
            Bitmap bitmap = new Bitmap(finalW, finalH, PixelFormat.Format24bppRgb);
            //SET RESOLUTION!!!
            // A photo that stores no resolution reads as 0 dpi under Mono, which SetResolution
            // refuses; the bitmap then keeps its own default.
            if (imgFrom.HorizontalResolution > 0 && imgFrom.VerticalResolution > 0)
                bitmap.SetResolution(imgFrom.HorizontalResolution, imgFrom.VerticalResolution);
            Graphics g = Graphics.FromImage(bitmap);

            // Must come before DrawImage: it paints the letterbox bands and the background under
            // any transparent source pixels, which therefore come out white.
            g.Clear(Color.White);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Every caller in this file passes the whole photo as rtSource. Its size is read in
            // pixel units, so the photo's DPI does not change the drawn size.
            g.DrawImage(imgFrom, new Point[3] { p1, p2, p3 }, rtSource, GraphicsUnit.Pixel, imageAttributes);

            //WATERMARK
            if (watermark != null)
            {
                // The watermark list is read by position. [0] must be 2 to draw anything; [1] and
                // [2] are the horizontal and vertical position codes (1 start, 2 centre, 3 end);
                // [3] is alpha, [4] the Font, [5] the Color, [6] the text; [7] and [8] are
                // offsets, [9] the shadow flag and [10] the image path, which is empty for text.
                // Each cast throws if its element holds another type.
                if ((int)watermark[0] == 2)
                {


                    int hPos = (int)watermark[1];
                    int vPos = (int)watermark[2];
                    int alfa = (int)watermark[3];
                    int offX = (int)watermark[7];
                    int offY = (int)watermark[8];

                    // Only values above 255 are clamped. Alpha applies to the text and its shadow,
                    // not to an image watermark.
                    if (alfa > 255)
                        alfa = 255;
                    // FromArgb keeps the colour's RGB and replaces its alpha.
                    SolidBrush brush = new SolidBrush(Color.FromArgb(alfa, (Color)watermark[5]));

                    #region position
                    // The point is an anchor, and the StringFormat says which edge of the text
                    // sits on it: Near puts the left or top edge there, Center the middle, Far the
                    // right or bottom edge. Position codes outside 1 to 3 leave that coordinate at
                    // 0 with Near alignment.
                    StringFormat StrFormat = new StringFormat();
                    Point pointPos = new Point(0, 0);
                    if (hPos == 1)//LEFT
                    {
                        StrFormat.Alignment = StringAlignment.Near;
                        pointPos.X = offX;
                    }
                    else if (hPos == 2)//CENTER
                    {
                        StrFormat.Alignment = StringAlignment.Center;
                        // Integer division rounds odd widths down, so 801 gives 400.
                        int valCalc = finalW / 2;
                        pointPos.X = valCalc + offX;
                    }
                    else if (hPos == 3)//RIGHT
                    {
                        StrFormat.Alignment = StringAlignment.Far;
                        // offX is measured inward from the right edge: finalW 800 and offX 10 put
                        // the text's right edge at x = 790.
                        pointPos.X = finalW - offX;
                    }
                    // Vertical code 1 keeps the default Near line alignment, so offY is the top of
                    // the text.
                    if (vPos == 1)
                    {
                        pointPos.Y = offY;
                    }
                    else if (vPos == 2)
                    {
                        StrFormat.LineAlignment = StringAlignment.Center;
                        int valCalc = finalH / 2;
                        pointPos.Y = offY + valCalc;
                    }
                    else if (vPos == 3)
                    {
                        StrFormat.LineAlignment = StringAlignment.Far;
                        pointPos.Y = finalH - offY;
                    }
                    #endregion
                    // Set once so that it covers both the shadow and the main text.
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    string WimagePath = (string)watermark[10];
                    // An empty path selects text and any other path selects an image; a path that
                    // does not exist draws nothing at all.
                    if (WimagePath == "")
                    {
                        // The shadow is drawn first so the text covers it: black at half the
                        // alpha, offset one pixel right and down, so alfa 200 gives 100.
                        if ((bool)watermark[9])
                        {
                            SolidBrush brush1 = new SolidBrush(Color.FromArgb((int)((alfa) / 2.0), Color.Black));
                            Point pointPos1 = new Point();
                            pointPos1.X = pointPos.X + 1;
                            pointPos1.Y = pointPos.Y + 1;
                            g.DrawString((string)watermark[6], (Font)watermark[4], brush1, pointPos1, StrFormat);
                            brush1.Dispose();
                        }
                        g.DrawString((string)watermark[6], (Font)watermark[4], brush, pointPos, StrFormat);
                    }
                    else
                    {
                        if (File.Exists(WimagePath))
                        {
                            Image imgWaterMark = Image.FromFile(WimagePath);
                            // Image placement uses the top-left corner and no StringFormat, so the
                            // right, bottom and centre positions subtract the watermark's own
                            // size.
                            Point imagePos = new Point(0, 0);
                            if (hPos == 1)//LEFT
                            {
                                imagePos.X = offX;
                            }
                            else if (hPos == 2)//CENTER
                            {

                                // Both halves truncate separately: finalW 800 and a 101-pixel-wide
                                // mark give 400 - 50 = 350.
                                int valCalc = finalW / 2 - imgWaterMark.Width / 2;
                                imagePos.X = valCalc + offX;

                            }
                            else if (hPos == 3)//RIGHT
                            {
                                imagePos.X = finalW - offX - imgWaterMark.Width;
                            }
                            if (vPos == 1)
                            {
                                imagePos.Y = offY;
                            }
                            else if (vPos == 2)
                            {

                                int valCalc = finalH / 2 - imgWaterMark.Height / 2;
                                imagePos.Y = offY + valCalc;


                            }
                            else if (vPos == 3)
                            {

                                imagePos.Y = finalH - offY - imgWaterMark.Height;
                            }

                            // The watermark file is opened and disposed on every call, so each
                            // resized photo loads it again.
                            Rectangle rect = new Rectangle(imagePos, imgWaterMark.Size);

                            g.DrawImage(imgWaterMark, rect);
                            imgWaterMark.Dispose();

                        }

                    }
                    // brush and StrFormat exist only inside the mode-2 branch and are released
                    // there; g and imageAttributes are released on every call.
                    brush.Dispose();
                    StrFormat.Dispose();
                }

            }

            g.Dispose();
            imageAttributes.Dispose();
            // The caller owns the returned bitmap, and imgFrom is left open.
            return bitmap;
        }
        /// <summary>
        /// Returns a copy of img at the same size with a text or image watermark drawn on it. It
        /// uses the same position codes, alpha clamp, shadow and empty-path rule as ResizedBitmap,
        /// with img's width and height in place of finalW and finalH. img itself is not changed and
        /// stays with the caller.
        /// </summary>
        public static Bitmap DrawWtermark(Image img, Font font, Color color, string text, int offX, int offY, int horizontalP, int verticalP, int alfa, bool shadow, string WimagePath)
        {

            if (alfa > 255)
                alfa = 255;
            SolidBrush brush = new SolidBrush(Color.FromArgb(alfa, color));

            #region position
            StringFormat StrFormat = new StringFormat();
            Point pointPos = new Point(0, 0);
            if (horizontalP == 1)//LEFT
            {
                StrFormat.Alignment = StringAlignment.Near;
                pointPos.X = offX;
            }
            else if (horizontalP == 2)//CENTER
            {
                StrFormat.Alignment = StringAlignment.Center;
                int valCalc = img.Width / 2;
                pointPos.X = valCalc + offX;
            }
            else if (horizontalP == 3)//RIGHT
            {
                StrFormat.Alignment = StringAlignment.Far;
                pointPos.X = img.Width - offX;
            }
            if (verticalP == 1)
            {
                pointPos.Y = offY;
            }
            else if (verticalP == 2)
            {
                StrFormat.LineAlignment = StringAlignment.Center;
                int valCalc = img.Height / 2;
                pointPos.Y = offY + valCalc;
            }
            else if (verticalP == 3)
            {
                StrFormat.LineAlignment = StringAlignment.Far;
                pointPos.Y = img.Height - offY;
            }
            #endregion
            // Drawing into a new 24bpp bitmap rather than into img also works when img has an
            // indexed pixel format, which Graphics.FromImage rejects.
            Bitmap b = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(b);
            // Drawing into the photo's pixel size keeps it unscaled whatever its DPI, so it fills
            // the new bitmap exactly.
            g.DrawImage(img, 0, 0, img.Width, img.Height);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias; //Set Anti aliasing for fonts


            // An empty path means text; a missing file draws nothing and returns the plain copy.
            if (WimagePath == "")
            {
                if (shadow)
                {
                    SolidBrush brush1 = new SolidBrush(Color.FromArgb((int)((alfa) / 2.0), Color.Black));
                    
                    Point pointPos1 = new Point();
                    pointPos1.X = pointPos.X + 1;
                    pointPos1.Y = pointPos.Y + 1;
                    g.DrawString(text, font, brush1, pointPos1, StrFormat);
                    brush1.Dispose();
                }
                g.DrawString(text, font, brush, pointPos, StrFormat);
            }
            else
            {
                if (File.Exists(WimagePath))
                {
                    Image imgWaterMark = Image.FromFile(WimagePath);
                    Point imagePos = new Point(0, 0);
                    if (horizontalP == 1)//LEFT
                    {
                        imagePos.X = offX;
                    }
                    else if (horizontalP == 2)//CENTER
                    {

                        // The half sizes truncate separately, as in ResizedBitmap.
                        int valCalc = img.Width / 2 - imgWaterMark.Width / 2;
                        imagePos.X = valCalc + offX;

                    }
                    else if (horizontalP == 3)//RIGHT
                    {
                        imagePos.X = img.Width - offX - imgWaterMark.Width;
                    }
                    if (verticalP == 1)
                    {
                        imagePos.Y = offY;
                    }
                    else if (verticalP == 2)
                    {

                        int valCalc = img.Height / 2 - imgWaterMark.Height / 2;
                        imagePos.Y = offY + valCalc;


                    }
                    else if (verticalP == 3)
                    {

                        imagePos.Y = img.Height - offY - imgWaterMark.Height;
                    }

                    // As in ResizedBitmap, a rectangle of the watermark's pixel size keeps it
                    // unscaled whatever its DPI.
                    g.DrawImage(imgWaterMark, new Rectangle(imagePos, imgWaterMark.Size));
                    imgWaterMark.Dispose();

                }

            }
            // The caller owns b and still owns img.
            g.Dispose();
            brush.Dispose();
            StrFormat.Dispose();
            return b;

        }

        /// <summary>
        /// Searches the installed encoders in order for an exact MimeType match and returns the
        /// first match, or null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
    }
}

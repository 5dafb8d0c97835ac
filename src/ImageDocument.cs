/*
 * Holds three bitmaps: the one shown, one backup, and a converted copy of the picture as set. Each
 * edit builds a new copy of the current picture, changes it through GDI+ drawing (Draw) or through
 * an array of pixels (Pixels, Channels), and then makes that copy the current picture. Undo swaps
 * current and backup, restore and original copy from the stored bitmaps, and cropping reads from
 * the backup, so vbBackup must have run before those.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/// <summary>
/// The picture MainForm shows and edits, with one backup for reload and the picture as opened.
/// Every edit works on a 32-bit ARGB copy, whatever the opened file's pixel format is.
/// </summary>
public class ImageDocument
{
    public enum vbAdjust_kind { Brightness, Contrast, Gamma }

    /// <summary>
    /// Both start as 1×1 bitmaps; backup stays null until vbBackup runs.
    /// </summary>
    private Bitmap current = new Bitmap(1, 1);
    private Bitmap backup;
    private Bitmap original = new Bitmap(1, 1);

    public Bitmap Picture
    {
        get { return current; }
        // The getter hands out the live bitmap, kept exactly as given; only original is a
        // converted copy, so later edits never reach it.
        set { current = value; original = Copy(value); }
    }

    public void vbBackup()
    {
        backup = Copy(current);
    }

    public void vbUndo()
    {
        // Swapping instead of copying keeps the replaced picture as the new backup, so a second
        // call brings the edit back; with no backup nothing changes.
        if (backup == null) return;
        Bitmap edited = current;
        current = backup;
        backup = edited;
    }

    public void vbRestore()
    {
        // Copies, so the backup stays intact for another restore or a later crop.
        current = Copy(backup);
    }

    public void vbOriginal()
    {
        current = Copy(original);
    }

    public void vbAdjust(vbAdjust_kind kind)
    {
        // Brightness adds 20 (250 gives 270, clamped to 255); contrast scales the distance from
        // 128 by 1.2 (100 gives 94.4, rounded to 94; 10 gives -13.6, clamped to 0).
        if (kind == vbAdjust_kind.Brightness) Channels(c => c + 20);
        else if (kind == vbAdjust_kind.Contrast) Channels(c => (int)Math.Round(128 + (c - 128) * 1.2));
        else vbGammaCorrection(1.2);
    }

    public void vbGammaCorrection(double gamma)
    {
        // Raises each channel, scaled to 0..1, to the power 1/gamma: with gamma 2.2, 64 gives 255
        // × 0.251^0.4545 ≈ 136.04, rounded to 136. 0 and 255 stay put, and a gamma above 1 lifts
        // the mid-tones.
        Channels(c => (int)Math.Round(255 * Math.Pow(c / 255.0, 1 / gamma)));
    }

    public void vbGreyscaleImage()
    {
        Pixels((p, w) =>
        {
            for (int i = 0; i < p.Length; i++)
            {
                // Integer weights per thousand, truncated: 200, 100, 50 give (59800 + 58700 +
                // 5700) / 1000 = 124.
                int grey = (299 * Channel(p[i], 16) + 587 * Channel(p[i], 8) + 114 * Channel(p[i], 0)) / 1000;
                p[i] = Argb(p[i], grey, grey, grey);
            }
            return p;
        });
    }

    /// <summary>Each channel becomes the mean of a square of side 2 * radius + 1 around the pixel,
    /// counting only the part inside the picture; the sums come from a summed-area table.</summary>
    public void vbConvolution(int red, int green, int blue)
    {
        Pixels((p, w) =>
        {
            int h = p.Length / w;
            int[] result = (int[])p.Clone();
            int[] radii = { red, green, blue };
            for (int k = 0; k < 3; k++)
            {
                // Shifts 16, 8 and 0 select red, green and blue, each with its own radius.
                int shift = 16 - 8 * k, r = radii[k];
                // The table has one extra zero row and column: entry (y + 1, x + 1) holds the
                // channel sum over columns 0..x and rows 0..y, built from the entries above, to
                // the left and above-left.
                long[] sum = new long[(w + 1) * (h + 1)];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        sum[(y + 1) * (w + 1) + x + 1] = Channel(p[y * w + x], shift) + sum[y * (w + 1) + x + 1]
                                                         + sum[(y + 1) * (w + 1) + x] - sum[y * (w + 1) + x];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        // The window is clipped at the picture's edges, with x1 and y1 exclusive;
                        // radius 0 leaves just the pixel, so that channel is unchanged.
                        int x0 = Math.Max(0, x - r), x1 = Math.Min(w, x + r + 1);
                        int y0 = Math.Max(0, y - r), y1 = Math.Min(h, y + r + 1);
                        // Four lookups give the window sum: on a 3×2 red channel of 0, 30, 90 over
                        // 60, 90, 150 with radius 1, pixel (0,0) sees 0 + 30 + 60 + 90 = 180 over
                        // 4 pixels.
                        long total = sum[y1 * (w + 1) + x1] - sum[y0 * (w + 1) + x1] - sum[y1 * (w + 1) + x0] + sum[y0 * (w + 1) + x0];
                        long count = (long)(x1 - x0) * (y1 - y0);
                        // Adding half the count rounds to nearest: (180 + 2) / 4 = 45.
                        int mean = (int)((total + count / 2) / count);
                        // Clears only this channel's byte before setting it, so alpha and the
                        // channels already done survive; a mean of 0..255 values fits in one byte.
                        result[y * w + x] = (result[y * w + x] & ~(255 << shift)) | (mean << shift);
                    }
            }
            return result;
        });
    }

    public void vbEdgeDetector(int distance)
    {
        Pixels((p, w) =>
        {
            int[] result = new int[p.Length];
            for (int i = 0; i < p.Length; i++)
            {
                // A pixel is an edge when its summed R, G, B difference to the right or lower
                // neighbour is strictly above distance; the modulus test keeps the right check
                // from wrapping into the next row, and the last column and row check only
                // neighbours that exist.
                bool edge = (i % w < w - 1 && Difference(p[i], p[i + 1]) > distance)
                         || (i + w < p.Length && Difference(p[i], p[i + w]) > distance);
                result[i] = (edge ? Color.Black : Color.White).ToArgb();
            }
            return result;
        });
    }

    public void vbSoftSharpen()
    {
        Pixels((p, w) =>
        {
            int h = p.Length / w;
            int[] result = (int[])p.Clone();
            // The one-pixel border is skipped and keeps its values from the clone.
            for (int y = 1; y < h - 1; y++)
                for (int x = 1; x < w - 1; x++)
                {
                    int[] c = new int[3];
                    for (int k = 0; k < 3; k++)
                    {
                        int shift = 16 - 8 * k, neighbours = 0;
                        for (int dy = -1; dy <= 1; dy++)
                            for (int dx = -1; dx <= 1; dx++)
                                neighbours += Channel(p[(y + dy) * w + x + dx], shift);
                        int centre = Channel(p[y * w + x], shift);
                        // neighbours includes the centre, so it is taken back out: a centre of 100
                        // among eight 80s gives (1200 - 640) / 4 = 140, while a flat area gives
                        // (12c - 8c) / 4 = c. Argb clamps results outside 0..255.
                        c[k] = (12 * centre - (neighbours - centre)) / 4;
                    }
                    result[y * w + x] = Argb(p[y * w + x], c[0], c[1], c[2]);
                }
            return result;
        });
    }

    public void vbNewSize(int width, int height)
    {
        current = new Bitmap(current, width, height);
    }

    public void vbRotateFlip(RotateFlipType type)
    {
        // Turns a clone: under Mono a flip in place is lost on a bitmap that has had a Graphics.
        Bitmap turned = (Bitmap)current.Clone();
        turned.RotateFlip(type);
        // Copy turns the rotated bitmap back into a 32-bit ARGB bitmap like the ones the other
        // edits produce.
        current = Copy(turned);
    }

    public void vbMarkRegion(int x, int y, int width, int height)
    {
        // DrawRectangle covers one pixel more than its size, hence the minus one: x 1, y 1, 3 by 2
        // outlines pixels (1,1) to (3,2). The mark goes onto the current picture only.
        Draw(g => g.DrawRectangle(Pens.Red, x, y, width - 1, height - 1));
    }

    public void vbChooseRegion(int x, int y, int width, int height)
    {
        // Crops from the backup, not from the marked current picture, so the red outline is left
        // out; the rectangle has to lie inside the backup.
        current = backup.Clone(new Rectangle(x, y, width, height), PixelFormat.Format32bppArgb);
    }

    public void vbSetColors(bool transparent, int width, int height, int direction, int red, int green, int blue, int color2)
    {
        // color2 is read as 0xAARRGGBB and its alpha is then replaced with 0 or 255, so 0x0000FF
        // becomes either opaque blue or fully transparent blue.
        Color to = Color.FromArgb(transparent ? 0 : 255, Color.FromArgb(color2));
        Draw(g =>
        {
            // The gradient runs across the given rectangle at an angle of direction degrees; with
            // the default blending a transparent end lets the picture underneath show through.
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height),
                                                   Color.FromArgb(red, green, blue), to, direction))
                g.FillRectangle(brush, 0, 0, width, height);
        });
    }

    public void vbImportFilter(string fileName, int width, int depth)
    {
        using (Image overlay = Image.FromFile(fileName))
        using (ImageAttributes opacity = new ImageAttributes())
        {
            // The default ColorMatrix is the identity; Matrix33 scales alpha, so depth 100 draws
            // at full strength and 50 at half.
            opacity.SetColorMatrix(new ColorMatrix { Matrix33 = depth / 100f });
            // Keeps the file's aspect ratio with integer division: a 4×2 image at width 8 becomes
            // 8×4, drawn from the top-left corner.
            Rectangle target = new Rectangle(0, 0, width, width * overlay.Height / overlay.Width);
            Draw(g => g.DrawImage(overlay, target, 0, 0, overlay.Width, overlay.Height, GraphicsUnit.Pixel, opacity));
        }
    }

    public void vbColorPicker(bool fill, int x, int y, int width, int height, string colorName)
    {
        Color color = Color.FromName(colorName);
        Draw(g =>
        {
            // A fill covers exactly width × height pixels; the outline is shrunk by one, as in
            // vbMarkRegion, so it covers the same area.
            if (fill)
                using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, x, y, width, height);
            else
                using (Pen pen = new Pen(color)) g.DrawRectangle(pen, x, y, width - 1, height - 1);
        });
    }

    private static Bitmap Copy(Image source)
    {
        // Drawing into a new 32-bit ARGB bitmap converts any source format, palette images
        // included.
        Bitmap copy = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
        using (Graphics g = Graphics.FromImage(copy))
        {
            // SourceCopy writes alpha as it is instead of blending onto the empty, transparent
            // target.
            g.CompositingMode = CompositingMode.SourceCopy;
            // Giving the size explicitly draws pixel for pixel, whatever the source's resolution.
            g.DrawImage(source, 0, 0, source.Width, source.Height);
        }
        return copy;
    }

    private void Draw(Action<Graphics> paint)
    {
        Bitmap copy = Copy(current);
        using (Graphics g = Graphics.FromImage(copy)) paint(g);
        current = copy;
    }

    /// <summary>Runs a rule over the pixels of an ARGB copy through LockBits: the rule gets them
    /// row by row as 0xAARRGGBB with the width, and returns the new pixels.</summary>
    private void Pixels(Func<int[], int, int[]> rule)
    {
        Bitmap copy = Copy(current);
        // At 32 bits a row's stride is width × 4, so the locked rows lie back to back and one copy
        // covers the whole picture; each little-endian int reads as 0xAARRGGBB.
        BitmapData data = copy.LockBits(new Rectangle(0, 0, copy.Width, copy.Height),
                                        ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
        int[] p = new int[copy.Width * copy.Height];
        Marshal.Copy(data.Scan0, p, 0, p.Length);
        // The rule may change p in place or return a new array; either way p.Length pixels are
        // copied back from it.
        Marshal.Copy(rule(p, copy.Width), 0, data.Scan0, p.Length);
        copy.UnlockBits(data);
        current = copy;
    }

    /// <summary>Applies one rule to R, G and B of every pixel, clamped, keeping alpha.</summary>
    private void Channels(Func<int, int> rule)
    {
        Pixels((p, w) =>
        {
            for (int i = 0; i < p.Length; i++)
                p[i] = Argb(p[i], rule(Channel(p[i], 16)), rule(Channel(p[i], 8)), rule(Channel(p[i], 0)));
            return p;
        });
    }

    private static int Channel(int pixel, int shift)
    {
        // Masking after the shift drops the higher channels and any sign bits the arithmetic shift
        // brings in.
        return (pixel >> shift) & 255;
    }

    private static int Difference(int a, int b)
    {
        // The sum of absolute channel differences, from 0 to 765; alpha is ignored.
        return Math.Abs(Channel(a, 16) - Channel(b, 16)) + Math.Abs(Channel(a, 8) - Channel(b, 8))
             + Math.Abs(Channel(a, 0) - Channel(b, 0));
    }

    /// <summary>The pixel with its alpha kept and R, G and B clamped to 0..255.</summary>
    private static int Argb(int pixel, int r, int g, int b)
    {
        // Shifts bind tighter than |, so each clamped channel lands in its own byte below the kept
        // alpha.
        return (pixel & unchecked((int)0xFF000000)) | Clamp(r) << 16 | Clamp(g) << 8 | Clamp(b);
    }

    private static int Clamp(int value)
    {
        return Math.Max(0, Math.Min(255, value));
    }
}

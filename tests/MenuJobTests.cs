/*
 * xUnit tests for each picture job, with parallel runs turned off; one test changes the process's
 * current directory. Helpers reach MainForm's private document and menu items by reflection, build
 * a filled picture with chosen pixels, and compare colours as full ARGB values. Each test either
 * clicks an item or calls the ImageDocument method after vbBackup, then checks pixels whose values
 * are traced from the formulas.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job runs the way the program runs it: through MainForm's menu item, or, behind a modal
// dialog, through ImageDocument with the values MainForm hands on from that dialog.
public class MenuJobTests
{
    /// <summary>
    /// Reads a private instance field by name; with a wrong name GetField returns null and the call
    /// throws.
    /// </summary>
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static ImageDocument Doc(MainForm form) { return Field<ImageDocument>(form, "document"); }
    /// <summary>
    /// PerformClick raises the item's Click event, which runs the same handler a user's click
    /// would.
    /// </summary>
    static void Click(MainForm form, string item) { Field<MenuItem>(form, item).PerformClick(); }
    static Color At(MainForm form, int x, int y) { return Doc(form).Picture.GetPixel(x, y); }

    /// <summary>
    /// Setting Picture makes the bitmap both the current and the original picture; no backup exists
    /// until a test takes one.
    /// </summary>
    static MainForm Open(int width, int height, Color fill, params Tuple<int, int, Color>[] pixels)
    {
        Bitmap picture = new Bitmap(width, height);
        using (Graphics g = Graphics.FromImage(picture)) g.Clear(fill);
        foreach (Tuple<int, int, Color> p in pixels) picture.SetPixel(p.Item1, p.Item2, p.Item3);
        MainForm form = new MainForm();
        Doc(form).Picture = picture;
        return form;
    }

    static Tuple<int, int, Color> P(int x, int y, int r, int g, int b) { return Tuple.Create(x, y, Color.FromArgb(r, g, b)); }

    /// <summary>
    /// Comparing ToArgb values also checks that alpha is 255.
    /// </summary>
    static void AssertRgb(int r, int g, int b, Color actual)
    {
        Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), actual.ToArgb());
    }

    [Fact]
    public void Save_uploads_a_jpeg_of_the_picture_and_reports_a_failed_upload()
    {
        MainForm form = Open(8, 6, Color.Blue);
        // The files already in uploads are noted, so exactly one new file has to appear after the
        // click.
        string[] before = Directory.Exists("uploads") ? Directory.GetFiles("uploads") : new string[0];
        Click(form, "mmSave");
        using (Bitmap saved = new Bitmap(Directory.GetFiles("uploads").Except(before).Single()))
        {
            Assert.Equal(new Size(8, 6), saved.Size);
            // JPEG is lossy, so the blue fill is checked against loose bounds.
            Assert.True(saved.GetPixel(4, 3).B > 200 && saved.GetPixel(4, 3).R < 50);
        }

        // A file named uploads makes the upload throw; its message box is closed as it shows.
        string cwd = Directory.GetCurrentDirectory(), dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // With a file in its place, Directory.CreateDirectory("uploads") throws inside the upload.
        File.WriteAllText(Path.Combine(dir, "uploads"), "");
        using (Timer dismiss = new Timer { Interval = 50 })
        {
            // The timer's ticks run on this thread while a modal loop is pumping messages, and
            // each tick closes the first modal form in Application.OpenForms.
            dismiss.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            dismiss.Start();
            // The relative uploads path now resolves inside the new temporary folder; finally
            // restores the working directory even if the click throws.
            Directory.SetCurrentDirectory(dir);
            try { Click(form, "mmSave"); }
            finally { Directory.SetCurrentDirectory(cwd); }
        }
        // After the failed upload the cursor is back to the default.
        Assert.Equal(Cursors.Default, form.Cursor);
    }

    [Fact]
    public void Exit_closes_the_window()
    {
        MainForm form = new MainForm();
        // A form shown modelessly is disposed when it closes, which IsDisposed then confirms.
        form.Show();
        Click(form, "mmExit");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void Reload_undoes_the_last_edit_and_a_second_reload_brings_it_back()
    {
        MainForm form = Open(2, 2, Color.FromArgb(100, 100, 100));
        Click(form, "mmBrightness");
        Click(form, "mmReloadImage");
        AssertRgb(100, 100, 100, At(form, 1, 1));
        Click(form, "mmReloadImage");
        // The second reload gives back 120, so the edit is kept and can be brought back.
        AssertRgb(120, 120, 120, At(form, 1, 1));
    }

    [Fact]
    public void Original_size_brings_back_the_opened_picture()
    {
        MainForm form = Open(4, 2, Color.Red);
        Click(form, "mmRotate90");
        Click(form, "mmBrightness");
        Click(form, "mmOriginalSize");
        Assert.Equal(new Size(4, 2), Doc(form).Picture.Size);
        // Brightness would have made red 255, 20, 20, and the rotation a 2×4 picture; both are
        // gone.
        AssertRgb(255, 0, 0, At(form, 3, 1));
        Assert.Equal(new Size(4, 2), form.AutoScrollMinSize);
    }

    [Fact]
    public void Image_info_opens_a_window_with_the_picture_and_its_size()
    {
        MainForm form = Open(8, 6, Color.Green);
        Field<MenuItem>(form, "mmImageInfo").Enabled = true; // as OpenFile does
        Click(form, "mmImageInfo");
        // Last takes the newest preview in case an earlier one is still open.
        PreviewForm preview = Application.OpenForms.OfType<PreviewForm>().Last();
        Assert.Same(Doc(form).Picture, preview.Controls.OfType<PictureBox>().Single().Image);
        Assert.StartsWith("8 x 6 pixels", preview.Controls.OfType<Label>().Single().Text);
        preview.Close();
    }

    [Fact]
    public void Zoom_sets_the_scroll_extent_and_checks_only_the_chosen_item()
    {
        MainForm form = Open(10, 20, Color.White);
        string[] items = { "mmZoom50", "mmZoom100", "mmZoomin150", "mmZoomin200", "mmZoomin300", "mmZoomin400", "mmZoomin500" };
        double[] zooms = { 0.5, 1, 1.5, 2, 3, 4, 5 };
        for (int i = 0; i < items.Length; i++)
        {
            Click(form, items[i]);
            // Sizes are truncated: 10 × 0.5 = 5 and 20 × 1.5 = 30.
            Assert.Equal(new Size((int)(10 * zooms[i]), (int)(20 * zooms[i])), form.AutoScrollMinSize);
            // Exactly one item, the one just clicked, is checked.
            Assert.Equal(new[] { items[i] }, items.Where(item => Field<MenuItem>(form, item).Checked));
        }
    }

    [Fact]
    public void Brightness_adds_20_clamped_at_255()
    {
        MainForm form = Open(2, 1, Color.FromArgb(100, 100, 100), P(1, 0, 250, 0, 10));
        Click(form, "mmBrightness");
        AssertRgb(120, 120, 120, At(form, 0, 0));
        // 250 + 20 is clamped to 255, while 0 and 10 rise to 20 and 30.
        AssertRgb(255, 20, 30, At(form, 1, 0));
    }

    [Fact]
    public void Contrast_moves_each_channel_away_from_128_clamped_at_0()
    {
        MainForm form = Open(1, 1, Color.FromArgb(100, 200, 10));
        Click(form, "mmContrast");
        // 128 + (100 - 128) × 1.2 = 94.4 and 128 + 72 × 1.2 = 214.4 round down; 128 - 118 × 1.2 =
        // -13.6 is clamped to 0.
        AssertRgb(94, 214, 0, At(form, 0, 0));
    }

    [Fact]
    public void Gamma_step_applies_gamma_1_2()
    {
        MainForm form = Open(1, 1, Color.FromArgb(100, 0, 255));
        Click(form, "mmGamma");
        // 255 × (100/255)^(1/1.2) ≈ 116.9 rounds to 117; 0 and 255 stay as they are.
        AssertRgb(117, 0, 255, At(form, 0, 0));
    }

    [Fact]
    public void Convolution_takes_the_box_mean_inside_the_picture_and_radius_0_keeps_a_channel()
    {
        MainForm form = Open(3, 2, Color.Black, P(0, 0, 0, 7, 0), P(1, 0, 30, 50, 0), P(2, 0, 90, 200, 0),
                             P(0, 1, 60, 1, 0), P(1, 1, 90, 2, 0), P(2, 1, 150, 3, 0));
        Doc(form).vbBackup();
        Doc(form).vbConvolution(1, 0, 0);
        // Red with radius 1 on a top row of 0, 30, 90 over 60, 90, 150: corner (0,0) averages 0,
        // 30, 60, 90 to 45, (1,0) averages all six, 420 / 6 = 70, and (2,1) averages 30, 90, 90,
        // 150 to 90. Green has radius 0 and keeps 7, 50 and 3.
        AssertRgb(45, 7, 0, At(form, 0, 0));
        AssertRgb(70, 50, 0, At(form, 1, 0));
        AssertRgb(90, 3, 0, At(form, 2, 1));
    }

    [Fact]
    public void Edge_detector_marks_differences_above_the_distance_to_the_right_or_below()
    {
        MainForm form = Open(3, 2, Color.Black, P(1, 0, 10, 0, 0), P(2, 0, 21, 0, 0),
                             P(1, 1, 10, 0, 0), P(2, 1, 21, 0, 11));
        Doc(form).vbBackup();
        Doc(form).vbEdgeDetector(10);
        // (1,0) and (2,0) differ by 11 from their right or lower neighbour, and (1,1) by 11 + 11 =
        // 22 from (2,1); (0,0) and (0,1) differ by only 10, and (2,1) has no neighbour to check.
        int[] expected = { 255, 0, 0, 255, 0, 255 }; // exactly the distance stays white
        for (int i = 0; i < 6; i++)
            AssertRgb(expected[i], expected[i], expected[i], At(form, i % 3, i / 3));
    }

    [Fact]
    public void Gamma_correction_brightens_the_mid_tones()
    {
        MainForm form = Open(1, 1, Color.FromArgb(64, 0, 255));
        Doc(form).vbBackup();
        Doc(form).vbGammaCorrection(2.2);
        // 255 × (64/255)^(1/2.2) ≈ 136.04 rounds to 136.
        AssertRgb(136, 0, 255, At(form, 0, 0));
    }

    [Fact]
    public void Soft_sharpen_sharpens_the_inside_and_keeps_the_border()
    {
        MainForm form = Open(3, 3, Color.FromArgb(80, 80, 80), P(1, 1, 100, 100, 100));
        Click(form, "mmSoftSharpen");
        // (12 × 100 - 8 × 80) / 4 = 140 at the centre, while the border pixel keeps 80.
        AssertRgb(140, 140, 140, At(form, 1, 1));
        AssertRgb(80, 80, 80, At(form, 0, 0));
    }

    [Fact]
    public void Greyscale_weights_the_channels()
    {
        MainForm form = Open(1, 1, Color.FromArgb(200, 100, 50));
        Click(form, "mmGreyscale");
        // (299 × 200 + 587 × 100 + 114 × 50) / 1000 = 124.2, truncated to 124.
        AssertRgb(124, 124, 124, At(form, 0, 0));
    }

    [Fact]
    public void A_palette_picture_goes_through_a_filter()
    {
        Bitmap picture = new Bitmap(2, 2, PixelFormat.Format8bppIndexed);
        // Palette returns a copy, so the edited palette has to be assigned back.
        ColorPalette palette = picture.Palette;
        palette.Entries[0] = Color.FromArgb(100, 50, 0);
        picture.Palette = palette;
        MainForm form = new MainForm();
        Doc(form).Picture = picture;
        Click(form, "mmBrightness");
        // The filter works on the converted ARGB copy: the palette colour 100, 50, 0 plus 20 gives
        // 120, 70, 20.
        AssertRgb(120, 70, 20, At(form, 1, 1));
    }

    [Fact]
    public void New_size_scales_the_picture()
    {
        MainForm form = Open(8, 4, Color.Red);
        Doc(form).vbBackup();
        Doc(form).vbNewSize(4, 2);
        Assert.Equal(new Size(4, 2), Doc(form).Picture.Size);
        AssertRgb(255, 0, 0, At(form, 1, 1));
    }

    [Fact]
    public void Rotate_and_flip_items_turn_the_picture_as_named()
    {
        // A B / C D, as red, green, blue and yellow; then the top row each item leaves.
        string[] items = { "mmRotate90", "mmRotate180", "mmRotate270", "mmFlipHorizontal", "mmFlipVertical" };
        // Expected top rows: a clockwise quarter turn puts C over A, a half turn D over C, three
        // quarters B over D, a horizontal flip gives B, A and a vertical flip C, D.
        Color[][] tops = {
            new[] { Color.Blue, Color.Red }, new[] { Color.Yellow, Color.Blue }, new[] { Color.Lime, Color.Yellow },
            new[] { Color.Lime, Color.Red }, new[] { Color.Blue, Color.Yellow } };
        for (int i = 0; i < items.Length; i++)
        {
            // Each item gets a fresh form, so the turns do not add up.
            MainForm form = Open(2, 2, Color.Red, P(1, 0, 0, 255, 0), P(0, 1, 0, 0, 255), P(1, 1, 255, 255, 0));
            Click(form, items[i]);
            Assert.Equal(tops[i][0].ToArgb(), At(form, 0, 0).ToArgb());
            Assert.Equal(tops[i][1].ToArgb(), At(form, 1, 0).ToArgb());
        }
    }

    [Fact]
    public void Choose_region_marks_in_red_then_crops_without_the_mark_or_restores()
    {
        foreach (bool keep in new[] { true, false })
        {
            MainForm form = Open(6, 6, Color.White, P(1, 1, 10, 20, 30));
            Doc(form).vbBackup();
            // The outline runs from (1,1) to (3,2), so (3,2) is red and (2,3), just below it,
            // stays white.
            Doc(form).vbMarkRegion(1, 1, 3, 2);
            AssertRgb(255, 0, 0, At(form, 3, 2));
            AssertRgb(255, 255, 255, At(form, 2, 3));
            // Cropping reads the backup taken before the mark; restoring copies it back at full
            // size.
            if (keep) Doc(form).vbChooseRegion(1, 1, 3, 2);
            else Doc(form).vbRestore();
            Assert.Equal(keep ? new Size(3, 2) : new Size(6, 6), Doc(form).Picture.Size);
            // The crop's (0,0) is the old (1,1), and its (2,1) is the old (3,2), white because the
            // mark was never in the backup.
            AssertRgb(10, 20, 30, keep ? At(form, 0, 0) : At(form, 1, 1));
            AssertRgb(255, 255, 255, keep ? At(form, 2, 1) : At(form, 3, 2));
        }
    }

    [Fact]
    public void Set_colors_fills_a_gradient_to_the_second_colour_or_to_transparent()
    {
        foreach (bool transparent in new[] { false, true })
        {
            MainForm form = Open(8, 4, Color.White);
            Doc(form).vbBackup();
            // A 4×2 gradient at angle 0 from red to 0x0000FF, opaque or transparent; everything
            // outside that rectangle stays white.
            Doc(form).vbSetColors(transparent, 4, 2, 0, 255, 0, 0, 0x0000FF);
            Assert.True(At(form, 0, 0).R > 200 && At(form, 0, 0).G < 60);
            // At the right end a transparent blue lets the white beneath show, so green stays
            // high; opaque blue has no green.
            Assert.True(transparent ? At(form, 3, 1).G > 150 : At(form, 3, 1).B > 150 && At(form, 3, 1).G == 0);
            AssertRgb(255, 255, 255, At(form, 4, 0));
            AssertRgb(255, 255, 255, At(form, 0, 2));
        }
    }

    [Fact]
    public void Import_filter_draws_the_file_scaled_at_the_given_opacity()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        using (Bitmap overlay = new Bitmap(4, 2))
        {
            using (Graphics g = Graphics.FromImage(overlay)) g.Clear(Color.Black);
            overlay.Save(file, ImageFormat.Png);
        }
        MainForm form = Open(12, 12, Color.White);
        Doc(form).vbBackup();
        // A black 4×2 file at width 8 covers 8×4 from the corner, so (4,2) is black while (9,1)
        // and (2,5) lie outside it.
        Doc(form).vbImportFilter(file, 8, 100);
        AssertRgb(0, 0, 0, At(form, 4, 2));
        AssertRgb(255, 255, 255, At(form, 9, 1));
        AssertRgb(255, 255, 255, At(form, 2, 5));

        form = Open(12, 12, Color.White);
        Doc(form).vbImportFilter(file, 8, 50);
        // At 50% opacity, black over white lands near mid-grey.
        Assert.InRange(At(form, 4, 2).R, 100, 160);
    }

    [Fact]
    public void Color_picker_draws_a_filled_rectangle_or_its_outline()
    {
        MainForm form = Open(8, 8, Color.White);
        Doc(form).vbBackup();
        // The fill from (1,1), 4 by 3, covers x 1..4 and y 1..3; (5,1) lies outside it.
        Doc(form).vbColorPicker(true, 1, 1, 4, 3, "Red");
        AssertRgb(255, 0, 0, At(form, 2, 2));
        AssertRgb(255, 0, 0, At(form, 4, 3));
        AssertRgb(255, 255, 255, At(form, 5, 1));

        form = Open(8, 8, Color.White);
        // The outline has corners (1,1) and (4,3); the inside at (2,2) and the outside at (5,4)
        // stay white.
        Doc(form).vbColorPicker(false, 1, 1, 4, 3, "Red");
        AssertRgb(255, 0, 0, At(form, 1, 1));
        AssertRgb(255, 0, 0, At(form, 4, 3));
        AssertRgb(255, 255, 255, At(form, 2, 2));
        AssertRgb(255, 255, 255, At(form, 5, 4));
    }
}

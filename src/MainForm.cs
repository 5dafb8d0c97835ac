/*
 * One window shows and edits a single ImageDocument. Menu handlers ask for parameters through
 * small modal dialogs, call the matching document operation, then repaint. The Zoom factor is
 * shared state: the Paint handler reads it, and so does each handler that resets
 * AutoScrollMinSize, so the scroll area follows the scaled picture after size changes. Most
 * editing handlers call vbBackup on the document before changing it, and the reload item calls
 * vbUndo. Saving encodes the picture as JPEG, passes the bytes to a web service, and may open the
 * address built from the reply.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ImageProcessing.com.beldanex;

public sealed class MainForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    /// <summary>
    /// Display scale: 1 draws pixels one to one, and 0.5 halves each side. Only the zoom handlers
    /// change it.
    /// </summary>
    private double Zoom = 1;
    /// <summary>
    /// The one document that all handlers work on. It is created with the form, and OpenFile
    /// replaces its Picture.
    /// </summary>
    private ImageDocument document = new ImageDocument();
    /// <summary>
    /// The zoom menu item that is currently ticked, kept so the next zoom choice can untick it
    /// without searching the menu. It starts as mmZoom100, which the designer code marks Checked.
    /// </summary>
    private System.Windows.Forms.MenuItem curZoom;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.MenuItem mmFile;
    private System.Windows.Forms.MenuItem mmOpen;
    private System.Windows.Forms.MenuItem mmSave;
    private System.Windows.Forms.MenuItem mmFileSeparator;
    private System.Windows.Forms.MenuItem mmExit;
    private System.Windows.Forms.MenuItem mmView;
    private System.Windows.Forms.MenuItem mmReloadImage;
    private System.Windows.Forms.MenuItem mmOriginalSize;
    private System.Windows.Forms.MenuItem mmTools;
    private System.Windows.Forms.MenuItem mmImageInfo;
    private System.Windows.Forms.MenuItem mmToolsSeparator;
    private System.Windows.Forms.MenuItem mmZoom;
    private System.Windows.Forms.MenuItem mmZoom50;
    private System.Windows.Forms.MenuItem mmZoom100;
    private System.Windows.Forms.MenuItem mmZoomin150;
    private System.Windows.Forms.MenuItem mmZoomin200;
    private System.Windows.Forms.MenuItem mmZoomin300;
    private System.Windows.Forms.MenuItem mmZoomin400;
    private System.Windows.Forms.MenuItem mmZoomin500;
    private System.Windows.Forms.MenuItem mmFilter;
    private System.Windows.Forms.MenuItem mmAdjust;
    private System.Windows.Forms.MenuItem mmBrightness;
    private System.Windows.Forms.MenuItem mmContrast;
    private System.Windows.Forms.MenuItem mmGamma;
    private System.Windows.Forms.MenuItem mmConvolution;
    private System.Windows.Forms.MenuItem mmEdgeDetector;
    private System.Windows.Forms.MenuItem mmGammaCorrection;
    private System.Windows.Forms.MenuItem mmSoftSharpen;
    private System.Windows.Forms.MenuItem mmGreyscale;
    private System.Windows.Forms.MenuItem mmImage;
    private System.Windows.Forms.MenuItem mmNewSize;
    private System.Windows.Forms.MenuItem mmRotateFlip;
    private System.Windows.Forms.MenuItem mmRotate90;
    private System.Windows.Forms.MenuItem mmRotate180;
    private System.Windows.Forms.MenuItem mmRotate270;
    private System.Windows.Forms.MenuItem mmRotateFlipSeparator;
    private System.Windows.Forms.MenuItem mmFlipHorizontal;
    private System.Windows.Forms.MenuItem mmFlipVertical;
    private System.Windows.Forms.MenuItem mmChooseRegion;
    private System.Windows.Forms.MenuItem mmOther;
    private System.Windows.Forms.MenuItem mmSetColors;
    private System.Windows.Forms.MenuItem mmImportFilter;
    private System.Windows.Forms.MenuItem mmColorPicker;

    public MainForm()
    {
        InitializeComponent();

        // The open and save dialogs are created here rather than in InitializeComponent. They
        // share the embedded-string start directory and a filter list in which index 1 selects
        // PNG.
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.openFileDialog1.RestoreDirectory = true ;
        this.openFileDialog1.InitialDirectory = EmbeddedTextLoader.GetString(245492404) ;
        this.openFileDialog1.FilterIndex = 1 ;
        this.openFileDialog1.Filter = "PNG files (*.png)|*.png|JPEG files (*.jpg)|*.jpg|All files (*.*)|*.*" ;

        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.saveFileDialog1.RestoreDirectory = true ;
        this.saveFileDialog1.InitialDirectory = EmbeddedTextLoader.GetString(245492404) ;
        this.saveFileDialog1.FilterIndex = 1 ;
        this.saveFileDialog1.Filter = "PNG files (*.png)|*.png|JPEG files (*.jpg)|*.jpg|All files (*.*)|*.*" ;

        // This must point at the item the designer ticks; otherwise the first zoom change would
        // untick the wrong item and leave two items ticked.
        curZoom = mmZoom100;
    }


	/// <summary>
	/// AutoScrollPosition turns negative once the form is scrolled, so using it as the origin
	/// shifts the picture up and left. Both sides of the target rectangle are scaled by Zoom: a
	/// 640x480 picture at Zoom 1.5 is drawn at 960x720.
	/// </summary>
	private void MainForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
		e.Graphics.DrawImage(document.Picture, 
                new Rectangle(this.AutoScrollPosition.X, this.AutoScrollPosition.Y, 
                                                        Convert.ToInt32(document.Picture.Width * Zoom), 
                                                        Convert.ToInt32(document.Picture.Height * Zoom)));
	}

    private void OpenFile(object sender, System.EventArgs e)
    {
        // If the user cancels the dialog, nothing changes.
        if (DialogResult.OK == openFileDialog1.ShowDialog())
        {
            document.Picture = (Bitmap)Image.FromFile(openFileDialog1.FileName);
            AutoScroll = true;
            // The extent is recomputed from the new picture and the current Zoom; without this,
            // the scroll range would keep the previous image's size.
            AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
            Invalidate();

            // Image info stays disabled until a picture is loaded, since PreviewForm reads the document.
            mmImageInfo.Enabled = true;
        }
    }

    /// <summary>
    /// The wait cursor goes on before encoding, because both the JPEG encoding and the web call run
    /// on the UI thread.
    /// </summary>
    private void SaveFile(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        // Save the image to a memory stream.
        MemoryStream memorystream = new MemoryStream();
        // The picture is always encoded as JPEG, whatever its source format. The bytes are copied
        // out of the stream before the stream is closed.
        document.Picture.Save(memorystream, System.Drawing.Imaging.ImageFormat.Jpeg);
        // Get the memory stream byte array.
        Byte[] byteArray = memorystream.ToArray();
        // Close the memory stream.
        memorystream.Close();

        WebServiceSociality ws = new WebServiceSociality();
        String sUri;
        try
        {
            sUri = ws.SaveImage2(byteArray);
        }
        catch (Exception ex)
        {
            // A failed upload is reported, with the cursor back to normal.
            this.Cursor = Cursors.Default;
            MessageBox.Show(ex.Message);
            return;
        }
        // The service's reply is appended to an embedded prefix string to form the address to
        // open.
        String sPrefix = EmbeddedTextLoader.GetString(245492123);
        String sPathName = sPrefix + sUri;
        Uri baseUri;
        Uri targetUri;
        // The address is opened only when all of these hold: the prefix and the joined string both
        // parse as absolute URIs, the joined one lies under the prefix, and their schemes and
        // authorities match. A reply that would change the host or scheme is ignored without any
        // message.
        if (Uri.TryCreate(sPrefix, UriKind.Absolute, out baseUri)
            && Uri.TryCreate(sPathName, UriKind.Absolute, out targetUri)
            && baseUri.IsBaseOf(targetUri)
            && String.Equals(baseUri.Scheme, targetUri.Scheme, StringComparison.OrdinalIgnoreCase)
            && String.Equals(baseUri.Authority, targetUri.Authority, StringComparison.OrdinalIgnoreCase))
        {
            // Process.Start with a URI string passes it to the shell's default handler for that
            // scheme.
            System.Diagnostics.Process.Start(targetUri.AbsoluteUri);
        }
        this.Cursor = Cursors.Default;
    }

    private void mmExit_Click(object sender, System.EventArgs e)
    {
        Close();
    }
    private void mmReloadImage_Click(object sender, System.EventArgs e)
    {
        // The scroll extent is recomputed because the restored picture can differ in size from the
        // current one, for example after a resize or crop.
        document.vbUndo();
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmOriginalSize_Click(object sender, System.EventArgs e)
    {
        // A backup is taken first, as in the filter handlers, before vbOriginal replaces the
        // picture.
        document.vbBackup();
        document.vbOriginal();
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmImageInfo_Click(object sender, System.EventArgs e)
    {
        // The preview is shown modeless with Show, so the main window stays usable. It receives a
        // reference to the shared document.
        PreviewForm x = new PreviewForm(document);

        x.Show();
    }

    /// <summary>
    /// Each zoom handler follows the same four steps: set Zoom, untick the previous item, tick this
    /// one, remember it. Unticking must come first: when the user picks the item already current,
    /// it is unticked and then ticked again, so it stays checked.
    /// </summary>
    private void mmZoom50_Click(object sender, System.EventArgs e)
    {
        Zoom = 0.5;
        curZoom.Checked = false;
        this.mmZoom50.Checked = true;
        curZoom = this.mmZoom50;

        // Convert.ToInt32 rounds halves to the even number, so a 301-pixel width gives 150 at Zoom
        // 0.5 (from 150.5) and 452 at Zoom 1.5 (from 451.5).
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoom100_Click(object sender, System.EventArgs e)
    {
        Zoom = 1;
        curZoom.Checked = false;
        this.mmZoom100.Checked = true;
        curZoom = this.mmZoom100;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoomin150_Click(object sender, System.EventArgs e)
    {
        Zoom = 1.5;
        curZoom.Checked = false;
        this.mmZoomin150.Checked = true;
        curZoom = this.mmZoomin150;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoomin200_Click(object sender, System.EventArgs e)
    {
        Zoom = 2;
        curZoom.Checked = false;
        this.mmZoomin200.Checked = true;
        curZoom = this.mmZoomin200;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoomin300_Click(object sender, System.EventArgs e)
    {
        Zoom = 3;
        curZoom.Checked = false;
        this.mmZoomin300.Checked = true;
        curZoom = this.mmZoomin300;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoomin400_Click(object sender, System.EventArgs e)
    {
        Zoom = 4;
        curZoom.Checked = false;
        this.mmZoomin400.Checked = true;
        curZoom = this.mmZoomin400;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }
    private void mmZoomin500_Click(object sender, System.EventArgs e)
    {
        Zoom = 5;
        curZoom.Checked = false;
        this.mmZoomin500.Checked = true;
        curZoom = this.mmZoomin500;

        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmBrightness_Click(object sender, System.EventArgs e)
    {
        // The wait cursor covers the whole synchronous operation, which blocks the UI thread until
        // it returns.
        this.Cursor = Cursors.WaitCursor;

        // vbBackup runs before vbAdjust, so the picture is saved before the filter changes it;
        // every handler that takes a backup uses this same order.
        document.vbBackup();
        document.vbAdjust(ImageDocument.vbAdjust_kind.Brightness);

        Invalidate();

        this.Cursor = Cursors.Default;
    }
    private void mmContrast_Click(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;

        document.vbBackup();
        document.vbAdjust(ImageDocument.vbAdjust_kind.Contrast);

        Invalidate();

        this.Cursor = Cursors.Default;
    }
    private void mmGamma_Click(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;

        document.vbBackup();
        document.vbAdjust(ImageDocument.vbAdjust_kind.Gamma);

        Invalidate();

        this.Cursor = Cursors.Default;
    }

    private void mmConvolution_Click(object sender, System.EventArgs e)
    {
        // A new dialog is created for each use, with all three channels set to 0, and disposed
        // after whichever button closes it.
        ColorValuesDialog x = new ColorValuesDialog();
        x.vtbBlue(0);
        x.vtbGreen(0);
        x.vtbRed(0);

        if (DialogResult.OK == x.ShowDialog())
        {
            this.Cursor = Cursors.WaitCursor;

            document.vbBackup();
            document.vbConvolution(x.vtbRed(), x.vtbGreen(), x.vtbBlue());
            Invalidate();

            this.Cursor = Cursors.Default;
        }
        // Dispose runs after both OK and Cancel, because a form shown with ShowDialog is not
        // disposed when it closes.
        x.Dispose();
    }

    private void mmEdgeDetector_Click(object sender, System.EventArgs e)
    {
        ValueDialog x = new ValueDialog();
        // The distance starts at 0 each time; nothing is remembered between uses.
        x.vtbDistance(0);

        if (DialogResult.OK == x.ShowDialog())
        {
            this.Cursor = Cursors.WaitCursor;

            document.vbBackup();
            document.vbEdgeDetector(x.vtbDistance());
            Invalidate();

            this.Cursor = Cursors.Default;
        }
        x.Dispose();
    }

    private void mmGammaCorrection_Click(object sender, System.EventArgs e)
    {
        GammaDialog x = new GammaDialog();
        x.vtbGamma(0d);

        if (DialogResult.OK == x.ShowDialog())
        {
            this.Cursor = Cursors.WaitCursor;

            document.vbBackup();
            document.vbGammaCorrection(x.vtbGamma());
            Invalidate();

            this.Cursor = Cursors.Default;
        }
        x.Dispose();
    }

    /// <summary>
    /// No dialog is needed here, since soft sharpen, like greyscale, takes no parameters.
    /// </summary>
    private void mmSoftSharpen_Click(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;

        document.vbBackup();
        document.vbSoftSharpen();
        Invalidate();

        this.Cursor = Cursors.Default;
    }

    private void mmGreyscale_Click(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;

        document.vbBackup();
        document.vbGreyscaleImage();
        Invalidate();

        this.Cursor = Cursors.Default;
    }

    private void mmNewSize_Click(object sender, System.EventArgs e)
    {
        ResizeDialog x = new ResizeDialog();
        // The boxes are filled with the current size, so OK without edits asks vbNewSize for the
        // same dimensions.
        x.vtbWidth(document.Picture.Width);
        x.vtbHeight(document.Picture.Height);

        if (DialogResult.OK == x.ShowDialog())
        {
            this.Cursor = Cursors.WaitCursor;

            document.vbBackup();
            document.vbNewSize(x.vtbWidth(), x.vtbHeight());

            // The resize changes the picture's dimensions, so the scroll extent is rebuilt with
            // Zoom: 400x300 at Zoom 2 gives 800x600.
            this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
            Invalidate();

            this.Cursor = Cursors.Default;
            
        }
        x.Dispose();
    }

    private void mmRotate90_Click(object sender, System.EventArgs e)
    {
        document.vbRotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);

        // AutoScroll is set here because OpenFile is the only other place that sets it. A 90 or
        // 270 degree turn swaps width and height, so an 800x600 picture at Zoom 2 then needs a
        // 1200x1600 extent.
        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmRotate180_Click(object sender, System.EventArgs e)
    {
        document.vbRotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
        
        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmRotate270_Click(object sender, System.EventArgs e)
    {
        document.vbRotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);

        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmFlipHorizontal_Click(object sender, System.EventArgs e)
    {
        document.vbRotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);

        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmFlipVertical_Click(object sender, System.EventArgs e)
    {
        // Rotate180FlipX is a half turn followed by a horizontal mirror, which gives the same
        // result as a top-to-bottom flip (RotateNoneFlipY).
        document.vbRotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);

        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
        Invalidate();
    }

    private void mmChooseRegion_Click(object sender, System.EventArgs e)
    {       
        CropDialog x = new CropDialog();
        // The boxes are filled with the whole picture: origin 0,0 and the full width and height.
        x.vtbRegionSourceX(0);
        x.vtbRegionSourceY(0);
        x.vtbRegionWidth(document.Picture.Width);
        x.vtbRegionHeight(document.Picture.Height);

        if (DialogResult.OK == x.ShowDialog())
        {
            this.Cursor = Cursors.WaitCursor;

            document.vbBackup();
            // The region is first only marked and redrawn, and then the user confirms. The backup
            // taken just before lets Cancel undo the mark through vbRestore.
            document.vbMarkRegion(x.vtbRegionSourceX(), x.vtbRegionSourceY(),
                                                  x.vtbRegionWidth(), x.vtbRegionHeight());
            Invalidate();

            DialogResult result = MessageBox.Show("are you sure to keep these changes?",
                                "The Region is choosed", MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {
                    // The text boxes are parsed a second time here. They give the same values that
                    // went to vbMarkRegion, because the dialog is not disposed until after this
                    // point.
                    document.vbChooseRegion(x.vtbRegionSourceX(), x.vtbRegionSourceY(),
                                              x.vtbRegionWidth(), x.vtbRegionHeight());
                }
                else
                {
                    document.vbRestore();
                }

            // Repaints after either branch, with the scroll extent of the kept or restored picture.
            this.AutoScrollMinSize = new Size(Convert.ToInt32(document.Picture.Width * Zoom), Convert.ToInt32(document.Picture.Height * Zoom));
            Invalidate();
            this.Cursor = Cursors.Default;
        }
        x.Dispose();
    }

    private void mmSetColors_Click(object sender, System.EventArgs e)
    {
        AdjustmentDialog x = new AdjustmentDialog();
        x.SetHeight(0);
        x.SetWidth(0);

        if (DialogResult.OK == x.ShowDialog())
        {
            // The dialog seeds only the width and height. The rest keep their designer
            // defaults.
            document.vbBackup();
            // GetSecondColor puts green in bits 8 to 15 and blue in bits 0 to 7, so green 1 and
            // blue 2 give 258.
            document.vbSetColors(x.GetTransparent(), x.GetWidth(), x.GetHeight(), x.GetDirection(),
                              x.GetRed(), x.GetGreen(), x.GetBlue(), x.GetSecondColor());

            Invalidate();
        }
        x.Dispose();
    }

    private void mmImportFilter_Click(object sender, System.EventArgs e)
    {
        FileOptionsDialog x = new FileOptionsDialog();
        // Depth and width start at 0; the file name is whatever the user typed or picked.
        x.vtbDepth(0);
        x.vtbWidth(0);
        if (DialogResult.OK == x.ShowDialog())
        {
            document.vbBackup();
            document.vbImportFilter(x.vtbFileName(), x.vtbWidth(), x.vtbDepth());
            Invalidate();
        }
        x.Dispose();
    }

    private void mmColorPicker_Click(object sender, System.EventArgs e)
    {
        ColorPickerForm x = new ColorPickerForm();
        // Only the position is filled in (0,0). The size, fill flag and colour name are read back
        // as the user left them.
        x.SetY(0);
        x.SetX(0);

        if (DialogResult.OK == x.ShowDialog())
        {
            document.vbBackup();
            // After OK the six arguments are read in this order: fill flag, X, Y, width, height,
            // colour name.
            document.vbColorPicker(x.GetFilled(), x.GetX(), x.GetY(), x.GetWidth(), x.GetHeight(), x.GetColorName());

            Invalidate();
        }
        x.Dispose();
    }

    /// <summary>
    /// The designer container, which also owns mainMenu1 because the menu was built on it, is
    /// disposed only when disposing is true. base.Dispose always runs last.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    /// <summary>
    /// Builds the menu tree, where each MenuItem's Index is its position inside its parent. The
    /// captions, and the form's name, title and icon resource key, come from EmbeddedTextLoader by
    /// numeric key. mmImageInfo starts disabled and mmZoom100 starts ticked to match curZoom. Paint
    /// is wired to MainForm_Paint. The open and save dialogs are not created here.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
        this.mmFile = new System.Windows.Forms.MenuItem();
        this.mmOpen = new System.Windows.Forms.MenuItem();
        this.mmSave = new System.Windows.Forms.MenuItem();
        this.mmFileSeparator = new System.Windows.Forms.MenuItem();
        this.mmExit = new System.Windows.Forms.MenuItem();
        this.mmView = new System.Windows.Forms.MenuItem();
        this.mmReloadImage = new System.Windows.Forms.MenuItem();
        this.mmOriginalSize = new System.Windows.Forms.MenuItem();
        this.mmTools = new System.Windows.Forms.MenuItem();
        this.mmImageInfo = new System.Windows.Forms.MenuItem();
        this.mmToolsSeparator = new System.Windows.Forms.MenuItem();
        this.mmZoom = new System.Windows.Forms.MenuItem();
        this.mmZoom50 = new System.Windows.Forms.MenuItem();
        this.mmZoom100 = new System.Windows.Forms.MenuItem();
        this.mmZoomin150 = new System.Windows.Forms.MenuItem();
        this.mmZoomin200 = new System.Windows.Forms.MenuItem();
        this.mmZoomin300 = new System.Windows.Forms.MenuItem();
        this.mmZoomin400 = new System.Windows.Forms.MenuItem();
        this.mmZoomin500 = new System.Windows.Forms.MenuItem();
        this.mmFilter = new System.Windows.Forms.MenuItem();
        this.mmAdjust = new System.Windows.Forms.MenuItem();
        this.mmBrightness = new System.Windows.Forms.MenuItem();
        this.mmContrast = new System.Windows.Forms.MenuItem();
        this.mmGamma = new System.Windows.Forms.MenuItem();
        this.mmConvolution = new System.Windows.Forms.MenuItem();
        this.mmEdgeDetector = new System.Windows.Forms.MenuItem();
        this.mmGammaCorrection = new System.Windows.Forms.MenuItem();
        this.mmSoftSharpen = new System.Windows.Forms.MenuItem();
        this.mmGreyscale = new System.Windows.Forms.MenuItem();
        this.mmImage = new System.Windows.Forms.MenuItem();
        this.mmNewSize = new System.Windows.Forms.MenuItem();
        this.mmRotateFlip = new System.Windows.Forms.MenuItem();
        this.mmRotate90 = new System.Windows.Forms.MenuItem();
        this.mmRotate180 = new System.Windows.Forms.MenuItem();
        this.mmRotate270 = new System.Windows.Forms.MenuItem();
        this.mmRotateFlipSeparator = new System.Windows.Forms.MenuItem();
        this.mmFlipHorizontal = new System.Windows.Forms.MenuItem();
        this.mmFlipVertical = new System.Windows.Forms.MenuItem();
        this.mmChooseRegion = new System.Windows.Forms.MenuItem();
        this.mmOther = new System.Windows.Forms.MenuItem();
        this.mmSetColors = new System.Windows.Forms.MenuItem();
        this.mmImportFilter = new System.Windows.Forms.MenuItem();
        this.mmColorPicker = new System.Windows.Forms.MenuItem();
        this.SuspendLayout();

        this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmFile,
            this.mmView,
            this.mmTools,
            this.mmFilter,
            this.mmImage,
            this.mmOther});

        this.mmFile.Index = 0;
        this.mmFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmOpen,
            this.mmSave,
            this.mmFileSeparator,
            this.mmExit});
        this.mmFile.Text = EmbeddedTextLoader.GetString(245491973);

        this.mmOpen.Index = 0;
        this.mmOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
        this.mmOpen.Text = EmbeddedTextLoader.GetString(245491985);
        this.mmOpen.Click += new System.EventHandler(this.OpenFile);

        this.mmSave.Index = 1;
        this.mmSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
        this.mmSave.Text = EmbeddedTextLoader.GetString(245492013);
        this.mmSave.Click += new System.EventHandler(this.SaveFile);

        this.mmFileSeparator.Index = 2;
        this.mmFileSeparator.Text = EmbeddedTextLoader.GetString(245492024);

        this.mmExit.Index = 3;
        this.mmExit.Text = EmbeddedTextLoader.GetString(245492016);
        this.mmExit.Click += new System.EventHandler(this.mmExit_Click);

        this.mmView.Index = 1;
        this.mmView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmReloadImage,
            this.mmOriginalSize});
        this.mmView.Text = EmbeddedTextLoader.GetString(245492044);

        this.mmReloadImage.Index = 0;
        this.mmReloadImage.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
        this.mmReloadImage.Text = EmbeddedTextLoader.GetString(245492056);
        this.mmReloadImage.Click += new System.EventHandler(this.mmReloadImage_Click);

        this.mmOriginalSize.Index = 1;
        this.mmOriginalSize.Text = EmbeddedTextLoader.GetString(245492052);
        this.mmOriginalSize.Click += new System.EventHandler(this.mmOriginalSize_Click);

        this.mmTools.Index = 2;
        this.mmTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmImageInfo,
            this.mmToolsSeparator,
            this.mmZoom});
        this.mmTools.Text = EmbeddedTextLoader.GetString(245492089);

        this.mmImageInfo.Enabled = false;
        this.mmImageInfo.Index = 0;
        this.mmImageInfo.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
        this.mmImageInfo.Text = EmbeddedTextLoader.GetString(245492085);
        this.mmImageInfo.Click += new System.EventHandler(this.mmImageInfo_Click);

        this.mmToolsSeparator.Index = 1;
        this.mmToolsSeparator.Text = EmbeddedTextLoader.GetString(245492024);

        this.mmZoom.Index = 2;
        this.mmZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmZoom50,
            this.mmZoom100,
            this.mmZoomin150,
            this.mmZoomin200,
            this.mmZoomin300,
            this.mmZoomin400,
            this.mmZoomin500});
        this.mmZoom.Text = EmbeddedTextLoader.GetString(245491846);

        this.mmZoom50.Index = 0;
        this.mmZoom50.Text = EmbeddedTextLoader.GetString(245491858);
        this.mmZoom50.Click += new System.EventHandler(this.mmZoom50_Click);

        this.mmZoom100.Checked = true;
        this.mmZoom100.Index = 1;
        this.mmZoom100.Text = EmbeddedTextLoader.GetString(245491884);
        this.mmZoom100.Click += new System.EventHandler(this.mmZoom100_Click);

        this.mmZoomin150.Index = 2;
        this.mmZoomin150.Text = EmbeddedTextLoader.GetString(245491897);
        this.mmZoomin150.Click += new System.EventHandler(this.mmZoomin150_Click);

        this.mmZoomin200.Index = 3;
        this.mmZoomin200.Text = EmbeddedTextLoader.GetString(245491890);
        this.mmZoomin200.Click += new System.EventHandler(this.mmZoomin200_Click);

        this.mmZoomin300.Index = 4;
        this.mmZoomin300.Text = EmbeddedTextLoader.GetString(245491919);
        this.mmZoomin300.Click += new System.EventHandler(this.mmZoomin300_Click);

        this.mmZoomin400.Index = 5;
        this.mmZoomin400.Text = EmbeddedTextLoader.GetString(245491928);
        this.mmZoomin400.Click += new System.EventHandler(this.mmZoomin400_Click);

        this.mmZoomin500.Index = 6;
        this.mmZoomin500.Text = EmbeddedTextLoader.GetString(245491925);
        this.mmZoomin500.Click += new System.EventHandler(this.mmZoomin500_Click);

        this.mmFilter.Index = 3;
        this.mmFilter.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmAdjust,
            this.mmConvolution,
            this.mmEdgeDetector,
            this.mmGammaCorrection,
            this.mmSoftSharpen,
            this.mmGreyscale});
        this.mmFilter.Text = EmbeddedTextLoader.GetString(245491950);

        this.mmAdjust.Index = 0;
        this.mmAdjust.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmBrightness,
            this.mmContrast,
            this.mmGamma});
        this.mmAdjust.Text = EmbeddedTextLoader.GetString(245491965);

        this.mmBrightness.Index = 0;
        this.mmBrightness.Text = EmbeddedTextLoader.GetString(245491723);
        this.mmBrightness.Click += new System.EventHandler(this.mmBrightness_Click);

        this.mmContrast.Index = 1;
        this.mmContrast.Text = EmbeddedTextLoader.GetString(245491741);
        this.mmContrast.Click += new System.EventHandler(this.mmContrast_Click);

        this.mmGamma.Index = 2;
        this.mmGamma.Text = EmbeddedTextLoader.GetString(245491745);
        this.mmGamma.Click += new System.EventHandler(this.mmGamma_Click);

        this.mmConvolution.Index = 1;
        this.mmConvolution.Text = EmbeddedTextLoader.GetString(245491762);
        this.mmConvolution.Click += new System.EventHandler(this.mmConvolution_Click);

        this.mmEdgeDetector.Index = 2;
        this.mmEdgeDetector.Text = EmbeddedTextLoader.GetString(245491777);
        this.mmEdgeDetector.Click += new System.EventHandler(this.mmEdgeDetector_Click);

        this.mmGammaCorrection.Index = 3;
        this.mmGammaCorrection.Text = EmbeddedTextLoader.GetString(245491795);
        this.mmGammaCorrection.Click += new System.EventHandler(this.mmGammaCorrection_Click);

        this.mmSoftSharpen.Index = 4;
        this.mmSoftSharpen.Text = EmbeddedTextLoader.GetString(245491811);
        this.mmSoftSharpen.Click += new System.EventHandler(this.mmSoftSharpen_Click);

        this.mmGreyscale.Index = 5;
        this.mmGreyscale.Text = EmbeddedTextLoader.GetString(245491826);
        this.mmGreyscale.Click += new System.EventHandler(this.mmGreyscale_Click);

        this.mmImage.Index = 4;
        this.mmImage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmNewSize,
            this.mmRotateFlip,
            this.mmChooseRegion});
        this.mmImage.Text = EmbeddedTextLoader.GetString(245491584);

        this.mmNewSize.Index = 0;
        this.mmNewSize.Text = EmbeddedTextLoader.GetString(245491615);
        this.mmNewSize.Click += new System.EventHandler(this.mmNewSize_Click);

        this.mmRotateFlip.Index = 1;
        this.mmRotateFlip.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmRotate90,
            this.mmRotate180,
            this.mmRotate270,
            this.mmRotateFlipSeparator,
            this.mmFlipHorizontal,
            this.mmFlipVertical});
        this.mmRotateFlip.Text = EmbeddedTextLoader.GetString(245491629);

        this.mmRotate90.Index = 0;
        this.mmRotate90.Text = EmbeddedTextLoader.GetString(245491635);
        this.mmRotate90.Click += new System.EventHandler(this.mmRotate90_Click);

        this.mmRotate180.Index = 1;
        this.mmRotate180.Text = EmbeddedTextLoader.GetString(245491650);
        this.mmRotate180.Click += new System.EventHandler(this.mmRotate180_Click);

        this.mmRotate270.Index = 2;
        this.mmRotate270.Text = EmbeddedTextLoader.GetString(245491668);
        this.mmRotate270.Click += new System.EventHandler(this.mmRotate270_Click);

        this.mmRotateFlipSeparator.Index = 3;
        this.mmRotateFlipSeparator.Text = EmbeddedTextLoader.GetString(245492024);

        this.mmFlipHorizontal.Index = 4;
        this.mmFlipHorizontal.Text = EmbeddedTextLoader.GetString(245491686);
        this.mmFlipHorizontal.Click += new System.EventHandler(this.mmFlipHorizontal_Click);

        this.mmFlipVertical.Index = 5;
        this.mmFlipVertical.Text = EmbeddedTextLoader.GetString(245491471);
        this.mmFlipVertical.Click += new System.EventHandler(this.mmFlipVertical_Click);

        this.mmChooseRegion.Index = 2;
        this.mmChooseRegion.Text = EmbeddedTextLoader.GetString(245491474);
        this.mmChooseRegion.Click += new System.EventHandler(this.mmChooseRegion_Click);

        this.mmOther.Index = 5;
        this.mmOther.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmSetColors,
            this.mmImportFilter,
            this.mmColorPicker});
        this.mmOther.Text = EmbeddedTextLoader.GetString(245491502);

        this.mmSetColors.Index = 0;
        this.mmSetColors.Text = EmbeddedTextLoader.GetString(245491516);
        this.mmSetColors.Click += new System.EventHandler(this.mmSetColors_Click);

        this.mmImportFilter.Index = 1;
        this.mmImportFilter.Text = EmbeddedTextLoader.GetString(245491584);
        this.mmImportFilter.Click += new System.EventHandler(this.mmImportFilter_Click);

        this.mmColorPicker.Index = 2;
        this.mmColorPicker.Text = EmbeddedTextLoader.GetString(245491528);
        this.mmColorPicker.Click += new System.EventHandler(this.mmColorPicker_Click);

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.ClientSize = new System.Drawing.Size(764, 509);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(EmbeddedTextLoader.GetString(245491527))));
        this.Menu = this.mainMenu1;
        this.Name = EmbeddedTextLoader.GetString(245492223);
        this.Text = EmbeddedTextLoader.GetString(245491542);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
        this.ResumeLayout(false);
    }
}

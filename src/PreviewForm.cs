/*
 * A window that shows the document's current bitmap, the same object rather than a copy, zoomed to
 * fit, with a line of facts below it.
 */
using System.Windows.Forms;

/// <summary>
/// Tools > Image info: the current picture scaled to fit the window, over one line giving its
/// size, pixel format and resolution.
/// </summary>
public sealed class PreviewForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.PictureBox pbImage;
    private System.Windows.Forms.Label lbInfo;

    public PreviewForm(ImageDocument document)
    {
        InitializeComponent();
        System.Drawing.Bitmap image = document.Picture;
        pbImage.Image = image;
        // The pixel format prints as its enum name, such as Format32bppArgb.
        lbInfo.Text = image.Width + " x " + image.Height + " pixels, " + image.PixelFormat + ", "
                      + image.HorizontalResolution + " x " + image.VerticalResolution + " dpi";
    }

    private void InitializeComponent()
    {
        this.pbImage = new System.Windows.Forms.PictureBox();
        this.lbInfo = new System.Windows.Forms.Label();

        this.pbImage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.lbInfo.Dock = System.Windows.Forms.DockStyle.Bottom;

        this.ClientSize = new System.Drawing.Size(400, 330);
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pbImage, this.lbInfo });
        this.Text = "Image info";
    }
}

/*
 * A modal form that describes a rectangle with four text boxes: X, Y, width and height. Each is
 * written as an int before ShowDialog and parsed back after OK. MainForm fills in 0, 0 and the
 * full picture size, so pressing OK without edits describes the whole image.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class CropDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.TextBox tbRegionSourceX;
    private System.Windows.Forms.TextBox tbRegionSourceY;
    private System.Windows.Forms.TextBox tbRegionWidth;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox tbRegionHeight;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// OK and Cancel close the dialog through their DialogResult values. The form checks no ranges,
    /// so a region lying outside the picture reaches the caller exactly as typed.
    /// </summary>
    public CropDialog()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void vtbRegionSourceX(int value) { tbRegionSourceX.Text = value.ToString(); }
    /// <summary>
    /// int.Parse throws FormatException for empty or non-numeric text, and OverflowException for
    /// values outside the Int32 range.
    /// </summary>
    public int vtbRegionSourceX() { return int.Parse(tbRegionSourceX.Text); }
    public void vtbRegionSourceY(int value) { tbRegionSourceY.Text = value.ToString(); }
    public int vtbRegionSourceY() { return int.Parse(tbRegionSourceY.Text); }
    public void vtbRegionWidth(int value) { tbRegionWidth.Text = value.ToString(); }
    public int vtbRegionWidth() { return int.Parse(tbRegionWidth.Text); }
    public void vtbRegionHeight(int value) { tbRegionHeight.Text = value.ToString(); }
    public int vtbRegionHeight() { return int.Parse(tbRegionHeight.Text); }

    /// <summary>
    /// Clean up any resources being used.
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
}

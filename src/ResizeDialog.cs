/*
 * A modal form that asks for a new width and height as text. MainForm fills both with the current
 * picture size, so OK without edits requests the same dimensions.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ResizeDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.TextBox tbSourceWidth;
    private System.Windows.Forms.TextBox tbSourceHeight;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ResizeDialog()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // The buttons' DialogResult values make either button close the dialog and set what
        // ShowDialog returns.
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void vtbWidth(int value) { tbSourceWidth.Text = value.ToString(); }
    /// <summary>
    /// Read only after OK. int.Parse throws FormatException on non-numeric text, and zero or
    /// negative values are passed on without any check.
    /// </summary>
    public int vtbWidth() { return int.Parse(tbSourceWidth.Text); }
    public void vtbHeight(int value) { tbSourceHeight.Text = value.ToString(); }
    public int vtbHeight() { return int.Parse(tbSourceHeight.Text); }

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

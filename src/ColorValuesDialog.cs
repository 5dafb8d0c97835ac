/*
 * A modal form for three whole-number colour values, red, green and blue, each held as text in its
 * own box. The caller writes starting values before ShowDialog and reads them back only after OK.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ColorValuesDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox tbRed;
    private System.Windows.Forms.TextBox tbGreen;
    private System.Windows.Forms.TextBox tbBlue;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Each button's DialogResult closes the modal dialog when clicked and becomes ShowDialog's
    /// return value, so the caller can test for OK without click handlers.
    /// </summary>
    public ColorValuesDialog()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Each box has a setter and a getter with the same name, told apart by argument count. The
    /// getter uses int.Parse, so text that is not a whole number throws FormatException when it is
    /// read.
    /// </summary>
    public void vtbRed(int value) { tbRed.Text = value.ToString(); }
    public int vtbRed() { return int.Parse(tbRed.Text); }
    public void vtbGreen(int value) { tbGreen.Text = value.ToString(); }
    public int vtbGreen() { return int.Parse(tbGreen.Text); }
    public void vtbBlue(int value) { tbBlue.Text = value.ToString(); }
    public int vtbBlue() { return int.Parse(tbBlue.Text); }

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

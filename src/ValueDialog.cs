/*
 * A modal form with one integer text box, used for the edge-detector distance. MainForm sets it to
 * 0 and reads it back only when the dialog returns OK.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ValueDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.TextBox tbDistance;
    private System.Windows.Forms.Label lbDistance;
    private System.Windows.Forms.Label lbName;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ValueDialog()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// The setter and the getter share one name and differ by parameters. The getter's int.Parse
    /// throws for text that is not a whole number.
    /// </summary>
    public void vtbDistance(int value) { tbDistance.Text = value.ToString(); }
    public int vtbDistance() { return int.Parse(tbDistance.Text); }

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

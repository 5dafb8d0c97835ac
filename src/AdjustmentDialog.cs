using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AdjustmentDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lbColor2;
    private System.Windows.Forms.Label lbColor1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.TextBox tbSourceWidth;
    private System.Windows.Forms.TextBox tbSourceHeight;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox tbDirection;
    private System.Windows.Forms.ComboBox cbColorFilling1R;
    private System.Windows.Forms.ComboBox cbColorFilling1G;
    private System.Windows.Forms.ComboBox cbColorFilling1B;
    private System.Windows.Forms.ComboBox cbColor2B;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ComboBox cbColor2G;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.CheckBox chbTransparent;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// This dialog is built with its OK and Cancel results already wired. The caller presets the
    /// width and height before ShowDialog and reads all seven values plus the transparency only
    /// after OK.
    /// </summary>
    public AdjustmentDialog()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // Without this, clicking OK would not end ShowDialog. The caller would never see OK, so
        // vbBackup and vbSetColors would never run.
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void SetWidth(int value) { tbSourceWidth.Text = value.ToString(); }
    public int GetWidth() { return int.Parse(tbSourceWidth.Text); }
    public void SetHeight(int value) { tbSourceHeight.Text = value.ToString(); }
    public int GetHeight() { return int.Parse(tbSourceHeight.Text); }
    public int GetDirection() { return int.Parse(tbDirection.Text); }
    public int GetRed() { return int.Parse(cbColorFilling1R.Text); }
    public int GetGreen() { return int.Parse(cbColorFilling1G.Text); }
    public int GetBlue() { return int.Parse(cbColorFilling1B.Text); }
    /// <summary>The second colour as one RGB number; it has no red box, so its red is 0.</summary>
    public int GetSecondColor() { return int.Parse(cbColor2G.Text) << 8 | int.Parse(cbColor2B.Text); }
    public bool GetTransparent() { return chbTransparent.Checked; }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // Components are released only on the explicit Dispose path, not when the finalizer runs.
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

using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AdjustmentDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lbColor2;
    private System.Windows.Forms.Label lblColor1;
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
    /// first and second values before ShowDialog and reads all seven values plus the choice only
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

    public void SetFirstValue(int value) { tbSourceWidth.Text = value.ToString(); }
    public int GetFirstValue() { return int.Parse(tbSourceWidth.Text); }
    public void SetSecondValue(int value) { tbSourceHeight.Text = value.ToString(); }
    public int GetSecondValue() { return int.Parse(tbSourceHeight.Text); }
    public int GetThirdValue() { return int.Parse(tbDirection.Text); }
    public int GetFourthValue() { return int.Parse(cbColorFilling1R.Text); }
    public int GetFifthValue() { return int.Parse(cbColorFilling1G.Text); }
    public int GetSixthValue() { return int.Parse(cbColorFilling1B.Text); }
    /// <summary>The second colour as one RGB number; it has no red box, so its red is 0.</summary>
    public int GetSeventhValue() { return int.Parse(cbColor2G.Text) << 8 | int.Parse(cbColor2B.Text); }
    public bool GetChoice() { return chbTransparent.Checked; }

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

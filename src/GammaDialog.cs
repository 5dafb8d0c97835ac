/*
 * A modal form holding one gamma value: the caller writes it with the setter overload, the user
 * edits it, and the getter overload reads it back once the form closes.
 */
using System.Windows.Forms;

public sealed class GammaDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lbGamma;
    private System.Windows.Forms.TextBox tbGamma;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;

    /// <summary>
    /// The caller seeds the gamma and hands it on to vbGammaCorrection only after OK.
    /// </summary>
    public GammaDialog()
    {
        InitializeComponent();
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void vtbGamma(double value) { tbGamma.Text = value.ToString(); }
    /// <summary>
    /// ToString and double.Parse both use the current culture, so a value seeded by the setter
    /// parses back.
    /// </summary>
    public double vtbGamma() { return double.Parse(tbGamma.Text); }

    private void InitializeComponent()
    {
        this.lbGamma = new System.Windows.Forms.Label();
        this.tbGamma = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.lbGamma.Location = new System.Drawing.Point(12, 12);
        this.lbGamma.Text = "Gamma";
        this.tbGamma.Location = new System.Drawing.Point(120, 10);

        this.btOK.Location = new System.Drawing.Point(40, 50);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 50);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 85);
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbGamma, this.tbGamma, this.btOK, this.btCancel });
        this.Text = "Gamma correction";
    }
}

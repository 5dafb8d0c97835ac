/*
 * A modal form that collects a file name and two integer values, width and depth. A browse button
 * fills the file name from an OpenFileDialog, so it does not have to be typed. The caller fills in
 * the integers, shows the form, and reads all three values only after OK.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class FileOptionsDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox tbFileName;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.TextBox tbDepth;
    private System.Windows.Forms.TextBox tbWidth;
    private System.Windows.Forms.Label lbDepth;
    private System.Windows.Forms.Label lbWidth;
    private System.Windows.Forms.Button btFileFinder;

    public FileOptionsDialog()
    {
        InitializeComponent();

        // The file chooser is built here, after InitializeComponent, with the same start
        // directory, filter list and restore setting as MainForm's open dialog. FilterIndex is
        // 1-based, so 1 preselects the PNG entry.
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.openFileDialog1.RestoreDirectory = true ;
        this.openFileDialog1.InitialDirectory = EmbeddedTextLoader.GetString(245492404) ;
        this.openFileDialog1.FilterIndex = 1 ;
        this.openFileDialog1.Filter = "PNG files (*.png)|*.png|JPEG files (*.jpg)|*.jpg|All files (*.*)|*.*" ;

        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void vtbWidth(int value) { tbWidth.Text = value.ToString(); }
    public int vtbWidth() { return int.Parse(tbWidth.Text); }
    public void vtbDepth(int value) { tbDepth.Text = value.ToString(); }
    public int vtbDepth() { return int.Parse(tbDepth.Text); }
    /// <summary>
    /// The name is returned exactly as typed or picked, with no check that the file exists.
    /// </summary>
    public string vtbFileName() { return tbFileName.Text; }

    private void btFileFinder_Click(object sender, System.EventArgs e)
    {
        // If the chooser is cancelled, any name already in the box stays as it was.
        if (DialogResult.OK == openFileDialog1.ShowDialog())
        {
            tbFileName.Text = openFileDialog1.FileName;
        }
    }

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

partial class FileOptionsDialog
{
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.tbFileName = new System.Windows.Forms.TextBox();
        this.btFileFinder = new System.Windows.Forms.Button();
        this.lbWidth = new System.Windows.Forms.Label();
        this.tbWidth = new System.Windows.Forms.TextBox();
        this.lbDepth = new System.Windows.Forms.Label();
        this.tbDepth = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Text = "File";
        this.tbFileName.Location = new System.Drawing.Point(120, 10);
        this.tbFileName.Size = new System.Drawing.Size(200, 20);
        this.btFileFinder.Location = new System.Drawing.Point(330, 8);
        this.btFileFinder.Size = new System.Drawing.Size(30, 23);
        this.btFileFinder.Text = "...";
        this.btFileFinder.Click += new System.EventHandler(this.btFileFinder_Click);
        this.lbWidth.Location = new System.Drawing.Point(12, 42);
        this.lbWidth.Text = "Width";
        this.tbWidth.Location = new System.Drawing.Point(120, 40);
        this.lbDepth.Location = new System.Drawing.Point(12, 72);
        this.lbDepth.Text = "Opacity (%)";
        this.tbDepth.Location = new System.Drawing.Point(120, 70);

        this.btOK.Location = new System.Drawing.Point(120, 110);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(210, 110);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(375, 145);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.tbFileName, this.btFileFinder, this.lbWidth, this.tbWidth, this.lbDepth, this.tbDepth,
            this.btOK, this.btCancel});
        this.Text = "Import filter";
    }
}

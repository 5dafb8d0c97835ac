partial class ResizeDialog
{
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.tbSourceWidth = new System.Windows.Forms.TextBox();
        this.tbSourceHeight = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Size = new System.Drawing.Size(200, 20);
        this.label1.Text = "New size in pixels";
        this.label2.Location = new System.Drawing.Point(12, 42);
        this.label2.Text = "Width";
        this.label3.Location = new System.Drawing.Point(12, 72);
        this.label3.Text = "Height";
        this.tbSourceWidth.Location = new System.Drawing.Point(120, 40);
        this.tbSourceHeight.Location = new System.Drawing.Point(120, 70);

        this.btOK.Location = new System.Drawing.Point(40, 110);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 110);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 145);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.tbSourceWidth, this.tbSourceHeight, this.btOK, this.btCancel});
        this.Text = "New size";
    }
}

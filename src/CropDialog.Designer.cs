partial class CropDialog
{
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.tbRegionSourceX = new System.Windows.Forms.TextBox();
        this.tbRegionSourceY = new System.Windows.Forms.TextBox();
        this.tbRegionWidth = new System.Windows.Forms.TextBox();
        this.tbRegionHeight = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Text = "X";
        this.label2.Location = new System.Drawing.Point(12, 42);
        this.label2.Text = "Y";
        this.label3.Location = new System.Drawing.Point(12, 72);
        this.label3.Text = "Width";
        this.label4.Location = new System.Drawing.Point(12, 102);
        this.label4.Text = "Height";
        this.tbRegionSourceX.Location = new System.Drawing.Point(120, 10);
        this.tbRegionSourceY.Location = new System.Drawing.Point(120, 40);
        this.tbRegionWidth.Location = new System.Drawing.Point(120, 70);
        this.tbRegionHeight.Location = new System.Drawing.Point(120, 100);

        this.btOK.Location = new System.Drawing.Point(40, 140);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 140);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 175);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.label4, this.tbRegionSourceX, this.tbRegionSourceY,
            this.tbRegionWidth, this.tbRegionHeight, this.btOK, this.btCancel});
        this.Text = "Choose region";
    }
}

partial class ColorValuesDialog
{
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.tbRed = new System.Windows.Forms.TextBox();
        this.tbGreen = new System.Windows.Forms.TextBox();
        this.tbBlue = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Size = new System.Drawing.Size(200, 20);
        this.label1.Text = "Radius for each channel";
        this.label2.Location = new System.Drawing.Point(12, 42);
        this.label2.Text = "Red";
        this.label3.Location = new System.Drawing.Point(12, 72);
        this.label3.Text = "Green";
        this.label4.Location = new System.Drawing.Point(12, 102);
        this.label4.Text = "Blue";
        this.tbRed.Location = new System.Drawing.Point(120, 40);
        this.tbGreen.Location = new System.Drawing.Point(120, 70);
        this.tbBlue.Location = new System.Drawing.Point(120, 100);

        this.btOK.Location = new System.Drawing.Point(40, 140);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 140);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 175);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.label2, this.label3, this.label4, this.tbRed, this.tbGreen, this.tbBlue, this.btOK, this.btCancel});
        this.Text = "Convolution";
    }
}

partial class ValueDialog
{
    private void InitializeComponent()
    {
        this.lbName = new System.Windows.Forms.Label();
        this.lbMaxiColors = new System.Windows.Forms.Label();
        this.tbMaxiColors = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.lbName.Location = new System.Drawing.Point(12, 12);
        this.lbName.Size = new System.Drawing.Size(200, 20);
        this.lbName.Text = "Edge detector";
        this.lbMaxiColors.Location = new System.Drawing.Point(12, 42);
        this.lbMaxiColors.Text = "Distance";
        this.tbMaxiColors.Location = new System.Drawing.Point(120, 40);

        this.btOK.Location = new System.Drawing.Point(40, 80);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 80);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 115);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbName, this.lbMaxiColors, this.tbMaxiColors, this.btOK, this.btCancel});
        this.Text = "Edge detector";
    }
}

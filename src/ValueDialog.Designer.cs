partial class ValueDialog
{
    private void InitializeComponent()
    {
        this.lbName = new System.Windows.Forms.Label();
        this.lbDistance = new System.Windows.Forms.Label();
        this.tbDistance = new System.Windows.Forms.TextBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.lbName.Location = new System.Drawing.Point(12, 12);
        this.lbName.Size = new System.Drawing.Size(200, 20);
        this.lbName.Text = "Edge detector";
        this.lbDistance.Location = new System.Drawing.Point(12, 42);
        this.lbDistance.Text = "Distance";
        this.tbDistance.Location = new System.Drawing.Point(120, 40);

        this.btOK.Location = new System.Drawing.Point(40, 80);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 80);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(240, 115);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbName, this.lbDistance, this.tbDistance, this.btOK, this.btCancel});
        this.Text = "Edge detector";
    }
}

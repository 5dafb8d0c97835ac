partial class AdjustmentDialog
{
    private void InitializeComponent()
    {
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.tbSourceWidth = new System.Windows.Forms.TextBox();
        this.tbSourceHeight = new System.Windows.Forms.TextBox();
        this.tbDirection = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.lbColor1 = new System.Windows.Forms.Label();
        this.cbColorFilling1R = new System.Windows.Forms.ComboBox();
        this.cbColorFilling1G = new System.Windows.Forms.ComboBox();
        this.cbColorFilling1B = new System.Windows.Forms.ComboBox();
        this.lbColor2 = new System.Windows.Forms.Label();
        this.cbColor2G = new System.Windows.Forms.ComboBox();
        this.cbColor2B = new System.Windows.Forms.ComboBox();
        this.chbTransparent = new System.Windows.Forms.CheckBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.label3.Location = new System.Drawing.Point(12, 12);
        this.label3.Text = "Width";
        this.label4.Location = new System.Drawing.Point(12, 42);
        this.label4.Text = "Height";
        this.label5.Location = new System.Drawing.Point(12, 72);
        this.label5.Text = "Direction";
        this.tbSourceWidth.Location = new System.Drawing.Point(120, 10);
        this.tbSourceHeight.Location = new System.Drawing.Point(120, 40);
        this.tbDirection.Location = new System.Drawing.Point(120, 70);
        this.tbDirection.Text = "0";

        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(120, 102);
        this.label6.Text = "Red";
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(180, 102);
        this.label7.Text = "Green";
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(240, 102);
        this.label8.Text = "Blue";
        this.lbColor1.Location = new System.Drawing.Point(12, 127);
        this.lbColor1.Text = "First colour";
        this.cbColorFilling1R.Location = new System.Drawing.Point(120, 125);
        this.cbColorFilling1R.Text = "255";
        this.cbColorFilling1G.Location = new System.Drawing.Point(180, 125);
        this.cbColorFilling1G.Text = "0";
        this.cbColorFilling1B.Location = new System.Drawing.Point(240, 125);
        this.cbColorFilling1B.Text = "0";
        this.lbColor2.Location = new System.Drawing.Point(12, 157);
        this.lbColor2.Text = "Second colour";
        this.cbColor2G.Location = new System.Drawing.Point(180, 155);
        this.cbColor2G.Text = "0";
        this.cbColor2B.Location = new System.Drawing.Point(240, 155);
        this.cbColor2B.Text = "255";
        foreach (System.Windows.Forms.ComboBox box in new System.Windows.Forms.ComboBox[] {
            this.cbColorFilling1R, this.cbColorFilling1G, this.cbColorFilling1B, this.cbColor2G, this.cbColor2B})
        {
            box.Size = new System.Drawing.Size(55, 21);
            box.Items.AddRange(new object[] { "0", "51", "102", "153", "204", "255" });
        }
        this.chbTransparent.Location = new System.Drawing.Point(120, 185);
        this.chbTransparent.Text = "Transparent";

        this.btOK.Location = new System.Drawing.Point(120, 220);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(210, 220);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(310, 255);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label3, this.label4, this.label5, this.tbSourceWidth, this.tbSourceHeight, this.tbDirection,
            this.label6, this.label7, this.label8, this.lbColor1, this.cbColorFilling1R, this.cbColorFilling1G,
            this.cbColorFilling1B, this.lbColor2, this.cbColor2G, this.cbColor2B, this.chbTransparent,
            this.btOK, this.btCancel});
        this.Text = "Set colors";
    }
}

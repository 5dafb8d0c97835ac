/*
 * A modal form that collects a rectangle's position and size, a fill choice and a colour name. OK
 * and Cancel close it with their dialog result. The getters parse the text boxes only when called,
 * so they are read once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorPickerForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lbX;
    private System.Windows.Forms.Label lbY;
    private System.Windows.Forms.Label lbWidth;
    private System.Windows.Forms.Label lbHeight;
    private System.Windows.Forms.Label lbColor;
    private System.Windows.Forms.TextBox tbX;
    private System.Windows.Forms.TextBox tbY;
    private System.Windows.Forms.TextBox tbWidth;
    private System.Windows.Forms.TextBox tbHeight;
    private System.Windows.Forms.ComboBox cbColor;
    private System.Windows.Forms.CheckBox chbFilled;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Button btCancel;

    /// <summary>
    /// The caller seeds x and y; width and height keep their designer defaults. After OK all of
    /// them, the fill choice and the colour name go to vbColorPicker.
    /// </summary>
    public ColorPickerForm()
    {
        InitializeComponent();
        btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btCancel.DialogResult = DialogResult.Cancel;
    }

    public void SetX(int value) { tbX.Text = value.ToString(); }
    /// <summary>
    /// Parses with the current culture; empty or non-numeric text makes int.Parse throw, and the
    /// same holds for the other three integer getters.
    /// </summary>
    public int GetX() { return int.Parse(tbX.Text); }
    public void SetY(int value) { tbY.Text = value.ToString(); }
    public int GetY() { return int.Parse(tbY.Text); }
    public int GetWidth() { return int.Parse(tbWidth.Text); }
    public int GetHeight() { return int.Parse(tbHeight.Text); }
    public bool GetFilled() { return chbFilled.Checked; }
    /// <summary>
    /// The list is a drop-down list of KnownColor names that starts on Black, so the result is a
    /// name that Color.FromName turns back into that colour.
    /// </summary>
    public string GetColorName() { return (string)cbColor.SelectedItem; }

    private void InitializeComponent()
    {
        this.lbX = new System.Windows.Forms.Label();
        this.lbY = new System.Windows.Forms.Label();
        this.lbWidth = new System.Windows.Forms.Label();
        this.lbHeight = new System.Windows.Forms.Label();
        this.lbColor = new System.Windows.Forms.Label();
        this.tbX = new System.Windows.Forms.TextBox();
        this.tbY = new System.Windows.Forms.TextBox();
        this.tbWidth = new System.Windows.Forms.TextBox();
        this.tbHeight = new System.Windows.Forms.TextBox();
        this.cbColor = new System.Windows.Forms.ComboBox();
        this.chbFilled = new System.Windows.Forms.CheckBox();
        this.btOK = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();

        this.lbX.Location = new System.Drawing.Point(12, 12);
        this.lbX.Text = "X";
        this.lbY.Location = new System.Drawing.Point(12, 42);
        this.lbY.Text = "Y";
        this.lbWidth.Location = new System.Drawing.Point(12, 72);
        this.lbWidth.Text = "Width";
        this.lbHeight.Location = new System.Drawing.Point(12, 102);
        this.lbHeight.Text = "Height";
        this.lbColor.Location = new System.Drawing.Point(12, 132);
        this.lbColor.Text = "Colour";
        this.tbX.Location = new System.Drawing.Point(120, 10);
        this.tbY.Location = new System.Drawing.Point(120, 40);
        this.tbWidth.Location = new System.Drawing.Point(120, 70);
        this.tbWidth.Text = "50";
        this.tbHeight.Location = new System.Drawing.Point(120, 100);
        this.tbHeight.Text = "30";
        this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbColor.Location = new System.Drawing.Point(120, 130);
        this.cbColor.Size = new System.Drawing.Size(150, 21);
        this.cbColor.Items.AddRange(Enum.GetNames(typeof(KnownColor)));
        this.cbColor.SelectedItem = "Black";
        this.chbFilled.Location = new System.Drawing.Point(120, 160);
        this.chbFilled.Text = "Filled";

        this.btOK.Location = new System.Drawing.Point(40, 195);
        this.btOK.Text = "OK";
        this.btCancel.Location = new System.Drawing.Point(130, 195);
        this.btCancel.Text = "Cancel";

        this.ClientSize = new System.Drawing.Size(290, 230);
        this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbX, this.lbY, this.lbWidth, this.lbHeight, this.lbColor, this.tbX, this.tbY, this.tbWidth,
            this.tbHeight, this.cbColor, this.chbFilled, this.btOK, this.btCancel});
        this.Text = "Color picker";
    }
}

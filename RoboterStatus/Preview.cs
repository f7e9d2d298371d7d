/*
 * Shows a preview image file in a stretched picture box. If the file is missing at load, a
 * fallback image from the Images folder beside the executable and a wait text appear, and a
 * one-second timer polls until the file exists, then loads it and hides the label.
 */
namespace RoboterStatus;

public class Preview : IxnotorForm
{
    private System.ComponentModel.IContainer components;
    private PictureBox pictureBox1;
    private System.Windows.Forms.Timer timer1;
    private Label label1;

    /// <summary>
    /// Set once by the constructor and read both at load and on each timer tick.
    /// </summary>
    private string _Vorschaubild = "";

    public Preview(string VorschauBild)
    {
        InitializeComponent();
        // The preview image may not exist yet; it is produced elsewhere.
        _Vorschaubild = VorschauBild;
    }

    private void Preview_Load(object sender, EventArgs e)
    {
        if (File.Exists(_Vorschaubild))
        {
            this.pictureBox1.ImageLocation = _Vorschaubild;
            this.label1.Text = "Deine Vorschau";

        }
        else
        {
            // Built by joining the executable's folder with a backslash-separated relative path.
            string NoPreviewPic = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Images\\NoneFound.png";
            if (File.Exists(NoPreviewPic))
            {
                // The image is copied into a new Bitmap so it no longer needs the stream once the
                // file is closed. FileShare.ReadWrite lets other processes keep writing the file.
                using (FileStream stream = new FileStream(NoPreviewPic, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (Image img = Image.FromStream(stream))
                    {
                        pictureBox1.Image = new Bitmap(img);
                    }
                }
            }

            // The form checks every 1000 ms until the preview file appears.
            this.timer1.Enabled = true;
            this.label1.Text = Resources.RStatusSprache.PreviewImage_Wait;
        }

    }
    private void timer1_Tick(object sender, EventArgs e)
    {
        // The timer is only started from Preview_Load, so ticks happen only when the file was
        // missing at load.
        if (File.Exists(_Vorschaubild))
        {
            this.pictureBox1.ImageLocation = _Vorschaubild;
            this.timer1.Enabled = false;
            // The timer stops once the image is set, so the file is loaded only once.
            label1.Visible = false;
        }
    }

    /// <summary>
    /// The timer was created with components as its container, so disposing components also
    /// disposes the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.label1 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // pictureBox1
        // 
        this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(268, 235);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // timer1
        // 
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 251);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(35, 13);
        this.label1.TabIndex = 1;
        this.label1.Text = "label1";
        // 
        // Preview
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(292, 273);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Preview";
        this.Text = "Preview";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Preview_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

/*
 * Builds a fixed-size info dialog whose labels are filled from the running program's assembly
 * attributes. InitializeComponent creates and places the controls first; the constructor then
 * writes the texts into them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Info-Fenster: Produkt, Version, Copyright, Firma und Beschreibung des laufenden Programms
    /// aus seinen Assembly-Attributen.
    /// </summary>
    public class AboutBox1 : IxnotorForm
    {
        private Label lb_produkt;
        private Label lb_version;
        private Label lb_copyright;
        private Label lb_firma;
        private TextBox tb_beschreibung;
        private Button btn_ok;

        public AboutBox1()
        {
            // Must run first, because the lines below write into controls it creates.
            InitializeComponent();
            // GetEntryAssembly can return null, for example when no managed entry point started
            // the process, so this class's own assembly is used then.
            Assembly programm = Assembly.GetEntryAssembly() ?? typeof(AboutBox1).Assembly;
            // A missing product attribute falls back to the assembly's simple name; the other
            // texts fall back to an empty string.
            string produkt = programm.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? programm.GetName().Name;
            Text = "Info über " + produkt;
            lb_produkt.Text = produkt;
            lb_version.Text = "Version " + programm.GetName().Version;
            lb_copyright.Text = programm.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? "";
            lb_firma.Text = programm.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? "";
            tb_beschreibung.Text = programm.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description ?? "";
        }

        private void InitializeComponent()
        {
            lb_produkt = new Label();
            lb_version = new Label();
            lb_copyright = new Label();
            lb_firma = new Label();
            tb_beschreibung = new TextBox();
            btn_ok = new Button();
            SuspendLayout();
            lb_produkt.Location = new Point(12, 12);
            lb_produkt.Name = "lb_produkt";
            lb_produkt.Size = new Size(396, 20);
            lb_version.Location = new Point(12, 36);
            lb_version.Name = "lb_version";
            lb_version.Size = new Size(396, 20);
            lb_copyright.Location = new Point(12, 60);
            lb_copyright.Name = "lb_copyright";
            lb_copyright.Size = new Size(396, 20);
            lb_firma.Location = new Point(12, 84);
            lb_firma.Name = "lb_firma";
            lb_firma.Size = new Size(396, 20);
            tb_beschreibung.Location = new Point(12, 110);
            tb_beschreibung.Multiline = true;
            tb_beschreibung.Name = "tb_beschreibung";
            tb_beschreibung.ReadOnly = true;
            tb_beschreibung.ScrollBars = ScrollBars.Vertical;
            tb_beschreibung.Size = new Size(396, 90);
            btn_ok.DialogResult = DialogResult.OK;
            btn_ok.Location = new Point(333, 210);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(75, 23);
            btn_ok.Tag = "primary";
            btn_ok.Text = "&OK";
            AcceptButton = btn_ok;
            CancelButton = btn_ok;
            ClientSize = new Size(420, 245);
            Controls.AddRange(new Control[] { lb_produkt, lb_version, lb_copyright, lb_firma, tb_beschreibung, btn_ok });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}

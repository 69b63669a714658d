using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// The main window: shows a page of the Quran to memorise, and opens the options dialog.
/// </summary>
public sealed class MainForm : System.Windows.Forms.Form
{
    /// <summary>
    /// The program's own recitation folder, used when the settings name the resources option.
    /// </summary>
    internal static string ai = Application.StartupPath;
    /// <summary>
    /// The folder that recitations are taken from, as set by eq.
    /// </summary>
    internal static string soundFolder;
    private static string[] pages;
    private ToolStrip toolStrip;
    private ToolStripButton optionsBtn;
    internal ToolStripButton dj;
    private Label pageLbl;
    private OptionsForm optionsForm;

    public MainForm() : base()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        toolStrip = new ToolStrip();
        optionsBtn = new ToolStripButton();
        optionsBtn.Click += new EventHandler(optionsBtn_Click);
        dj = new ToolStripButton();
        dj.CheckedChanged += new EventHandler(dj_CheckedChanged);
        pageLbl = new Label();
        toolStrip.SuspendLayout();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.Items.Add(optionsBtn);
        toolStrip.Items.Add(dj);
        toolStrip.Name = "toolStrip";
        // 
        // optionsBtn
        // 
        optionsBtn.Name = "optionsBtn";
        optionsBtn.Text = "Options";
        // 
        // dj
        // 
        dj.CheckOnClick = true;
        dj.Name = "dj";
        dj.Text = "Hide";
        // 
        // pageLbl
        // 
        pageLbl.Dock = DockStyle.Fill;
        pageLbl.Name = "pageLbl";
        pageLbl.RightToLeft = RightToLeft.Yes;
        pageLbl.TextAlign = ContentAlignment.TopRight;
        // 
        // MainForm
        // 
        ClientSize = new Size(800, 500);
        Controls.Add(pageLbl);
        Controls.Add(toolStrip);
        Name = "MainForm";
        Text = "Mohaffez";
        Load += new EventHandler(MainForm_Load);
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        ej(fg(), !dj.Checked);
    }

    /// <summary>
    /// Takes the recitations from ai when the settings hold the resources marker, else from the
    /// folder they name.
    /// </summary>
    internal static void eq()
    {
        var folder = global::Mohaffez.Properties.Settings.Default.SoundFolder;
        soundFolder = folder == StringLookup.kk(-218773872) ? ai : folder;
    }

    /// <summary>
    /// Draws the page with the settings' font and colours; its text is left out while reciting
    /// from memory.
    /// </summary>
    internal void ej(int page, bool show)
    {
        if (pages == null)
        {
            using (var reader = new StreamReader(typeof(MainForm).Assembly.GetManifestResourceStream("Pages.txt"), Encoding.UTF8))
            {
                pages = reader.ReadToEnd().Split('\n');
            }
        }

        pageLbl.Font = global::Mohaffez.Properties.Settings.Default.PageFont;
        pageLbl.ForeColor = global::Mohaffez.Properties.Settings.Default.PageForeColor;
        pageLbl.BackColor = global::Mohaffez.Properties.Settings.Default.PageBackColor;
        pageLbl.Text = show ? pages[page] : string.Empty;
    }

    /// <summary>
    /// The page on screen.
    /// </summary>
    internal int fg()
    {
        return global::Mohaffez.Properties.Settings.Default.InPage;
    }

    /// <summary>
    /// Applies the settings after a reset.
    /// </summary>
    internal void fc()
    {
        eq();
        ej(fg(), !dj.Checked);
    }

    private void dj_CheckedChanged(object sender, EventArgs e)
    {
        ej(fg(), !dj.Checked);
    }

    /// <summary>
    /// The one options dialog hides itself on OK and Cancel, so each click shows it again.
    /// </summary>
    private void optionsBtn_Click(object sender, EventArgs e)
    {
        if (optionsForm == null)
        {
            optionsForm = new OptionsForm();
            optionsForm.Tag = this;
        }

        optionsForm.ShowDialog(this);
    }
}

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
    internal static string resourcesFolder = Application.StartupPath;
    /// <summary>
    /// The folder that recitations are taken from, as set by UpdateSoundFolder.
    /// </summary>
    internal static string soundFolder;
    private static string[] pages;
    private ToolStrip toolStrip;
    private ToolStripButton optionsBtn;
    internal ToolStripButton hideBtn;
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
        hideBtn = new ToolStripButton();
        hideBtn.CheckedChanged += new EventHandler(hideBtn_CheckedChanged);
        pageLbl = new Label();
        toolStrip.SuspendLayout();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.Items.Add(optionsBtn);
        toolStrip.Items.Add(hideBtn);
        toolStrip.Name = "toolStrip";
        // 
        // optionsBtn
        // 
        optionsBtn.Name = "optionsBtn";
        optionsBtn.Text = "Options";
        // 
        // hideBtn
        // 
        hideBtn.CheckOnClick = true;
        hideBtn.Name = "hideBtn";
        hideBtn.Text = "Hide";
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
        DrawPage(CurrentPage(), !hideBtn.Checked);
    }

    /// <summary>
    /// Takes the recitations from resourcesFolder when the settings hold the resources marker, else
    /// from the folder they name.
    /// </summary>
    internal static void UpdateSoundFolder()
    {
        var folder = global::Mohaffez.Properties.Settings.Default.SoundFolder;
        soundFolder = folder == StringLookup.kk(-218773872) ? resourcesFolder : folder;
    }

    /// <summary>
    /// Draws the page with the settings' font and colours; its text is left out while reciting
    /// from memory.
    /// </summary>
    internal void DrawPage(int page, bool show)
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
    internal int CurrentPage()
    {
        return global::Mohaffez.Properties.Settings.Default.InPage;
    }

    /// <summary>
    /// Applies the settings after a reset.
    /// </summary>
    internal void ApplySettings()
    {
        UpdateSoundFolder();
        DrawPage(CurrentPage(), !hideBtn.Checked);
    }

    private void hideBtn_CheckedChanged(object sender, EventArgs e)
    {
        DrawPage(CurrentPage(), !hideBtn.Checked);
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

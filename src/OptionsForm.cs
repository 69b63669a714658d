/*
 * Runs the settings dialog against the shared Settings.Default. On load it saves the settings,
 * then fills the controls that have no binding: the period, the sound folder, the Othmani box and
 * the font. OK copies those back, registers or removes startup, saves, and hides the form for
 * reuse. Cancel reloads the settings and redraws the main page. Reset restores defaults but keeps
 * the page and date. The Othmani box and the font dialog both rewrite fontLbl.Tag, and OK commits
 * that value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

/// <summary>
/// Settings dialog whose controls are bound to Settings.Default with OnPropertyChanged, so edits
/// reach the settings at once. OK saves them and Cancel reloads them. Tag holds the MainForm once
/// the dialog is built; the handlers that InitializeComponent fires before then do nothing.
/// </summary>
public sealed class OptionsForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private CheckBox startBox;
    private Button okBtn;
    private Button cancelBtn;
    private CheckBox hideBox;
    private Label taraweehTimeLbl;
    private NumericUpDown taraweehPeriod;
    private Label minutesLbl;
    private TextBox soundFolderTxt;
    private Button soundFolderSearchBtn;
    private GroupBox fileGroupBox;
    private RadioButton customFolderRB;
    private RadioButton resOptRB;
    private FlowLayoutPanel periodFlowPanel;
    private TextBox fontLbl;
    private Button fontSelectBtn;
    private FolderBrowserDialog folderBrowser;
    private FontDialog fontDialog;
    private Button resetBtn;
    private Label foreColorLbl;
    private PictureBox foreColorPicBox;
    private PictureBox bkColorPicBox;
    private Label bkColorLbl;
    private ColorDialog colorDialog;
    private GroupBox displayGroupBox;
    private GroupBox periodGroupBox;
    private FlowLayoutPanel colorsFlowPanel;
    private CheckBox tileBox;
    private CheckBox othmaniStyle;
    private CheckBox autoSizeFont;
    private TableLayoutPanel displayTable;
    private FlowLayoutPanel fontFlowPanel;
    private TableLayoutPanel fileTable;
    private CheckBox selectCurrentAyaBox;
    /// <summary>
    /// Options for the reset confirmation box. They are chosen after InitializeComponent has
    /// applied the form's resources, so they match the form's final RightToLeft.
    /// </summary>
    private MessageBoxOptions msgOptions;

    public OptionsForm() : base()
    {
        InitializeComponent();
        if (this.RightToLeft == RightToLeft.Yes)
        {
            msgOptions = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;
        }
        else
        {
            msgOptions = (MessageBoxOptions)0;
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Handlers are attached before the Checked values are set, so their CheckedChanged handlers
    /// run during construction. resOptRB_CheckedChanged does not look at Tag, so it calls
    /// MainForm.UpdateSoundFolder during construction. taraweehPeriod accepts 1 to 5.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
        startBox = new CheckBox();
        okBtn = new Button();
        okBtn.Click += new EventHandler(okBtn_Click);
        cancelBtn = new Button();
        cancelBtn.Click += new EventHandler(cancelBtn_Click);
        hideBox = new CheckBox();
        taraweehTimeLbl = new Label();
        taraweehPeriod = new NumericUpDown();
        minutesLbl = new Label();
        soundFolderTxt = new TextBox();
        soundFolderSearchBtn = new Button();
        soundFolderSearchBtn.Click += new EventHandler(soundFolderSearchBtn_Click);
        fileGroupBox = new GroupBox();
        fileTable = new TableLayoutPanel();
        customFolderRB = new RadioButton();
        resOptRB = new RadioButton();
        resOptRB.CheckedChanged += new EventHandler(resOptRB_CheckedChanged);
        selectCurrentAyaBox = new CheckBox();
        periodFlowPanel = new FlowLayoutPanel();
        fontSelectBtn = new Button();
        fontSelectBtn.Click += new EventHandler(fontSelectBtn_Click);
        folderBrowser = new FolderBrowserDialog();
        fontDialog = new FontDialog();
        resetBtn = new Button();
        resetBtn.Click += new EventHandler(resetBtn_Click);
        foreColorLbl = new Label();
        bkColorLbl = new Label();
        colorDialog = new ColorDialog();
        displayGroupBox = new GroupBox();
        displayTable = new TableLayoutPanel();
        colorsFlowPanel = new FlowLayoutPanel();
        foreColorPicBox = new PictureBox();
        foreColorPicBox.Click += new EventHandler(colorPicBox_Click);
        bkColorPicBox = new PictureBox();
        bkColorPicBox.Click += new EventHandler(colorPicBox_Click);
        tileBox = new CheckBox();
        tileBox.CheckedChanged += new EventHandler(tileBox_CheckedChanged);
        autoSizeFont = new CheckBox();
        othmaniStyle = new CheckBox();
        othmaniStyle.CheckedChanged += new EventHandler(othmaniStyle_CheckedChanged);
        fontFlowPanel = new FlowLayoutPanel();
        fontLbl = new TextBox();
        periodGroupBox = new GroupBox();
        ((System.ComponentModel.ISupportInitialize)taraweehPeriod).BeginInit();
        fileGroupBox.SuspendLayout();
        fileTable.SuspendLayout();
        periodFlowPanel.SuspendLayout();
        displayGroupBox.SuspendLayout();
        displayTable.SuspendLayout();
        colorsFlowPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)foreColorPicBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bkColorPicBox).BeginInit();
        fontFlowPanel.SuspendLayout();
        periodGroupBox.SuspendLayout();
        SuspendLayout();
        // 
        // startBox
        // 
        resources.ApplyResources(startBox, StringLookup.kk(-218769181));
        startBox.Checked = global::Mohaffez.Properties.Settings.Default.StartWithWindows;
        startBox.CheckState = CheckState.Checked;
        startBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218769191), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218768222), true, DataSourceUpdateMode.OnPropertyChanged));
        startBox.Name = StringLookup.kk(-218769181);
        startBox.UseVisualStyleBackColor = true;
        // 
        // okBtn
        // 
        resources.ApplyResources(okBtn, StringLookup.kk(-218767830));
        okBtn.DialogResult = DialogResult.OK;
        okBtn.Name = StringLookup.kk(-218767830);
        okBtn.UseVisualStyleBackColor = true;
        // 
        // cancelBtn
        // 
        resources.ApplyResources(cancelBtn, StringLookup.kk(-218769209));
        cancelBtn.DialogResult = DialogResult.Cancel;
        cancelBtn.Name = StringLookup.kk(-218769209);
        cancelBtn.UseVisualStyleBackColor = true;
        // 
        // hideBox
        // 
        resources.ApplyResources(hideBox, StringLookup.kk(-218769222));
        hideBox.Name = StringLookup.kk(-218769222);
        hideBox.UseVisualStyleBackColor = true;
        // 
        // taraweehTimeLbl
        // 
        resources.ApplyResources(taraweehTimeLbl, StringLookup.kk(-218767847));
        taraweehTimeLbl.Name = StringLookup.kk(-218767847);
        // 
        // taraweehPeriod
        // 
        resources.ApplyResources(taraweehPeriod, StringLookup.kk(-218769264));
        taraweehPeriod.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        taraweehPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        taraweehPeriod.Name = StringLookup.kk(-218769264);
        taraweehPeriod.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // minutesLbl
        // 
        resources.ApplyResources(minutesLbl, StringLookup.kk(-218767501));
        minutesLbl.Name = StringLookup.kk(-218767501);
        // 
        // soundFolderTxt
        // 
        resources.ApplyResources(soundFolderTxt, StringLookup.kk(-218769279));
        soundFolderTxt.Name = StringLookup.kk(-218769279);
        soundFolderTxt.ReadOnly = true;
        // 
        // soundFolderSearchBtn
        // 
        resources.ApplyResources(soundFolderSearchBtn, StringLookup.kk(-218769039));
        soundFolderSearchBtn.Name = StringLookup.kk(-218769039);
        soundFolderSearchBtn.UseVisualStyleBackColor = true;
        // 
        // fileGroupBox
        // 
        resources.ApplyResources(fileGroupBox, StringLookup.kk(-218769056));
        fileGroupBox.Controls.Add(fileTable);
        fileGroupBox.Name = StringLookup.kk(-218769056);
        fileGroupBox.TabStop = false;
        // 
        // fileTable
        // 
        resources.ApplyResources(fileTable, StringLookup.kk(-218770541));
        fileTable.Controls.Add(soundFolderSearchBtn, 2, 1);
        fileTable.Controls.Add(soundFolderTxt, 1, 1);
        fileTable.Controls.Add(customFolderRB, 0, 1);
        fileTable.Controls.Add(resOptRB, 0, 0);
        fileTable.Controls.Add(selectCurrentAyaBox, 0, 2);
        fileTable.Name = StringLookup.kk(-218770541);
        // 
        // customFolderRB
        // 
        resources.ApplyResources(customFolderRB, StringLookup.kk(-218769072));
        customFolderRB.Name = StringLookup.kk(-218769072);
        customFolderRB.UseVisualStyleBackColor = true;
        // 
        // resOptRB
        // 
        resources.ApplyResources(resOptRB, StringLookup.kk(-218769057));
        resOptRB.Checked = true;
        fileTable.SetColumnSpan(resOptRB, 3);
        resOptRB.Name = StringLookup.kk(-218769057);
        resOptRB.TabStop = true;
        resOptRB.UseVisualStyleBackColor = true;
        // 
        // selectCurrentAyaBox
        // 
        resources.ApplyResources(selectCurrentAyaBox, StringLookup.kk(-218769074));
        selectCurrentAyaBox.Checked = global::Mohaffez.Properties.Settings.Default.SelectCuurentAyaa;
        selectCurrentAyaBox.CheckState = CheckState.Checked;
        fileTable.SetColumnSpan(selectCurrentAyaBox, 2);
        selectCurrentAyaBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218769191), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218768166), true, DataSourceUpdateMode.OnPropertyChanged));
        selectCurrentAyaBox.Name = StringLookup.kk(-218769074);
        selectCurrentAyaBox.UseVisualStyleBackColor = true;
        // 
        // periodFlowPanel
        // 
        resources.ApplyResources(periodFlowPanel, StringLookup.kk(-218767535));
        periodFlowPanel.Controls.Add(taraweehTimeLbl);
        periodFlowPanel.Controls.Add(taraweehPeriod);
        periodFlowPanel.Controls.Add(minutesLbl);
        periodFlowPanel.Controls.Add(hideBox);
        periodFlowPanel.Name = StringLookup.kk(-218767535);
        // 
        // fontSelectBtn
        // 
        resources.ApplyResources(fontSelectBtn, StringLookup.kk(-218769106));
        fontSelectBtn.Name = StringLookup.kk(-218769106);
        fontSelectBtn.UseVisualStyleBackColor = true;
        // 
        // folderBrowser
        // 
        resources.ApplyResources(folderBrowser, StringLookup.kk(-218769121));
        folderBrowser.ShowNewFolderButton = false;
        // 
        // resetBtn
        // 
        resources.ApplyResources(resetBtn, StringLookup.kk(-218768903));
        resetBtn.Name = StringLookup.kk(-218768903);
        resetBtn.UseVisualStyleBackColor = true;
        // 
        // foreColorLbl
        // 
        resources.ApplyResources(foreColorLbl, StringLookup.kk(-218768917));
        foreColorLbl.Name = StringLookup.kk(-218768917);
        // 
        // bkColorLbl
        // 
        resources.ApplyResources(bkColorLbl, StringLookup.kk(-218767811));
        bkColorLbl.Name = StringLookup.kk(-218767811);
        // 
        // displayGroupBox
        // 
        resources.ApplyResources(displayGroupBox, StringLookup.kk(-218768936));
        displayGroupBox.Controls.Add(displayTable);
        displayGroupBox.Name = StringLookup.kk(-218768936);
        displayGroupBox.TabStop = false;
        // 
        // displayTable
        // 
        resources.ApplyResources(displayTable, StringLookup.kk(-218769616));
        displayTable.Controls.Add(colorsFlowPanel, 0, 2);
        displayTable.Controls.Add(autoSizeFont, 1, 1);
        displayTable.Controls.Add(othmaniStyle, 0, 1);
        displayTable.Controls.Add(fontFlowPanel, 0, 0);
        displayTable.Name = StringLookup.kk(-218769616);
        // 
        // colorsFlowPanel
        // 
        resources.ApplyResources(colorsFlowPanel, StringLookup.kk(-218767716));
        displayTable.SetColumnSpan(colorsFlowPanel, 2);
        colorsFlowPanel.Controls.Add(foreColorLbl);
        colorsFlowPanel.Controls.Add(foreColorPicBox);
        colorsFlowPanel.Controls.Add(bkColorLbl);
        colorsFlowPanel.Controls.Add(bkColorPicBox);
        colorsFlowPanel.Controls.Add(tileBox);
        colorsFlowPanel.Name = StringLookup.kk(-218767716);
        // 
        // foreColorPicBox
        // 
        resources.ApplyResources(foreColorPicBox, StringLookup.kk(-218770197));
        foreColorPicBox.BackColor = global::Mohaffez.Properties.Settings.Default.PageForeColor;
        foreColorPicBox.BorderStyle = BorderStyle.Fixed3D;
        foreColorPicBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218770884), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218770704), true, DataSourceUpdateMode.OnPropertyChanged));
        foreColorPicBox.Name = StringLookup.kk(-218770197);
        foreColorPicBox.TabStop = false;
        // 
        // bkColorPicBox
        // 
        resources.ApplyResources(bkColorPicBox, StringLookup.kk(-218767389));
        bkColorPicBox.BackColor = global::Mohaffez.Properties.Settings.Default.PageBackColor;
        bkColorPicBox.BorderStyle = BorderStyle.Fixed3D;
        bkColorPicBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218770884), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218770900), true, DataSourceUpdateMode.OnPropertyChanged));
        bkColorPicBox.Name = StringLookup.kk(-218767389);
        bkColorPicBox.TabStop = false;
        // 
        // tileBox
        // 
        resources.ApplyResources(tileBox, StringLookup.kk(-218768952));
        tileBox.Checked = global::Mohaffez.Properties.Settings.Default.TileBackGround;
        tileBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218769191), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218768273), true, DataSourceUpdateMode.OnPropertyChanged));
        tileBox.Name = StringLookup.kk(-218768952);
        tileBox.UseVisualStyleBackColor = true;
        // 
        // autoSizeFont
        // 
        resources.ApplyResources(autoSizeFont, StringLookup.kk(-218768968));
        autoSizeFont.Checked = global::Mohaffez.Properties.Settings.Default.AutoSizeFont;
        autoSizeFont.CheckState = CheckState.Checked;
        autoSizeFont.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218769191), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218768153), true, DataSourceUpdateMode.OnPropertyChanged));
        autoSizeFont.Name = StringLookup.kk(-218768968);
        autoSizeFont.UseVisualStyleBackColor = true;
        // 
        // othmaniStyle
        // 
        resources.ApplyResources(othmaniStyle, StringLookup.kk(-218769005));
        othmaniStyle.Checked = true;
        othmaniStyle.CheckState = CheckState.Checked;
        othmaniStyle.Name = StringLookup.kk(-218769005);
        othmaniStyle.UseVisualStyleBackColor = true;
        // 
        // fontFlowPanel
        // 
        resources.ApplyResources(fontFlowPanel, StringLookup.kk(-218767866));
        displayTable.SetColumnSpan(fontFlowPanel, 2);
        fontFlowPanel.Controls.Add(fontLbl);
        fontFlowPanel.Controls.Add(fontSelectBtn);
        fontFlowPanel.Name = StringLookup.kk(-218767866);
        // 
        // fontLbl
        // 
        resources.ApplyResources(fontLbl, StringLookup.kk(-218769015));
        fontLbl.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.kk(-218765704), global::Mohaffez.Properties.Settings.Default, StringLookup.kk(-218770705), true, DataSourceUpdateMode.OnPropertyChanged));
        fontLbl.Name = StringLookup.kk(-218769015);
        fontLbl.ReadOnly = true;
        fontLbl.Tag = global::Mohaffez.Properties.Settings.Default.PageFont;
        // 
        // periodGroupBox
        // 
        resources.ApplyResources(periodGroupBox, StringLookup.kk(-218765726));
        periodGroupBox.Controls.Add(periodFlowPanel);
        periodGroupBox.Name = StringLookup.kk(-218765726);
        periodGroupBox.TabStop = false;
        // 
        // OptionsForm
        // 
        AcceptButton = okBtn;
        resources.ApplyResources(this, StringLookup.kk(-218770953));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(255, 252, 220);
        CancelButton = cancelBtn;
        ControlBox = false;
        Controls.Add(fileGroupBox);
        Controls.Add(periodGroupBox);
        Controls.Add(startBox);
        Controls.Add(displayGroupBox);
        Controls.Add(resetBtn);
        Controls.Add(cancelBtn);
        Controls.Add(okBtn);
        ForeColor = Color.Black;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringLookup.kk(-218765742);
        Load += new EventHandler(OptionsForm_Load);
        ((System.ComponentModel.ISupportInitialize)taraweehPeriod).EndInit();
        fileGroupBox.ResumeLayout(false);
        fileTable.ResumeLayout(false);
        fileTable.PerformLayout();
        periodFlowPanel.ResumeLayout(false);
        periodFlowPanel.PerformLayout();
        displayGroupBox.ResumeLayout(false);
        displayTable.ResumeLayout(false);
        displayTable.PerformLayout();
        colorsFlowPanel.ResumeLayout(false);
        colorsFlowPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)foreColorPicBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)bkColorPicBox).EndInit();
        fontFlowPanel.ResumeLayout(false);
        fontFlowPanel.PerformLayout();
        periodGroupBox.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    private void OptionsForm_Load(object sender, EventArgs e)
    {
        // Saving on open makes the saved state equal to the state at opening. Cancel's Reload can
        // then undo the bound controls' live edits.
        global::Mohaffez.Properties.Settings.Default.Save();
        LoadSettings();
    }

    private void LoadSettings()
    {
        // The NumericUpDown rejects a stored value outside 1 to 5 with an exception.
        taraweehPeriod.Value = System.Convert.ToDecimal(global::Mohaffez.Properties.Settings.Default.TaraweehPeriod);
        var soundFolder = global::Mohaffez.Properties.Settings.Default.SoundFolder;
        // The stored folder equal to this marker means the resource option. The box then shows
        // MainForm.resourcesFolder rather than the marker.
        if (soundFolder == StringLookup.kk(-218773872))
        {
            // Checking resOptRB also runs resOptRB_CheckedChanged when the value changes, and that
            // handler refreshes MainForm's sound folder.
            resOptRB.Checked = true;
            soundFolderTxt.Text = MainForm.resourcesFolder;
        }
        else
        {
            customFolderRB.Checked = true;
            soundFolderTxt.Text = soundFolder;
        }

        // The Othmani box can be ticked only when SystemHelper.IsFontInstalled accepts the same key
        // that fontSelectBtn_Click compares font names against.
        othmaniStyle.Enabled = SystemHelper.IsFontInstalled(StringLookup.kk(-218774358));
        // Changing Checked here runs othmaniStyle_CheckedChanged once Tag is set. That handler
        // rewrites PageFont, so the next two lines show the font it stored.
        othmaniStyle.Checked = SystemHelper.IsFontInstalled(StringLookup.kk(-218774358)) && global::Mohaffez.Properties.Settings.Default.OthmaniText;
        fontLbl.Text = global::Mohaffez.Properties.Settings.Default.PageFont.Name + StringLookup.kk(-218765756) + global::Mohaffez.Properties.Settings.Default.PageFont.Size.ToString();
        fontLbl.Tag = global::Mohaffez.Properties.Settings.Default.PageFont;
    }

    private void okBtn_Click(object sender, EventArgs e)
    {
        // Startup registration happens only here. The bound box itself changes only the setting.
        if (startBox.Checked)
        {
            SystemHelper.AddToWindowsStartup();
        }
        else
        {
            SystemHelper.RemoveFromWindowsStartup();
        }

        // Bound controls have already written their settings. Only these three unbound values need
        // copying.
        global::Mohaffez.Properties.Settings.Default.TaraweehPeriod = System.Convert.ToInt32(taraweehPeriod.Value);

        if (resOptRB.Checked)
        {
            global::Mohaffez.Properties.Settings.Default.SoundFolder = StringLookup.kk(-218773872);
        }
        else
        {
            global::Mohaffez.Properties.Settings.Default.SoundFolder = soundFolderTxt.Text;
        }

        // This runs after SoundFolder is written, so it sees the new value.
        MainForm.UpdateSoundFolder();
        // The committed font is whatever fontLbl.Tag holds, as set by LoadSettings, the Othmani
        // toggle or the font dialog.
        global::Mohaffez.Properties.Settings.Default.PageFont = (Font)fontLbl.Tag;
        // This persists the bound controls' edits as well.
        global::Mohaffez.Properties.Settings.Default.Save();
        Hide();
    }

    private void cancelBtn_Click(object sender, EventArgs e)
    {
        // This returns to the values saved when the dialog opened. The main page is then redrawn,
        // because live edits to colors or font may already show there.
        global::Mohaffez.Properties.Settings.Default.Reload();
        MainForm mainForm = (MainForm)Tag;
        mainForm.DrawPage(mainForm.CurrentPage(), !mainForm.hideBtn.Checked);
        Hide();
    }

    private void soundFolderSearchBtn_Click(object sender, EventArgs e)
    {
        // The stored value may be the resource marker rather than a real path.
        folderBrowser.SelectedPath = global::Mohaffez.Properties.Settings.Default.SoundFolder;
        if (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            customFolderRB.Checked = true;
            soundFolderTxt.Text = folderBrowser.SelectedPath;
        }
    }

    private void fontSelectBtn_Click(object sender, EventArgs e)
    {
        fontDialog.Font = global::Mohaffez.Properties.Settings.Default.PageFont;
        if (fontDialog.ShowDialog() == DialogResult.OK)
        {
            // Unticking runs othmaniStyle_CheckedChanged at once, and that handler writes its own
            // PageFont and fontLbl.Tag. The assignments below must follow it so the chosen font
            // wins. The key is compared against the lowercased font name.
            if (fontDialog.Font.Name.ToLower() != StringLookup.kk(-218774358))
            {
                othmaniStyle.Checked = false;
            }

            global::Mohaffez.Properties.Settings.Default.PageFont = fontDialog.Font;
            fontLbl.Tag = fontDialog.Font;
            fontLbl.Text = fontDialog.Font.Name + StringLookup.kk(-218765756) + fontDialog.Font.Size.ToString();
        }
    }

    private void resetBtn_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(Localizer.Messages.GetString(StringLookup.kk(-218765748)), Localizer.Messages.GetString(StringLookup.kk(-218765765)), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, msgOptions) == DialogResult.Yes)
        {
            // Reset would clear these, so they are kept and written back afterwards.
            var page = global::Mohaffez.Properties.Settings.Default.InPage;
            var date = global::Mohaffez.Properties.Settings.Default.InDate;
            global::Mohaffez.Properties.Settings.Default.Reset();
            DeleteStaleFolders();
            global::Mohaffez.Properties.Settings.Default.InPage = page;
            global::Mohaffez.Properties.Settings.Default.InDate = date;
            // Without the key font, the defaults fall back to a plain font at size 24 with Othmani
            // text off.
            if (!SystemHelper.IsFontInstalled(StringLookup.kk(-218774358)))
            {
                global::Mohaffez.Properties.Settings.Default.OthmaniText = false;
                global::Mohaffez.Properties.Settings.Default.PageFont = new Font(StringLookup.kk(-218774375), 24);
            }

            MainForm mainForm = (MainForm)Tag;
            mainForm.Size = global::Mohaffez.Properties.Settings.Default.Size;
            // Centers the window in the working area; for example, a width of 1920 and a form
            // width of 1000 give x = 460. After maximizing, this becomes the restore position.
            mainForm.Location = new Point((SystemInformation.WorkingArea.Width - mainForm.Width) / 2, (SystemInformation.WorkingArea.Height - mainForm.Height) / 2);
            mainForm.WindowState = FormWindowState.Maximized;

            global::Mohaffez.Properties.Settings.Default.UpgradeSettings = false;
            mainForm.ApplySettings();
            // Refreshes the unbound controls from the reset settings.
            LoadSettings();
        }
    }

    /// <summary>
    /// Takes LocalUserAppDataPath up to the first occurrence of ProductName as a parent prefix. It
    /// then deletes every subfolder there whose full path contains the key. Requiring an index
    /// above 0 skips both "not found" (-1) and a match at position 0.
    /// </summary>
    internal static void DeleteStaleFolders()
    {
        if (Application.LocalUserAppDataPath.IndexOf(Application.ProductName) > 0)
        {
            var path = Application.LocalUserAppDataPath.Substring(0, Application.LocalUserAppDataPath.IndexOf(Application.ProductName));
            var dirs = Directory.GetDirectories(path);
            foreach (var dir in dirs)
            {
                if (dir.Contains(StringLookup.kk(-218765783)))
                {
                    SystemHelper.DeleteFolder(dir);
                }
            }
        }
    }

    private void colorPicBox_Click(object sender, EventArgs e)
    {
        // Both picture boxes share this handler. Their BackColor is bound with OnPropertyChanged,
        // so a chosen color reaches the settings at once.
        colorDialog.Color = ((PictureBox)sender).BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            ((PictureBox)sender).BackColor = colorDialog.Color;
        }
    }

    private void resOptRB_CheckedChanged(object sender, EventArgs e)
    {
        if (resOptRB.Checked)
        {
            // This also runs from InitializeComponent, because resOptRB starts checked.
            soundFolderTxt.Text = MainForm.resourcesFolder;
            MainForm.UpdateSoundFolder();
        }
    }

    private void tileBox_CheckedChanged(object sender, EventArgs e)
    {
        // The cast yields null while Tag is still unset.
        var f = (Form)Tag;
        // Redraws the main window so the tiling change shows before OK. Tag holds no form yet when
        // InitializeComponent sets the box from the settings.
        if (f != null)
        {
            f.Invalidate();
        }
    }

    private void othmaniStyle_CheckedChanged(object sender, EventArgs e)
    {
        // InitializeComponent ticks the box before Tag holds the MainForm and before fontLbl.Tag
        // holds the font; LoadSettings sets the box from the settings once the dialog loads.
        if (Tag == null)
        {
            return;
        }

        if (othmaniStyle.Checked)
        {
            // othmani script
            var font = fontLbl.Tag as Font;
            if (font != null)
            {
                // Keeps the current size and swaps only the family; with no font in Tag it falls
                // back to size 20.
                font = new Font(StringLookup.kk(-218765796), font.Size);
            }
            else
            {
                font = new Font(StringLookup.kk(-218765796), 20);
            }

            fontLbl.Tag = font;
            fontDialog.Font = font;
            fontLbl.Text = font.Name + StringLookup.kk(-218765756) + font.Size.ToString();
            global::Mohaffez.Properties.Settings.Default.OthmaniText = true;
            global::Mohaffez.Properties.Settings.Default.PageFont = font;
        }
        else
        {
            // simple style
            var font = fontLbl.Tag as Font;
            if (font != null)
            {
                // The plain family keeps the current size, or size 24 when Tag has no font.
                font = new Font(StringLookup.kk(-218774375), font.Size);
            }
            else
            {
                font = new Font(StringLookup.kk(-218774375), 24);
            }

            fontLbl.Tag = font;
            fontDialog.Font = font;
            fontLbl.Text = font.Name + StringLookup.kk(-218765756) + font.Size.ToString();
            global::Mohaffez.Properties.Settings.Default.OthmaniText = false;
            global::Mohaffez.Properties.Settings.Default.PageFont = font;
        }

        global::Mohaffez.Properties.Settings.Default.OthmaniText = othmaniStyle.Checked;
        // Redraws the main page so the font change shows before OK.
        MainForm mainForm = (MainForm)Tag;
        mainForm.DrawPage(mainForm.CurrentPage(), !mainForm.hideBtn.Checked);
    }
}

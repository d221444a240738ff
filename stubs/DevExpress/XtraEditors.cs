// Stand-in for DevExpress' DevExpress.XtraEditors namespace on plain Windows Forms: the form base, the message box and
// the editors (labels, buttons, text/memo/combo/check editors, radio group, picture, progress bar, list box, group and
// split container), each on the Windows Forms control it resembles, with DevExpress' EditValue/SelectedIndex rules.
namespace DevExpress.XtraEditors;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Puts DevExpress' form, message box and editor types on the Windows Forms controls they resemble.
/// Editors with a Properties object copy its settings onto the control whenever it raises Changed,
/// and they keep EditValue and SelectedIndex in step with the control's own state.
/// </summary>
public class FormIconOptions
{
    public Icon Icon { get; set; }
    public Image Image { get; set; }
    public Image LargeImage { get; set; }
}

/// <summary>The base form: a Windows Forms form with DevExpress' icon and appearance settings.</summary>
public class XtraForm : Form
{
    public FormIconOptions IconOptions { get; } = new FormIconOptions();
    public AppearanceObject Appearance { get; } = new AppearanceObject();

    protected override void OnLoad(EventArgs e)
    {
        Appearance.ApplyTo(this);
        // This stub applies only IconOptions.Icon. Image and LargeImage are kept but never shown,
        // whereas DevExpress also uses IconOptions.Image as the form's icon.
        if (IconOptions.Icon != null) Icon = IconOptions.Icon;
        base.OnLoad(e);
    }
}

/// <summary>Message boxes, shown on the UI thread of the open forms when called from another thread.</summary>
public static class XtraMessageBox
{
    public static DialogResult Show(string text) => Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        var owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
        if (owner != null && owner.InvokeRequired)
            return (DialogResult)owner.Invoke(new Func<DialogResult>(() => MessageBox.Show(owner, text, caption, buttons, icon)));
        return MessageBox.Show(text, caption, buttons, icon);
    }
}

public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

/// <summary>A label that sizes itself to its text unless AutoSizeMode is None, with tool tips.</summary>
public class LabelControl : Label
{
    private readonly ControlToolTip tip;
    private LabelAutoSizeMode autoSizeMode;

    public LabelControl()
    {
        tip = new ControlToolTip(this);
        AutoSize = true;
    }

    /// <summary>
    /// Horizontal and Vertical both just turn on Label.AutoSize here, so a Vertical label grows
    /// sideways. In DevExpress, Vertical keeps the width and wraps the text downward.
    /// </summary>
    public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public SuperToolTip SuperTip { get => tip.SuperTip; set => tip.SuperTip = value; }
    public string ToolTip { get => tip.Text; set => tip.Text = value; }
    public string ToolTipTitle { get => tip.Title; set => tip.Title = value; }
    public ToolTipIconType ToolTipIconType { get; set; }
    public ToolTipController ToolTipController { get => tip.Controller; set => tip.Controller = value; }

    protected override void OnCreateControl()
    {
        Appearance.ApplyTo(this);
        base.OnCreateControl();
    }
}

/// <summary>A clickable label drawn as a link.</summary>
public class HyperlinkLabelControl : LabelControl
{
    /// <summary>
    /// Only the colour changes in this stub. It has no underline and no HyperlinkClick event, which
    /// DevExpress' HyperlinkLabelControl provides.
    /// </summary>
    public HyperlinkLabelControl() => ForeColor = SystemColors.HotTrack;
}

public class SimpleButton : Button { }

/// <summary>A text box whose EditValue is its text; EditValueChanged is raised on each change of the text.</summary>
public class TextEdit : TextBox
{
    public TextEdit()
    {
        Properties = CreateProperties();
        Properties.Changed += (s, e) => ApplyProperties();
    }

    public RepositoryItemTextEdit Properties { get; }
    public IDXMenuManager MenuManager { get; set; }

    /// <summary>
    /// The getter always returns the text, so setting 5 reads back as "5". DevExpress' TextEdit
    /// keeps the object that was set.
    /// </summary>
    public object EditValue { get => Text; set => Text = value?.ToString() ?? string.Empty; }

    public event EventHandler EditValueChanged;

    protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

    protected virtual void ApplyProperties()
    {
        PasswordChar = Properties.PasswordChar;
        // A MaxLength of 0 becomes the TextBox limit of 32767 characters here, while in DevExpress
        // 0 means no limit.
        MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
        Properties.Appearance.ApplyTo(this);
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        EditValueChanged?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>A multi-line text edit.</summary>
public class MemoEdit : TextEdit
{
    public MemoEdit()
    {
        Multiline = true;
        AcceptsReturn = true;
        ScrollBars = ScrollBars.Vertical;
    }

    public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

    protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
}

/// <summary>A combo box whose EditValue, SelectedIndex and SelectedItem always agree: the index is the place of
/// EditValue among Properties.Items, whichever of the two was set first. SelectedIndexChanged is raised whenever the
/// index changes, by the user or by code.</summary>
public class ComboBoxEdit : Control
{
    private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill };
    private object editValue;
    private bool syncing;

    public ComboBoxEdit()
    {
        Properties = new RepositoryItemComboBox();
        Properties.Changed += (s, e) => ApplyProperties();
        Properties.Items.Changed += (s, e) => SyncItems();
        Controls.Add(box);
        Size = new Size(100, box.PreferredHeight);
        box.SelectedIndexChanged += (s, e) => { if (!syncing && box.SelectedIndex >= 0) SetEditValue(box.SelectedItem, false); };
        box.TextChanged += (s, e) =>
        {
            if (!syncing && box.DropDownStyle != ComboBoxStyle.DropDownList && (box.SelectedIndex < 0 || box.Text != box.GetItemText(box.SelectedItem)))
                SetEditValue(box.Text, false);
        };
    }

    public RepositoryItemComboBox Properties { get; }
    public IDXMenuManager MenuManager { get; set; }

    public event EventHandler SelectedIndexChanged;

    public object EditValue { get => editValue; set => SetEditValue(value, true); }

    public int SelectedIndex
    {
        get => editValue == null ? -1 : Properties.Items.IndexOf(editValue);
        set => SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null, true);
    }

    public object SelectedItem => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null;

    public override string Text { get => editValue?.ToString() ?? string.Empty; set => EditValue = value; }

    protected override void OnGotFocus(EventArgs e)
    {
        base.OnGotFocus(e);
        box.Focus();
    }

    private void SetEditValue(object value, bool showInBox)
    {
        var oldIndex = SelectedIndex;
        editValue = value;
        if (showInBox) ShowValue();
        if (SelectedIndex != oldIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }

    private void ShowValue()
    {
        syncing = true;
        try
        {
            var index = SelectedIndex;
            box.SelectedIndex = index;
            if (index < 0 && box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = editValue?.ToString() ?? string.Empty;
        }
        finally { syncing = false; }
    }

    private void SyncItems()
    {
        var oldIndex = SelectedIndex;
        syncing = true;
        try
        {
            box.Items.Clear();
            foreach (var item in Properties.Items) box.Items.Add(item);
        }
        finally { syncing = false; }
        ShowValue();
        if (SelectedIndex != oldIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }

    private void ApplyProperties()
    {
        var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        if (box.DropDownStyle != style)
        {
            syncing = true;
            try { box.DropDownStyle = style; }
            finally { syncing = false; }
            ShowValue();
        }
    }
}

/// <summary>A check box. Check edits of one parent sharing a RadioGroupIndex of 0 or more act as radio buttons: checking
/// one unchecks the others, and clicking a checked one leaves it checked.</summary>
public class CheckEdit : CheckBox
{
    public CheckEdit()
    {
        AutoCheck = false;
        Properties = new RepositoryItemCheckEdit();
        Properties.Changed += (s, e) => ApplyProperties();
        ApplyProperties();
    }

    public RepositoryItemCheckEdit Properties { get; }
    public IDXMenuManager MenuManager { get; set; }

    private void ApplyProperties()
    {
        Text = Properties.Caption;
        AutoSize = Properties.AutoWidth;
        Properties.Appearance.ApplyTo(this);
    }

    protected override void OnClick(EventArgs e)
    {
        Checked = Properties.RadioGroupIndex >= 0 || !Checked;
        base.OnClick(e);
    }

    protected override void OnCheckedChanged(EventArgs e)
    {
        if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
        {
            foreach (var other in Parent.Controls.OfType<CheckEdit>())
                if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
        }
        base.OnCheckedChanged(e);
    }
}

/// <summary>A set of radio buttons, one per Properties.Items entry, stacked evenly. SelectedIndex is -1 until one is
/// chosen; SelectedIndexChanged is raised whenever it changes, by the user or by code.</summary>
public class RadioGroup : Panel
{
    private int selectedIndex = -1;
    private object editValue;
    private bool syncing;

    public RadioGroup()
    {
        Properties = new RepositoryItemRadioGroup();
        Properties.Changed += (s, e) => ApplyProperties();
        Properties.Items.Changed += (s, e) => BuildButtons();
        BorderStyle = BorderStyle.FixedSingle;
    }

    public RepositoryItemRadioGroup Properties { get; }
    public IDXMenuManager MenuManager { get; set; }

    public event EventHandler SelectedIndexChanged;

    public int SelectedIndex
    {
        get => selectedIndex;
        set
        {
            if (value < -1 || value >= Properties.Items.Count) value = -1;
            if (value == selectedIndex) return;
            selectedIndex = value;
            ShowSelection();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The value of the selected item; setting it selects the item holding that value, if any.</summary>
    public object EditValue
    {
        get => selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : editValue;
        set
        {
            editValue = value;
            SelectByValue();
        }
    }

    private void SelectByValue()
    {
        for (var i = 0; i < Properties.Items.Count; i++)
            if (Equals(Properties.Items[i].Value, editValue)) { SelectedIndex = i; return; }
    }

    private void ApplyProperties()
    {
        BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        Properties.Appearance.ApplyTo(this);
    }

    private void BuildButtons()
    {
        SuspendLayout();
        Controls.Clear();
        for (var i = 0; i < Properties.Items.Count; i++)
        {
            var index = i;
            var button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
            button.Click += (s, e) => SelectedIndex = index;
            Controls.Add(button);
        }
        if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
        ResumeLayout();
        if (editValue != null) SelectByValue();
        ShowSelection();
    }

    private void ShowSelection()
    {
        if (syncing) return;
        syncing = true;
        try
        {
            for (var i = 0; i < Controls.Count; i++)
                if (Controls[i] is RadioButton button) button.Checked = i == selectedIndex;
        }
        finally { syncing = false; }
    }

    protected override void OnLayout(LayoutEventArgs levent)
    {
        base.OnLayout(levent);
        var area = ClientRectangle;
        var count = Controls.Count;
        for (var i = 0; i < count; i++)
            Controls[i].SetBounds(area.Left + 4, area.Top + area.Height * i / count, area.Width - 8, area.Height / count);
    }
}

/// <summary>A picture box whose EditValue is its image (an Image or the bytes of one).</summary>
public class PictureEdit : PictureBox
{
    private readonly ControlToolTip tip;
    private object editValue;

    public PictureEdit()
    {
        tip = new ControlToolTip(this);
        Properties = new RepositoryItemPictureEdit();
        Properties.Changed += (s, e) => ApplyProperties();
        SizeMode = PictureBoxSizeMode.CenterImage;
    }

    public RepositoryItemPictureEdit Properties { get; }
    public IDXMenuManager MenuManager { get; set; }
    public SuperToolTip SuperTip { get => tip.SuperTip; set => tip.SuperTip = value; }

    public object EditValue
    {
        get => editValue;
        set
        {
            editValue = value;
            Image = value switch
            {
                Image image => image,
                byte[] bytes when bytes.Length > 0 => Image.FromStream(new System.IO.MemoryStream(bytes)),
                _ => null,
            };
        }
    }

    private void ApplyProperties()
    {
        SizeMode = Properties.PictureAlignment == ContentAlignment.TopLeft ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.CenterImage;
        BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        Properties.Appearance.ApplyTo(this);
    }
}

/// <summary>A progress bar whose Position is its value.</summary>
public class ProgressBarControl : ProgressBar
{
    public ProgressBarControl()
    {
        Properties = new RepositoryItemProgressBar();
        // Minimum and Maximum are copied only when Changed fires, and their own setters never
        // raise it; only BorderStyle or EndInit does. In DevExpress, setting either bound takes
        // effect at once.
        Properties.Changed += (s, e) => { Minimum = Properties.Minimum; Maximum = Properties.Maximum; };
    }

    public RepositoryItemProgressBar Properties { get; }

    public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
}

/// <summary>A list box whose SelectedValue is the selected item when it has no data source.</summary>
public class ListBoxControl : ListBox, ISupportInitialize
{
    public AppearanceObject Appearance { get; } = new AppearanceObject();

    public new object SelectedValue => DataSource == null ? SelectedItem : base.SelectedValue;

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() => Appearance.ApplyTo(this);
}

/// <summary>A captioned group of controls.</summary>
public class GroupControl : GroupBox, ISupportInitialize
{
    public GroupStyle GroupStyle { get; set; }
    public AppearanceObject Appearance { get; } = new AppearanceObject();

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() => Appearance.ApplyTo(this);
}

/// <summary>One side of a split container (a panel filling the Windows Forms splitter panel).</summary>
public class SplitGroupPanel : Panel, ISupportInitialize
{
    public SplitGroupPanel() => Dock = DockStyle.Fill;
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
}

/// <summary>Two panels with a movable splitter; SplitterPosition is the width (or height) of the first panel.</summary>
public class SplitContainerControl : SplitContainer, ISupportInitialize
{
    private int splitterPosition = -1;
    private bool initializing;

    public SplitContainerControl()
    {
        FixedPanel = FixedPanel.Panel1;
        base.Panel1.Controls.Add(Panel1);
        base.Panel2.Controls.Add(Panel2);
    }

    public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
    public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

    public int SplitterPosition
    {
        get => splitterPosition >= 0 ? splitterPosition : SplitterDistance;
        set { splitterPosition = value; ApplySplitterPosition(); }
    }

    private void ApplySplitterPosition()
    {
        var length = Orientation == Orientation.Vertical ? Width : Height;
        if (initializing || splitterPosition < Panel1MinSize || splitterPosition > length - Panel2MinSize - SplitterWidth) return;
        SplitterDistance = splitterPosition;
    }

    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
        if (splitterPosition >= 0 && SplitterDistance != splitterPosition) ApplySplitterPosition();
    }

    void ISupportInitialize.BeginInit() => initializing = true;

    void ISupportInitialize.EndInit()
    {
        initializing = false;
        ApplySplitterPosition();
    }
}

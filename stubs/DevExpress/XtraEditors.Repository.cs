// Stand-in for DevExpress' DevExpress.XtraEditors.Controls, .Mask, .Repository and .ButtonPanel namespaces: the
// editors' Properties bags (applied to the Windows Forms control that owns them), editor buttons, radio group items,
// masks (kept, not enforced) and the designer-only enums.
namespace DevExpress.XtraEditors.Controls
{
    using System.Collections.Generic;

    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Clear, Search }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public enum CheckBoxStyle { Default, CheckBox, Radio, Custom, SvgCheckBox1, SvgRadio1, SvgToggle1 }

    /// <summary>A button shown in an editor (the drop-down arrow of a combo box).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) => Kind = kind;
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>One choice of a radio group: its value and its caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    public static class ButtonPanelNamespace { }
}

namespace DevExpress.XtraEditors.Repository
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    /// <summary>The settings of an editor. Setters that change what the editor shows tell it through Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initCount;

        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private BorderStyles borderStyle;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }

        protected void OnChanged()
        {
            if (initCount == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            OnChanged();
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
    }

    /// <summary>The newer mask settings: named values, kept.</summary>
    public class MaskSettingsBag
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value) => values[name] = value;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        private int maxLength;

        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettingsBag MaskSettings { get; } = new MaskSettingsBag();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    /// <summary>The items of a combo box; tells the editor when they change.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public object this[int index] => List[index];

        public void AddRange(object[] items)
        {
            foreach (var item in items) List.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public int IndexOf(object item) => List.IndexOf(item);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private bool autoWidth;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool AutoWidth { get => autoWidth; set { autoWidth = value; OnChanged(); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        /// <summary>Check edits of one parent that share an index of 0 or more uncheck each other.</summary>
        public int RadioGroupIndex { get; set; } = -1;
    }

    /// <summary>The choices of a radio group; tells the editor when they change.</summary>
    public class RadioGroupItemCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) List.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;

        public ContentAlignment PictureAlignment { get => pictureAlignment; set { pictureAlignment = value; OnChanged(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    /// <summary>Settings of a font-name editor (designer-only ribbon leftover).</summary>
    public class RepositoryItemFontEdit : RepositoryItemButtonEdit { }
}

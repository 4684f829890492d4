// Replacement of the Infragistics value lists, editors and group boxes, written from the forms' calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>List addressed by index or by key (case-insensitive; an unknown key throws ArgumentException).</summary>
    public class KeyedList<T> : System.Collections.Generic.List<T> where T : class
    {
        private readonly Func<T, string> key;
        public KeyedList(Func<T, string> key) { this.key = key; }
        public T this[string k] => Find(i => string.Equals(key(i), k, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + k, "key");
        public void AddRange(object[] items) { foreach (T i in items) Add(i); }
    }

    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private string maskInput;
        public UltraDateTimeEditor() { base.Value = System.DateTime.Today; }
        public DateTime DateTime { get { return base.Value; } set { base.Value = value; } }
        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; Format = DateTimePickerFormat.Custom; CustomFormat = value.Replace("mm", "MM"); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drop-down of ValueListItems; Value is the selected item's own DataValue object.</summary>
    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill };
        private DropDownStyle dropDownStyle;

        public UltraComboEditor()
        {
            Size = new Size(100, 21);
            Controls.Add(combo);
            Items.Changed += (s, e) => { combo.Items.Clear(); foreach (var i in Items) combo.Items.Add(i); };
        }

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public new bool Focus() => combo.Focus();
        /// <summary>
        /// AutoComplete is only stored in this stub and does not change typing, whereas the library
        /// completes typed text from the list items when it is set.
        /// </summary>
        public bool AutoComplete { get; set; }
        public override bool AutoSize { get; set; }
        public ValueListItem SelectedItem => combo.SelectedItem as ValueListItem;

        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object Value
        {
            get { return SelectedItem?.DataValue; }
            set { Pick(i => Equals(i.DataValue, value)); }
        }

        public override string Text
        {
            get { return SelectedItem != null ? SelectedItem.ToString() : combo.Text; }
            set { Pick(i => i.DisplayText == value || Convert.ToString(i.DataValue) == value); }
        }

        private void Pick(Predicate<ValueListItem> match)
        {
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++) if (match(Items[i])) index = i;
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = "";
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, RightInsideBorder }
    public enum GroupBoxVerticalTextOrientation { Default, Vertical90 }
    public enum GroupBoxViewStyle { Default, Office2003 }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public bool SupportThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>Group box with a clickable header strip (top, or right when HeaderPosition says so) that expands and collapses it.</summary>
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        private const int Header = 20;
        private bool expanded = true;

        public UltraExpandableGroupBox() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public event EventHandler ExpandedStateChanged;
        public Size ExpandedSize { get; set; }
        public bool SupportThemes { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        private bool Right => HeaderPosition == GroupBoxHeaderPosition.RightInsideBorder;

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (Right) Width = value ? ExpandedSize.Width : Header + 1;
                else Height = value ? ExpandedSize.Height : Header + 1;
                PerformLayout();
                Invalidate();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private Rectangle HeaderRect => Right ? new Rectangle(Width - Header, 0, Header, Height) : new Rectangle(0, 0, Width, Header);

        public override Rectangle DisplayRectangle =>
            Right ? new Rectangle(2, 2, Math.Max(0, Width - Header - 4), Math.Max(0, Height - 4))
                  : new Rectangle(2, Header, Math.Max(0, Width - 4), Math.Max(0, Height - Header - 2));

        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control c in Controls)
                if (c is UltraExpandableGroupBoxPanel) { c.Visible = expanded; c.Bounds = DisplayRectangle; }
            base.OnLayout(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (HeaderRect.Contains(e.Location)) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = HeaderRect;
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            // The header shows [-] or [+] as plain text before the caption in this stub, where the
            // library draws its own expansion indicator; ViewStyle and VerticalTextOrientation are
            // ignored here, and text in a right-side header is always rotated 90 degrees.
            string text = (expanded ? "[-] " : "[+] ") + Text;
            if (Right) { e.Graphics.TranslateTransform(r.Right - 3, r.Y + 3); e.Graphics.RotateTransform(90); }
            else e.Graphics.TranslateTransform(r.X + 3, r.Y + 3);
            e.Graphics.DrawString(text, Font, SystemBrushes.ControlText, 0, 0);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Stand-in for the Telerik.WinControls.UI controls of Telerik UI for WinForms: each is the Windows
// Forms control that does the work, with only the members that SMART calls. ThemeName is kept but
// not drawn. The designer code casts every control to ISupportInitialize, so each implements it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; } = new RootRadElement();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class StateChangedEventArgs : EventArgs
    {
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        /// <summary>Raised whenever the check changes, whether by a click or by code.</summary>
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    // NumericUpDown already implements ISupportInitialize.
    public class RadSpinEditor : NumericUpDown
    {
        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool ShowBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.Fixed3D : BorderStyle.None; }
        }
    }

    public class RadComboBoxItem : RadItem
    {
    }

    public class RadComboBox : ComboBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public new RadDropDownStyle DropDownStyle
        {
            get { return (RadDropDownStyle)base.DropDownStyle; }
            set { base.DropDownStyle = (ComboBoxStyle)value; }
        }

        void ISupportInitialize.BeginInit() { }

        // The designer names the items after adding them, so their texts are read again here.
        void ISupportInitialize.EndInit()
        {
            RefreshItems();
        }
    }

    // DataGridView already implements ISupportInitialize.
    public class RadGridView : DataGridView
    {
    }
}

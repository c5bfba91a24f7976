// Stand-in for the Telerik.WinControls namespace of Telerik UI for WinForms: only the members that
// SMART calls, handing on to Windows Forms. Themes are not drawn.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadItem
    {
        public string Name { get; set; }

        public string Text { get; set; }

        // A combo box lists its items by this.
        public override string ToString()
        {
            return Text;
        }
    }

    public enum RadAutoSizeMode
    {
        WrapAroundChildren
    }

    public enum RadDropDownStyle
    {
        DropDownList = ComboBoxStyle.DropDownList
    }

    public enum RadMessageIcon
    {
        Error = MessageBoxIcon.Error
    }

    public class RootRadElement
    {
        public RadAutoSizeMode AutoSizeMode { get; set; }

        public bool ApplyShapeToControl { get; set; }
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, (MessageBoxIcon)icon);
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState
    {
        Off,
        On
    }
}

namespace Telerik.WinControls.Themes
{
    public class BreezeTheme
    {
    }
}

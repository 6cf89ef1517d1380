/*
 * Stand-in for the SunnyUI WinForms control library, which NuGet does not serve here. It holds only
 * what src/ uses: each UI control is a plain subclass of the WinForms control it themes, and
 * BaseConfig<T>.Current is the one shared instance of T.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}

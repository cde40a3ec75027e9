// Stand-in for the MMControls library of the simulator's user interface: the controls that the forms' XAML
// names. WPF does not run here, so they are bare; the view model bases are in MMViewModel.cs.
using System;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class MMTabTemplate : UserControl
    {
        private Type _viewModelType;

        public Type ViewModelType
        {
            get { return _viewModelType; }
            set { _viewModelType = value; DataContext = Activator.CreateInstance(value); }
        }
    }

    public class MMTabPage : UserControl
    {
        private Type _viewModelType;

        public Type ViewModelType
        {
            get { return _viewModelType; }
            set { _viewModelType = value; DataContext = Activator.CreateInstance(value); }
        }
    }

    public class MMTabStrip : TabControl { }

    public class MMTabItem : TabItem { }

    public class MMGroupBox : GroupBox { }

    public class MMLabel : Label { }

    public class MMComboEdit : ComboBox { }

    public class MMVariableEdit : TextBox { }

    public class MMOptionGroup : StackPanel { }

    public class MMOptionButton : RadioButton { }

    public class MMCheckBox : CheckBox { }

    public class MMCmdButton : Button { }

    public class MMScrollArea : ItemsControl { }
}

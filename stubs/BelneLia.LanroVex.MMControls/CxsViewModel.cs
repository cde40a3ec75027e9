// Stand-in for the CxsViewModel library of the simulator's user interface: the view property declarations and
// kinds that the forms' view models register, and what each gives the view, computed from the host's data tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs
{
    public static class CxsConverter
    {
        public static string ValueToString(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace BelneLia.AspenCxs.CxsViewModel
{
    public enum CxvVariableTypeCode
    {
        Scalar,
        Vector,
        UserName,
        StreamName,
        CxvCombo
    }

    public enum CxsDisplayedCase
    {
        CaseSensitive,
        UpperCase,
        Lower
    }

    public enum CxvTabStatus
    {
        Complete,
        Incomplete,
        Empty
    }

    public class CxvPropertyDeclaration
    {
        private static readonly List<CxvPropertyDeclaration> Declarations = new List<CxvPropertyDeclaration>();

        private CxvPropertyDeclaration(string name, Type ownerType, CxvProperty property)
        {
            Name = name;
            OwnerType = ownerType;
            Property = property;
        }

        public string Name { get; private set; }

        public Type OwnerType { get; private set; }

        public CxvProperty Property { get; private set; }

        public static CxvPropertyDeclaration Register(string name, Type ownerType, CxvProperty property)
        {
            CxvPropertyDeclaration pd = new CxvPropertyDeclaration(name, ownerType, property);
            lock (Declarations)
            {
                Declarations.Add(pd);
            }
            return pd;
        }

        /// <summary>
        /// The view properties of a view model type and its bases, their declarations run first.
        /// </summary>
        internal static List<CxvPropertyDeclaration> Of(Type type)
        {
            List<Type> types = new List<Type>();
            for (Type t = type; t != null; t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                types.Add(t);
            }
            lock (Declarations)
            {
                return Declarations.Where(pd => types.Contains(pd.OwnerType)).ToList();
            }
        }

        internal static CxvPropertyDeclaration Find(Type type, string name)
        {
            return Of(type).Find(pd => pd.Name == name);
        }
    }

    /// <summary>
    /// A kind of view property: what it gives the view model that owns it.
    /// </summary>
    public abstract class CxvProperty
    {
        internal abstract object GetValue(MMViewModel owner, CxvPropertyDeclaration pd);
    }

    public class CxvLogicalTest
    {
        public string DataPath { get; set; }
    }

    public abstract class CxvStatePropertyBase : CxvProperty
    {
        public CxvLogicalTest IsEnabledCondition { get; set; }

        public CxvLogicalTest IsVisibleCondition { get; set; }
    }

    public class CxvVariableProperty : CxvStatePropertyBase
    {
        public string DataPath { get; set; }

        public CxvVariableTypeCode ExposeAs { get; set; }

        public CxsDisplayedCase DisplayedCase { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            return new CxvVariableData(owner, pd, () => Displayed(owner.ReadValue(DataPath)),
                value => owner.WriteValue(DataPath, CxsConverter.ValueToString(value)))
            {
                IsEnabled = owner.Test(IsEnabledCondition),
                IsVisible = owner.Test(IsVisibleCondition)
            };
        }

        private string Displayed(string value)
        {
            if (value == null || DisplayedCase == CxsDisplayedCase.CaseSensitive)
            {
                return value;
            }
            return DisplayedCase == CxsDisplayedCase.UpperCase ? value.ToUpperInvariant() : value.ToLowerInvariant();
        }
    }

    public class CxvParameterProperty : CxvProperty
    {
        public string Parameter { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            return new CxvVariableData(owner, pd, () => owner.ResolveParameter(Parameter, null),
                value => owner.ResolveUpdateParameter(Parameter, value));
        }
    }

    public class CxvBooleanProperty : CxvProperty
    {
        public string DataPath { get; set; }

        public string TrueValue { get; set; }

        public string FalseValue { get; set; }

        public bool DefaultValue { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            return new CxvVariableData(owner, pd, () => Read(owner.ReadValue(DataPath)),
                value => owner.WriteValue(DataPath, Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? TrueValue : FalseValue));
        }

        private bool Read(string value)
        {
            if (string.Equals(value, TrueValue, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return !string.Equals(value, FalseValue, StringComparison.OrdinalIgnoreCase) && DefaultValue;
        }
    }

    public class CxvGroupBoxProperty : CxvStatePropertyBase
    {
        public string DisabledPrompt { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            return new CxvGroupBoxData
            {
                IsEnabled = owner.Test(IsEnabledCondition),
                IsVisible = owner.Test(IsVisibleCondition),
                DisabledPrompt = DisabledPrompt
            };
        }
    }

    public class CxvMultiMapVariable
    {
        public string Name { get; set; }

        public string DataPath { get; set; }
    }

    public class CxvMultiMapValue
    {
        public string Variable { get; set; }

        public string Value { get; set; }
    }

    public class CxvMultiMapOption
    {
        public CxvMultiMapOption()
        {
            Values = new List<CxvMultiMapValue>();
        }

        public string Display { get; set; }

        public string DisplayResourceKey { get; set; }

        public string Value { get; set; }

        public string Prompt { get; set; }

        public string PromptResourceKey { get; set; }

        public List<CxvMultiMapValue> Values { get; private set; }
    }

    public class CxvMultiMapProperty : CxvProperty
    {
        public CxvMultiMapProperty()
        {
            Variables = new List<CxvMultiMapVariable>();
            Options = new List<CxvMultiMapOption>();
        }

        public List<CxvMultiMapVariable> Variables { get; private set; }

        public List<CxvMultiMapOption> Options { get; private set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            return new CxvMultiMapData(owner, pd, () => Chosen(owner), value => Choose(owner, value)) { Options = Options };
        }

        private string VariablePath(string name)
        {
            return Variables.Find(variable => variable.Name == name).DataPath;
        }

        /// <summary>
        /// The first option whose values all match its variables; an unset value matches an empty variable.
        /// </summary>
        private string Chosen(MMViewModel owner)
        {
            CxvMultiMapOption chosen = Options.Find(option => option.Values.TrueForAll(value =>
                string.Equals(value.Value ?? string.Empty, owner.ReadValue(VariablePath(value.Variable)) ?? string.Empty, StringComparison.OrdinalIgnoreCase)));
            return chosen == null ? null : chosen.Value;
        }

        private void Choose(MMViewModel owner, object optionValue)
        {
            CxvMultiMapOption chosen = Options.Find(option => option.Value == CxsConverter.ValueToString(optionValue));
            if (chosen != null)
            {
                chosen.Values.ForEach(value => owner.WriteValue(VariablePath(value.Variable), value.Value));
            }
        }
    }

    public class CxvPropertyChoice
    {
        public CxvPropertyChoice()
        {
            Conditions = new List<CxvLogicalTest>();
        }

        public List<CxvLogicalTest> Conditions { get; private set; }

        public CxvProperty Property { get; set; }
    }

    /// <summary>
    /// The first choice whose conditions all hold gives the property.
    /// </summary>
    public class CxvPropertySelector : CxvProperty
    {
        public CxvPropertySelector()
        {
            Choices = new List<CxvPropertyChoice>();
        }

        public List<CxvPropertyChoice> Choices { get; private set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            CxvPropertyChoice choice = Choices.Find(c => c.Conditions.TrueForAll(owner.Test));
            return choice == null ? null : choice.Property.GetValue(owner, pd);
        }
    }

    public class CxvChildCountIndexBasis
    {
        public CxvChildCountIndexBasis()
        {
        }

        public CxvChildCountIndexBasis(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string DataPath { get; set; }

        public bool UseChildId { get; set; }
    }

    /// <summary>
    /// A list of ItemType view models, one for each child of the index basis; with child ids, one empty row ends it.
    /// </summary>
    public class CxvVectorProperty : CxvProperty
    {
        public Type ItemType { get; set; }

        public CxvChildCountIndexBasis IndexBasis { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            DataNode node = owner.FindNode(IndexBasis.DataPath);
            List<DataNode> children = node == null ? new List<DataNode>() : node.Children;
            List<MMViewModel> rows = children.Select((child, i) => Row(owner, IndexBasis.UseChildId ? child.Name : "#" + i)).ToList();
            if (IndexBasis.UseChildId)
            {
                // The row for a new entry takes an id that no entry has, so that what is entered there makes one.
                int id = 1;
                while (children.Exists(child => child.Name == id.ToString(CultureInfo.InvariantCulture)))
                {
                    id++;
                }
                rows.Add(Row(owner, id.ToString(CultureInfo.InvariantCulture)));
            }
            return rows;
        }

        private MMViewModel Row(MMViewModel owner, string index)
        {
            MMViewModel row = (MMViewModel)Activator.CreateInstance(ItemType);
            row.Parent = owner;
            row.Parameters[IndexBasis.Name] = index;
            return row;
        }
    }

    public class CxvAdvCollectionProperty : CxvProperty
    {
        public string DataPath { get; set; }

        public string SelectedItemBinding { get; set; }

        public string CreateNewPrompt { get; set; }

        public string CreateNewPromptResourceKey { get; set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            DataNode node = owner.FindNode(DataPath);
            return new CxvAdvCollectionData(owner, SelectedItemBinding)
            {
                Items = node == null ? new List<string>() : node.Children.Select(child => child.Name).ToList()
            };
        }
    }

    /// <summary>
    /// A tab's state: enabled where any accessible path holds data; Incomplete where a complete test fails, else
    /// Empty where entered tests are given and none holds, else Complete.
    /// </summary>
    public class CxvTabItemProperty : CxvProperty
    {
        public CxvTabItemProperty()
        {
            CompleteDataPaths = new List<string>();
            EnteredDataPaths = new List<string>();
            AccessibleDataPaths = new List<string>();
        }

        public List<string> CompleteDataPaths { get; private set; }

        public List<string> EnteredDataPaths { get; private set; }

        public List<string> AccessibleDataPaths { get; private set; }

        internal override object GetValue(MMViewModel owner, CxvPropertyDeclaration pd)
        {
            CxvTabStatus status = CxvTabStatus.Complete;
            if (!CompleteDataPaths.TrueForAll(owner.Holds))
            {
                status = CxvTabStatus.Incomplete;
            }
            else if (EnteredDataPaths.Count > 0 && !EnteredDataPaths.Exists(owner.Holds))
            {
                status = CxvTabStatus.Empty;
            }
            return new CxvTabItemData
            {
                IsEnabled = AccessibleDataPaths.Count == 0 || AccessibleDataPaths.Exists(path => HoldsData(owner.FindNode(path))),
                Status = status
            };
        }

        private static bool HoldsData(DataNode node)
        {
            return node != null && (!string.IsNullOrEmpty(node.Value) || node.Children.Count > 0);
        }
    }

    public class CxvDelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public CxvDelegateCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}

namespace BelneLia.AspenCxs.CxsViewModel.CompositeEvents
{
    public class ShowMessageBoxEventArgs : EventArgs
    {
        public string Message { get; set; }

        public string Title { get; set; }
    }
}

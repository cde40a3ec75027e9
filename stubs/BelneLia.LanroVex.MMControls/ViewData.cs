// Stand-in for the view data of the CxsViewModel library: the objects that a view property gives the view.
// Setting a Value writes it at once, then the owning view model hears of it.
using System;
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs.CxsViewModel.ViewData
{
    public class CxvVariableData
    {
        private readonly MMViewModel _owner;
        private readonly CxvPropertyDeclaration _pd;
        private readonly Func<object> _read;
        private readonly Action<object> _write;

        internal CxvVariableData(MMViewModel owner, CxvPropertyDeclaration pd, Func<object> read, Action<object> write)
        {
            _owner = owner;
            _pd = pd;
            _read = read;
            _write = write;
            IsEnabled = true;
            IsVisible = true;
        }

        public object Value
        {
            get { return _read(); }
            set
            {
                _write(value);
                _owner.NotifyDataChanged(_pd);
            }
        }

        public bool IsEnabled { get; internal set; }

        public bool IsVisible { get; internal set; }
    }

    public class CxvMultiMapData : CxvVariableData
    {
        internal CxvMultiMapData(MMViewModel owner, CxvPropertyDeclaration pd, Func<object> read, Action<object> write)
            : base(owner, pd, read, write)
        {
        }

        public List<CxvMultiMapOption> Options { get; internal set; }
    }

    public class CxvGroupBoxData
    {
        public bool IsEnabled { get; internal set; }

        public bool IsVisible { get; internal set; }

        public string DisabledPrompt { get; internal set; }
    }

    public class CxvTabItemData
    {
        public bool IsEnabled { get; internal set; }

        public CxvTabStatus Status { get; internal set; }
    }

    public class CxvAdvCollectionData
    {
        private readonly MMViewModel _owner;
        private readonly string _selectedItemBinding;

        internal CxvAdvCollectionData(MMViewModel owner, string selectedItemBinding)
        {
            _owner = owner;
            _selectedItemBinding = selectedItemBinding;
        }

        public List<string> Items { get; internal set; }

        public object SelectedItem
        {
            get { return _owner.ResolveViewPropertyPath(_selectedItemBinding); }
            set { _owner.SetViewPropertyPath(_selectedItemBinding, value); }
        }
    }

    /// <summary>
    /// A value that a view model makes itself rather than reads through a declaration.
    /// </summary>
    public class CxvManualVariableData
    {
        public CxvManualVariableData()
        {
            IsEnabled = true;
        }

        public object Value { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsEnabled { get; set; }
    }
}

// Stand-in for the view model bases of the MMControls library, with the host's side that the simulator's user
// interface keeps for a form: the block's data tree, the form's parameters, updates, and what the form asks of
// the host. The tests and the example play the host through these members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A node of the host's data tree: a value, named attributes and ordered children, found by dotted path.
    /// </summary>
    public class DataNode
    {
        public DataNode(string name)
        {
            Name = name;
            Attributes = new Dictionary<string, string>();
            Children = new List<DataNode>();
        }

        public string Name { get; private set; }

        public string Value { get; set; }

        public Dictionary<string, string> Attributes { get; private set; }

        public List<DataNode> Children { get; private set; }

        /// <summary>
        /// The node at the dotted path below this one, where a segment `#i` is the i-th child; null where none is.
        /// </summary>
        public DataNode Find(string path)
        {
            return Walk(path, false);
        }

        /// <summary>
        /// The node at the dotted path below this one, made with those above it where it is missing.
        /// </summary>
        public DataNode Create(string path)
        {
            return Walk(path, true);
        }

        private DataNode Walk(string path, bool create)
        {
            DataNode node = this;
            foreach (string segment in path.Split('.'))
            {
                int index;
                DataNode next;
                if (segment.StartsWith("#") && int.TryParse(segment.Substring(1), out index))
                {
                    next = index < node.Children.Count ? node.Children[index] : null;
                }
                else
                {
                    next = node.Children.Find(child => child.Name == segment);
                    if (next == null && create)
                    {
                        next = new DataNode(segment);
                        node.Children.Add(next);
                    }
                }
                if (next == null)
                {
                    return null;
                }
                node = next;
            }
            return node;
        }
    }

    public class MMViewModel : INotifyPropertyChanged
    {
        private DataNode _data;
        private bool _updated;
        private readonly List<object> _requests = new List<object>();

        public MMViewModel()
        {
            Parameters = new Dictionary<string, object>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The view model that owns this one, as a list owns its rows.
        /// </summary>
        public MMViewModel Parent { get; set; }

        /// <summary>
        /// The root of the data tree that the host hands the form; rows read their parent's.
        /// </summary>
        public DataNode Data
        {
            get { return _data ?? (Parent == null ? null : Parent.Data); }
            set { _data = value; }
        }

        /// <summary>
        /// The parameters that the host keeps for this view model (`main`, `PSID`, a row's index).
        /// </summary>
        public Dictionary<string, object> Parameters { get; private set; }

        /// <summary>
        /// What the form asked the host, in order: DisplayFormEventArgs, ShowMessageBoxEventArgs, "CloseForm".
        /// </summary>
        public List<object> Requests
        {
            get { return Parent == null ? _requests : Parent.Requests; }
        }

        public bool IsInitialUpdate { get; private set; }

        /// <summary>
        /// The host's update of the form; IsInitialUpdate holds during the first one only.
        /// </summary>
        public void UpdateData()
        {
            IsInitialUpdate = !_updated;
            _updated = true;
            OnUpdateData();
            IsInitialUpdate = false;
        }

        protected virtual void OnUpdateData()
        {
        }

        protected virtual void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged for every view property, so the view reads them all again.
        /// </summary>
        protected void UpdateAll()
        {
            foreach (CxvPropertyDeclaration pd in CxvPropertyDeclaration.Of(GetType()))
            {
                OnPropertyChanged(pd.Name);
            }
        }

        public object GetValue(CxvPropertyDeclaration pd)
        {
            return pd.Property.GetValue(this, pd);
        }

        public object ResolveParameter(string name, object fallback)
        {
            MMViewModel holder = ParameterHolder(name);
            return holder == null ? fallback : holder.Parameters[name];
        }

        public void ResolveUpdateParameter(string name, object value)
        {
            (ParameterHolder(name) ?? this).Parameters[name] = value;
        }

        private MMViewModel ParameterHolder(string name)
        {
            MMViewModel vm = this;
            while (vm != null && !vm.Parameters.ContainsKey(name))
            {
                vm = vm.Parent;
            }
            return vm;
        }

        /// <summary>
        /// Walks from view property `a` of "a.b.c": a number picks a row of a list, a name a view property of a
        /// view model, else a public member of the object.
        /// </summary>
        public object ResolveViewPropertyPath(string path)
        {
            object current = this;
            foreach (string segment in path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                int index;
                IList list = current as IList;
                MMViewModel vm = current as MMViewModel;
                CxvPropertyDeclaration pd = vm == null ? null : CxvPropertyDeclaration.Find(vm.GetType(), segment);
                if (list != null && int.TryParse(segment, out index))
                {
                    current = index < list.Count ? list[index] : null;
                }
                else if (pd != null)
                {
                    current = vm.GetValue(pd);
                }
                else
                {
                    PropertyInfo member = current.GetType().GetProperty(segment);
                    current = member == null ? null : member.GetValue(current, null);
                }
            }
            return current;
        }

        /// <summary>
        /// The host's side: sets the member that ends a view property path, as the view does through a binding.
        /// </summary>
        public void SetViewPropertyPath(string path, object value)
        {
            int dot = path.LastIndexOf('.');
            object target = dot < 0 ? this : ResolveViewPropertyPath(path.Substring(0, dot));
            PropertyInfo member = target == null ? null : target.GetType().GetProperty(path.Substring(dot + 1));
            if (member == null)
            {
                throw new ArgumentException("No view property path " + path);
            }
            member.SetValue(target, value, null);
        }

        public object ExpandDataPathAndGet(string dataPath, string attribute)
        {
            DataNode node = FindNode(dataPath);
            string value;
            return node != null && node.Attributes.TryGetValue(attribute, out value) ? value : null;
        }

        protected void DisplayForm(DisplayFormEventArgs args)
        {
            Requests.Add(args);
        }

        protected void ShowMessageBox(ShowMessageBoxEventArgs args)
        {
            Requests.Add(args);
        }

        protected void CloseForm()
        {
            Requests.Add("CloseForm");
        }

        /// <summary>
        /// Expands `@name` segments: the parameter of that name, else the data path of the view property of that
        /// name, each looked for here and then in the parents.
        /// </summary>
        internal string ExpandDataPath(string dataPath)
        {
            string[] segments = dataPath.Split('.');
            for (int i = 0; i < segments.Length; i++)
            {
                if (segments[i].StartsWith("@"))
                {
                    segments[i] = ExpandName(segments[i].Substring(1));
                }
            }
            return string.Join(".", segments);
        }

        private string ExpandName(string name)
        {
            MMViewModel holder = ParameterHolder(name);
            if (holder != null)
            {
                return CxsConverter.ValueToString(holder.Parameters[name]);
            }
            for (MMViewModel vm = this; vm != null; vm = vm.Parent)
            {
                CxvPropertyDeclaration pd = CxvPropertyDeclaration.Find(vm.GetType(), name);
                CxvVariableProperty variable = pd == null ? null : pd.Property as CxvVariableProperty;
                if (variable != null)
                {
                    return vm.ExpandDataPath(variable.DataPath);
                }
            }
            return string.Empty;
        }

        internal DataNode FindNode(string dataPath)
        {
            return Data == null ? null : Data.Find(ExpandDataPath(dataPath));
        }

        internal string ReadValue(string dataPath)
        {
            DataNode node = FindNode(dataPath);
            return node == null ? null : node.Value;
        }

        internal void WriteValue(string dataPath, string value)
        {
            Data.Create(ExpandDataPath(dataPath)).Value = value;
        }

        /// <summary>
        /// A logical test: true where the node's value is set and is not 0, NO or FALSE; true without a test.
        /// </summary>
        internal bool Test(CxvLogicalTest test)
        {
            return test == null || Holds(test.DataPath);
        }

        internal bool Holds(string dataPath)
        {
            string value = (ReadValue(dataPath) ?? string.Empty).Trim().ToUpperInvariant();
            return value.Length > 0 && value != "0" && value != "NO" && value != "FALSE";
        }

        /// <summary>
        /// Runs after a value has been set through this view model's property.
        /// </summary>
        internal void NotifyDataChanged(CxvPropertyDeclaration pd)
        {
            OnSubPropertyDataChanged(pd, "Value");
            OnPropertyChanged(pd.Name);
        }
    }

    public class MMTabPageViewModel : MMViewModel
    {
    }
}

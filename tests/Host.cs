using System;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Tests
{
    /// <summary>
    /// Plays the host for a test: hands a form's view model block B1's data and its `main` parameter.
    /// </summary>
    internal static class Host
    {
        internal const string Main = "Top.Data.Hierarchy.H1.Data.Blocks.B1";

        /// <summary>
        /// Each entry is "path=value" or "path[attribute]=value", the path below the block, or "@parameter=value".
        /// </summary>
        internal static T Open<T>(params string[] data) where T : MMViewModel, new()
        {
            return (T)Open(typeof(T), data);
        }

        internal static MMViewModel Open(Type viewModelType, params string[] data)
        {
            MMViewModel vm = (MMViewModel)Activator.CreateInstance(viewModelType);
            vm.Data = new DataNode(string.Empty);
            vm.Parameters["main"] = Main;
            foreach (string entry in data)
            {
                // Only the first two parts are used, so a value containing '=' is cut short. An
                // entry with no '=' throws at pair[1].
                string[] pair = entry.Split('=');
                if (pair[0].StartsWith("@"))
                {
                    vm.Parameters[pair[0].Substring(1)] = pair[1];
                    continue;
                }
                // "Output.X.R1[id]" gives ["Output.X.R1", "id"], so the value becomes an attribute
                // of R1 rather than its Value.
                string[] path = pair[0].TrimEnd(']').Split('[');
                DataNode node = vm.Data.Create(Main + "." + path[0]);
                if (path.Length > 1)
                    node.Attributes[path[1]] = pair[1];
                else
                    node.Value = pair[1];
            }
            // Runs once, after every entry is in place, so the view model reads the full data set.
            vm.UpdateData();
            return vm;
        }

        internal static object Value(this MMViewModel vm, string path)
        {
            return vm.ResolveViewPropertyPath(path);
        }
    }
}

// The start: does the host's part for one form's view model, on a data file, and prints what the form shows
// and what it asked of the host.
//   dotnet run --project example -- <data file> <view model class> [<path>=<value> | select=<row>[,<row>] | run=<command>]...
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Input;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl;

/// <summary>
/// Finds a view model class by name in the forms assembly, fills its Data tree and Parameters from
/// a line-based data file, then applies each command-line action in the order given, calling
/// UpdateData after the load and after every action. It then prints the view model's own properties
/// (recursing into rows), the parameters, and the host requests the view model recorded. Argument,
/// IO, cast and format errors end with exit code 1, a short argument list with 2, and any other
/// exception escapes Main.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Example: "x [unit] = 3" gives path "x", attribute "unit", value "3"; the lazy path with \s*
    /// drops the spaces before "[" or "=", a path cannot contain "=" or "[", and the value keeps
    /// any later "=".
    /// </summary>
    private static readonly Regex DataLine = new Regex(@"^(?<path>[^=\[]+?)\s*(\[(?<attribute>[^\]]+)\])?\s*=\s*(?<value>.*)$");

    private static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: <data file> <view model class> [<path>=<value> | select=<row>[,<row>] | run=<command>]...");
            return 2;
        }
        // Only the four exception types below are turned into exit code 1; a
        // MissingMethodException from Activator or a NullReferenceException still ends the program
        // unhandled.
        try
        {
            MMViewModel vm = Open(args[1]);
            Load(vm, args[0]);
            vm.UpdateData();
            foreach (string action in args.Skip(2))
            {
                Act(vm, action);
                vm.UpdateData();
            }
            Print(vm, string.Empty);
            foreach (KeyValuePair<string, object> parameter in vm.Parameters)
            {
                Console.WriteLine("@" + parameter.Key + " = " + CxsConverter.ValueToString(parameter.Value));
            }
            // Requests are printed after the parameters, in the order the list holds them.
            vm.Requests.ForEach(request => Console.WriteLine(Describe(request)));
            return 0;
        }
        catch (Exception e) when (e is ArgumentException || e is IOException || e is InvalidCastException || e is FormatException)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }

    private static MMViewModel Open(string name)
    {
        Type[] types;
        try
        {
            // The type serves only to locate the forms assembly; every view model is then searched
            // in it.
            types = typeof(MMDupl_Input_ViewModel).Assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            // The WPF views cannot load here; their view models can.
            types = e.Types.Where(type => type != null).ToArray();
        }
        // Matches either the short name or the full name, and the first match wins if two
        // namespaces share a short name. The class must derive from MMViewModel and needs a public
        // parameterless constructor for Activator.
        Type found = types.FirstOrDefault(type => (type.Name == name || type.FullName == name) && typeof(MMViewModel).IsAssignableFrom(type));
        if (found == null)
        {
            throw new ArgumentException("no view model class " + name + " in the forms");
        }
        return (MMViewModel)Activator.CreateInstance(found);
    }

    private static void Load(MMViewModel vm, string file)
    {
        // Data starts as a fresh root with an empty name, so nothing from the class's own initial
        // data is kept.
        vm.Data = new DataNode(string.Empty);
        string[] lines = File.ReadAllLines(file);
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            // Lines are trimmed first, so an indented "#" line is still skipped.
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            Match match = DataLine.Match(line);
            if (!match.Success)
            {
                // i is zero-based, so the message gives the one-based line number.
                throw new FormatException(file + ":" + (i + 1) + ": cannot read: " + line);
            }
            string path = match.Groups["path"].Value, value = match.Groups["value"].Value;
            if (path.StartsWith("@"))
            {
                // The "@" is dropped from the key, the value stays a string, and a repeated key
                // keeps its last value.
                vm.Parameters[path.Substring(1)] = value;
            }
            else if (match.Groups["attribute"].Success)
            {
                vm.Data.Create(path).Attributes[match.Groups["attribute"].Value] = value;
            }
            else
            {
                vm.Data.Create(path).Value = value;
            }
        }
    }

    private static void Act(MMViewModel vm, string action)
    {
        // Splits at the first "=" only, so "run=a=b" gives name "run" and value "a=b".
        int equals = action.IndexOf('=');
        if (equals < 0)
        {
            throw new ArgumentException("cannot read action " + action);
        }
        string name = action.Substring(0, equals), value = action.Substring(equals + 1);
        if (name == "select")
        {
            // Each select replaces the selection with a new collection. It is set on the view
            // model while still empty and filled afterwards, so every Add happens on the
            // collection the view model holds. "select=0,2" adds 0, then 2; an empty or
            // non-numeric row throws FormatException.
            ObservableCollection<int> rows = new ObservableCollection<int>();
            Member(vm, "SelectedRowIndexes").SetValue(vm, rows);
            value.Split(',').Select(int.Parse).ToList().ForEach(rows.Add);
        }
        else if (name == "run")
        {
            // A property that exists but is not an ICommand throws InvalidCastException here. The
            // command is always given a null parameter.
            ICommand command = (ICommand)Member(vm, value).GetValue(vm);
            bool canRun = command.CanExecute(null);
            Console.WriteLine(value + (canRun ? ": runs" : ": cannot run"));
            if (canRun)
            {
                command.Execute(null);
            }
        }
        else
        {
            // Any other name is taken as a view property path and gets the text after "=" as a
            // string.
            vm.SetViewPropertyPath(name, value);
        }
    }

    private static PropertyInfo Member(MMViewModel vm, string name)
    {
        PropertyInfo member = vm.GetType().GetProperty(name);
        if (member == null)
        {
            throw new ArgumentException(vm.GetType().Name + " has no " + name);
        }
        return member;
    }

    /// <summary>
    /// A line for each view property and plain public property of the view model, each row of a list indented.
    /// </summary>
    private static void Print(MMViewModel vm, string indent)
    {
        // DeclaredOnly limits the listing to properties declared on the runtime class, not on its
        // base classes. Every other IList is taken as rows, and each row must be an MMViewModel or
        // the cast throws after earlier lines are printed. Indents grow by two spaces for "row"
        // lines and by four for the row's properties.
        foreach (PropertyInfo property in vm.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            object value = property.GetValue(vm);
            // ObservableCollection<int> is itself an IList, so this check must come before the
            // rows test or the selection would print as rows.
            if (value is ICommand || value is ObservableCollection<int>)
            {
                continue;
            }
            IList rows = value as IList;
            Console.WriteLine(indent + property.Name + ": " + (rows == null ? Show(value) : rows.Count + " rows"));
            for (int i = 0; rows != null && i < rows.Count; i++)
            {
                Console.WriteLine(indent + "  row " + i);
                Print((MMViewModel)rows[i], indent + "    ");
            }
        }
    }

    private static string Show(object value)
    {
        CxvMultiMapData multiMap = value as CxvMultiMapData;
        CxvVariableData variable = value as CxvVariableData;
        CxvGroupBoxData groupBox = value as CxvGroupBoxData;
        CxvTabItemData tab = value as CxvTabItemData;
        CxvAdvCollectionData collection = value as CxvAdvCollectionData;
        CxvManualVariableData manual = value as CxvManualVariableData;
        if (multiMap != null)
        {
            // Shows the Display of the option whose Value equals the current value by
            // object.Equals.
            CxvMultiMapOption chosen = multiMap.Options.Find(option => Equals(option.Value, multiMap.Value));
            return (chosen == null ? "(no option)" : chosen.Display) + State(multiMap.IsEnabled, multiMap.IsVisible);
        }
        if (variable != null)
        {
            return variable.Value + State(variable.IsEnabled, variable.IsVisible);
        }
        if (groupBox != null)
        {
            // A group box shows its DisabledPrompt when disabled and reports only visibility
            // through State.
            return (groupBox.IsEnabled ? "enabled" : "disabled: " + groupBox.DisabledPrompt) + State(true, groupBox.IsVisible);
        }
        if (tab != null)
        {
            return tab.Status + State(tab.IsEnabled, true);
        }
        if (collection != null)
        {
            return string.Join(", ", collection.Items) + " (selected: " + collection.SelectedItem + ")";
        }
        if (manual != null)
        {
            return manual.Value + State(manual.IsEnabled, true);
        }
        // Convert.ToString gives an empty string for null.
        return Convert.ToString(value);
    }

    private static string State(bool isEnabled, bool isVisible)
    {
        // State(false, false) gives " (disabled) (hidden)"; State(true, true) gives "".
        return (isEnabled ? string.Empty : " (disabled)") + (isVisible ? string.Empty : " (hidden)");
    }

    private static string Describe(object request)
    {
        DisplayFormEventArgs form = request as DisplayFormEventArgs;
        ShowMessageBoxEventArgs message = request as ShowMessageBoxEventArgs;
        if (form != null)
        {
            // Each form parameter is appended as " key=value".
            return "open form " + form.FormProgId + string.Concat(form.Parameters.Select(parameter => " " + parameter.Key + "=" + parameter.Value));
        }
        if (message != null)
        {
            return "message \"" + message.Title + "\": " + message.Message;
        }
        // Any request that is neither a form nor a message box prints as "close form".
        return "close form";
    }
}

using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Input;
using Locator.Silverlight.Client.Models.ViewModels;

namespace Example
{
    /// <summary>
    /// Does the Silverlight host's part: creates one ViewModelLocator as the app's XAML does, then
    /// reads commands from standard input and does what the views' bindings and buttons would:
    ///   show &lt;path&gt;            prints the value at the path
    ///   set &lt;path&gt; &lt;value&gt;     sets a property (the value is text, or @&lt;path&gt; for an object)
    ///   run &lt;path&gt; [&lt;value&gt;]   executes the command at the path with that argument
    /// A path starts at a locator property and goes on through properties and [index].
    /// Lines starting with # are comments.
    /// </summary>
    public static class Program
    {
        private const int QuietChecks = 5;
        private static readonly TimeSpan MaxWait = TimeSpan.FromSeconds(15);

        public static void Main()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            ViewModelLocator locator = new ViewModelLocator();
            WaitForAnswers();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine("> " + line);
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                try
                {
                    Execute(locator, line);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + (e.InnerException ?? e).Message);
                }
                // A command's requests are answered before the next line is read.
                WaitForAnswers();
            }
        }

        private static void Execute(ViewModelLocator locator, string line)
        {
            string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string argument = words.Length > 2 ? words[2] : null;
            switch (words[0])
            {
                case "show":
                    Print(Resolve(locator, words[1]));
                    break;
                case "set":
                    int dot = words[1].LastIndexOf('.');
                    object target = Resolve(locator, words[1].Substring(0, dot));
                    PropertyInfo property = target.GetType().GetProperty(words[1].Substring(dot + 1));
                    property.SetValue(target, Value(locator, argument, property.PropertyType));
                    break;
                case "run":
                    ICommand command = (ICommand)Resolve(locator, words[1]);
                    command.Execute(Value(locator, argument, typeof(string)));
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }

        /// <summary>
        /// Follows a path such as Main.StoresWithInventories[0].InventoryInfo from the locator.
        /// </summary>
        private static object Resolve(object current, string path)
        {
            foreach (Match part in Regex.Matches(path, @"(\w+)|\[(\d+)\]"))
            {
                if (part.Groups[1].Success)
                {
                    PropertyInfo property = current.GetType().GetProperty(part.Value);
                    if (property == null)
                    {
                        throw new ArgumentException("no property " + part.Value + " on " + current.GetType().Name);
                    }
                    bool screen = current is ViewModelLocator;
                    current = property.GetValue(current);
                    if (screen)
                    {
                        // A screen used for the first time loads its data before it is read.
                        WaitForAnswers();
                    }
                }
                else
                {
                    current = ((IList)current)[int.Parse(part.Groups[2].Value)];
                }
            }
            return current;
        }

        /// <summary>
        /// The text converted to the type, or the object at another path for @path.
        /// </summary>
        private static object Value(ViewModelLocator locator, string text, Type type)
        {
            if (text == null)
            {
                return null;
            }
            if (text.StartsWith("@"))
            {
                return Resolve(locator, text.Substring(1));
            }
            return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }

        private static void Print(object value)
        {
            if (value is IEnumerable && !(value is string))
            {
                int index = 0;
                foreach (object item in (IEnumerable)value)
                {
                    Console.WriteLine("  [" + index++ + "] " + Describe(item));
                }
                Console.WriteLine("  (" + index + " items)");
            }
            else
            {
                Console.WriteLine("  " + Describe(value));
            }
        }

        /// <summary>
        /// A plain value as it is; an object as its readable properties, leaving out those of the
        /// MVVM Light base classes; a list within an object as its count.
        /// </summary>
        private static string Describe(object value)
        {
            if (value == null)
            {
                return "null";
            }
            Type type = value.GetType();
            if (type.IsPrimitive || value is string || value is decimal)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is ICommand)
            {
                return "(command)";
            }
            if (value is ICollection)
            {
                return "(" + ((ICollection)value).Count + " items)";
            }
            var properties = type.GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.DeclaringType.Namespace.StartsWith("GalaSoft"))
                .Select(p => p.Name + "=" + DescribeProperty(value, p));
            return "{ " + string.Join(", ", properties) + " }";
        }

        private static string DescribeProperty(object value, PropertyInfo property)
        {
            try
            {
                return Describe(property.GetValue(value));
            }
            catch (TargetInvocationException e)
            {
                return "(" + e.InnerException.GetType().Name + ")";
            }
        }

        /// <summary>
        /// Mono's WCF client makes each call, and runs its completed callback, on a thread pool
        /// thread: waits until no pool thread has been busy for QuietChecks checks in a row, for at
        /// most MaxWait.
        /// </summary>
        private static void WaitForAnswers()
        {
            Stopwatch watch = Stopwatch.StartNew();
            int quietChecks = 0;
            while (quietChecks < QuietChecks)
            {
                if (watch.Elapsed > MaxWait)
                {
                    Console.WriteLine("(calls still unanswered after " + MaxWait.TotalSeconds + " s)");
                    return;
                }
                Thread.Sleep(20);
                quietChecks = BusyPoolThreads() == 0 ? quietChecks + 1 : 0;
            }
        }

        private static int BusyPoolThreads()
        {
            int maxWorkers, maxIo, workers, io;
            ThreadPool.GetMaxThreads(out maxWorkers, out maxIo);
            ThreadPool.GetAvailableThreads(out workers, out io);
            return (maxWorkers - workers) + (maxIo - io);
        }
    }
}

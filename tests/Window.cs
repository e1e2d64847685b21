using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelXpress2007.Tests
{
    /// <summary>Opens the main window on a folder of its own, as the program shows it.</summary>
    internal sealed class Window : IDisposable
    {
        internal readonly string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        internal readonly Form1 Form = new Form1();

        internal Window(Action<Window> beforeShow = null)
        {
            Form.AppPath = Path.Combine(Root, "app");
            Form.CommonAppPath = Path.Combine(Root, "common");
            beforeShow?.Invoke(this);
            Form.Show();
        }

        /// <summary>Raises an event the way the control itself does, e.g. OnClick or OnTick.</summary>
        internal static void Raise(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
        }

        internal object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Dispose()
        {
            Form.Dispose();
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
